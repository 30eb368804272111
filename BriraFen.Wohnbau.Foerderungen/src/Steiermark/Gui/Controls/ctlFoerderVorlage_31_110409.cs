/*
 * A Windows Forms panel that edits a housing subsidy template object and shows its loan or grant
 * figures. The host stores the template in FoerderVorlage, then calls OnViewerLoad once, which
 * binds the combo box and attaches the handlers, and then OnViewerActivate, which copies the
 * template values into the fields. Each edit writes its value back into the template and calls
 * CalculateValues to refresh the labels and the rate field. Amount edits also assert the
 * "DarlehenZuHoch" rule. OnViewerDeactivate lets the view be left only when the template
 * validates.
 */
#region " Imports "

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls {
	/// <summary>
	/// Summary description for ctlFoerderVorlage_31_110409.
	/// </summary>
	public class ctlFoerderVorlage_31_110409 : System.Windows.Forms.UserControl, IViewerVorlage {
		
		#region " Felder "

		protected System.Windows.Forms.GroupBox FundingGroup;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderungsart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungsart;
		/// <summary>
		/// Holds the template untyped; every handler reaches it through Vorlage, so it must be set
		/// before OnViewerLoad runs.
		/// </summary>
		private object foerderVorlage = null;
		private ToolTip tt = new ToolTip();
		private System.Windows.Forms.GroupBox gbKalkulation;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		private System.ComponentModel.IContainer components;

		#endregion
	
		#region " Konstruktor / Destruktoren "

		public ctlFoerderVorlage_31_110409() {
			InitializeComponent();
		}

		#endregion

		#region " Properties "

		public object FoerderVorlage {
			get { return this.foerderVorlage; }
			set { this.foerderVorlage = value; }
		}
		public virtual IViewer Context {
			get { return this; }
		}

		/// <summary>
		/// Because of the "as" cast, a template of any other type gives null, and the first member
		/// access then throws NullReferenceException.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_31 Vorlage {
			get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_31; }
		}

		#endregion

		#region " Implementation of IViewer "

		/// <summary>
		/// Shows the amount and picks the labels from CurrentFoerderArt: 0 means loan, any other
		/// value means grant. The rate field is refreshed only while the amount is within
		/// DarlehenshoeheMaximal. For example, with an amount of 12000 and a maximum of 10000, the
		/// field keeps its previous rate.
		/// </summary>
		public void CalculateValues() {
			this.tbDarlehen.Value = Vorlage.Darlehenshoehe;

			if (Vorlage.CurrentFoerderArt == 0) {
				lbDarlehen.Text = "Darlehenshöhe";
				lbRate.Text     = "monatliche Rate";

				if (Vorlage.Darlehenshoehe <= Vorlage.DarlehenshoeheMaximal) {
					tbRate.Value = Vorlage.GetRate();
				}
			} else {
				lbDarlehen.Text = "Zuschusshöhe pro Jahr";
				lbRate.Text     = "monatlicher Zuschuss";

				if (Vorlage.Darlehenshoehe <= Vorlage.DarlehenshoeheMaximal) {
					tbRate.Value = Vorlage.GetZuschuss();
				}
			}
		}

		/// <summary>
		/// Only fills the controls from the template and computes nothing; the rate shown is the
		/// stored Rate.
		/// </summary>
		public bool OnViewerActivate() {
			this.tbSanierungskosten.Value          = Vorlage.Sanierungskosten;
			this.cboFoerderungsart.SelectedIndexChanged -= new System.EventHandler(this.cboFoerderungsart_SelectedIndexChanged);
			this.cboFoerderungsart.SelectedValue   = Vorlage.CurrentFoerderArt;
			this.cboFoerderungsart.SelectedIndexChanged += new System.EventHandler(this.cboFoerderungsart_SelectedIndexChanged);
			this.lbDarlehen.Text                   = Vorlage.CurrentFoerderArt == 0 ? "Darlehenshöhe" : "Zuschusshöhe pro Jahr";
			this.tbDarlehen.Value                  = Vorlage.Darlehenshoehe;
			this.lbRate.Text                       = Vorlage.CurrentFoerderArt == 0 ? "monatliche Rate"        : "monatlicher Zuschuss";
			this.tbRate.Value                      = Vorlage.Rate;
			return true;
		}

		/// <summary>
		/// Runs validation first, so IsValid reflects the current broken rules, including
		/// "DarlehenZuHoch".
		/// </summary>
		public bool OnViewerDeactivate() {
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// The handlers are attached only after the combo box is bound, so changes made during
		/// binding don't reach the template.
		/// </summary>
		public virtual bool OnViewerLoad() {
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			this.cboFoerderungsart.DataSource = Vorlage.FoerderArt;
			this.cboFoerderungsart.DisplayMember = "Text";
			this.cboFoerderungsart.ValueMember = "Tag";
			this.SetToolTip();
			this.cboFoerderungsart.SelectedIndexChanged += new System.EventHandler(this.cboFoerderungsart_SelectedIndexChanged);
			this.pbDarlehen.Click += new System.EventHandler(this.pbDarlehen_Clicked);
			this.tbDarlehen.TextChanged += new System.EventHandler(this.tbDarlehen_TextChanged);
			this.tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
			this.tbSanierungskosten.TextChanged += new System.EventHandler(this.tbSanierungskosten_TextChanged);
			return true;
		}

		#endregion

		#region " Routinen "

		private void SetToolTip() {
			this.tt.SetToolTip(this.cboFoerderungsart,      "Art der Förderung");
			this.tt.SetToolTip(this.pbDarlehen,             "Berechnet die maximale Höhe des Darlehens oder des Zuschusses");
			this.tt.SetToolTip(this.tbDarlehen,             "Höhe des Darlehens oder des Zuschusses");
			this.tt.SetToolTip(this.tbSanierungskosten,     "Höhe der Revitalisierungskosten");
			this.tt.SetToolTip(this.tbRate,                 "Monatliche Rate oder monatlicher Zuschuss");
		}

		#endregion

		#region " Events "

		private void cboFoerderungsart_SelectedIndexChanged(object sender, EventArgs e) {
			// Stores the selected index, not the bound Tag value, so the order of FoerderArt
			// decides which index means loan.
			Vorlage.CurrentFoerderArt = cboFoerderungsart.SelectedIndex;
			// Switching the subsidy type resets the amount to the maximum yearly contribution
			// before recalculating.
			Vorlage.Darlehenshoehe = Vorlage.FoerderbeitragProJahrMaximal;
			this.CalculateValues();

		}

		private void pbDarlehen_Clicked(object sender, EventArgs e) {
			// This is the one-click fill to the maximum. It sets the same value the type switch
			// uses.
			Vorlage.Darlehenshoehe = Vorlage.FoerderbeitragProJahrMaximal;
			this.CalculateValues();
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e) {
			decimal maxBeitrag = Convert.ToDecimal(0);
			StringBuilder ruleText = null;

			this.Vorlage.Darlehenshoehe = this.tbDarlehen.Value;
			this.CalculateValues();

			ruleText = new StringBuilder();
			ruleText.Append(Vorlage.CurrentFoerderArt == 0 ? "Darlehenshöhe" : "Zuschusshöhe");
			ruleText.Append(" zu hoch!");

			maxBeitrag = Vorlage.DarlehenshoeheMaximal;
			// Math.Round uses banker's rounding to two decimals. For example, a maximum of
			// 10000.456 becomes 10000.46, so 10000.46 passes and 10000.47 breaks the rule.
			maxBeitrag = System.Math.Round(maxBeitrag, 2);

			// Asserting with false clears the rule again, so an amount lowered back under the cap
			// removes the message.
			Vorlage.BrokenRules.Assert("DarlehenZuHoch", ruleText.ToString(), 
                                       Vorlage.Darlehenshoehe > maxBeitrag);

			Vorlage.Validate();
		}

		private void tbRate_TextChanged(object sender, EventArgs e) {
			// The rate field is read-only, so this stores only the values CalculateValues writes.
			// OnViewerActivate later shows them from Rate.
			Vorlage.Rate = this.tbRate.Value;
		}

		private void tbSanierungskosten_TextChanged(object sender, EventArgs e) {
			// Keeps the costs in the template and recalculates, because the rate or grant may
			// depend on them.
			Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;
			this.CalculateValues();

		}

		#endregion
		
		#region " Windows Control Designer generated code "

		/// <summary>
		/// Releases the designer components container before the base control's own cleanup.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.FundingGroup = new System.Windows.Forms.GroupBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbKalkulation = new System.Windows.Forms.GroupBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.FundingGroup.SuspendLayout();
            this.gbKalkulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FundingGroup
            // 
            this.FundingGroup.Controls.Add(this.pbDarlehen);
            this.FundingGroup.Controls.Add(this.tbDarlehen);
            this.FundingGroup.Controls.Add(this.lbDarlehen);
            this.FundingGroup.Controls.Add(this.gbKalkulation);
            this.FundingGroup.Controls.Add(this.picBox);
            this.FundingGroup.Controls.Add(this.cboFoerderungsart);
            this.FundingGroup.Controls.Add(this.lbFoerderungsart);
            this.FundingGroup.Controls.Add(this.tbSanierungskosten);
            this.FundingGroup.Controls.Add(this.lbSanierungskosten);
            this.FundingGroup.Location = new System.Drawing.Point(3, 3);
            this.FundingGroup.Name = "gb";
            this.FundingGroup.Size = new System.Drawing.Size(488, 138);
            this.FundingGroup.TabIndex = 0;
            this.FundingGroup.TabStop = false;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(242, 62);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 22);
            this.pbDarlehen.TabIndex = 7;
            this.pbDarlehen.Text = "<";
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
            this.tbDarlehen.Location = new System.Drawing.Point(136, 62);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 6;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(3, 60);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(127, 23);
            this.lbDarlehen.TabIndex = 5;
            this.lbDarlehen.Text = "Darlehenshöhe";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbKalkulation
            // 
            this.gbKalkulation.Controls.Add(this.lbRate);
            this.gbKalkulation.Controls.Add(this.tbRate);
            this.gbKalkulation.Location = new System.Drawing.Point(6, 90);
            this.gbKalkulation.Name = "gbKalkulation";
            this.gbKalkulation.Size = new System.Drawing.Size(405, 41);
            this.gbKalkulation.TabIndex = 8;
            this.gbKalkulation.TabStop = false;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 11);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(118, 23);
            this.lbRate.TabIndex = 9;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(130, 13);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 7;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 10;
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
            this.picBox.Location = new System.Drawing.Point(417, 19);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // cboFoerderungsart
            // 
            this.cboFoerderungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderungsart.Location = new System.Drawing.Point(136, 36);
            this.cboFoerderungsart.Name = "cboFoerderungsart";
            this.cboFoerderungsart.Size = new System.Drawing.Size(275, 21);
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
            this.tbSanierungskosten.Location = new System.Drawing.Point(136, 12);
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
            this.lbSanierungskosten.Size = new System.Drawing.Size(127, 23);
            this.lbSanierungskosten.TabIndex = 1;
            this.lbSanierungskosten.Text = "Revitalisierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_31_110409
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FundingGroup);
            this.Name = "ctlFoerderVorlage_31_110409";
            this.Size = new System.Drawing.Size(495, 148);
            this.FundingGroup.ResumeLayout(false);
            this.FundingGroup.PerformLayout();
            this.gbKalkulation.ResumeLayout(false);
            this.gbKalkulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	
	}

}
