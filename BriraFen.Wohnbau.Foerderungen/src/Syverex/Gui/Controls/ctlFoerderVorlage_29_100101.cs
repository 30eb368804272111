/*
 * Binds the panel's inputs to a FoerderVorlage_29 model and shows the grant amounts it calculates.
 * OnViewerLoad hooks the change handlers, and OnViewerActivate copies the model's values into the
 * controls. Each handler writes its input into the model, refreshes the biomass or solar subtotal
 * box, and then calls Calculate for the total. The model is the only shared state, so
 * FoerderVorlage must hold a FoerderVorlage_29 before the load or activate calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls {
	/// <summary>
	/// Summary description for ctlFoerderVorlage_29_100101.
	/// </summary>
	public class ctlFoerderVorlage_29_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer {
		/// <summary>
		/// Stored untyped for the viewer interface. All reads go through Vorlage.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected XNumericTextBox tbSummeBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSumme;
		protected System.Windows.Forms.GroupBox gpBiomasse;
		private System.Windows.Forms.GroupBox gbSolar;
		protected XNumericTextBox tbSummeSolar;
		protected XNumericTextBox tbSumme;
		protected System.Windows.Forms.CheckBox chkWartung;
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		protected System.Windows.Forms.PictureBox picBox1;
		protected System.Windows.Forms.CheckBox chkSolar5;
		protected System.Windows.Forms.CheckBox chkSolar2;
		protected XNumericTextBox tbEmissionsfaktor;
		protected XLabel lbEmissionsfaktor;
		protected XNumericTextBox tbKosten;
		protected XLabel lbKosten;
	
		public ctlFoerderVorlage_29_100101() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public IViewer Context { get { return this; } }

		public object FoerderVorlage {
			get { 
				return this.foerderVorlage; 
			}
			set { 
				this.foerderVorlage = value; 
			}
		}

		/// <summary>
		/// The as cast yields null for any other type, so every member that uses Vorlage would then
		/// throw a NullReferenceException.
		/// </summary>
		private FoerderVorlage_29 Vorlage { get { return FoerderVorlage as FoerderVorlage_29; } }

		/// <summary>
		/// The total comes from the model, not from adding the two subtotal boxes, so it reflects
		/// whatever input the calling handler has just stored.
		/// </summary>
		private void Calculate() {
			tbSumme.Value = Vorlage.GetFoerdersumme();
		}

		/// <summary>
		/// If OnViewerLoad has already run, these assignments can raise the handlers, which write
		/// the same values back into the model. Setting a checkbox to its current state raises
		/// nothing, so the closing Calculate makes sure the total is shown.
		/// </summary>
		public bool OnViewerActivate() {
			tbKosten.Value = Vorlage.Kosten;
			chkWartung.Checked = Vorlage.Wartung;
			tbEmissionsfaktor.Value = Vorlage.Emissionsfaktor;
			chkSolar2.Checked = Vorlage.Solar2;
			chkSolar5.Checked = Vorlage.Solar5;
			Calculate();
			return true;
		}

		public bool OnViewerDeactivate() {
			return true;
		}

		/// <summary>
		/// The handlers are hooked here and not in InitializeComponent, so the designer's default
		/// values are never written into the model.
		/// </summary>
		public bool OnViewerLoad() {
			SetTooltip() ;
			picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			chkSolar2.CheckedChanged += new System.EventHandler(this.chkSolar2_CheckedChanged);
			chkSolar5.CheckedChanged += new System.EventHandler(this.chkSolar5_CheckedChanged);
			chkWartung.CheckedChanged += new System.EventHandler(this.chkWartung_CheckedChanged);
			tbEmissionsfaktor.TextChanged += new System.EventHandler(this.tbEmissionsfaktor_TextChanged);
			tbKosten.TextChanged += new System.EventHandler(this.tbKosten_TextChanged);			
			return true;
		}

		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.chkWartung = new System.Windows.Forms.CheckBox();
			this.gpBiomasse = new System.Windows.Forms.GroupBox();
			this.tbSummeBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbSolar = new System.Windows.Forms.GroupBox();
			this.chkSolar5 = new System.Windows.Forms.CheckBox();
			this.tbSummeSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSolar2 = new System.Windows.Forms.CheckBox();
			this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEmissionsfaktor = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEmissionsfaktor = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			this.gpBiomasse.SuspendLayout();
			this.gbSolar.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(298, 21);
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
			this.gpBiomasse.Controls.Add(this.tbEmissionsfaktor);
			this.gpBiomasse.Controls.Add(this.lbEmissionsfaktor);
			this.gpBiomasse.Controls.Add(this.tbKosten);
			this.gpBiomasse.Controls.Add(this.tbSummeBiomasse);
			this.gpBiomasse.Controls.Add(this.lbKosten);
			this.gpBiomasse.Controls.Add(this.chkWartung);
			this.gpBiomasse.Controls.Add(this.picBox1);
			this.gpBiomasse.Location = new System.Drawing.Point(3, 3);
			this.gpBiomasse.Name = "gpBiomasse";
			this.gpBiomasse.Size = new System.Drawing.Size(396, 130);
			this.gpBiomasse.TabIndex = 0;
			this.gpBiomasse.TabStop = false;
			this.gpBiomasse.Text = "Biomasse";
			// 
			// tbSummeBiomasse
			// 
			this.tbSummeBiomasse.AllowNegativNumbers = false;
			this.tbSummeBiomasse.CurrencyDecimalDigits = 2;
			this.tbSummeBiomasse.CurrencyDecimalSeparator = ",";
			this.tbSummeBiomasse.CurrencyGroupSeparator = ".";
			this.tbSummeBiomasse.CurrencyGroupSizes = new int[] {
				3};
			this.tbSummeBiomasse.ForeColor = System.Drawing.Color.Black;
			this.tbSummeBiomasse.Location = new System.Drawing.Point(283, 100);
			this.tbSummeBiomasse.Name = "tbSummeBiomasse";
			this.tbSummeBiomasse.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeBiomasse.NumberDigits = 9;
			this.tbSummeBiomasse.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeBiomasse.ReadOnly = true;
			this.tbSummeBiomasse.Size = new System.Drawing.Size(100, 20);
			this.tbSummeBiomasse.TabIndex = 6;
			this.tbSummeBiomasse.TabStop = false;
			this.tbSummeBiomasse.Text = "0,00";
			this.tbSummeBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeBiomasse.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   131072});
			// 
			// gbSolar
			// 
			this.gbSolar.Controls.Add(this.chkSolar5);
			this.gbSolar.Controls.Add(this.tbSummeSolar);
			this.gbSolar.Controls.Add(this.chkSolar2);
			this.gbSolar.Location = new System.Drawing.Point(3, 139);
			this.gbSolar.Name = "gbSolar";
			this.gbSolar.Size = new System.Drawing.Size(396, 82);
			this.gbSolar.TabIndex = 7;
			this.gbSolar.TabStop = false;
			this.gbSolar.Text = "Unterstützung durch Solar";
			// 
			// chkSolar5
			// 
			this.chkSolar5.Location = new System.Drawing.Point(6, 49);
			this.chkSolar5.Name = "chkSolar5";
			this.chkSolar5.Size = new System.Drawing.Size(208, 24);
			this.chkSolar5.TabIndex = 9;
			this.chkSolar5.Text = "Solaranlage Kollektorfläche >= 5 m²";
			// 
			// tbSummeSolar
			// 
			this.tbSummeSolar.AllowNegativNumbers = false;
			this.tbSummeSolar.CurrencyDecimalDigits = 2;
			this.tbSummeSolar.CurrencyDecimalSeparator = ",";
			this.tbSummeSolar.CurrencyGroupSeparator = ".";
			this.tbSummeSolar.CurrencyGroupSizes = new int[] {
				3};
			this.tbSummeSolar.ForeColor = System.Drawing.Color.Black;
			this.tbSummeSolar.Location = new System.Drawing.Point(283, 51);
			this.tbSummeSolar.Name = "tbSummeSolar";
			this.tbSummeSolar.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeSolar.NumberDigits = 9;
			this.tbSummeSolar.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeSolar.ReadOnly = true;
			this.tbSummeSolar.Size = new System.Drawing.Size(100, 20);
			this.tbSummeSolar.TabIndex = 10;
			this.tbSummeSolar.TabStop = false;
			this.tbSummeSolar.Text = "0,00";
			this.tbSummeSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeSolar.Value = new decimal(new int[] {
																0,
																0,
																0,
																131072});
			// 
			// chkSolar2
			// 
			this.chkSolar2.Location = new System.Drawing.Point(6, 19);
			this.chkSolar2.Name = "chkSolar2";
			this.chkSolar2.Size = new System.Drawing.Size(208, 24);
			this.chkSolar2.TabIndex = 8;
			this.chkSolar2.Text = "Solaranlage Kollektorfläche >= 2 m²";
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
			this.tbSumme.Location = new System.Drawing.Point(286, 228);
			this.tbSumme.Name = "tbSumme";
			this.tbSumme.NegativeColor = System.Drawing.Color.Red;
			this.tbSumme.NumberDigits = 9;
			this.tbSumme.PositiveColor = System.Drawing.Color.Black;
			this.tbSumme.ReadOnly = true;
			this.tbSumme.Size = new System.Drawing.Size(100, 20);
			this.tbSumme.TabIndex = 12;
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
			this.lbSumme.Location = new System.Drawing.Point(6, 226);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(139, 23);
			this.lbSumme.TabIndex = 11;
			this.lbSumme.Text = "Summe Ökoförderung: ";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKosten
			// 
			this.tbKosten.CurrencyDecimalDigits = 2;
			this.tbKosten.CurrencyDecimalSeparator = ",";
			this.tbKosten.CurrencyGroupSeparator = ".";
			this.tbKosten.CurrencyGroupSizes = new int[] {
				3};
			this.tbKosten.ForeColor = System.Drawing.Color.Black;
			this.tbKosten.Location = new System.Drawing.Point(118, 21);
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
			// tbEmissionsfaktor
			// 
			this.tbEmissionsfaktor.CurrencyDecimalDigits = 2;
			this.tbEmissionsfaktor.CurrencyDecimalSeparator = ",";
			this.tbEmissionsfaktor.CurrencyGroupSeparator = ".";
			this.tbEmissionsfaktor.CurrencyGroupSizes = new int[] {
				3};
			this.tbEmissionsfaktor.ForeColor = System.Drawing.Color.Black;
			this.tbEmissionsfaktor.Location = new System.Drawing.Point(120, 74);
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
			// ctlFoerderVorlage_29_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbSumme);
			this.Controls.Add(this.gbSolar);
			this.Controls.Add(this.lbSumme);
			this.Controls.Add(this.gpBiomasse);
			this.Name = "ctlFoerderVorlage_29_100101";
			this.Size = new System.Drawing.Size(406, 256);
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			this.gpBiomasse.ResumeLayout(false);
			this.gpBiomasse.PerformLayout();
			this.gbSolar.ResumeLayout(false);
			this.gbSolar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Checking one solar box clears the other. Example: Solar5 is checked and the user checks
		/// Solar2. Then Solar2 becomes true, and clearing chkSolar5 runs its handler first, which
		/// sets Solar5 false and shows Solar5Foerderung. Control then returns here and overwrites
		/// the box with Solar2Foerderung.
		/// </summary>
		private void chkSolar2_CheckedChanged(object sender, System.EventArgs e) {
			Vorlage.Solar2 = chkSolar2.Checked;
			if(Vorlage.Solar2)
				chkSolar5.Checked = false;
			tbSummeSolar.Value = Vorlage.Solar2Foerderung;
			Calculate();
		}

		/// <summary>
		/// Unchecking either box still writes that box's Foerderung value into tbSummeSolar.
		/// </summary>
		private void chkSolar5_CheckedChanged(object sender, System.EventArgs e) {
			Vorlage.Solar5 = chkSolar5.Checked;
			if (Vorlage.Solar5)
				chkSolar2.Checked = false;
			tbSummeSolar.Value = Vorlage.Solar5Foerderung;
			Calculate();			
		}

		/// <summary>
		/// All three biomass handlers follow the same order: store the input, refresh the biomass
		/// subtotal, then recompute the total.
		/// </summary>
		private void chkWartung_CheckedChanged(object sender, System.EventArgs e) {
			Vorlage.Wartung = chkWartung.Checked;
			tbSummeBiomasse.Value = Vorlage.GetSummeBiomasse();
			Calculate();	
		}

		private void tbEmissionsfaktor_TextChanged(object sender, System.EventArgs e) {
			Vorlage.Emissionsfaktor = tbEmissionsfaktor.Value;
			tbSummeBiomasse.Value = Vorlage.GetSummeBiomasse();
			Calculate();	
		}

		/// <summary>
		/// TextChanged fires on every edit, so the model and the totals follow each keystroke.
		/// </summary>
		private void tbKosten_TextChanged(object sender, System.EventArgs e) {
			Vorlage.Kosten = tbKosten.Value;
			tbSummeBiomasse.Value = Vorlage.GetSummeBiomasse();
			Calculate();	
		}

		/// <summary>
		/// Called once from OnViewerLoad.
		/// </summary>
		private void SetTooltip() {
			this.tt.SetToolTip(this.chkSolar2, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 2 m²");
			this.tt.SetToolTip(this.chkSolar5, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 5 m²");
			this.tt.SetToolTip(this.chkWartung, "Wartung durchgeführt");
			this.tt.SetToolTip(this.tbEmissionsfaktor, "Faktor der Emission der Biomasseanlage");
			this.tt.SetToolTip(this.tbKosten, "Höhe der Investition in eine Biomasseanlage");
			this.tt.SetToolTip(this.tbSummeBiomasse, "Höhe des Baukostenzuschusses");
			this.tt.SetToolTip(this.tbSummeSolar, "Höhe des Zuschusses für ein Mini-Blockheizkraftwerk");
			this.tt.SetToolTip(this.tbSumme, "Höhe der Förderung für die Ökoförderung");
		}
	}
}
