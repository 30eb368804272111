/*
 * Binds a FoerderVorlage_20 template to a cost field, a subsidy-type combo box and three read-only
 * result boxes. OnViewerLoad fills the combo and attaches the change handlers. OnViewerActivate
 * copies the template's cost and type into the controls and recomputes. OnViewerDeactivate
 * validates the template and returns its verdict. Each cost edit or type change is written into
 * the template first, and CalculateValues then refreshes rate, grant and total burden from it, so
 * FoerderVorlage must hold a FoerderVorlage_20 before any viewer method runs.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using System.Resources;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Bll;

	/// <summary>
	/// Viewer control for the funding template 20.
	/// </summary>
	public class ctlFoerderVorlage_20_090101 : UserControl, IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		/// <summary>
		/// Only builds the controls; FoerderVorlage stays null until the parent assigns it, and
		/// every viewer method needs it set.
		/// </summary>
		public ctlFoerderVorlage_20_090101()
		{
			InitializeComponent();
		}

		#region Fields

        /// <summary>
        /// Held as plain object for the interface; Vorlage gives the typed view of the same
        /// instance.
        /// </summary>
        private object foerderVorlage;

		/// <summary>
		/// Outer group holding the cost field, the type combo and the inner calculation group.
		/// </summary>
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// The three result boxes are only written by CalculateValues; they are read-only, skip the
		/// tab order, reject negatives and show two decimals.
		/// </summary>
		protected XNumericTextBox tbRate;
        protected XLabel lbRate;
		/// <summary>
		/// The only editable number; each text change writes it into Sanierungskosten and
		/// recalculates.
		/// </summary>
		protected XNumericTextBox tbSanierungskosten;
        protected XLabel lbSanierungskosten;
		/// <summary>
		/// A DropDownList bound to FoerderArt, shown by Text and valued by Tag; OnViewerActivate
		/// disables it.
		/// </summary>
		protected XComboBox cboFoerderungsart;
        protected XLabel lbFoerderungsart;
		protected XNumericTextBox tbBelastung;
        protected XLabel lbBelastung;
        protected XNumericTextBox tbZuschuss;
        protected XLabel lbZuschuss;
        /// <summary>
        /// Private, unlike the other controls, so subclasses cannot reach the calculation group.
        /// </summary>
        private System.Windows.Forms.GroupBox gbKalkulation;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		#endregion

        #region Clean up

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing ) {
				if(components != null) 
					components.Dispose();
				// The tooltip is created in its field initializer and is not added to components,
				// so it is disposed here by hand.
				tt.Dispose();
			}
			// Runs whether or not disposing is true, so the base control always gets its own
			// cleanup.
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null and the check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.gbKalkulation = new System.Windows.Forms.GroupBox();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.gbKalkulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.gbKalkulation);
            this.gb.Controls.Add(this.cboFoerderungsart);
            this.gb.Controls.Add(this.lbFoerderungsart);
            this.gb.Controls.Add(this.tbSanierungskosten);
            this.gb.Controls.Add(this.lbSanierungskosten);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(317, 155);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // gbKalkulation
            // 
            this.gbKalkulation.Controls.Add(this.tbZuschuss);
            this.gbKalkulation.Controls.Add(this.tbBelastung);
            this.gbKalkulation.Controls.Add(this.lbRate);
            this.gbKalkulation.Controls.Add(this.lbBelastung);
            this.gbKalkulation.Controls.Add(this.tbRate);
            this.gbKalkulation.Controls.Add(this.picBox);
            this.gbKalkulation.Controls.Add(this.lbZuschuss);
            this.gbKalkulation.Location = new System.Drawing.Point(6, 60);
            this.gbKalkulation.Name = "gbKalkulation";
            this.gbKalkulation.Size = new System.Drawing.Size(306, 89);
            this.gbKalkulation.TabIndex = 5;
            this.gbKalkulation.TabStop = false;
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
            this.tbZuschuss.Location = new System.Drawing.Point(111, 36);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 9;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbBelastung.Location = new System.Drawing.Point(111, 60);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 11;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});

            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 11);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(98, 23);
            this.lbRate.TabIndex = 6;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(6, 58);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(98, 23);
            this.lbBelastung.TabIndex = 10;
            this.lbBelastung.Text = "monatl. Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(111, 13);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 7;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(232, 13);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 34);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(98, 23);
            this.lbZuschuss.TabIndex = 8;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderungsart
            // 
            this.cboFoerderungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderungsart.Location = new System.Drawing.Point(118, 36);
            this.cboFoerderungsart.Name = "cboFoerderungsart";
            this.cboFoerderungsart.Size = new System.Drawing.Size(194, 21);
            this.cboFoerderungsart.TabIndex = 4;
            // 
            // lbFoerderungsart
            // 
            this.lbFoerderungsart.Location = new System.Drawing.Point(3, 34);
            this.lbFoerderungsart.Name = "lbFoerderungsart";
            this.lbFoerderungsart.Size = new System.Drawing.Size(76, 23);
            this.lbFoerderungsart.TabIndex = 3;
            this.lbFoerderungsart.Text = "Förderung";
            this.lbFoerderungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.AllowNegativNumbers = false;
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(118, 12);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 2;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(3, 10);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(98, 23);
            this.lbSanierungskosten.TabIndex = 1;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_20_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_20_090101";
            this.Size = new System.Drawing.Size(324, 162);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.gbKalkulation.ResumeLayout(false);
            this.gbKalkulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion

		#region IViewerVorlage members

		/// <summary>
		/// Accepts any object without checking; the typed Vorlage property yields null unless it
		/// holds a FoerderVorlage_20.
		/// </summary>
		public object FoerderVorlage
		{
			get{ return foerderVorlage; }
			set{ foerderVorlage = value; }
		}

		#endregion

        #region Helping methods

        // Gets the current form of the property value as an instance of the foerderungs vorlage class.
        FoerderVorlage_20 Vorlage
        {
            // The as-cast yields null for any other type, and every call on Vorlage then fails.
            get { return FoerderVorlage as FoerderVorlage_20; }
        }
        #endregion

        /// <summary>
        /// Being virtual, a derived control may override it; here the control serves as its own
        /// context.
        /// </summary>
        public virtual BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{ return this; }
		}

        /// <summary>
        /// Only reads from the template, so cost and type must already be stored there; type 0
        /// takes GetZuschuss, any other value GetZuschussDarlehen.
        /// </summary>
        public void CalculateValues()
        {
            // Zeroed first, so a GetRate that throws leaves 0 in the box instead of the previous
            // rate.
            this.tbRate.Value = 0;
            // Berechnung für die Rate
            this.tbRate.Value = Vorlage.GetRate();
            // je nach Förderart den Zuschuss berechnen
            if (Vorlage.CurrentFoerderArt == 0) // Zuschuss
                this.tbZuschuss.Value = Vorlage.GetZuschuss();
            else
                this.tbZuschuss.Value = Vorlage.GetZuschussDarlehen();
            // Die Gesamtbelastung berechnen
            this.tbBelastung.Value = Vorlage.GetGesamtbelastung();
        }


        public bool OnViewerActivate()
        {
            this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            // Matched against the Tag values bound in OnViewerLoad; if the index changes, the
            // selection handler also fires and stores SelectedIndex back.
            this.cboFoerderungsart.SelectedValue = Vorlage.CurrentFoerderArt;
            // Disabled after selecting, so the type stays as the template holds it while the
            // viewer is active.
            this.cboFoerderungsart.Enabled = false;
            // Needed because the handlers fire only when a value actually changes.
            this.CalculateValues();
            // Always true, so this control never refuses activation.
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // die gesamte Vorlage validieren und das Ergebnis der Validierung zurückmelden
            Vorlage.Validate();
            // Validate must run first, since IsValid is read right after it.
            return Vorlage.IsValid;
        }

        public virtual bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // die Element in der Förderungsart ComboBox
            this.cboFoerderungsart.DataSource = Vorlage.FoerderArt;
            // OnViewerActivate selects by Tag while the selection handler stores SelectedIndex, so
            // a stored type only round-trips when each item's Tag equals its position.
            this.cboFoerderungsart.DisplayMember = "Text";
            this.cboFoerderungsart.ValueMember = "Tag";
            // die ToolTips hinzufügen
            this.SetToolTip();

            // Attached only after binding, so filling the list does not write into a template or
            // recalculate.
            this.cboFoerderungsart.SelectedIndexChanged += new EventHandler(this.cboFoerderungsart_SelectedIndexChanged);
            // TextChanged fires on every keystroke, so partial entries are also written into the
            // template and recalculated.
            this.tbSanierungskosten.TextChanged += new EventHandler(this.tbSanierungskosten_TextChanged);
            
            return true;
        }

        /// <summary>
        /// Called once from OnViewerLoad; the texts stay fixed afterwards.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboFoerderungsart, "Art der Förderung");
            this.tt.SetToolTip(this.tbSanierungskosten, "Kosten der Sanierung");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            this.tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
        }

        private void cboFoerderungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex 0 is the case CalculateValues treats as direct grant.
            Vorlage.CurrentFoerderArt = this.cboFoerderungsart.SelectedIndex;
            // Runs after the store above, since CalculateValues reads the type only from the
            // template.
            this.CalculateValues();
        }

        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            // den Wert übernehmen
            Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;
            // die Werte berechnen
            this.CalculateValues();
        }
    }
}
