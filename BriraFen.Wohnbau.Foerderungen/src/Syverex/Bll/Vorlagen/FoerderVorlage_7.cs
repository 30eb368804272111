/*
 * Calculates a home-construction loan on top of FoerderVorlage_1. GetDarlehen limits the amount by
 * an income check, by the maximum area from the FoerderStichtag_2 and by an eligible area that
 * FoerderNutzflaeche derives from the person count and the Jungfamilie flag, priced at 365 per m².
 * ZinsenUndRaten lays out 26 consecutive conditions covering 360 months from the completion month.
 * Raten prints one fixed-text item whose amount comes from the inherited GetZinsen.
 * ZuschuesseEinmalig lists the one-off subsidies stored in Context under "FoerderVorlage_7", and
 * the income limits are built once and cached in the inherited einkommenCol field.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;



namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Wohnbauförderungsdarlehen für die Errichtung von Eigenheimen
    /// </summary>
    public class FoerderVorlage_7 : FoerderVorlage_1, IPrintableZuschuesseEinmalig
    {
        // Ökobonus

        private OekoVorlage_1 oekoVorlage;
        /// <summary>
        /// Der Konstruktor der Klasse.
        /// </summary>
        public FoerderVorlage_7()
        {
            // GetDarlehen sets Personen and Jungfamilie on this one instance before reading
            // FoerderNutzflache, so it has to exist before any loan calculation.
            foerdernutzflaeche = new FoerderNutzflaeche();
            // The template receives this instance in its constructor.
            oekoVorlage = new OekoVorlage_1(this);
        }



        #region Instanziierungs Vorlagen

        


        /// <summary>
        /// Instanzieirung der Förderung pro qm Nutzfläche
        /// </summary>
        public decimal FoerderungProQM
        {
            // Fixed price per square metre of eligible area used by GetDarlehen; MaxDarlehen
            // equals 150 × 365.
            get { return 365.00m; }
        }

        /// <summary>
        /// Liefert den FoerderStichtag class schlechtin.
        /// </summary>
        public override FoerderStichtag FoerderStichtag
        {
            // Only forwards to the base property; Stichtag below casts its result.
            get { return base.FoerderStichtag; }
            set { base.FoerderStichtag = value; }
        }

        /// <summary>
        /// Liefert den Stichtag_2.
        /// </summary> 
        public FoerderStichtag_2 Stichtag
        {
            // Null if the assigned stichtag is not a FoerderStichtag_2, in which case GetDarlehen
            // fails at its first Stichtag access.
            get { return (FoerderStichtag as FoerderStichtag_2); }
        }

        /// <summary>
        /// Liefert aus den Context den Wert der Investition Biomasseheizung 
        /// die Höhe der einmaligen Förderung für 
        /// Investition Biomasseheizung.
        /// </summary>
        public decimal InvestionBiomasseheizung
        {
            get
            {
                // Stored as a string in Context; an unset key reads as 0, and 0 leaves the item
                // out of ZuschuesseEinmalig.
                return Convert.ToDecimal(this.Context.GetString(
                        "FoerderVorlage_7", "Investition_Biomasseheizung", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_7",
                    "Investition_Biomasseheizung", value.ToString());
            }
        }

        /// <summary>
        /// Liefert aus den Context den Wert der Wartung Biomasseheizung 
        /// die Höhe der einmaligen Förderung für 
        /// Wartung Biomasseheizung.
        /// </summary>
        public bool WartungBiomasseheizung
        {
            get
            {
                // Only a flag: when set, the printed amount is the fixed BiomasseheizungBetrag
                // rather than a stored value.
                return Convert.ToBoolean(this.Context.GetString(
                        "FoerderVorlage_7", "Wartung_Biomasseheizung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_7",
                    "Wartung_Biomasseheizung", value.ToString());
            }
        }

        /// <summary>
        /// Liefert aus den Context den Wert der Biomasseheizung 
        /// die Höhe der einmaligen Förderung für 
        /// Bomasseheizung.
        /// </summary>
        public decimal BiomasseheizungBetrag
        { get { return 110.00m; } }


        /// <summary>
        /// Liefert aus den Context den Wert der Solaranlage
        /// die Höhe der einmaligen Förderung für 
        /// Solaranlage.
        /// </summary>
        public decimal Solaranlage
        {
            get
            {
                // User-entered amount; any positive value is printed as is, with no cap applied
                // here.
                return Convert.ToDecimal(this.Context.GetString(
                        "FoerderVorlage_7", "Solaranlage", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_7",
                    "Solaranlage", value.ToString());
            }
        }


        /// <summary>
        /// Liefert aus den Context den Wert der Fernwaermanschluss
        /// die Höhe der einmaligen Förderung für 
        /// Fernwärmanschluss.
        /// </summary>
        public decimal Fernwaermeanschluss
        {
            get
            {
                // Same pattern as Solaranlage, under its own key.
                return Convert.ToDecimal(this.Context.GetString(
                        "FoerderVorlage_7", "Fernwaermeanschluss", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_7",
                    "Fernwaermeanschluss", value.ToString());
            }
        }

        

        #endregion

        #region Implementierung IPrintable

        #region K4


        /// <summary>
        /// K.3.2 - Liefert die PrintableItem des einmaligen Zuschusses.
        /// </summary>
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                // Items are added in a fixed order (investment, maintenance, solar, district
                // heating), each only when positive or flagged; with none, the result is an empty
                // array, not null.
                ArrayList zuschuesse = new ArrayList();
                IPrintableItem[] items = new IPrintableItem[0];
                PrintableItem zuschuesseItem = null;


                if (InvestionBiomasseheizung > 0)
                {
                    zuschuesseItem = new PrintableItem("Investition Biomasseheizung", "", InvestionBiomasseheizung);
                    zuschuesse.Add(zuschuesseItem);
                }

                if (WartungBiomasseheizung)
                {
                    zuschuesseItem = new PrintableItem("Wartung Biomasseheizung", "", BiomasseheizungBetrag);
                    zuschuesse.Add(zuschuesseItem);
                }
                if (Solaranlage > 0)
                {
                    zuschuesseItem = new PrintableItem("Solaranlage", "", Solaranlage);
                    zuschuesse.Add(zuschuesseItem);
                }
                if(Fernwaermeanschluss > 0)
                {
                    zuschuesseItem = new PrintableItem("Fernwärmeanschluss", "", Fernwaermeanschluss);
                    zuschuesse.Add(zuschuesseItem);
                }
                
                // ToArray with the element type yields a real IPrintableItem[], so the cast
                // succeeds; the parameterless ToArray would return object[] and the cast would
                // throw.
                items = (IPrintableItem[])zuschuesse.ToArray(typeof(IPrintableItem));
                return items;
            }
        }

        #endregion
        #endregion
        #region Abstrakter Vorlagen 2



        /// <summary>
        /// Instanzieirung der Einkommensliste.
        /// </summary>t
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                // Built on first access and kept in the inherited field; later reads return the
                // same instance unless einkommenCol is reset.
                if (einkommenCol == null)
                {
                    // Für ledige (Person 1) gilt immer die angegebene Grenze
                    einkommenCol = new EinkommenCollection(4018.0m); // für Ledige, kein Kind

                    // Keys run from 1 to 4 with rising amounts, added in ascending order.
                    einkommenCol.Add(
                        new EinkommenGrenzeItem(1, 36540.00m));     // steigert sich um auch für ein Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(2, 54460.00m));     // steigert sich um auch für zwei Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(3, 61628.00m));     // steigert sich um auch für drei Kind

                    einkommenCol.Add(
                        new EinkommenGrenzeItem(4, 68796.00m));     // steigert sich um auch für vier+ Kind

                }
                return einkommenCol;
            }

        }



        /// <summary>
        /// Muss überschrieben werden. Liefert die ViewerType der Förderstelle.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_7); }
        }

        #endregion

        #region Raten

        /// <summary>
        /// K3.3 - Raten-Liste liefern. Muss überschrieben werden.
        /// </summary>
        public override IPrintableItem[] Raten
        {
            get
            {
                PrintableItem rateItem = default(PrintableItem);
                StringBuilder prots = new StringBuilder();
                IPrintableItem[] raten = null;

                // Always one item, even when GetZinsen returns 0, unlike the optional entries of
                // ZuschuesseEinmalig.
                raten = new IPrintableItem[1];


                // string.Format with no placeholders returns the text unchanged; the wording is
                // fixed and is not derived from the loan or from ZinsenUndRaten.
                prots.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n" +
                    "\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t" +
                    " 6. bis 10. Jahr 2%, 11. bis 15. Jahr 3%,\n\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%"));

                // The amount comes from the inherited GetZinsen.
                rateItem =
                    new PrintableItem("Wohnbauförderungsdarlehen zur Errichtung von Eigenheimen", prots.ToString(), this.GetZinsen());

                raten[0] = rateItem;
                return raten;
            }
        }


        /// <summary>
        /// Liefert die Konditionen (monatliche Raten und Zinsen) über die gesamte Laufzeit.
        /// </summary>
        public override Utility.Konditionen ZinsenUndRaten
        {
            get
            {
                Monat frBeginn = null;
                Monat frEnde = null;
                // A new Konditionen is created and stored in the inherited field on every read, so
                // each read rebuilds the whole schedule.
                zinsenUndRaten = new Konditionen();

                // All periods chain from the month of the completion date.
                frBeginn = new Monat(Beratung.Fertigstellungsdatum);

                // The first period spans 60 months (offsets 0 to 59); each later block starts one
                // month after the previous end and lasts 12 months, so 60 + 25 × 12 = 360 months
                // in 26 entries.
                frEnde = frBeginn.AddMonths(59);


                // The m suffix on the divisor makes each quotient decimal, e.g. 83333 / 1000000m =
                // 0.083333; an int divisor would truncate it to 0.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((83333 / 1000000m), frBeginn, frEnde, "monatliche Rate 0%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // Within each group of five the value falls slightly year by year, e.g. 0.25,
                // 0.2483333, 0.2466667, 0.245 and 0.2433333 for the entries labelled 2 %.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((2500 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2483333 / 10000000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2466667 / 10000000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2450 / 10000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((2433333 / 10000000m), frBeginn, frEnde, "monatliche Rate 2%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // From here the label reads 3 %; each label step from 2 % to 6 % has five yearly
                // entries.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((3250 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3225 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3200 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3175 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);


                zinsenUndRaten.Add(new DarlehenZuschussKondition((3150 / 10000m), frBeginn, frEnde, "monatliche Rate 3%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((39583333 / 100000000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3925 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));


                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((38916667 / 100000000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((38583333 / 100000000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((3825 / 10000m), frBeginn, frEnde, "monatliche Rate 4%, Zinsen 1%"));


                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4625 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));


                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((45833333 / 100000000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));


                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((45416667 / 100000000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((4500 / 10000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((44583333 / 100000000m), frBeginn, frEnde, "monatliche Rate 5%, Zinsen 1%")); // 4458,33

                //weiter im FB
                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                // The last five entries, labelled 6 %, end 360 months after the start month.
                zinsenUndRaten.Add(new DarlehenZuschussKondition((5250 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5200 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5150 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5100 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));

                frBeginn = frEnde.AddMonths(1);
                frEnde = frBeginn.AddMonths(11);

                zinsenUndRaten.Add(new DarlehenZuschussKondition((5050 / 10000m), frBeginn, frEnde, "monatliche Rate 6%, Zinsen 1%"));



                return zinsenUndRaten;
            }

        }


        /// <summary>
        /// Liefert die Fördermöglichkeiten.
        /// </summary>
        public decimal MaxDarlehen
        {
            // GetDarlehen applies this ceiling only to large households.
            get { return 54750.00m; }
        }

        /// <summary>
        /// Liefert aufgrund der Vorlage die Höhe einer Förderung.
        /// 
        /// 06.02.2006: Änderung des Einkommensberechnung
        /// Jungfamilien aufgrund IPARTNER ID-5029639 in der 
        /// Förderung 7 - Eigenheiiime.
        /// </summary>
        /// <returns>Decimal</returns>
        public override decimal GetDarlehen()
        {
            decimal erg = 0.0m, foerdernutzflaecheForFoerderungen = 0.0m;

            // Income above the limit ends the calculation with 0 before any area logic runs;
            // EinkommenUnterEinkommensgrenze is inherited.
            if (this.EinkommenUnterEinkommensgrenze == false)        // prüfung Einkommensgrenze
            {
                return 0.0m;
            }


            // An area above MaxNutzflaeche skips this block, so erg stays 0.
            if (this.Stichtag.Nutzflaeche <= this.Stichtag.MaxNutzflaeche) // wenn Nutzfläch <= max. Nutzfläche dann
            {
                // Both inputs are set before FoerderNutzflache is read, because this instance
                // still holds values from earlier calls.
                foerdernutzflaeche.Personen = this.Stichtag.Personen;
                foerdernutzflaeche.Jungfamilie = this.Jungfamilie;

                foerdernutzflaecheForFoerderungen = foerdernutzflaeche.FoerderNutzflache;

                // The smaller of actual and eligible area is priced; equal areas take the else
                // branch with the same result. Example: 120 actual against 130 eligible gives 120
                // × 365 = 43800.
                if (this.Stichtag.Nutzflaeche < foerdernutzflaecheForFoerderungen)       // Nutzfläche mit Förderungsnutzfläche vergleichen
                {
                    erg = this.Stichtag.Nutzflaeche * this.FoerderungProQM;     // Nutzfläche ist hier kleiner
                }
                else
                {
                    erg = foerdernutzflaecheForFoerderungen * this.FoerderungProQM;     // sonst der andere

                }

                // The ceiling applies only with at least 8 persons, or at least 7 with
                // Jungfamilie; other households keep the computed amount even above MaxDarlehen.
                // Example: 160 eligible with 8 persons turns 58400 into 54750.
                if (erg > MaxDarlehen)
                {
                    if (((foerdernutzflaeche.Personen >= 8) || ((foerdernutzflaeche.Personen >= 7) && (this.Jungfamilie))))
                    // Halte dich an die Obergrenze
                    {
                        erg = this.MaxDarlehen;
                    }
                }

            }

            // Zero when the area check fails.
            return erg;
        }



        #endregion
    }
}
