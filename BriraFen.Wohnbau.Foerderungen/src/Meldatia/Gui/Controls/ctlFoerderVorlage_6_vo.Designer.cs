using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls {

	public class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass {

		private GroupBox gb;
		protected XLabel lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected CheckBox chkDenkmalschutz;
		protected XLabel lbSanierungskosten;
		protected XLabel lbMaxSanierungskosten;
		protected XNumericTextBox tbOeko;
		protected XLabel lbOeko;
		protected XButton pbOeko;
		protected PictureBox picBox;
		protected XNumericTextBox tbSanierungskosten;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_6_vo() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.pbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.pbOeko);
			this.gb.Controls.Add(this.tbOeko);
			this.gb.Controls.Add(this.lbOeko);
			this.gb.Controls.Add(this.lbMaxSanierungskosten);
			this.gb.Controls.Add(this.tbSanierungskosten);
			this.gb.Controls.Add(this.lbSanierungskosten);
			this.gb.Controls.Add(this.chkDenkmalschutz);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point( 4, 4 );
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(326, 140);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(256, 66);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// pbOeko
			// 
			this.pbOeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOeko.Location = new System.Drawing.Point(224, 66);
			this.pbOeko.Name = "pbOeko";
			this.pbOeko.Size = new System.Drawing.Size(18, 20);
			this.pbOeko.TabIndex = 10;
			this.pbOeko.Text = "<";
			// 
			// tbOeko
			// 
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
        3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(122, 64);
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.ReadOnly = true;
			this.tbOeko.TabIndex = 9;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(6, 60);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(114, 23);
			this.lbOeko.TabIndex = 8;
			this.lbOeko.Text = "Öko-Zuschlag";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxSanierungskosten
			// 
			this.lbMaxSanierungskosten.Location = new System.Drawing.Point(226, 40);
			this.lbMaxSanierungskosten.Name = "lbMaxSanierungskosten";
			this.lbMaxSanierungskosten.Size = new System.Drawing.Size(96, 23);
			this.lbMaxSanierungskosten.TabIndex = 7;
			this.lbMaxSanierungskosten.Text = "max 10.000,00";
			this.lbMaxSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(122, 40);
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.TabIndex = 6;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(6, 36);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(114, 23);
			this.lbSanierungskosten.TabIndex = 5;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkDenkmalschutz
			// 
			this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 12);
			this.chkDenkmalschutz.Name = "chkDenkmalschutz";
			this.chkDenkmalschutz.Size = new System.Drawing.Size(122, 24);
			this.chkDenkmalschutz.TabIndex = 4;
			this.chkDenkmalschutz.Text = "Denkmalschutz";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(122, 112);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 3;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 108);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(106, 23);
			this.lbRate.TabIndex = 2;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(122, 88);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 84);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_6_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(334, 146);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
