namespace BriraFen.Wohnbau.Client.Controls {
	partial class ctlBauspardarlehenABV {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected System.Windows.Forms.Button pb_zufinanzieren;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnfangsrate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnfangsrate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.LinkLabel lbBerechnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		public System.Windows.Forms.Label lbInfo;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if( disposing && ( components != null ) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.pb_zufinanzieren = new System.Windows.Forms.Button();
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBerechnung = new System.Windows.Forms.LinkLabel();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbInfo = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb_zufinanzieren
			// 
			this.pb_zufinanzieren.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_zufinanzieren.Location = new System.Drawing.Point(206, 59);
			this.pb_zufinanzieren.Name = "pb_zufinanzieren";
			this.pb_zufinanzieren.Size = new System.Drawing.Size(18, 20);
			this.pb_zufinanzieren.TabIndex = 7;
			this.pb_zufinanzieren.Text = "<";
			this.pb_zufinanzieren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbBerechnung);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Controls.Add(this.lbMonate);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.lbAnfangsrate);
			this.gb.Controls.Add(this.pb_zufinanzieren);
			this.gb.Controls.Add(this.tbAnfangsrate);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Location = new System.Drawing.Point( 2, 2 );
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size( 347, 110 );
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(106, 36);
			this.tbLaufzeit.MaxLength = 11;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(39, 20);
			this.tbLaufzeit.TabIndex = 3;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbBerechnung
			// 
			this.lbBerechnung.AutoSize = true;
			this.lbBerechnung.Location = new System.Drawing.Point(244, 88);
			this.lbBerechnung.Name = "lbBerechnung";
			this.lbBerechnung.Size = new System.Drawing.Size(93, 13);
			this.lbBerechnung.TabIndex = 10;
			this.lbBerechnung.TabStop = true;
			this.lbBerechnung.Text = "ABV Tarif laden ...";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 12);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(98, 20);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMonate
			// 
			this.lbMonate.Location = new System.Drawing.Point(151, 35);
			this.lbMonate.Name = "lbMonate";
			this.lbMonate.Size = new System.Drawing.Size(61, 20);
			this.lbMonate.TabIndex = 4;
			this.lbMonate.Text = "Monate";
			this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 58);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(98, 20);
			this.lbDarlehen.TabIndex = 5;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(106, 59);
			this.tbDarlehen.MaxLength = 11;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(94, 20);
			this.tbDarlehen.TabIndex = 6;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 37);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(98, 20);
			this.lbLaufzeit.TabIndex = 2;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAnfangsrate
			// 
			this.lbAnfangsrate.Location = new System.Drawing.Point(6, 81);
			this.lbAnfangsrate.Name = "lbAnfangsrate";
			this.lbAnfangsrate.Size = new System.Drawing.Size(98, 20);
			this.lbAnfangsrate.TabIndex = 8;
			this.lbAnfangsrate.Text = "Anfangsrate";
			this.lbAnfangsrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnfangsrate
			// 
			this.tbAnfangsrate.AllowNegativNumbers = false;
			this.tbAnfangsrate.CurrencyDecimalDigits = 2;
			this.tbAnfangsrate.CurrencyDecimalSeparator = ",";
			this.tbAnfangsrate.CurrencyGroupSeparator = ".";
			this.tbAnfangsrate.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnfangsrate.ForeColor = System.Drawing.Color.Black;
			this.tbAnfangsrate.Location = new System.Drawing.Point(106, 81);
			this.tbAnfangsrate.MaxLength = 11;
			this.tbAnfangsrate.Name = "tbAnfangsrate";
			this.tbAnfangsrate.NegativeColor = System.Drawing.Color.Red;
			this.tbAnfangsrate.NumberDigits = 9;
			this.tbAnfangsrate.PositiveColor = System.Drawing.Color.Black;
			this.tbAnfangsrate.ReadOnly = true;
			this.tbAnfangsrate.Size = new System.Drawing.Size(94, 20);
			this.tbAnfangsrate.TabIndex = 9;
			this.tbAnfangsrate.TabStop = false;
			this.tbAnfangsrate.Text = "0,00";
			this.tbAnfangsrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnfangsrate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.tbBezeichnung.Location = new System.Drawing.Point(106, 12);
			this.tbBezeichnung.MaxLength = 40;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(231, 20);
			this.tbBezeichnung.TabIndex = 1;
			// 
			// lbInfo
			// 
			this.lbInfo.AutoSize = true;
			this.lbInfo.ForeColor = System.Drawing.Color.Green;
			this.lbInfo.Location = new System.Drawing.Point( 8, 115 );
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size( 0, 13 );
			this.lbInfo.TabIndex = 0;
			// 
			// ctlBauspardarlehenABV
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lbInfo);
			this.Controls.Add(this.gb);
			this.Name = "ctlBauspardarlehenABV";
			this.Size = new System.Drawing.Size(352, 145);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
