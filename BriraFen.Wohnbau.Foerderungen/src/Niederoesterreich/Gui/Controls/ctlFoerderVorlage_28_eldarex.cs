/*
 * Binds the input widgets to a FoerderVorlage_28 template held in FoerderVorlage. OnViewerLoad
 * attaches the change handlers, and OnViewerActivate copies the template's values into the
 * widgets. After that, each handler writes its widget back into the template, reloads the
 * read-only grant amount from GetFoerderBetrag and calls Calculate to refresh the monthly grant.
 * OnViewerDeactivate validates the template and reports whether it is valid. FoerderVorlage must
 * be assigned before any viewer method or handler runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_28.
	/// </summary>
	public class ctlFoerderVorlage_28_eldarex :  UserControl, Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		/// <summary>
		/// Backing store for FoerderVorlage. It is read only through that property, which throws
		/// while it is null.
		/// </summary>
		private object vorlage;
		protected System.Windows.Forms.CheckBox chkAbwanderungsgemeinde;
		protected System.Windows.Forms.CheckBox chkBehindertenmassnahmen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
		protected System.Windows.Forms.Label lbMaxKosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZusatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZusatz;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHinweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.CheckBox chkErwerbEigenheim;
		protected System.Windows.Forms.CheckBox chkHochwasserschutz;
		private System.Windows.Forms.GroupBox gbAlter;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only builds the layout. No change handlers exist until OnViewerLoad, so values set on
		/// the widgets before then never reach the template.
		/// </summary>
		public ctlFoerderVorlage_28_eldarex()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			if( disposing )
			{
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lbMaxKosten = new System.Windows.Forms.Label();
            this.pbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkErwerbEigenheim = new System.Windows.Forms.CheckBox();
            this.chkAbwanderungsgemeinde = new System.Windows.Forms.CheckBox();
            this.chkBehindertenmassnahmen = new System.Windows.Forms.CheckBox();
            this.chkHochwasserschutz = new System.Windows.Forms.CheckBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbAlter = new System.Windows.Forms.GroupBox();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.gbAlter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMaxKosten
            // 
            this.lbMaxKosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaxKosten.Location = new System.Drawing.Point(212, 18);
            this.lbMaxKosten.Name = "lbMaxKosten";
            this.lbMaxKosten.Size = new System.Drawing.Size(112, 23);
            this.lbMaxKosten.TabIndex = 11;
            this.lbMaxKosten.Text = "(förderbar 72.000,00)";
            this.lbMaxKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZusatz
            // 
            this.pbZusatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZusatz.Location = new System.Drawing.Point(214, 44);
            this.pbZusatz.Name = "pbZusatz";
            this.pbZusatz.Size = new System.Drawing.Size(18, 20);
            this.pbZusatz.TabIndex = 14;
            this.pbZusatz.Text = "<";
            // 
            // tbZusatz
            // 
            this.tbZusatz.CurrencyDecimalDigits = 2;
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            this.tbZusatz.CurrencyGroupSizes = new int[] {
                    3};
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = 9;
            this.tbZusatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatz.Size = new System.Drawing.Size(100, 20);
            this.tbZusatz.TabIndex = 13;
            this.tbZusatz.Text = "0,00";
            this.tbZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatz.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // lbZusatz
            // 
            this.lbZusatz.Location = new System.Drawing.Point(6, 40);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.Size = new System.Drawing.Size(100, 23);
            this.lbZusatz.TabIndex = 12;
            this.lbZusatz.Text = "Zusatzförderung";
            this.lbZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(275, 44);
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
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 10;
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
            this.lbSanierungskosten.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungskosten.TabIndex = 9;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 115);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(355, 32);
            this.lbHinweis.TabIndex = 20;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 10 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
                    3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 19;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkErwerbEigenheim);
            this.gb.Controls.Add(this.chkAbwanderungsgemeinde);
            this.gb.Controls.Add(this.chkBehindertenmassnahmen);
            this.gb.Controls.Add(this.chkHochwasserschutz);
            this.gb.Location = new System.Drawing.Point(3, 57);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(379, 71);
            this.gb.TabIndex = 3;
            this.gb.TabStop = false;
            this.gb.Text = "Optionen";
            // 
            // chkErwerbEigenheim
            // 
            this.chkErwerbEigenheim.Location = new System.Drawing.Point(183, 19);
            this.chkErwerbEigenheim.Name = "chkErwerbEigenheim";
            this.chkErwerbEigenheim.Size = new System.Drawing.Size(124, 24);
            this.chkErwerbEigenheim.TabIndex = 5;
            this.chkErwerbEigenheim.Text = "Erwerb Eigenheim";
            // 
            // chkAbwanderungsgemeinde
            // 
            this.chkAbwanderungsgemeinde.Location = new System.Drawing.Point(7, 43);
            this.chkAbwanderungsgemeinde.Name = "chkAbwanderungsgemeinde";
            this.chkAbwanderungsgemeinde.Size = new System.Drawing.Size(162, 24);
            this.chkAbwanderungsgemeinde.TabIndex = 6;
            this.chkAbwanderungsgemeinde.Text = "Abwanderungsgemeinde";
            // 
            // chkBehindertenmassnahmen
            // 
            this.chkBehindertenmassnahmen.Location = new System.Drawing.Point(7, 19);
            this.chkBehindertenmassnahmen.Name = "chkBehindertenmassnahmen";
            this.chkBehindertenmassnahmen.Size = new System.Drawing.Size(162, 24);
            this.chkBehindertenmassnahmen.TabIndex = 4;
            this.chkBehindertenmassnahmen.Text = "Maßnahmen für Behinderte";
            // 
            // chkHochwasserschutz
            // 
            this.chkHochwasserschutz.Location = new System.Drawing.Point(183, 41);
            this.chkHochwasserschutz.Name = "chkHochwasserschutz";
            this.chkHochwasserschutz.Size = new System.Drawing.Size(190, 24);
            this.chkHochwasserschutz.TabIndex = 7;
            this.chkHochwasserschutz.Text = "Hochwasserschutzmaßnahmen";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 18;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFoerderhoehe
            // 
            this.pbFoerderhoehe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbFoerderhoehe.Location = new System.Drawing.Point(214, 66);
            this.pbFoerderhoehe.Name = "pbFoerderhoehe";
            this.pbFoerderhoehe.Size = new System.Drawing.Size(18, 20);
            this.pbFoerderhoehe.TabIndex = 17;
            this.pbFoerderhoehe.Text = "<";
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
                    3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 16;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    131072});
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbHinweis);
            this.gbFoerderung.Controls.Add(this.lbMaxKosten);
            this.gbFoerderung.Controls.Add(this.pbZusatz);
            this.gbFoerderung.Controls.Add(this.tbZusatz);
            this.gbFoerderung.Controls.Add(this.lbZusatz);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.tbZuschuss);
            this.gbFoerderung.Controls.Add(this.lbZuschuss);
            this.gbFoerderung.Controls.Add(this.pbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.lbFoerderbetrag);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 134);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(379, 156);
            this.gbFoerderung.TabIndex = 8;
            this.gbFoerderung.TabStop = false;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(6, 64);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderbetrag.TabIndex = 15;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAlter
            // 
            this.gbAlter.Controls.Add(this.tbAlter);
            this.gbAlter.Controls.Add(this.lbAlter);
            this.gbAlter.Location = new System.Drawing.Point(3, 3);
            this.gbAlter.Name = "gbAlter";
            this.gbAlter.Size = new System.Drawing.Size(379, 48);
            this.gbAlter.TabIndex = 0;
            this.gbAlter.TabStop = false;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
                    3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(122, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(100, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(100, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_28_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAlter);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_28_eldarex";
            this.Size = new System.Drawing.Size(390, 299);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.gbAlter.ResumeLayout(false);
            this.gbAlter.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// The control serves as its own IViewer.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context 
		{
			get{ return this; }
		}

		/// <summary>
		/// The getter throws NullReferenceException until a host assigns a template, so every
		/// handler and Vorlage fail until then.
		/// </summary>
		public virtual object FoerderVorlage
		{
			get
			{
				if (vorlage == null)
				{
					throw new System.NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				return vorlage;
			}
			set{ vorlage = value; }
		}

		/// <summary>
		/// The cast uses as, so a template of any other type yields null, and the next member
		/// access on Vorlage throws.
		/// </summary>
		protected FoerderVorlage_28 Vorlage
		{
			get{ return this.FoerderVorlage as FoerderVorlage_28; }
		}

		/// <summary>
		/// Only refreshes the monthly grant from the template's current state. Callers must push
		/// changed inputs into the template before calling it.
		/// </summary>
		protected void Calculate()
		{
			tbZuschuss.Value = Vorlage.GetZuschuss();
		}

		#region Erwerb Eigenheim Zusatz

		/// <summary>
		/// Home purchase excludes disability measures and the municipality option. Both are
		/// unchecked and locked, and the additional amount is unlocked and loaded from the
		/// template. Once handlers are attached, each uncheck also runs that checkbox's handler,
		/// which writes false into the template.
		/// </summary>
		public void HandleErwerbZusatz()
		{
			if (chkErwerbEigenheim.Checked)
			{
				chkBehindertenmassnahmen.Checked = false;
				chkAbwanderungsgemeinde.Checked = false;

				chkAbwanderungsgemeinde.Enabled = false;
				chkBehindertenmassnahmen.Enabled = false;

				tbFoerderhoehe.ReadOnly = true; 

				tbZusatz.Enabled = true;
				tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
				pbZusatz.Enabled = true;

				Vorlage.Validate();
			}
			else
			{
				// Leaving home purchase unlocks the two options and sets the additional amount
				// back to zero.
				chkAbwanderungsgemeinde.Enabled = true;
				chkBehindertenmassnahmen.Enabled = true;

				tbZusatz.Enabled = false;
				tbZusatz.Value = 0.0M;
				pbZusatz.Enabled = false;
				tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz; 
			}
			
			Calculate();
		}

		#endregion	

		#region IViewer implementation

		/// <summary>
		/// Copies the template into the widgets. Because OnViewerLoad has already attached the
		/// handlers, every value that actually changes here also runs its handler against the
		/// template.
		/// </summary>
		public bool OnViewerActivate()
		{
			System.Text.StringBuilder sb = null;

			// Widgets von Vorlage auf Gui laden...
			tbAlter.Value = Vorlage.Alter;

			chkBehindertenmassnahmen.Checked = Vorlage.Behindertenmassnahmen;
			chkAbwanderungsgemeinde.Checked = Vorlage.Abwanderungsgemeinde;
			chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;

			// Shows the maximum eligible costs with two decimals.
			lbMaxKosten.Text = String.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten,2));
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;
			
			chkHochwasserschutz.Checked = Vorlage.Hochwasserschutz;
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			this.HandleErwerbZusatz();
			// Förderung & Zuschuss neu berechnen
			this.Calculate();

			// Registers the minimum-age rule message under "Alter". For example, MinAlter 20 gives
			// "Das Objekt muss mindestens 20 Jahre alt sein!".
			sb = new System.Text.StringBuilder();
			sb.Append("Das Objekt muss mindestens ");
			sb.Append(Vorlage.MinAlter.ToString());
			sb.Append(" Jahre alt sein!");
			Vorlage.BrokenRules.Assert("Alter", sb.ToString(), !Vorlage.VoraussetzungenErfuellt);			

			Vorlage.Validate();
			return true;
		}

		/// <summary>
		/// Validates again so that the returned IsValid reflects the latest inputs.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;                    
		}

		/// <summary>
		/// Attaches every handler. A second call would attach them twice, so each change would then
		/// run twice.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetToolTips();

			picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
			chkErwerbEigenheim.CheckedChanged += new EventHandler(chkErwerbEigenheim_CheckedChanged);
			chkBehindertenmassnahmen.CheckedChanged +=new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
			chkAbwanderungsgemeinde.CheckedChanged +=new EventHandler(chkAbwanderungsgemeinde_CheckedChanged);
			chkHochwasserschutz.CheckedChanged += new EventHandler(chkHochwasserschutz_CheckedChanged);

			tbAlter.Leave += new EventHandler(tbAlter_Leave);

			tbSanierungskosten.TextChanged +=new EventHandler(tbSanierungskosten_TextChanged);
			tbFoerderhoehe.TextChanged +=new EventHandler(tbFoerderhoehe_TextChanged);
			
			pbFoerderhoehe.Click +=new EventHandler(pbFoerderhoehe_Click);
			pbZusatz.Click +=new EventHandler(pbZusatz_Click);

			tbZusatz.TextChanged +=new EventHandler(tbZusatz_TextChanged);

			return true;
		}
		#endregion
		/// <summary>
		/// A single tooltip instance serves all the widgets.
		/// </summary>
		System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		private void SetToolTips()
		{
			tt.SetToolTip(chkBehindertenmassnahmen, "Behindertenmassnahmen");
			tt.SetToolTip(chkAbwanderungsgemeinde,"Denkmalschutz");
			tt.SetToolTip(chkErwerbEigenheim,"Erwerb Eigenheim");
			tt.SetToolTip(chkHochwasserschutz,"Hochwasserschutzmaßnahmen");
			tt.SetToolTip(tbAlter,"Alter des Objekts");
			tt.SetToolTip(tbFoerderhoehe,"Förderhöhe");
			tt.SetToolTip(tbSanierungskosten,"Sanierungskosten");
			tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
			tt.SetToolTip(pbFoerderhoehe,"Berechnung mittels Ökoförderung");
			tt.SetToolTip(pbZusatz,"Zusatzförderung für Erwerb Eigenheim");
			tt.SetToolTip(tbZusatz,"Zusatzförderung für Erwerb Eigenheim");
			tt.SetToolTip(lbMaxKosten,"maximal förderbar");
		}

		#region Events

		/// <summary>
		/// Disability measures reset the template's points and lock the points dialog. Unchecking
		/// unlocks the dialog again, and in both cases the grant amount is reloaded.
		/// </summary>
		private void chkBehindertenmassnahmen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Behindertenmassnahmen = chkBehindertenmassnahmen.Checked;
			if (chkBehindertenmassnahmen.Checked)
			{		
				Vorlage.ResetPunkte();
				pbFoerderhoehe.Enabled = false;
			}
			else
			{
				pbFoerderhoehe.Enabled = true;
			}
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();
		}

		private void chkAbwanderungsgemeinde_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Abwanderungsgemeinde = chkAbwanderungsgemeinde.Checked;
			Calculate();		
			Vorlage.Validate();
		}

		/// <summary>
		/// Updates the template first so that HandleErwerbZusatz and GetFoerderBetrag see the new
		/// state.
		/// </summary>
		private void chkErwerbEigenheim_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;
			HandleErwerbZusatz();
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();
		}

		/// <summary>
		/// With flood protection the grant amount becomes directly editable, and the points dialog
		/// is skipped in pbFoerderhoehe_Click.
		/// </summary>
		private void chkHochwasserschutz_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Hochwasserschutz = chkHochwasserschutz.Checked;
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz;
			Calculate();
		}

		/// <summary>
		/// The dialog opens only without flood protection. The grant amount is reloaded afterwards
		/// in every case, even after a cancel.
		/// </summary>
		protected virtual void pbFoerderhoehe_Click(object sender, System.EventArgs e)
		{
			if (!Vorlage.Hochwasserschutz)
			{
				using (DlgOekoSanierung_eldarex frm = new DlgOekoSanierung_eldarex())
				{
					frm.Vorlage = Vorlage;
					if (frm.ShowDialog() == DialogResult.OK)
					{
						Calculate();
						Vorlage.Validate();	
					}
				}
			}
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
		}

		/// <summary>
		/// Sets the additional amount to the template's maximum, both in the box and in the
		/// template, then reloads the grant amount.
		/// </summary>
		private void pbZusatz_Click(object sender, System.EventArgs e)
		{
			tbZusatz.Value = Vorlage.MaxFoerderungErwerbEigenheim;
			Vorlage.FoerderHoeheErwerbEigenheim = Vorlage.MaxFoerderungErwerbEigenheim;
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();
		}

		/// <summary>
		/// Runs on Leave, so the age is committed only when focus leaves the box. The int cast
		/// drops any fraction. The rule is broken while Alter is below MinAlter, for example an age
		/// of 15 with a minimum of 20.
		/// </summary>
		private void tbAlter_Leave(object sender, EventArgs e)
		{
			Vorlage.Alter = (int) tbAlter.Value;
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();
			Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", Vorlage.Alter < Vorlage.MinAlter);			
			Vorlage.Validate();
		}

		/// <summary>
		/// Runs on every text change, including values loaded from GetFoerderBetrag. If the amount
		/// exceeds the costs, for example 60.000 against 50.000, the message appears and the
		/// template keeps its previous amount while the box still shows 60.000.
		/// </summary>
		private void tbFoerderhoehe_TextChanged(object sender, EventArgs e)
		{
			// Förderhöhe darf nicht größer als SanierungsKosten sein
			if (tbFoerderhoehe.Value > Vorlage.Sanierungskosten)
			{
				 MessageBox.Show("Die Förderhöhe darf nicht höher als die Sanierungskosten sein!","Fehler",MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		
			Vorlage.FoerderBetrag = tbFoerderhoehe.Value;
			Calculate();
		}
		
		/// <summary>
		/// Costs feed the derived grant amount, so that amount is reloaded before the monthly grant
		/// is recalculated.
		/// </summary>
		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();		
			Vorlage.Validate();
		}

		/// <summary>
		/// Stores the additional amount in the template before reloading the grant amount that
		/// depends on it.
		/// </summary>
		private void tbZusatz_TextChanged(object sender, EventArgs e)
		{
			// Förderung neu holen und Zuschuss neu berechnen
			Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
			tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
			Calculate();
		}
			
		#endregion		
	}
}
