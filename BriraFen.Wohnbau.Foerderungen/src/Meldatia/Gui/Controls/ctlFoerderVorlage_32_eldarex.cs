/*
 * Shows one funding template handed in through FoerderVorlage and keeps it in step with the form's
 * boxes. The host calls OnViewerLoad first, which binds the house list and wires the handlers,
 * then OnViewerActivate to fill the boxes, and OnViewerDeactivate to validate and report whether
 * the template may be left. Every edit writes its value into the template and then runs Calculate,
 * which refreshes the loan and instalment, records the income rule and revalidates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class ctlFoerderVorlage_32_eldarex : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
	{
        #region Designer-Komponenten def.
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboArt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbArt;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
		private System.Windows.Forms.GroupBox gb;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Holds whatever the host assigns through FoerderVorlage; it stays null until then.
		/// </summary>
		private object vorlage;

		public ctlFoerderVorlage_32_eldarex()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Properties
		// BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get { return this;  }
		}
		// BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
		public object FoerderVorlage
		{
			get	{ return vorlage; }
			set { vorlage = value; }
		}
		/// <summary>
		/// The "as" cast yields null for any object that is not a FoerderVorlage_32, so every
		/// method that reads Vorlage needs such a template assigned before OnViewerLoad runs.
		/// </summary>
		private FoerderVorlage_32 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_32;  }
		}
		#endregion
		#region Private methods
		/// <summary>
		/// When income is over the limit, the loan and instalment boxes are not touched and keep
		/// their previous values; the rule and validation below still run.
		/// </summary>
		private void Calculate()
		{
			if (!Vorlage.Stichtag.EinkommenZuHoch)
			{
				tbDarlehen.Value = Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor);
				// pbRate_Click makes the same call with true as the last argument; this path
				// always passes false.
				tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, false);
			}

			// The current income flag is passed on every pass, so the rule follows the latest
			// values rather than the first result.
			Vorlage.BrokenRules.Assert ("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", 
				Vorlage.Stichtag.EinkommenZuHoch);

			Vorlage.Validate();
		}
		#endregion
		#region Eventmethoden
		// BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
		public bool OnViewerActivate()
		{
			// Setting SelectedValue raises SelectedIndexChanged when the index changes, so
			// cboArt_SelectedIndexChanged may already store the house and recalculate before the
			// explicit Calculate below.
			cboArt.SelectedValue = Vorlage.CurrentHaus;
			this.tbLaufzeit.Value = Vorlage.Laufzeit;
			this.tbZinssatz.Value = Vorlage.Zinssatz;

			Calculate();

			return true;
		}
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		public bool OnViewerLoad()
		{
			SetToolTips();
			// Binding happens before the handler is attached at the next step, so the selection
			// changes that DataSource causes do not write into the template or recalculate.
			cboArt.DataSource = Vorlage.HausList;
			cboArt.DisplayMember = "Text";
			cboArt.ValueMember = "Tag";
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			cboArt.SelectedIndexChanged += new EventHandler(cboArt_SelectedIndexChanged);
			tbLaufzeit.TextChanged += new EventHandler(this.tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(this.tbZinssatz_TextChanged);
			pbLaufzeit.Click += new EventHandler(this.pbLaufzeit_Click);
			pbZinssatz.Click += new EventHandler(this.pbZinssatz_Click);
			pbRate.Click += new EventHandler(this.pbRate_Click);
			tbRate.TextChanged += new EventHandler(this.tbRate_TextChanged);

			return true;
		}
		private void SetToolTips()
		{
			tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip (this.tbLaufzeit, "Laufzeit");
			tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(this.tbZinssatz, "Zinssatz");
			tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
			tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");			
		}

		private void cboArt_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue comes from the Tag member of the HausList items, so the cast only
			// holds while those tags are ints.
			Vorlage.CurrentHaus = (int)cboArt.SelectedValue;
			Calculate();
		}
		private void pbLaufzeit_Click(object sender, EventArgs e)
		{
			// The box is set first and the template second, so the template holds the standard
			// term even if the box's own handler has already stored it.
			tbLaufzeit.Value = Vorlage.StandardLaufzeit;
			Vorlage.Laufzeit = Vorlage.StandardLaufzeit;

			Calculate();
		}
		private void pbRate_Click(object sender, EventArgs e)
		{
			// Only the box is written here; its TextChanged handler then stores the value in Rate
			// and runs Calculate.
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
		}
		private void pbZinssatz_Click(object sender, EventArgs e)
		{
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;

			Calculate();
		}
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast drops any fraction, so 25.7 becomes 25.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;

			Calculate();
		}
		private void tbRate_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Rate = tbRate.Value;

			Calculate();
		}
		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;

			Calculate();
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.cboArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.pbLaufzeit);
            this.gb.Controls.Add(this.cboArt);
            this.gb.Controls.Add(this.lbArt);
            this.gb.Controls.Add(this.pbRate);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbRate);
            this.gb.Controls.Add(this.lbRate);
            this.gb.Controls.Add(this.pbZinssatz);
            this.gb.Controls.Add(this.tbZinssatz);
            this.gb.Controls.Add(this.lbZinssatz);
            this.gb.Controls.Add(this.tbLaufzeit);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(372, 141);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(183, 58);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 7;
            this.pbLaufzeit.Text = "<";
            this.pbLaufzeit.Visible = false;
            // 
            // cboArt
            // 
            this.cboArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArt.Location = new System.Drawing.Point(141, 11);
            this.cboArt.Name = "cboArt";
            this.cboArt.Size = new System.Drawing.Size(174, 21);
            this.cboArt.TabIndex = 2;
            // 
            // lbArt
            // 
            this.lbArt.Location = new System.Drawing.Point(5, 9);
            this.lbArt.Name = "lbArt";
            this.lbArt.Size = new System.Drawing.Size(88, 23);
            this.lbArt.TabIndex = 1;
            this.lbArt.Text = "Art";
            this.lbArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(245, 109);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 13;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(292, 57);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 23;
            this.picBox.TabStop = false;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(141, 109);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 12;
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
            this.lbRate.Location = new System.Drawing.Point(4, 107);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 11;
            this.lbRate.Text = "mtl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(183, 83);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 10;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.Visible = false;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(141, 83);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.ReadOnly = true;
            this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
            this.tbZinssatz.TabIndex = 9;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 80);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
            this.lbZinssatz.TabIndex = 8;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(141, 59);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 3;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
            this.tbLaufzeit.TabIndex = 6;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(4, 57);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeit.TabIndex = 5;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(141, 35);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 4;
            this.tbDarlehen.TabStop = false;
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
            this.lbDarlehen.Location = new System.Drawing.Point(4, 33);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
            this.lbDarlehen.TabIndex = 3;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_32_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_27_090301";
            this.Size = new System.Drawing.Size(380, 149);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
