/*
 * Shows a subsidy template as an editable panel. The host assigns the model through
 * FoerderVorlage, then calls OnViewerLoad once to bind the type list, tooltips and change
 * handlers. It calls OnViewerActivate to copy the model's inputs into the controls and
 * OnViewerDeactivate to validate. Every input change writes straight into the model and recomputes
 * all outputs, so the model, not the controls, holds the shared state. The person count field is
 * shown only for subsidy type 0.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Beschreibung für ctlFoerderVorlage_17_090101.
	/// </summary>
	public class ctlFoerderVorlage_17_090101 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		/// <summary>
		/// Presents up to three inputs and five outputs. The inputs are extra floor area, subsidy
		/// type and, for type 0 only, a person count. The outputs are four read-only amount boxes
		/// and a label, all filled from the model's getters. Each input handler does the same two
		/// steps: it writes the control's value into a Vorlage property, then calls Calculate to
		/// refresh every output. When the type changes, SetControls runs between those two steps.
		/// The designer code sets amounts and area to two decimals with a comma separator, and the
		/// person count to none.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the tooltips for the type list, the inputs and the outputs. It is created in
        /// SetTooltip and is not registered in the components container, so Dispose releases it
        /// separately.
        /// </summary>
        private ToolTip tt;
        protected PictureBox picBox;
        protected XNumericTextBox tbBelastung;
        protected XLabel lbBelastung;
        protected XGroupBox gb;
        protected XNumericTextBox tbZuschuss;
        protected XLabel lbZuschuss;
        protected XNumericTextBox tbRate;
        protected XLabel lbRate;
        protected XNumericTextBox tbDarlehen;
        protected XLabel xLabel1;
        protected XNumericTextBox tbPersonenanzahl;
        protected XLabel lbPersonenanzahl;
        protected XLabel lbmaxBetrag;
        protected XNumericTextBox tbNutzflaeche;
        protected XLabel lbNutzflaeche;
        protected XComboBox cboFoerderTyp;
        protected XLabel lbFoerderung;
        /// <summary>
        /// Model supplied by the host; every member below reaches it only through Vorlage.
        /// </summary>
        private object foerderVorlage;

        public ctlFoerderVorlage_17_090101()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the control itself, so the host calls the viewer callbacks on the same instance
        /// it shows on screen.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Accepts any object without checking its type. The check happens only later, in Vorlage,
        /// which returns null for anything else.
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        private FoerderVorlage_17 Vorlage
        {
            // The as cast yields null when the object is not a FoerderVorlage_17, so a
            // FoerderVorlage_17 must be assigned before any viewer callback runs, or member access
            // on the result throws.
            get { return (foerderVorlage as FoerderVorlage_17); }
        }

        /// <summary>
        /// Recomputes every output from the model's current inputs. For example, after the type
        /// changes from 0 to another value, all four boxes and the limit label reflect the new type
        /// in one pass.
        /// </summary>
        public void Calculate()
        {
            // Outputs are read fresh from the model each time and nothing here caches them, so
            // every input change must end in a call to Calculate.
            tbDarlehen.Value        = Vorlage.GetDarlehen();
            tbRate.Value            = Vorlage.GetRate();
            tbZuschuss.Value        = Vorlage.GetZuschuss();
            tbBelastung.Value       = Vorlage.GetBelastung();
            // Replaces the designer's placeholder text with Obergrenze formatted to two decimals.
            lbmaxBetrag.Text        = string.Format("max. Förderhöhe {0}", Format.Betrag(Vorlage.Obergrenze, 2));
        }

        /// <summary>
        /// Always returns true. The area is copied into its box before the type is selected, and
        /// neither value is validated here.
        /// </summary>
        public bool OnViewerActivate()
        {
            tbNutzflaeche.Value     = Vorlage.ZusatzNutzflaeche;
            cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
            // SetControls runs before Calculate so that, for type 0, the person count field is
            // visible and filled before the outputs are shown.
            SetControls();
            Calculate();

            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Validate is called first so that IsValid is read only after it has run.
            Vorlage.Validate();

            // The caller receives the validation outcome as this method's result.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Must run once, before OnViewerActivate, because it attaches the change handlers. A
        /// second call would attach each handler again, so every edit would recompute more than
        /// once.
        /// </summary>
        public bool OnViewerLoad()
        {
            picBox.Image                = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
            // Binding the list can raise SelectedIndexChanged; the handlers are attached only
            // afterwards, so binding does not overwrite the model's CurrentFoerderTyp.
            cboFoerderTyp.DataSource    = Vorlage.FoerderTyp;
            // Each item in FoerderTyp must expose members named Text and Tag, because binding
            // reads them by these names.
            cboFoerderTyp.DisplayMember = "Text";
            cboFoerderTyp.ValueMember   = "Tag";

            SetTooltip();

            cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);
            tbNutzflaeche.TextChanged += new EventHandler(tbNutzflaeche_TextChanged);
            tbPersonenanzahl.TextChanged +=new EventHandler(tbPersonenanzahl_TextChanged);
            
            return true;
        }

        /// <summary>
        /// Reads CurrentFoerderTyp from the model, so the type must be written before this runs.
        /// Example: with type 0 both person controls appear and the box shows Personenanzahl, while
        /// type 2 hides them.
        /// </summary>
        private void SetControls()
        {
            // Only type 0 uses extra persons; for other types the field is hidden and the model's
            // Personenanzahl is left unchanged.
            if (Vorlage.CurrentFoerderTyp == 0)
            {
                lbPersonenanzahl.Visible = true;
                tbPersonenanzahl.Visible = true;
                tbPersonenanzahl.Value   = Vorlage.Personenanzahl;
            }
            else
            {
                lbPersonenanzahl.Visible = false;
                tbPersonenanzahl.Visible = false;
            }
        }

        private void SetTooltip()
        {
            tt = new ToolTip();
            tt.SetToolTip(cboFoerderTyp, "Typ der Förderung");
            tt.SetToolTip(tbNutzflaeche, "zusätzliche Nutzfläche (mindestens 15 m²)");
            tt.SetToolTip(tbPersonenanzahl, "Anzahl der bisher nicht berücksichtigten Personen");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbZuschuss, "Höhe des monatlichen Zuschusses");
            tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");
        }

        private void cboFoerderTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue comes from the Tag member set as ValueMember, so it is unboxed
            // directly to int.
            Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
            // SetControls comes before Calculate so the person field is shown or hidden to match
            // the new type before the outputs are refreshed.
            SetControls();
            Calculate();
        }

        private void tbNutzflaeche_TextChanged(object sender, EventArgs e)
        {
            // The area is passed to the model as entered. The 15 m² minimum named in the label and
            // tooltip is not enforced by this control.
            Vorlage.ZusatzNutzflaeche = tbNutzflaeche.Value;
            Calculate();
        }

        private void tbPersonenanzahl_TextChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction, so a value of 2.7 would become 2; the box is configured
            // with zero decimal digits.
            Vorlage.Personenanzahl = (int)tbPersonenanzahl.Value;
            // Changes to the person count affect the outputs through the same Calculate call as
            // the other inputs.
            Calculate();
        }

        #region Component Designer generated code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container and the tooltip are released here; the base call disposes the child
			// controls through the control tree.
			if( disposing && components != null )
			{
                components.Dispose();
			}
			// tt stays null if OnViewerLoad never ran, which is why it gets its own null check
			// apart from components.
			if( disposing && tt != null )
			{
                tt.Dispose();
			}
			// The base call must come last so the control's own resources are released before the
			// base class tears down the window and child controls.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPersonenanzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbPersonenanzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbmaxBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBelastung);
            this.gb.Controls.Add(this.lbBelastung);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.tbPersonenanzahl);
            this.gb.Controls.Add(this.lbPersonenanzahl);
            this.gb.Controls.Add(this.lbmaxBetrag);
            this.gb.Controls.Add(this.tbNutzflaeche);
            this.gb.Controls.Add(this.lbNutzflaeche);
            this.gb.Controls.Add(this.cboFoerderTyp);
            this.gb.Controls.Add(this.lbFoerderung);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(438, 198);
            this.gb.TabIndex = 1;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(329, 108);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(193, 168);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 15;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(6, 170);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(100, 23);
            this.lbBelastung.TabIndex = 14;
            this.lbBelastung.Text = "monatl. Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(193, 144);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 13;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 144);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 12;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(193, 118);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 11;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 118);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 10;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(193, 92);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 9;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 92);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(100, 23);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "Darlehen";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPersonenanzahl
            // 
            this.tbPersonenanzahl.AllowNegativNumbers = false;
            this.tbPersonenanzahl.CurrencyDecimalDigits = 0;
            this.tbPersonenanzahl.CurrencyDecimalSeparator = ",";
            this.tbPersonenanzahl.CurrencyGroupSeparator = ".";
            this.tbPersonenanzahl.CurrencyGroupSizes = new int[] {
        3};
            this.tbPersonenanzahl.ForeColor = System.Drawing.Color.Black;
            this.tbPersonenanzahl.Location = new System.Drawing.Point(193, 66);
            this.tbPersonenanzahl.Name = "tbPersonenanzahl";
            this.tbPersonenanzahl.NegativeColor = System.Drawing.Color.Red;
            this.tbPersonenanzahl.NumberDigits = 5;
            this.tbPersonenanzahl.PositiveColor = System.Drawing.Color.Black;
            this.tbPersonenanzahl.Size = new System.Drawing.Size(52, 20);
            this.tbPersonenanzahl.TabIndex = 7;
            this.tbPersonenanzahl.Text = "0";
            this.tbPersonenanzahl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPersonenanzahl.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbPersonenanzahl
            // 
            this.lbPersonenanzahl.Location = new System.Drawing.Point(6, 66);
            this.lbPersonenanzahl.Name = "lbPersonenanzahl";
            this.lbPersonenanzahl.Size = new System.Drawing.Size(100, 23);
            this.lbPersonenanzahl.TabIndex = 6;
            this.lbPersonenanzahl.Text = "Personenanzahl";
            this.lbPersonenanzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbmaxBetrag
            // 
            this.lbmaxBetrag.Location = new System.Drawing.Point(251, 40);
            this.lbmaxBetrag.Name = "lbmaxBetrag";
            this.lbmaxBetrag.Size = new System.Drawing.Size(172, 23);
            this.lbmaxBetrag.TabIndex = 5;
            this.lbmaxBetrag.Text = "maximale Förderhöhe: 43.605,00";
            this.lbmaxBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbNutzflaeche.Location = new System.Drawing.Point(193, 42);
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 5;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Size = new System.Drawing.Size(52, 20);
            this.tbNutzflaeche.TabIndex = 4;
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
            this.lbNutzflaeche.Location = new System.Drawing.Point(6, 40);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(181, 23);
            this.lbNutzflaeche.TabIndex = 3;
            this.lbNutzflaeche.Text = "zusätzl. Nutzfläche (mind. 15 m²)";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderTyp
            // 
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(193, 16);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(240, 21);
            this.cboFoerderTyp.TabIndex = 2;
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(6, 14);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(78, 23);
            this.lbFoerderung.TabIndex = 1;
            this.lbFoerderung.Text = "Förderung";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_17_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_17_090101";
            this.Size = new System.Drawing.Size(445, 206);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
