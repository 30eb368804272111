/*
 * Models an annuity loan. It holds the loan's inputs (payout, term, repayment and interest
 * periods, optional fixed-rate phase, currency, exchange rate and commission) and uses Current to
 * pick one of two fee-calculation variants. Variant one computes on the payout plus one-off fees
 * and builds an AkEngineVariante1. Variant two computes on the payout alone and builds an
 * AkEngineVariante2. Every engine property builds a new engine on each read, so results always
 * reflect the current field values. These values feed the printable rate lines, the monthly rates
 * including currency commission, and a month-by-month timeline starting at the completion date.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;

using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	public class KreditAnnuitaet : Kredit, IPrintableRaten, IPrintableRatenKalkulatorisch, IPrintableRatenKreditreferatKalk
	{
		#region constructor
		
		public KreditAnnuitaet()
		{
        }
		#endregion
		
		#region overridden
        /// <summary>
        /// Variant one grosses up payout plus absolute fees so that the percentage fee is part of
        /// the base: basis = aV * 100 / (100 - p). Example: Auszahlung 100000, absolute fees 500, 2
        /// % gives aV 100500 and basis 100500 + 100500 * 2 / 98 ≈ 102551.02. A percentage of
        /// exactly 100 makes the decimal division throw DivideByZeroException. Variant two returns
        /// the payout unchanged.
        /// </summary>
        public override decimal SpesenCollectionBasis
        {
            get
            {
                decimal absolut1 = 0.0M;
                decimal absolut2 = 0.0M;
                decimal basis = 0.0M;
                //hier wenden wir für die Summe auszahlung+spesen die Grundrechnungsart aF = aV / 1 - pV an
                //wobei aF = SpesenBasis
                //und pV = der in % angegebene HauptSpesenprozentsatz
                //und aV = Summe aus Auszahlung und den absoluten Spesen

                if (Current.Id.ToString() == Spesenberechnung.IdVarianteEins.ToString())
                {
                    absolut1 = this.SpesenEinmaligProzent;
                    absolut2 = this.Auszahlung;
                    absolut2 = absolut2 + this.SpesenEinmaligAbsolut;
                    basis = absolut2 + absolut2 * absolut1 / (100M - absolut1);
                }
                else
                {
                    basis = this.Auszahlung;
                }
                return basis;
            }
        }
        /// <summary>
        /// Same gross-up as SpesenCollectionBasis, but the percentage and absolute amount come from
        /// the Gesamtbelastung parts of the SpesenEinmalig collection. Outside variant one the
        /// payout is returned directly.
        /// </summary>
        public override decimal SpesenCollectionGesamtbelastungBasis
        {
            get
            {
                decimal absolut1 = 0.0M;
                decimal absolut2 = 0.0M;
                decimal basis = 0.0M;
                //hier wenden wir für die Gesamtbelastung der Summe auszahlung+spesen die Grundrechnungsart aF = aV / 1 - pV an
                //wobei aF = SpesenBasis
                //und pV = der in % angegebene HauptSpesenprozentsatz
                //und aV = Summe aus Auszahlung und den absoluten Spesen

                if (Current.Id.ToString() == Spesenberechnung.IdVarianteEins.ToString())
                {
                    absolut1 = this.SpesenEinmalig.ProzentGesamtbelastung;
                    absolut2 = this.Auszahlung;
                    absolut2 = absolut2 + this.SpesenEinmalig.AbsolutGesamtbelastung;
                    basis = absolut2 + absolut2 * absolut1 / (100M - absolut1);
                }
                else
                {
                    return Auszahlung;
                }
                return basis;
            }
        }

        #endregion

        #region forProgram

        /// <summary>
        /// The fee-calculation variant; every variant-dependent member compares its Id against
        /// Spesenberechnung.IdVarianteEins or IdVarianteZwei.
        /// </summary>
        [Cloneable]
        public Spesenberechnung Current
        {
            get { return this.current; }
            set { this.current = value; }
        }

		/// <summary>
		/// Prefixes the interest label with a single space for the printout.
		/// </summary>
		public override string ZinsBezeichnungForAusdruck
		{
			get
			{
				string buff = "";
				buff = string.Format(" {0}", this.ZinsBezeichnung);
				return buff;
			}
		}

        /// <summary>
        /// Builds an engine from explicit arguments instead of the object's own fields. In variant
        /// one the engine's amount is the given payout plus SpesenEinmalig.Value. Otherwise it gets
        /// the payout alone.
        /// </summary>
        public AkEngine GetCurrentKreditEngine(decimal auszahlungsbetrag, decimal laufzeit_in_monaten, 
            decimal laufzeit_fix_in_monaten, int zahlungsweise, int rueckzahlung, int verzinsung, int zinstage, decimal jahreszins_variabel, 
            decimal jahreszins_fix, decimal spesen_abschluss)
        {
            AkEngine akEngine = null;
            decimal datenBeziehung = 0.0M;

            datenBeziehung = auszahlungsbetrag + this.SpesenEinmalig.Value;
            if (Current.Id == Spesenberechnung.IdVarianteEins)
            {                
                akEngine = new AkEngineVariante1(datenBeziehung, laufzeit_in_monaten,
                    laufzeit_fix_in_monaten, zahlungsweise, rueckzahlung, verzinsung, zinstage, jahreszins_variabel,
                    jahreszins_fix, spesen_abschluss);
            }
            else
            {
                akEngine = new AkEngineVariante2(auszahlungsbetrag, laufzeit_in_monaten,
                    laufzeit_fix_in_monaten, zahlungsweise, rueckzahlung, verzinsung, zinstage, jahreszins_variabel,
                    jahreszins_fix, spesen_abschluss);
            }
            return akEngine;
        }

		/// <summary>
		/// Builds a new engine from this loan's own fields on every read. Variant one passes
		/// Kreditbetrag, which returns base.Kreditbetrag in that variant. Variant two passes
		/// Auszahlung. Monate is truncated to int here.
		/// </summary>
		public AkEngine KreditEngine
		{
			get
			{
				AkEngine akEngine = null;
                if (Current.Id == Spesenberechnung.IdVarianteEins)
                {       
                    akEngine = new AkEngineVariante1(this.Kreditbetrag, (int)this.Monate, this.LaufzeitFix, this.Zahlungsweise.Tag, this.RueckzahlungPeriode.Tag,
                        this.VerzinsungPeriode.Tag, this.Zinstage.Tag, this.Zinssatz, this.ZinssatzFix, this.SpesenAbschlussAbsolut);
                }
                else
                {
                    akEngine = new AkEngineVariante2(this.Auszahlung, (int)this.Monate, this.LaufzeitFix, this.Zahlungsweise.Tag, this.RueckzahlungPeriode.Tag,
                        this.VerzinsungPeriode.Tag, this.Zinstage.Tag, this.Zinssatz, this.ZinssatzFix, this.SpesenAbschlussAbsolut);
                }
				return akEngine;
			}
		}

        /// <summary>
        /// Engine for the calculatory rate. It uses the interest rate from
        /// Registry.Instance.Annuitaetenkredit.KalkZinssatz instead of this loan's rate, and the
        /// term in years as Monate / 12. Decimal division keeps fractions, so 30 months become 2.5.
        /// </summary>
        private AkEngineFoerderung KreditEngineKalkulatorisch
        {
            get
            {
                AkEngineFoerderung akEngine = null;
                akEngine = new AkEngineFoerderung(this.Auszahlung, this.SpesenEinmaligProzent, this.SpesenEinmaligAbsolut,
                    Registry.Instance.Annuitaetenkredit.KalkZinssatz, this.VerzinsungPeriode, this.Zinstage,
                    this.RueckzahlungPeriode, this.Zahlungsweise, this.Monate / 12);

                akEngine.Abschlussspesen = this.SpesenAbschlussAbsolut;
                akEngine.EinmaligeSpesen = this.SpesenEinmalig.Value;
                return akEngine;
            }
        }

        /// <summary>
        /// Same setup as KreditEngineKalkulatorisch but with the loan-office annuity rate. Without
        /// a Kreditreferat on the Beratung the rate stays 0.
        /// </summary>
        private AkEngineFoerderung KreditEngineKreditreferat
        {
            get
            {
                AkEngineFoerderung akEngine = null;
                decimal zinssatz = 0.0M;
                if ( this.Beratung.HasKreditreferat )
                    zinssatz = this.Beratung.Kreditreferat.ZinsAnnuitaet;
                akEngine = new AkEngineFoerderung( this.Auszahlung, this.SpesenEinmaligProzent, this.SpesenEinmaligAbsolut,
                    zinssatz, this.VerzinsungPeriode, this.Zinstage,
                    this.RueckzahlungPeriode, this.Zahlungsweise, this.Monate / 12 );

                akEngine.Abschlussspesen = this.SpesenAbschlussAbsolut;
                akEngine.EinmaligeSpesen = this.SpesenEinmalig.Value;
                return akEngine;
            }
        }

		/// <summary>
		/// Den Gesamtbelastungswert des annuitätenkredites
		/// </summary>
		public decimal Gesamtbelastung
		{
			// Passes both the regular and the fixed-phase repayment plus the fees excluded from
			// the total burden to the engine built by KreditEngine.
			get
			{
                if (Current.Id == Spesenberechnung.IdVarianteEins)
                {       
				    return this.KreditEngine.GetGesamtbelastung( this.Rueckzahlung, this.RueckzahlungFix, this.Monate, this.LaufzeitFix,
                        this.SpesenEinmalig.ValueNichtGesamtbelastung);
                }
                return this.KreditEngine.GetGesamtbelastung( this.Rueckzahlung, this.RueckzahlungFix, this.Monate, this.LaufzeitFix,
                        this.SpesenEinmalig.ValueNichtGesamtbelastung );
				
			}
		}
        /// <summary>
        /// gibt "nein" zurrück wenn weder Laufzeifixmonate noch Zinssatzfix noch RueckzahlungFix zugewiesen wurden
        /// </summary>
        public string HatFixzinsperiode
        {
            // Reports "ja" as soon as any one of fixed months, fixed repayment or fixed rate is
            // non-zero. Raten and GetZeitlinie branch on this exact string.
            get
            {
                if (this.LaufzeitFix == 0 && this.RueckzahlungFix == 0.0M && this.ZinssatzFix == 0.0M)
                { return "nein"; } else { return "ja"; }
            }            
        }
        int hatSondertilgung = 0;

        public int HatSondertilgung
        {
            get { return hatSondertilgung; }
            set { hatSondertilgung = value; }
        }
        /// <summary>
        /// Yields one item with the loan-office monthly rate when the Beratung has a Kreditreferat,
        /// otherwise an empty array rather than null.
        /// </summary>
        public IPrintableItem[] RatenKreditreferatKalkulatorisch
        {
            get
            {
                IPrintableItem[] items = null;

                if ( this.Beratung.HasKreditreferat )
                {
                    items = new IPrintableItem[1];
                    items[0] = new PrintableItem( this.Bezeichnung, string.Empty, this.MonatlicheRueckzahlungKreditreferat );
                }
                else
                {
                    items = new IPrintableItem[0];
                }
                return items;
            }
        }

        /// <summary>
        /// Each of these reads builds a new engine through KreditEngine.
        /// </summary>
        public decimal RateKalkulatorisch { get { return this.KreditEngine.RateGesamt; } }
        public decimal RateFixKalkulatorisch { get { return this.KreditEngine.RateFix; } }
        #endregion

        #region Rechensätze für Annuitätenkredit mit möglicher Fixzinsperiode oder Sondertilgung
        /// <summary>
        /// Kreditengine abhängig von der Spesenberechnung 
        /// Siehe Anforderungsbericht 16.02.2006 A "Spesenberechnung"
        /// </summary>
        public override decimal Kreditbetrag
        {
            // Variant two substitutes the plain payout, so fees are not financed in that variant.
            get
            {
                if (Current.Id == Spesenberechnung.IdVarianteEins)
                {                    
                    return base.Kreditbetrag;
                }
                return base.Auszahlung;
            }            
        }
        #endregion
        
        #region jene berechneten Werte, die zur Laufzeit benötigt werden
        
		/// <summary>
		/// Die berechnete monatliche Rückzahlung (im Ausdruck und im EVB sichtbar). Tag
		/// </summary>
        private decimal MonatlicheRueckzahlungKalkulatorisch
		{
			// The engine returns the rate per repayment period; Periode.Monatlich converts it into
			// a monthly amount.
			get
			{
				decimal rate = 0.0M;
                rate = this.KreditEngineKalkulatorisch.GetRate();
                rate = Periode.Monatlich( rate,this.RueckzahlungPeriode );
                return rate;
			}
		}

        /// <summary>
        /// Die berechnete monatliche Rückzahlung nach Kreditreferat (im Ausdruck und im EVB sichtbar). Tag
        /// </summary>
        private decimal MonatlicheRueckzahlungKreditreferat
        {
            // Same conversion as MonatlicheRueckzahlungKalkulatorisch, applied to the loan-office
            // engine.
            get
            {
                decimal rate = 0.0M;
                rate = this.KreditEngineKreditreferat.GetRate();
                rate = Periode.Monatlich( rate, this.RueckzahlungPeriode );
                return rate;
            }
        }
		
        /// <summary>
        /// Always returns exactly one item. With a fixed-rate phase the text lists both phases and
        /// the item's amount is the fixed-phase repayment converted to monthly. Without one, the
        /// item carries MonatlicheRueckzahlung.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder buff = null;
                // The fixed-phase text shows MonatlicheRueckzahlung as the rate for the remaining
                // term, while the item amount below is the fixed-phase rate.
                if ( this.HatFixzinsperiode == "ja" )
                {
                    buff = new StringBuilder();
                    items = new IPrintableItem[1];
                    buff.Append( string.Format( "\t{0} % Anfangszinssatz, {1} Monate Anfangszinsperiode, {2} % Zinssatz Restlaufzeit, {3} Monate Gesamtlaufzeit, {4} Rate Restlaufzeit, {5} % effektiver Jahreszins,",
                        Format.Betrag( this.ZinssatzFix, 3 ), this.LaufzeitFix, Format.Betrag( this.ZinssatzGerundet, 3 ), Format.Betrag( this.Monate, 0 ),
                        Format.Betrag( this.MonatlicheRueckzahlung, 2 ),
                        Format.Betrag( this.Effektivzins, 3 ) ) );
                    buff.Append( Environment.NewLine );
                    buff.Append( string.Format( "\t{0} Gesamtbetrag",
                        Format.Betrag( this.Gesamtbelastung, 2 ) ) );

                    item = new PrintableItem( this.Bezeichnung, buff.ToString(),
                        Periode.Monatlich( this.RueckzahlungFix, this.RueckzahlungPeriode ) );
                }
                else
                {
                    buff = new StringBuilder();
                    items = new IPrintableItem[1];
                    buff.Append( string.Format( "\t{0} % Zinssatz, {1} Monate Laufzeit, {2} % effektiver Jahreszins,",
                        Format.Betrag( this.ZinssatzGerundet, 3 ), Format.Betrag( this.Monate, 0 ),
                        Format.Betrag( this.Effektivzins, 3 ) ) );
                    buff.Append( Environment.NewLine );
                    buff.Append( string.Format( "\t{0} Gesamtbetrag",
                        Format.Betrag( this.Gesamtbelastung, 2 ) ) );

                    item = new PrintableItem( this.Bezeichnung, buff.ToString(),
                        this.MonatlicheRueckzahlung );
                }
                items[0] = item;
                return items;
            }
        }
        #endregion

        #region added properties for UI

        #region Zahlungsweise Property

        /// <summary>
        /// Default payment timing, used by the engines through Zahlungsweise.Tag.
        /// </summary>
        ZahlungsweiseTyp zahlungsweiseTyp = ZahlungsweiseTyp.GetZahlungsweiseTyp( ZahlungsweiseTyp.Nachschuessig );

        [Cloneable]
        public ZahlungsweiseTyp Zahlungsweise
        {
            get { return this.zahlungsweiseTyp; }
            set { this.zahlungsweiseTyp = value; }
        }
        #endregion


        #region RueckzahlungPeriodeTyp Property

        /// <summary>
        /// Defaults to monthly repayment. Its Tag is passed to the engines and it drives every
        /// monthly conversion in this class.
        /// </summary>
        Periode rueckzahlungPeriode = Periode.GetPeriode( Periode.ID_Monatlich );
        [Cloneable]
        public Periode RueckzahlungPeriode
        {
            get
            {
                return this.rueckzahlungPeriode;
            }
            set
            {
                this.rueckzahlungPeriode = value;
            }
        }
        #endregion

        #region VerzinsungPeriodeTyp Property

        /// <summary>
        /// Interest is posted quarterly by default.
        /// </summary>
        Periode verzinsungPeriode = Periode.GetPeriode( Periode.ID_ViertelJahr );

        [Cloneable]
        public Periode VerzinsungPeriode
        {
            get
            {
                return this.verzinsungPeriode;
            }
            set
            {
                this.verzinsungPeriode = value;
            }
        }
        #endregion

        #region Zinstage Property

        ZinstageTyp zinstageTyp = ZinstageTyp.GetZinstageTyp( ZinstageTyp.Id_30360 );

        /// <summary>
        /// Tag
        /// </summary>
        [Cloneable]
        public override ZinstageTyp Zinstage
        {
            get
            {
                return base.Zinstage;
            }
            set
            {
                base.Zinstage = value;
            }
        }
        #endregion

        #region word Fixperiode relevant

        /// <summary>
        /// In variant two this property and Vki_Spesen_Relevant return each other's base values,
        /// swapping which fee texts count as relevant.
        /// </summary>
        public override string Vki_Spesen_Nicht_Relevant
        {
            get
            {
                if ( Current.Id == Spesenberechnung.IdVarianteZwei )
                    return base.Vki_Spesen_Relevant;

                return base.Vki_Spesen_Nicht_Relevant;
            }
        }
        public override string Vki_Spesen_Relevant
        {
            get
            {
                if ( Current.Id == Spesenberechnung.IdVarianteZwei )
                    return base.Vki_Spesen_Nicht_Relevant;
                
                return base.Vki_Spesen_Relevant;
            }
        }

        #endregion

        #region IsEuro Property

        /// <summary>
        /// Compares the currency name with the registry's EUR name ignoring case via ToLower.
        /// </summary>
        public bool IsEuro
        {
            get { return this.Waehrung.ToLower() == Registry.WaehrungStandards.Waehrung.Eur.ToLower(); }
        }
        #endregion

        #region Waehrung Property

        public ArrayList Waehrungen
        {
            get
            {
                return BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung.List;
            }
        }
        string waehrung = Registry.WaehrungStandards.Waehrung.Default.Name;

        [Cloneable]
        public string Waehrung
        {
            get { return this.waehrung; }
            set { this.waehrung = value; }
        }
        #endregion

        #region KreditbetragFw Property
        /// <summary>
        /// Payout times exchange rate. Kurs starts at 0, so this is 0 until a rate is set.
        /// </summary>
        public decimal KreditbetragFw
        {
            get
            {
                return this.Auszahlung * this.Kurs;
            }
        }
        #endregion
        
        #region DevisenKommissionProzent Property

        decimal kommission = 0.0M;

        [Cloneable]
        public decimal DevisenKommissionProzent
        {
            get { return this.kommission; }
            set { this.kommission = value; }
        }
        #endregion

        #region Kurs Property
        decimal kurs = 0.0M;


        /// <summary>
        /// The value is stored whatever the checks find. BrokenRules only records the outcome. For
        /// EUR the KursValue rule gets the condition value != 1. For any other currency it is
        /// passed false.
        /// </summary>
        [Cloneable]
        public decimal Kurs
        {
            get { return this.kurs; }
            set
            {

                if ( IsEuro )
                {
                    BrokenRules.Assert( "KursValue", "Kurs für Annuitätenkredit muß 1 sein!", value != 1.0M );
                }
                else
                {
                    BrokenRules.Assert( "KursValue", "N/A", false );
                }

                this.kurs = value;
                BrokenRules.Assert( "Kurs", "Wert für Kurs muß > 0 sein", value <= 0.0M );

            }
        }
        #endregion

        #region Rate Property

        decimal rate = 0.0M;

        [Cloneable]
        public decimal Rate
        {
            get { return this.rate; }
            // Non-positive values are reported to BrokenRules and ignored, so the previous rate is
            // kept.
            set
            {
                BrokenRules.Assert( "Rate", "Rate muß größer 0 sein", value <= 0 );
                if ( value > 0 )
                {
                    this.rate = value;
                }
            }
        }
        #endregion

        #region Rueckzahlung Property

        /// <summary>
        /// Only an alias of Rate; every repayment calculation here reads Rate through it.
        /// </summary>
        public decimal Rueckzahlung
        {
            get { return Rate; }
        }
        #endregion

        #region Fixzins

        #region MonateFix Property
        int laufzeitFix = 0;

        [Cloneable]
        public int LaufzeitFix
        {
            get { return this.laufzeitFix; }
            // Values outside 0..999 are reported to BrokenRules and leave the stored months
            // unchanged.
            set
            {
                BrokenRules.Assert( "MonateFix", "Wert für Fixzinsperiode (Monate) muss zwischen 0 und 999 liegen", value < 0 || value > 999 );
                if ( value >= 0 && value <= 999 )
                {
                    this.laufzeitFix = value;
                }
            }
        }
        #endregion

        #region RueckzahlungFix Property

        decimal rueckzahlungFix = 0.0M;

        [Cloneable]
        public decimal RueckzahlungFix
        {
            get { return this.rueckzahlungFix; }
            set { this.rueckzahlungFix = value; }
        }
        #endregion

        #region ZinssatzFix Property

        decimal zinssatzFix = 0.0M;

        [Cloneable]
        public decimal ZinssatzFix
        {
            get { return this.zinssatzFix; }
            set { this.zinssatzFix = value; }
        }
        #endregion

        #region LaufzeitFixText Property

        /// <summary>
        /// Zero means no fixed phase and is shown as "nicht zutreffend". The two following text
        /// properties follow the same rule.
        /// </summary>
        public string LaufzeitFixText
        {
            get
            {
                string buff = "";
                if ( LaufzeitFix == 0 )
                {
                    buff = "nicht zutreffend";
                }
                else
                {
                    buff = LaufzeitFix.ToString();
                }

                return buff;
            }
        }
        #endregion

        #region RueckzahlungFixText Property

        public string RueckzahlungFixText
        {
            get
            {
                string buff = "";
                if ( RueckzahlungFix == 0.0M )
                {
                    buff = "nicht zutreffend";
                }
                else
                {
                    buff = Format.Betrag( RueckzahlungFix, 2 );
                }

                return buff;
            }
        }
        #endregion

        #region ZinssatzFixText Property

        public string ZinssatzFixText
        {
            get
            {
                string buff = "";
                if ( ZinssatzFix == 0.0M )
                {
                    buff = "nicht zutreffend";
                }
                else
                {
                    buff = Format.Betrag( ZinssatzFix, 2 );
                }

                return buff;
            }
        }
        #endregion

        #endregion

        #region MonatlicheRueckzahlung Property
        /// <summary>
        /// monatlicheRueckzahlung wir jetzt Rueckzahlung genannt, verweist also nun
        /// auf die Eigenschaft Rueckzahlung, Grund ist der Wegfall der Zweitrate forKalkulatorisch
        /// </summary>
        public decimal MonatlicheRueckzahlung
        {
            // Adds the currency commission to the per-period rate before converting to monthly.
            // Example: Rate 500 with 2 % commission gives 500 + 500 / 100 * 2 = 510 per repayment
            // period, which Periode.Monatlich then converts.
            get
            {
                decimal rate = 0.0M;

                rate = Periode.Monatlich( this.Rueckzahlung + this.Rueckzahlung / 100 * DevisenKommissionProzent, RueckzahlungPeriode );
                return rate;
            }
        }
        #endregion

        #region Zinssatz Property
        [Cloneable]
        public override decimal Zinssatz
        {
            get
            {
                return base.Zinssatz;
            }
            set
            {
                base.Zinssatz = value;
            }
        }
        #endregion

        #region DevisenspesenPeriode Property

        /// <summary>
        /// Commission per repayment period only, without converting to monthly. Example: Rate 500
        /// at 2 % gives 10.
        /// </summary>
        public decimal DevisenspesenPeriode
        {
            get
            {
                decimal rate = 0.0M;
                decimal kommission = 0.0M;

                rate = this.Rate;
                kommission = rate * this.DevisenKommissionProzent / 100;
                return kommission;
            }
        }
        #endregion
        #endregion

        #region Cloneable

        #region SpesenAbschlussAbsolut Property

        [Cloneable]
        public override decimal SpesenAbschlussAbsolut
        {
            get
            {
                return base.SpesenAbschlussAbsolut;
            }
            set
            {
                base.SpesenAbschlussAbsolut = value;
            }
        }
        #endregion

        #region Monate Property
        [Cloneable]
        public override decimal Monate
        {
            get
            {
                return base.Monate;
            }
            set
            {
                base.Monate = value;
            }
        }
        #endregion

        #region Auszahlung Property
        [Cloneable]
        public override decimal Auszahlung
        {
            get
            {
                return base.Auszahlung;
            }
            set
            {
                base.Auszahlung = value;
            }
        }

        #endregion

        #region SpesenEinmaligAbsolut Property
        [Cloneable]
        public override decimal SpesenEinmaligAbsolut
        {
            get
            {
                return base.SpesenEinmaligAbsolut;
            }
            set
            {
                base.SpesenEinmaligAbsolut = value;
            }
        }
        #endregion

        #region SpesenEinmaligProzent Property
        [Cloneable]
        public override decimal SpesenEinmaligProzent
        {
            get
            {
                return base.SpesenEinmaligProzent;
            }
            set
            {
                base.SpesenEinmaligProzent = value;
            }
        }
        #endregion

        #region SpesenCollection Property
        [Cloneable]
        public override Collections.SpesenCollection SpesenEinmalig
        {
            get
            {
                return base.SpesenEinmalig;
            }
        }
#endregion

        /// <summary>
        /// Always one item carrying the monthly rate from the calculatory engine.
        /// </summary>
        public IPrintableItem[] RatenKalkulatorisch
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                items = new IPrintableItem[1];
                item = new PrintableItem( this.Bezeichnung, string.Empty, this.MonatlicheRueckzahlungKalkulatorisch );
                items[0] = item;
                return items;
            }
        }
        #endregion

        #region automatischBerechnen

        bool automatischBerechnen = false;

        public bool AutomatischBerechnen
        {
            get { return this.automatischBerechnen; }
            set { this.automatischBerechnen = value; }
        }

        #endregion

        #region GetZeitlinie

        /// <summary>
        /// Enters payments as negative monthly amounts starting at the Beratung's completion date;
        /// end months are inclusive, hence the - 1. Example with LaufzeitFix 60 and Monate 240: the
        /// fixed rate runs for months 0 to 59 after the start and the regular rate for months 60 to
        /// 239. Without a fixed phase one parameter covers all Monate.
        /// </summary>
        public override Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat azStart = null;
            Zeitlinie.Monat azEnde = null;

            zeitlinie = new Zeitlinie( this.Bezeichnung );

            if ( this.HatFixzinsperiode == "ja" )
            {
                azStart = new Zeitlinie.Monat( this.Beratung.Fertigstellungsdatum );
                azEnde = azStart.AddMonths( this.LaufzeitFix - 1 );
                zeitlinie.AddParameter( new Zeitlinie.Parameter( "monatliche Rate", azStart, azEnde, -Periode.Monatlich( this.RueckzahlungFix, this.RueckzahlungPeriode ) ) );

                azStart = azEnde.AddMonths( 1 ); //Folgemonat
                azEnde = new Zeitlinie.Monat( this.Beratung.Fertigstellungsdatum );
                // The end is measured from the start date, not from the end of the fixed phase, so
                // both phases together span Monate months.
                azEnde = azEnde.AddMonths( (int)this.Monate - 1 );
                zeitlinie.AddParameter( new Zeitlinie.Parameter( "monatliche Rate", azStart, azEnde, -this.MonatlicheRueckzahlung ) );
            }
            else
            {
                azStart = new Zeitlinie.Monat( this.Beratung.Fertigstellungsdatum );
                azEnde = azStart.AddMonths( (int)this.Monate - 1 );
                zeitlinie.AddParameter( new Zeitlinie.Parameter( "monatliche Rate", azStart, azEnde, -this.MonatlicheRueckzahlung ) );
            }
            return zeitlinie;
        }
        #endregion

        /// <summary>
        /// Describes one fee-calculation variant by a fixed Guid and a display name. The two Guid
        /// properties are the only ids that Typen knows.
        /// </summary>
        public class Spesenberechnung
        {
            #region constructor
            public Spesenberechnung(Guid id, string bezeichnung)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
            }
            #endregion
            private Guid id = Guid.Empty;
            private string bezeichnung = "";

            public Guid Id
            {
                get { return this.id; }
            }

            public string Bezeichnung
            {
                get { return this.bezeichnung; }
            }

            public static Guid IdVarianteEins
            {
                get { return new Guid("007464D8-FEDB-492C-A918-0B91E6939D50"); }
                 
            }

            public static Guid IdVarianteZwei
            {
                get { return new Guid("47A21E20-4AF2-431D-8D97-3C07B6CC1668"); }
                
            }

            /// <summary>
            /// Builds a new list with both variants on every read.
            /// </summary>
            public static List<Spesenberechnung> Typen
            {
                get
                {
                    List<Spesenberechnung> buff = null;
                    buff = new List<Spesenberechnung>();
                    buff.Add(new Spesenberechnung(IdVarianteEins, "Standardspesenberechnung"));
                    buff.Add(new Spesenberechnung(IdVarianteZwei, "Separate Spesenberechnung"));
                    return buff;
                }
            }

            /// <summary>
            /// Linear search over Typen that returns null when no variant has the id.
            /// </summary>
            public static Spesenberechnung GetById(Guid id) {
                Spesenberechnung item = null;
                foreach(Spesenberechnung z in Typen) {
                    if(z.Id.ToString() == id.ToString()) {
                        item = z;
                        break;
                    }
                }
                return item;
            }
        }
        /// <summary>
        /// The default variant comes from the registry setting when the loan is constructed. An id
        /// unknown to GetById leaves this null.
        /// </summary>
        private Spesenberechnung current = Spesenberechnung.GetById( Registry.Instance.Annuitaetenkredit.Spesenberechnung );
	}
}
