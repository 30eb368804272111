using System;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for WartungFoerderStichtag_1_VO.
	/// </summary>
	public class WartungFoerderStichtag_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		private System.ComponentModel.Container components = null;

		public WartungFoerderStichtag_1_vo()
		{
			InitializeComponent();
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatzSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzentHausstand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatzHausstand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatzJungfamilie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbProzentEigenheimErweiterung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEigenheimErweiterung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEigenheimErweiterung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
            this.gb.Controls.Add(this.lbProzentEigenheimErweiterung);
            this.gb.Controls.Add(this.tbEigenheimErweiterung);
            this.gb.Controls.Add(this.lbEigenheimErweiterung);
            this.gb.Controls.Add(this.lbSanierung);
			this.gb.Controls.Add(this.tbSanierung);
			this.gb.Controls.Add(this.lbZinssatzSanierung);
			this.gb.Controls.Add(this.lbProzentHausstand);
			this.gb.Controls.Add(this.tbZinssatzHausstand);
			this.gb.Controls.Add(this.lbZinssatzJungfamilie);
			this.gb.Controls.Add(this.lbProzent);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
            
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(326, 122);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			this.gb.Text = "Optionen";
			// 
			// lbSanierung
			// 
			this.lbSanierung.Location = new System.Drawing.Point(236, 90);
			this.lbSanierung.Name = "lbSanierung";
			this.lbSanierung.Size = new System.Drawing.Size(19, 23);
			this.lbSanierung.TabIndex = 8;
			this.lbSanierung.Text = "%";
			this.lbSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierung
			// 
			this.tbSanierung.CurrencyDecimalDigits = 3;
			this.tbSanierung.CurrencyDecimalSeparator = ",";
			this.tbSanierung.CurrencyGroupSeparator = ".";
			this.tbSanierung.CurrencyGroupSizes = new int[] {
																3};
			this.tbSanierung.ForeColor = System.Drawing.Color.Black;
			this.tbSanierung.Location = new System.Drawing.Point(176, 90);
			this.tbSanierung.Name = "tbSanierung";
			this.tbSanierung.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierung.NumberDigits = 9;
			this.tbSanierung.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierung.Size = new System.Drawing.Size(54, 20);
			this.tbSanierung.TabIndex = 7;
			this.tbSanierung.Text = "0,000";
			this.tbSanierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierung.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbZinssatzSanierung
			// 
			this.lbZinssatzSanierung.Location = new System.Drawing.Point(4, 90);
			this.lbZinssatzSanierung.Name = "lbZinssatzSanierung";
			this.lbZinssatzSanierung.Size = new System.Drawing.Size(158, 23);
			this.lbZinssatzSanierung.TabIndex = 6;
			this.lbZinssatzSanierung.Text = "Zinssatz Sanierung";
			this.lbZinssatzSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzentHausstand
            // 
            this.lbProzentHausstand.Location = new System.Drawing.Point(236, 66);
            this.lbProzentHausstand.Name = "lbProzentHausstand";
            this.lbProzentHausstand.Size = new System.Drawing.Size(19, 23);
            this.lbProzentHausstand.TabIndex = 5;
            this.lbProzentHausstand.Text = "%";
            this.lbProzentHausstand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatzHausstand
            // 
            this.tbZinssatzHausstand.CurrencyDecimalDigits = 3;
            this.tbZinssatzHausstand.CurrencyDecimalSeparator = ",";
            this.tbZinssatzHausstand.CurrencyGroupSeparator = ".";
            this.tbZinssatzHausstand.CurrencyGroupSizes = new int[] {
                                                                        3};
            this.tbZinssatzHausstand.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatzHausstand.Location = new System.Drawing.Point(176, 66);
            this.tbZinssatzHausstand.Name = "tbZinssatzHausstand";
            this.tbZinssatzHausstand.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatzHausstand.NumberDigits = 9;
            this.tbZinssatzHausstand.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatzHausstand.Size = new System.Drawing.Size(54, 20);
            this.tbZinssatzHausstand.TabIndex = 4;
            this.tbZinssatzHausstand.Text = "0,000";
            this.tbZinssatzHausstand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatzHausstand.Value = new System.Decimal(new int[] {
                                                                              0,
                                                                              0,
                                                                              0,
                                                                              0});
            // 
            // lbZinssatzJungfamilie
            // 
            this.lbZinssatzJungfamilie.Location = new System.Drawing.Point(4, 66);
            this.lbZinssatzJungfamilie.Name = "lbZinssatzJungfamilie";
            this.lbZinssatzJungfamilie.Size = new System.Drawing.Size(158, 23);
            this.lbZinssatzJungfamilie.TabIndex = 3;
            this.lbZinssatzJungfamilie.Text = "Zinssatz Hausstandsgründung";
            this.lbZinssatzJungfamilie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(236, 18);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(19, 23);
            this.lbProzent.TabIndex = 2;
            this.lbProzent.Text = "%";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
                                                               3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(176, 20);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(54, 20);
            this.tbZinssatz.TabIndex = 1;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new System.Decimal(new int[] {
                                                                     0,
                                                                     0,
                                                                     0,
                                                                     0});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 18);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(158, 23);
            this.lbZinssatz.TabIndex = 0;
            this.lbZinssatz.Text = "Zinssatz Errichtung Eigenheim";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzentEigenheimErweiterung
            // 
            this.lbProzentEigenheimErweiterung.Location = new System.Drawing.Point(236, 42);
            this.lbProzentEigenheimErweiterung.Name = "lbProzentEigenheimErweiterung";
            this.lbProzentEigenheimErweiterung.Size = new System.Drawing.Size(19, 23);
            this.lbProzentEigenheimErweiterung.TabIndex = 11;
            this.lbProzentEigenheimErweiterung.Text = "%";
            this.lbProzentEigenheimErweiterung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEigenheimErweiterung
            // 
            this.tbEigenheimErweiterung.CurrencyDecimalDigits = 3;
            this.tbEigenheimErweiterung.CurrencyDecimalSeparator = ",";
            this.tbEigenheimErweiterung.CurrencyGroupSeparator = ".";
            this.tbEigenheimErweiterung.CurrencyGroupSizes = new int[] {
                                                                           3};
            this.tbEigenheimErweiterung.ForeColor = System.Drawing.Color.Black;
            this.tbEigenheimErweiterung.Location = new System.Drawing.Point(176, 44);
            this.tbEigenheimErweiterung.Name = "tbEigenheimErweiterung";
            this.tbEigenheimErweiterung.NegativeColor = System.Drawing.Color.Red;
            this.tbEigenheimErweiterung.NumberDigits = 9;
            this.tbEigenheimErweiterung.PositiveColor = System.Drawing.Color.Black;
            this.tbEigenheimErweiterung.Size = new System.Drawing.Size(54, 20);
            this.tbEigenheimErweiterung.TabIndex = 10;
            this.tbEigenheimErweiterung.Text = "0,000";
            this.tbEigenheimErweiterung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEigenheimErweiterung.Value = new System.Decimal(new int[] {
                                                                                 0,
                                                                                 0,
                                                                                 0,
                                                                                 0});
            // 
            // lbEigenheimErweiterung
            // 
            this.lbEigenheimErweiterung.Location = new System.Drawing.Point(4, 42);
            this.lbEigenheimErweiterung.Name = "lbEigenheimErweiterung";
            this.lbEigenheimErweiterung.Size = new System.Drawing.Size(168, 23);
            this.lbEigenheimErweiterung.TabIndex = 9;
            this.lbEigenheimErweiterung.Text = "Zinssatz Erweiterung Eigenheim";
            this.lbEigenheimErweiterung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
			// WartungFoerderStichtag_1_vo
			// 
			this.Controls.Add(this.gb);
            
			this.Name = "WartungFoerderStichtag_1_vo";
			this.Size = new System.Drawing.Size(334, 128);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzentHausstand;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatzHausstand;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatzJungfamilie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatzSanierung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzentEigenheimErweiterung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEigenheimErweiterung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEigenheimErweiterung;	
	}
}
