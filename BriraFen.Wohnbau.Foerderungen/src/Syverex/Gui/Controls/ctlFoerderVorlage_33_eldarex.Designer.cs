using System;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_33_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing) tt.Dispose();
            base.Dispose(disposing);
        }

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.chkWartung = new System.Windows.Forms.CheckBox();
			this.gpBiomasse = new System.Windows.Forms.GroupBox();
			this.tbWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWohneinheiten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEmissionsfaktor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEmissionsfaktor = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			this.gpBiomasse.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(261, 46);
			this.picBox1.Name = "picBox1";
			this.picBox1.Size = new System.Drawing.Size(64, 64);
			this.picBox1.TabIndex = 19;
			this.picBox1.TabStop = false;
			// 
			// chkWartung
			// 
			this.chkWartung.Location = new System.Drawing.Point(11, 46);
			this.chkWartung.Name = "chkWartung";
			this.chkWartung.Size = new System.Drawing.Size(106, 24);
			this.chkWartung.TabIndex = 3;
			this.chkWartung.Text = "Wartung";
			// 
			// gpBiomasse
			// 
			this.gpBiomasse.Controls.Add(this.tbWohneinheiten);
			this.gpBiomasse.Controls.Add(this.lbWohneinheiten);
			this.gpBiomasse.Controls.Add(this.tbEmissionsfaktor);
			this.gpBiomasse.Controls.Add(this.lbEmissionsfaktor);
			this.gpBiomasse.Controls.Add(this.tbKosten);
			this.gpBiomasse.Controls.Add(this.lbKosten);
			this.gpBiomasse.Controls.Add(this.chkWartung);
			this.gpBiomasse.Controls.Add(this.picBox1);
			this.gpBiomasse.Location = new System.Drawing.Point(3, 3);
			this.gpBiomasse.Name = "gpBiomasse";
			this.gpBiomasse.Size = new System.Drawing.Size(349, 131);
			this.gpBiomasse.TabIndex = 0;
			this.gpBiomasse.TabStop = false;
			this.gpBiomasse.Text = "Biomasse";
			// 
			// tbWohneinheiten
			// 
			this.tbWohneinheiten.CurrencyDecimalDigits = 0;
			this.tbWohneinheiten.CurrencyDecimalSeparator = ",";
			this.tbWohneinheiten.CurrencyGroupSeparator = ".";
			this.tbWohneinheiten.CurrencyGroupSizes = new int[] {
        3};
			this.tbWohneinheiten.ForeColor = System.Drawing.Color.Black;
			this.tbWohneinheiten.Location = new System.Drawing.Point(143, 99);
			this.tbWohneinheiten.MaxLength = 9;
			this.tbWohneinheiten.Name = "tbWohneinheiten";
			this.tbWohneinheiten.NegativeColor = System.Drawing.Color.Red;
			this.tbWohneinheiten.NumberDigits = 9;
			this.tbWohneinheiten.PositiveColor = System.Drawing.Color.Black;
			this.tbWohneinheiten.Size = new System.Drawing.Size(94, 20);
			this.tbWohneinheiten.TabIndex = 7;
			this.tbWohneinheiten.Text = "0";
			this.tbWohneinheiten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohneinheiten.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbWohneinheiten
			// 
			this.lbWohneinheiten.Location = new System.Drawing.Point(6, 96);
			this.lbWohneinheiten.Name = "lbWohneinheiten";
			this.lbWohneinheiten.Size = new System.Drawing.Size(100, 24);
			this.lbWohneinheiten.TabIndex = 6;
			this.lbWohneinheiten.Text = "Wohneinheiten";
			this.lbWohneinheiten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEmissionsfaktor
			// 
			this.tbEmissionsfaktor.CurrencyDecimalDigits = 2;
			this.tbEmissionsfaktor.CurrencyDecimalSeparator = ",";
			this.tbEmissionsfaktor.CurrencyGroupSeparator = ".";
			this.tbEmissionsfaktor.CurrencyGroupSizes = new int[] {
        3};
			this.tbEmissionsfaktor.ForeColor = System.Drawing.Color.Black;
			this.tbEmissionsfaktor.Location = new System.Drawing.Point(143, 75);
			this.tbEmissionsfaktor.MaxLength = 9;
			this.tbEmissionsfaktor.Name = "tbEmissionsfaktor";
			this.tbEmissionsfaktor.NegativeColor = System.Drawing.Color.Red;
			this.tbEmissionsfaktor.NumberDigits = 9;
			this.tbEmissionsfaktor.PositiveColor = System.Drawing.Color.Black;
			this.tbEmissionsfaktor.Size = new System.Drawing.Size(94, 20);
			this.tbEmissionsfaktor.TabIndex = 5;
			this.tbEmissionsfaktor.Text = "0,00";
			this.tbEmissionsfaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEmissionsfaktor.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbEmissionsfaktor
			// 
			this.lbEmissionsfaktor.Location = new System.Drawing.Point(8, 72);
			this.lbEmissionsfaktor.Name = "lbEmissionsfaktor";
			this.lbEmissionsfaktor.Size = new System.Drawing.Size(100, 24);
			this.lbEmissionsfaktor.TabIndex = 4;
			this.lbEmissionsfaktor.Text = "Emissionsfaktor";
			this.lbEmissionsfaktor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKosten
			// 
			this.tbKosten.CurrencyDecimalDigits = 2;
			this.tbKosten.CurrencyDecimalSeparator = ",";
			this.tbKosten.CurrencyGroupSeparator = ".";
			this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
			this.tbKosten.ForeColor = System.Drawing.Color.Black;
			this.tbKosten.Location = new System.Drawing.Point(143, 22);
			this.tbKosten.MaxLength = 9;
			this.tbKosten.Name = "tbKosten";
			this.tbKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbKosten.NumberDigits = 9;
			this.tbKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbKosten.Size = new System.Drawing.Size(94, 20);
			this.tbKosten.TabIndex = 2;
			this.tbKosten.Text = "0,00";
			this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbKosten
			// 
			this.lbKosten.Location = new System.Drawing.Point(6, 19);
			this.lbKosten.Name = "lbKosten";
			this.lbKosten.Size = new System.Drawing.Size(100, 24);
			this.lbKosten.TabIndex = 1;
			this.lbKosten.Text = "Kosten";
			this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSumme
			// 
			this.tbSumme.AllowNegativNumbers = false;
			this.tbSumme.CurrencyDecimalDigits = 2;
			this.tbSumme.CurrencyDecimalSeparator = ",";
			this.tbSumme.CurrencyGroupSeparator = ".";
			this.tbSumme.CurrencyGroupSizes = new int[] {
        3};
			this.tbSumme.ForeColor = System.Drawing.Color.Black;
			this.tbSumme.Location = new System.Drawing.Point(148, 139);
			this.tbSumme.Name = "tbSumme";
			this.tbSumme.NegativeColor = System.Drawing.Color.Red;
			this.tbSumme.NumberDigits = 9;
			this.tbSumme.PositiveColor = System.Drawing.Color.Black;
			this.tbSumme.ReadOnly = true;
			this.tbSumme.Size = new System.Drawing.Size(100, 20);
			this.tbSumme.TabIndex = 9;
			this.tbSumme.TabStop = false;
			this.tbSumme.Text = "0,00";
			this.tbSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSumme.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbSumme
			// 
			this.lbSumme.Location = new System.Drawing.Point(3, 137);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(139, 23);
			this.lbSumme.TabIndex = 8;
			this.lbSumme.Text = "Einmalzuschuss";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_33_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbSumme);
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.gpBiomasse);
			this.Name = "ctlFoerderVorlage_33_eldarex";
			this.Size = new System.Drawing.Size(358, 174);
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			this.gpBiomasse.ResumeLayout(false);
			this.gpBiomasse.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		protected XLabel lbSumme;
		protected GroupBox gpBiomasse;
		protected CheckBox chkWartung;
		protected PictureBox picBox1;
		protected XNumericTextBox tbSumme;
		protected XNumericTextBox tbEmissionsfaktor;
		protected XLabel lbEmissionsfaktor;
		protected XNumericTextBox tbKosten;
		protected XLabel lbKosten;
		protected XNumericTextBox tbWohneinheiten;
		protected XLabel lbWohneinheiten;

		private object foerderVorlage;
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_33_eldarex()
        {
            InitializeComponent();
        }

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return this.foerderVorlage; }
			set { this.foerderVorlage = value; }
		}

		private FoerderVorlage_33 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_33; }
		}

		private void Calculate()
		{
			tbSumme.Value = this.Vorlage.GetFoerdersumme();
		}

		#region IViewerVorlage-Members

		public bool OnViewerActivate()
		{
			this.tbKosten.Value = this.Vorlage.Kosten;
			this.chkWartung.Checked = this.Vorlage.Wartung;
			this.tbEmissionsfaktor.Value = this.Vorlage.Emissionsfaktor;

			this.tbWohneinheiten.Value = this.Vorlage.Wohneinheiten;

			Calculate();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerLoad()
		{
			this.SetTooltip();
			this.picBox1.Image = (Image)Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			
			// EventHandler
			this.chkWartung.CheckedChanged += new EventHandler(chkWartung_CheckedChanged);
			this.tbEmissionsfaktor.TextChanged += new EventHandler(tbEmissionsfaktor_TextChanged);
			this.tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
			this.tbWohneinheiten.TextChanged += new EventHandler(tbWohneinheiten_TextChanged);

			return true;
		}

		private void SetTooltip()
		{
			this.tt.SetToolTip(this.chkWartung, "Wartung durchgeführt");
			this.tt.SetToolTip(this.tbEmissionsfaktor, "Emissionsfaktor der Biomasseanlage");
			this.tt.SetToolTip(this.tbKosten, "Höhe der Kosten für die Biomasseanlage");
			this.tt.SetToolTip(this.tbSumme, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");
			this.tt.SetToolTip(this.tbWohneinheiten, "Anzahl der Wohneinheiten");
		}

		#endregion

		#region Checkbox
		private void chkWartung_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Wartung = this.chkWartung.Checked;
			this.Calculate();
		}
		#endregion

		#region Numeric
		private void tbEmissionsfaktor_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Emissionsfaktor = this.tbEmissionsfaktor.Value;
			this.Calculate();
		}

		private void tbKosten_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Kosten = this.tbKosten.Value;
			this.Calculate();
		}

		private void tbWohneinheiten_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Wohneinheiten = (int)this.tbWohneinheiten.Value;
			this.Calculate();
		}
		#endregion
	}
}
