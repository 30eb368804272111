/*
 * Binds a capital-instalment loan object to a three-tab editing surface and keeps the two in step.
 * Assigning Kredit raises the private Initialize event, which fills the combo boxes with reference
 * data, copies the loan's fields into the controls (Scatter), and only then attaches change
 * handlers. After that almost every edit runs CalculateValues: interest and repayment per period
 * come from the loan's engine, then Calculate locks or unlocks the flat fee boxes, copies every
 * control back into the loan (Gather) and refreshes the fee, credit, rate, first-month and total
 * labels. Commit gathers once more, validates the loan and marks it changed only when it is valid,
 * with the notes kept as RTF in the loan's Info.
 */
#pragma warning disable 1591
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml.XPath;
using BriraFen.Wohnbau.Bll;
using BriraFen.UL;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Dialogs;


namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für KreditKapitalratenControl.
	/// </summary>
	public class KreditKapitalratenControl : ctlBaseClass, IKreditControl
	{
		/// <summary>
		/// Backing field of AutomatischRechnen, starting at zero.
		/// </summary>
		private int m_iAutomatischRechnen=0;
		/// <summary>
		/// The loan being edited, set only through the Kredit setter; every gather, scatter and
		/// calculation step reads it, so none of them may run before a loan is assigned.
		/// </summary>
		private KreditKapitalraten _context;

		#region Event-specific member variables
			
			/// <summary>
			/// Raised by the Kredit setter once _context is assigned; its one subscriber reads the
			/// context, which is why the constructor subscribes to it but does not raise it.
			/// </summary>
			private event EventHandler Initialize;

		#endregion 

		#region Windows Forms-Designer-generierte Variablen
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.TabPage tabInfo;
		protected ctlEditor ctlEditor;
		private System.Windows.Forms.TabPage tabSpesen;
		protected KreditSpesenControl kreditSpesenControl;
		private System.Windows.Forms.TabPage tabKredit;
		protected System.Windows.Forms.ComboBox cboProduct;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.TabControl tc;
		private System.Windows.Forms.GroupBox grpKredit;
		protected System.Windows.Forms.LinkLabel lbChangeKreditbetrag;
		protected System.Windows.Forms.Button pb_Laufzeit;
		protected System.Windows.Forms.Button pb_aspesen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsenrate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKurs;
		protected System.Windows.Forms.Button pb_kurs;
		protected System.Windows.Forms.Button pb_fremdwaehrung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFremdwaehrung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSpesenAbschlussAbsolut;
		private System.Windows.Forms.Label lbAbschlussSpesen;
		private System.Windows.Forms.Label lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMonate;
		protected System.Windows.Forms.Button pb_zufinanzieren;
		private System.Windows.Forms.Label lbAuszahlung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSpesenEinmaligAbsolut;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSpesenEinmaligProzent;
		private System.Windows.Forms.Label lbProzentZeichen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAuszahlung;
		protected System.Windows.Forms.Label lbSpesen;
		private System.Windows.Forms.Label lbSpesenLabel;
		private System.Windows.Forms.Label lbAbsolut;
		protected System.Windows.Forms.Label lbKredit;
		private System.Windows.Forms.Label lbKreditHeader;
		private System.Windows.Forms.Label label4;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKommission;
		protected System.Windows.Forms.ComboBox cboWaehrung;
		private System.Windows.Forms.GroupBox grpZinssatz;
		private System.Windows.Forms.Label lbEffektivzins;
		private System.Windows.Forms.Label lbProzent2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEffektivzins;
		protected System.Windows.Forms.Button pb_effektivzins;
		protected System.Windows.Forms.Button pb_Marge;
		protected System.Windows.Forms.ComboBox cboVerzinsung;
		protected System.Windows.Forms.ComboBox cboZinstage;
		protected System.Windows.Forms.Label lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsbasis;
		private System.Windows.Forms.Label lbMarge;
		protected System.Windows.Forms.Button pb_zins;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMarge;
		private System.Windows.Forms.Label lbRundung;
		protected System.Windows.Forms.ComboBox cboRundung;
		protected System.Windows.Forms.ComboBox cboGenauigkeit;
		private System.Windows.Forms.Label lbGenauigkeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTilgungPeriode;
		private System.Windows.Forms.Label lbTilgungsratePeriode;
		protected System.Windows.Forms.Label lbMonatlich;
		private System.Windows.Forms.Label lbMonatlichAnnuitaet;
		protected System.Windows.Forms.Label lbGesamtbelastung;
		protected System.Windows.Forms.LinkLabel lbKurseZinsen;
		private System.Windows.Forms.Label lbFremdwaehrungsbetrag;
		private System.Windows.Forms.Label lbDevisenspesen;
		private System.Windows.Forms.Label lbZinsenPeriode;
		private System.Windows.Forms.Label lbZinstage;
		private System.Windows.Forms.Label lbZinssatzBrutto;
		private System.Windows.Forms.GroupBox gbKalkulierteWerte;
		protected System.Windows.Forms.Label lbMtlBelastungWert;
		private System.Windows.Forms.Label lbMonatlicheBelastung;
		protected System.Windows.Forms.Label lbGesamtbelastungWert;
		private System.Windows.Forms.Label lbGesamt;
		private System.Windows.Forms.Label lbRueckzahlung;
		protected System.Windows.Forms.ComboBox cboRueckzahlung;
		private System.Windows.Forms.GroupBox gbsinnlos;
		protected System.Windows.Forms.CheckBox chkSpesenAbschlussGB;
		private System.Windows.Forms.HelpProvider helpProvider1;
		protected System.Windows.Forms.Button pbDevisenspesen;
		protected System.Windows.Forms.TextBox tbZinsBezeichnung;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		#endregion

		#region CTOR/DTOR

		/// <summary>
		/// Konstruktor
		/// </summary>
		public KreditKapitalratenControl()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			
			// Initialisation needs both the designer-built controls and the loan, so it is
			// deferred until the Kredit setter raises this event.
			Initialize += new EventHandler(KreditKapitalratenControl_Initialize);
			
		}

		#endregion

		#region Properties

		/// <summary>
		/// Kredit zuweisen.
		/// </summary>
		public Bll.Kredit Kredit
		{
			set
			{
				// Only a KreditKapitalraten is accepted; any other Kredit subtype ends in the
				// ArgumentException below.
				if (value is Bll.KreditKapitalraten)
				{
					_context = value as KreditKapitalraten;
					// Initialisation must follow the assignment because it reads Context for
					// reference data and field values.
					if (Initialize != null)
					{
						Initialize(this, EventArgs.Empty);
					}
					// The fee list is bound to the loan's one-off fee collection; Gather and
					// Calculate check that collection's Count to decide whether the flat fee boxes
					// are in use.
					this.SpesenControl.Collection = this.Context.SpesenEinmalig;
				}
				else
				{
					throw new ArgumentException(
						String.Format("Kredit muß vom Typ 'KreditKapitalraten' sein. Der Typ ist jedoch '{0}'"
							, value.GetType().FullName), "KreditKapitalratenControl.Kredit");
				}
			}
		}

		#region IKreditControl Members

		KreditSpesenControl SpesenControl
		{
			get{return this.kreditSpesenControl;}
		}

		/// <summary>
		/// Same object as _context; all helpers reach the loan through this accessor.
		/// </summary>
		Bll.KreditKapitalraten Context
		{
			get {return _context;}
		}

		/// <summary>
		/// Berechnet den (positiven) Betrag, der zum Finanzieren noch fehlt(-negativ wird 0 zurückgegeben).
		/// <para>Zwischenspeichern + Auszahlungsbetrag 0 setzen</para>
		/// </summary>
		decimal FinanzierenderBetrag
		{
			get
			{
				decimal res=0.0M;

				decimal zs_auszahlung=0.0M;
				decimal gesamtbelastung=0.0M;
				//mit aktuellem Auszahlungsbetrag aufaddieren
				zs_auszahlung = this.Context.Auszahlung;
				// damit nichts andere berechnet wird, wird der Wert zwischengespeichert und überschrieben, wenn kein 
				// gültiger Wert ermittelt wurde
				this.Context.Auszahlung = 0;
				// The payout is zeroed around this read, so the status value is taken as if this
				// loan paid out nothing, and the original payout is put back right after.
				gesamtbelastung = this.Context.Beratung.BeratungStatus.FinanzierenderBetrag;
				this.Context.Auszahlung = zs_auszahlung;
				// Negative results are clamped to zero: a status of -500 gives 0, a status of
				// 12000 gives 12000.
				if (gesamtbelastung>=0) {
					res = gesamtbelastung;
				}
				else {
					res = 0;
				}
				return res;

			}
		}

		/// <summary>
		/// Automatisch rechnen
		/// </summary>
		public int AutomatischRechnen
		{
			get{return m_iAutomatischRechnen;}
			set{m_iAutomatischRechnen=value;}
		}

		/// <summary>
		/// Aktuelles Product
		/// </summary>
		private Wohnbau.Bll.Kredit.ProduktTyp CurrentProduct
		{
			get
			{
				// The as cast yields null when nothing is selected or the item is of another type;
				// Gather passes the result straight to the loan, as it does for the other Current*
				// accessors.
				return this.cboProduct.SelectedItem as Wohnbau.Bll.Kredit.ProduktTyp;
			}
		}

		/// <summary>
		/// Aktueller ZinsCalcLevel
		/// </summary>
		private Wohnbau.Bll.Kredit.ZinstageTyp CurrentZinstage
		{
			get
			{
				return this.cboZinstage.SelectedItem as Wohnbau.Bll.Kredit.ZinstageTyp;
			}
		}

		/// <summary>
		/// Aktuelle Verzinsung
		/// </summary>
		private Wohnbau.Bll.Kredit.Zinsperiode CurrentZinsperiode
		{
			get
			{
				return this.cboVerzinsung.SelectedItem as Wohnbau.Bll.Kredit.Zinsperiode;
			}
		}

		/// <summary>
		/// Aktuelle Rundung
		/// </summary>
		private Wohnbau.Bll.Kredit.Rundung CurrentRundung
		{
			get
			{
				return this.cboRundung.SelectedItem as Wohnbau.Bll.Kredit.Rundung;
			}
		}

		/// <summary>
		/// Aktuelle Genauigkeit
		/// </summary>
		private Wohnbau.Bll.Kredit.Rundung.Genauigkeit CurrentGenauigkeit
		{
			get
			{
				return this.cboGenauigkeit.SelectedItem as Wohnbau.Bll.Kredit.Rundung.Genauigkeit;
			}
		}


		/// <summary>
		/// Ist die aktiviert Währung gleich EURO?
		/// </summary>
		private bool IsEuro
		{
			get
			{
				Wohnbau.Bll.Registry.WaehrungStandards.Waehrung curr = null ;
				bool eur=false;
				curr = CurrentCurrency;
				// The selected currency counts as euro when its Id equals the Eur constant; the
				// currency handler and pb_zufinanzieren_Click use this to lock or skip the
				// foreign-currency fields.
				if (curr.Id == Wohnbau.Bll.Registry.WaehrungStandards.Waehrung.Eur) {
					eur=true;
				}
				return eur;
			}
		}


		/// <summary>
		/// Aktuelle Währung
		/// </summary>
		private Wohnbau.Bll.Registry.WaehrungStandards.Waehrung CurrentCurrency
		{
			get
			{
				// Read by IsEuro and by Gather, which stores its Id as the loan's currency.
				return this.cboWaehrung.SelectedItem as Wohnbau.Bll.Registry.WaehrungStandards.Waehrung;
			}
		}


		#endregion

		#endregion

		#region EventHandlers

		private void KreditKapitalratenControl_Initialize(object sender, EventArgs e)
		{
			// Order matters: the combo data sources must exist before Scatter selects values in
			// them, and handlers are attached only after Scatter, so filling the controls does not
			// recalculate once per field.
			InitializeReferenceData();

			Scatter();

			InitializeEventHandlers();

			// Called directly because the currency was selected before its handler was attached,
			// so the euro lock-out of rate, foreign amount and commission is applied here once.
			this.cboWaehrung_SelectedIndexChanged(this, EventArgs.Empty);	

			// set ImageList for tabControl
			tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
			tc.TabPages[0].ImageIndex = 0;				
			tc.TabPages[2].ImageIndex = 5;				
			tc.TabPages[1].ImageIndex = 1;

		}

		private void pb_aspesen_Click(object sender, System.EventArgs e)
		{
			// The registry's closing-fee default for capital-instalment loans is multiplied by 12
			// and passed with the selected interest period to PeriodenWert; a default of 10 enters
			// that call as 120.
			this.tbSpesenAbschlussAbsolut.Value = Wohnbau.Bll.Kredit.Zinsperiode.PeriodenWert(Wohnbau.Bll.Registry.Instance.KapitalratenKredit.Abschlussspesen*12M, this.cboVerzinsung.SelectedItem as Wohnbau.Bll.Kredit.Zinsperiode);
			// Calculate gathers the new fee into the loan and refreshes the result labels.
			this.Calculate();
			this.tbSpesenAbschlussAbsolut.Focus();
		}

		private void lbChangeKreditbetrag_Click(object sender, EventArgs e)
		{
			DlgChangeKreditbetrag dlg=null;
			decimal zs_auszahlung = 0.0M;
			dlg = new DlgChangeKreditbetrag();
			if (dlg.ShowDialog()==DialogResult.OK) {
				// The loan derives a payout from the amount entered in the dialog, and that payout
				// becomes the field value.
				zs_auszahlung=this.Context.CalculateAuszahlungsbetrag(dlg.Kreditbetrag);
				this.tbAuszahlung.Value = zs_auszahlung;
				// if no change, tbAuszahlung.Value is changed because of roundings, that's why...
				if (this.Context.Kreditbetrag!=dlg.Kreditbetrag) {
					// When the entered amount differs from the loan's Kreditbetrag as read at this
					// moment, the field is lowered by Kreditbetrag minus the entered amount: field
					// 97500, Kreditbetrag 100000, entered 98000 gives 97500 - 2000 = 95500.
					this.tbAuszahlung.Value = (this.tbAuszahlung.Value-(this.Context.Kreditbetrag-dlg.Kreditbetrag));
				}
				// Recomputes per-period interest and repayment and the labels from the new payout.
				this.CalculateValues();
			}
			dlg.Dispose();
		}
		#endregion
		
		#region Private Methods
		/// <summary>
		/// Referenzdaten initialisieren
		/// </summary>
		private void InitializeReferenceData()
		{
			// Currencies come from the loan itself, the other lists from static Bll types; each
			// combo shows Name or Text and uses Id or Tag as SelectedValue, which Scatter relies
			// on when it selects by value.
			this.cboWaehrung.DataSource = Context.Waehrungen;
			this.cboWaehrung.DisplayMember = "Name";
			this.cboWaehrung.ValueMember = "Id";
			this.cboWaehrung.SelectedItem = Wohnbau.Bll.Registry.WaehrungStandards.Waehrung.Default;
			this.cboProduct.DataSource = Wohnbau.Bll.Kredit.ProduktTyp.AsList;
			this.cboProduct.DisplayMember = "Text";
			this.cboProduct.ValueMember = "Tag";
			this.cboProduct.SelectedItem = Wohnbau.Bll.Kredit.ProduktTyp.Default;

			this.cboZinstage.DataSource = Wohnbau.Bll.Kredit.ZinstageTyp.List.Clone();
			this.cboZinstage.DisplayMember = "Text";
			this.cboZinstage.ValueMember = "Tag";
			// Interest days are chosen by index, with Id_Klm360 used as the position in the list.
			this.cboZinstage.SelectedIndex = Wohnbau.Bll.Kredit.ZinstageTyp.Id_Klm360;
			this.cboVerzinsung.DataSource = Wohnbau.Bll.Kredit.Zinsperiode.List.Clone();
			this.cboVerzinsung.DisplayMember = "Text";
			this.cboVerzinsung.ValueMember = "Tag";
			this.cboVerzinsung.SelectedItem = Wohnbau.Bll.Kredit.Zinsperiode.Default;
			this.cboRundung.DataSource = Wohnbau.Bll.Kredit.Rundung.List;
			this.cboRundung.DisplayMember = "Text";
			this.cboRundung.ValueMember = "Tag";
			this.cboRundung.SelectedItem = Wohnbau.Bll.Kredit.Rundung.Default;
			this.cboGenauigkeit.DataSource = Wohnbau.Bll.Kredit.Rundung.Genauigkeit.List;
			this.cboGenauigkeit.DisplayMember = "Text";
			this.cboGenauigkeit.ValueMember = "Tag";
			this.cboGenauigkeit.SelectedItem = Wohnbau.Bll.Kredit.Rundung.Genauigkeit.Default;

			this.cboRueckzahlung.DataSource = Wohnbau.Bll.Periode.List.Clone();

			this.cboRueckzahlung.DisplayMember = "Text";
			this.cboRueckzahlung.ValueMember = "Tag";
			// Repayment starts at the first entry; Scatter then selects the loan's own
			// RueckzahlungPeriode by object.
			this.cboRueckzahlung.SelectedIndex = 0;


			}

		/// <summary>
		/// Event-Handler an Steuerelemnte hängen
		/// </summary>
		private void InitializeEventHandlers()
		{
			// Comboboxen
			this.cboWaehrung.SelectedIndexChanged += new System.EventHandler(cboWaehrung_SelectedIndexChanged);
			// Each small button fills one field from a default or a derived value: foreign amount,
			// amount still to be financed, effective rate, closing fee, margin, term and exchange
			// commission.
			this.pb_fremdwaehrung.Click+=new EventHandler(pb_fremdwaehrung_Click);
			this.pb_zufinanzieren.Click+=new EventHandler(pb_zufinanzieren_Click);
			this.pb_effektivzins.Click+=new EventHandler(pb_effektivzins_Click);
			this.pb_aspesen.Click+=new EventHandler(pb_aspesen_Click);
			this.pb_Marge.Click+=new EventHandler(pb_Marge_Click);
			this.pb_Laufzeit.Click+=new EventHandler(pb_Laufzeit_Click);
			this.pbDevisenspesen.Click+=new EventHandler(pbDevisenspesen_Click);


			// Every text change in these amount, fee, rate and term boxes runs CalculateValues,
			// which gathers all controls into the loan before the labels are refreshed.
			this.tbFremdwaehrung.TextChanged+=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbAuszahlung.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbSpesenEinmaligAbsolut.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbSpesenEinmaligProzent.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbKommission.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbKurs.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);

			this.tbMonate.TextChanged +=new EventHandler(tbMonate_TextChanged);
			this.tbFremdwaehrung.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbKommission.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbSpesenAbschlussAbsolut.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbZinsenrate.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbZinsbasis.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.tbMarge.TextChanged +=new EventHandler(KreditKapitalratenControl_Calculate);

			// Interest period, rounding and precision recalculate directly; the interest-day combo
			// has its own handler that writes Zinstage into the loan first.
			this.cboVerzinsung.SelectedIndexChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.cboRundung.SelectedIndexChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.cboGenauigkeit.SelectedIndexChanged +=new EventHandler(KreditKapitalratenControl_Calculate);
			this.cboRueckzahlung.SelectedIndexChanged+=new EventHandler(cboRueckzahlung_SelectedIndexChanged);
			this.cboZinstage.SelectedIndexChanged+=new EventHandler(cboZinstage_SelectedIndexChanged);
			this.chkSpesenAbschlussGB.CheckedChanged+=new EventHandler(chkSpesenAbschlussGB_CheckedChanged);

			this.lbChangeKreditbetrag.Click+=new EventHandler(lbChangeKreditbetrag_Click);

			// Links zu den Kurse/Zins-Datenbanken
 			this.pb_kurs.Click += new EventHandler(KurseZinsen);
			// Both buttons beside the exchange rate and the base rate open the same configured web
			// page.
			this.pb_zins.Click += new EventHandler(KurseZinsen);
			// Switching tabs recalculates and refreshes the fee list, so fee rows edited on the
			// Spesen tab appear in the totals.
			this.tc.SelectedIndexChanged +=new EventHandler(tc_SelectedIndexChanged);
			this.lbKurseZinsen.Click+=new EventHandler(lbKurseZinsen_Click);
			// When the detailed fee list is emptied, the flat fee boxes are reset to zero.
			this.kreditSpesenControl.AllSpesenDeleted+=new EventHandler(kreditSpesenControl_AllSpesenDeleted);
		}

		private void pbDevisenspesen_Click(object sender, System.EventArgs e)
		{
			Wohnbau.Bll.Registry.WaehrungStandards.Waehrung curr = null;

			curr = this.cboWaehrung.SelectedItem as Wohnbau.Bll.Registry.WaehrungStandards.Waehrung;
			// Copies the selected currency's default exchange commission into the commission
			// field, then recalculates and returns focus there.
			this.tbKommission.Value = curr.Devisenspesen;
			this.Calculate();
			this.tbKommission.Focus();
		}

		private void chkSpesenAbschlussGB_CheckedChanged(object sender, System.EventArgs e)
		{
			this.CalculateValues();
		}

		private void pbTilgungPeriode_Click(object sender, System.EventArgs e)
		{
			this.BerechneRueckzahlung();
		}

		private void BerechneRueckzahlung()
		{
			// Reads the engine of the loan as last gathered; inside CalculateValues,
			// BerechneZinsenRate has just gathered the screen before this runs.
			this.tbTilgungPeriode.Value = this.Context.KreditEngine.TilgungPeriode;

		}

		// Spesen wurden gelöscht
		private void kreditSpesenControl_AllSpesenDeleted(object sender, EventArgs e)
		{
			// Once no detail rows remain, Gather writes these boxes back into SpesenEinmalig
			// again, so they restart at zero instead of keeping the former totals.
			this.tbSpesenEinmaligProzent.Value = 0.0M;
			this.tbSpesenEinmaligAbsolut.Value = 0.0M;
		}

		private void lbKurseZinsen_Click(object sender, EventArgs e)
		{
			DlgKurseZinsen dlg=null;
			dlg = new DlgKurseZinsen();
			// The dialog is primed with the currency's Id as text and the interest period's Tag
			// cast to int; on OK its rate and interest replace the exchange-rate and base-rate
			// fields.
			dlg.Waehrung = this.cboWaehrung.SelectedValue.ToString();
			dlg.Periode = (int)this.cboVerzinsung.SelectedValue;
			if (dlg.ShowDialog()==DialogResult.OK) {
				this.tbKurs.Value = dlg.Kurs;
				this.tbZinsbasis.Value = dlg.Zins;
			}
			dlg.Dispose();
		}

		#endregion
		#region Interfacemethods
		public  bool Commit()
		{
			bool res=false;
			// Gather runs first so validation sees exactly what is on screen, including the notes
			// saved as RTF.
			this.Gather();
			this.Context.Validate();
			res = this.Context.IsValid;
			// Only a valid loan is flagged as changed; the result tells the caller whether it may
			// proceed.
			if (res) {
				this.Context.SetChanged();
			}
			return res;
		}

		#endregion
		#region Steuerelemnte ändern
		/// <summary>
		/// Daten aus Kredit-Objekt in Steuerelemente überragen
		/// </summary>
		private void Scatter()
		{

			// Combos are selected by value, which depends on the ValueMember set in
			// InitializeReferenceData.
			cboProduct.SelectedValue = this.Context.Produkt.Tag;
			tbBezeichnung.Text = this.Context.Bezeichnung;
			cboWaehrung.SelectedValue = this.Context.Waehrung;

			this.tbFremdwaehrung.Value = this.Context.KreditbetragFw;
			this.tbAuszahlung.Value = this.Context.Auszahlung;

			tbKurs.Value = this.Context.Kurs;

			tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
			tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;

			tbZinsBezeichnung.Text = this.Context.ZinsBezeichnung;
			tbMonate.Value = this.Context.Monate;

			tbKommission.Value = this.Context.Kommission;
			tbSpesenAbschlussAbsolut.Value = this.Context.SpesenAbschlussAbsolut;
			
			tbEffektivzins.Value = this.Context.Effektivzins;
			chkSpesenAbschlussGB.Checked = this.Context.SpesenAbschlussGesamtbelastung;

			this.cboZinstage.SelectedValue = this.Context.Zinstage.Tag;
			this.cboVerzinsung.SelectedValue = this.Context.Verzinsung.Tag;
			this.tbZinsbasis.Value = this.Context.Zinssatz;
			this.tbMarge.Value = this.Context.Zinsmarge;
			this.cboRundung.SelectedValue = this.Context.ZinsRundung.Tag;
			this.cboGenauigkeit.SelectedValue = this.Context.Genauigkeit.Tag;
			// Unlike the other combos, the repayment period is matched by object rather than by
			// Tag.
			this.cboRueckzahlung.SelectedItem = this.Context.RueckzahlungPeriode;


			// Assigns the shared TextbausteinTyp.Current to the Id_Kredit type before the notes
			// editor is filled.
			TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Kredit);

			// Notes already stored as RTF load directly; plain-text notes are converted and
			// written back, which also marks the loan changed.
			if (this.Context.isRtf) {
				this.ctlEditor.LoadRtf(this.Context.Info);
			}
			else {
				this.ConvertString2Rtf();
			}

			// A full recalculation closes Scatter because no change handler is attached yet when
			// it runs during initialisation.
			this.CalculateValues();
		}

		private void ConvertString2Rtf()
		{
			string r = "";
			// The stored text is loaded into TX Text Control as plain text and saved out again as
			// RTF, which replaces Info and leaves the converted text in the editor.
			this.ctlEditor.TextControl.Load(this.Context.Info,TXTextControl.StringStreamType.PlainText);
			this.ctlEditor.TextControl.Save(out r,TXTextControl.StringStreamType.RichTextFormat);
			this.Context.Info = r;
			// Merely opening a loan with plain-text notes therefore flags it as changed.
			this.Context.SetChanged();
		}

		/// <summary>
		/// Daten aus Steuerelementen in Kredit-Objekt einlesen.
		/// </summary>
		private void Gather()
		{
			bool enabled=false;
			string r = "";

			// With any detail fee rows present, the collection's Prozent and Absolut win and are
			// pushed back into the boxes; only with an empty collection do the boxes feed the
			// collection.
			enabled = this.Context.SpesenEinmalig.Count>0;
			this.Context.Bezeichnung = this.tbBezeichnung.Text;
			this.Context.Produkt = this.CurrentProduct;
			this.Context.Auszahlung = this.tbAuszahlung.Value;
			this.Context.Kurs = this.tbKurs.Value;
			this.Context.Waehrung = this.CurrentCurrency.Id;
			if (!enabled) {
				this.Context.SpesenEinmalig.Prozent = this.tbSpesenEinmaligProzent.Value;
				this.Context.SpesenEinmalig.Absolut = this.tbSpesenEinmaligAbsolut.Value;
			}
			else {
				this.tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
				this.tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;

			}
			this.Context.Monate = this.tbMonate.Value;
			this.Context.Kommission = this.tbKommission.Value;
			this.Context.Effektivzins = this.tbEffektivzins.Value;
			this.Context.SpesenAbschlussAbsolut = this.tbSpesenAbschlussAbsolut.Value;
			this.Context.ZinsBezeichnung = this.tbZinsBezeichnung.Text;

			this.Context.Zinstage = this.CurrentZinstage;
			this.Context.Verzinsung = this.CurrentZinsperiode;
			this.Context.Zinssatz = this.tbZinsbasis.Value;
			this.Context.Zinsmarge = this.tbMarge.Value;
			this.Context.ZinsRundung = this.CurrentRundung;
			this.Context.Genauigkeit =  this.CurrentGenauigkeit;
			this.Context.RueckzahlungPeriode = this.cboRueckzahlung.SelectedItem as Wohnbau.Bll.Periode;

			this.Context.SpesenAbschlussGesamtbelastung=this.chkSpesenAbschlussGB.Checked;

			// The editor's content is saved as RTF into Info on every gather, so each
			// recalculation also rewrites the notes.
			this.ctlEditor.OnViewerLoad();
			this.ctlEditor.TextControl.Save(out r,TXTextControl.StringStreamType.RichTextFormat);
			this.Context.Info = r;
		}
	

		/// <summary>
		/// Textboxen im Tab Spesen verriegeln, wenn (detaillierte) Spesen verwendet werden
		/// </summary>
		private void Calculate()
		{
			bool enabled=false;

			// While detail fee rows exist, the flat fee boxes are disabled, matching Gather, which
			// then only mirrors the collection into them.
			enabled = (this.Context.SpesenEinmalig.Count>0);

			this.tbSpesenEinmaligProzent.Enabled = !enabled;
			this.tbSpesenEinmaligAbsolut.Enabled = !enabled;

			Gather();
			// Amounts are shown with two decimals and the rounded interest rate with three,
			// matching the three-decimal rate inputs.
			this.lbSpesen.Text = Wohnbau.Bll.Format.Betrag(this.Context.SpesenEinmalig.Value,2);
			this.lbKredit.Text = Wohnbau.Bll.Format.Betrag(this.Context.Kreditbetrag,2);
			this.lbZinssatz.Text = Wohnbau.Bll.Format.Betrag(this.Context.ZinssatzGerundet,3);
			// First-month charge and total are read after Gather, so they reflect the current
			// screen.
			this.lbMtlBelastungWert.Text = Wohnbau.Bll.Format.Betrag(this.Context.MonatlicheBelastung, 2);
			this.lbGesamtbelastungWert.Text = Wohnbau.Bll.Format.Betrag(this.Context.GetGesamtbelastung(), 2);
		}

		#endregion
		#region Event Handlers

		private void cboRueckzahlung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.CalculateValues();
		}

		/// <summary>
		/// Fremdwährungsbetrag berechnen
		/// </summary>
		private void pb_fremdwaehrung_Click(object sender, EventArgs e)
		{
			decimal auszahlung = 0M;
			decimal zinssatz = 0M;
			decimal kredit = 0M;

			// Gather makes the loan's payout and exchange rate match the boxes; zinssatz below
			// holds the exchange rate.
			Gather();

			auszahlung = this.Context.Auszahlung;
			zinssatz = this.Context.Kurs;
			kredit = this.tbFremdwaehrung.Value;

			// With a positive rate and no payout, the amount still to be financed becomes the
			// payout; rate 1.5 and 20000 still to finance give payout 20000 and foreign amount
			// 30000.
			if (zinssatz>0 && auszahlung==0) {
				auszahlung = this.FinanzierenderBetrag;
				kredit = auszahlung * zinssatz;
			}
			if (zinssatz>0 && auszahlung>0) {
				kredit = auszahlung * zinssatz;
			}
			// With a zero rate the foreign box keeps its own value and the payout stays as
			// gathered.
			this.tbFremdwaehrung.Value = kredit;
			this.tbAuszahlung.Value = auszahlung;
			this.tbFremdwaehrung.Focus();


		}
		/// <summary>
		/// Zinsenrate berechnen
		/// </summary>
		private void pb_zinsenrate_Click(object sender, EventArgs e)
		{
			this.BerechneZinsenRate();
			this.tbZinsenrate.Focus();
		}

		private void BerechneZinsenRate()
		{
			// Gathers, takes the interest per period from the loan's engine, then runs Calculate
			// to refresh the labels.
			this.Gather();

			this.tbZinsenrate.Value = this.Context.KreditEngine.ZinsenratePeriode;
			this.Calculate();

		}

		private void pb_effektivzins_Click(object sender, EventArgs e)
		{
			this.BerechneEffektivZins();
			this.tbEffektivzins.Focus();
		}

		private void BerechneEffektivZins()
		{
			this.Gather();

			// The effective rate is computed only on request; CalculateValues does not call this.
			this.tbEffektivzins.Value = this.Context.GetEffektivZinssatz();
		}

		/// <summary>
		/// Währung hat sich geändert
		/// </summary>
		private void cboWaehrung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bool iseuro = this.IsEuro;

			this.tbKurs.Enabled = !iseuro;
			this.tbFremdwaehrung.Enabled = !iseuro;
			this.tbKommission.Enabled = !iseuro;
			pb_fremdwaehrung.Enabled = !iseuro;
			pb_kurs.Enabled = !iseuro;
			pbDevisenspesen.Enabled = !iseuro;

			// For euro the foreign fields are forced to neutral values (no foreign amount, rate 1,
			// no commission) and disabled; choosing another currency re-enables them but keeps
			// their values.
			if (iseuro) {
				this.tbFremdwaehrung.Value = 0.0M;
				this.tbKurs.Value = 1.0M;
				this.tbKommission.Value = 0.0M;
			}
		}

		/// <summary>
		/// "Fehlenden Betrag" errechnen
		/// </summary>
		private void pb_zufinanzieren_Click(object sender, System.EventArgs e)
		{
			// Payout becomes the amount still to be financed, never negative; for a foreign
			// currency with a positive rate the foreign amount is payout times rate, for example
			// 50000 x 1.2 = 60000.
			this.tbAuszahlung.Value = FinanzierenderBetrag;
			if (!IsEuro && this.tbKurs.Value>0) {
				this.tbFremdwaehrung.Value = this.tbAuszahlung.Value * this.tbKurs.Value;
			}
			this.tbAuszahlung.Focus();
		}
	
		/// <summary>
		/// Werte haben sich geändert
		/// </summary>
		private void KreditKapitalratenControl_Calculate(object sender, System.EventArgs e)
		{
			CalculateValues();
		}
		#endregion
		#region Internet-Links
		private void KurseZinsen(object sender, EventArgs e)
		{
			// Opens AppSettings.KurseZinsenUrl with the shell's default handler.
			System.Diagnostics.Process.Start(Wohnbau.Bll.AppSettings.KurseZinsenUrl);
		}

		#endregion

		private void tc_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Calculate();
			this.kreditSpesenControl.FillLv();
			this.kreditSpesenControl.UpdateStatus();
		}

		private void pb_Marge_Click(object sender, System.EventArgs e)
		{
			Wohnbau.Bll.Registry.WaehrungStandards.Waehrung curr = null;

			curr = this.cboWaehrung.SelectedItem as Wohnbau.Bll.Registry.WaehrungStandards.Waehrung;
			// Fills the margin from the selected currency's default Zinsmarge.
			this.tbMarge.Value = curr.Zinsmarge;
			this.CalculateValues();
			this.tbMarge.Focus();
		}

		private void pb_Laufzeit_Click(object sender, System.EventArgs e)
		{
			// Term defaults to the registry's Laufzeit for capital-instalment loans.
			this.tbMonate.Value = Wohnbau.Bll.Registry.Instance.KapitalratenKredit.Laufzeit;
			this.Calculate();
		}

		private void tbMonate_TextChanged(object sender, System.EventArgs e)
		{
			this.CalculateValues();
		}

		private void CalculateValues()
		{
			// Order matters: interest per period first, because it gathers the screen into the
			// loan, repayment per period second from that loan's engine, and the labels last.
			this.BerechneZinsenRate();
			this.BerechneRueckzahlung();
			this.Calculate();
		}

		private void cboZinstage_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Zinstage is written into the loan before the recalculation starts.
			this.Context.Zinstage = this.cboZinstage.SelectedItem as Wohnbau.Bll.Kredit.ZinstageTyp;
			this.CalculateValues();
		}

		
		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal; the base class then
			// disposes the child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KreditKapitalratenControl));
			this.tabInfo = new System.Windows.Forms.TabPage();
			this.ctlEditor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
			this.tabSpesen = new System.Windows.Forms.TabPage();
			this.kreditSpesenControl = new KreditSpesenControl();
			this.tabKredit = new System.Windows.Forms.TabPage();
			this.gbsinnlos = new System.Windows.Forms.GroupBox();
			this.chkSpesenAbschlussGB = new System.Windows.Forms.CheckBox();
			this.gbKalkulierteWerte = new System.Windows.Forms.GroupBox();
			this.lbMtlBelastungWert = new System.Windows.Forms.Label();
			this.lbMonatlicheBelastung = new System.Windows.Forms.Label();
			this.lbGesamtbelastungWert = new System.Windows.Forms.Label();
			this.lbGesamt = new System.Windows.Forms.Label();
			this.lbKurseZinsen = new System.Windows.Forms.LinkLabel();
			this.grpZinssatz = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.tbZinsBezeichnung = new System.Windows.Forms.TextBox();
			this.lbZinssatzBrutto = new System.Windows.Forms.Label();
			this.lbZinstage = new System.Windows.Forms.Label();
			this.lbEffektivzins = new System.Windows.Forms.Label();
			this.lbProzent2 = new System.Windows.Forms.Label();
			this.tbEffektivzins = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_effektivzins = new System.Windows.Forms.Button();
			this.pb_Marge = new System.Windows.Forms.Button();
			this.cboVerzinsung = new System.Windows.Forms.ComboBox();
			this.cboZinstage = new System.Windows.Forms.ComboBox();
			this.lbZinssatz = new System.Windows.Forms.Label();
			this.tbZinsbasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMarge = new System.Windows.Forms.Label();
			this.pb_zins = new System.Windows.Forms.Button();
			this.tbMarge = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRundung = new System.Windows.Forms.Label();
			this.cboRundung = new System.Windows.Forms.ComboBox();
			this.cboGenauigkeit = new System.Windows.Forms.ComboBox();
			this.lbGenauigkeit = new System.Windows.Forms.Label();
			this.grpKredit = new System.Windows.Forms.GroupBox();
			this.pbDevisenspesen = new System.Windows.Forms.Button();
			this.lbRueckzahlung = new System.Windows.Forms.Label();
			this.cboRueckzahlung = new System.Windows.Forms.ComboBox();
			this.lbZinsenPeriode = new System.Windows.Forms.Label();
			this.lbDevisenspesen = new System.Windows.Forms.Label();
			this.lbFremdwaehrungsbetrag = new System.Windows.Forms.Label();
			this.tbTilgungPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbTilgungsratePeriode = new System.Windows.Forms.Label();
			this.lbChangeKreditbetrag = new System.Windows.Forms.LinkLabel();
			this.pb_Laufzeit = new System.Windows.Forms.Button();
			this.pb_aspesen = new System.Windows.Forms.Button();
			this.tbZinsenrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKurs = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_kurs = new System.Windows.Forms.Button();
			this.pb_fremdwaehrung = new System.Windows.Forms.Button();
			this.tbFremdwaehrung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSpesenAbschlussAbsolut = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAbschlussSpesen = new System.Windows.Forms.Label();
			this.lbLaufzeit = new System.Windows.Forms.Label();
			this.tbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_zufinanzieren = new System.Windows.Forms.Button();
			this.lbAuszahlung = new System.Windows.Forms.Label();
			this.tbSpesenEinmaligAbsolut = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSpesenEinmaligProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbProzentZeichen = new System.Windows.Forms.Label();
			this.tbAuszahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSpesen = new System.Windows.Forms.Label();
			this.lbSpesenLabel = new System.Windows.Forms.Label();
			this.lbAbsolut = new System.Windows.Forms.Label();
			this.lbKredit = new System.Windows.Forms.Label();
			this.lbKreditHeader = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.tbKommission = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboWaehrung = new System.Windows.Forms.ComboBox();
			this.cboProduct = new System.Windows.Forms.ComboBox();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.tc = new System.Windows.Forms.TabControl();
			this.lbMonatlich = new System.Windows.Forms.Label();
			this.lbMonatlichAnnuitaet = new System.Windows.Forms.Label();
			this.lbGesamtbelastung = new System.Windows.Forms.Label();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.tabInfo.SuspendLayout();
			this.tabSpesen.SuspendLayout();
			this.tabKredit.SuspendLayout();
			this.gbsinnlos.SuspendLayout();
			this.gbKalkulierteWerte.SuspendLayout();
			this.grpZinssatz.SuspendLayout();
			this.grpKredit.SuspendLayout();
			this.tc.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabInfo
			// 
			this.tabInfo.Controls.Add(this.ctlEditor);
			this.tabInfo.Location = new System.Drawing.Point(4, 22);
			this.tabInfo.Name = "tabInfo";
			this.tabInfo.Size = new System.Drawing.Size(538, 388);
			this.tabInfo.TabIndex = 2;
			this.tabInfo.Text = "Mehr...";
			this.tabInfo.ToolTipText = "Mehr Informationen...";
			// 
			// ctlEditor
			// 
			this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlEditor.Location = new System.Drawing.Point(0, 0);
			this.ctlEditor.Name = "ctlEditor";
			this.ctlEditor.Rtf = resources.GetString("ctlEditor.Rtf");
			this.ctlEditor.Size = new System.Drawing.Size(538, 388);
			this.ctlEditor.TabIndex = 0;
			// 
			// tabSpesen
			// 
			this.tabSpesen.Controls.Add(this.kreditSpesenControl);
			this.tabSpesen.Location = new System.Drawing.Point(4, 22);
			this.tabSpesen.Name = "tabSpesen";
			this.tabSpesen.Size = new System.Drawing.Size(538, 388);
			this.tabSpesen.TabIndex = 1;
			this.tabSpesen.Text = "Spesen";
			this.tabSpesen.ToolTipText = "Spesen";
			// 
			// kreditSpesenControl
			// 
			this.kreditSpesenControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kreditSpesenControl.Location = new System.Drawing.Point(0, 0);
			this.kreditSpesenControl.Name = "kreditSpesenControl";
			this.kreditSpesenControl.Size = new System.Drawing.Size(538, 388);
			this.kreditSpesenControl.TabIndex = 0;
			// 
			// tabKredit
			// 
			this.tabKredit.Controls.Add(this.gbsinnlos);
			this.tabKredit.Controls.Add(this.gbKalkulierteWerte);
			this.tabKredit.Controls.Add(this.lbKurseZinsen);
			this.tabKredit.Controls.Add(this.grpZinssatz);
			this.tabKredit.Controls.Add(this.grpKredit);
			this.tabKredit.Controls.Add(this.cboProduct);
			this.tabKredit.Controls.Add(this.tbBezeichnung);
			this.tabKredit.Location = new System.Drawing.Point(4, 22);
			this.tabKredit.Name = "tabKredit";
			this.tabKredit.Size = new System.Drawing.Size(538, 388);
			this.tabKredit.TabIndex = 0;
			this.tabKredit.Text = "Allgemeines";
			this.tabKredit.ToolTipText = "Kredit";
			// 
			// gbsinnlos
			// 
			this.gbsinnlos.Controls.Add(this.chkSpesenAbschlussGB);
			this.gbsinnlos.Location = new System.Drawing.Point(279, 213);
			this.gbsinnlos.Name = "gbsinnlos";
			this.gbsinnlos.Size = new System.Drawing.Size(256, 68);
			this.gbsinnlos.TabIndex = 60;
			this.gbsinnlos.TabStop = false;
			// 
			// chkSpesenAbschlussGB
			// 
			this.chkSpesenAbschlussGB.Location = new System.Drawing.Point(9, 14);
			this.chkSpesenAbschlussGB.Name = "chkSpesenAbschlussGB";
			this.chkSpesenAbschlussGB.Size = new System.Drawing.Size(239, 45);
			this.chkSpesenAbschlussGB.TabIndex = 61;
			this.chkSpesenAbschlussGB.Text = "Abschluss-/Devisenspesen zu Gesamtbetrag/effektiver Jahreszins";
			// 
			// gbKalkulierteWerte
			// 
			this.gbKalkulierteWerte.Controls.Add(this.lbMtlBelastungWert);
			this.gbKalkulierteWerte.Controls.Add(this.lbMonatlicheBelastung);
			this.gbKalkulierteWerte.Controls.Add(this.lbGesamtbelastungWert);
			this.gbKalkulierteWerte.Controls.Add(this.lbGesamt);
			this.gbKalkulierteWerte.Location = new System.Drawing.Point(279, 282);
			this.gbKalkulierteWerte.Name = "gbKalkulierteWerte";
			this.gbKalkulierteWerte.Size = new System.Drawing.Size(256, 77);
			this.gbKalkulierteWerte.TabIndex = 62;
			this.gbKalkulierteWerte.TabStop = false;
			// 
			// lbMtlBelastungWert
			// 
			this.lbMtlBelastungWert.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMtlBelastungWert.Location = new System.Drawing.Point(170, 18);
			this.lbMtlBelastungWert.Name = "lbMtlBelastungWert";
			this.lbMtlBelastungWert.Size = new System.Drawing.Size(78, 20);
			this.lbMtlBelastungWert.TabIndex = 64;
			this.lbMtlBelastungWert.Text = "128,50";
			this.lbMtlBelastungWert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbMonatlicheBelastung
			// 
			this.lbMonatlicheBelastung.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMonatlicheBelastung.Location = new System.Drawing.Point(6, 18);
			this.lbMonatlicheBelastung.Name = "lbMonatlicheBelastung";
			this.lbMonatlicheBelastung.Size = new System.Drawing.Size(171, 20);
			this.lbMonatlicheBelastung.TabIndex = 63;
			this.lbMonatlicheBelastung.Text = "Belastung im ersten Monat";
			this.lbMonatlicheBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGesamtbelastungWert
			// 
			this.lbGesamtbelastungWert.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGesamtbelastungWert.Location = new System.Drawing.Point(142, 40);
			this.lbGesamtbelastungWert.Name = "lbGesamtbelastungWert";
			this.lbGesamtbelastungWert.Size = new System.Drawing.Size(106, 20);
			this.lbGesamtbelastungWert.TabIndex = 66;
			this.lbGesamtbelastungWert.Text = "128,50";
			this.lbGesamtbelastungWert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbGesamt
			// 
			this.lbGesamt.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGesamt.Location = new System.Drawing.Point(6, 40);
			this.lbGesamt.Name = "lbGesamt";
			this.lbGesamt.Size = new System.Drawing.Size(114, 22);
			this.lbGesamt.TabIndex = 65;
			this.lbGesamt.Text = "Gesamtbetrag";
			this.lbGesamt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKurseZinsen
			// 
			this.lbKurseZinsen.AutoSize = true;
			this.lbKurseZinsen.Location = new System.Drawing.Point(285, 366);
			this.lbKurseZinsen.Name = "lbKurseZinsen";
			this.lbKurseZinsen.Size = new System.Drawing.Size(109, 13);
			this.lbKurseZinsen.TabIndex = 67;
			this.lbKurseZinsen.TabStop = true;
			this.lbKurseZinsen.Text = "Kurse/Zinsen laden...";
			// 
			// grpZinssatz
			// 
			this.grpZinssatz.Controls.Add(this.label2);
			this.grpZinssatz.Controls.Add(this.label1);
			this.grpZinssatz.Controls.Add(this.label16);
			this.grpZinssatz.Controls.Add(this.tbZinsBezeichnung);
			this.grpZinssatz.Controls.Add(this.lbZinssatzBrutto);
			this.grpZinssatz.Controls.Add(this.lbZinstage);
			this.grpZinssatz.Controls.Add(this.lbEffektivzins);
			this.grpZinssatz.Controls.Add(this.lbProzent2);
			this.grpZinssatz.Controls.Add(this.tbEffektivzins);
			this.grpZinssatz.Controls.Add(this.pb_effektivzins);
			this.grpZinssatz.Controls.Add(this.pb_Marge);
			this.grpZinssatz.Controls.Add(this.cboVerzinsung);
			this.grpZinssatz.Controls.Add(this.cboZinstage);
			this.grpZinssatz.Controls.Add(this.lbZinssatz);
			this.grpZinssatz.Controls.Add(this.tbZinsbasis);
			this.grpZinssatz.Controls.Add(this.lbMarge);
			this.grpZinssatz.Controls.Add(this.pb_zins);
			this.grpZinssatz.Controls.Add(this.tbMarge);
			this.grpZinssatz.Controls.Add(this.lbRundung);
			this.grpZinssatz.Controls.Add(this.cboRundung);
			this.grpZinssatz.Controls.Add(this.cboGenauigkeit);
			this.grpZinssatz.Controls.Add(this.lbGenauigkeit);
			this.grpZinssatz.Location = new System.Drawing.Point(279, 32);
			this.grpZinssatz.Name = "grpZinssatz";
			this.grpZinssatz.Size = new System.Drawing.Size(256, 179);
			this.grpZinssatz.TabIndex = 37;
			this.grpZinssatz.TabStop = false;
			this.grpZinssatz.Text = "Zinsen";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(154, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(16, 20);
			this.label2.TabIndex = 47;
			this.label2.Text = "%";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(154, 39);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 20);
			this.label1.TabIndex = 43;
			this.label1.Text = "%";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label16.Location = new System.Drawing.Point(200, 126);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(16, 20);
			this.label16.TabIndex = 55;
			this.label16.Text = "%";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsBezeichnung
			// 
			this.tbZinsBezeichnung.Location = new System.Drawing.Point(9, 41);
			this.tbZinsBezeichnung.Name = "tbZinsBezeichnung";
			this.tbZinsBezeichnung.Size = new System.Drawing.Size(75, 20);
			this.tbZinsBezeichnung.TabIndex = 41;
			this.tbZinsBezeichnung.Text = "Basiszinssatz";
			// 
			// lbZinssatzBrutto
			// 
			this.lbZinssatzBrutto.Location = new System.Drawing.Point(6, 128);
			this.lbZinssatzBrutto.Name = "lbZinssatzBrutto";
			this.lbZinssatzBrutto.Size = new System.Drawing.Size(82, 20);
			this.lbZinssatzBrutto.TabIndex = 53;
			this.lbZinssatzBrutto.Text = "Zinssatz";
			this.lbZinssatzBrutto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinstage
			// 
			this.lbZinstage.Location = new System.Drawing.Point(6, 17);
			this.lbZinstage.Name = "lbZinstage";
			this.lbZinstage.Size = new System.Drawing.Size(82, 20);
			this.lbZinstage.TabIndex = 38;
			this.lbZinstage.Text = "Verzinsung";
			this.lbZinstage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEffektivzins
			// 
			this.lbEffektivzins.Location = new System.Drawing.Point(6, 148);
			this.lbEffektivzins.Name = "lbEffektivzins";
			this.lbEffektivzins.Size = new System.Drawing.Size(140, 20);
			this.lbEffektivzins.TabIndex = 56;
			this.lbEffektivzins.Text = "effektiver Jahreszins";
			this.lbEffektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent2
			// 
			this.lbProzent2.Location = new System.Drawing.Point(218, 149);
			this.lbProzent2.Name = "lbProzent2";
			this.lbProzent2.Size = new System.Drawing.Size(16, 20);
			this.lbProzent2.TabIndex = 58;
			this.lbProzent2.Text = "%";
			this.lbProzent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEffektivzins
			// 
			this.tbEffektivzins.AllowNegativNumbers = false;
			this.tbEffektivzins.CurrencyDecimalDigits = 3;
			this.tbEffektivzins.CurrencyDecimalSeparator = ",";
			this.tbEffektivzins.CurrencyGroupSeparator = ".";
			this.tbEffektivzins.CurrencyGroupSizes = new int[] {
																   3};
			this.tbEffektivzins.ForeColor = System.Drawing.Color.Black;
			this.tbEffektivzins.Location = new System.Drawing.Point(152, 147);
			this.tbEffektivzins.MaxLength = 11;
			this.tbEffektivzins.Name = "tbEffektivzins";
			this.tbEffektivzins.NegativeColor = System.Drawing.Color.Red;
			this.tbEffektivzins.NumberDigits = 6;
			this.tbEffektivzins.PositiveColor = System.Drawing.Color.Black;
			this.tbEffektivzins.Size = new System.Drawing.Size(64, 20);
			this.tbEffektivzins.TabIndex = 57;
			this.tbEffektivzins.Text = "0,000";
			this.tbEffektivzins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEffektivzins.Value = new System.Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// pb_effektivzins
			// 
			this.pb_effektivzins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_effektivzins.Location = new System.Drawing.Point(234, 147);
			this.pb_effektivzins.Name = "pb_effektivzins";
			this.pb_effektivzins.Size = new System.Drawing.Size(16, 20);
			this.pb_effektivzins.TabIndex = 59;
			this.pb_effektivzins.Text = "<";
			this.pb_effektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Marge
			// 
			this.pb_Marge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Marge.Location = new System.Drawing.Point(170, 59);
			this.pb_Marge.Name = "pb_Marge";
			this.pb_Marge.Size = new System.Drawing.Size(18, 20);
			this.pb_Marge.TabIndex = 48;
			this.pb_Marge.Text = "<";
			this.pb_Marge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboVerzinsung
			// 
			this.cboVerzinsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboVerzinsung.Location = new System.Drawing.Point(164, 16);
			this.cboVerzinsung.Name = "cboVerzinsung";
			this.cboVerzinsung.Size = new System.Drawing.Size(88, 21);
			this.cboVerzinsung.TabIndex = 40;
			// 
			// cboZinstage
			// 
			this.cboZinstage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZinstage.Location = new System.Drawing.Point(90, 16);
			this.cboZinstage.Name = "cboZinstage";
			this.cboZinstage.Size = new System.Drawing.Size(72, 21);
			this.cboZinstage.TabIndex = 39;
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbZinssatz.Location = new System.Drawing.Point(92, 126);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(106, 20);
			this.lbZinssatz.TabIndex = 54;
			this.lbZinssatz.Text = "4,125 ";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbZinsbasis
			// 
			this.tbZinsbasis.AllowNegativNumbers = false;
			this.tbZinsbasis.CurrencyDecimalDigits = 3;
			this.tbZinsbasis.CurrencyDecimalSeparator = ",";
			this.tbZinsbasis.CurrencyGroupSeparator = ".";
			this.tbZinsbasis.CurrencyGroupSizes = new int[] {
																3};
			this.tbZinsbasis.ForeColor = System.Drawing.Color.Black;
			this.tbZinsbasis.Location = new System.Drawing.Point(90, 40);
			this.tbZinsbasis.MaxLength = 11;
			this.tbZinsbasis.Name = "tbZinsbasis";
			this.tbZinsbasis.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsbasis.NumberDigits = 6;
			this.tbZinsbasis.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsbasis.Size = new System.Drawing.Size(62, 20);
			this.tbZinsbasis.TabIndex = 42;
			this.tbZinsbasis.Text = "0,000";
			this.tbZinsbasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsbasis.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// lbMarge
			// 
			this.lbMarge.Location = new System.Drawing.Point(6, 60);
			this.lbMarge.Name = "lbMarge";
			this.lbMarge.Size = new System.Drawing.Size(82, 20);
			this.lbMarge.TabIndex = 45;
			this.lbMarge.Text = "Zinsmarge";
			this.lbMarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_zins
			// 
			this.pb_zins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_zins.Location = new System.Drawing.Point(170, 40);
			this.pb_zins.Name = "pb_zins";
			this.pb_zins.Size = new System.Drawing.Size(18, 20);
			this.pb_zins.TabIndex = 44;
			this.pb_zins.Text = "<";
			this.pb_zins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMarge
			// 
			this.tbMarge.AllowNegativNumbers = false;
			this.tbMarge.CurrencyDecimalDigits = 3;
			this.tbMarge.CurrencyDecimalSeparator = ",";
			this.tbMarge.CurrencyGroupSeparator = ".";
			this.tbMarge.CurrencyGroupSizes = new int[] {
															3};
			this.tbMarge.ForeColor = System.Drawing.Color.Black;
			this.tbMarge.Location = new System.Drawing.Point(90, 60);
			this.tbMarge.MaxLength = 11;
			this.tbMarge.Name = "tbMarge";
			this.tbMarge.NegativeColor = System.Drawing.Color.Red;
			this.tbMarge.NumberDigits = 6;
			this.tbMarge.PositiveColor = System.Drawing.Color.Black;
			this.tbMarge.Size = new System.Drawing.Size(62, 20);
			this.tbMarge.TabIndex = 46;
			this.tbMarge.Text = "0,000";
			this.tbMarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMarge.Value = new System.Decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lbRundung
			// 
			this.lbRundung.Location = new System.Drawing.Point(6, 82);
			this.lbRundung.Name = "lbRundung";
			this.lbRundung.Size = new System.Drawing.Size(82, 20);
			this.lbRundung.TabIndex = 49;
			this.lbRundung.Text = "Rundung";
			this.lbRundung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboRundung
			// 
			this.cboRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRundung.Location = new System.Drawing.Point(90, 80);
			this.cboRundung.Name = "cboRundung";
			this.cboRundung.Size = new System.Drawing.Size(128, 21);
			this.cboRundung.TabIndex = 50;
			// 
			// cboGenauigkeit
			// 
			this.cboGenauigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGenauigkeit.Location = new System.Drawing.Point(90, 104);
			this.cboGenauigkeit.Name = "cboGenauigkeit";
			this.cboGenauigkeit.Size = new System.Drawing.Size(128, 21);
			this.cboGenauigkeit.TabIndex = 52;
			// 
			// lbGenauigkeit
			// 
			this.lbGenauigkeit.Location = new System.Drawing.Point(6, 104);
			this.lbGenauigkeit.Name = "lbGenauigkeit";
			this.lbGenauigkeit.Size = new System.Drawing.Size(82, 20);
			this.lbGenauigkeit.TabIndex = 51;
			this.lbGenauigkeit.Text = "Genauigkeit";
			this.lbGenauigkeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// grpKredit
			// 
			this.grpKredit.Controls.Add(this.pbDevisenspesen);
			this.grpKredit.Controls.Add(this.lbRueckzahlung);
			this.grpKredit.Controls.Add(this.cboRueckzahlung);
			this.grpKredit.Controls.Add(this.lbZinsenPeriode);
			this.grpKredit.Controls.Add(this.lbDevisenspesen);
			this.grpKredit.Controls.Add(this.lbFremdwaehrungsbetrag);
			this.grpKredit.Controls.Add(this.tbTilgungPeriode);
			this.grpKredit.Controls.Add(this.lbTilgungsratePeriode);
			this.grpKredit.Controls.Add(this.lbChangeKreditbetrag);
			this.grpKredit.Controls.Add(this.pb_Laufzeit);
			this.grpKredit.Controls.Add(this.pb_aspesen);
			this.grpKredit.Controls.Add(this.tbZinsenrate);
			this.grpKredit.Controls.Add(this.tbKurs);
			this.grpKredit.Controls.Add(this.pb_kurs);
			this.grpKredit.Controls.Add(this.pb_fremdwaehrung);
			this.grpKredit.Controls.Add(this.tbFremdwaehrung);
			this.grpKredit.Controls.Add(this.tbSpesenAbschlussAbsolut);
			this.grpKredit.Controls.Add(this.lbAbschlussSpesen);
			this.grpKredit.Controls.Add(this.lbLaufzeit);
			this.grpKredit.Controls.Add(this.tbMonate);
			this.grpKredit.Controls.Add(this.pb_zufinanzieren);
			this.grpKredit.Controls.Add(this.lbAuszahlung);
			this.grpKredit.Controls.Add(this.tbSpesenEinmaligAbsolut);
			this.grpKredit.Controls.Add(this.tbSpesenEinmaligProzent);
			this.grpKredit.Controls.Add(this.lbProzentZeichen);
			this.grpKredit.Controls.Add(this.tbAuszahlung);
			this.grpKredit.Controls.Add(this.lbSpesen);
			this.grpKredit.Controls.Add(this.lbSpesenLabel);
			this.grpKredit.Controls.Add(this.lbAbsolut);
			this.grpKredit.Controls.Add(this.lbKredit);
			this.grpKredit.Controls.Add(this.lbKreditHeader);
			this.grpKredit.Controls.Add(this.label4);
			this.grpKredit.Controls.Add(this.tbKommission);
			this.grpKredit.Controls.Add(this.cboWaehrung);
			this.grpKredit.Location = new System.Drawing.Point(3, 32);
			this.grpKredit.Name = "grpKredit";
			this.grpKredit.Size = new System.Drawing.Size(272, 327);
			this.grpKredit.TabIndex = 2;
			this.grpKredit.TabStop = false;
			this.grpKredit.Text = "Kredit";
			// 
			// pbDevisenspesen
			// 
			this.pbDevisenspesen.Enabled = false;
			this.pbDevisenspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDevisenspesen.Location = new System.Drawing.Point(244, 206);
			this.pbDevisenspesen.Name = "pbDevisenspesen";
			this.pbDevisenspesen.Size = new System.Drawing.Size(18, 20);
			this.pbDevisenspesen.TabIndex = 27;
			this.pbDevisenspesen.Text = "<";
			this.pbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbRueckzahlung
			// 
			this.lbRueckzahlung.Location = new System.Drawing.Point(6, 274);
			this.lbRueckzahlung.Name = "lbRueckzahlung";
			this.lbRueckzahlung.Size = new System.Drawing.Size(128, 20);
			this.lbRueckzahlung.TabIndex = 33;
			this.lbRueckzahlung.Text = "Rückzahlung";
			this.lbRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboRueckzahlung
			// 
			this.cboRueckzahlung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRueckzahlung.Location = new System.Drawing.Point(137, 272);
			this.cboRueckzahlung.Name = "cboRueckzahlung";
			this.cboRueckzahlung.Size = new System.Drawing.Size(105, 21);
			this.cboRueckzahlung.TabIndex = 34;
			// 
			// lbZinsenPeriode
			// 
			this.lbZinsenPeriode.Location = new System.Drawing.Point(6, 251);
			this.lbZinsenPeriode.Name = "lbZinsenPeriode";
			this.lbZinsenPeriode.Size = new System.Drawing.Size(128, 20);
			this.lbZinsenPeriode.TabIndex = 31;
			this.lbZinsenPeriode.Text = "Zinsenrate/Periode";
			this.lbZinsenPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDevisenspesen
			// 
			this.lbDevisenspesen.Location = new System.Drawing.Point(6, 204);
			this.lbDevisenspesen.Name = "lbDevisenspesen";
			this.lbDevisenspesen.Size = new System.Drawing.Size(128, 20);
			this.lbDevisenspesen.TabIndex = 24;
			this.lbDevisenspesen.Text = "Devisenspesen";
			this.lbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFremdwaehrungsbetrag
			// 
			this.lbFremdwaehrungsbetrag.Location = new System.Drawing.Point(3, 15);
			this.lbFremdwaehrungsbetrag.Name = "lbFremdwaehrungsbetrag";
			this.lbFremdwaehrungsbetrag.Size = new System.Drawing.Size(128, 20);
			this.lbFremdwaehrungsbetrag.TabIndex = 3;
			this.lbFremdwaehrungsbetrag.Text = "Fremdwährungsbetrag";
			this.lbFremdwaehrungsbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTilgungPeriode
			// 
			this.tbTilgungPeriode.AllowNegativNumbers = false;
			this.tbTilgungPeriode.CurrencyDecimalDigits = 2;
			this.tbTilgungPeriode.CurrencyDecimalSeparator = ",";
			this.tbTilgungPeriode.CurrencyGroupSeparator = ".";
			this.tbTilgungPeriode.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbTilgungPeriode.ForeColor = System.Drawing.Color.Black;
			this.tbTilgungPeriode.Location = new System.Drawing.Point(137, 296);
			this.tbTilgungPeriode.MaxLength = 11;
			this.tbTilgungPeriode.Name = "tbTilgungPeriode";
			this.tbTilgungPeriode.NegativeColor = System.Drawing.Color.Red;
			this.tbTilgungPeriode.NumberDigits = 9;
			this.tbTilgungPeriode.PositiveColor = System.Drawing.Color.Black;
			this.tbTilgungPeriode.ReadOnly = true;
			this.tbTilgungPeriode.Size = new System.Drawing.Size(104, 20);
			this.tbTilgungPeriode.TabIndex = 36;
			this.tbTilgungPeriode.TabStop = false;
			this.tbTilgungPeriode.Text = "0,00";
			this.tbTilgungPeriode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTilgungPeriode.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// lbTilgungsratePeriode
			// 
			this.lbTilgungsratePeriode.Location = new System.Drawing.Point(5, 296);
			this.lbTilgungsratePeriode.Name = "lbTilgungsratePeriode";
			this.lbTilgungsratePeriode.Size = new System.Drawing.Size(128, 20);
			this.lbTilgungsratePeriode.TabIndex = 35;
			this.lbTilgungsratePeriode.Text = "Tilgungsrate/Periode";
			this.lbTilgungsratePeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbChangeKreditbetrag
			// 
			this.lbChangeKreditbetrag.AutoSize = true;
			this.lbChangeKreditbetrag.Location = new System.Drawing.Point(133, 166);
			this.lbChangeKreditbetrag.Name = "lbChangeKreditbetrag";
			this.lbChangeKreditbetrag.Size = new System.Drawing.Size(109, 13);
			this.lbChangeKreditbetrag.TabIndex = 20;
			this.lbChangeKreditbetrag.TabStop = true;
			this.lbChangeKreditbetrag.Text = "Kreditbetrag ändern...";
			// 
			// pb_Laufzeit
			// 
			this.pb_Laufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Laufzeit.Location = new System.Drawing.Point(244, 184);
			this.pb_Laufzeit.Name = "pb_Laufzeit";
			this.pb_Laufzeit.Size = new System.Drawing.Size(18, 20);
			this.pb_Laufzeit.TabIndex = 23;
			this.pb_Laufzeit.Text = "<";
			this.pb_Laufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_aspesen
			// 
			this.pb_aspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_aspesen.Location = new System.Drawing.Point(244, 228);
			this.pb_aspesen.Name = "pb_aspesen";
			this.pb_aspesen.Size = new System.Drawing.Size(18, 20);
			this.pb_aspesen.TabIndex = 30;
			this.pb_aspesen.Text = "<";
			this.pb_aspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinsenrate
			// 
			this.tbZinsenrate.AllowNegativNumbers = false;
			this.tbZinsenrate.CurrencyDecimalDigits = 2;
			this.tbZinsenrate.CurrencyDecimalSeparator = ",";
			this.tbZinsenrate.CurrencyGroupSeparator = ".";
			this.tbZinsenrate.CurrencyGroupSizes = new int[] {
																 3};
			this.tbZinsenrate.ForeColor = System.Drawing.Color.Black;
			this.tbZinsenrate.Location = new System.Drawing.Point(138, 250);
			this.tbZinsenrate.MaxLength = 11;
			this.tbZinsenrate.Name = "tbZinsenrate";
			this.tbZinsenrate.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsenrate.NumberDigits = 9;
			this.tbZinsenrate.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsenrate.ReadOnly = true;
			this.tbZinsenrate.Size = new System.Drawing.Size(104, 20);
			this.tbZinsenrate.TabIndex = 32;
			this.tbZinsenrate.TabStop = false;
			this.tbZinsenrate.Text = "0,00";
			this.tbZinsenrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsenrate.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// tbKurs
			// 
			this.tbKurs.AllowNegativNumbers = false;
			this.tbKurs.CurrencyDecimalDigits = 5;
			this.tbKurs.CurrencyDecimalSeparator = ",";
			this.tbKurs.CurrencyGroupSeparator = ".";
			this.tbKurs.CurrencyGroupSizes = new int[] {
														   3};
			this.tbKurs.ForeColor = System.Drawing.Color.Black;
			this.tbKurs.Location = new System.Drawing.Point(170, 38);
			this.tbKurs.MaxLength = 10;
			this.tbKurs.Name = "tbKurs";
			this.tbKurs.NegativeColor = System.Drawing.Color.Red;
			this.tbKurs.NumberDigits = 9;
			this.tbKurs.PositiveColor = System.Drawing.Color.Black;
			this.tbKurs.Size = new System.Drawing.Size(72, 20);
			this.tbKurs.TabIndex = 7;
			this.tbKurs.Text = "0,00000";
			this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKurs.Value = new System.Decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// pb_kurs
			// 
			this.pb_kurs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_kurs.Location = new System.Drawing.Point(244, 38);
			this.pb_kurs.Name = "pb_kurs";
			this.pb_kurs.Size = new System.Drawing.Size(18, 20);
			this.pb_kurs.TabIndex = 8;
			this.pb_kurs.Text = "<";
			this.pb_kurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_fremdwaehrung
			// 
			this.pb_fremdwaehrung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_fremdwaehrung.Location = new System.Drawing.Point(244, 16);
			this.pb_fremdwaehrung.Name = "pb_fremdwaehrung";
			this.pb_fremdwaehrung.Size = new System.Drawing.Size(18, 20);
			this.pb_fremdwaehrung.TabIndex = 5;
			this.pb_fremdwaehrung.Text = "<";
			this.pb_fremdwaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFremdwaehrung
			// 
			this.tbFremdwaehrung.AllowNegativNumbers = false;
			this.tbFremdwaehrung.CurrencyDecimalDigits = 2;
			this.tbFremdwaehrung.CurrencyDecimalSeparator = ",";
			this.tbFremdwaehrung.CurrencyGroupSeparator = ".";
			this.tbFremdwaehrung.CurrencyGroupSizes = new int[] {
																	3};
			this.tbFremdwaehrung.ForeColor = System.Drawing.Color.Black;
			this.tbFremdwaehrung.Location = new System.Drawing.Point(138, 16);
			this.tbFremdwaehrung.MaxLength = 11;
			this.tbFremdwaehrung.Name = "tbFremdwaehrung";
			this.tbFremdwaehrung.NegativeColor = System.Drawing.Color.Red;
			this.tbFremdwaehrung.NumberDigits = 9;
			this.tbFremdwaehrung.PositiveColor = System.Drawing.Color.Black;
			this.tbFremdwaehrung.Size = new System.Drawing.Size(104, 20);
			this.tbFremdwaehrung.TabIndex = 4;
			this.tbFremdwaehrung.Text = "0,00";
			this.tbFremdwaehrung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFremdwaehrung.Value = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			// 
			// tbSpesenAbschlussAbsolut
			// 
			this.tbSpesenAbschlussAbsolut.AllowNegativNumbers = false;
			this.tbSpesenAbschlussAbsolut.CurrencyDecimalDigits = 2;
			this.tbSpesenAbschlussAbsolut.CurrencyDecimalSeparator = ",";
			this.tbSpesenAbschlussAbsolut.CurrencyGroupSeparator = ".";
			this.tbSpesenAbschlussAbsolut.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbSpesenAbschlussAbsolut.ForeColor = System.Drawing.Color.Black;
			this.tbSpesenAbschlussAbsolut.Location = new System.Drawing.Point(156, 228);
			this.tbSpesenAbschlussAbsolut.MaxLength = 11;
			this.tbSpesenAbschlussAbsolut.Name = "tbSpesenAbschlussAbsolut";
			this.tbSpesenAbschlussAbsolut.NegativeColor = System.Drawing.Color.Red;
			this.tbSpesenAbschlussAbsolut.NumberDigits = 9;
			this.tbSpesenAbschlussAbsolut.PositiveColor = System.Drawing.Color.Black;
			this.tbSpesenAbschlussAbsolut.Size = new System.Drawing.Size(86, 20);
			this.tbSpesenAbschlussAbsolut.TabIndex = 29;
			this.tbSpesenAbschlussAbsolut.Text = "0,00";
			this.tbSpesenAbschlussAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSpesenAbschlussAbsolut.Value = new System.Decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			// 
			// lbAbschlussSpesen
			// 
			this.lbAbschlussSpesen.Location = new System.Drawing.Point(6, 228);
			this.lbAbschlussSpesen.Name = "lbAbschlussSpesen";
			this.lbAbschlussSpesen.Size = new System.Drawing.Size(128, 20);
			this.lbAbschlussSpesen.TabIndex = 28;
			this.lbAbschlussSpesen.Text = "Abschlussspesen";
			this.lbAbschlussSpesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 184);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(128, 20);
			this.lbLaufzeit.TabIndex = 21;
			this.lbLaufzeit.Text = "Laufzeit in Monaten";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonate
			// 
			this.tbMonate.AllowNegativNumbers = false;
			this.tbMonate.CurrencyDecimalDigits = 0;
			this.tbMonate.CurrencyDecimalSeparator = ",";
			this.tbMonate.CurrencyGroupSeparator = ".";
			this.tbMonate.CurrencyGroupSizes = new int[] {
															 3};
			this.tbMonate.ForeColor = System.Drawing.Color.Black;
			this.tbMonate.Location = new System.Drawing.Point(180, 184);
			this.tbMonate.MaxLength = 11;
			this.tbMonate.Name = "tbMonate";
			this.tbMonate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonate.NumberDigits = 3;
			this.tbMonate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonate.Size = new System.Drawing.Size(62, 20);
			this.tbMonate.TabIndex = 22;
			this.tbMonate.Text = "0";
			this.tbMonate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonate.Value = new System.Decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// pb_zufinanzieren
			// 
			this.pb_zufinanzieren.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_zufinanzieren.Location = new System.Drawing.Point(244, 60);
			this.pb_zufinanzieren.Name = "pb_zufinanzieren";
			this.pb_zufinanzieren.Size = new System.Drawing.Size(18, 20);
			this.pb_zufinanzieren.TabIndex = 11;
			this.pb_zufinanzieren.Text = "<";
			this.pb_zufinanzieren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAuszahlung
			// 
			this.lbAuszahlung.Location = new System.Drawing.Point(6, 62);
			this.lbAuszahlung.Name = "lbAuszahlung";
			this.lbAuszahlung.Size = new System.Drawing.Size(128, 20);
			this.lbAuszahlung.TabIndex = 9;
			this.lbAuszahlung.Text = "Gesamtkreditbetrag (€)";
			this.lbAuszahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSpesenEinmaligAbsolut
			// 
			this.tbSpesenEinmaligAbsolut.AllowNegativNumbers = false;
			this.tbSpesenEinmaligAbsolut.CurrencyDecimalDigits = 2;
			this.tbSpesenEinmaligAbsolut.CurrencyDecimalSeparator = ",";
			this.tbSpesenEinmaligAbsolut.CurrencyGroupSeparator = ".";
			this.tbSpesenEinmaligAbsolut.CurrencyGroupSizes = new int[] {
																			3};
			this.tbSpesenEinmaligAbsolut.ForeColor = System.Drawing.Color.Black;
			this.tbSpesenEinmaligAbsolut.Location = new System.Drawing.Point(156, 82);
			this.tbSpesenEinmaligAbsolut.MaxLength = 11;
			this.tbSpesenEinmaligAbsolut.Name = "tbSpesenEinmaligAbsolut";
			this.tbSpesenEinmaligAbsolut.NegativeColor = System.Drawing.Color.Red;
			this.tbSpesenEinmaligAbsolut.NumberDigits = 9;
			this.tbSpesenEinmaligAbsolut.PositiveColor = System.Drawing.Color.Black;
			this.tbSpesenEinmaligAbsolut.Size = new System.Drawing.Size(86, 20);
			this.tbSpesenEinmaligAbsolut.TabIndex = 13;
			this.tbSpesenEinmaligAbsolut.Text = "0,00";
			this.tbSpesenEinmaligAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSpesenEinmaligAbsolut.Value = new System.Decimal(new int[] {
																				  0,
																				  0,
																				  0,
																				  0});
			// 
			// tbSpesenEinmaligProzent
			// 
			this.tbSpesenEinmaligProzent.AllowNegativNumbers = false;
			this.tbSpesenEinmaligProzent.CurrencyDecimalDigits = 2;
			this.tbSpesenEinmaligProzent.CurrencyDecimalSeparator = ",";
			this.tbSpesenEinmaligProzent.CurrencyGroupSeparator = ".";
			this.tbSpesenEinmaligProzent.CurrencyGroupSizes = new int[] {
																			3};
			this.tbSpesenEinmaligProzent.ForeColor = System.Drawing.Color.Black;
			this.tbSpesenEinmaligProzent.Location = new System.Drawing.Point(156, 103);
			this.tbSpesenEinmaligProzent.MaxLength = 11;
			this.tbSpesenEinmaligProzent.Name = "tbSpesenEinmaligProzent";
			this.tbSpesenEinmaligProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbSpesenEinmaligProzent.NumberDigits = 5;
			this.tbSpesenEinmaligProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbSpesenEinmaligProzent.Size = new System.Drawing.Size(64, 20);
			this.tbSpesenEinmaligProzent.TabIndex = 14;
			this.tbSpesenEinmaligProzent.Text = "0,00";
			this.tbSpesenEinmaligProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSpesenEinmaligProzent.Value = new System.Decimal(new int[] {
																				  0,
																				  0,
																				  0,
																				  0});
			// 
			// lbProzentZeichen
			// 
			this.lbProzentZeichen.Location = new System.Drawing.Point(220, 103);
			this.lbProzentZeichen.Name = "lbProzentZeichen";
			this.lbProzentZeichen.Size = new System.Drawing.Size(22, 20);
			this.lbProzentZeichen.TabIndex = 15;
			this.lbProzentZeichen.Text = "%";
			this.lbProzentZeichen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbAuszahlung
			// 
			this.tbAuszahlung.AllowNegativNumbers = false;
			this.tbAuszahlung.CurrencyDecimalDigits = 2;
			this.tbAuszahlung.CurrencyDecimalSeparator = ",";
			this.tbAuszahlung.CurrencyGroupSeparator = ".";
			this.tbAuszahlung.CurrencyGroupSizes = new int[] {
																 3};
			this.tbAuszahlung.ForeColor = System.Drawing.Color.Black;
			this.tbAuszahlung.Location = new System.Drawing.Point(138, 60);
			this.tbAuszahlung.MaxLength = 11;
			this.tbAuszahlung.Name = "tbAuszahlung";
			this.tbAuszahlung.NegativeColor = System.Drawing.Color.Red;
			this.tbAuszahlung.NumberDigits = 9;
			this.tbAuszahlung.PositiveColor = System.Drawing.Color.Black;
			this.tbAuszahlung.Size = new System.Drawing.Size(104, 20);
			this.tbAuszahlung.TabIndex = 10;
			this.tbAuszahlung.Text = "0,00";
			this.tbAuszahlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAuszahlung.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// lbSpesen
			// 
			this.lbSpesen.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbSpesen.Location = new System.Drawing.Point(136, 124);
			this.lbSpesen.Name = "lbSpesen";
			this.lbSpesen.Size = new System.Drawing.Size(106, 20);
			this.lbSpesen.TabIndex = 17;
			this.lbSpesen.Text = "128,50";
			this.lbSpesen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbSpesenLabel
			// 
			this.lbSpesenLabel.Location = new System.Drawing.Point(6, 124);
			this.lbSpesenLabel.Name = "lbSpesenLabel";
			this.lbSpesenLabel.Size = new System.Drawing.Size(128, 20);
			this.lbSpesenLabel.TabIndex = 16;
			this.lbSpesenLabel.Text = "Gesamtspesen";
			this.lbSpesenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAbsolut
			// 
			this.lbAbsolut.Location = new System.Drawing.Point(6, 84);
			this.lbAbsolut.Name = "lbAbsolut";
			this.lbAbsolut.Size = new System.Drawing.Size(128, 36);
			this.lbAbsolut.TabIndex = 12;
			this.lbAbsolut.Text = "einmalige Spesen";
			this.lbAbsolut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKredit
			// 
			this.lbKredit.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbKredit.Location = new System.Drawing.Point(136, 146);
			this.lbKredit.Name = "lbKredit";
			this.lbKredit.Size = new System.Drawing.Size(106, 20);
			this.lbKredit.TabIndex = 19;
			this.lbKredit.Text = "128,50";
			this.lbKredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbKreditHeader
			// 
			this.lbKreditHeader.Location = new System.Drawing.Point(6, 146);
			this.lbKreditHeader.Name = "lbKreditHeader";
			this.lbKreditHeader.Size = new System.Drawing.Size(128, 20);
			this.lbKreditHeader.TabIndex = 18;
			this.lbKreditHeader.Text = "Kreditbetrag";
			this.lbKreditHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(220, 206);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(16, 20);
			this.label4.TabIndex = 26;
			this.label4.Text = "%";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbKommission
			// 
			this.tbKommission.AllowNegativNumbers = false;
			this.tbKommission.CurrencyDecimalDigits = 3;
			this.tbKommission.CurrencyDecimalSeparator = ",";
			this.tbKommission.CurrencyGroupSeparator = ".";
			this.tbKommission.CurrencyGroupSizes = new int[] {
																 3};
			this.tbKommission.Enabled = false;
			this.tbKommission.ForeColor = System.Drawing.Color.Black;
			this.tbKommission.Location = new System.Drawing.Point(156, 206);
			this.tbKommission.MaxLength = 11;
			this.tbKommission.Name = "tbKommission";
			this.tbKommission.NegativeColor = System.Drawing.Color.Red;
			this.tbKommission.NumberDigits = 6;
			this.tbKommission.PositiveColor = System.Drawing.Color.Black;
			this.tbKommission.ReadOnly = true;
			this.tbKommission.Size = new System.Drawing.Size(62, 20);
			this.tbKommission.TabIndex = 25;
			this.tbKommission.TabStop = false;
			this.tbKommission.Text = "0,000";
			this.tbKommission.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKommission.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// cboWaehrung
			// 
			this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWaehrung.ItemHeight = 13;
			this.cboWaehrung.Location = new System.Drawing.Point(6, 38);
			this.cboWaehrung.Name = "cboWaehrung";
			this.cboWaehrung.Size = new System.Drawing.Size(62, 21);
			this.cboWaehrung.TabIndex = 6;
			// 
			// cboProduct
			// 
			this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboProduct.Location = new System.Drawing.Point(4, 6);
			this.cboProduct.Name = "cboProduct";
			this.cboProduct.Size = new System.Drawing.Size(132, 21);
			this.cboProduct.TabIndex = 0;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(138, 6);
			this.tbBezeichnung.MaxLength = 50;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(342, 20);
			this.tbBezeichnung.TabIndex = 1;
			// 
			// tc
			// 
			this.tc.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tc.Controls.Add(this.tabKredit);
			this.tc.Controls.Add(this.tabSpesen);
			this.tc.Controls.Add(this.tabInfo);
			this.tc.Location = new System.Drawing.Point(3, 2);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(546, 414);
			this.tc.TabIndex = 1;
			// 
			// lbMonatlich
			// 
			this.lbMonatlich.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbMonatlich.Location = new System.Drawing.Point(142, 18);
			this.lbMonatlich.Name = "lbMonatlich";
			this.lbMonatlich.Size = new System.Drawing.Size(106, 20);
			this.lbMonatlich.TabIndex = 1;
			this.lbMonatlich.Text = "128,50";
			this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbMonatlichAnnuitaet
			// 
			this.lbMonatlichAnnuitaet.Location = new System.Drawing.Point(6, 18);
			this.lbMonatlichAnnuitaet.Name = "lbMonatlichAnnuitaet";
			this.lbMonatlichAnnuitaet.Size = new System.Drawing.Size(128, 20);
			this.lbMonatlichAnnuitaet.TabIndex = 0;
			this.lbMonatlichAnnuitaet.Text = "monatliche Belastung";
			this.lbMonatlichAnnuitaet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGesamtbelastung
			// 
			this.lbGesamtbelastung.Font = new System.Drawing.Font("Microsoft Sans Serif", (float)8.25, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGesamtbelastung.Location = new System.Drawing.Point(142, 40);
			this.lbGesamtbelastung.Name = "lbGesamtbelastung";
			this.lbGesamtbelastung.Size = new System.Drawing.Size(106, 20);
			this.lbGesamtbelastung.TabIndex = 3;
			this.lbGesamtbelastung.Text = "128,50";
			this.lbGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// KreditKapitalratenControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tc);
			this.Name = "KreditKapitalratenControl";
			this.Size = new System.Drawing.Size(552, 419);
			this.tabInfo.ResumeLayout(false);
			this.tabSpesen.ResumeLayout(false);
			this.tabKredit.ResumeLayout(false);
			this.tabKredit.PerformLayout();
			this.gbsinnlos.ResumeLayout(false);
			this.gbKalkulierteWerte.ResumeLayout(false);
			this.grpZinssatz.ResumeLayout(false);
			this.grpZinssatz.PerformLayout();
			this.grpKredit.ResumeLayout(false);
			this.grpKredit.PerformLayout();
			this.tc.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
#pragma warning restore 1591
