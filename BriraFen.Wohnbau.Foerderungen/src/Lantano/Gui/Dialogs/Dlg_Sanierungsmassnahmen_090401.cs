/*
 * Edits the renovation costs of a FoerderVorlage_25 in three rows: heat and sound insulation,
 * heating, and solar. The caller assigns Vorlage, and Load copies its stored costs and rate
 * indexes into the controls before wiring the change handlers. Every later edit runs Calculate,
 * which writes all inputs back into the Vorlage and derives the sums. Anzeigen then shows the
 * results, reading them back from the Vorlage. Subclasses supply other rate lists through
 * GetProzentListe and extend Calculate.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using Format = BriraFen.Wohnbau.Bll.Format;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs
{
	/// <summary>
	/// Sanierungsmaßnahmen der FoerderVorlage_25: je Gruppe (Wärme- und Schallschutz, Heizung,
	/// Solaranlage) Sanierungskosten, förderbare Kosten und Zuschuss in Prozent; die Summen und
	/// der Zuschuss werden bei OK in die Vorlage geschrieben.
	/// </summary>
	public class Dlg_Sanierungsmassnahmen_090401 : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.ComponentModel.Container components = null;
		protected XLabel lbSchallWaerme;
		protected XNumericTextBox tbKostenSchallWaerme;
		protected XNumericTextBox tbFoerderbarSchallWaerme;
		protected XComboBox cboProzentSchallWaerme;
		protected XNumericTextBox tbZuschussSchallWaerme;
		protected XLabel lbHeizung;
		protected XNumericTextBox tbKostenHeizung;
		protected XNumericTextBox tbFoerderbarHeizung;
		protected XComboBox cboProzentHeizung;
		protected XNumericTextBox tbZuschussHeizung;
		protected XLabel lbSolar;
		protected XNumericTextBox tbKostenSolar;
		protected XNumericTextBox tbFoerderbarSolar;
		protected XComboBox cboProzentSolar;
		protected XNumericTextBox tbZuschussSolar;
		private XLabel lbKopfKosten;
		private XLabel lbKopfFoerderbar;
		private XLabel lbKopfProzent;
		private XLabel lbKopfZuschuss;
		protected XLabel lbSummeSanierungskosten;
		protected XLabel lbSummeFoerderbar;
		protected XLabel lbSummeZuschuss;
		protected XButton pb_OK;
		protected XButton pb_Abbruch;

		/// <summary>
		/// Set through the Vorlage property. Load, Calculate and Anzeigen all read it, so it must
		/// be assigned before the dialog is shown.
		/// </summary>
		private FoerderVorlage_25 vorlage;
		/// <summary>
		/// True only while Load copies Vorlage values into the controls; both change handlers
		/// return early while it is set.
		/// </summary>
		private bool loading = false;

		public Dlg_Sanierungsmassnahmen_090401()
		{
			InitializeComponent();
			this.Load += new EventHandler(Dlg_Sanierungsmassnahmen_Load);
		}

		/// <summary>
		/// Vorlage, deren Sanierungskosten bearbeitet werden.
		/// </summary>
		public FoerderVorlage_25 Vorlage
		{
			get
			{
				if (vorlage == null)
					throw new NullReferenceException("Dlg_Sanierungsmassnahmen.Vorlage nicht initialisiert!");
				return vorlage;
			}
			set { vorlage = value; }
		}

		/// <summary>
		/// Prozentsätze (EnergieGrundwert) einer Gruppe: der Satz der Vorlage für den gewählten Fördertyp.
		/// </summary>
		protected virtual ArrayList GetProzentListe(string gruppe)
		{
			// Annuity rates apply when CurrentFoerderTyp equals Annuitaeten; any other type uses
			// the one-off (Einmal) rates.
			bool annuitaet = Vorlage.CurrentFoerderTyp == (int)FoerderVorlage_25.FoerderTyp.Annuitaeten;
			decimal prozent = 0.0M;
			ArrayList liste = new ArrayList();

			switch (gruppe)
			{
				case "SchallWaerme":
					prozent = annuitaet ? Vorlage.ProzentSchallWaermeAnnuitaet : Vorlage.ProzentSchallWaermeEinmal;
					break;
				case "Heizung":
					prozent = annuitaet ? Vorlage.ProzentHeizungAnnuitaet : Vorlage.ProzentHeizungEinmal;
					break;
				// Any group name other than SchallWaerme and Heizung falls through to the solar
				// rates.
				default:
					prozent = annuitaet ? Vorlage.ProzentSolarAnnuitaet : Vorlage.ProzentSolarEinmal;
					break;
			}
			// The list holds a single entry, so the combo offers one rate; its text is the
			// Format.Betrag output followed by " %".
			liste.Add(new EnergieGrundwert(0, string.Format("{0} %", Format.Betrag(prozent, 2)), prozent));
			return liste;
		}

		/// <summary>
		/// Schreibt die Eingaben in die Vorlage und ermittelt Summen und Zuschuss.
		/// </summary>
		protected virtual void Calculate()
		{
			Vorlage.SanierungskostenSchallWaerme = tbKostenSchallWaerme.Value;
			Vorlage.SanierungskostenHeizung = tbKostenHeizung.Value;
			Vorlage.SanierungskostenSolar = tbKostenSolar.Value;
			Vorlage.FoerderbareKostenSchallWaerme = tbFoerderbarSchallWaerme.Value;
			Vorlage.FoerderbareKostenHeizung = tbFoerderbarHeizung.Value;
			Vorlage.FoerderbareKostenSolar = tbFoerderbarSolar.Value;
			// The selected index is stored with the rate so that Load can restore the same entry
			// through Fill.
			Vorlage.ProzentSchallWaermeIndex = cboProzentSchallWaerme.SelectedIndex;
			Vorlage.ProzentHeizungIndex = cboProzentHeizung.SelectedIndex;
			Vorlage.ProzentSolarIndex = cboProzentSolar.SelectedIndex;
			Vorlage.ProzentSchallWaerme = Prozent(cboProzentSchallWaerme);
			Vorlage.ProzentHeizung = Prozent(cboProzentHeizung);
			Vorlage.ProzentSolar = Prozent(cboProzentSolar);

			// Sums are taken from the values just written, e.g. costs of 10000, 4000 and 0 give
			// 14000.
			Vorlage.SummeSanierungskosten = Vorlage.SanierungskostenSchallWaerme + Vorlage.SanierungskostenHeizung + Vorlage.SanierungskostenSolar;
			Vorlage.SummeFoerderbareKosten = Vorlage.FoerderbareKostenSchallWaerme + Vorlage.FoerderbareKostenHeizung + Vorlage.FoerderbareKostenSolar;
			// The total is the sum of the three row subsidies, e.g. 8000 at 15 plus 2000 at 30
			// gives 1200 + 600 = 1800.
			Vorlage.SummeZuschuss = Zuschuss(Vorlage.FoerderbareKostenSchallWaerme, Vorlage.ProzentSchallWaerme)
				+ Zuschuss(Vorlage.FoerderbareKostenHeizung, Vorlage.ProzentHeizung)
				+ Zuschuss(Vorlage.FoerderbareKostenSolar, Vorlage.ProzentSolar);
		}

		/// <summary>
		/// Decimal arithmetic, e.g. 8000 * 15 / 100 = 1200; a zero rate or a zero cost gives 0.
		/// </summary>
		protected decimal Zuschuss(decimal kosten, decimal prozent)
		{
			return kosten * prozent / 100.0M;
		}

		private decimal Prozent(ComboBox cbo)
		{
			// SelectedItem is null when nothing is selected, so the rate then counts as 0.
			EnergieGrundwert wert = cbo.SelectedItem as EnergieGrundwert;
			return wert == null ? 0.0M : wert.Betrag;
		}

		/// <summary>
		/// Reads only from Vorlage, so Calculate has to run first or stale values appear. The row
		/// subsidies are recomputed here rather than stored.
		/// </summary>
		private void Anzeigen()
		{
			tbZuschussSchallWaerme.Value = Zuschuss(Vorlage.FoerderbareKostenSchallWaerme, Vorlage.ProzentSchallWaerme);
			tbZuschussHeizung.Value = Zuschuss(Vorlage.FoerderbareKostenHeizung, Vorlage.ProzentHeizung);
			tbZuschussSolar.Value = Zuschuss(Vorlage.FoerderbareKostenSolar, Vorlage.ProzentSolar);
			lbSummeSanierungskosten.Text = Format.Betrag(Vorlage.SummeSanierungskosten, 2);
			lbSummeFoerderbar.Text = Format.Betrag(Vorlage.SummeFoerderbareKosten, 2);
			lbSummeZuschuss.Text = Format.Betrag(Vorlage.SummeZuschuss, 2);
		}

		private void Fill(ComboBox cbo, string gruppe, int index)
		{
			cbo.DataSource = GetProzentListe(gruppe);
			cbo.DisplayMember = "Bezeichnung";
			// An index outside the list falls back to the first entry, e.g. a stored index of 2
			// with a one-entry list selects 0, and so does -1.
			cbo.SelectedIndex = index >= 0 && index < cbo.Items.Count ? index : 0;
		}

		private void Dlg_Sanierungsmassnahmen_Load(object sender, EventArgs e)
		{
			loading = true;
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

			// Fill runs before any handler is attached, so setting DataSource and SelectedIndex
			// starts no recalculation.
			Fill(cboProzentSchallWaerme, "SchallWaerme", Vorlage.ProzentSchallWaermeIndex);
			Fill(cboProzentHeizung, "Heizung", Vorlage.ProzentHeizungIndex);
			Fill(cboProzentSolar, "Solar", Vorlage.ProzentSolarIndex);
			tbKostenSchallWaerme.Value = Vorlage.SanierungskostenSchallWaerme;
			tbKostenHeizung.Value = Vorlage.SanierungskostenHeizung;
			tbKostenSolar.Value = Vorlage.SanierungskostenSolar;
			tbFoerderbarSchallWaerme.Value = Vorlage.FoerderbareKostenSchallWaerme;
			tbFoerderbarHeizung.Value = Vorlage.FoerderbareKostenHeizung;
			tbFoerderbarSolar.Value = Vorlage.FoerderbareKostenSolar;
			loading = false;

			// Only direct children of the form are scanned. Read-only boxes (the subsidy column)
			// are skipped, so that Anzeigen writing them does not start another calculation.
			foreach (Control c in this.Controls)
			{
				if (c is XNumericTextBox && !((XNumericTextBox)c).ReadOnly)
					c.TextChanged += new EventHandler(Eingabe_Changed);
				if (c is ComboBox)
					((ComboBox)c).SelectedIndexChanged += new EventHandler(Eingabe_Changed);
			}
			// Attached after Eingabe_Changed, so on a cost edit the totals are recalculated before
			// the förderbar value is capped.
			tbKostenSchallWaerme.TextChanged += new EventHandler(Kosten_Changed);
			tbKostenHeizung.TextChanged += new EventHandler(Kosten_Changed);
			tbKostenSolar.TextChanged += new EventHandler(Kosten_Changed);
			pb_OK.Click += new EventHandler(pb_OK_Click);
			pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);

			// Calculate comes before Anzeigen because the display reads the sums that Calculate
			// stores in the Vorlage.
			Calculate();
			Anzeigen();
		}

		/// <summary>
		/// Förderbare Kosten folgen den Sanierungskosten, solange sie nicht darüber liegen.
		/// </summary>
		private void Kosten_Changed(object sender, EventArgs e)
		{
			if (loading)
				return;
			// Only the row of the edited box is checked. E.g. cost lowered from 10000 to 6000 with
			// 8000 förderbar sets förderbar to 6000; with 5000 förderbar nothing changes.
			if (sender == tbKostenSchallWaerme && tbFoerderbarSchallWaerme.Value > tbKostenSchallWaerme.Value)
				tbFoerderbarSchallWaerme.Value = tbKostenSchallWaerme.Value;
			if (sender == tbKostenHeizung && tbFoerderbarHeizung.Value > tbKostenHeizung.Value)
				tbFoerderbarHeizung.Value = tbKostenHeizung.Value;
			if (sender == tbKostenSolar && tbFoerderbarSolar.Value > tbKostenSolar.Value)
				tbFoerderbarSolar.Value = tbKostenSolar.Value;
		}

		private void Eingabe_Changed(object sender, EventArgs e)
		{
			if (loading)
				return;
			Calculate();
			Anzeigen();
		}

		private void pb_OK_Click(object sender, EventArgs e)
		{
			// Runs once more so the Vorlage holds the final inputs, even when no change event
			// fired for the last edit.
			Calculate();
			this.DialogResult = DialogResult.OK;
		}

		private void pb_Abbruch_Click(object sender, EventArgs e)
		{
			// Cancel does not undo what Calculate already wrote into the Vorlage during editing.
			this.DialogResult = DialogResult.Cancel;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Lays out three rows at y 40, 66 and 92 under a header row. Columns are cost, förderbar
		/// cost, rate combo and read-only subsidy, with the sum labels at y 122.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSchallWaerme = new XLabel();
			this.tbKostenSchallWaerme = new XNumericTextBox();
			this.tbFoerderbarSchallWaerme = new XNumericTextBox();
			this.cboProzentSchallWaerme = new XComboBox();
			this.tbZuschussSchallWaerme = new XNumericTextBox();
			this.lbHeizung = new XLabel();
			this.tbKostenHeizung = new XNumericTextBox();
			this.tbFoerderbarHeizung = new XNumericTextBox();
			this.cboProzentHeizung = new XComboBox();
			this.tbZuschussHeizung = new XNumericTextBox();
			this.lbSolar = new XLabel();
			this.tbKostenSolar = new XNumericTextBox();
			this.tbFoerderbarSolar = new XNumericTextBox();
			this.cboProzentSolar = new XComboBox();
			this.tbZuschussSolar = new XNumericTextBox();
			this.lbKopfKosten = new XLabel();
			this.lbKopfFoerderbar = new XLabel();
			this.lbKopfProzent = new XLabel();
			this.lbKopfZuschuss = new XLabel();
			this.lbSummeSanierungskosten = new XLabel();
			this.lbSummeFoerderbar = new XLabel();
			this.lbSummeZuschuss = new XLabel();
			this.pb_OK = new XButton();
			this.pb_Abbruch = new XButton();
			this.SuspendLayout();
			this.lbSchallWaerme.Location = new System.Drawing.Point(8, 40);
			this.lbSchallWaerme.Name = "lbSchallWaerme";
			this.lbSchallWaerme.Size = new System.Drawing.Size(150, 21);
			this.lbSchallWaerme.Text = "Wärme- und Schallschutz";
			this.lbSchallWaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbKostenSchallWaerme.CurrencyDecimalDigits = 2;
			this.tbKostenSchallWaerme.Location = new System.Drawing.Point(160, 40);
			this.tbKostenSchallWaerme.Name = "tbKostenSchallWaerme";
			this.tbKostenSchallWaerme.NumberDigits = 9;
			this.tbKostenSchallWaerme.Size = new System.Drawing.Size(100, 20);
			this.tbKostenSchallWaerme.TabIndex = 0;
			this.tbKostenSchallWaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbarSchallWaerme.CurrencyDecimalDigits = 2;
			this.tbFoerderbarSchallWaerme.Location = new System.Drawing.Point(266, 40);
			this.tbFoerderbarSchallWaerme.Name = "tbFoerderbarSchallWaerme";
			this.tbFoerderbarSchallWaerme.NumberDigits = 9;
			this.tbFoerderbarSchallWaerme.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbarSchallWaerme.TabIndex = 1;
			this.tbFoerderbarSchallWaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cboProzentSchallWaerme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProzentSchallWaerme.Location = new System.Drawing.Point(372, 40);
			this.cboProzentSchallWaerme.Name = "cboProzentSchallWaerme";
			this.cboProzentSchallWaerme.Size = new System.Drawing.Size(210, 21);
			this.cboProzentSchallWaerme.TabIndex = 2;
			this.tbZuschussSchallWaerme.CurrencyDecimalDigits = 2;
			this.tbZuschussSchallWaerme.Location = new System.Drawing.Point(588, 40);
			this.tbZuschussSchallWaerme.Name = "tbZuschussSchallWaerme";
			this.tbZuschussSchallWaerme.NumberDigits = 9;
			this.tbZuschussSchallWaerme.ReadOnly = true;
			this.tbZuschussSchallWaerme.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussSchallWaerme.TabStop = false;
			this.tbZuschussSchallWaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lbHeizung.Location = new System.Drawing.Point(8, 66);
			this.lbHeizung.Name = "lbHeizung";
			this.lbHeizung.Size = new System.Drawing.Size(150, 21);
			this.lbHeizung.Text = "Heizung";
			this.lbHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbKostenHeizung.CurrencyDecimalDigits = 2;
			this.tbKostenHeizung.Location = new System.Drawing.Point(160, 66);
			this.tbKostenHeizung.Name = "tbKostenHeizung";
			this.tbKostenHeizung.NumberDigits = 9;
			this.tbKostenHeizung.Size = new System.Drawing.Size(100, 20);
			this.tbKostenHeizung.TabIndex = 3;
			this.tbKostenHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbarHeizung.CurrencyDecimalDigits = 2;
			this.tbFoerderbarHeizung.Location = new System.Drawing.Point(266, 66);
			this.tbFoerderbarHeizung.Name = "tbFoerderbarHeizung";
			this.tbFoerderbarHeizung.NumberDigits = 9;
			this.tbFoerderbarHeizung.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbarHeizung.TabIndex = 4;
			this.tbFoerderbarHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cboProzentHeizung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProzentHeizung.Location = new System.Drawing.Point(372, 66);
			this.cboProzentHeizung.Name = "cboProzentHeizung";
			this.cboProzentHeizung.Size = new System.Drawing.Size(210, 21);
			this.cboProzentHeizung.TabIndex = 5;
			this.tbZuschussHeizung.CurrencyDecimalDigits = 2;
			this.tbZuschussHeizung.Location = new System.Drawing.Point(588, 66);
			this.tbZuschussHeizung.Name = "tbZuschussHeizung";
			this.tbZuschussHeizung.NumberDigits = 9;
			this.tbZuschussHeizung.ReadOnly = true;
			this.tbZuschussHeizung.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussHeizung.TabStop = false;
			this.tbZuschussHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lbSolar.Location = new System.Drawing.Point(8, 92);
			this.lbSolar.Name = "lbSolar";
			this.lbSolar.Size = new System.Drawing.Size(150, 21);
			this.lbSolar.Text = "Solaranlage";
			this.lbSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbKostenSolar.CurrencyDecimalDigits = 2;
			this.tbKostenSolar.Location = new System.Drawing.Point(160, 92);
			this.tbKostenSolar.Name = "tbKostenSolar";
			this.tbKostenSolar.NumberDigits = 9;
			this.tbKostenSolar.Size = new System.Drawing.Size(100, 20);
			this.tbKostenSolar.TabIndex = 6;
			this.tbKostenSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbarSolar.CurrencyDecimalDigits = 2;
			this.tbFoerderbarSolar.Location = new System.Drawing.Point(266, 92);
			this.tbFoerderbarSolar.Name = "tbFoerderbarSolar";
			this.tbFoerderbarSolar.NumberDigits = 9;
			this.tbFoerderbarSolar.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbarSolar.TabIndex = 7;
			this.tbFoerderbarSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cboProzentSolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProzentSolar.Location = new System.Drawing.Point(372, 92);
			this.cboProzentSolar.Name = "cboProzentSolar";
			this.cboProzentSolar.Size = new System.Drawing.Size(210, 21);
			this.cboProzentSolar.TabIndex = 8;
			this.tbZuschussSolar.CurrencyDecimalDigits = 2;
			this.tbZuschussSolar.Location = new System.Drawing.Point(588, 92);
			this.tbZuschussSolar.Name = "tbZuschussSolar";
			this.tbZuschussSolar.NumberDigits = 9;
			this.tbZuschussSolar.ReadOnly = true;
			this.tbZuschussSolar.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussSolar.TabStop = false;
			this.tbZuschussSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.lbKopfKosten.Location = new System.Drawing.Point(160, 12);
			this.lbKopfKosten.Name = "lbKopfKosten";
			this.lbKopfKosten.Size = new System.Drawing.Size(100, 21);
			this.lbKopfKosten.Text = "Sanierungskosten";
			this.lbKopfFoerderbar.Location = new System.Drawing.Point(266, 12);
			this.lbKopfFoerderbar.Name = "lbKopfFoerderbar";
			this.lbKopfFoerderbar.Size = new System.Drawing.Size(100, 21);
			this.lbKopfFoerderbar.Text = "förderbare Kosten";
			this.lbKopfProzent.Location = new System.Drawing.Point(372, 12);
			this.lbKopfProzent.Name = "lbKopfProzent";
			this.lbKopfProzent.Size = new System.Drawing.Size(100, 21);
			this.lbKopfProzent.Text = "Zuschuss in %";
			this.lbKopfZuschuss.Location = new System.Drawing.Point(588, 12);
			this.lbKopfZuschuss.Name = "lbKopfZuschuss";
			this.lbKopfZuschuss.Size = new System.Drawing.Size(100, 21);
			this.lbKopfZuschuss.Text = "Zuschuss";
			this.lbSummeSanierungskosten.Location = new System.Drawing.Point(160, 122);
			this.lbSummeSanierungskosten.Name = "lbSummeSanierungskosten";
			this.lbSummeSanierungskosten.Size = new System.Drawing.Size(100, 21);
			this.lbSummeSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbSummeFoerderbar.Location = new System.Drawing.Point(266, 122);
			this.lbSummeFoerderbar.Name = "lbSummeFoerderbar";
			this.lbSummeFoerderbar.Size = new System.Drawing.Size(100, 21);
			this.lbSummeFoerderbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbSummeZuschuss.Location = new System.Drawing.Point(588, 122);
			this.lbSummeZuschuss.Name = "lbSummeZuschuss";
			this.lbSummeZuschuss.Size = new System.Drawing.Size(100, 21);
			this.lbSummeZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.pb_OK.Location = new System.Drawing.Point(532, 152);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.Size = new System.Drawing.Size(75, 23);
			this.pb_OK.Text = "&OK";
			this.pb_Abbruch.Location = new System.Drawing.Point(613, 152);
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.pb_Abbruch.Size = new System.Drawing.Size(75, 23);
			this.pb_Abbruch.Text = "&Abbrechen";
			this.Controls.Add(this.lbSchallWaerme);
			this.Controls.Add(this.tbKostenSchallWaerme);
			this.Controls.Add(this.tbFoerderbarSchallWaerme);
			this.Controls.Add(this.cboProzentSchallWaerme);
			this.Controls.Add(this.tbZuschussSchallWaerme);
			this.Controls.Add(this.lbHeizung);
			this.Controls.Add(this.tbKostenHeizung);
			this.Controls.Add(this.tbFoerderbarHeizung);
			this.Controls.Add(this.cboProzentHeizung);
			this.Controls.Add(this.tbZuschussHeizung);
			this.Controls.Add(this.lbSolar);
			this.Controls.Add(this.tbKostenSolar);
			this.Controls.Add(this.tbFoerderbarSolar);
			this.Controls.Add(this.cboProzentSolar);
			this.Controls.Add(this.tbZuschussSolar);
			this.Controls.Add(this.lbKopfKosten);
			this.Controls.Add(this.lbKopfFoerderbar);
			this.Controls.Add(this.lbKopfProzent);
			this.Controls.Add(this.lbKopfZuschuss);
			this.Controls.Add(this.lbSummeSanierungskosten);
			this.Controls.Add(this.lbSummeFoerderbar);
			this.Controls.Add(this.lbSummeZuschuss);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.pb_Abbruch);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(700, 184);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dlg_Sanierungsmassnahmen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sanierungsmaßnahmen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
