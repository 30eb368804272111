/*
 * Produces the printable loan, instalment and one-off grant entries and a repayment timeline for
 * one funding case. It uses an OekoVorlage_3 helper that receives the current Stichtag area on
 * every access. Loan and instalment entries depend on an income test: the Beratung's yearly
 * fundable income must not exceed the limit looked up by person count in a lazily built
 * EinkommenCollection. Grant and timeline entries depend instead on the helper's Foerderdarlehen
 * flag. Term, interest rate and Jungfamilie are kept as text in the Context store under the
 * section FoerderVorlage_30.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	/// <summary>
	/// Ökoförderung Neubau ab 2010, Ökologie mit hohem Komfort
	/// </summary>
	public class FoerderVorlage_30 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IPrintableZuschuesseEinmalig
	{
		private OekoVorlage_3 oekoVorlage;
        private FoerderNutzflaeche4 foerdernutzflaeche;
        protected EinkommenCollection einkommenCol;

		public FoerderVorlage_30() : base()
		{
			oekoVorlage = new OekoVorlage_3(this);
            foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		#region Properties

		/// <summary>
		/// Aktuell eingestellte Laufzeit
		/// </summary>
		public int CurrentLaufzeit
		{
			get
			{
				// The stored value is parsed with Convert.ToInt16, so it must fit a 16-bit
				// integer; with no entry the term defaults to 10.
				return Convert.ToInt16(Context.GetString("FoerderVorlage_30", "CurrentLaufzeit","10"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_30", "CurrentLaufzeit", value.ToString());
			}
		}

		private BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			get { return Stichtag.Context as BriraFen.Wohnbau.Bll.Beratung; }
		}

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                // Only the income test decides this entry. The Foerderdarlehen flag is not checked
                // here.
                if (this.EinkommenUnterEinkommensgrenze)
                {
                    item = new PrintableItem("Thewosan - Förderdarlehen", "15 Jahre Laufzeit, 1 % Verzinsung, Rate: 3,6 % halbjährlich", this.OekoVorlage.GetDarlehen());
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                return items;
            }
        }

        /// <summary>
        /// Gibt die Einkommensgrenzen lt. Auflistung im Anhang VII der Richtlinie zurück
        /// </summary>
        public EinkommenCollection EinkommenCol
        {
            get
            {
                if (this.einkommenCol == null)
                {
                    // Built once per instance and then reused. The constructor receives an extra
                    // amount besides the limits for one to four persons.
                    this.einkommenCol = new EinkommenCollection(4930.0m);
                    this.einkommenCol.Add(new EinkommenGrenzeItem(1, 44850.0m));
                    this.einkommenCol.Add(new EinkommenGrenzeItem(2, 66830.0m));
                    this.einkommenCol.Add(new EinkommenGrenzeItem(3, 75630.0m));
                    this.einkommenCol.Add(new EinkommenGrenzeItem(4, 84420.0m));
                }
                return this.einkommenCol;
            }
        }

        /// <summary>
        /// Steuert die Einkommensgrenze nach Anhang VII
        /// </summary>
        public bool EinkommenUnterEinkommensgrenze
        {
            get
            {
                bool result = false;
                // For example, two persons with a fundable income of 60000 are compared against
                // 66830, so the test passes; at 70000 it fails. An income equal to the limit
                // counts as within it.
                result = (Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCol[this.Stichtag.Personen].Einkommen);
                return result;
            }
        }

        private bool Jungfamilie
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_30", "Jungfamilie", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_30", "Jungfamilie", value.ToString());
            }
        }

		public ArrayList LaufzeitListe
		{
			get
			{
				ArrayList result = null;
				result = new ArrayList();
				// A new list is created on each read, offering terms of 10, 15 and 20, each with
				// matching text.
				result.Add(new TextValuePair("10", 10));
				result.Add(new TextValuePair("15", 15));
				result.Add(new TextValuePair("20", 20));
				return result;
			}
		}

		/// <summary>
		/// Ist die eingegebene Nutzfläche für die Berechnung zulässig ?
		/// </summary>
		public bool NutzflaecheOK
		{
			get
			{
				// Both bounds are inclusive, so 22 and 150 are accepted while 21.9 and 150.1 are
				// not.
				return (Stichtag.Nutzflaeche >= (decimal) 22.0) && (Stichtag.Nutzflaeche <= (decimal) 150.0);
			}
		}

		public OekoVorlage_3 OekoVorlage
		{
			get
			{
				// Personen and Jungfamilie are set on the area calculator, while the helper
				// receives the entered Nutzflaeche unchanged.
				foerdernutzflaeche.Personen = Stichtag.Personen;
				foerdernutzflaeche.Jungfamilie = Jungfamilie;
				oekoVorlage.Foerdernutzflaeche = this.Stichtag.Nutzflaeche;
				return oekoVorlage;
			}
		}

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                if (this.EinkommenUnterEinkommensgrenze)
                {
                    item = new PrintableItem("THEWOSAN - Förderdarlehen Rate", "", this.OekoVorlage.GetRate());
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                return items;
            }
        }

        public FoerderStichtag_4 Stichtag
        {
            // Returns null when FoerderStichtag is not a FoerderStichtag_4, and the other members
            // dereference it without a check.
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }

        /// <summary>
		/// Liefert den Typ des UserControls, welches für die Darstellung dieser Instanz
		/// zuständig ist. Die Basisklasse kennt den Typ des UserControls nicht und
		/// kann daher nur eine abstrakte Eigenschaft anbieten.
		/// </summary>
		public override System.Type ViewerType
		{
			get { return typeof ( ctlFoerderVorlage_30_100101 ); }
		}

		/// <summary>
		/// Zinssatz für die Zinsverbilligung am Darlehen
		/// </summary>
		public decimal Zinssatz
		{
			get
			{
				// When no rate is stored, the default is the Stichtag's WartungZinssatzSanierung,
				// turned into text and parsed back under the current culture.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_30", "Zinssatz",Stichtag.WartungZinssatzSanierung.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_30", "Zinssatz", value.ToString());
			}
		}

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                ArrayList arList = new ArrayList();
                decimal zusatzFoerderung = new decimal(0);
                decimal foerderung = new decimal(0);
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem item = null;

                foerderung = this.OekoVorlage.GetEinmalzuschuss();

                // The one-off amount is listed only when the case is not a loan. The additional
                // grant below is listed regardless.
                if (foerderung > new decimal(0) && !this.OekoVorlage.Foerderdarlehen)
                {
                    item = new PrintableItem("THEWOSAN-Förderung", "", foerderung);
                    arList.Add(item);
                }

                zusatzFoerderung = this.OekoVorlage.GetZusatzfoerderung();
                if (zusatzFoerderung > new decimal(0))
                {
                    item = new PrintableItem("Zusatzförderung zur THEWOSAN-Förderung", "", zusatzFoerderung);
                    arList.Add(item);
                }
                items = (IPrintableItem[])arList.ToArray(typeof(IPrintableItem));
                return items;
            }
        }
		#endregion

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;

			Zeitlinie.Monat beginn = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
			Zeitlinie.Monat ende = beginn.AddMonths(180);
			
			zeitlinie = new Zeitlinie();

			// Unlike Darlehen, which follows the income test, this entry needs a positive loan
			// amount and the Foerderdarlehen flag. It spans 180 months from completion, with the
			// rate negated as an outgoing payment.
			if(this.OekoVorlage.GetDarlehen() > 0 && this.OekoVorlage.Foerderdarlehen)
			{
				zeitlinie.AddParameter( new Zeitlinie.Parameter("Thewosan-Förderdarlehen" , beginn , ende , -this.OekoVorlage.GetRate()));
			}

			return zeitlinie;
		}
	}
}
