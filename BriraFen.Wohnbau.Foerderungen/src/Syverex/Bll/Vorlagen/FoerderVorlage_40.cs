/*
 * Computes loan, monthly subsidy and one-time grant figures for one case. Costs and options come
 * from Context under "FoerderVorlage_40"; the floor area and the default interest rate come from a
 * FoerderStichtag_5. VoraussetzungenErfuellt, which checks the age and area limits, gates every
 * result. The loan part applies when KostenZentralheizungsanlage or KostenEinzelofen is positive,
 * and the one-time grant applies when KostenFernwaermeanschluss is positive. Laufzeit10Jahre
 * chooses 5 or 10 years, which sets the subsidy percentages and the months covered by
 * ZuschuesseListe and the repayment. GetMonatlicheRate hands the instalment calculation to
 * AkEngineFoerderung, while Zuschuesse, GetMonatlicherAnnuitaetenzuschuss and GetZeitlinie derive
 * the monthly subsidies from the two ZuschuesseListe conditions or directly from the percentages.
 */
using System;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_40 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        private FoerderVorlage vorlage;
        /// <summary>
        /// Overwritten with a new Konditionen on each ZuschuesseListe access; the Zuschuesse
        /// property uses a local variable of the same name instead.
        /// </summary>
        protected Konditionen zuschuesse;

        public FoerderVorlage_40()
		{	
		}
        #region ===========================  Properties ===========================

        /// <summary>
        /// An unset Alter reads as 0 and therefore fails VoraussetzungenErfuellt.
        /// </summary>
        public int Alter
        {
            get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_40", "Alter", "0")); }
            set { Context.WriteString("FoerderVorlage_40", "Alter", value.ToString()); }
        }
        /// <summary>
        /// Must be a Beratung, because ZuschuesseListe and GetZeitlinie take its
        /// Fertigstellungsdatum as the first month.
        /// </summary>
        private Beratung Beratung
        {
            get { return this.Stichtag.Context as Beratung; }
        }

        /// <summary>
        /// Liefert ein Darlehen (IPrintableItem), falls die Parameter das vorsehen.
        /// Sollen mehrere Darlehen ausbezahlt werden (z.B. in Teilbeträgen), dann sollte die Funktion für jeden einzelnen
        /// Teilbetrag mit entsprechender Bezeichnung und Höhe ein IPrintableItem zurückliefern.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                // Stays null, rather than becoming an empty array, when the conditions fail or no
                // loan costs are entered, so callers must check for null.
                IPrintableItem[] darlehen = null;
                PrintableItem printDarlehen = null;

                if (VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    // The entire Darlehenshoehe is reported as a single item.
                    printDarlehen = new PrintableItem("Wohnungsverbesserung: Gasheizungen", "", Darlehenshoehe);

                    darlehen = new IPrintableItem[1];
                    darlehen[0] = printDarlehen;
                }
                return darlehen;
            }
        }

        public decimal Darlehenshoehe
        {
            get
            {
                decimal darlehenshoehe = 0;
                // Example: 10,000 for the Zentralheizungsanlage and 2,000 for the Einzelofen give
                // a loan of 12,000; KostenFernwaermeanschluss is never part of it.
                darlehenshoehe = KostenZentralheizungsanlage + KostenEinzelofen;
                return darlehenshoehe;
            }
        }

        public bool FoerderartDarlehen
        {
            // Either cost being positive is enough for the loan path; both values stay separate in
            // the subsidy calculation.
            get { return KostenZentralheizungsanlage > 0 || KostenEinzelofen > 0; }
        }
        public bool FoerderartEinmalzuschuss
        {
            get { return KostenFernwaermeanschluss > 0; }
        }

        public decimal KostenZentralheizungsanlage
        {
            // Missing keys read as "0.0", so an unset cost turns its part of the loan or grant
            // off.
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_40", "KostenZentralheizungsanlage", "0.0")); }
            set { Context.WriteString("FoerderVorlage_40", "KostenZentralheizungsanlage", value.ToString()); }
        }

        public decimal KostenEinzelofen
        {
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_40", "KostenEinzelofen", "0.0")); }
            set { Context.WriteString("FoerderVorlage_40", "KostenEinzelofen", value.ToString()); }
        }

        public decimal KostenFernwaermeanschluss
        {
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_40", "KostenFernwaermeanschluss", "0.0")); }
            set { Context.WriteString("FoerderVorlage_40", "KostenFernwaermeanschluss", value.ToString()); }
        }

        public decimal Laufzeit
        {
            get
            {
                // Only an explicit true gives 10 years; an unset or false Laufzeit10Jahre gives 5.
                if (Laufzeit10Jahre == false)
                    return 5.0M;
                else
                    return 10.0M;
            }
        }

        public bool Laufzeit10Jahre
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "Laufzeit10Jahre", "false")); }
            set { Context.WriteString("FoerderVorlage_40", "Laufzeit10Jahre", value.ToString()); }
        }
        public bool Laufzeit5Jahre
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "Laufzeit5Jahre", "true")); }
            set { Context.WriteString("FoerderVorlage_40", "Laufzeit5Jahre", value.ToString()); }
        }

        public decimal MaxNutzfläche
        {
            get { return 150.0M; }
        }
        public int MinAlter
        {
            get { return 20; }
        }

        public decimal MinNutzfläche
        {
            get { return 22.0M; }
        }

        public decimal ProzentEinmalzuschuss
        {
            get { return 0.3M; }
        }

        /// <summary>
        /// The shorter term pays the higher rate: 3 % a year over 5 years, or 2 % over 10 years.
        /// </summary>
        public decimal ProzentAnnuitaetenzuschussEinzelofen
        {
            get
            {
                if (Laufzeit10Jahre == false)
                    return 0.03M;
                else
                    return 0.02M;
            }
        }
        /// <summary>
        /// 7 % a year over 5 years, or 4 % over 10 years.
        /// </summary>
        public decimal ProzentAnnuitaetenzuschussZentralheizungsanlage
        {
            get
            {
                if (Laufzeit10Jahre == false)
                    return 0.07M;
                else
                    return 0.04M;
            }
        }
        /// <summary>
        /// Liefert monatliche Rate (IPrintableItem), falls die Parameter das vorsehen.
        /// Sollen mehrere Raten anfallen (z.B. verschiedene monatliche Raten), dann sollte die Funktion für jede einzelne
        /// monatliche Rate eine mit entsprechender Bezeichnung und Höhe ein IPrintableItem zurückliefern.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem printRaten = null;
                // Stays null when the conditions fail or no loan costs are entered, as Darlehen
                // does.
                IPrintableItem[] raten = null;

                if (VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    raten = new IPrintableItem[1];
                    // This is the bank instalment alone; GetMonatlicheBelastung subtracts the
                    // subsidies from it.
                    printRaten = new PrintableItem("Wohnungsverbesserung: Gasheizungen", "", GetMonatlicheRate());

                    raten[0] = printRaten;
                }
                return raten;
            }
        }

        public FoerderStichtag_5 Stichtag
        {
            // Null when FoerderStichtag is not a FoerderStichtag_5, in which case
            // VoraussetzungenErfuellt, and every member that checks it, throws a
            // NullReferenceException.
            get { return this.FoerderStichtag as FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_40_eldarex);
            }
        }

        public bool VoraussetzungenErfuellt
        {
            get
            {
                // All bounds are inclusive: an age of at least 20 and an area from 22.0 to 150.0.
                return this.Alter >= this.MinAlter &&
                    (this.Stichtag.Nutzflaeche >= this.MinNutzfläche && this.Stichtag.Nutzflaeche <= this.MaxNutzfläche);
            }
        }

        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
        }

        public decimal Zinssatz
        {
            // Until a value is written, this reads the Stichtag's
            // WartungZinssatzSanierungWohnungen through a string round trip, so the default
            // follows that value on every read.
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_40", "Zinssatz", Stichtag.WartungZinssatzSanierungWohnungen.ToString())); }
            set { Context.WriteString("FoerderVorlage_40", "Zinssatz", value.ToString()); }
        }

        /// <summary>
        /// Liefert Zuschüsse (IPrintableItem), falls die Parameter das vorsehen.
        /// Sollen mehrere Zuschüsse ausbezahlt werden (z.B. in verschiedenen Raten oder stufenweise),
        /// dann sollte die Funktion für jeden einzelnen Zuschuss mit entsprechender Bezeichnung und Höhe
        /// ein IPrintableItem zurückliefern.
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                decimal zuschusshoehe = 0;
                decimal kosten = 0;
                decimal[] zuschuesseAnnuitaetenzuschuiss;
                int index = 0;
                DarlehenZuschussKondition condition = null;

                PrintableItem printZuschuesse = null;
                IPrintableItem[] zuschuesse = null;

                // Stays null when only the one-time grant applies, because both this check and the
                // loop are tied to FoerderartDarlehen.
                if (VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    // Zuschüsse berechnen ...
                    zuschuesseAnnuitaetenzuschuiss = new decimal[this.ZuschuesseListe.List.Count];
                    zuschuesse = new IPrintableItem[1];
                    // ZuschuesseListe is rebuilt on each access, which is safe here because it
                    // always yields the same two entries in the same order.
                    for (int i = 0; i < this.ZuschuesseListe.List.Count; i++)
                    {
                        // Immer abwechselnd Zentralheizung und Einzelofenheizung ausgeben.
                        if (index == 2)
                            index = 0;

                        // Erste Iteration eines Konditionsbereichs:
                        kosten = index == 0 ?
                            this.KostenZentralheizungsanlage :
                            this.KostenEinzelofen;
                        condition = this.ZuschuesseListe.List[i] as DarlehenZuschussKondition;
                        // Prozentsatz is stored ×100, so the cost is divided by 100 and by 12.
                        // Over 5 years: 7 × 10,000 / 100 / 12 ≈ 58.33 and 3 × 2,000 / 100 / 12 =
                        // 5.00, together ≈ 63.33.
                        zuschuesseAnnuitaetenzuschuiss[i] = condition.Prozentsatz * kosten / 100 / 12;
                        zuschusshoehe += zuschuesseAnnuitaetenzuschuiss[i];
                        index++;
                    }
                    // Zuschüsse auslesen ...
                    printZuschuesse = new PrintableItem("Wohnungsverbesserung: Gasheizungen", "", zuschusshoehe);

                    // The sum is one month's subsidy for the whole term and equals
                    // GetMonatlicherAnnuitaetenzuschuss.
                    zuschuesse[0] = printZuschuesse;
                }
                return zuschuesse;
            }
        }

        /// <summary>
        /// Liefert einmalige Zuschüsse (IPrintableItem), falls die Parameter das vorsehen.
        /// Sollen mehrere Zuschüsse ausbezahlt werden (z.B. in verschiedenen Raten oder stufenweise),
        /// dann sollte die Funktion für jeden einzelnen Zuschuss mit entsprechender Bezeichnung und Höhe
        /// ein IPrintableItem zurückliefern.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                decimal einmalzuschuss = 0;
                // Returns an empty array, not null, when no grant is due.
                IPrintableItem[] zuschuesse = new IPrintableItem[0];
                PrintableItem printZuschussEinmalig = null;

                einmalzuschuss = GetEinmalzuschuss();
                if (einmalzuschuss > 0)
                {
                    zuschuesse = new IPrintableItem[1];
                    printZuschussEinmalig = new PrintableItem("Wohnbauverbesserung: Gasheizungen", "", einmalzuschuss);

                    zuschuesse[0] = printZuschussEinmalig;
                }
                return zuschuesse;
            }
        }

        /// <summary>
        /// Liefert Konditionen, d.h. Wertintervalle für Zuschüsse. Jeder Konditionsbereich kann Metadaten 
        /// wie z.B.:
        ///    1. prozentuelle Zuschusshöhe
        ///    2. gültig in der Periode von ... bis ...
        /// enthalten. Mehrere Konditionen sind in einer Liste verwaltet, d.h. Raten, Annuitätenzuschüsse usw.
        /// können in verschiedenen, dynamischen Zahlungsperioden berechnet werden.
        /// </summary>
        public Konditionen ZuschuesseListe
        {
            get
            {
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = null;
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = null;

                zuschuesse = new Konditionen();

                von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                // Both conditions cover the same inclusive months, from the start month through
                // Laufzeit × 12 − 1 months later; 5 years gives months 0 to 59.
                bis = von.AddMonths((int)this.Laufzeit * 12 - 1);

                // Percentages are stored ×100 (0.07 becomes 7) and the label uses the same figure;
                // Zuschuesse and GetZeitlinie divide by 100 again. This entry must stay first
                // because consumers pair entries with costs by position.
                this.zuschuesse.Add(new DarlehenZuschussKondition(
                    ProzentAnnuitaetenzuschussZentralheizungsanlage * 100, // Prozentstz
                    von,       // gültig von 
                    bis,       // gültig bis
                    "Zuschuss Zentralheizungsanlage " + (ProzentAnnuitaetenzuschussZentralheizungsanlage * 100) + " %"));

                this.zuschuesse.Add(new DarlehenZuschussKondition(
                    ProzentAnnuitaetenzuschussEinzelofen *  100, // Prozentstz
                    von,       // gültig von 
                    bis,       // gültig bis
                    "Zuschuss Einzelofen " + (ProzentAnnuitaetenzuschussEinzelofen * 100) + " %"));
                
                return this.zuschuesse;
            }
        }

        #endregion

        #region ===========================  METHODEN ===========================

        public decimal GetEinmalzuschuss()
        {
            decimal einmalzuschuss = 0;

            // Independent of FoerderartDarlehen, so the grant and the loan can both apply.
            // Example: 5,000 of KostenFernwaermeanschluss gives 5,000 × 0.3 = 1,500.
            if (this.VoraussetzungenErfuellt && this.FoerderartEinmalzuschuss)
            {
                einmalzuschuss = this.KostenFernwaermeanschluss * this.ProzentEinmalzuschuss;
            }
            return einmalzuschuss;
        }

        public decimal GetMonatlicherAnnuitaetenzuschuss()
        {
            decimal annuitaetenzuschuss = 0;

            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                // Uses the plain fractions, with no ×100 scaling, and gives the same total as
                // Zuschuesse: 10,000 × 0.07 / 12 ≈ 58.33 plus 2,000 × 0.03 / 12 = 5.00.
                annuitaetenzuschuss = this.KostenZentralheizungsanlage * this.ProzentAnnuitaetenzuschussZentralheizungsanlage / 12;
                annuitaetenzuschuss += this.KostenEinzelofen * this.ProzentAnnuitaetenzuschussEinzelofen / 12;
            }
            return annuitaetenzuschuss;
        }

        public decimal GetMonatlicheBelastung()
        {
            decimal monatlicheBelastung = 0;
            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                // The net monthly charge is not floored at zero.
                monatlicheBelastung = GetMonatlicheRate() - GetMonatlicherAnnuitaetenzuschuss();
            }
            return monatlicheBelastung;
        }

        public decimal GetMonatlicheRate()
        {
            decimal monatlicheRate = 0;
            AkEngineFoerderung akEngine = null;
            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                // Passes the full Darlehenshoehe, the two zero arguments as given, Zinssatz, the
                // half-year Periode in both period slots, ZinstageTyp Id_Klm360, the Nachschuessig
                // payment type and Laufzeit (5 or 10).
                akEngine = new AkEngineFoerderung(
                    this.Darlehenshoehe,
                    0,
                    0,
                    this.Zinssatz,
                    BriraFen.Wohnbau.Bll.Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360),
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                    this.Laufzeit
                    );
                monatlicheRate = akEngine.GetRate();
                // Periode.Monatlich receives the same half-year period given to the engine, so
                // that the engine's result becomes the monthly value returned here.
                monatlicheRate = Periode.Monatlich(monatlicheRate, Periode.GetPeriode(Periode.ID_HalbJahr));
            }
            return monatlicheRate;
        }

        /// <summary>
        /// Legt Zeitlinie fest. Muss in Vorlagen überladen werden, welche die Zeitlinien-Komponente nutzen wollen,
        /// zum Beispiel Vorlagen mit mehreren Raten und Zuschüssen oder Annuitätenzuschüssen.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            decimal zuschusshoehe = 0;
            decimal kosten = 0;
            int index = 0;
            BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;
            
            zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(Bezeichnung);
            
            // When the conditions fail or no loan costs exist, the timeline is returned with only
            // its Bezeichnung.
            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                // 1. Zuschüsse

                foreach (DarlehenZuschussKondition condition in this.ZuschuesseListe)
                {
                    // Immer abwechselnd Zentralheizung und Einzelofenheizung ausgeben.
                    if (index == 2)
                        index = 0;

                    // Erste Iteration eines Konditionsbereichs:
                    kosten = index == 0 ?
                        this.KostenZentralheizungsanlage :
                        this.KostenEinzelofen;
                    // Subsidies enter with a positive sign over the months of their condition,
                    // using the same per-entry formula as Zuschuesse.
                    zuschusshoehe = condition.Prozentsatz * kosten / 100 / 12;
                    zeitlinie.AddParameter(
                        new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(
                        condition.Bezeichnung,
                        condition.Von,
                        condition.Bis,
                        zuschusshoehe));
                    
                    index++;
                }

                // 2. monatliche Rate

                BriraFen.Wohnbau.Bll.Zeitlinie.Monat rateVon = null;
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat rateBis = null;

                // zuschusshoehe is reused here to hold the monthly bank rate.
                zuschusshoehe = GetMonatlicheRate();

                // The repayment entry is added only for a nonzero rate; it covers the same months
                // as the subsidies and is negative, the sign this timeline uses for outflows.
                if (zuschusshoehe != 0)
                {
                    rateVon = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                    rateBis = rateVon.AddMonths((int)this.Laufzeit * 12 - 1);

                    // Raten.
                    zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(
                        String.Format("Rückzahlung Bankdarlehen"),
                        rateVon,
                        rateBis,
                        -zuschusshoehe));
                }
            }
            return zeitlinie;
        }
        #endregion
    }
}
