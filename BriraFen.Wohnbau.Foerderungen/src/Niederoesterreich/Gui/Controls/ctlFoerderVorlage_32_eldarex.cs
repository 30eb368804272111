/*
 * Binds a subsidy template object to radio buttons and numeric boxes. OnViewerLoad sets tooltips
 * and the image and hooks the change handlers. OnViewerActivate copies the template's stored
 * choices and costs into the controls. Each handler writes the new choice or amount back into the
 * template and calls Calculate to refresh the read-only result boxes. The template is kept untyped
 * in vorlage, read as FoerderVorlage_32 through Vorlage, and must be assigned before any handler
 * runs.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_32_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Eigene Felder
			/// <summary>
			/// Set from outside through FoerderVorlage and null until then; every handler that
			/// reads Vorlage depends on it.
			/// </summary>
			private object vorlage;
			ToolTip tt = new ToolTip();
		#endregion

		#region Kontruktor
			public ctlFoerderVorlage_32_eldarex()
			{
				// Dieser Aufruf ist für den Designer erforderlich.
				InitializeComponent();
			}
		#endregion

		#region IViewerVorlage
			public IViewer Context
			{
				get
				{
					return this;
				}
			}

			/// <summary>
			/// Reading this while nothing is assigned throws with this message, so a missing
			/// template shows up here rather than at a later member access.
			/// </summary>
			public virtual object FoerderVorlage
			{
				get
				{
					if(vorlage == null)
					{
						throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
					}

					return vorlage;
				}
				set
				{
					vorlage = value;
				}
			}

			/// <summary>
			/// Uses as, so a template of another type yields null here and the next member access
			/// on it throws.
			/// </summary>
			protected virtual FoerderVorlage_32 Vorlage
			{
				get
				{
					return FoerderVorlage as FoerderVorlage_32;
				}
			}
		#endregion

		#region Eigene Methoden
			/// <summary>
			/// The subsidy amount is filled first, then exactly one of rate or grant is computed
			/// and the other set to 0; e.g. with FoerderungDarlehen false, tbRate shows 0 and
			/// tbZuschussEinmalig shows GetZuschussEinmalig().
			/// </summary>
			protected void Calculate()
			{
				tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();

				if(Vorlage.FoerderungDarlehen)
				{
					tbRate.Value = Vorlage.GetRate();
					tbZuschussEinmalig.Value = 0;
				}
				else
				{
					tbRate.Value = 0;
					tbZuschussEinmalig.Value = Vorlage.GetZuschussEinmalig();
				}
			}
		#endregion
		
		/// <summary>
		/// Copies stored choices into the radio buttons; if neither area option is stored, cellar
		/// renovation is selected and also written into the template, so the area is never left
		/// unset.
		/// </summary>
		public bool OnViewerActivate()
		{
			rbDarlehen.Checked = Vorlage.Darlehen;

			if(!rbDarlehen.Checked)
			{
				rbZuschuss.Checked = true;
			}


			rbErsatzflaechen.Checked = Vorlage.Ersatzflächen;
			rbKeller.Checked = Vorlage.Keller;

			if(!rbErsatzflaechen.Checked && !rbKeller.Checked)
			{
				rbKeller.Checked = true;
				Vorlage.SanierungKeller = true;
			}


			rbZuschuss.Checked = !Vorlage.Darlehen;

			tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			// Runs after the cost is loaded so the results match the stored values.
			Calculate();

			return true;
		}

		/// <summary>
		/// Validates first so IsValid reflects the current values rather than an earlier check.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Handlers are attached here rather than in the constructor, so the designer default set
		/// in InitializeComponent does not write into the template.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetToolTips();

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
			rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
			rbErsatzflaechen.CheckedChanged += new EventHandler(rbErsatzflaechen_CheckedChanged);
			rbKeller.CheckedChanged += new EventHandler(rbKeller_CheckedChanged);
			rbZuschuss.CheckedChanged += new EventHandler(rbZuschuss_CheckedChanged);
			tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);

			return true;
		}

		private void SetToolTips()
		{
			tt.SetToolTip(rbDarlehen, "Darlehen mit 27,5 Jahren Laufzeit und 1% Verzinsung als Förderungsart");
			tt.SetToolTip(rbErsatzflaechen, "Schaffung von Ersatzflächen");
			tt.SetToolTip(rbKeller, "Keller sanieren");
			tt.SetToolTip(rbZuschuss, "einmaliger, nicht rückzahlbarer Zuschuss als Förderungsart");
			tt.SetToolTip(tbSanierungskosten, "Kosten der Sanierung");
			tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbZuschussEinmalig, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");
		}

		/// <summary>
		/// Sets both loan flags whatever the button's new state, then enables only the group for
		/// the chosen kind of subsidy.
		/// </summary>
		private void rbDarlehen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehen = true;
			Vorlage.FoerderungDarlehen = true;

			gbDarlehen.Enabled = Vorlage.FoerderungDarlehen;
			gbZuschuss.Enabled = !Vorlage.FoerderungDarlehen;

			Calculate();
		}

		/// <summary>
		/// Keeps the two area flag pairs opposite: Ersatzflächen and SanierungErsatzflächen follow
		/// this button, Keller and SanierungKeller take the inverse.
		/// </summary>
		private void rbErsatzflaechen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Ersatzflächen = rbErsatzflaechen.Checked;
			Vorlage.SanierungErsatzflächen = rbErsatzflaechen.Checked;
			Vorlage.Keller = !rbErsatzflaechen.Checked;
			Vorlage.SanierungKeller = !rbErsatzflaechen.Checked;

			Calculate();
		}

		private void rbKeller_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Ersatzflächen = !rbKeller.Checked;
			Vorlage.SanierungErsatzflächen = !rbKeller.Checked;
			Vorlage.SanierungKeller = rbKeller.Checked;
			Vorlage.Keller = rbKeller.Checked;

			Calculate();
		}

		private void rbZuschuss_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehen = false;
			Vorlage.FoerderungDarlehen = false;

			gbDarlehen.Enabled = Vorlage.FoerderungDarlehen;
			gbZuschuss.Enabled = !Vorlage.FoerderungDarlehen;

			Calculate();
		}

		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			// Stores the cost before computing so GetFoerderhoehe and Calculate see the new
			// amount.
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();	
			Calculate();
			Vorlage.Validate();
		}

		#region Vom Designer generierter Code

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbArtFoerderung = new System.Windows.Forms.GroupBox();
			this.panelRbs = new System.Windows.Forms.Panel();
			this.rbZuschuss = new System.Windows.Forms.RadioButton();
			this.rbDarlehen = new System.Windows.Forms.RadioButton();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbZuschuss = new System.Windows.Forms.GroupBox();
			this.tbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbSanierung = new System.Windows.Forms.GroupBox();
			this.rbErsatzflaechen = new System.Windows.Forms.RadioButton();
			this.rbKeller = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbArtFoerderung.SuspendLayout();
			this.panelRbs.SuspendLayout();
			this.gbDarlehen.SuspendLayout();
			this.gbZuschuss.SuspendLayout();
			this.gbSanierung.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(245, 19);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 13;
			this.picBox.TabStop = false;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(111, 19);
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskosten.TabIndex = 6;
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
			this.lbSanierungskosten.Location = new System.Drawing.Point(7, 17);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
			this.lbSanierungskosten.TabIndex = 5;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
			this.lbHinweis.Location = new System.Drawing.Point(7, 51);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(227, 32);
			this.lbHinweis.TabIndex = 14;
			this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 27,5 Jahren Laufzeit aufgenommen werden!";
			this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(111, 19);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 13;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// gbArtFoerderung
			// 
			this.gbArtFoerderung.Controls.Add(this.panelRbs);
			this.gbArtFoerderung.Location = new System.Drawing.Point(5, 4);
			this.gbArtFoerderung.Name = "gbArtFoerderung";
			this.gbArtFoerderung.Size = new System.Drawing.Size(330, 50);
			this.gbArtFoerderung.TabIndex = 0;
			this.gbArtFoerderung.TabStop = false;
			this.gbArtFoerderung.Text = "Art der Förderung";
			// 
			// panelRbs
			// 
			this.panelRbs.Controls.Add(this.rbZuschuss);
			this.panelRbs.Controls.Add(this.rbDarlehen);
			this.panelRbs.Location = new System.Drawing.Point(6, 14);
			this.panelRbs.Name = "panelRbs";
			this.panelRbs.Size = new System.Drawing.Size(306, 28);
			this.panelRbs.TabIndex = 1;
			// 
			// rbZuschuss
			// 
			this.rbZuschuss.Location = new System.Drawing.Point(138, 3);
			this.rbZuschuss.Name = "rbZuschuss";
			this.rbZuschuss.Size = new System.Drawing.Size(165, 24);
			this.rbZuschuss.TabIndex = 3;
			this.rbZuschuss.Text = "einmaliger Zuschuss";
			// 
			// rbDarlehen
			// 
			this.rbDarlehen.Location = new System.Drawing.Point(7, 3);
			this.rbDarlehen.Name = "rbDarlehen";
			this.rbDarlehen.Size = new System.Drawing.Size(110, 24);
			this.rbDarlehen.TabIndex = 2;
			this.rbDarlehen.Text = "Darlehen";
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(7, 17);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 12;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(111, 45);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 8;
			this.tbFoerderhoehe.TabStop = false;
			this.tbFoerderhoehe.Text = "0,00";
			this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.lbHinweis);
			this.gbDarlehen.Controls.Add(this.picBox);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Location = new System.Drawing.Point(5, 191);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(330, 95);
			this.gbDarlehen.TabIndex = 11;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen";
			// 
			// lbFoerderbetrag
			// 
			this.lbFoerderbetrag.Location = new System.Drawing.Point(7, 43);
			this.lbFoerderbetrag.Name = "lbFoerderbetrag";
			this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
			this.lbFoerderbetrag.TabIndex = 7;
			this.lbFoerderbetrag.Text = "Förderhöhe";
			this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbZuschuss
			// 
			this.gbZuschuss.Controls.Add(this.tbZuschussEinmalig);
			this.gbZuschuss.Controls.Add(this.lbZuschussEinmalig);
			this.gbZuschuss.Location = new System.Drawing.Point(5, 292);
			this.gbZuschuss.Name = "gbZuschuss";
			this.gbZuschuss.Size = new System.Drawing.Size(330, 51);
			this.gbZuschuss.TabIndex = 15;
			this.gbZuschuss.TabStop = false;
			this.gbZuschuss.Text = "Zuschuss";
			// 
			// tbZuschussEinmalig
			// 
			this.tbZuschussEinmalig.CurrencyDecimalDigits = 2;
			this.tbZuschussEinmalig.CurrencyDecimalSeparator = ",";
			this.tbZuschussEinmalig.CurrencyGroupSeparator = ".";
			this.tbZuschussEinmalig.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschussEinmalig.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussEinmalig.Location = new System.Drawing.Point(209, 19);
			this.tbZuschussEinmalig.Name = "tbZuschussEinmalig";
			this.tbZuschussEinmalig.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussEinmalig.NumberDigits = 9;
			this.tbZuschussEinmalig.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussEinmalig.ReadOnly = true;
			this.tbZuschussEinmalig.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussEinmalig.TabIndex = 17;
			this.tbZuschussEinmalig.TabStop = false;
			this.tbZuschussEinmalig.Text = "0,00";
			this.tbZuschussEinmalig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussEinmalig.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbZuschussEinmalig
			// 
			this.lbZuschussEinmalig.Location = new System.Drawing.Point(7, 17);
			this.lbZuschussEinmalig.Name = "lbZuschussEinmalig";
			this.lbZuschussEinmalig.Size = new System.Drawing.Size(186, 23);
			this.lbZuschussEinmalig.TabIndex = 16;
			this.lbZuschussEinmalig.Text = "einmaliger Zuschuss";
			this.lbZuschussEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbSanierung
			// 
			this.gbSanierung.Controls.Add(this.rbErsatzflaechen);
			this.gbSanierung.Controls.Add(this.rbKeller);
			this.gbSanierung.Controls.Add(this.tbSanierungskosten);
			this.gbSanierung.Controls.Add(this.lbSanierungskosten);
			this.gbSanierung.Controls.Add(this.tbFoerderhoehe);
			this.gbSanierung.Controls.Add(this.lbFoerderbetrag);
			this.gbSanierung.Location = new System.Drawing.Point(5, 60);
			this.gbSanierung.Name = "gbSanierung";
			this.gbSanierung.Size = new System.Drawing.Size(330, 125);
			this.gbSanierung.TabIndex = 4;
			this.gbSanierung.TabStop = false;
			this.gbSanierung.Text = "Sanierung";
			// 
			// rbErsatzflaechen
			// 
			this.rbErsatzflaechen.Location = new System.Drawing.Point(7, 95);
			this.rbErsatzflaechen.Name = "rbErsatzflaechen";
			this.rbErsatzflaechen.Size = new System.Drawing.Size(299, 24);
			this.rbErsatzflaechen.TabIndex = 10;
			this.rbErsatzflaechen.Text = "Schaffung von Ersatzflächen";
			// 
			// rbKeller
			// 
			this.rbKeller.Checked = true;
			this.rbKeller.Location = new System.Drawing.Point(7, 71);
			this.rbKeller.Name = "rbKeller";
			this.rbKeller.Size = new System.Drawing.Size(298, 24);
			this.rbKeller.TabIndex = 9;
			this.rbKeller.TabStop = true;
			this.rbKeller.Text = "Sanierung des Kellers";
			// 
			// ctlFoerderVorlage_32_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbSanierung);
			this.Controls.Add(this.gbArtFoerderung);
			this.Controls.Add(this.gbZuschuss);
			this.Controls.Add(this.gbDarlehen);
			this.Name = "ctlFoerderVorlage_32_eldarex";
			this.Size = new System.Drawing.Size(341, 352);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbArtFoerderung.ResumeLayout(false);
			this.panelRbs.ResumeLayout(false);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.gbZuschuss.ResumeLayout(false);
			this.gbZuschuss.PerformLayout();
			this.gbSanierung.ResumeLayout(false);
			this.gbSanierung.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Null unless the designer adds components; Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Most controls are protected, so a derived panel can reach them.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHinweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected System.Windows.Forms.GroupBox gbArtFoerderung;
		private System.Windows.Forms.Panel panelRbs;
		protected System.Windows.Forms.RadioButton rbZuschuss;
		protected System.Windows.Forms.RadioButton rbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
		private System.Windows.Forms.GroupBox gbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussEinmalig;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussEinmalig;
		private System.Windows.Forms.GroupBox gbSanierung;
		protected System.Windows.Forms.RadioButton rbErsatzflaechen;
		protected System.Windows.Forms.RadioButton rbKeller;
		#endregion
	}
}
