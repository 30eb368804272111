/*
 * Computes a loan-based subsidy for a disabled-accessible dwelling upgrade from values kept in the
 * Context store under section FoerderVorlage_38. These are the costs, the interest rate, the
 * choice between a 10- and a 15-year term, and the flags for loan and one-off grant. The printed
 * items and the Get methods are gated by VoraussetzungenErfuellt, a Nutzfläche range check on the
 * FoerderStichtag_5, combined with the relevant flag. GetMonatlicheRate feeds Raten,
 * GetMonatlicheBelastung and GetZeitlinie. ZuschuesseListe builds one subsidy period from the
 * Beratung's completion date, which Zuschuesse and GetZeitlinie turn into monthly amounts.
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
    public class FoerderVorlage_38 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        private FoerderVorlage vorlage;
        /// <summary>
        /// Rebuilt by every read of ZuschuesseListe, so it holds only the list from the most recent
        /// read.
        /// </summary>
        protected Konditionen zuschuesse;
        public FoerderVorlage_38()
		{	
		}
        #region ===========================  Properties ===========================

        /// <summary>
        /// Null unless the Stichtag's context is a Beratung; ZuschuesseListe and GetZeitlinie read
        /// Fertigstellungsdatum from it.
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
                IPrintableItem[] darlehen = null;
                PrintableItem printDarlehen = null;

                // Returns null, not an empty array, when the Nutzfläche is out of range or
                // FoerderartDarlehen is false. Otherwise it returns one item for the full Kosten.
                if(VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    printDarlehen = new PrintableItem("Wohnungsverbesserung: Behindertengerechter Umbau", "", Kosten);

                    darlehen = new IPrintableItem[1];
                    darlehen[0] = printDarlehen;
                }
                return darlehen;
            }
        }

        public bool FoerderartDarlehen
        {
            // Defaults to true until written and is independent of FoerderartEinmalzuschuss, so
            // both forms can be active together.
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "FoerderartDarlehen", "true")); }
            set { Context.WriteString("FoerderVorlage_38", "FoerderartDarlehen", value.ToString()); }
        }

        public bool FoerderartEinmalzuschuss
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "FoerderartEinmalzuschuss", "false")); }
            set { Context.WriteString("FoerderVorlage_38", "FoerderartEinmalzuschuss", value.ToString()); }
        }

        public decimal Kosten
        {
            // Stored as text; it is the base for the loan, the monthly subsidy and the one-off
            // grant.
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_38", "Kosten", "0.0")); }
            set { Context.WriteString("FoerderVorlage_38", "Kosten", value.ToString()); }
        }

        public decimal Laufzeit
        {
            get 
            {
                // Only Laufzeit10Jahre decides the term: its default true gives 10 years and false
                // gives 15. Laufzeit15Jahre is stored but not read here.
                if (Laufzeit10Jahre == false)
                    return 15.0M;
                else
                    return 10.0M;
            }
        }

        public bool Laufzeit10Jahre
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "Laufzeit10Jahre", "true")); }
            set { Context.WriteString("FoerderVorlage_38", "Laufzeit10Jahre", value.ToString()); }
        }
        public bool Laufzeit15Jahre
        {
            get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_38", "Laufzeit15Jahre", "false")); }
            set { Context.WriteString("FoerderVorlage_38", "Laufzeit15Jahre", value.ToString()); }
        }

        public decimal MaxNutzfläche
        {
            get { return 150.0M; }
        }

        public decimal MinNutzfläche
        {
            get { return 22.0M; }
        }

        /// <summary>
        /// Applied directly as a factor: Kosten of 20000 give a one-off grant of 20000 * 0.75 =
        /// 15000.
        /// </summary>
        public decimal ProzentEinmalzuschuss
        {
            get { return 0.75M; }
        }
        
        public decimal ProzentAnnuitaetenzuschuss
        {
            get 
            {
                // A yearly fraction of Kosten, tied to the same flag as Laufzeit: 0.1 for 10 years
                // and 0.06 for 15. ZuschuesseListe multiplies it by 100 to get a percentage.
                if(Laufzeit10Jahre == false)
                    return 0.06M;
                else
                    return 0.1M;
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
                IPrintableItem[] raten = null;

                // Null under the same conditions as Darlehen; otherwise one item holding the
                // monthly rate from GetMonatlicheRate.
                if (VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    raten = new IPrintableItem[1];
                    printRaten = new PrintableItem("Wohnungsverbesserung: Behindertengerechter Umbau", "", GetMonatlicheRate());

                    raten[0] = printRaten;
                }
                return raten;
            }
        }

        public FoerderStichtag_5 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_38_eldarex);
            }
        }

        public bool VoraussetzungenErfuellt
        {
            get
            {
                // Both bounds are inclusive: 22 and 150 pass, 150.5 fails. Throws if
                // FoerderStichtag is not a FoerderStichtag_5, because Stichtag is then null.
                return 
                    this.Stichtag.Nutzflaeche >= this.MinNutzfläche && 
                    this.Stichtag.Nutzflaeche <= this.MaxNutzfläche;
            }
        }

        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
        }

        public decimal Zinssatz
        {
            // Until a value is written, the default is the Stichtag's
            // WartungZinssatzSanierungWohnungen, converted to text and back, so the rate follows
            // the Stichtag until it is set.
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_38", "Zinssatz", Stichtag.WartungZinssatzSanierungWohnungen.ToString())); }
            set { Context.WriteString("FoerderVorlage_38", "Zinssatz", value.ToString()); }
        }

        /// <summary>
        /// Liefert Zuschüsse (IPrintableItem), falls die Parameter das vorsehen.
        /// 
        /// Sollen mehrere Zuschüsse ausbezahlt werden (z.B. in verschiedenen Raten oder stufenweise),
        /// dann sollte die Funktion für jeden einzelnen Zuschuss mit entsprechender Bezeichnung und Höhe
        /// ein IPrintableItem zurückliefern.
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                PrintableItem printZuschuesse = null;
                IPrintableItem[] zuschuesse = null;

                decimal[] zuschuesseAnnuitaetenzuschuiss;
                DarlehenZuschussKondition condition = null;

                if (VoraussetzungenErfuellt && FoerderartDarlehen)
                {
                    // Zuschüsse berechnen ...
                    zuschuesseAnnuitaetenzuschuiss = new decimal[this.ZuschuesseListe.List.Count];
                    // One amount is computed per condition, but only the first goes into the
                    // single printed item. ZuschuesseListe as built here holds one condition, and
                    // each read of it builds a fresh list with the same content.
                    zuschuesse = new IPrintableItem[1];
                    for (int i = 0; i < ZuschuesseListe.List.Count; i++)
                    {
                        condition = this.ZuschuesseListe.List[i] as DarlehenZuschussKondition;
                        // Monthly subsidy from a percentage: Kosten of 120000 at 10 % give 10 *
                        // 120000 / 100 / 12 = 1000, the same as GetMonatlicherAnnuitaetenzuschuss
                        // yields.
                        zuschuesseAnnuitaetenzuschuiss[i] = condition.Prozentsatz * this.Kosten / 100 / 12;
                     }
                    // Zuschüsse auslesen ...
                    printZuschuesse = new PrintableItem("Wohnungsverbesserung: Behindertengerechter Umbau", "", zuschuesseAnnuitaetenzuschuiss[0]);
                    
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
                // Starts as an empty array, so unlike Darlehen, Raten and Zuschuesse, this
                // property never returns null.
                IPrintableItem[] zuschuesse = new IPrintableItem[0];
                PrintableItem printZuschussEinmalig = null;

                if (this.FoerderartEinmalzuschuss)
                {
                    einmalzuschuss = GetEinmalzuschuss();
                    // GetEinmalzuschuss also returns 0 when the Nutzfläche is out of range, so no
                    // item is produced then.
                    if (einmalzuschuss > 0)
                    {
                        zuschuesse = new IPrintableItem[1];
                        printZuschussEinmalig = new PrintableItem("Wohnungsverbesserung: Behindertengerechter Umbau", "", einmalzuschuss);

                        zuschuesse[0] = printZuschussEinmalig;
                    }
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
                // The period spans Laufzeit years inclusive: 10 years give 120 months, von to
                // von+119, and 15 years give von to von+179.
                bis = von.AddMonths((int)this.Laufzeit*12 - 1);

                // The fraction becomes a percent, 0.1 into 10, which the readers divide by 100
                // again.
                this.zuschuesse.Add(new DarlehenZuschussKondition(
                    ProzentAnnuitaetenzuschuss * 100, // Prozentstz
                    von,       // gültig von 
                    bis,       // gültig bis
                    "Zuschuss " + (ProzentAnnuitaetenzuschuss * 100) + " %"));
                
                return this.zuschuesse;
            }
        }

        #endregion

        #region ===========================  METHODEN ===========================

        public decimal GetEinmalzuschuss()
        {
            decimal einmalzuschuss=0;

            if (VoraussetzungenErfuellt && FoerderartEinmalzuschuss)
            {
                einmalzuschuss = this.Kosten * this.ProzentEinmalzuschuss;
            }
            return einmalzuschuss;
        }
        public decimal GetMonatlicherAnnuitaetenzuschuss()
        {
            decimal annuitaetenzuschuss = 0;

            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                annuitaetenzuschuss = this.Kosten * this.ProzentAnnuitaetenzuschuss/12;
            }
            return annuitaetenzuschuss;
        }

        public decimal GetMonatlicheBelastung()
        {
            decimal monatlicheBelastung = 0;
            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                // Net monthly burden is the loan rate minus the monthly subsidy; a rate of 1200
                // and a subsidy of 1000 leave 200. No lower bound is applied, so a subsidy above
                // the rate gives a negative value.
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
                // Kosten and Zinssatz go in with half-year periods, the Klm360 day-count type,
                // nachschüssig payment and the term in years.
                akEngine = new AkEngineFoerderung(
                    this.Kosten,
                    0,
                    0,
                    this.Zinssatz,
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_Klm360),
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                    this.Laufzeit
                    );
                monatlicheRate = akEngine.GetRate();
                // Converts the engine's rate from the half-year period to a monthly amount.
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
            Zeitlinie zeitlinie = null;
            decimal zuschusshoehe = 0;
            
            zeitlinie = new Zeitlinie(Bezeichnung);

            // Outside the Nutzfläche range, or without FoerderartDarlehen, the Zeitlinie holds no
            // parameters, only its Bezeichnung.
            if (this.VoraussetzungenErfuellt && this.FoerderartDarlehen)
            {
                foreach (DarlehenZuschussKondition condition in this.ZuschuesseListe)
                {
                    zuschusshoehe = condition.Prozentsatz * this.Kosten / 100 / 12;
                    zeitlinie.AddParameter(new Zeitlinie.Parameter(
                        condition.Bezeichnung,
                        condition.Von,
                        condition.Bis,
                        zuschusshoehe));
                }

                // monatliche Rate

                BriraFen.Wohnbau.Bll.Zeitlinie.Monat rateVon = null;
                BriraFen.Wohnbau.Bll.Zeitlinie.Monat rateBis = null;

                // The variable is reused for the rate; a zero rate adds no repayment line.
                zuschusshoehe = GetMonatlicheRate();

                if (zuschusshoehe != 0)
                {
                    rateVon = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
                    // Same span as the subsidy period; the rate is negated so it carries the
                    // opposite sign to the subsidy lines.
                    rateBis = rateVon.AddMonths((int)this.Laufzeit * 12 - 1);

                    // Raten.
                    zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(
                        String.Format("Rückzahlung Bankdarlehen {0} %", this.Zinssatz),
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
