/*
 * Panel that shows a case's yearly eligible income, read-only, and lets the advisor edit floor
 * area, persons, children and children with maintenance for one FoerderStichtag_6.
 * OnViewerActivate fills the boxes from the record, and OnViewerDeactivate writes the boxes back,
 * validates the record and marks the Beratung as changed. FoerderStichtag must be assigned before
 * either call, because Stichtag and Beratung are both reached through it. Any failure is rethrown
 * as a WohnbauException tagged with the method name.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderStichtag_6: System.Windows.Forms.UserControl, IViewerStichtag
	{
        /// <summary>
        /// Held untyped; only a FoerderStichtag_6 makes Stichtag non-null.
        /// </summary>
        private object stichtag;
		private System.ComponentModel.IContainer components;

		public ctlFoerderStichtag_6()
		{
			InitializeComponent();
		}

        public Beratung Beratung
        {
            // Reached through the record's Context, so it is null until FoerderStichtag is set.
            get { return Stichtag.Context as Beratung; }
        }
        public IViewer Context
        {
            get { return this; }
        }
        public object FoerderStichtag
        {
            get { return stichtag; }
            set { stichtag = value; }
        }

        public FoerderStichtag_6 Stichtag
        {
            get
            {
                return stichtag as FoerderStichtag_6;
            }
        }

        public bool OnViewerActivate()
        {
            bool bRetVal = false;

            try
            {
                // The eligible sum is multiplied by 12, so 1.500,00 shows as 18.000,00; the box is
                // read-only and is never written back.
                tbEinkommen.Value = Beratung.Einkommen.FoerderbareSumme * 12;
                tbNutzflaeche.Value = Stichtag.Nutzflaeche;
                tbPersonen.Value = Stichtag.Personen;
                tbKinder.Value = Stichtag.Kinder;
                tbKinderAlimente.Value = Stichtag.KinderAlimente;

                bRetVal = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderStichtag_6.OnViewerActivate", ex);
            }
            
            return bRetVal;
        }
        public bool OnViewerDeactivate()
        {
            bool bRetVal = false;

            try
            {
                Stichtag.Nutzflaeche = tbNutzflaeche.Value;
                // The decimal-to-int cast drops any fraction, though these boxes are set up with
                // no decimal digits.
                Stichtag.Personen = (int)tbPersonen.Value;
                Stichtag.Kinder = (int)tbKinder.Value;
                Stichtag.KinderAlimente = (int)tbKinderAlimente.Value;

                // Validate runs before IsValid is read, and the case is marked changed even when
                // the entries are invalid.
                Stichtag.Validate();
                Beratung.SetChanged();

                bRetVal = Stichtag.IsValid;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderStichtag_6.OnViewerDeactivate", ex);
            }

            return bRetVal;
        }
        public bool OnViewerLoad()
        {
            bool bRetVal = false;

            try
            {

                // Nothing is loaded here; the method always reports success.
                bRetVal = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderStichtag_6.OnViewerLoad()", ex);
            }

            return bRetVal;
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Input boxes and captions built by InitializeComponent.
        /// </summary>
        protected XLabel lbKinder;
        protected XNumericTextBox tbPersonen;
        protected XLabel Personen;
        protected XNumericTextBox tbNutzflaeche;
        protected XLabel lbNutzflaeche;
        protected XGroupBox gbStammdaten;
        protected XLabel lbm2;
        protected XNumericTextBox tbKinderAlimente;
        protected XLabel lbKinderAlimente;
        protected XNumericTextBox tbKinder;
        protected XNumericTextBox tbEinkommen;
        protected XLabel lbEinkommen;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPersonen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.Personen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbStammdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinderAlimente = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderAlimente = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbStammdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(146, 72);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(76, 23);
            this.lbKinder.TabIndex = 8;
            this.lbKinder.Text = "davon Kinder";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPersonen
            // 
            this.tbPersonen.AllowNegativNumbers = false;
            this.tbPersonen.CurrencyDecimalDigits = 0;
            this.tbPersonen.CurrencyDecimalSeparator = ",";
            this.tbPersonen.CurrencyGroupSeparator = ".";
            this.tbPersonen.CurrencyGroupSizes = new int[] {
                    3};
            this.tbPersonen.ForeColor = System.Drawing.Color.Black;
            this.tbPersonen.Location = new System.Drawing.Point(116, 74);
            this.tbPersonen.MaxLength = 2;
            this.tbPersonen.Name = "tbPersonen";
            this.tbPersonen.NegativeColor = System.Drawing.Color.Red;
            this.tbPersonen.NumberDigits = 2;
            this.tbPersonen.PositiveColor = System.Drawing.Color.Black;
            this.tbPersonen.Size = new System.Drawing.Size(26, 20);
            this.tbPersonen.TabIndex = 7;
            this.tbPersonen.Text = "0";
            this.tbPersonen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPersonen.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            // 
            // Personen
            // 
            this.Personen.Location = new System.Drawing.Point(14, 72);
            this.Personen.Name = "Personen";
            this.Personen.Size = new System.Drawing.Size(76, 23);
            this.Personen.TabIndex = 6;
            this.Personen.Text = "Personen";
            this.Personen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.AllowNegativNumbers = false;
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
                    3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(116, 50);
            this.tbNutzflaeche.MaxLength = 3;
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 9;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Size = new System.Drawing.Size(50, 20);
            this.tbNutzflaeche.TabIndex = 3;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbNutzflaeche
            // 
            this.lbNutzflaeche.Location = new System.Drawing.Point(14, 48);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(76, 23);
            this.lbNutzflaeche.TabIndex = 2;
            this.lbNutzflaeche.Text = "Nutzfläche";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbStammdaten
            // 
            this.gbStammdaten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStammdaten.BackColor = System.Drawing.SystemColors.Control;
            this.gbStammdaten.Controls.Add(this.lbm2);
            this.gbStammdaten.Controls.Add(this.tbKinderAlimente);
            this.gbStammdaten.Controls.Add(this.lbKinderAlimente);
            this.gbStammdaten.Controls.Add(this.tbKinder);
            this.gbStammdaten.Controls.Add(this.lbKinder);
            this.gbStammdaten.Controls.Add(this.tbPersonen);
            this.gbStammdaten.Controls.Add(this.Personen);
            this.gbStammdaten.Controls.Add(this.tbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.lbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.tbEinkommen);
            this.gbStammdaten.Controls.Add(this.lbEinkommen);
            this.gbStammdaten.Location = new System.Drawing.Point(4, 9);
            this.gbStammdaten.Name = "gbStammdaten";
            this.gbStammdaten.Size = new System.Drawing.Size(296, 132);
            this.gbStammdaten.TabIndex = 2;
            this.gbStammdaten.TabStop = false;
            this.gbStammdaten.Text = "Stammdaten";
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(170, 48);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 12;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinderAlimente
            // 
            this.tbKinderAlimente.AllowNegativNumbers = false;
            this.tbKinderAlimente.CurrencyDecimalDigits = 0;
            this.tbKinderAlimente.CurrencyDecimalSeparator = ",";
            this.tbKinderAlimente.CurrencyGroupSeparator = ".";
            this.tbKinderAlimente.CurrencyGroupSizes = new int[] {
                    3};
            this.tbKinderAlimente.ForeColor = System.Drawing.Color.Black;
            this.tbKinderAlimente.Location = new System.Drawing.Point(224, 98);
            this.tbKinderAlimente.MaxLength = 2;
            this.tbKinderAlimente.Name = "tbKinderAlimente";
            this.tbKinderAlimente.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderAlimente.NumberDigits = 2;
            this.tbKinderAlimente.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderAlimente.Size = new System.Drawing.Size(26, 20);
            this.tbKinderAlimente.TabIndex = 11;
            this.tbKinderAlimente.Text = "0";
            this.tbKinderAlimente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderAlimente.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            // 
            // lbKinderAlimente
            // 
            this.lbKinderAlimente.Location = new System.Drawing.Point(14, 96);
            this.lbKinderAlimente.Name = "lbKinderAlimente";
            this.lbKinderAlimente.Size = new System.Drawing.Size(208, 23);
            this.lbKinderAlimente.TabIndex = 10;
            this.lbKinderAlimente.Text = "Kinder, für die Alimente gezahlt werden";
            this.lbKinderAlimente.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinder
            // 
            this.tbKinder.AllowNegativNumbers = false;
            this.tbKinder.CurrencyDecimalDigits = 0;
            this.tbKinder.CurrencyDecimalSeparator = ",";
            this.tbKinder.CurrencyGroupSeparator = ".";
            this.tbKinder.CurrencyGroupSizes = new int[] {
                    3};
            this.tbKinder.ForeColor = System.Drawing.Color.Black;
            this.tbKinder.Location = new System.Drawing.Point(224, 74);
            this.tbKinder.MaxLength = 2;
            this.tbKinder.Name = "tbKinder";
            this.tbKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbKinder.NumberDigits = 2;
            this.tbKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbKinder.Size = new System.Drawing.Size(26, 20);
            this.tbKinder.TabIndex = 9;
            this.tbKinder.Text = "0";
            this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinder.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
                    3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(116, 26);
            this.tbEinkommen.MaxLength = 9;
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.ReadOnly = true;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 1;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(14, 24);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(98, 23);
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "Jahreseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderStichtag_6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbStammdaten);
            this.Name = "ctlFoerderStichtag_6";
            this.Size = new System.Drawing.Size(304, 150);
            this.gbStammdaten.ResumeLayout(false);
            this.gbStammdaten.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
