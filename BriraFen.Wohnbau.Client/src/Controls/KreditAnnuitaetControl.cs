/*
 * Edits one annuity credit (KreditAnnuitaet) in a Windows Forms control and keeps the model and
 * the input fields in step. Assigning Kredit stores the model and raises the private Initialize
 * event. That event binds the reference lists, copies the model into the fields (Scatter), wires
 * the event handlers and recalculates. Most field and button handlers end in Calculate, which
 * copies every field back into the model (Gather), reconciles the one-off fee boxes with the
 * itemized fee list, and calls UpdateResult. UpdateResult builds an AkEngine from the model and
 * the combo boxes and shows the rates, the effective rate and the total burden. Commit gathers,
 * validates and marks the model changed.
 */
#region Using Directives
using System.Collections.Generic;
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Report;
using Waehrung = BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung;
#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for KreditAnnuitaetControl.
	/// </summary>
	public class KreditAnnuitaetControl 
		: KreditAnnuitaetControl_vo,
		IKreditControl
    {
        /// <summary>
        /// Raised by the Kredit setter on every assignment. Its only subscriber, added in the
        /// constructor, runs the whole initial load, so no list is bound and no handler is wired
        /// until a Kredit has been set.
        /// </summary>
        private event EventHandler Initialize;

        /// <summary>
        /// The credit being edited. It is null until the Kredit setter runs, and every method that
        /// reads Context assumes it is set.
        /// </summary>
        private KreditAnnuitaet context;

        /// <summary>
        /// Holds three states: -1 means not yet decided, 1 means automatic calculation is on and 0
        /// means it is off. InitializeEventHandlers takes the checkbox state while the value is
        /// still -1, and chkAutoCalc_CheckedChanged keeps it in step afterwards.
        /// </summary>
        private int automatischRechnen = -1;

        /// <summary>
        /// Can be set from outside before Kredit is assigned. A positive value turns the
        /// auto-calculation box on during initialization even if the model had it off; 0 does not
        /// turn it off.
        /// </summary>
        public int AutomatischRechnen
        {
            get { return automatischRechnen; }
            set { automatischRechnen = value; }
        }
		#region constructor / destructor
        /// <summary>
        /// Constructor
        /// </summary>
		public KreditAnnuitaetControl()
			: base()
		{
            Initialize += new EventHandler( KreditAnnuitaetControl_Initialize );
		}

		#endregion constructor / destructor

		#region properties

		private KreditAnnuitaet Context
		{
			get { return context; }
		}

		private Waehrung CurrentCurrency
		{
			get { return cboWaehrung.SelectedItem as Waehrung; }
		}

		private Kredit.Rundung.Genauigkeit CurrentGenauigkeit
		{
			get { return cboGenauigkeit.SelectedItem as Kredit.Rundung.Genauigkeit; }
		}

		private Kredit.ProduktTyp CurrentProduct
		{
			get { return cboProduct.SelectedItem as Kredit.ProduktTyp; }
		}

		private Kredit.Rundung CurrentRundung
		{
			get { return cboRundung.SelectedItem as Kredit.Rundung; }
		}

		/// <summary>
		/// Reads the status amount while this credit's Auszahlung is temporarily zero, then
		/// restores the saved value so the model is left as it was. Negative results are clamped to
		/// 0. For example, with Auszahlung 50000 and a status of -1200, the property returns 0 and
		/// Auszahlung is still 50000 afterwards.
		/// </summary>
		private decimal FinanzierenderBetrag
		{
			get
			{
				decimal tmp = 0;
				decimal Buffer = 0;
				Buffer = this.Context.Auszahlung;
				this.Context.Auszahlung = 0;
				tmp = this.Context.Beratung.BeratungStatus.FinanzierenderBetrag;
				this.Context.Auszahlung = Buffer;
				tmp = ( tmp < 0 ) ? 0 : tmp;
				return tmp;
			}
		}

		/// <summary>
		/// The getter is true only when a currency is selected and its Id equals Waehrung.Eur. A
		/// null selection counts as not Euro.
		/// </summary>
		private bool IsEuro
		{
			get 
			{
				Waehrung waehrung=null;
				bool ret=false;
				waehrung=this.CurrentCurrency;
				if(waehrung != null && waehrung.Id == Waehrung.Eur)
					ret=true;
				return ret;
			}
			// Setting true selects Euro and locks the currency combo. Setting false only unlocks
			// it and leaves the selection unchanged. The Gesamtbelastung fee checkbox is hidden
			// exactly when the value is true.
			set 
			{
				if(value) 
					cboWaehrung.SelectedValue=Waehrung.Eur;
				cboWaehrung.Enabled=!value;
				this.chkSpesenAbschlussGB.Visible = !value;			
			}
		}

		#endregion properties

        #region IKreditControl Members

        public Kredit Kredit
        {
            set
            {
                // A null value also fails this type test, so null throws as well.
                if (!(value is KreditAnnuitaet))
                    throw new ArgumentException("Kredit muß vom Typ 'KreditAnnuitaet' sein", "KreditAnnuitaetControl.Kredit");
                this.context = value as KreditAnnuitaet;

                // Initialization must run before the fee list is bound, because it fills all
                // controls from the context that was just stored.
                if (Initialize != null)
                    Initialize(this, EventArgs.Empty);

                this.SpesenControl.Collection = this.Context.SpesenEinmalig;
            }
            get { return this.context; }
        }

        private KreditSpesenControl SpesenControl
        {
            get { return kreditSpesenControl; }
        }

        #endregion

        #region private members

        /// <summary>
        /// Locks the one-off fee boxes whenever itemized fees exist; in that case the boxes only
        /// mirror the model's totals. After Gather has pushed every field, the results are
        /// recomputed.
        /// </summary>
        private void Calculate()
		{
			bool hasAddedCosts = false;

			// For example, with two entries in SpesenEinmalig both boxes are disabled and show the
			// percent and absolute values the fee collection holds. With zero entries, the typed
			// values are written into the collection.
			hasAddedCosts = ( this.Context.SpesenEinmalig.Count > 0 );
			this.tbSpesenEinmaligProzent.Enabled = !hasAddedCosts;
			this.tbSpesenEinmaligAbsolut.Enabled = !hasAddedCosts;
			
			this.Gather();

			if ( !hasAddedCosts ) 
			{
				this.Context.SpesenEinmalig.Prozent = this.tbSpesenEinmaligProzent.Value;
				this.Context.SpesenEinmalig.Absolut = this.tbSpesenEinmaligAbsolut.Value;
			}
			else
			{
				this.tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
				this.tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;
			}
		
			this.UpdateResult();
		}

        /// <summary>
        /// Eingaben sichern
        /// </summary>
        public bool Commit()
        {
            bool retval = false;
            this.Gather();
            // The model validates itself. The change flag is set only on success, so a failed
            // commit leaves the gathered values in the model but unmarked, and the method returns
            // false.
            this.Context.Validate();
            retval = this.Context.IsValid;
            if (retval)
            {
                this.Context.SetChanged();
            }
            return retval;
        }

		/// <summary>
		/// Loads the plain-text Info into the TX Text Control editor and saves it back as RTF. The
		/// model is therefore marked changed even though the user edited nothing.
		/// </summary>
		private void ConvertString2Rtf()
		{
            string Result = "";
			this.ctlEditor.TextControl.Load(this.Context.Info, TXTextControl.StringStreamType.PlainText);
			this.ctlEditor.TextControl.Save(out Result, TXTextControl.StringStreamType.RichTextFormat);
			this.Context.Info=Result;
			this.Context.SetChanged();
		}

        /// <summary>
        /// Copies every input field into the model, which is the reverse of Scatter. Calculate,
        /// Commit and pb_fremdwaehrung_Click call it first, so the model always reflects the screen
        /// before anything is computed from it.
        /// </summary>
        private void Gather()
        {
            bool hasAddedCosts = false;
            string result = "";

            // Same rule as in Calculate. With itemized fees the model wins and the boxes are
            // overwritten; without them the boxes win.
            hasAddedCosts = this.Context.SpesenEinmalig.Count > 0;

            this.Context.Bezeichnung = this.tbBezeichnung.Text;
            this.Context.Auszahlung = this.tbAuszahlung.Value;

            this.Context.Kurs = this.tbKurs.Value;
            // Without a selected currency the model gets an empty currency string.
            if (this.CurrentCurrency == null)
                this.Context.Waehrung = string.Empty;
            else
                this.Context.Waehrung = this.CurrentCurrency.Id;

            if (!hasAddedCosts)
            {
                this.Context.SpesenEinmalig.Prozent = this.tbSpesenEinmaligProzent.Value;
                this.Context.SpesenEinmalig.Absolut = this.tbSpesenEinmaligAbsolut.Value;
            }
            else
            {
                this.tbSpesenEinmaligProzent.Value = this.Context.SpesenEinmalig.Prozent;
                this.tbSpesenEinmaligAbsolut.Value = this.Context.SpesenEinmalig.Absolut;
            }

            this.Context.SpesenAbschlussAbsolut = this.tbAbschlussspesen.Value;
            this.Context.Zinssatz = this.tbZinssatz1.Value;
            this.Context.Zinsmarge = this.tbZinsmarge.Value;
            this.Context.ZinsRundung = this.CurrentRundung;
            this.Context.Genauigkeit = this.CurrentGenauigkeit;
            this.Context.Monate = this.tbLaufzeit.Value;

            this.Context.DevisenKommissionProzent = this.tbDevisenspesen.Value;

            this.Context.SpesenAbschlussGesamtbelastung = this.chkSpesenAbschlussGB.Checked;

            this.Context.VerzinsungPeriode = this.cboVerzinsung.SelectedItem as Periode;
            this.Context.Zahlungsweise = this.cboZahlungsweise.SelectedItem as Kredit.ZahlungsweiseTyp;
            this.Context.Zinstage = this.cboZinstage.SelectedItem as Kredit.ZinstageTyp;
            this.Context.RueckzahlungPeriode = this.cboRueckzahlung.SelectedItem as Periode;

            this.Context.Zinssatz = this.tbZinssatz1.Value;
            this.Context.Effektivzins = this.tbEffektivzins.Value;
            this.Context.ZinsBezeichnung = this.tbZinsBezeichnung.Text;
            this.Context.Produkt = this.CurrentProduct;
            this.Context.VerzinsungPeriode = this.cboVerzinsung.SelectedItem as Periode;
            this.Context.RueckzahlungPeriode = this.cboRueckzahlung.SelectedItem as Periode;
            this.Context.Zahlungsweise = this.cboZahlungsweise.SelectedItem as Kredit.ZahlungsweiseTyp;
            this.Context.Zinstage = this.cboZinstage.SelectedItem as Kredit.ZinstageTyp;
            this.Context.AutomatischBerechnen = this.chkAutoCalc.Checked;

            this.Context.Rate = this.tbRate1.Value;

            // The editor's current contents are always stored as RTF, whatever format Info had
            // before.
            this.ctlEditor.TextControl.Save(out result, TXTextControl.StringStreamType.RichTextFormat);            
            this.Context.Info = result;

            this.Context.RueckzahlungFix = this.tbRateFixzinsperiode.Value;
            // The cast truncates, so a fixed term of 60.9 is stored as 60.
            this.Context.LaufzeitFix = (int)this.tbLaufzeitFixzinsperiode.Value;
            this.Context.ZinssatzFix = this.tbZinssatzFixzinsperiode.Value;

            // The checkbox state is derived from the three fixed-rate values, not from what the
            // user clicked.
            SetFixZinsCheckBoxStatus();
        } // Gather

        /// <summary>
        /// The fixed-rate section counts as active when any one of rate, term or interest is
        /// nonzero. For example, a term of 60 with rate and interest 0 checks the box and enables
        /// all three fields plus the rate button; all three at zero unchecks and disables them.
        /// </summary>
        private void SetFixZinsCheckBoxStatus()
        {
            if (this.tbRateFixzinsperiode.Value != 0 || this.tbLaufzeitFixzinsperiode.Value != 0 || this.tbZinssatzFixzinsperiode.Value != 0)
            {
                this.cbFixzinsperiode.Checked = true;
                base.tbZinssatzFixzinsperiode.Enabled = true;
                base.tbRateFixzinsperiode.Enabled = true;
                base.tbLaufzeitFixzinsperiode.Enabled = true;
                base.pbRateFix.Enabled = true;
            }
            else
            {
                this.cbFixzinsperiode.Checked = false;
                base.tbZinssatzFixzinsperiode.Enabled = false;
                base.tbRateFixzinsperiode.Enabled = false;
                base.tbLaufzeitFixzinsperiode.Enabled = false;
                base.pbRateFix.Enabled = false;
            }
        }

		#region "Init Reference Data"
		/// <summary>
		/// Binds the combo boxes to their reference lists and sets defaults. It must run before
		/// Scatter, because Scatter selects by value and needs bound lists with ValueMember set.
		/// </summary>
		private void InitializeReferenceData()
		{
			// Waehrungen
			// Spesen Waehrungen
			this.cboWaehrung.DataSource = this.Context.Waehrungen;
			this.cboWaehrung.DisplayMember = "Name";
			this.cboWaehrung.ValueMember = "Id";
			// This default only holds until Scatter selects the model's currency.
			this.cboWaehrung.SelectedItem = Waehrung.Default;

			this.cboProduct.DataSource = Bll.Kredit.ProduktTyp.AsList;
			this.cboProduct.DisplayMember = "Text";
			this.cboProduct.ValueMember   = "Tag";
			this.cboProduct.SelectedValue = this.Context.Produkt.Tag;

			// Kreditbezeichnung
			this.tbBezeichnung.Text  = this.Context.Bezeichnung;
			this.tbAuszahlung.Value = this.Context.Auszahlung; 

			// Periode Rückzahlung
			this.cboRueckzahlung.DataSource = Periode.List.Clone();
			// The Rückzahlung and Verzinsung combos each bind to their own Clone() of
			// Periode.List. In WinForms, controls bound to the same list object share one position
			// through the BindingContext, so a choice in one would move the other.
			this.cboRueckzahlung.DisplayMember = "Text";
			this.cboRueckzahlung.ValueMember = "Tag";
			// Index 0 is a placeholder; Scatter replaces it with the model's period.
			this.cboRueckzahlung.SelectedIndex = 0;

			// Periode Verzinsung
			this.cboVerzinsung.DataSource = Periode.List.Clone();
			this.cboVerzinsung.DisplayMember = "Text";
			this.cboVerzinsung.ValueMember = "Tag";
			this.cboVerzinsung.SelectedIndex = 0;

			// Zinstage
			this.cboZinstage.DataSource = Kredit.ZinstageTyp.List;
			this.cboZinstage.DisplayMember = "Text";
			this.cboZinstage.ValueMember = "Tag";
            this.cboZinstage.SelectedIndex = 0;

			// Zahlungsweise
			this.cboZahlungsweise.DataSource = Kredit.ZahlungsweiseTyp.List;
			this.cboZahlungsweise.DisplayMember = "Text";
			this.cboZahlungsweise.ValueMember = "Tag";
            this.cboZahlungsweise.SelectedIndex = 0;

            // Rundung (Zinssatz)
			this.cboRundung.DataSource = Kredit.Rundung.List;
			this.cboRundung.DisplayMember = "Text";
			this.cboRundung.ValueMember = "Tag";
			this.cboRundung.SelectedItem = Kredit.Rundung.Default;

			// Genauigkeit
			this.cboGenauigkeit.DataSource = Kredit.Rundung.Genauigkeit.List;
			this.cboGenauigkeit.DisplayMember = "Text";
			this.cboGenauigkeit.ValueMember = "Tag";
			this.cboGenauigkeit.SelectedItem = Kredit.Rundung.Genauigkeit.Default;
		}
		#endregion

		#region "EventHandlers"
		/// <summary>
		/// Wires the handlers after Scatter has filled the fields, so loading values does not fire
		/// per-field recalculations.
		/// </summary>
		private void InitializeEventHandlers()
		{
			// Text boxes hook Leave rather than TextChanged despite the handler names.
			// Recalculation happens when focus leaves a field, not on each keystroke, and setting
			// Value in code does not trigger it.
			this.tbAuszahlung.Leave += new EventHandler(this.tbAuszahlung_TextChanged);
			this.tbSpesenEinmaligProzent.Leave += new EventHandler(this.tbSpesenEinmaligProzent_TextChanged);
			this.tbSpesenEinmaligAbsolut.Leave += new EventHandler(this.tbSpesenEinmaligAbsolut_TextChanged);
			this.tbLaufzeit.Leave += new EventHandler(this.tbMonate_TextChanged);
			this.tbZinssatz1.Leave += new EventHandler(this.tbZinssatz_TextChanged);
			this.tbZinsmarge.Leave += new EventHandler(this.tbMarge_TextChanged);
			this.tbAbschlussspesen.Leave += new EventHandler(this.tbSpesenAbschlussAbsolut_TextChanged);
			this.lbZinsen.Click += new EventHandler(lbZinsen_Click);
			this.tbDevisenspesen.Leave += new EventHandler(this.tbKommission_TextChanged);
            this.tbLaufzeitFixzinsperiode.Leave += new EventHandler(tbLaufzeitFixzinsperiode_TextChanged);
            this.tbRateFixzinsperiode.Leave += new EventHandler(tbRateFixzinsperiode_TextChanged);
            this.tbZinssatzFixzinsperiode.Leave += new EventHandler(tbZinssatzFixzinsperiode_TextChanged); 

			this.pbFremdwaehrung.Click += new EventHandler(this.pb_fremdwaehrung_Click);
			this.tc.SelectedIndexChanged += new EventHandler(this.tc_SelectedIndexChanged);
			this.pbAuszahlung.Click += new EventHandler(this.pb_zufinanzieren_Click);
			this.chkSpesenAbschlussGB.Click += new EventHandler(this.chkSpesenAbschlussGB_Click);
			this.pbLaufzeit.Click += new EventHandler(this.pb_Laufzeit_Click);
			this.pbZinsmarge.Click += new EventHandler(this.pb_Marge_Click);
			
			this.pbKurs.Click += new EventHandler(KurseZinsen);
			this.pbZinssatz1.Click += new EventHandler(KurseZinsen);
			this.cboRueckzahlung.SelectedIndexChanged += new EventHandler(this.cboRueckzahlung_SelectedIndexChanged);
			this.cboVerzinsung.SelectedIndexChanged += new EventHandler(this.cboVerzinsung_SelectedIndexChanged);
			this.cboZahlungsweise.SelectedIndexChanged += new EventHandler(this.cboZahlungsweise_SelectedIndexChanged);
			this.cboZinstage.SelectedIndexChanged += new EventHandler(this.cboZinstage_SelectedIndexChanged);
			this.cboRundung.SelectedIndexChanged += new EventHandler(this.cboRundung_SelectedIndexChanged);
			this.cboGenauigkeit.SelectedIndexChanged += new EventHandler(this.cboGenauigkeit_SelectedIndexChanged);
			this.cboWaehrung.SelectedIndexChanged += new EventHandler(this.cboWaehrung_SelectedIndexChanged);

			// Rückrechnung
			this.lbChangeKreditbetrag.Click +=new EventHandler(lbChangeKreditbetrag_Click);
			this.chkAutoCalc.CheckedChanged +=new EventHandler(chkAutoCalc_CheckedChanged);
			this.SpesenControl.AllSpesenDeleted += new EventHandler(kreditSpesenControl_AllSpesenDeleted);
			this.pbAbschlussspesen.Click += new EventHandler(this.pb_aspesen_Click);
            this.cbFixzinsperiode.Click += new EventHandler(cbFixzinsperiode_Click);

            // The first call takes the undecided state from the checkbox that Scatter set from the
            // model.
            if (this.AutomatischRechnen < 0)
                this.AutomatischRechnen = (this.chkAutoCalc.Checked) ? 1 : 0;
            if (this.AutomatischRechnen > 0)
            {
                this.chkAutoCalc.Checked = true;
                // Setting Checked to a value it already has raises no CheckedChanged, so the
                // handler is invoked directly to apply the read-only state and calculate.
                chkAutoCalc_CheckedChanged(this, EventArgs.Empty);
            }
		}

        /// <summary>
        /// These buttons compute single results on demand. They are not wired at startup; the first
        /// UpdateResult attaches them, and each later UpdateResult detaches and reattaches them.
        /// </summary>
        private void AttachCalculateEvents()
        {
            this.pbRateFix.Click += new EventHandler(pbRate2_Click);
            this.pbRate1.Click += new EventHandler(pbRate1_Click);
            this.pbEffektivzins.Click += new EventHandler(pbEffektivzins_Click);
            this.pb_gesamtbelastung.Click += new EventHandler(pb_gesamtbelastung_Click);
        }

        void pb_gesamtbelastung_Click(object sender, EventArgs e)
        {
            UpdateGesamtbelastung();
        }

        /// <summary>
        /// Removing with a new delegate for the same method removes one matching subscription and
        /// does nothing when there is none. Keeping Detach and Attach paired in UpdateResult leaves
        /// exactly one subscription per button.
        /// </summary>
        private void DetachCalculateEvents()
        {
            this.pbRateFix.Click -= new EventHandler(pbRate2_Click);
            this.pbRate1.Click -= new EventHandler(pbRate1_Click);
            this.pbEffektivzins.Click -= new EventHandler(pbEffektivzins_Click);
            this.pb_gesamtbelastung.Click -= new EventHandler(pb_gesamtbelastung_Click);
        }

        /// <summary>
        /// In manual mode this does nothing; the value reaches the model at the next Gather.
        /// </summary>
        private void tbZinssatzFixzinsperiode_TextChanged(object sender, EventArgs e)
        {
            if (this.chkAutoCalc.Checked)
            {
                this.Context.ZinssatzFix = this.tbZinssatzFixzinsperiode.Value;
                SetAutoCalcWerte();
                Calculate();
            }
        }

        private void tbRateFixzinsperiode_TextChanged(object sender, EventArgs e)
        {
            if (this.chkAutoCalc.Checked)
            {
                this.Context.RueckzahlungFix = this.tbRateFixzinsperiode.Value;
                SetAutoCalcWerte();
                Calculate();
            }
        }

        private void tbLaufzeitFixzinsperiode_TextChanged(object sender, EventArgs e)
        {
            int tmp = 0;
            if (this.chkAutoCalc.Checked)
            {
                // Parses the value's text. If that text is not a plain integer the result is 0,
                // unlike Gather, which truncates with a cast.
                int.TryParse(tbLaufzeitFixzinsperiode.Value.ToString(), out tmp);
                this.Context.LaufzeitFix = tmp;
                SetAutoCalcWerte();
                Calculate();
            }
        }

        /// <summary>
        /// Checking only enables the fields. Unchecking zeroes all three values;
        /// SetFixZinsCheckBoxStatus then sees all zeros and disables them, and the credit is
        /// recalculated without a fixed-rate period.
        /// </summary>
        private void cbFixzinsperiode_Click(object sender, EventArgs e)
        {
            if (this.cbFixzinsperiode.Checked)
            {
                base.tbRateFixzinsperiode.Enabled = true;
                base.tbLaufzeitFixzinsperiode.Enabled = true;
                base.tbZinssatzFixzinsperiode.Enabled = true;
                base.pbRateFix.Enabled = true;
            }
            else
            {
                this.tbRateFixzinsperiode.Value = 0;
                this.tbLaufzeitFixzinsperiode.Value = 0;
                this.tbZinssatzFixzinsperiode.Value = 0;
                SetFixZinsCheckBoxStatus();
                if(this.chkAutoCalc.Checked)
                    SetAutoCalcWerte();
                Calculate();
            }
        }

        /// <summary>
        /// Opens the configured rates address with the shell's default handler.
        /// </summary>
        private void KurseZinsen(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(AppSettings.KurseZinsenUrl);
        }

		/// <summary>
		/// Copies the model into the controls, converts Info to RTF if needed, and ends with
		/// Calculate. Because Calculate gathers everything straight back, any value the controls
		/// cannot hold is normalized in the model at once.
		/// </summary>
		private void Scatter()
		{
			this.cboWaehrung.SelectedValue		= this.Context.Waehrung;
			this.tbFremdwaehrung.Value			= this.Context.KreditbetragFw;
			// A Euro credit always shows rate 1, whatever Kurs the model holds.
			this.tbKurs.Value					= ( this.Context.IsEuro ) ? 1 : this.Context.Kurs;
			this.tbDevisenspesen.Value			= this.Context.DevisenKommissionProzent;

			this.tbBezeichnung.Text				= this.Context.Bezeichnung;

			// Combos select by Tag, since ValueMember is "Tag" for all of them.
			this.cboProduct.SelectedValue		= this.Context.Produkt.Tag;
			this.cboVerzinsung.SelectedValue	= this.Context.VerzinsungPeriode.Tag;
			this.cboRueckzahlung.SelectedValue	= this.Context.RueckzahlungPeriode.Tag;
			this.cboZahlungsweise.SelectedValue = this.Context.Zahlungsweise.Tag;
			this.cboZinstage.SelectedValue		= this.Context.Zinstage.Tag;
			this.cboRundung.SelectedValue		= this.Context.ZinsRundung.Tag;
			this.cboGenauigkeit.SelectedValue	= this.Context.Genauigkeit.Tag;

			this.tbRate1.Value					= this.Context.Rate;
			
			this.chkSpesenAbschlussGB.Checked	= this.Context.SpesenAbschlussGesamtbelastung;
			
			this.tbAuszahlung.Value				= this.Context.Auszahlung;
			this.tbSpesenEinmaligAbsolut.Value	= this.Context.SpesenEinmaligAbsolut;
			this.tbSpesenEinmaligProzent.Value	= this.Context.SpesenEinmaligProzent;
			this.tbAbschlussspesen.Value		= this.Context.SpesenAbschlussAbsolut;
			
			this.tbZinssatz1.Value				= this.Context.Zinssatz;
			this.tbZinsBezeichnung.Text			= this.Context.ZinsBezeichnung;
			this.tbLaufzeit.Value				= this.Context.Monate;
			this.tbZinsmarge.Value				= this.Context.Zinsmarge;
			this.tbEffektivzins.Value			= this.Context.Effektivzins;
            this.chkAutoCalc.Checked            = this.Context.AutomatischBerechnen;
			// Rückrechnung

			Guid guid = this.Context.Current.Id;
			// Compares the two Guids through their string forms. For the second fee calculation
			// variant, the link that back-calculates the payout from a credit amount is hidden.
			if ( guid.ToString() == Bll.KreditAnnuitaet.Spesenberechnung.IdVarianteZwei.ToString() )
				lbChangeKreditbetrag.Visible = false;

            // Felder für den Fixzinszeitraum
            this.tbZinssatzFixzinsperiode.Value = this.Context.ZinssatzFix;
            this.tbLaufzeitFixzinsperiode.Value = this.Context.LaufzeitFix;
            // The fixed rate is shown only when both term and interest are positive; otherwise it
            // is displayed as 0. The closing Calculate then gathers that 0 into RueckzahlungFix,
            // so a stored rate without term or interest is cleared.
            if (this.Context.LaufzeitFix > 0 && this.Context.ZinssatzFix > 0)
            {
                this.tbRateFixzinsperiode.Value = this.Context.RueckzahlungFix;
            }
            else
            {
                this.tbRateFixzinsperiode.Value = 0;
            }
            SetFixZinsCheckBoxStatus();
            
            // Textbaustein
            TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Kredit);
            // The text block type must be set before the editor is prepared, and the editor must
            // be prepared before content is loaded.
            this.ctlEditor.OnViewerLoad();
            if (this.Context.isRtf)
            {
                this.ctlEditor.LoadRtf(this.Context.Info);
            }
            else
            {
                this.ConvertString2Rtf();
            }
			
			// Runs a first full calculation, which also writes the control values back into the
			// model.
			this.Calculate();
		}

        private void SetAutoCalcWerte()
        {
        }

		/// <summary>
		/// Set calculation results to 
		/// </summary>
		private void UpdateResult()
		{
			// Rebuilds the calculation engine from the current model and combos and refreshes
			// every result display. In automatic mode it also overwrites the rate and
			// effective-rate boxes.
			AkEngine engine=null;

			int payType=0,payTypeFixzinsperiode=0,accrualType=0,accrualTypeFixzinsperiode=0;

			// Direct casts: each of the four combos must have a selection of the right type,
			// otherwise this throws.
			payType =((Kredit.ZahlungsweiseTyp)this.cboZahlungsweise.SelectedItem).Tag;
			payTypeFixzinsperiode = ((Periode)this.cboRueckzahlung.SelectedItem).Tag;
			accrualType=((Periode)this.cboVerzinsung.SelectedItem).Tag;
			accrualTypeFixzinsperiode = ((Kredit.ZinstageTyp)this.cboZinstage.SelectedItem).Tag;

            // Payout, rounded interest rate and closing fees come from the model as of the last
            // Gather. The terms and the fixed-period interest come straight from the text boxes,
            // truncated to int.
            engine = Context.GetCurrentKreditEngine(Context.Auszahlung, (int)this.tbLaufzeit.Value, (int)this.tbLaufzeitFixzinsperiode.Value, payType, payTypeFixzinsperiode, accrualType, accrualTypeFixzinsperiode, Context.ZinssatzGerundet, tbZinssatzFixzinsperiode.Value, Context.SpesenAbschlussAbsolut);
		
			// The calculate buttons are unhooked while results are written and hooked again at the
			// end.
			DetachCalculateEvents();

			if(this.chkAutoCalc.Checked)
			{
				this.tbRate1.Value = engine.RateGesamt;

                // The fixed-period rate is filled only when both fixed term and fixed interest are
                // positive; otherwise the box keeps its value.
                if (this.tbLaufzeitFixzinsperiode.Value > 0 && tbZinssatzFixzinsperiode.Value > 0)
                {
                    this.tbRateFixzinsperiode.Value = engine.RateFix;
                }

				// The Variante2 engine needs the one-off fees before the effective rate is
				// computed, so the assignment order matters.
				if(engine is AkEngineVariante2) 
				{
					((AkEngineVariante2)engine).Einmalspesen=Context.SpesenEinmalig.Value;
					((AkEngineVariante2)engine).EinmalspesenGesamtbelastung=Context.SpesenEinmalig.ValueGesamtbelastung;
				}

                this.tbEffektivzins.Value = engine.GetEffektivzins(Context.Auszahlung);
			}

			// The interest rate is shown with 3 decimals and the amounts with 2.
			this.lbZinssatz.Text = Format.Betrag(this.Context.ZinssatzGerundet, 3);
			this.lbSpesen.Text = Format.Betrag(this.Context.SpesenEinmalig.Value, 2);
			this.lbKredit.Text = Format.Betrag(this.Context.Kreditbetrag, 2);
            // The total burden uses whatever the rate boxes show. In manual mode these are the
            // typed rates, not engine results.
            this.lbGesamtbelastung.Text = Format.Betrag(engine.GetGesamtbelastung(tbRate1.Value, tbRateFixzinsperiode.Value, tbLaufzeit.Value, tbLaufzeitFixzinsperiode.Value, this.Context.SpesenEinmalig.ValueNichtGesamtbelastung), 2);

			AttachCalculateEvents();
		}

		#endregion

		#region "Events"

		/// <summary>
		/// Only the Verzinsung period is pushed here; the precision itself reaches the model
		/// through Gather inside Calculate.
		/// </summary>
		private void cboGenauigkeit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				this.Context.VerzinsungPeriode = this.cboVerzinsung.SelectedItem as Periode;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Same pattern as the precision handler: the Verzinsung period is pushed and Calculate
		/// gathers the rounding choice.
		/// </summary>
		private void cboRundung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				this.Context.VerzinsungPeriode = this.cboVerzinsung.SelectedItem as Periode;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		private void cboRueckzahlung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				this.Context.RueckzahlungPeriode = this.cboRueckzahlung.SelectedItem as Periode;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

        /// <summary>
        /// Enables the foreign-currency fields only for non-Euro currencies. No recalculation
        /// happens here; reset values reach the model at the next Gather.
        /// </summary>
        private void cboWaehrung_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isEuro = IsEuro;

            this.tbKurs.Enabled = !isEuro;
            this.tbFremdwaehrung.Enabled = !isEuro; ;
            this.tbDevisenspesen.Enabled = !isEuro; ;
            this.pbFremdwaehrung.Enabled = !isEuro;
            this.pbKurs.Enabled = !isEuro;

            // Switching to Euro resets the foreign amount and commission to 0 and the rate to 1.
            if (isEuro)
            {
                this.tbFremdwaehrung.Value = 0;
                this.tbKurs.Value = 1.0m;
                this.tbDevisenspesen.Value = 0;
            }
        }

		private void cboVerzinsung_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				this.Context.VerzinsungPeriode = this.cboVerzinsung.SelectedItem as Periode;
				SetAutoCalcWerte();
			}
			this.Calculate();
			// The closing-fee label follows the chosen Verzinsung period, e.g. "Spesen " plus the
			// combo's display text.
			this.lbAbschlussspesen.Text = string.Format("Spesen {0}",this.cboVerzinsung.Text);
		}

		private void cboZahlungsweise_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				this.Context.Zahlungsweise	= this.cboZahlungsweise.SelectedItem as Kredit.ZahlungsweiseTyp;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		private void cboZinstage_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.Zinstage=this.cboZinstage.SelectedItem as Kredit.ZinstageTyp;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Keeps AutomatischRechnen in step with the box. In automatic mode the result boxes become
		/// read-only and are recalculated. In manual mode they become editable and nothing is
		/// recalculated, so typed rates survive later UpdateResult calls.
		/// </summary>
		private void chkAutoCalc_CheckedChanged(object sender, EventArgs e)
		{
            SetAutoCalcWerte();
            this.AutomatischRechnen = (this.chkAutoCalc.Checked) ? 1 : 0;
			if(chkAutoCalc.Checked)
            {
                tbRate1.ReadOnly = true;
                tbRateFixzinsperiode.ReadOnly = true;
                tbEffektivzins.ReadOnly = true;
                Calculate();
            }
			else
            {
                tbRate1.ReadOnly = false;
                tbRateFixzinsperiode.ReadOnly = false;
                tbEffektivzins.ReadOnly = false;
            } 
        }

		/// <summary>
		/// Calculate's Gather reads the checkbox, so no explicit model assignment is needed.
		/// </summary>
		private void chkSpesenAbschlussGB_Click(object sender, EventArgs e)
		{
			this.Calculate();
            if(chkAutoCalc.Checked)
                SetAutoCalcWerte();		
		} 

		/// <summary>
		/// Initialization order matters: lists must be bound before Scatter selects values, and
		/// handlers are wired only after the fields are filled.
		/// </summary>
		private void KreditAnnuitaetControl_Initialize(object sender, EventArgs e)
		{
				this.InitializeReferenceData();
				this.Scatter();
				this.InitializeEventHandlers();
				// Called directly because the currency was selected before its handler was
				// attached.
				this.cboWaehrung_SelectedIndexChanged(this, EventArgs.Empty);
				this.tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
				this.tc.TabPages[0].ImageIndex = 0;
                // Assumes at least three tab pages.
                this.tc.TabPages[2].ImageIndex = 1;
				this.tc.TabPages[1].ImageIndex = 6;
				// Reapplies the lock state for the current selection: a Euro credit gets a locked
				// combo and a hidden Gesamtbelastung fee checkbox.
				this.IsEuro = this.IsEuro;

                // Run once so the closing-fee label matches the period and a calculation is done.
                this.cboVerzinsung_SelectedIndexChanged(null, EventArgs.Empty);
		}

		/// <summary>
		/// Rückrechnung auf Kreditbetrag, sobald die Spesen gelöscht sind
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void kreditSpesenControl_AllSpesenDeleted(object sender, System.EventArgs e)
		{
			// Only the boxes are cleared. At the next Calculate the fee list is empty, so these
			// zeros are written into the model.
			this.tbSpesenEinmaligAbsolut.Value = 0;
			this.tbSpesenEinmaligProzent.Value = 0;
		}

		private void lbChangeKreditbetrag_Click(object sender, System.EventArgs e)
		{
			DlgChangeKreditbetrag dlg = null;
			decimal abszahlung = 0;
			
			dlg = new DlgChangeKreditbetrag();
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				// The model back-calculates the payout from the credit amount entered in the
				// dialog.
				abszahlung = this.Context.CalculateAuszahlungsbetrag(dlg.Kreditbetrag); 
				this.tbAuszahlung.Value = abszahlung;
				// Setting Value does not raise Leave, so the handler is called directly to
				// recalculate.
				this.tbAuszahlung_TextChanged(this.tbAuszahlung, EventArgs.Empty);
			}
			dlg.Dispose();
		}

		/// <summary>
		/// Returns the selected macro text on OK and an empty string otherwise. The dialog is
		/// disposed in every case.
		/// </summary>
		public string OnOpenMakros()
		{
			DlgMakros dlg = null;
			string retVal = "";
			dlg = new DlgMakros();
			dlg.Adam=WohnbauExplorer.Instance.Adam;
			
			// The three macro groups get their contexts before the dialog loads, so macro values
			// resolve against the current consultation, user and mandate.
			dlg.Adam.Mandant.MakroManager["Beratung"].Context=WohnbauExplorer.Instance.Adam.CurrentBeratung;
			dlg.Adam.Mandant.MakroManager["User"].Context=WohnbauExplorer.Instance.Adam.User;
			dlg.Adam.Mandant.MakroManager["Global"].Context=WohnbauExplorer.Instance.Adam.Mandant.MakroManager;

			if(dlg.OnViewerLoad())
			{
				dlg.Category.SelectedIndexChanged+=new EventHandler(Category_SelectedIndexChanged);
				// Called once by hand so the initially selected category is populated before the
				// dialog opens.
				this.Category_SelectedIndexChanged(dlg.Category,EventArgs.Empty);
				dlg.ShowDialog();
				if(dlg.DialogResult==DialogResult.OK)
					retVal=dlg.Result;				
			}
			dlg.Dispose();
			return retVal;
		}
		
		/// <summary>
		/// The sender must be a ComboBox whose parent is the DlgMakros, otherwise the casts throw.
		/// Only category index 0 adds entries here: the credit macros whose values do not begin
		/// with an RTF header.
		/// </summary>
		private void Category_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBox cmb = null;
			DlgMakros dlg = null;

			cmb=(ComboBox)sender;
			dlg=(DlgMakros)cmb.Parent;
			if(cmb.SelectedIndex==0)
			{
				foreach(Makro m in BriraFen.Wohnbau.Bll.VerbraucherkreditInformation.GetKreditAnnuitaetMakros(this.Context))
				{
					if(!m.Value.StartsWith("{\\rtf"))
						dlg.AddMakro(m);
				}
			}
		}

		private void lbZinsen_Click(object sender, EventArgs e)
		{
			DlgKurseZinsen dlg=null;
			dlg = new DlgKurseZinsen();
			// Throws if no currency is selected.
			dlg.Waehrung=cboWaehrung.SelectedValue.ToString();
            dlg.Periode=(int)this.cboVerzinsung.SelectedValue;
            // Translates the Verzinsung Tag to the dialog's Periode value: 4 becomes 3, 12 becomes
            // 1 and 1 becomes 12; any other value passes unchanged.
            if (dlg.Periode == 4)
            {
                dlg.Periode = 3;
            }
            else if (dlg.Periode == 12)
            {
                dlg.Periode = 1;
            }
            else if (dlg.Periode == 1)
            {
                dlg.Periode = 12;
            }
			// On OK the rate and interest go into the boxes only; no recalculation runs, and the
			// values reach the model at the next Gather.
			if(dlg.ShowDialog()==DialogResult.OK)
			{
				this.tbKurs.Value=dlg.Kurs;
				this.tbZinssatz1.Value=dlg.Zins;	
			}
			dlg.Dispose();
		}

		private void pb_aspesen_Click(object sender, System.EventArgs e)
		{
			// Converts the registry's closing-fee default from a monthly amount to the selected
			// Verzinsung period.
			this.tbAbschlussspesen.Value = Periode.PeriodenWert(Registry.Instance.Annuitaetenkredit.Abschlussspesen,Periode.GetPeriode(Periode.ID_Monatlich),this.cboVerzinsung.SelectedItem as Periode);
			this.Calculate();
			this.tbAbschlussspesen.Focus();
		}

		private void pb_Laufzeit_Click(object sender, System.EventArgs e)
		{
				// Loads the registry default term and recalculates.
				this.tbLaufzeit.Value=Registry.Instance.Annuitaetenkredit.Laufzeit;
            Calculate();
		}

		/// <summary>
		/// Computes the effective rate on demand, even in manual mode, stores it in model and box,
		/// then refreshes everything. In automatic mode UpdateResult computes it once more.
		/// </summary>
		private void pbEffektivzins_Click(object sender, System.EventArgs e)
		{
			AkEngine engine=null;
			int     payType=0;
			int	payTypeFixzinsperiode=0;
			int     accrualType=0;
			int	accrualTypeFixzinsperiode=0;

			payType=((Kredit.ZahlungsweiseTyp)this.cboZahlungsweise.SelectedItem).Tag;
			payTypeFixzinsperiode=((Periode)this.cboRueckzahlung.SelectedItem).Tag;
			accrualType=((Periode)this.cboVerzinsung.SelectedItem).Tag;
			accrualTypeFixzinsperiode=((Kredit.ZinstageTyp)this.cboZinstage.SelectedItem).Tag;

            // As in UpdateResult, the model values date from the last Gather, while terms and
            // fixed interest are read from the boxes.
            engine = Context.GetCurrentKreditEngine(Context.Auszahlung, (int)this.tbLaufzeit.Value, (int)this.tbLaufzeitFixzinsperiode.Value, payType, payTypeFixzinsperiode, accrualType, accrualTypeFixzinsperiode, Context.ZinssatzGerundet, tbZinssatzFixzinsperiode.Value, Context.SpesenAbschlussAbsolut);
			if(engine is AkEngineVariante2) 
			{
				((AkEngineVariante2)engine).Einmalspesen=Context.SpesenEinmalig.Value;
				((AkEngineVariante2)engine).EinmalspesenGesamtbelastung=Context.SpesenEinmalig.ValueGesamtbelastung;
			}

            this.Context.Effektivzins = engine.GetEffektivzins(Context.Auszahlung);
			this.tbEffektivzins.Value = this.Context.Effektivzins;

			UpdateResult();
		}

		/// <summary>
		/// Fills the foreign-currency amount as payout times rate. If the payout is 0, the amount
		/// still to be financed is used first. For example, payout 0, status 100000 and rate 1.5
		/// give 150000 and set the payout box to 100000. With a rate of 0 both boxes keep their
		/// values.
		/// </summary>
		private void pb_fremdwaehrung_Click(object sender, EventArgs e)
		{			
			decimal tmpAuszahlung=0;
			decimal tmpKurs=0;
			decimal tmpFremdwaehrung=0;

			this.Gather();
			tmpAuszahlung = this.Context.Auszahlung;
			tmpKurs = this.Context.Kurs;
			tmpFremdwaehrung = this.tbFremdwaehrung.Value;

			if ( tmpKurs > 0 && tmpAuszahlung == 0 )
			{
				tmpAuszahlung = this.FinanzierenderBetrag;
				tmpFremdwaehrung = tmpAuszahlung * tmpKurs;
			}
			if ( tmpKurs > 0 && tmpAuszahlung > 0 )
			{
				tmpFremdwaehrung = tmpAuszahlung * tmpKurs;
			}

			this.tbFremdwaehrung.Value = tmpFremdwaehrung;
			this.tbAuszahlung.Value   = tmpAuszahlung;

			this.tbFremdwaehrung.Focus();
		}

		/// <summary>
		/// Takes the margin of the Euro currency, not of the selected currency, and recalculates.
		/// </summary>
		private void pb_Marge_Click(object sender, System.EventArgs e)
		{
			Waehrung waehrung=null;
			waehrung=Waehrung.ByName(Waehrung.Eur);
			this.tbZinsmarge.Value=waehrung.Zinsmarge;
            Calculate();
			this.tbZinsmarge.Focus();
		}

        /// <summary>
        /// Computes the total rate on demand, stores it in model and box, and refreshes only the
        /// total burden.
        /// </summary>
        void pbRate1_Click(object sender, EventArgs e)
        {
            AkEngine engine = null;
            int payType = 0;
            int payTypeFixzinsperiode = 0;
            int accrualType = 0;
            int accrualTypeFixzinsperiode = 0;

            payType = ((Kredit.ZahlungsweiseTyp)this.cboZahlungsweise.SelectedItem).Tag;
            payTypeFixzinsperiode = ((Periode)this.cboRueckzahlung.SelectedItem).Tag;
            accrualType = ((Periode)this.cboVerzinsung.SelectedItem).Tag;
            accrualTypeFixzinsperiode = ((Kredit.ZinstageTyp)this.cboZinstage.SelectedItem).Tag;

            engine = Context.GetCurrentKreditEngine(Context.Auszahlung, tbLaufzeit.Value, tbLaufzeitFixzinsperiode.Value, payType, payTypeFixzinsperiode, accrualType, accrualTypeFixzinsperiode, Context.ZinssatzGerundet, tbZinssatzFixzinsperiode.Value, Context.SpesenAbschlussAbsolut);

            Context.Rate = engine.RateGesamt;
            tbRate1.Value = engine.RateGesamt;

            UpdateGesamtbelastung();
        }

        /// <summary>
        /// Same as pbRate1_Click for the fixed-period rate.
        /// </summary>
        void pbRate2_Click(object sender, EventArgs e)
        {
            AkEngine engine = null;
            int payType = 0;
            int payTypeFixzinsperiode = 0;
            int accrualType = 0;
            int accrualTypeFixzinsperiode = 0;

            payType = ((Kredit.ZahlungsweiseTyp)this.cboZahlungsweise.SelectedItem).Tag;
            payTypeFixzinsperiode = ((Periode)this.cboRueckzahlung.SelectedItem).Tag;
            accrualType = ((Periode)this.cboVerzinsung.SelectedItem).Tag;
            accrualTypeFixzinsperiode = ((Kredit.ZinstageTyp)this.cboZinstage.SelectedItem).Tag;
            engine = Context.GetCurrentKreditEngine(Context.Auszahlung, (int)this.tbLaufzeit.Value, (int)this.tbLaufzeitFixzinsperiode.Value, payType, payTypeFixzinsperiode, accrualType, accrualTypeFixzinsperiode, Context.ZinssatzGerundet, tbZinssatzFixzinsperiode.Value, Context.SpesenAbschlussAbsolut);


            Context.RueckzahlungFix = engine.RateFix;
            tbRateFixzinsperiode.Value = engine.RateFix;

            UpdateGesamtbelastung();
        }

        /// <summary>
        /// Rebuilds the engine only to recompute the total-burden label from the current rate and
        /// term boxes.
        /// </summary>
        void UpdateGesamtbelastung()
        {
            AkEngine engine = null;
            int payType = 0;
            int payTypeFixzinsperiode = 0;
            int accrualType = 0;
            int accrualTypeFixzinsperiode = 0;

            payType = ((Kredit.ZahlungsweiseTyp)this.cboZahlungsweise.SelectedItem).Tag;
            payTypeFixzinsperiode = ((Periode)this.cboRueckzahlung.SelectedItem).Tag;
            accrualType = ((Periode)this.cboVerzinsung.SelectedItem).Tag;
            accrualTypeFixzinsperiode = ((Kredit.ZinstageTyp)this.cboZinstage.SelectedItem).Tag;
            engine = Context.GetCurrentKreditEngine(Context.Auszahlung, (int)this.tbLaufzeit.Value, (int)this.tbLaufzeitFixzinsperiode.Value, payType, payTypeFixzinsperiode, accrualType, accrualTypeFixzinsperiode, Context.ZinssatzGerundet, tbZinssatzFixzinsperiode.Value, Context.SpesenAbschlussAbsolut);

            this.lbGesamtbelastung.Text = Format.Betrag(engine.GetGesamtbelastung(tbRate1.Value, tbRateFixzinsperiode.Value, tbLaufzeit.Value, tbLaufzeitFixzinsperiode.Value, this.Context.SpesenEinmalig.ValueNichtGesamtbelastung), 2);
        }

		private void pb_zufinanzieren_Click(object sender, EventArgs e)
		{
			// Zeroing first lets the status amount be read without this credit's payout. Unlike
			// FinanzierenderBetrag, the result stays in the model; negative values become 0.
			this.Context.Auszahlung = 0;
			this.Context.Auszahlung=this.Context.Beratung.BeratungStatus.FinanzierenderBetrag;
			if(this.Context.Auszahlung < 0)
			{
				this.Context.Auszahlung = 0;
				this.tbAuszahlung.Value = 0;
			}
			else
				this.tbAuszahlung.Value=this.Context.Auszahlung;
			this.tbAuszahlung.Focus();
			this.Calculate();
		}

		/// <summary>
		/// Recalculates on every focus loss, in either mode.
		/// </summary>
		private void tbAuszahlung_TextChanged(object sender, EventArgs e)
		{
			this.Calculate();
		}

		/// <summary>
		/// In automatic mode the commission is pushed early; Calculate gathers it in either mode.
		/// </summary>
		private void tbKommission_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.DevisenKommissionProzent = tbDevisenspesen.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Pushes the interest rate, not the margin; the margin reaches the model through Gather.
		/// </summary>
		private void tbMarge_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.Zinssatz				= tbZinssatz1.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Unlike most field handlers, this one recalculates only in automatic mode.
		/// </summary>
		private void tbMonate_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.Monate=tbLaufzeit.Value;
				SetAutoCalcWerte();
                Calculate();
			}
		}

		/// <summary>
		/// Pushes the closing-fee box; the one-off absolute amount is handled by the fee
		/// reconciliation in Calculate.
		/// </summary>
		private void tbSpesenEinmaligAbsolut_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.SpesenAbschlussAbsolut=tbAbschlussspesen.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Writes the percent straight into the fee collection in automatic mode; Calculate repeats
		/// it only when no itemized fees exist.
		/// </summary>
		private void tbSpesenEinmaligProzent_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.SpesenEinmalig.Prozent=tbSpesenEinmaligProzent.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		private void tbSpesenAbschlussAbsolut_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.SpesenAbschlussAbsolut=tbAbschlussspesen.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			if(this.chkAutoCalc.Checked==true)
			{
				Context.Zinssatz=tbZinssatz1.Value;
				SetAutoCalcWerte();
			}
			this.Calculate();
		}

		/// <summary>
		/// Opening tab 1 refreshes the fee list and its status. Every tab change then recalculates,
		/// which also re-evaluates whether the one-off fee boxes are locked.
		/// </summary>
		private void tc_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(this.tc.SelectedIndex == 1)
			{
				this.SpesenControl.FillLv();

				this.SpesenControl.UpdateStatus();
			}
			this.Calculate();
		}

		#endregion

		#endregion

	}
}
