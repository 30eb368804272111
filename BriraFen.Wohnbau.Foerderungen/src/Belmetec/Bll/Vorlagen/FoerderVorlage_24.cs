/*
 * Computes a refurbishment subsidy from user inputs, which are stored as strings in Context under
 * the section "FoerderVorlage_24", and from the floor area on the FoerderStichtag_4 key date
 * object. The renovation type (0, 1 or anything else) sets a cost per unit area and an upper cap.
 * Four user amounts are then filled into that cap in the order 100, 70, 60, 50 and weighted by
 * those percentages. GetFoerderKostenanteil adjusts the weighted sum for age, area, lift,
 * accessibility and insulation. GetMtlZuschuss turns the result into a monthly amount at 5 or 6
 * percent a year, and the printable, total and timeline members all build on that amount.
 */
using System;
using System.Text;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{

	/// <summary>
	/// The three interfaces are served by Zuschuesse, ZuschuesseEinmalig and GetZeitlinie.
	/// </summary>
	public class FoerderVorlage_24 : FoerderVorlage, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
	{
        #region Constructors
        public FoerderVorlage_24()
            : base()
		{

		}
		#endregion

		#region Properties
        /// <summary>
        /// Each input property round-trips through Context as text: the setter writes ToString()
        /// and the getter parses with Convert, both in the current culture. Stored text that does
        /// not parse makes the getter throw.
        /// </summary>
        public int Alter
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_24", "Alter", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "Alter", value.ToString()); }
        }

        public bool AlterOK
        {
            get { return Alter >= MinAlter; }
        }

        /// <summary>
        /// Cost rate per unit area: 300 for type 0, 400 for type 1, and 500 for any other value,
        /// including negatives. Multiplied by the area, it forms MaxBetrag.
        /// </summary>
        public decimal AnerkennbareKosten
        {
            get
            {
                decimal anerkennbareKosten = 0;

                if (this.CurrentSanierungsTyp == 0)
                    anerkennbareKosten = 300.0m;
                else if (this.CurrentSanierungsTyp == 1)
                    anerkennbareKosten = 400.0m;
                else
                    anerkennbareKosten = 500.0m;

                return anerkennbareKosten;
            }
        }

        public bool Aufzug
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "Aufzug", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "Aufzug", value.ToString()); }
        }

        public bool BehindertengerechteMassnahmen
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "BehindertengerechteMassnahmen", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "BehindertengerechteMassnahmen", value.ToString()); }
        }

        public decimal Betrag50
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Betrag50", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "Betrag50", value.ToString()); }
        }

        public decimal Betrag60
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Betrag60", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "Betrag60", value.ToString()); }
        }

        public decimal Betrag70
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Betrag70", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "Betrag70", value.ToString()); }
        }

        public decimal Betrag100
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Betrag100", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "Betrag100", value.ToString()); }
        }

        /// <summary>
        /// Drives AnerkennbareKosten, MaxFoerderBetrag and Zinssatz. Its values 0, 1 and 2 match
        /// the entries of SanierungsTyp.
        /// </summary>
        public int CurrentSanierungsTyp
        {
            get { return Convert.ToInt32(Context.GetString("FoerderVorlage_24", "CurrentSanierungsTyp", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "CurrentSanierungsTyp", value.ToString()); }
        }

        public bool DaemmungNachwachsendeRohstoffe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "DaemmungNachwachsendeRohstoffe", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "DaemmungNachwachsendeRohstoffe", value.ToString()); }
        }

        /// <summary>
        /// Reduces the area once it exceeds 150, using n * (1 - (n - 150) / 150). For n = 180 the
        /// excess of 30 is 0.2 of 150, giving 180 * 0.8 = 144. At n = 300 the result reaches 0, the
        /// same point at which the Nutzflaeche_zu_hoch condition becomes true. Only the lift and
        /// accessibility add-ons use this value.
        /// </summary>
        public decimal FoerderbareNutzflaeche
        {
            get
            {
                decimal nutzflaeche = new decimal(0);
                decimal angemesseneNutzflaeche = new decimal(0);
                nutzflaeche = Stichtag.Nutzflaeche;
                angemesseneNutzflaeche = 150m;
                if (nutzflaeche > angemesseneNutzflaeche)
                {
                    decimal NutzflaecheIst = 0;
                    decimal NutzflaecheSoll = 0;
                    NutzflaecheIst = nutzflaeche - angemesseneNutzflaeche;
                    NutzflaecheSoll = NutzflaecheIst / angemesseneNutzflaeche;
                    nutzflaeche *= (1 - NutzflaecheSoll);
                }
                return nutzflaeche;
            }
        }

        public bool HistorischesSiedlungszentrum
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "HistorischesSiedlungszentrum", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "HistorischesSiedlungszentrum", value.ToString()); }
        }

        public decimal KostenEnergieausweis
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "KostenEnergieausweis", "0")); }
            set { Context.WriteString("FoerderVorlage_24", "KostenEnergieausweis", value.ToString()); }
        }

        /// <summary>
        /// Ten years. Used in the print text and in GetGesamtFoerderung, while GetZeitlinie
        /// hard-codes the matching span of 119 months.
        /// </summary>
        public int Laufzeit
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// The area times AnerkennbareKosten, capped by MaxFoerderBetrag. Each type's cap equals
        /// 120 times its rate (36000 / 300, 48000 / 400, 60000 / 500), so the cap binds above an
        /// area of 120. An area of 100 at type 1 gives 40000.
        /// </summary>
        public decimal MaxBetrag
        {
            get
            {
                decimal maxBetrag = 0;

                maxBetrag = (Stichtag.Nutzflaeche) * AnerkennbareKosten;

                if (maxBetrag > MaxFoerderBetrag)
                {
                    maxBetrag = MaxFoerderBetrag;
                }
                return maxBetrag;
            }
        }

        public decimal MaxFoerderBetrag
        {
            get
            {
                decimal maxFoerderBetrag = 0;
                if (this.CurrentSanierungsTyp == 0)
                    maxFoerderBetrag = 36000.0m;
                else if (this.CurrentSanierungsTyp == 1)
                    maxFoerderBetrag = 48000.0m;
                else
                    maxFoerderBetrag = 60000.0m;

                return maxFoerderBetrag;
            }
        }

        /// <summary>
        /// A FoerderStichtag of another type yields null here, and every member that reads
        /// Stichtag.Nutzflaeche then throws NullReferenceException.
        /// </summary>
        public FoerderStichtag_4 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }

        /// <summary>
        /// The four MaxFoerderBetrag properties split MaxBetrag like a waterfall. The 100 share
        /// takes up to Betrag100, and each later share takes what the earlier shares leave, up to
        /// its own Betrag and never below 0. Example: with MaxBetrag 40000 and Betrag100/70/60/50
        /// of 10000/20000/15000/5000, the shares are 10000, 20000, 10000 and 0.
        /// </summary>
        public decimal MaxFoerderBetrag100
        {
            get
            {
                decimal maxBetrag = 0;
                if (this.Betrag100 <= this.MaxBetrag)
                {
                    maxBetrag = this.Betrag100;
                }
                else
                {
                    maxBetrag = MaxBetrag;
                }
                return maxBetrag;

            }
        }

        /// <summary>
        /// Each share re-reads MaxBetrag and all earlier shares, so a single read of
        /// MaxFoerderBetrag50 recomputes the whole chain from Context.
        /// </summary>
        public decimal MaxFoerderBetrag70
        {
            get
            {
                decimal maxBetrag = 0;
                maxBetrag = (this.MaxBetrag - MaxFoerderBetrag100);
                if (maxBetrag > this.Betrag70)
                {
                    maxBetrag = this.Betrag70;
                }
                else
                    if (maxBetrag <= 0)
                {
                    maxBetrag = 0;
                }

                return maxBetrag;
            }
        }

        public decimal MaxFoerderBetrag60
        {
            get
            {
                decimal maxBetrag = 0;
                maxBetrag = (this.MaxBetrag - MaxFoerderBetrag100 - MaxFoerderBetrag70);
                if (maxBetrag > this.Betrag60)
                {
                    maxBetrag = this.Betrag60;
                }
                else
                    if (maxBetrag <= 0)
                {
                    maxBetrag = 0;
                }

                return maxBetrag;
            }
        }

        public decimal MaxFoerderBetrag50
        {
            get
            {
                decimal maxBetrag = 0;
                maxBetrag = (this.MaxBetrag - MaxFoerderBetrag100 - MaxFoerderBetrag70 - MaxFoerderBetrag60);
                if (maxBetrag > this.Betrag50)
                {
                    maxBetrag = this.Betrag50;
                }
                else
                    if (maxBetrag <= 0)
                {
                    maxBetrag = 0;
                }

                return maxBetrag;
            }
        }

        public int MinAlter
        {
            get
            {
                return 20;
            }
        }

        public bool Passivhaus
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "Passivhaus", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "Passivhaus", value.ToString()); }
        }

        /// <summary>
        /// Each weighted amount is its share times its percentage. In the waterfall example the 50,
        /// 60, 70 and 100 amounts are 0, 6000, 14000 and 10000, which sum to 30000.
        /// </summary>
        public decimal Prozent_50
        {
            get { return this.MaxFoerderBetrag50 * 50m / 100m; }
        }

        public decimal Prozent_60
        {
            get { return this.MaxFoerderBetrag60 * 60m / 100m; }
        }

        public decimal Prozent_70
        {
            get { return this.MaxFoerderBetrag70 * 70m / 100m; }
        }

        public decimal Prozent_100
        {
            get { return this.MaxFoerderBetrag100; }
        }

        /// <summary>
        /// Built once on first read and then cached for the lifetime of the object.
        /// </summary>
        ArrayList sanierungsTyp;
        public ArrayList SanierungsTyp
        {
            get
            {
                if (this.sanierungsTyp == null)
                {
                    sanierungsTyp = new ArrayList();
                    sanierungsTyp.Add(new TextValuePair("Standard", 0));
                    sanierungsTyp.Add(new TextValuePair("Umfassende energetische Sanierung", 1));
                    sanierungsTyp.Add(new TextValuePair("Passivhaus", 2));
                }
                return this.sanierungsTyp;
            }
        }

        public bool UmfassendeEnergetischeSanierung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_24", "UmfassendeEnergetischeSanierung", "false")); }
            set { Context.WriteString("FoerderVorlage_24", "UmfassendeEnergetischeSanierung", value.ToString()); }
        }

        public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_24_100401); }
		}

        /// <summary>
        /// 6 percent only for type 1 with HistorischesSiedlungszentrum true, and 5 percent
        /// otherwise. This is a yearly rate, which GetMtlZuschuss divides by 12.
        /// </summary>
        public decimal Zinssatz
        {
            get
            {
                if (this.CurrentSanierungsTyp == 1 && this.HistorischesSiedlungszentrum == true)
                    return 6.0m;
                return 5.0m;
            }
        }

        /// <summary>
        /// Returns a single printable line with the term and rate in its text and the monthly
        /// amount as its value. Reading it runs GetFoerderKostenanteil, including its validation.
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] printable = null;
                PrintableItem item = null;
                StringBuilder rateString = null;

                rateString = new StringBuilder();
                rateString.Append(string.Format("\t{0} Jahre Laufzeit, {1} % jährliche Verzinsung",
                   Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));
                item = new PrintableItem(this.Bezeichnung, rateString.ToString(), GetMtlZuschuss());

                printable = new PrintableItem[1];
                printable[0] = item;

                return printable;
            }
        }

        /// <summary>
        /// Returns a single printable line that carries the one-off amount from
        /// GetEinmaligerZuchuss.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] printable = null;
                PrintableItem item = null;
                StringBuilder rateString = null;

                rateString = new StringBuilder();
                rateString.Append("\teinmaliger Zuschuss - Wohnhaussanierung");
                item = new PrintableItem(this.Bezeichnung, rateString.ToString(), GetEinmaligerZuchuss());

                printable = new PrintableItem[1];
                printable[0] = item;

                return printable;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Returns the Energieausweis cost capped at 350. Values at or below 350, including
        /// negatives, pass through unchanged.
        /// </summary>
        public decimal GetEinmaligerZuchuss()
        {
            decimal einmaligerZuschuss = 0;
            einmaligerZuschuss = KostenEnergieausweis;
            if (einmaligerZuschuss > 350.0m)
            {
                einmaligerZuschuss = 350.0m;
            }

            return einmaligerZuschuss;
        }

        /// <summary>
        /// Computes the amount the interest rate applies to. If Alter is below MinAlter the amount
        /// stays 0, but the area rule is still asserted and Validate still runs on every call.
        /// </summary>
        public decimal GetFoerderKostenanteil()
        {
            decimal foerderkostenanteil = 0;
            decimal Nutzflaeche150 = 0;
            decimal angemesseneNutzflaeche = 0;
            decimal aufzug = 0;
            angemesseneNutzflaeche = 150m;
            if (AlterOK)
            {
                // The weighted shares are summed, then capped at MaxBetrag.
                foerderkostenanteil = (this.Prozent_100 + this.Prozent_50 + this.Prozent_60 + this.Prozent_70);
                if (foerderkostenanteil > MaxBetrag)
                {
                    foerderkostenanteil = MaxBetrag;
                }

                // Above an area of 150 the amount is cut by the excess ratio: --Nutzflaeche150
                // turns n / 150 into n / 150 - 1. An area of 180 gives 1.2 - 1 = 0.2 and removes
                // 20 percent, so 30000 becomes 24000.
                if (Stichtag.Nutzflaeche > angemesseneNutzflaeche)
                {
                    Nutzflaeche150 = Stichtag.Nutzflaeche / angemesseneNutzflaeche;
                    foerderkostenanteil -= foerderkostenanteil * --Nutzflaeche150;
                }

                // Lift and accessibility each add 150 per unit of FoerderbareNutzflaeche, capped
                // at 18000, which is reached at an area of 120. The two checks are independent, so
                // both can add. For an area of 180, 150 * 144 = 21600 is cut to 18000.
                if (Aufzug == true)
                {
                    aufzug = 150m * this.FoerderbareNutzflaeche;
                    if (aufzug > 18000.0m)
                        aufzug = 18000.0m;
                    foerderkostenanteil += aufzug;
                }

                if (BehindertengerechteMassnahmen == true)
                {
                    aufzug = 150m * this.FoerderbareNutzflaeche;
                    if (aufzug > 18000.0m)
                        aufzug = 18000.0m;
                    foerderkostenanteil += aufzug;
                }

                // Applied last, so the 10 percent increase also covers the lift and accessibility
                // add-ons.
                if (DaemmungNachwachsendeRohstoffe == true)
                {
                    foerderkostenanteil *= (decimal)1.1;
                }
            }

            // The condition passed is that the area is at least twice 150, i.e. 300. It is
            // evaluated whatever the outcome of the age check.
            this.BrokenRules.Assert("Nutzflaeche_zu_hoch", "Keine Förderung, weil angemessene Nutzfläche überschritten wurde!", Stichtag.Nutzflaeche >= (2 * angemesseneNutzflaeche));
            Validate();

            return foerderkostenanteil;
        }

        public decimal GetGesamtFoerderung()
        {
            decimal gesamtFoerderung = 0;
            // The monthly amount times 12 months times the Laufzeit in years: 125 a month over 10
            // years gives 15000.
            gesamtFoerderung = GetMtlZuschuss() * 12 * Laufzeit;
            return gesamtFoerderung;
        }

        public decimal GetMtlZuschuss()
        {
            decimal mtlZuschuss = 0;
            // The yearly interest on the cost share, divided by 12: 30000 at 5 percent is 1500 a
            // year, or 125 a month. Each call reruns GetFoerderKostenanteil together with its
            // Validate.
            mtlZuschuss = (GetFoerderKostenanteil() * this.Zinssatz / 100) / 12;
            return mtlZuschuss;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat von = null;
            Zeitlinie.Monat bis = null;

            zeitlinie = new Zeitlinie(this.Bezeichnung);

            // Starts at the month of the Beratung's Fertigstellungsdatum. Adding 119 months gives
            // an inclusive span of 120 months, which matches Laufzeit's 10 years; changing
            // Laufzeit does not move this end.
            von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
            bis = von.AddMonths(119);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss",
                von, bis, GetMtlZuschuss()));

            return zeitlinie;
        }
        #endregion
	}
}
