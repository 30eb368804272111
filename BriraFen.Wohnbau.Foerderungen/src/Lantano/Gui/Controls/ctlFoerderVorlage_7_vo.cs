/*
 * Lays out a renovation-subsidy input panel with no behaviour of its own. A main group box holds
 * the renovation type and funding type lists, the extension area, two option boxes, the cost, term
 * and rate inputs with small "<" buttons, and read-only result fields. A second box holds the
 * solar amount, and a red label sits below both. Most controls are protected fields, so a subclass
 * can read them and attach handlers.
 */
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	///allgemeiner Vorlagenerweiterung_Aufrufer für Vorlagen der Sanierungsförderung
	/// </summary>
	public class ctlFoerderVorlage_7_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Felddeklaration
		protected XGroupBox gb;
		protected XLabel lbSanierungsart;
		protected XComboBox cboSanierung;
		protected XLabel lbErweiterungFlaeche;
		protected XNumericTextBox tbFlaeche;
		protected XLabel lbm2;
		protected XLabel lbFoerderArt;
		protected System.Windows.Forms.CheckBox chkDenkmalschutz;
		protected System.Windows.Forms.CheckBox chkOekobonus;
		protected XLabel lbDarlehen;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XNumericTextBox tbZuschuss;
		protected XLabel lbZuschuss;
		protected XComboBox cboFoerderArt;
		protected XNumericTextBox tbDarlehen;
		protected XButton pbLaufzeit;
		protected XButton pbZinssatz;
		protected XButton pbBasis;
		private XGroupBox gbSolar;
		protected XButton pbSolaranlage;
		protected XNumericTextBox tbSolaranlage;
		private XLabel lbSolaranlage;
		protected XNumericTextBox tbFoerderbareKosten;
		protected XLabel lbFoerderbareKosten;
		protected XNumericTextBox tbBelastung;
		protected XLabel lbBelastung;
		protected XLabel lbFoerderFlaeche;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.Label lbHinweisEinkommen;
		private System.ComponentModel.Container components = null;
		#endregion
		public ctlFoerderVorlage_7_vo() {
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the container only on an explicit dispose call, not from a finalizer, then
		/// passes the call on to the base class.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Layout is suspended while the children are added and placed, then resumed inner boxes
		/// first. Each decimal array sets a zero value with two decimal places (three for the
		/// rate), matching the "0,00" and "0,000" texts.
		/// </summary>
		private void InitializeComponent() {
			this.gb = new XGroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbFoerderFlaeche = new XLabel();
			this.tbBelastung = new XNumericTextBox();
			this.lbBelastung = new XLabel();
			this.tbFoerderbareKosten = new XNumericTextBox();
			this.lbFoerderbareKosten = new XLabel();
			this.pbBasis = new XButton();
			this.pbZinssatz = new XButton();
			this.pbLaufzeit = new XButton();
			this.tbZuschuss = new XNumericTextBox();
			this.lbZuschuss = new XLabel();
			this.tbRate = new XNumericTextBox();
			this.lbRate = new XLabel();
			this.tbZinssatz = new XNumericTextBox();
			this.lbZinssatz = new XLabel();
			this.tbLaufzeit = new XNumericTextBox();
			this.lbLaufzeit = new XLabel();
			this.tbDarlehen = new XNumericTextBox();
			this.lbDarlehen = new XLabel();
			this.chkOekobonus = new System.Windows.Forms.CheckBox();
			this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
			this.cboFoerderArt = new XComboBox();
			this.lbFoerderArt = new XLabel();
			this.lbm2 = new XLabel();
			this.tbFlaeche = new XNumericTextBox();
			this.lbErweiterungFlaeche = new XLabel();
			this.cboSanierung = new XComboBox();
			this.lbSanierungsart = new XLabel();
			this.gbSolar = new XGroupBox();
			this.pbSolaranlage = new XButton();
			this.tbSolaranlage = new XNumericTextBox();
			this.lbSolaranlage = new XLabel();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbSolar.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.lbFoerderFlaeche);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbBelastung);
			this.gb.Controls.Add(this.tbFoerderbareKosten);
			this.gb.Controls.Add(this.lbFoerderbareKosten);
			this.gb.Controls.Add(this.pbBasis);
			this.gb.Controls.Add(this.pbZinssatz);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Controls.Add(this.chkOekobonus);
			this.gb.Controls.Add(this.chkDenkmalschutz);
			this.gb.Controls.Add(this.cboFoerderArt);
			this.gb.Controls.Add(this.lbFoerderArt);
			this.gb.Controls.Add(this.lbm2);
			this.gb.Controls.Add(this.tbFlaeche);
			this.gb.Controls.Add(this.lbErweiterungFlaeche);
			this.gb.Controls.Add(this.cboSanierung);
			this.gb.Controls.Add(this.lbSanierungsart);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(396, 238);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(290, 78);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 31;
			this.picBox.TabStop = false;
			// 
			// lbFoerderFlaeche
			// 
			this.lbFoerderFlaeche.Location = new System.Drawing.Point(220, 40);
			this.lbFoerderFlaeche.Name = "lbFoerderFlaeche";
			this.lbFoerderFlaeche.Size = new System.Drawing.Size(124, 23);
			this.lbFoerderFlaeche.TabIndex = 30;
			this.lbFoerderFlaeche.Text = "förderbar 110,00 m²";
			this.lbFoerderFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBelastung
			// 
			this.tbBelastung.AllowNegativNumbers = false;
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] { 3 };
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(290, 210);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 29;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbBelastung
			// 
			this.lbBelastung.Location = new System.Drawing.Point(228, 208);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(60, 23);
			this.lbBelastung.TabIndex = 28;
			this.lbBelastung.Text = "Belastung";
			this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareKosten
			// 
			this.tbFoerderbareKosten.AllowNegativNumbers = false;
			this.tbFoerderbareKosten.CurrencyDecimalDigits = 2;
			this.tbFoerderbareKosten.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareKosten.CurrencyGroupSeparator = ".";
			this.tbFoerderbareKosten.CurrencyGroupSizes = new int[] { 3 };
			this.tbFoerderbareKosten.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareKosten.Location = new System.Drawing.Point(126, 138);
			this.tbFoerderbareKosten.Name = "tbFoerderbareKosten";
			this.tbFoerderbareKosten.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareKosten.NumberDigits = 9;
			this.tbFoerderbareKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareKosten.ReadOnly = true;
			this.tbFoerderbareKosten.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbareKosten.TabIndex = 27;
			this.tbFoerderbareKosten.Text = "0,00";
			this.tbFoerderbareKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareKosten.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbFoerderbareKosten
			// 
			this.lbFoerderbareKosten.Location = new System.Drawing.Point(10, 136);
			this.lbFoerderbareKosten.Name = "lbFoerderbareKosten";
			this.lbFoerderbareKosten.Size = new System.Drawing.Size(112, 23);
			this.lbFoerderbareKosten.TabIndex = 26;
			this.lbFoerderbareKosten.Text = "förderbare Kosten";
			this.lbFoerderbareKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbBasis
			// 
			this.pbBasis.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbBasis.Location = new System.Drawing.Point(230, 114);
			this.pbBasis.Name = "pbBasis";
			this.pbBasis.Size = new System.Drawing.Size(18, 20);
			this.pbBasis.TabIndex = 25;
			this.pbBasis.Text = "<";
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(322, 162);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 23;
			this.pbZinssatz.Text = "<";
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(162, 162);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 22;
			this.pbLaufzeit.Text = "<";
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(126, 210);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 21;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(10, 208);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(114, 23);
			this.lbZuschuss.TabIndex = 20;
			this.lbZuschuss.Text = "monatlicher Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] { 3 };
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(126, 186);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 19;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 184);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 18;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(262, 162);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 5;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(58, 20);
			this.tbZinssatz.TabIndex = 17;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] { 0, 0, 0, 196608 });
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(184, 160);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
			this.lbZinssatz.TabIndex = 16;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] { 3 };
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(126, 162);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 2;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(34, 20);
			this.tbLaufzeit.TabIndex = 15;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(10, 160);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(110, 23);
			this.lbLaufzeit.TabIndex = 14;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] { 3 };
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 114);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 13;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(10, 112);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(100, 23);
			this.lbDarlehen.TabIndex = 12;
			this.lbDarlehen.Text = "Sanierungskosten";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkOekobonus
			// 
			this.chkOekobonus.Location = new System.Drawing.Point(126, 88);
			this.chkOekobonus.Name = "chkOekobonus";
			this.chkOekobonus.Size = new System.Drawing.Size(85, 24);
			this.chkOekobonus.TabIndex = 8;
			this.chkOekobonus.Text = "Ökobonus";
			// 
			// chkDenkmalschutz
			// 
			this.chkDenkmalschutz.Location = new System.Drawing.Point(10, 88);
			this.chkDenkmalschutz.Name = "chkDenkmalschutz";
			this.chkDenkmalschutz.Size = new System.Drawing.Size(104, 24);
			this.chkDenkmalschutz.TabIndex = 7;
			this.chkDenkmalschutz.Text = "Denkmalschutz";
			// 
			// cboFoerderArt
			// 
			this.cboFoerderArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderArt.Location = new System.Drawing.Point(126, 64);
			this.cboFoerderArt.Name = "cboFoerderArt";
			this.cboFoerderArt.Size = new System.Drawing.Size(142, 21);
			this.cboFoerderArt.TabIndex = 6;
			// 
			// lbFoerderArt
			// 
			this.lbFoerderArt.Location = new System.Drawing.Point(8, 62);
			this.lbFoerderArt.Name = "lbFoerderArt";
			this.lbFoerderArt.Size = new System.Drawing.Size(100, 23);
			this.lbFoerderArt.TabIndex = 5;
			this.lbFoerderArt.Text = "Förderart";
			this.lbFoerderArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(192, 40);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(22, 23);
			this.lbm2.TabIndex = 4;
			this.lbm2.Text = "m²";
			this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFlaeche
			// 
			this.tbFlaeche.AllowNegativNumbers = false;
			this.tbFlaeche.CurrencyDecimalDigits = 2;
			this.tbFlaeche.CurrencyDecimalSeparator = ",";
			this.tbFlaeche.CurrencyGroupSeparator = ".";
			this.tbFlaeche.CurrencyGroupSizes = new int[] { 3 };
			this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFlaeche.Location = new System.Drawing.Point(126, 40);
			this.tbFlaeche.Name = "tbFlaeche";
			this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFlaeche.NumberDigits = 9;
			this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFlaeche.Size = new System.Drawing.Size(58, 20);
			this.tbFlaeche.TabIndex = 3;
			this.tbFlaeche.Text = "0,00";
			this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFlaeche.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbErweiterungFlaeche
			// 
			this.lbErweiterungFlaeche.Location = new System.Drawing.Point(8, 38);
			this.lbErweiterungFlaeche.Name = "lbErweiterungFlaeche";
			this.lbErweiterungFlaeche.Size = new System.Drawing.Size(110, 23);
			this.lbErweiterungFlaeche.TabIndex = 2;
			this.lbErweiterungFlaeche.Text = "Erweiterungsfläche";
			this.lbErweiterungFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboSanierung
			// 
			this.cboSanierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSanierung.Location = new System.Drawing.Point(126, 16);
			this.cboSanierung.Name = "cboSanierung";
			this.cboSanierung.Size = new System.Drawing.Size(140, 21);
			this.cboSanierung.TabIndex = 1;
			// 
			// lbSanierungsart
			// 
			this.lbSanierungsart.Location = new System.Drawing.Point(8, 14);
			this.lbSanierungsart.Name = "lbSanierungsart";
			this.lbSanierungsart.Size = new System.Drawing.Size(100, 23);
			this.lbSanierungsart.TabIndex = 0;
			this.lbSanierungsart.Text = "Sanierungsart";
			this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbSolar
			// 
			this.gbSolar.Controls.Add(this.pbSolaranlage);
			this.gbSolar.Controls.Add(this.tbSolaranlage);
			this.gbSolar.Controls.Add(this.lbSolaranlage);
			this.gbSolar.Location = new System.Drawing.Point(4, 242);
			this.gbSolar.Name = "gbSolar";
			this.gbSolar.Size = new System.Drawing.Size(394, 44);
			this.gbSolar.TabIndex = 1;
			this.gbSolar.TabStop = false;
			// 
			// pbSolaranlage
			// 
			this.pbSolaranlage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbSolaranlage.Location = new System.Drawing.Point(228, 16);
			this.pbSolaranlage.Name = "pbSolaranlage";
			this.pbSolaranlage.Size = new System.Drawing.Size(18, 20);
			this.pbSolaranlage.TabIndex = 14;
			this.pbSolaranlage.Text = "<";
			// 
			// tbSolaranlage
			// 
			this.tbSolaranlage.AllowNegativNumbers = false;
			this.tbSolaranlage.CurrencyDecimalDigits = 2;
			this.tbSolaranlage.CurrencyDecimalSeparator = ",";
			this.tbSolaranlage.CurrencyGroupSeparator = ".";
			this.tbSolaranlage.CurrencyGroupSizes = new int[] { 3 };
			this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Location = new System.Drawing.Point(124, 16);
			this.tbSolaranlage.Name = "tbSolaranlage";
			this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlage.NumberDigits = 9;
			this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Size = new System.Drawing.Size(100, 20);
			this.tbSolaranlage.TabIndex = 13;
			this.tbSolaranlage.Text = "0,00";
			this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlage.Value = new decimal(new int[] { 0, 0, 0, 131072 });
			// 
			// lbSolaranlage
			// 
			this.lbSolaranlage.Location = new System.Drawing.Point(8, 14);
			this.lbSolaranlage.Name = "lbSolaranlage";
			this.lbSolaranlage.Size = new System.Drawing.Size(100, 23);
			this.lbSolaranlage.TabIndex = 15;
			this.lbSolaranlage.Text = "Solaranlage";
			this.lbSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(3, 289);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 2;
			// 
			// ctlFoerderVorlage_7_vo
			// 
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Controls.Add(this.gbSolar);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_7_vo";
			this.Size = new System.Drawing.Size(404, 319);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbSolar.ResumeLayout(false);
			this.gbSolar.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
