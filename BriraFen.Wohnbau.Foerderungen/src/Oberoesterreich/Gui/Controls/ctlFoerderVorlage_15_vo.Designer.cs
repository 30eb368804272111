namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_15_vo : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_15_vo()
		{
			InitializeComponent();
		}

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
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbWarning = new System.Windows.Forms.Label();
			this.pbDarlehen = new System.Windows.Forms.Button();
			this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
			this.chkTiefgarage = new System.Windows.Forms.CheckBox();
			this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
			this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbSockelbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergiezuschlag = new System.Windows.Forms.ComboBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gb.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picBox ) ).BeginInit();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add( this.tbSummeKinderNachZusicherung );
			this.gb.Controls.Add( this.lbKindNachZusicherung );
			this.gb.Controls.Add( this.tbKindNachZusicherung );
			this.gb.Controls.Add( this.lbWarning );
			this.gb.Controls.Add( this.pbDarlehen );
			this.gb.Controls.Add( this.tbGarage );
			this.gb.Controls.Add( this.chkEinzelgarage );
			this.gb.Controls.Add( this.chkTiefgarage );
			this.gb.Controls.Add( this.chkBarrierefrei );
			this.gb.Controls.Add( this.tbbarrierefrei );
			this.gb.Controls.Add( this.tbRate );
			this.gb.Controls.Add( this.tbDarlehen );
			this.gb.Controls.Add( this.tbKinderzuschlag );
			this.gb.Controls.Add( this.tbSockelbetrag );
			this.gb.Controls.Add( this.lbKinderzuschlag );
			this.gb.Controls.Add( this.lbSockelbetrag );
			this.gb.Controls.Add( this.lbRate );
			this.gb.Controls.Add( this.lbDarlehen );
			this.gb.Controls.Add( this.lbEnergie );
			this.gb.Controls.Add( this.cboEnergiezuschlag );
			this.gb.Controls.Add( this.picBox );
			this.gb.Location = new System.Drawing.Point( 6, 4 );
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size( 432, 220 );
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbSummeKinderNachZusicherung
			// 
			this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
			this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
			this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
			this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
			this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
			this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point( 192, 88 );
			this.tbSummeKinderNachZusicherung.MaxLength = 9;
			this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
			this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeKinderNachZusicherung.NumberDigits = 9;
			this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeKinderNachZusicherung.ReadOnly = true;
			this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size( 100, 20 );
			this.tbSummeKinderNachZusicherung.TabIndex = 9;
			this.tbSummeKinderNachZusicherung.TabStop = false;
			this.tbSummeKinderNachZusicherung.Text = "0,00";
			this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeKinderNachZusicherung.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// lbKindNachZusicherung
			// 
			this.lbKindNachZusicherung.Location = new System.Drawing.Point( 34, 88 );
			this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
			this.lbKindNachZusicherung.Size = new System.Drawing.Size( 148, 20 );
			this.lbKindNachZusicherung.TabIndex = 8;
			this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
			this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindNachZusicherung
			// 
			this.tbKindNachZusicherung.AllowNegativNumbers = false;
			this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
			this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
			this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
			this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
			this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
			this.tbKindNachZusicherung.Location = new System.Drawing.Point( 8, 88 );
			this.tbKindNachZusicherung.MaxLength = 2;
			this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
			this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
			this.tbKindNachZusicherung.NumberDigits = 9;
			this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
			this.tbKindNachZusicherung.Size = new System.Drawing.Size( 20, 20 );
			this.tbKindNachZusicherung.TabIndex = 7;
			this.tbKindNachZusicherung.Text = "0";
			this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindNachZusicherung.Value = new decimal( new int[] {
        0,
        0,
        0,
        0} );
			// 
			// lbWarning
			// 
			this.lbWarning.ForeColor = System.Drawing.Color.Red;
			this.lbWarning.Location = new System.Drawing.Point( 304, 16 );
			this.lbWarning.Name = "lbWarning";
			this.lbWarning.Size = new System.Drawing.Size( 124, 46 );
			this.lbWarning.TabIndex = 21;
			this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point( 298, 164 );
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size( 20, 23 );
			this.pbDarlehen.TabIndex = 17;
			this.pbDarlehen.Text = "<";
			// 
			// tbGarage
			// 
			this.tbGarage.CurrencyDecimalDigits = 2;
			this.tbGarage.CurrencyDecimalSeparator = ",";
			this.tbGarage.CurrencyGroupSeparator = ".";
			this.tbGarage.CurrencyGroupSizes = new int[] {
        3};
			this.tbGarage.ForeColor = System.Drawing.Color.Black;
			this.tbGarage.Location = new System.Drawing.Point( 290, 114 );
			this.tbGarage.MaxLength = 9;
			this.tbGarage.Name = "tbGarage";
			this.tbGarage.NegativeColor = System.Drawing.Color.Red;
			this.tbGarage.NumberDigits = 9;
			this.tbGarage.PositiveColor = System.Drawing.Color.Black;
			this.tbGarage.ReadOnly = true;
			this.tbGarage.Size = new System.Drawing.Size( 100, 20 );
			this.tbGarage.TabIndex = 12;
			this.tbGarage.TabStop = false;
			this.tbGarage.Text = "0,00";
			this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGarage.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// chkEinzelgarage
			// 
			this.chkEinzelgarage.Location = new System.Drawing.Point( 122, 112 );
			this.chkEinzelgarage.Name = "chkEinzelgarage";
			this.chkEinzelgarage.Size = new System.Drawing.Size( 104, 24 );
			this.chkEinzelgarage.TabIndex = 11;
			this.chkEinzelgarage.Text = "Einzelgarage";
			// 
			// chkTiefgarage
			// 
			this.chkTiefgarage.Location = new System.Drawing.Point( 8, 110 );
			this.chkTiefgarage.Name = "chkTiefgarage";
			this.chkTiefgarage.Size = new System.Drawing.Size( 102, 24 );
			this.chkTiefgarage.TabIndex = 10;
			this.chkTiefgarage.Text = "Tiefgarage";
			// 
			// chkBarrierefrei
			// 
			this.chkBarrierefrei.Location = new System.Drawing.Point( 8, 140 );
			this.chkBarrierefrei.Name = "chkBarrierefrei";
			this.chkBarrierefrei.Size = new System.Drawing.Size( 140, 24 );
			this.chkBarrierefrei.TabIndex = 13;
			this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
			// 
			// tbbarrierefrei
			// 
			this.tbbarrierefrei.CurrencyDecimalDigits = 2;
			this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
			this.tbbarrierefrei.CurrencyGroupSeparator = ".";
			this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
        3};
			this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.Location = new System.Drawing.Point( 194, 142 );
			this.tbbarrierefrei.MaxLength = 9;
			this.tbbarrierefrei.Name = "tbbarrierefrei";
			this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
			this.tbbarrierefrei.NumberDigits = 9;
			this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
			this.tbbarrierefrei.ReadOnly = true;
			this.tbbarrierefrei.Size = new System.Drawing.Size( 100, 20 );
			this.tbbarrierefrei.TabIndex = 14;
			this.tbbarrierefrei.TabStop = false;
			this.tbbarrierefrei.Text = "0,00";
			this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbbarrierefrei.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point( 194, 188 );
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size( 100, 20 );
			this.tbRate.TabIndex = 19;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point( 194, 164 );
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size( 100, 20 );
			this.tbDarlehen.TabIndex = 16;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// tbKinderzuschlag
			// 
			this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
			this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
			this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
			this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
        3};
			this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.Location = new System.Drawing.Point( 194, 42 );
			this.tbKinderzuschlag.MaxLength = 9;
			this.tbKinderzuschlag.Name = "tbKinderzuschlag";
			this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderzuschlag.NumberDigits = 9;
			this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderzuschlag.ReadOnly = true;
			this.tbKinderzuschlag.Size = new System.Drawing.Size( 100, 20 );
			this.tbKinderzuschlag.TabIndex = 4;
			this.tbKinderzuschlag.TabStop = false;
			this.tbKinderzuschlag.Text = "0,00";
			this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderzuschlag.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// tbSockelbetrag
			// 
			this.tbSockelbetrag.CurrencyDecimalDigits = 2;
			this.tbSockelbetrag.CurrencyDecimalSeparator = ",";
			this.tbSockelbetrag.CurrencyGroupSeparator = ".";
			this.tbSockelbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbSockelbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.Location = new System.Drawing.Point( 194, 20 );
			this.tbSockelbetrag.MaxLength = 9;
			this.tbSockelbetrag.Name = "tbSockelbetrag";
			this.tbSockelbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbSockelbetrag.NumberDigits = 9;
			this.tbSockelbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbSockelbetrag.ReadOnly = true;
			this.tbSockelbetrag.Size = new System.Drawing.Size( 100, 20 );
			this.tbSockelbetrag.TabIndex = 2;
			this.tbSockelbetrag.TabStop = false;
			this.tbSockelbetrag.Text = "0,00";
			this.tbSockelbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSockelbetrag.Value = new decimal( new int[] {
        0,
        0,
        0,
        131072} );
			// 
			// lbKinderzuschlag
			// 
			this.lbKinderzuschlag.Location = new System.Drawing.Point( 8, 42 );
			this.lbKinderzuschlag.Name = "lbKinderzuschlag";
			this.lbKinderzuschlag.Size = new System.Drawing.Size( 88, 20 );
			this.lbKinderzuschlag.TabIndex = 3;
			this.lbKinderzuschlag.Text = "Kinderzuschlag";
			this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSockelbetrag
			// 
			this.lbSockelbetrag.Location = new System.Drawing.Point( 8, 18 );
			this.lbSockelbetrag.Name = "lbSockelbetrag";
			this.lbSockelbetrag.Size = new System.Drawing.Size( 88, 23 );
			this.lbSockelbetrag.TabIndex = 1;
			this.lbSockelbetrag.Text = "Sockelbetrag";
			this.lbSockelbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point( 6, 188 );
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size( 140, 20 );
			this.lbRate.TabIndex = 18;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point( 6, 164 );
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size( 52, 23 );
			this.lbDarlehen.TabIndex = 15;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEnergie
			// 
			this.lbEnergie.Location = new System.Drawing.Point( 8, 62 );
			this.lbEnergie.Name = "lbEnergie";
			this.lbEnergie.Size = new System.Drawing.Size( 90, 23 );
			this.lbEnergie.TabIndex = 5;
			this.lbEnergie.Text = "Energiezuschlag";
			this.lbEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEnergiezuschlag
			// 
			this.cboEnergiezuschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergiezuschlag.Location = new System.Drawing.Point( 192, 64 );
			this.cboEnergiezuschlag.Name = "cboEnergiezuschlag";
			this.cboEnergiezuschlag.Size = new System.Drawing.Size( 202, 21 );
			this.cboEnergiezuschlag.TabIndex = 6;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point( 328, 146 );
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size( 64, 64 );
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// ctlFoerderVorlage_15_vo
			// 
			this.Controls.Add( this.gb );
			this.Name = "ctlFoerderVorlage_15_vo";
			this.Size = new System.Drawing.Size( 448, 232 );
			this.gb.ResumeLayout( false );
			this.gb.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.picBox ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.Label lbWarning;
		protected System.Windows.Forms.Button pbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
		public System.Windows.Forms.CheckBox chkEinzelgarage;
		protected System.Windows.Forms.CheckBox chkTiefgarage;
		protected System.Windows.Forms.CheckBox chkBarrierefrei;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbbarrierefrei;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSockelbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSockelbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergie;
		protected System.Windows.Forms.ComboBox cboEnergiezuschlag;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
	}
}
