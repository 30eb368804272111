/*
 * Binds a renovation-subsidy template to a panel of check boxes, lists and number boxes, writes
 * every user change back into the template and shows the eco bonus, total loan and monthly rate
 * the template computes. The host must first set FoerderVorlage, then call OnViewerLoad once to
 * fill the lists and attach handlers, then OnViewerActivate to copy the stored values into the
 * controls. OnViewerDeactivate asks the template to validate itself. All state lives in the
 * template, and the control keeps only a reference to it. Each handler follows the same pattern:
 * store one value, adjust which related controls are enabled, then call Calculate.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	using System.Windows.Forms;
	using System.ComponentModel;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

	/// <summary>
	/// Hosted as a viewer: the IViewer methods are its lifecycle, and the IViewerVorlage members
	/// pass the template in and out. Any template that is not a FoerderVorlage_17 makes Vorlage
	/// null, so every method that touches it would then throw.
	/// </summary>
	public class ctlFoerderVorlage_17 : UserControl, IViewerVorlage, IViewer
	{
		#region designer

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		protected XNumericTextBox tboeko;
		protected XComboBox cboAustausch;
		protected XComboBox cboZentralheizung;
		protected XComboBox cboWaermedaemmungFenster;
		protected XComboBox cboWaermedaemmungAussenwand;
		protected System.Windows.Forms.CheckBox chkSonstigeSanierungsmaßnahmen;
		protected System.Windows.Forms.CheckBox chkBadeinbau;
		protected System.Windows.Forms.CheckBox chkBehindertengerechteAusstattung;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		protected System.Windows.Forms.CheckBox chkAustauschZentralheizungskessel;
		protected System.Windows.Forms.CheckBox chkEntfernungZentralheizungkessel;
		protected System.Windows.Forms.CheckBox chkEinbauZentralHeizungOhneFw;
		protected System.Windows.Forms.CheckBox chkEinbauZentralheizungMitFw;
		protected System.Windows.Forms.GroupBox gbSanierungsmassnahmen;
		protected System.Windows.Forms.CheckBox chkDachsanierung;
		protected System.Windows.Forms.CheckBox chkEtagenheizung;
		protected XLabel lbStueck;
		protected XNumericTextBox tbStueck;
		protected System.Windows.Forms.CheckBox chkBauernhaus;
		protected XLabel lbGebaeudeTyp;
		protected XComboBox cboGebaeudeTyp;
		protected XLabel lbRate;
		protected XNumericTextBox tbRate;
		protected XLabel lbDarlehen;
		protected XNumericTextBox tbDarlehen;
		protected XLabel xLabel1;
		protected XButton pbOeko;
		protected System.Windows.Forms.CheckBox chkWaermedaemmungFenster;
		protected System.Windows.Forms.CheckBox chkWaermedaemmungAussenwand;
		protected System.Windows.Forms.CheckBox chkKostenEnergieausweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected System.Windows.Forms.CheckBox chkPersonenaufzug;
		private System.Windows.Forms.GroupBox gbPersonenaufzug;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStockwerke;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboPersonenaufzugTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPersonenaufzugTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStockwerke;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;

		/// <summary>
		/// Builds the fixed layout: every input sits inside gbSanierungsmassnahmen, and the
		/// elevator inputs sit in the nested gbPersonenaufzug. The three result boxes tboeko,
		/// tbDarlehen and tbRate are read-only and skipped by Tab, because only code fills them.
		/// The lists get no items here; OnViewerLoad binds them. pbRate starts hidden, so its click
		/// handler runs only if something makes the button visible.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkSonstigeSanierungsmaßnahmen = new System.Windows.Forms.CheckBox();
			this.chkBadeinbau = new System.Windows.Forms.CheckBox();
			this.chkBehindertengerechteAusstattung = new System.Windows.Forms.CheckBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.chkSolaranlage = new System.Windows.Forms.CheckBox();
			this.chkAustauschZentralheizungskessel = new System.Windows.Forms.CheckBox();
			this.chkEntfernungZentralheizungkessel = new System.Windows.Forms.CheckBox();
			this.chkEinbauZentralHeizungOhneFw = new System.Windows.Forms.CheckBox();
			this.chkEinbauZentralheizungMitFw = new System.Windows.Forms.CheckBox();
			this.gbSanierungsmassnahmen = new System.Windows.Forms.GroupBox();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gbPersonenaufzug = new System.Windows.Forms.GroupBox();
			this.tbStockwerke = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbStockwerke = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboPersonenaufzugTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbPersonenaufzugTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkPersonenaufzug = new System.Windows.Forms.CheckBox();
			this.cboGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkKostenEnergieausweis = new System.Windows.Forms.CheckBox();
			this.chkDachsanierung = new System.Windows.Forms.CheckBox();
			this.chkEtagenheizung = new System.Windows.Forms.CheckBox();
			this.lbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkBauernhaus = new System.Windows.Forms.CheckBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tboeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboAustausch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboWaermedaemmungFenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.cboWaermedaemmungAussenwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.chkWaermedaemmungFenster = new System.Windows.Forms.CheckBox();
			this.chkWaermedaemmungAussenwand = new System.Windows.Forms.CheckBox();
			this.gbSanierungsmassnahmen.SuspendLayout();
			this.gbPersonenaufzug.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkSonstigeSanierungsmaßnahmen
			// 
			this.chkSonstigeSanierungsmaßnahmen.Location = new System.Drawing.Point(362, 255);
			this.chkSonstigeSanierungsmaßnahmen.Name = "chkSonstigeSanierungsmaßnahmen";
			this.chkSonstigeSanierungsmaßnahmen.Size = new System.Drawing.Size(200, 24);
			this.chkSonstigeSanierungsmaßnahmen.TabIndex = 22;
			this.chkSonstigeSanierungsmaßnahmen.Text = "Sonstige Sanierungsmaßnahmen";
			// 
			// chkBadeinbau
			// 
			this.chkBadeinbau.Location = new System.Drawing.Point(362, 207);
			this.chkBadeinbau.Name = "chkBadeinbau";
			this.chkBadeinbau.Size = new System.Drawing.Size(210, 24);
			this.chkBadeinbau.TabIndex = 18;
			this.chkBadeinbau.Text = "erstmaliger Einbau Bad / Sanierung";
			// 
			// chkBehindertengerechteAusstattung
			// 
			this.chkBehindertengerechteAusstattung.Location = new System.Drawing.Point(8, 258);
			this.chkBehindertengerechteAusstattung.Name = "chkBehindertengerechteAusstattung";
			this.chkBehindertengerechteAusstattung.Size = new System.Drawing.Size(296, 24);
			this.chkBehindertengerechteAusstattung.TabIndex = 21;
			this.chkBehindertengerechteAusstattung.Text = "Maßnahmen zur behindertengerechten Ausstattung";
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point(8, 234);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(270, 24);
			this.chkWaermepumpe.TabIndex = 19;
			this.chkWaermepumpe.Text = "Einbau Wärmepumpe";
			// 
			// chkSolaranlage
			// 
			this.chkSolaranlage.Location = new System.Drawing.Point(8, 210);
			this.chkSolaranlage.Name = "chkSolaranlage";
			this.chkSolaranlage.Size = new System.Drawing.Size(270, 24);
			this.chkSolaranlage.TabIndex = 17;
			this.chkSolaranlage.Text = "Errichtung Aktiv-Solaranlage";
			// 
			// chkAustauschZentralheizungskessel
			// 
			this.chkAustauschZentralheizungskessel.Location = new System.Drawing.Point(8, 186);
			this.chkAustauschZentralheizungskessel.Name = "chkAustauschZentralheizungskessel";
			this.chkAustauschZentralheizungskessel.Size = new System.Drawing.Size(330, 24);
			this.chkAustauschZentralheizungskessel.TabIndex = 15;
			this.chkAustauschZentralheizungskessel.Text = "Austausch Zentralheizungskessel Anschluss Fernwärmenetz";
			// 
			// chkEntfernungZentralheizungkessel
			// 
			this.chkEntfernungZentralheizungkessel.Location = new System.Drawing.Point(8, 162);
			this.chkEntfernungZentralheizungkessel.Name = "chkEntfernungZentralheizungkessel";
			this.chkEntfernungZentralheizungkessel.Size = new System.Drawing.Size(384, 24);
			this.chkEntfernungZentralheizungkessel.TabIndex = 14;
			this.chkEntfernungZentralheizungkessel.Text = "Entfernung Zentralheizungskessel mit Anschluss Fernwärmenetz";
			// 
			// chkEinbauZentralHeizungOhneFw
			// 
			this.chkEinbauZentralHeizungOhneFw.Location = new System.Drawing.Point(8, 140);
			this.chkEinbauZentralHeizungOhneFw.Name = "chkEinbauZentralHeizungOhneFw";
			this.chkEinbauZentralHeizungOhneFw.Size = new System.Drawing.Size(318, 24);
			this.chkEinbauZentralHeizungOhneFw.TabIndex = 12;
			this.chkEinbauZentralHeizungOhneFw.Text = "erstmaliger Einbau Zentralheizung ohne Fernwärmenetz";
			// 
			// chkEinbauZentralheizungMitFw
			// 
			this.chkEinbauZentralheizungMitFw.Location = new System.Drawing.Point(8, 92);
			this.chkEinbauZentralheizungMitFw.Name = "chkEinbauZentralheizungMitFw";
			this.chkEinbauZentralheizungMitFw.Size = new System.Drawing.Size(338, 24);
			this.chkEinbauZentralheizungMitFw.TabIndex = 10;
			this.chkEinbauZentralheizungMitFw.Text = "erstmaliger Einbau Zentralheizung, Anschluss Fernwärmenetz";
			// 
			// gbSanierungsmassnahmen
			// 
			this.gbSanierungsmassnahmen.Controls.Add(this.pbRate);
			this.gbSanierungsmassnahmen.Controls.Add(this.gbPersonenaufzug);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboGebaeudeTyp);
			this.gbSanierungsmassnahmen.Controls.Add(this.lbGebaeudeTyp);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboLaufzeit);
			this.gbSanierungsmassnahmen.Controls.Add(this.lbLaufzeit);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkKostenEnergieausweis);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkDachsanierung);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkEtagenheizung);
			this.gbSanierungsmassnahmen.Controls.Add(this.lbStueck);
			this.gbSanierungsmassnahmen.Controls.Add(this.tbStueck);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkBauernhaus);
			this.gbSanierungsmassnahmen.Controls.Add(this.lbRate);
			this.gbSanierungsmassnahmen.Controls.Add(this.tbRate);
			this.gbSanierungsmassnahmen.Controls.Add(this.lbDarlehen);
			this.gbSanierungsmassnahmen.Controls.Add(this.tbDarlehen);
			this.gbSanierungsmassnahmen.Controls.Add(this.xLabel1);
			this.gbSanierungsmassnahmen.Controls.Add(this.pbOeko);
			this.gbSanierungsmassnahmen.Controls.Add(this.tboeko);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboAustausch);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboZentralheizung);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungFenster);
			this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungAussenwand);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkSonstigeSanierungsmaßnahmen);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkBadeinbau);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkBehindertengerechteAusstattung);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermepumpe);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkSolaranlage);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkAustauschZentralheizungskessel);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkEntfernungZentralheizungkessel);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralHeizungOhneFw);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralheizungMitFw);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungFenster);
			this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungAussenwand);
			this.gbSanierungsmassnahmen.Location = new System.Drawing.Point(3, 3);
			this.gbSanierungsmassnahmen.Name = "gbSanierungsmassnahmen";
			this.gbSanierungsmassnahmen.Size = new System.Drawing.Size(585, 471);
			this.gbSanierungsmassnahmen.TabIndex = 0;
			this.gbSanierungsmassnahmen.TabStop = false;
			this.gbSanierungsmassnahmen.Text = "Sanierungsmaßnahmen";
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(550, 442);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(18, 20);
			this.pbRate.TabIndex = 38;
			this.pbRate.Text = "<";
			this.pbRate.Visible = false;
			// 
			// gbPersonenaufzug
			// 
			this.gbPersonenaufzug.Controls.Add(this.tbStockwerke);
			this.gbPersonenaufzug.Controls.Add(this.lbStockwerke);
			this.gbPersonenaufzug.Controls.Add(this.cboPersonenaufzugTyp);
			this.gbPersonenaufzug.Controls.Add(this.lbPersonenaufzugTyp);
			this.gbPersonenaufzug.Controls.Add(this.chkPersonenaufzug);
			this.gbPersonenaufzug.Location = new System.Drawing.Point(9, 284);
			this.gbPersonenaufzug.Name = "gbPersonenaufzug";
			this.gbPersonenaufzug.Size = new System.Drawing.Size(553, 76);
			this.gbPersonenaufzug.TabIndex = 23;
			this.gbPersonenaufzug.TabStop = false;
			this.gbPersonenaufzug.Text = "Personenaufzug";
			// 
			// tbStockwerke
			// 
			this.tbStockwerke.CurrencyDecimalDigits = 0;
			this.tbStockwerke.CurrencyDecimalSeparator = ",";
			this.tbStockwerke.CurrencyGroupSeparator = ".";
			this.tbStockwerke.CurrencyGroupSizes = new int[] {
			3};
			this.tbStockwerke.ForeColor = System.Drawing.Color.Black;
			this.tbStockwerke.Location = new System.Drawing.Point(446, 42);
			this.tbStockwerke.Name = "tbStockwerke";
			this.tbStockwerke.NegativeColor = System.Drawing.Color.Red;
			this.tbStockwerke.NumberDigits = 9;
			this.tbStockwerke.PositiveColor = System.Drawing.Color.Black;
			this.tbStockwerke.Size = new System.Drawing.Size(54, 20);
			this.tbStockwerke.TabIndex = 27;
			this.tbStockwerke.Text = "0";
			this.tbStockwerke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStockwerke.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// lbStockwerke
			// 
			this.lbStockwerke.Location = new System.Drawing.Point(322, 39);
			this.lbStockwerke.Name = "lbStockwerke";
			this.lbStockwerke.Size = new System.Drawing.Size(88, 23);
			this.lbStockwerke.TabIndex = 26;
			this.lbStockwerke.Text = "Stockwerke";
			this.lbStockwerke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPersonenaufzugTyp
			// 
			this.cboPersonenaufzugTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPersonenaufzugTyp.Location = new System.Drawing.Point(88, 44);
			this.cboPersonenaufzugTyp.Name = "cboPersonenaufzugTyp";
			this.cboPersonenaufzugTyp.Size = new System.Drawing.Size(134, 21);
			this.cboPersonenaufzugTyp.TabIndex = 25;
			// 
			// lbPersonenaufzugTyp
			// 
			this.lbPersonenaufzugTyp.Location = new System.Drawing.Point(47, 42);
			this.lbPersonenaufzugTyp.Name = "lbPersonenaufzugTyp";
			this.lbPersonenaufzugTyp.Size = new System.Drawing.Size(88, 23);
			this.lbPersonenaufzugTyp.TabIndex = 45;
			this.lbPersonenaufzugTyp.Text = "Typ";
			this.lbPersonenaufzugTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkPersonenaufzug
			// 
			this.chkPersonenaufzug.Location = new System.Drawing.Point(6, 19);
			this.chkPersonenaufzug.Name = "chkPersonenaufzug";
			this.chkPersonenaufzug.Size = new System.Drawing.Size(126, 24);
			this.chkPersonenaufzug.TabIndex = 24;
			this.chkPersonenaufzug.Text = "Personenaufzug";
			// 
			// cboGebaeudeTyp
			// 
			this.cboGebaeudeTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGebaeudeTyp.Location = new System.Drawing.Point(96, 16);
			this.cboGebaeudeTyp.Name = "cboGebaeudeTyp";
			this.cboGebaeudeTyp.Size = new System.Drawing.Size(134, 21);
			this.cboGebaeudeTyp.TabIndex = 2;
			// 
			// lbGebaeudeTyp
			// 
			this.lbGebaeudeTyp.Location = new System.Drawing.Point(6, 16);
			this.lbGebaeudeTyp.Name = "lbGebaeudeTyp";
			this.lbGebaeudeTyp.Size = new System.Drawing.Size(88, 23);
			this.lbGebaeudeTyp.TabIndex = 1;
			this.lbGebaeudeTyp.Text = "Gebäudetyp";
			this.lbGebaeudeTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboLaufzeit
			// 
			this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLaufzeit.Location = new System.Drawing.Point(464, 366);
			this.cboLaufzeit.Name = "cboLaufzeit";
			this.cboLaufzeit.Size = new System.Drawing.Size(102, 21);
			this.cboLaufzeit.TabIndex = 30;
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(331, 364);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeit.TabIndex = 29;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkKostenEnergieausweis
			// 
			this.chkKostenEnergieausweis.Location = new System.Drawing.Point(8, 366);
			this.chkKostenEnergieausweis.Name = "chkKostenEnergieausweis";
			this.chkKostenEnergieausweis.Size = new System.Drawing.Size(210, 24);
			this.chkKostenEnergieausweis.TabIndex = 28;
			this.chkKostenEnergieausweis.Text = "Kosten für Energieausweis";
			// 
			// chkDachsanierung
			// 
			this.chkDachsanierung.Location = new System.Drawing.Point(362, 231);
			this.chkDachsanierung.Name = "chkDachsanierung";
			this.chkDachsanierung.Size = new System.Drawing.Size(150, 24);
			this.chkDachsanierung.TabIndex = 20;
			this.chkDachsanierung.Text = "Dachsanierung";
			// 
			// chkEtagenheizung
			// 
			this.chkEtagenheizung.Location = new System.Drawing.Point(8, 116);
			this.chkEtagenheizung.Name = "chkEtagenheizung";
			this.chkEtagenheizung.Size = new System.Drawing.Size(234, 24);
			this.chkEtagenheizung.TabIndex = 11;
			this.chkEtagenheizung.Text = "erstmaliger Einbau einer Etagenheizung";
			// 
			// lbStueck
			// 
			this.lbStueck.Location = new System.Drawing.Point(254, 68);
			this.lbStueck.Name = "lbStueck";
			this.lbStueck.Size = new System.Drawing.Size(54, 23);
			this.lbStueck.TabIndex = 8;
			this.lbStueck.Text = "Stück";
			this.lbStueck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbStueck
			// 
			this.tbStueck.CurrencyDecimalDigits = 0;
			this.tbStueck.CurrencyDecimalSeparator = ",";
			this.tbStueck.CurrencyGroupSeparator = ".";
			this.tbStueck.CurrencyGroupSizes = new int[] {
			3};
			this.tbStueck.ForeColor = System.Drawing.Color.Black;
			this.tbStueck.Location = new System.Drawing.Point(214, 68);
			this.tbStueck.Name = "tbStueck";
			this.tbStueck.NegativeColor = System.Drawing.Color.Red;
			this.tbStueck.NumberDigits = 9;
			this.tbStueck.PositiveColor = System.Drawing.Color.Black;
			this.tbStueck.Size = new System.Drawing.Size(36, 20);
			this.tbStueck.TabIndex = 7;
			this.tbStueck.Text = "0";
			this.tbStueck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStueck.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			// 
			// chkBauernhaus
			// 
			this.chkBauernhaus.Location = new System.Drawing.Point(234, 16);
			this.chkBauernhaus.Name = "chkBauernhaus";
			this.chkBauernhaus.Size = new System.Drawing.Size(90, 24);
			this.chkBauernhaus.TabIndex = 3;
			this.chkBauernhaus.Text = "Bauernhaus";
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(331, 441);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(94, 23);
			this.lbRate.TabIndex = 36;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
			3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(464, 441);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(82, 20);
			this.tbRate.TabIndex = 37;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(331, 415);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(94, 23);
			this.lbDarlehen.TabIndex = 34;
			this.lbDarlehen.Text = "Gesamtdarlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
			3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(464, 415);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(82, 20);
			this.tbDarlehen.TabIndex = 35;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(331, 391);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(88, 23);
			this.xLabel1.TabIndex = 31;
			this.xLabel1.Text = "Ökoförderung";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOeko
			// 
			this.pbOeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOeko.Location = new System.Drawing.Point(548, 393);
			this.pbOeko.Name = "pbOeko";
			this.pbOeko.Size = new System.Drawing.Size(18, 20);
			this.pbOeko.TabIndex = 33;
			this.pbOeko.Text = "<";
			// 
			// tboeko
			// 
			this.tboeko.AllowNegativNumbers = false;
			this.tboeko.CurrencyDecimalDigits = 2;
			this.tboeko.CurrencyDecimalSeparator = ",";
			this.tboeko.CurrencyGroupSeparator = ".";
			this.tboeko.CurrencyGroupSizes = new int[] {
			3};
			this.tboeko.ForeColor = System.Drawing.Color.Black;
			this.tboeko.Location = new System.Drawing.Point(464, 393);
			this.tboeko.Name = "tboeko";
			this.tboeko.NegativeColor = System.Drawing.Color.Red;
			this.tboeko.NumberDigits = 9;
			this.tboeko.PositiveColor = System.Drawing.Color.Black;
			this.tboeko.ReadOnly = true;
			this.tboeko.Size = new System.Drawing.Size(80, 20);
			this.tboeko.TabIndex = 32;
			this.tboeko.TabStop = false;
			this.tboeko.Text = "0,00";
			this.tboeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tboeko.Value = new System.Decimal(new int[] {
			0,
			0,
			0,
			131072});
			// 
			// cboAustausch
			// 
			this.cboAustausch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboAustausch.Location = new System.Drawing.Point(362, 185);
			this.cboAustausch.Name = "cboAustausch";
			this.cboAustausch.Size = new System.Drawing.Size(200, 21);
			this.cboAustausch.TabIndex = 16;
			// 
			// cboZentralheizung
			// 
			this.cboZentralheizung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZentralheizung.Location = new System.Drawing.Point(362, 133);
			this.cboZentralheizung.Name = "cboZentralheizung";
			this.cboZentralheizung.Size = new System.Drawing.Size(200, 21);
			this.cboZentralheizung.TabIndex = 13;
			// 
			// cboWaermedaemmungFenster
			// 
			this.cboWaermedaemmungFenster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaermedaemmungFenster.Location = new System.Drawing.Point(362, 67);
			this.cboWaermedaemmungFenster.Name = "cboWaermedaemmungFenster";
			this.cboWaermedaemmungFenster.Size = new System.Drawing.Size(200, 21);
			this.cboWaermedaemmungFenster.TabIndex = 9;
			// 
			// cboWaermedaemmungAussenwand
			// 
			this.cboWaermedaemmungAussenwand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaermedaemmungAussenwand.Location = new System.Drawing.Point(362, 43);
			this.cboWaermedaemmungAussenwand.Name = "cboWaermedaemmungAussenwand";
			this.cboWaermedaemmungAussenwand.Size = new System.Drawing.Size(200, 21);
			this.cboWaermedaemmungAussenwand.TabIndex = 5;
			// 
			// chkWaermedaemmungFenster
			// 
			this.chkWaermedaemmungFenster.Location = new System.Drawing.Point(8, 68);
			this.chkWaermedaemmungFenster.Name = "chkWaermedaemmungFenster";
			this.chkWaermedaemmungFenster.Size = new System.Drawing.Size(208, 24);
			this.chkWaermedaemmungFenster.TabIndex = 6;
			this.chkWaermedaemmungFenster.Text = "Wärmedämmung Fenster und Türen";
			// 
			// chkWaermedaemmungAussenwand
			// 
			this.chkWaermedaemmungAussenwand.Location = new System.Drawing.Point(8, 44);
			this.chkWaermedaemmungAussenwand.Name = "chkWaermedaemmungAussenwand";
			this.chkWaermedaemmungAussenwand.Size = new System.Drawing.Size(328, 24);
			this.chkWaermedaemmungAussenwand.TabIndex = 4;
			this.chkWaermedaemmungAussenwand.Text = "Wärmedämmung Außenwand/Geschoßdecke/Dachschräge";
			// 
			// ctlFoerderVorlage_17
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbSanierungsmassnahmen);
			this.Name = "ctlFoerderVorlage_17";
			this.Size = new System.Drawing.Size(593, 479);
			this.gbSanierungsmassnahmen.ResumeLayout(false);
			this.gbSanierungsmassnahmen.PerformLayout();
			this.gbPersonenaufzug.ResumeLayout(false);
			this.gbPersonenaufzug.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not from the finalizer
			// path; base.Dispose then frees the control itself.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// One tooltip provider is shared by all controls, and SetToolTips registers each text on
		/// it.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		/// <summary>
		/// Holds the template exactly as the host handed it in, untyped; the code reads it through
		/// Vorlage.
		/// </summary>
		object vorlage;

		public ctlFoerderVorlage_17()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region IViewerVorlage
		/// <summary>
		/// The panel is its own viewer, so the host gets the same object back.
		/// </summary>
		public IViewer Context
		{
			get 
			{
				return this;
			}
		}

		public object FoerderVorlage
		{
			get
			{
				return vorlage;
			}
			set
			{
				vorlage = value;
			}
		}

		/// <summary>
		/// Gives a typed view of the template through 'as', which returns null rather than throwing
		/// when the stored object is another type. A wrong template therefore fails at its first
		/// member access, not here.
		/// </summary>
		public FoerderVorlage_17 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_17;
			}
		}
		#endregion

		#region  privat 
		/// <summary>
		/// Pulls the three results from the template in this order and pushes them into the
		/// read-only boxes. It only reads, so every input must already be stored in the template
		/// before the call. That is why each handler sets its property first and calls this last.
		/// </summary>
		private void Calculate()
		{
			tboeko.Value = Vorlage.GetOekoFoerderung();
			tbDarlehen.Value = Vorlage.GetFoerderhoehe();
			tbRate.Value = Vorlage.GetRate();
		}
		#endregion
		#region IViewer
		/// <summary>
		/// Copies the template into the controls each time the panel becomes active. The lists must
		/// already be bound by OnViewerLoad, or the SelectedValue assignments find no matching
		/// item. Most handlers are attached by then, so an assignment that changes a selection or
		/// check state can fire its handler, which writes the same value back and recalculates. The
		/// final Calculate covers the case where nothing changed.
		/// </summary>
		public bool OnViewerActivate()
		{
			// Building type 1 enables the storey-heating, elevator and storey inputs and hides the
			// farmhouse box; any other value does the opposite. The heating list below, by
			// contrast, picks the second list for every value other than 0, so type 2 would get
			// the second list with the elevator inputs disabled.
			bool isEIGENHEIM=(Vorlage.CurrentGebaeudeTyp == 1); 
			cboZentralheizung.SelectedIndexChanged -=new System.EventHandler(this.cboZentralheizung_SelectedIndexChanged);
			if (Vorlage.CurrentGebaeudeTyp == 0)
				cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
			else
				cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
			cboZentralheizung.DisplayMember = "Bezeichnung";
			cboZentralheizung.ValueMember = "Id";
			// The handler is attached only after the DataSource is set above, so binding the list
			// does not itself write a heating value into the template.
			cboZentralheizung.SelectedIndexChanged +=new System.EventHandler(this.cboZentralheizung_SelectedIndexChanged);
			// Setting the building type first can fire cboGebaeudeTyp_SelectedIndexChanged, which
			// rebinds the heating list and resets the enable states. The lines after it then
			// restore the stored selections and states.
			cboGebaeudeTyp.SelectedValue = Vorlage.CurrentGebaeudeTyp;
			cboWaermedaemmungAussenwand.SelectedValue = Vorlage.CurrentDaemmungAussenwand;
			cboWaermedaemmungFenster.SelectedValue = Vorlage.CurrentDaemmungFenster;
			cboZentralheizung.SelectedValue = Vorlage.CurrentZentralHeizung;
			cboAustausch.SelectedValue = Vorlage.CurrentAustauschZentralkessel;
			cboLaufzeit.SelectedValue = Vorlage.Laufzeit;
			cboPersonenaufzugTyp.SelectedValue = Vorlage.CurrentPersonenaufzugtyp;
			chkAustauschZentralheizungskessel.Checked = Vorlage.AustauschHeizkessel;
			chkBadeinbau.Checked = Vorlage.Badeinbau;
			chkBehindertengerechteAusstattung.Checked = Vorlage.BehindertengerechteAusstattung;
			chkDachsanierung.Checked = Vorlage.Dachsanierung;
			chkEinbauZentralheizungMitFw.Checked = Vorlage.EinbauZentralHeizungMitFw;
			chkEinbauZentralHeizungOhneFw.Checked = Vorlage.EinbauZentralHeizungOhneFw;
			chkEntfernungZentralheizungkessel.Checked = Vorlage.EntfernungHeizkessel;
			chkEtagenheizung.Checked = Vorlage.EinbauEtagenheizung;
			chkPersonenaufzug.Checked = Vorlage.Personenaufzug;
			chkSolaranlage.Checked = Vorlage.AktivSolaranlage;
			chkSonstigeSanierungsmaßnahmen.Checked = Vorlage.SonstigeMassnahmen;
			chkWaermedaemmungAussenwand.Checked = Vorlage.DaemmungAussenwand;
			chkWaermedaemmungFenster.Checked = Vorlage.DaemmungFenster;
			chkWaermepumpe.Checked = Vorlage.EinbauWaermepumpe;
			chkKostenEnergieausweis.Checked = Vorlage.Energieausweis;
			// Each dependent list is enabled only while its check box is ticked, which matches
			// what the CheckedChanged handlers do on later clicks.
			cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
			chkBauernhaus.Visible = ! isEIGENHEIM;
			chkBauernhaus.Checked = Vorlage.Bauernhaus;
			cboPersonenaufzugTyp.Enabled = isEIGENHEIM;
			cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
			cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
			cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
			chkEtagenheizung.Enabled = isEIGENHEIM;
			chkPersonenaufzug.Enabled = isEIGENHEIM;
			// The piece-count box follows the template's window-insulation flag, as in
			// chkWaermedaemmungFenster_CheckedChanged.
			tbStueck.Enabled = Vorlage.DaemmungFenster;
			tbStueck.Value = Vorlage.AnzahlFensterTueren;
			tbStockwerke.Value = Vorlage.Stockwerke;
			tbStockwerke.Enabled = isEIGENHEIM;
			gbPersonenaufzug.Enabled = isEIGENHEIM;
			lbPersonenaufzugTyp.Enabled = isEIGENHEIM;
			lbStockwerke.Enabled = isEIGENHEIM;
			Calculate();
			return true;
		}

		/// <summary>
		/// The template validates itself, and its IsValid flag becomes the result the host receives
		/// for leaving the panel.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Runs once before the first activation: it binds the lists and only then attaches the
		/// handlers. The order matters, because setting a DataSource selects the first item and
		/// would otherwise fire handlers that write that item into the template. The heating list
		/// is bound in OnViewerActivate instead, because its source depends on the building type.
		/// </summary>
		public bool OnViewerLoad()
		{	
			SetToolTips();
			// The building-type, term and elevator-type lists show Text and use Tag as their
			// value; the measure lists below use Bezeichnung and Id.
			cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTyp;
			cboGebaeudeTyp.DisplayMember = "Text";
			cboGebaeudeTyp.ValueMember = "Tag";
			cboLaufzeit.DataSource = Vorlage.LaufzeitList;
			cboLaufzeit.DisplayMember = "Text";
			cboLaufzeit.ValueMember = "Tag";
			cboPersonenaufzugTyp.DataSource = Vorlage.Personenaufzugtyp;
			cboPersonenaufzugTyp.DisplayMember = "Text";
			cboPersonenaufzugTyp.ValueMember = "Tag";
			cboWaermedaemmungAussenwand.DataSource = Vorlage.DaemmungAussenwandList;
			cboWaermedaemmungAussenwand.DisplayMember = "Bezeichnung";
			cboWaermedaemmungAussenwand.ValueMember = "Id";
			cboWaermedaemmungFenster.DataSource = Vorlage.DaemmungFensterList;
			cboWaermedaemmungFenster.DisplayMember = "Bezeichnung";
			cboWaermedaemmungFenster.ValueMember = "Id";
			cboAustausch.DataSource = Vorlage.AustauschZentralKesselList;
			cboAustausch.DisplayMember = "Bezeichnung";
			cboAustausch.ValueMember = "Id";
			cboAustausch.SelectedIndexChanged +=new System.EventHandler(this.cboAustausch_SelectedIndexChanged);
			cboGebaeudeTyp.SelectedIndexChanged +=new System.EventHandler(this.cboGebaeudeTyp_SelectedIndexChanged);
			cboLaufzeit.SelectedIndexChanged +=new System.EventHandler(this.cboLaufzeit_SelectedIndexChanged);
			cboPersonenaufzugTyp.SelectedIndexChanged +=new System.EventHandler(this.cboPersonenaufzugTyp_SelectedIndexChanged);
			cboWaermedaemmungAussenwand.SelectedIndexChanged +=new System.EventHandler(this.cboWaermedaemmungAussenwand_SelectedIndexChanged);
			cboWaermedaemmungFenster.SelectedIndexChanged +=new System.EventHandler(this.cboWaermedaemmungFenster_SelectedIndexChanged);
			
			chkAustauschZentralheizungskessel.CheckedChanged +=new System.EventHandler(this.chkAustauschZentralheizungskessel_CheckedChanged);
			chkBadeinbau.CheckedChanged +=new System.EventHandler(this.chkBadeinbau_CheckedChanged);
			chkBehindertengerechteAusstattung.CheckedChanged +=new System.EventHandler(this.chkBehindertengerechteAusstattung_CheckedChanged);
			chkDachsanierung.CheckedChanged +=new System.EventHandler(this.chkDachsanierung_CheckedChanged);
			chkEinbauZentralheizungMitFw.CheckedChanged +=new System.EventHandler(this.chkEinbauZentralheizungMitFw_CheckedChanged);
			chkEinbauZentralHeizungOhneFw.CheckedChanged +=new System.EventHandler(this.chkEinbauZentralHeizungOhneFw_CheckedChanged);
			chkEntfernungZentralheizungkessel.CheckedChanged +=new System.EventHandler(this.chkEntfernungZentralheizungkessel_CheckedChanged);
			chkEtagenheizung.CheckedChanged +=new System.EventHandler(this.chkEtagenheizung_CheckedChanged);
			chkKostenEnergieausweis.CheckedChanged +=new System.EventHandler(this.chkKostenEnergieausweis_CheckedChanged);
			chkPersonenaufzug.CheckedChanged +=new System.EventHandler(this.chkPersonenaufzug_CheckedChanged);
			chkSolaranlage.CheckedChanged +=new System.EventHandler(this.chkSolaranlage_CheckedChanged);
			chkSonstigeSanierungsmaßnahmen.CheckedChanged +=new System.EventHandler(this.chkSonstigeSanierungsmaßnahmen_CheckedChanged);
			chkWaermedaemmungAussenwand.CheckedChanged +=new System.EventHandler(this.chkWaermedaemmungAussenwand_CheckedChanged);
			chkWaermedaemmungFenster.CheckedChanged +=new System.EventHandler(this.chkWaermedaemmungFenster_CheckedChanged);
			chkWaermepumpe.CheckedChanged +=new System.EventHandler(this.chkWaermepumpe_CheckedChanged);
			chkBauernhaus.CheckedChanged +=new System.EventHandler(this.chkBauernhaus_CheckedChanged);

			// pbOeko opens the eco dialog. The three number boxes write back on every text change,
			// so typing recalculates at once.
			pbOeko.Click +=new System.EventHandler(this.pbOeko_Click);
			pbRate.Click +=new System.EventHandler(this.pbRate_Click);
			tbRate.TextChanged +=new System.EventHandler(this.tbRate_TextChanged);
			tbStueck.TextChanged +=new System.EventHandler(this.tbStueck_TextChanged);
			tbStockwerke.TextChanged +=new System.EventHandler(this.tbStockwerke_TextChanged);
			return true;
		}
		#endregion

		private void SetToolTips()
		{
			tt.SetToolTip(cboAustausch, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
			tt.SetToolTip(cboGebaeudeTyp, "Gebäudetyp");
			tt.SetToolTip(cboLaufzeit, "Laufzeit");
			tt.SetToolTip(cboPersonenaufzugTyp, "Typ der Arbeite an einem Personenaufzug");
			tt.SetToolTip(cboWaermedaemmungAussenwand, "Wärmedämmung Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
			tt.SetToolTip(cboWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
			tt.SetToolTip(cboZentralheizung, "erstmaliger Einbau Zentralheizung, kein Anschluss an Fernwärmenetz");
			tt.SetToolTip(chkAustauschZentralheizungskessel, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
			tt.SetToolTip(chkBadeinbau, "erstmaliger Einbau eines Bades oder Sanierung");
			tt.SetToolTip(chkBauernhaus, "Bauernhaus");
			tt.SetToolTip(chkBehindertengerechteAusstattung, "behindertengerechte Ausstattung");
			tt.SetToolTip(chkDachsanierung, "Sanierung des Daches");
			tt.SetToolTip(chkEinbauZentralheizungMitFw, "Einbau Zentralheizung mit Anschluss an Fernwärmenetz");
			tt.SetToolTip(chkEinbauZentralHeizungOhneFw, "Einbau Zentralheizung ohne Anschluss an Fernwärmenetz");
			tt.SetToolTip(chkEntfernungZentralheizungkessel, "Entfernung Zentralheizungskessel mit Anschluss an Fernwärmenetz");
			tt.SetToolTip(chkEtagenheizung, "Einbau einer Etagenheizung");
			tt.SetToolTip(chkKostenEnergieausweis, "angefallene Kosten für einen Energieausweis");
			tt.SetToolTip(chkPersonenaufzug, "Umbau oder nachträglicher Einbau eines Personenaufzuges");
			tt.SetToolTip(chkSolaranlage, "Aktivsolaranlage");
			tt.SetToolTip(chkSonstigeSanierungsmaßnahmen, "sonstige Sanierungsmaßnahmen");
			tt.SetToolTip(chkWaermedaemmungAussenwand, "Wärmedämmung der Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
			tt.SetToolTip(chkWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
			tt.SetToolTip(chkWaermepumpe, "Einbau einer Wärmepumpe zur Warmwasseraufbereitung");
			tt.SetToolTip(pbOeko, "Öffnet Dialog zur Definition der Ökö-Massnahmen");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tboeko, "Höhe des Öko-Zuschlags");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(tbStockwerke, "Anzahl der Stockwerke");
		}

		#region steuerelement events
		/// <summary>
		/// Each list handler unboxes SelectedValue to the template's type. If the list has no
		/// selection, or the bound value is boxed as another type, the cast throws.
		/// </summary>
		private void cboAustausch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentAustauschZentralkessel = (int)cboAustausch.SelectedValue;
			Calculate();
		}

		/// <summary>
		/// Switching the type rebinds the heating list, which can raise
		/// cboZentralheizung_SelectedIndexChanged and store the new list's selected Id before
		/// Calculate runs here. For example, choosing type 0 shows the farmhouse box, disables the
		/// elevator inputs and unticks chkPersonenaufzug, whose own handler clears Personenaufzug
		/// and recalculates. Any other type hides the box and clears Bauernhaus in the template.
		/// </summary>
		private void cboGebaeudeTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentGebaeudeTyp = (int)cboGebaeudeTyp.SelectedValue;
			if (Vorlage.CurrentGebaeudeTyp == 0)
			{
				chkBauernhaus.Visible = true;
                // The template's flag is put back into the box, so showing it again displays the
                // stored state.
                chkBauernhaus.Checked = Vorlage.Bauernhaus;
                
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
                
                cboPersonenaufzugTyp.Enabled = false;
                chkEtagenheizung.Enabled = false;
                chkPersonenaufzug.Enabled = false;
                tbStockwerke.Enabled = false;
                // Unticking fires chkPersonenaufzug_CheckedChanged, so the template's elevator
                // flag is cleared as well, not only the box.
                chkPersonenaufzug.Checked = false;
                gbPersonenaufzug.Enabled = false;
                lbPersonenaufzugTyp.Enabled = false;
                lbStockwerke.Enabled = false;
            }
			else  
			{
                chkBauernhaus.Visible = false;
                // The flag is written straight to the template, and the hidden box keeps its old
                // check state. The box is reset from the template the next time type 0 is chosen.
                Vorlage.Bauernhaus = false;
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
                cboPersonenaufzugTyp.Enabled = true;
                chkEtagenheizung.Enabled = true;
                chkPersonenaufzug.Enabled = true;
                tbStockwerke.Enabled = true;
                gbPersonenaufzug.Enabled = true;
                lbPersonenaufzugTyp.Enabled = true;
                lbStockwerke.Enabled = true;
            }
			Calculate();
		}

		private void cboLaufzeit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit = (int)cboLaufzeit.SelectedValue;
			Calculate();
		}

		private void cboPersonenaufzugTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The elevator type is unboxed as decimal, unlike the other lists, so its Tag values
			// must be boxed decimals.
			Vorlage.CurrentPersonenaufzugtyp = (decimal)cboPersonenaufzugTyp.SelectedValue;
			Calculate();
		}

		private void cboWaermedaemmungAussenwand_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentDaemmungAussenwand = (int)cboWaermedaemmungAussenwand.SelectedValue;
			Calculate();
		}

		private void cboWaermedaemmungFenster_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentDaemmungFenster = (int)cboWaermedaemmungFenster.SelectedValue;
			Calculate();
		}

		private void cboZentralheizung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentZentralHeizung = (int)cboZentralheizung.SelectedValue;
			Calculate();
		}

		private void chkAustauschZentralheizungskessel_CheckedChanged(object sender, System.EventArgs e)
		{
			// The dependent list keeps its current selection while disabled, so ticking the box
			// again reuses it.
			cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
			Vorlage.AustauschHeizkessel = chkAustauschZentralheizungskessel.Checked;
			Calculate();
		}

		private void chkBadeinbau_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Badeinbau = chkBadeinbau.Checked;
			Calculate();
		}

		private void chkBauernhaus_CheckedChanged(object sender, System.EventArgs e)
		{
			// Stores the flag and refreshes the shown results.
			Vorlage.Bauernhaus = chkBauernhaus.Checked;
			Calculate();
		}

		private void chkBehindertengerechteAusstattung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BehindertengerechteAusstattung = chkBehindertengerechteAusstattung.Checked;
			Calculate();
		}

		private void chkDachsanierung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Dachsanierung = chkDachsanierung.Checked;
			Calculate();
		}

		private void chkEinbauZentralheizungMitFw_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.EinbauZentralHeizungMitFw = chkEinbauZentralheizungMitFw.Checked;
			Calculate();
		}

		private void chkEinbauZentralHeizungOhneFw_CheckedChanged(object sender, System.EventArgs e)
		{
			// The heating-type list can be used only while first installation without district
			// heating is ticked.
			cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
			Vorlage.EinbauZentralHeizungOhneFw = chkEinbauZentralHeizungOhneFw.Checked;
			Calculate();
		}

		private void chkEntfernungZentralheizungkessel_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.EntfernungHeizkessel = chkEntfernungZentralheizungkessel.Checked;
			Calculate();
		}

		private void chkEtagenheizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.EinbauEtagenheizung = chkEtagenheizung.Checked;
			Calculate();
		}

		private void chkKostenEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Energieausweis = chkKostenEnergieausweis.Checked;
			Calculate();
		}

		private void chkPersonenaufzug_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Personenaufzug = chkPersonenaufzug.Checked;
			Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.AktivSolaranlage = chkSolaranlage.Checked;
			Calculate();
		}

		private void chkSonstigeSanierungsmaßnahmen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.SonstigeMassnahmen = chkSonstigeSanierungsmaßnahmen.Checked;
			Calculate();
		}

		private void chkWaermedaemmungAussenwand_CheckedChanged(object sender, System.EventArgs e)
		{
			cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
			Vorlage.DaemmungAussenwand = chkWaermedaemmungAussenwand.Checked;
			Calculate();
		}

		private void chkWaermedaemmungFenster_CheckedChanged(object sender, System.EventArgs e)
		{
			cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
			Vorlage.DaemmungFenster = chkWaermedaemmungFenster.Checked;
			// The piece-count box follows the flag that was just stored.
			tbStueck.Enabled = Vorlage.DaemmungFenster;
			Calculate();
		}

		private void chkWaermepumpe_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chkWaermedaemmungFenster.Checked == true)
			{
				tbStueck.Enabled = true;
			}
			else 
			{
				tbStueck.Enabled = false;
				tbStueck.Value = Vorlage.AnzahlFensterTueren;
			}
			
			// The heat-pump flag is stored and the results are refreshed, as for the other
			// measures.
			Vorlage.EinbauWaermepumpe = chkWaermepumpe.Checked;
			Calculate();
		}

		/// <summary>
		/// Edits the eco sub-template that belongs to the template's Stichtag in a modal dialog.
		/// </summary>
		private void pbOeko_Click(object sender, System.EventArgs e)
		{
			Meldatia.Gui.Dialogs.DlgOeko dlg = null;
			dlg = new Meldatia.Gui.Dialogs.DlgOeko();
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				tboeko.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}
			dlg.Dispose();
			// Calculate runs after OK and after cancel alike, so all three result boxes, tboeko
			// included, end up showing the template's own values.
			Calculate();
		}

		private void pbRate_Click(object sender, System.EventArgs e)
		{
			// Shows the template's computed rate. If this changes the text, tbRate_TextChanged
			// stores it and recalculates.
			tbRate.Value = Vorlage.GetRate();
		}

		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			// Stores the value the rate box now shows as the template's rate, then recalculates.
			Vorlage.Rate = tbRate.Value;
			Calculate();
		}

		private void tbStueck_TextChanged(object sender, System.EventArgs e)
		{
			// The decimal value is cast to int, which drops any fraction toward zero: 3.7 becomes
			// 3.
			Vorlage.AnzahlFensterTueren = (int)tbStueck.Value;
			Calculate();
		}

		private void tbStockwerke_TextChanged(object sender, System.EventArgs e)
		{
			// The same truncating cast applies to the storey count, so 2.9 becomes 2. The template
			// gets the count before Calculate reads it.
			Vorlage.Stockwerke = (int)tbStockwerke.Value;
			Calculate();
		}
		#endregion
	}
}
