/*
 * Provides an input panel for an opening date, a one-off deposit, a monthly savings rate and a net
 * return percentage, and shows a read-only amount computed from them. OnViewerActivate loads these
 * values from the TTraeger in EditObject, and OnViewerDeActivate writes them back together with
 * the computed amount. Each edit, and each change of the Stichtag picker supplied from outside,
 * reruns calculate. EditObject and Stichtag must both be set before OnViewerLoad and
 * OnViewerActivate run, because neither is checked for null.
 */
namespace BriraFen.Dallelio.Gui 
{
	using BriraFen.Dallelio.Gui.Core;
    using BriraFen.Dallelio.BusinessObjects;
    using BriraFen.Framework.Interfaces;
    using BriraFen.Framework.Java;
    using BriraFen.Framework.Utility;

    using System.Collections.Specialized;
    using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System;

	using BriraFen.Framework.UI;
	using BriraFen.Framework.UI.Controls;

    
	public class ctlTTBerechnung : UserControlBaseClass, IViewer, IObserver, ITTControl
	{
        private System.Windows.Forms.Label lbEDatum;
        private System.Windows.Forms.Label lbEinmalerlag;
        private System.Windows.Forms.Label lbAnspar;
        private System.Windows.Forms.Label lbNettoRendite;
        public BriraFen.Framework.UI.Controls.XNumericTextBox tbBetrag;
        public BriraFen.Framework.UI.Controls.XNumericTextBox tbErlag;
        public BriraFen.Framework.UI.Controls.XNumericTextBox tbNettoRendite;
        public BriraFen.Framework.UI.Controls.XNumericTextBox tbARate;
        public BriraFen.Framework.UI.Controls.XDateTimePicker dtpEDatum;
        private System.Windows.Forms.Label lbBetrag;
        private GroupBox grpLine1;
        private System.ComponentModel.Container components = null;

        private System.Windows.Forms.DateTimePicker stichtag = null;

        /// <summary>
        /// Years from the opening date to Stichtag, set only by stichtag_changed. It stays 0 until
        /// one of the two dates changes, which keeps IsValid false.
        /// </summary>
        private decimal jahre = 0;

        private object editObject = null;

		public ctlTTBerechnung()
		{
			InitializeComponent();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.lbEDatum = new System.Windows.Forms.Label();
			this.lbEinmalerlag = new System.Windows.Forms.Label();
			this.lbAnspar = new System.Windows.Forms.Label();
			this.lbNettoRendite = new System.Windows.Forms.Label();
			this.tbBetrag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbNettoRendite = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.dtpEDatum = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.tbErlag = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.tbARate = new BriraFen.Framework.UI.Controls.XNumericTextBox();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.grpLine1 = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// lbEDatum
			// 
			this.lbEDatum.Location = new System.Drawing.Point(3, 2);
			this.lbEDatum.Name = "lbEDatum";
			this.lbEDatum.TabIndex = 0;
			this.lbEDatum.Text = "Datum Eröffnung";
			this.lbEDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEinmalerlag
			// 
			this.lbEinmalerlag.Location = new System.Drawing.Point(4, 28);
			this.lbEinmalerlag.Name = "lbEinmalerlag";
			this.lbEinmalerlag.TabIndex = 2;
			this.lbEinmalerlag.Text = "Einmalerlag";
			this.lbEinmalerlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAnspar
			// 
			this.lbAnspar.Location = new System.Drawing.Point(4, 55);
			this.lbAnspar.Name = "lbAnspar";
			this.lbAnspar.TabIndex = 4;
			this.lbAnspar.Text = "mtl. Ansparrate";
			this.lbAnspar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbNettoRendite
			// 
			this.lbNettoRendite.Location = new System.Drawing.Point(4, 81);
			this.lbNettoRendite.Name = "lbNettoRendite";
			this.lbNettoRendite.TabIndex = 6;
			this.lbNettoRendite.Text = "Nettorendite in %";
			this.lbNettoRendite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tbBetrag.ForeColor = System.Drawing.Color.Green;
			this.tbBetrag.Location = new System.Drawing.Point(115, 112);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.ReadOnly = true;
			this.tbBetrag.Size = new System.Drawing.Size(112, 20);
			this.tbBetrag.TabIndex = 9;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new decimal(new int[] {
															0,
															0,
															0,
															0});
			// 
			// tbNettoRendite
			// 
			this.tbNettoRendite.AllowNegativNumbers = false;
			this.tbNettoRendite.CurrencyDecimalDigits = 3;
			this.tbNettoRendite.ForeColor = System.Drawing.Color.Black;
			this.tbNettoRendite.Location = new System.Drawing.Point(115, 79);
			this.tbNettoRendite.Name = "tbNettoRendite";
			this.tbNettoRendite.NegativeColor = System.Drawing.Color.Red;
			this.tbNettoRendite.NumberDigits = 9;
			this.tbNettoRendite.PositiveColor = System.Drawing.Color.Black;
			this.tbNettoRendite.Size = new System.Drawing.Size(112, 20);
			this.tbNettoRendite.TabIndex = 7;
			this.tbNettoRendite.Text = "0,000";
			this.tbNettoRendite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNettoRendite.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// dtpEDatum
			// 
			this.dtpEDatum.CustomFormat = "";
			this.dtpEDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEDatum.Location = new System.Drawing.Point(115, 4);
			this.dtpEDatum.Name = "dtpEDatum";
			this.dtpEDatum.Size = new System.Drawing.Size(88, 20);
			this.dtpEDatum.TabIndex = 1;
			// 
			// tbErlag
			// 
			this.tbErlag.AllowNegativNumbers = false;
			this.tbErlag.CurrencyDecimalDigits = 2;
			this.tbErlag.ForeColor = System.Drawing.Color.Black;
			this.tbErlag.Location = new System.Drawing.Point(115, 29);
			this.tbErlag.Name = "tbErlag";
			this.tbErlag.NegativeColor = System.Drawing.Color.Red;
			this.tbErlag.NumberDigits = 9;
			this.tbErlag.PositiveColor = System.Drawing.Color.Black;
			this.tbErlag.Size = new System.Drawing.Size(112, 20);
			this.tbErlag.TabIndex = 3;
			this.tbErlag.Text = "0,00";
			this.tbErlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbErlag.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// tbARate
			// 
			this.tbARate.AllowNegativNumbers = false;
			this.tbARate.CurrencyDecimalDigits = 2;
			this.tbARate.ForeColor = System.Drawing.Color.Black;
			this.tbARate.Location = new System.Drawing.Point(115, 53);
			this.tbARate.Name = "tbARate";
			this.tbARate.NegativeColor = System.Drawing.Color.Red;
			this.tbARate.NumberDigits = 9;
			this.tbARate.PositiveColor = System.Drawing.Color.Black;
			this.tbARate.Size = new System.Drawing.Size(112, 20);
			this.tbARate.TabIndex = 5;
			this.tbARate.Text = "0,00";
			this.tbARate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbARate.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(4, 110);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.TabIndex = 8;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpLine1
			// 
			this.grpLine1.Location = new System.Drawing.Point(115, 105);
			this.grpLine1.Name = "grpLine1";
			this.grpLine1.Size = new System.Drawing.Size(112, 2);
			this.grpLine1.TabIndex = 10;
			this.grpLine1.TabStop = false;
			// 
			// ctlTTBerechnung
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpLine1,
																		  this.lbBetrag,
																		  this.tbARate,
																		  this.tbErlag,
																		  this.dtpEDatum,
																		  this.tbNettoRendite,
																		  this.tbBetrag,
																		  this.lbNettoRendite,
																		  this.lbAnspar,
																		  this.lbEinmalerlag,
																		  this.lbEDatum});
			this.Name = "ctlTTBerechnung";
			this.Size = new System.Drawing.Size(359, 146);
			this.ResumeLayout(false);

		}
		#endregion


        #region IViewer Members
        public object EditObject
        {
            get { return editObject; }
            set { editObject = value; }
        }

        public DateTimePicker Stichtag
        {
            get { return this.stichtag; }
            set { this.stichtag = value; }
        }

        public TTraeger TTraeger
        {
            get { return (TTraeger)editObject; }
        }

        public bool OnViewerLoad()
        {
            // stichtag_changed is subscribed to both date events before calculate, so on each date
            // change jahre is updated before the amount is recomputed. Subscribing in the other
            // order would compute with the previous year count.
            this.Stichtag.ValueChanged += new EventHandler(stichtag_changed);
            this.dtpEDatum.ValueChanged +=new EventHandler(stichtag_changed);

            this.tbErlag.TextChanged += new EventHandler(calculate);
            this.tbARate.TextChanged +=new EventHandler(calculate);
            this.tbNettoRendite.TextChanged += new EventHandler(calculate);

            this.dtpEDatum.ValueChanged +=new EventHandler(calculate);
            this.Stichtag.ValueChanged +=new EventHandler(calculate);

            return true;
        }

        public bool OnViewerActivate()
        {
            // The handlers are already wired, so each assignment here that actually changes a
            // value fires stichtag_changed and calculate, which updates jahre and tbBetrag.
            dtpEDatum.Value = TTraeger.EDatum;
            tbErlag.Value = TTraeger.Erlag;
            tbARate.Value = TTraeger.ARate;
            tbNettoRendite.Value = TTraeger.Rendite;

            return true;
        }

        private void stichtag_changed(Object sender, EventArgs e)
        {
            decimal tage = 0;
            decimal EDauer = 0;            
            try
            {
                tage = (Stichtag.Value - dtpEDatum.Value).Days;
                // TimeSpan.Days counts whole days only, and the count is divided by a flat 365.
                // For example, 100 days gives 0.27397 and 730 days gives 2. A Stichtag before the
                // opening date gives a negative result.
                EDauer = Math.Round(tage / 365.0M, 5);
                this.jahre = EDauer;
            }
            catch (Exception ex)
            {
                // On any failure the error is logged and jahre is reset to 0, so the result box
                // falls back to 0.
                XLog.WriteLine("ctlTTBerechnung.stichtag_changed " + ex.Message);
                this.jahre = 0;
            }            
        }

        public bool OnViewerDeActivate()
        {
            TTraeger.EDatum = dtpEDatum.Value;
            TTraeger.Erlag = tbErlag.Value;
            TTraeger.ARate = tbARate.Value;
            TTraeger.Rendite = tbNettoRendite.Value;
            TTraeger.Betrag = tbBetrag.Value;

            return true;
        }

        public bool IsValid
        {
            get
            {
                // Requires a positive deposit or savings rate, plus a positive return and a
                // positive year count. For example, Erlag 0, ARate 100, Rendite 3 and jahre 2 is
                // valid, but jahre 0 is not.
                if (tbErlag.Value > 0 || tbARate.Value > 0)
                    if (tbNettoRendite.Value > 0 && jahre > 0)
                        return true;
                return false;
            }
        }

        private void calculate(Object sender, EventArgs e)
        {
            // Invalid input shows 0 instead of leaving an old amount in the box.
            if (IsValid)
                tbBetrag.Value = TTraeger.AktuellerWert(tbErlag.Value, tbARate.Value, tbNettoRendite.Value, jahre);
            else
                tbBetrag.Value = 0;
        }

        public StringCollection EnabledMenuItems
        {
            get { return null; }
        }

        #endregion

        #region IObserver Members
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
        {
            switch(e.EventType)
            {
                case "put your changes here":
                    break;
            }
        }
        #endregion
    }
}
