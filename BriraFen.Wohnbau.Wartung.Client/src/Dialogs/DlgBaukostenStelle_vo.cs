/*
 * Builds a fixed-size dialog for a cost centre. It has a name text box above a group of three
 * percentage fields for the total, material and labour shares, a 64-pixel picture box, and OK and
 * cancel buttons. InitializeComponent creates and places all controls in the constructor, and
 * Dispose frees them before calling the base class.
 */
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgBaukostenStelle_vo.
	/// </summary>
	public class DlgBaukostenStelle_vo : DlgBaseClass
	{
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.Label lbMa;
		protected System.Windows.Forms.Label lbLa;
		protected System.Windows.Forms.Label lbGa;
		private System.Windows.Forms.GroupBox groupBox1;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Button pbAbbrechen;
		/// <summary>
		/// The share fields reject negatives and show one decimal with a comma separator. They take
		/// at most five characters, which is just enough for 100,0.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGa;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMa;
		/// <summary>
		/// Read-only, so users type only the total and material shares. Its Value array holds 1000
		/// with scale 1, which is 100.0 and matches its text 100,0; the other two fields start at
		/// 0.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLa;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.PictureBox ico;
		private System.Windows.Forms.Label lbPro;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label lbMax;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgBaukostenStelle_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			// Basisklasse aufrufen
			base.Dispose(disposing);	// dies muss der letzte Befehl in Dispose-Methode sein!
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.lbMa = new System.Windows.Forms.Label();
			this.lbLa = new System.Windows.Forms.Label();
			this.lbGa = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbMax = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbPro = new System.Windows.Forms.Label();
			this.tbLa = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbMa = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbGa = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.ico = new System.Windows.Forms.PictureBox();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.pbOk = new System.Windows.Forms.Button();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 6);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(76, 23);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMa
			// 
			this.lbMa.Location = new System.Drawing.Point(102, 52);
			this.lbMa.Name = "lbMa";
			this.lbMa.Size = new System.Drawing.Size(76, 23);
			this.lbMa.TabIndex = 4;
			this.lbMa.Text = "Materialanteil";
			this.lbMa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLa
			// 
			this.lbLa.Location = new System.Drawing.Point(102, 80);
			this.lbLa.Name = "lbLa";
			this.lbLa.Size = new System.Drawing.Size(76, 23);
			this.lbLa.TabIndex = 7;
			this.lbLa.Text = "Lohnanteil";
			this.lbLa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGa
			// 
			this.lbGa.Location = new System.Drawing.Point(102, 24);
			this.lbGa.Name = "lbGa";
			this.lbGa.Size = new System.Drawing.Size(76, 23);
			this.lbGa.TabIndex = 0;
			this.lbGa.Text = "Gesamtanteil";
			this.lbGa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbMax);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lbPro);
			this.groupBox1.Controls.Add(this.tbLa);
			this.groupBox1.Controls.Add(this.tbMa);
			this.groupBox1.Controls.Add(this.tbGa);
			this.groupBox1.Controls.Add(this.lbLa);
			this.groupBox1.Controls.Add(this.lbGa);
			this.groupBox1.Controls.Add(this.lbMa);
			this.groupBox1.Controls.Add(this.ico);
			this.groupBox1.Location = new System.Drawing.Point(6, 38);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(334, 110);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kostenanteile";
			// 
			// lbMax
			// 
			this.lbMax.Location = new System.Drawing.Point(250, 24);
			this.lbMax.Name = "lbMax";
			this.lbMax.Size = new System.Drawing.Size(80, 23);
			this.lbMax.TabIndex = 3;
			this.lbMax.Text = "(max. 100)";
			this.lbMax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(228, 80);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 23);
			this.label2.TabIndex = 9;
			this.label2.Text = "%";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(228, 52);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 23);
			this.label1.TabIndex = 6;
			this.label1.Text = "%";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPro
			// 
			this.lbPro.Location = new System.Drawing.Point(228, 24);
			this.lbPro.Name = "lbPro";
			this.lbPro.Size = new System.Drawing.Size(16, 23);
			this.lbPro.TabIndex = 2;
			this.lbPro.Text = "%";
			this.lbPro.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLa
			// 
			this.tbLa.AllowNegativNumbers = false;
			this.tbLa.CurrencyDecimalDigits = 1;
			this.tbLa.CurrencyDecimalSeparator = ",";
			this.tbLa.CurrencyGroupSeparator = ".";
			this.tbLa.CurrencyGroupSizes = new System.Int32[] {
																  3};
			this.tbLa.ForeColor = System.Drawing.Color.Black;
			this.tbLa.Location = new System.Drawing.Point(182, 82);
			this.tbLa.MaxLength = 5;
			this.tbLa.Name = "tbLa";
			this.tbLa.NegativeColor = System.Drawing.Color.Red;
			this.tbLa.NumberDigits = 9;
			this.tbLa.PositiveColor = System.Drawing.Color.Black;
			this.tbLa.ReadOnly = true;
			this.tbLa.Size = new System.Drawing.Size(40, 20);
			this.tbLa.TabIndex = 8;
			this.tbLa.Text = "100,0";
			this.tbLa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLa.Value = new System.Decimal(new System.Int32[] {
																		1000,
																		0,
																		0,
																		65536});
			// 
			// tbMa
			// 
			this.tbMa.AllowNegativNumbers = false;
			this.tbMa.CurrencyDecimalDigits = 1;
			this.tbMa.CurrencyDecimalSeparator = ",";
			this.tbMa.CurrencyGroupSeparator = ".";
			this.tbMa.CurrencyGroupSizes = new System.Int32[] {
																  3};
			this.tbMa.ForeColor = System.Drawing.Color.Black;
			this.tbMa.Location = new System.Drawing.Point(182, 54);
			this.tbMa.MaxLength = 5;
			this.tbMa.Name = "tbMa";
			this.tbMa.NegativeColor = System.Drawing.Color.Red;
			this.tbMa.NumberDigits = 9;
			this.tbMa.PositiveColor = System.Drawing.Color.Black;
			this.tbMa.Size = new System.Drawing.Size(40, 20);
			this.tbMa.TabIndex = 5;
			this.tbMa.Text = "0,0";
			this.tbMa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMa.Value = new System.Decimal(new System.Int32[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// tbGa
			// 
			this.tbGa.AllowNegativNumbers = false;
			this.tbGa.CurrencyDecimalDigits = 1;
			this.tbGa.CurrencyDecimalSeparator = ",";
			this.tbGa.CurrencyGroupSeparator = ".";
			this.tbGa.CurrencyGroupSizes = new System.Int32[] {
																  3};
			this.tbGa.ForeColor = System.Drawing.Color.Black;
			this.tbGa.Location = new System.Drawing.Point(182, 26);
			this.tbGa.MaxLength = 5;
			this.tbGa.Name = "tbGa";
			this.tbGa.NegativeColor = System.Drawing.Color.Red;
			this.tbGa.NumberDigits = 9;
			this.tbGa.PositiveColor = System.Drawing.Color.Black;
			this.tbGa.Size = new System.Drawing.Size(40, 20);
			this.tbGa.TabIndex = 1;
			this.tbGa.Text = "0,0";
			this.tbGa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGa.Value = new System.Decimal(new System.Int32[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// ico
			// 
			this.ico.Location = new System.Drawing.Point(20, 24);
			this.ico.Name = "ico";
			this.ico.Size = new System.Drawing.Size(64, 64);
			this.ico.TabIndex = 9;
			this.ico.TabStop = false;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(88, 8);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(252, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(184, 154);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 3;
			this.pbOk.Text = "&OK";
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(266, 154);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 4;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// DlgBaukostenStelle_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(346, 183);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.tbBezeichnung);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.lbBezeichnung);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBaukostenStelle_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kostenstellen";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
