/*
 * Computes a housing-subsidy offer from fixed tables and household data. The template builds its
 * loan, income, energy and eco-point tables lazily, reads persons, income and usable area from the
 * cut-off data behind Stichtag, and keeps user choices as strings in Context under section/key
 * pairs. GetDarlehen picks a loan amount from persons and usable area. GetWohnbauscheck, GetRate,
 * Darlehen, Raten and GetZeitlinie all start from that amount. The printed items and the timeline
 * are filled only when DarlehenZuschuss equals ID_Darlehen; otherwise they come back empty.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    /// <summary>
    /// Subsidy template that serves as the printable loan and installment source and as a timeline
    /// provider for a consultation.
    /// </summary>
    public class FoerderVorlage_1 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Lazily built tables, created on first access of their properties and reused for the
        /// lifetime of the instance.
        /// </summary>
        private WbfDarlehenCollection col;
        private EinkommenCollection einkommencol;
        private EnergieItemCollection energiecol;

        /// <summary>
        /// Annual repayment percentage used by GetRate; the constructor overwrites this initial 0
        /// with 1.
        /// </summary>
        private decimal darlehenRate = 0.0M;
        private int darlehenLaufzeit;

        /// <summary>
        /// Lazily built selection list for the Darlehen/Wohnbauscheck choice. oekoGrundpunkte below
        /// is instead rebuilt on every read of OekoPunkte.
        /// </summary>
        private ArrayList auswahl;
        private ArrayList oekoGrundpunkte;
        /// <summary>
        /// Cached condition lists for the interest and repayment schedules, both anchored on the
        /// consultation's completion date.
        /// </summary>
        private Konditionen darlehenZinsen;
        private Konditionen darlehenRaten;

        #region Constructors
        /// <summary>
        /// The 35-year term equals the sum of the schedule periods: 10 + 5 + 5 + 5 + 10 years.
        /// </summary>
        public FoerderVorlage_1()
        {
            darlehenRate = 1.0M;
            darlehenLaufzeit = 35;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Soft cast that yields null when the context is not a Beratung, unlike the direct casts
        /// in the schedule properties.
        /// </summary>
        protected Beratung Beratung
        {
            get { return FoerderStichtag.Context as Beratung; }
        }

        /// <summary>
        /// Interest schedule of five consecutive periods with 1, 1.5, 3.5, 5.5 and 6 percent. It is
        /// built once, so a completion date changed later does not move the cached periods.
        /// </summary>
        public virtual Konditionen DarlehenZinsen
        {
            get
            {
                if (darlehenZinsen == null)
                {
                    Zeitlinie.Monat von = null;
                    Zeitlinie.Monat bis = null;

                    darlehenZinsen = new Konditionen();

                    // Direct cast: a context that is not a Beratung throws InvalidCastException
                    // here.
                    von = new Zeitlinie.Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
                    // Adding 119 months makes the first period span 120 months including its start
                    // month, i.e. exactly 10 years.
                    bis = von.AddMonths(10 * 12 - 1);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.0M, von, bis, "Zinsen Wohnbauförderung 1 %"));

                    // Each following period starts one month after the previous end, so the
                    // periods never overlap or leave gaps; 5 * 12 - 1 gives 60 inclusive months.
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(1.5M, von, bis, "Zinsen Wohnbauförderung 1,5 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(3.5M, von, bis, "Zinsen Wohnbauförderung 3,5 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(5.5M, von, bis, "Zinsen Wohnbauförderung 5,5 %"));

                    // The last period runs 10 years, ending 35 years after the start month and
                    // matching darlehenLaufzeit.
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(10 * 12 - 1);
                    darlehenZinsen.Add(new DarlehenZuschussKondition(6.0M, von, bis, "Zinsen Wohnbauförderung 6,0 %"));
                }

                return darlehenZinsen;
            }
        }
		
        /// <summary>
        /// Repayment schedule with the same period boundaries as DarlehenZinsen but percentages 1,
        /// 2, 4, 6 and 12. Raten and GetZeitlinie turn each percentage into a monthly amount.
        /// </summary>
        public virtual Konditionen DarlehenAnnuitaet
        {
            get {

                if (darlehenRaten == null)
                {
                    Zeitlinie.Monat von = null;
                    Zeitlinie.Monat bis = null;

                    darlehenRaten = new Konditionen();

                    von = new Zeitlinie.Monat(((Beratung)FoerderStichtag.Context).Fertigstellungsdatum);
                    bis = von.AddMonths(10 * 12 - 1);
                    darlehenRaten.Add(new DarlehenZuschussKondition(1.0M, von, bis, "Rückzahlung Wohnbauförderung 1 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenRaten.Add(new DarlehenZuschussKondition(2, von, bis, "Rückzahlung Wohnbauförderung 2 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenRaten.Add(new DarlehenZuschussKondition(4, von, bis, "Rückzahlung Wohnbauförderung 4 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(5 * 12 - 1);
                    darlehenRaten.Add(new DarlehenZuschussKondition(6, von, bis, "Rückzahlung Wohnbauförderung 6 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(10 * 12 - 1);
                    darlehenRaten.Add(new DarlehenZuschussKondition(12, von, bis, "Rückzahlung Wohnbauförderung 12 %"));
                }

                return darlehenRaten;
            }
        }

        /// <summary>
        /// True for zero or negative income; GetDarlehen then returns 0.
        /// </summary>
        public bool EinkommenNotSet
        {
            get
            {
                if (Stichtag.Einkommen <= 0.0M)
                {
                    return true;
                }

                return false;
            }
        }
	
        /// <summary>
        /// True for zero or negative persons; this guards the table lookups by person count in
        /// GetDarlehen.
        /// </summary>
        protected bool PersonenNotSet
        {
            get
            {
                if (Stichtag.Personen <= 0)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Persisted as a string in section Wbf, key Oeko, defaulting to 0. Convert.ToDecimal and
        /// ToString both use the current culture's number format.
        /// </summary>
        public decimal Oeko
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("Wbf", "Oeko", "0"));
            }

            set
            {
                Context.WriteString("Wbf", "Oeko", value.ToString());    
            }
        }
		
        /// <summary>
        /// Persisted under section Oeko, key Solaranlage, with the same string round trip as Oeko.
        /// </summary>
        public decimal Solaranlage
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("Oeko", "Solaranlage", "0"));
            }

            set
            {
                Context.WriteString("Oeko", "Solaranlage", value.ToString());
            }
        }

        /// <summary>
        /// Fixed solar-plant amount of 3200, virtual so derived templates can change it.
        /// </summary>
        public virtual decimal SolaranlageBetrag
        {
            get
            {
                return 3200.0M;
            }
        }

        /// <summary>
        /// Stored selection index compared against ID_Darlehen (0) and ID_Wohnbauscheck (1); with
        /// no stored value it reads as 0, i.e. loan.
        /// </summary>
        public int DarlehenZuschuss
        {
            get { return Convert.ToInt32(Context.GetString("Wbf", "DarlehenZuschuss", "0")); }
            set { Context.WriteString("Wbf", "DarlehenZuschuss", value.ToString()); }
        }

        /// <summary>
        /// Values used by Auswahl and compared against DarlehenZuschuss.
        /// </summary>
        public int ID_Darlehen
        {
            get { return 0; }
        }

        public int ID_Wohnbauscheck
        {
            get { return 1; }
        }

        /// <summary>
        /// Built once: two text/value pairs whose values are ID_Darlehen and ID_Wohnbauscheck.
        /// </summary>
        public ArrayList Auswahl
        {
            get
            {
                if (auswahl == null)
                {
                    auswahl = new ArrayList();
                    auswahl.Add(new TextValuePair("Darlehen", ID_Darlehen));
                    auswahl.Add(new TextValuePair("Wohnbauscheck", ID_Wohnbauscheck));
                }

                return auswahl;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Eco base points in three usable-area bands: below 300, 300 up to below 1000, and 1000 or
        /// more. Each band lists 2, 5, 8 and 4 points, with lower kWh thresholds for larger areas.
        /// A new list replaces the field on every read.
        /// </summary>
        public virtual ArrayList OekoPunkte
        {
            get
            {
                // Reads Stichtag on every access, so the list follows the current area.
                if (Stichtag.Nutzflaeche < 300)
                {
                    oekoGrundpunkte = new ArrayList();
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(0, "von 40 kWh bis 55 kWh - 2 Punkte", 2));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(1, "von 15 kWh bis 40 kWh - 5 Punkte", 5));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(2, "weniger als 15 kWh - 8 Punkte", 8));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(3, "Nachweis U-Werte Bauteile - 4 Punkte", 4));
                }
                else if (Stichtag.Nutzflaeche >= 300 && Stichtag.Nutzflaeche < 1000)
                {
                    oekoGrundpunkte = new ArrayList();
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(0, "von 30 kWh bis 45 kWh - 2 Punkte", 2));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(1, "von 15 kWh bis 30 kWh - 5 Punkte", 5));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(2, "weniger als 15 kWh - 8 Punkte", 8));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(3, "Nachweis U-Werte Bauteile - 4 Punkte", 4));
                }
                else
                {
                    oekoGrundpunkte = new ArrayList();
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(0, "von 25 kWh bis 35 kWh - 2 Punkte", 2));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(1, "von 15 kWh bis 25 kWh - 5 Punkte", 5));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(2, "weniger als 15 kWh - 8 Punkte", 8));
                    oekoGrundpunkte.Add(new EnergieGrundpunkt(3, "Nachweis U-Werte Bauteile - 4 Punkte", 4));
                }

                return oekoGrundpunkte;
            }
        }

        /// <summary>
        /// Null when the cut-off object is not a FoerderStichtag_1; every calculation here
        /// dereferences it.
        /// </summary>
        protected FoerderStichtag_1 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_1; }
        }

        /// <summary>
        /// Annual percentage for GetRate, 1 unless a derived class changes the field.
        /// </summary>
        public decimal DarlehenRate
        {
            get { return darlehenRate; }
        }

        public int DarlehenLaufzeit
        {
            get { return darlehenLaufzeit; }
        }

        /// <summary>
        /// Loan table; each entry holds a minimum usable area and a loan amount, and GetDarlehen
        /// and FoerderbareNutzflaeche look entries up by person count.
        /// </summary>
        public virtual WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                if (col == null)
                {
                    col = new WbfDarlehenCollection();
                    col.Add(new WbfDarlehenItem(1, 30M, 19000M));
                    col.Add(new WbfDarlehenItem(2, 30M, 19000M));
                    col.Add(new WbfDarlehenItem(3, 85M, 25000M));
                    col.Add(new WbfDarlehenItem(4, 95M, 29000M));
                    col.Add(new WbfDarlehenItem(5, 110M, 31000M));
                }

                return col;
            }
        }

        /// <summary>
        /// Income table looked up by person count in EinkommenZuHoch via its Grenze value.
        /// </summary>
        public virtual EinkommenCollection EinkommenCollection
        {
            get
            {
                if (einkommencol == null)
                {
                    einkommencol = new EinkommenCollection(250.0M);
                    einkommencol.Add(new EinkommenItem(1, 2100M));
                    einkommencol.Add(new EinkommenItem(2, 3500M));
                    einkommencol.Add(new EinkommenItem(3, 3750M));
                    einkommencol.Add(new EinkommenItem(4, 4000M));
                }

                return einkommencol;
            }
        }

        /// <summary>
        /// Energy bonus factors added in the order of the Id_ values 0 to 7, so each Id_ property
        /// selects its own entry.
        /// </summary>
        public virtual EnergieItemCollection EnergieItemCollection
        {
            get
            {
                if (energiecol == null)
                {
                    energiecol = new EnergieItemCollection();
                    energiecol.Add(new EnergieItem(this.Id_Biomasseheizung_u300, 3.0M));
                    energiecol.Add(new EnergieItem(this.Id_Biomasseheizung_v300_b1000, 2.0M));
                    energiecol.Add(new EnergieItem(this.Id_Biomasseheizung_a1000, 1.5M));
                    energiecol.Add(new EnergieItem(this.Id_Waermepumpe, 2.0M));
                    energiecol.Add(new EnergieItem(this.Id_Brennwertgeraet, 1.0M));
                    energiecol.Add(new EnergieItem(this.Id_Wohnraumlueftung, 2.0M));
                    energiecol.Add(new EnergieItem(this.Id_Holzbauweise, 1.0M));
                    energiecol.Add(new EnergieItem(this.Id_Regenwassernutzung, 1.0M));
                }

                return energiecol;
            }
        }

        /// <summary>
        /// Boolean options are stored as strings; a missing value reads as false, and
        /// Convert.ToBoolean accepts the True/False text written by bool.ToString.
        /// </summary>
        public bool Biomasseheizung
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Biomasseheizung", "false")); }
            set { Context.WriteString("Oeko", "Biomasseheizung", value.ToString()); }
        }
        
        /// <summary>
        /// Integer stored under Oeko/Heizwaermebedarf, defaulting to 0.
        /// </summary>
        public virtual int Heizwaermebedarf
        {
            get { return Convert.ToInt32(Context.GetString("Oeko", "Heizwaermebedarf", "0")); }
            set { Context.WriteString("Oeko", "Heizwaermebedarf", value.ToString()); }
        }

        public bool Passivhaus
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Passivhaus", "false")); }
            set { Context.WriteString("Oeko", "Passivhaus", value.ToString()); }
        }
        
        public bool Waermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Waermepumpe", "false")); }
            set { Context.WriteString("Oeko", "Waermepumpe", value.ToString()); }
        }
        
        public bool Brennwertgeraet
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Brennwertgeraet", "false")); }
            set { Context.WriteString("Oeko", "Brennwertgeraet", value.ToString()); }
        }

        public virtual bool Wohnraumlueftung
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Wohnraumlueftung", "false")); }
            set { Context.WriteString("Oeko", "Wohnraumlueftung", value.ToString()); }
        }
        
        public bool Holzbauweise
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Holzbauweise", "false")); }
            set { Context.WriteString("Oeko", "Holzbauweise", value.ToString()); }
        }

        public bool Regenwassernutzungsanlage
        {
            get { return Convert.ToBoolean(Context.GetString("Oeko", "Regenwassernutzungsanlage", "false")); }
            set { Context.WriteString("Oeko", "Regenwassernutzungsanlage", value.ToString()); }
        }

        /// <summary>
        /// Returns ctlFoerderVorlage_1 as the viewer type for this template.
        /// </summary>
        public override System.Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_1); }

        }

        /// <summary>
        /// Fixed keys into EnergieItemCollection; the three biomass entries match the same area
        /// bands as OekoPunkte.
        /// </summary>
        public int Id_Biomasseheizung_u300 { get { return 0; } }
        public int Id_Biomasseheizung_v300_b1000 { get { return 1; } }
        public int Id_Biomasseheizung_a1000 { get { return 2; } }
        public int Id_Waermepumpe { get { return 3; } }
        public int Id_Brennwertgeraet { get { return 4; } }
        public int Id_Wohnraumlueftung { get { return 5; } }
        public int Id_Holzbauweise { get { return 6; } }
        public int Id_Regenwassernutzung { get { return 7; } }

        /// <summary>
        /// Picks the biomass factor for the current usable area, e.g. 450 falls in the 300 to 1000
        /// band and returns the entry added with factor 2.0.
        /// </summary>
        public EnergieItem BiomasseItem
        {
            get 
            {
                if (Stichtag.Nutzflaeche < 300)
                {
                    return this.EnergieItemCollection[this.Id_Biomasseheizung_u300];
                }
                else if (Stichtag.Nutzflaeche >= 300 && Stichtag.Nutzflaeche < 1000)
                {
                    return this.EnergieItemCollection[this.Id_Biomasseheizung_v300_b1000];
                }

                return this.EnergieItemCollection[this.Id_Biomasseheizung_a1000];
            }
        }

        /// <summary>
        /// The smaller of the actual usable area and the household entry's minimum, or 0 when
        /// persons is zero or negative.
        /// </summary>
        public virtual decimal FoerderbareNutzflaeche
        {
            get
            {
                decimal returnvalue = 0.0M;

                if (Stichtag.Personen > 0)
                {
                    // Example: with a minimum of 85, an area of 120 yields 85 and an area of 70
                    // yields 70.
                    if (this.WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche < Stichtag.Nutzflaeche)
                    {
                        returnvalue = this.WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche;
                    }
                    else
                    {
                        returnvalue = Stichtag.Nutzflaeche;
                    }
                }

                return returnvalue;
            } 
        }

        /// <summary>
        /// Printable loan line; never null, but empty unless the loan option is chosen and
        /// GetDarlehen is positive.
        /// </summary>
        public virtual IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] returnvalue = null;
                PrintableItem item = null;
                StringBuilder bemerkung = null;

                // GetDarlehen is evaluated again below for the amount, so both calls read the same
                // Stichtag values.
                if (this.DarlehenZuschuss == ID_Darlehen && GetDarlehen() > 0.0M)
                {
                    bemerkung = new StringBuilder();
                    bemerkung.Append(String.Format("\tLaufzeit: {0} Jahre\n", this.DarlehenLaufzeit.ToString()));
                    // The percentages in this text are literals; they have to be kept in step with
                    // DarlehenZinsen by hand.
                    bemerkung.Append(String.Format("\tVerzinsung: 1. bis 10 Jahr {0} %, 11. bis 15. Jahr {1} %, \n", "1", "1,5"));
                    bemerkung.Append(String.Format("\t16. bis 20. Jahr {0} %, ab 21. Jahr, {1} %\n", "3,5", "5,5"));
                    bemerkung.Append(String.Format("\tnach dem Auslaufen des Darlehens, spätestens jedoch ab 26. Jahr {0} %", "6"));

                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", bemerkung.ToString(), GetDarlehen());

                    returnvalue = new IPrintableItem[1];

                    returnvalue[0] = item;
                }
                else
                {
                    // Empty array rather than null, so callers can iterate without a null check.
                    returnvalue = new IPrintableItem[0];
                }

                return returnvalue;
            }
        }

        /// <summary>
        /// Printable installment line listing the monthly repayment for each schedule period; the
        /// line's own amount comes from GetRate.
        /// </summary>
        public virtual IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] returnvalue = null;
                PrintableItem item = null;
                StringBuilder bemerkung = null;
                
                DarlehenZuschussKondition dzkond = null;
                Decimal[] raten = null;
                // One monthly amount per repayment period; the texts below read indexes 0 to 4, so
                // the schedule needs at least five entries.
                raten = new decimal[this.DarlehenAnnuitaet.List.Count];

                for (int i = 0; i < this.DarlehenAnnuitaet.List.Count; i++)
                {
                    dzkond = this.DarlehenAnnuitaet.List[i] as DarlehenZuschussKondition;
                    // Monthly amount = percentage × loan / 100 / 12, e.g. 25000 at 4 % gives 83.33
                    // and at 12 % gives 250.
                    raten[i] = ((Convert.ToDecimal(dzkond.Prozentsatz) * this.GetDarlehen()) / 100) / 12;
                }
                    

                // The amounts above are computed before this check; they are only used when the
                // loan option applies.
                if (this.DarlehenZuschuss == ID_Darlehen && GetRate() > 0.0M)
                {
                    bemerkung = new StringBuilder();
                    bemerkung.Append(String.Format("\tRückzahlung: 1. bis 10 Jahr {0}, 11. bis 15. Jahr {1}, \n", Format.Betrag(raten[0],2), Format.Betrag(raten[1],2)));
                    bemerkung.Append(String.Format("\t16. bis 20. Jahr {0}, ab 21. Jahr, {1}\n", Format.Betrag(raten[2],2), Format.Betrag(raten[3],2)));
                    bemerkung.Append(String.Format("\tnach dem Auslaufen des Darlehens, spätestens jedoch ab 26. Jahr {0}", Format.Betrag(raten[4],2)));

                    // GetRate uses DarlehenRate (1 %), which equals the first period's rate, e.g.
                    // 25000 gives 20.83.
                    item = new PrintableItem("Direktdarlehen der Tiroler WBF", bemerkung.ToString(), GetRate());

                    returnvalue = new IPrintableItem[1];

                    returnvalue[0] = item;
                }
                else
                {
                    returnvalue = new IPrintableItem[0];
                }

                return returnvalue;
            }
        }

        /// <summary>
        /// False when persons is zero or negative; otherwise compares income strictly greater than
        /// the household's Grenze.
        /// </summary>
        public virtual bool EinkommenZuHoch
        {
            get 
            {
                bool returnvalue = false;

                // The Personen guard keeps the lookup from using a zero or negative person count.
                if (Stichtag.Personen > 0)
                    returnvalue = Stichtag.Einkommen > this.EinkommenCollection[Stichtag.Personen].Grenze;

                return returnvalue;
            } 
        }

        /// <summary>
        /// Loan amount for the household: 0 unless income and persons are both positive. Then the
        /// household entry's amount is used if the area meets its minimum; otherwise, for an area
        /// of at least 30, lower person entries are tried.
        /// </summary>
        public virtual decimal GetDarlehen()
        {
            decimal returnvalue = 0.0M;
            int personen = 0;

            // Both checks must pass before any lookup by person count takes place.
            if (!EinkommenNotSet && !PersonenNotSet)
            {
                // Area at or above the household entry's minimum gives that entry's full amount.
                if (Stichtag.Nutzflaeche >= this.WbfDarlehenCollection[Stichtag.Personen].MinNutzflaeche)
                {
                    // mit angabe der nutzfläche
                    returnvalue = this.WbfDarlehenCollection[Stichtag.Personen].Darlehen;
                }
                else if (Stichtag.Nutzflaeche >= 30M)
                {
                    // ohne angabe der nutzfläche
                    personen = Stichtag.Personen;

                    // Steps down one person per pass and takes that entry's amount, stopping once
                    // the area meets the entry's minimum or the count reaches 1. Example: with
                    // minimums of 95 for the household and 85 one below, 90 m² fails 95, steps
                    // down, and ends with the 85 entry's amount.
                    do
                    {
                        personen--;
                        returnvalue = this.WbfDarlehenCollection[personen].Darlehen;
                    }
                    while (Stichtag.Nutzflaeche < this.WbfDarlehenCollection[personen].MinNutzflaeche && personen > 1);
                }
            }

            return returnvalue;
        }

        /// <summary>
        /// The housing cheque is 40 % of the loan, e.g. 25000 gives 10000.
        /// </summary>
        public virtual decimal GetWohnbauscheck()
        {
            return (this.GetDarlehen() * 40) / 100;
        }

        /// <summary>
        /// Monthly rate = loan × DarlehenRate / 100 / 12, e.g. 19000 at 1 % gives 15.83.
        /// </summary>
        public virtual decimal GetRate()
        {
            decimal returnvalue = 0.0M;

            returnvalue = this.GetDarlehen() * this.DarlehenRate / 100 / 12;

            return returnvalue;
        }

        /// <summary>
        /// Timeline of monthly repayments per schedule period, empty when the cheque option is
        /// selected.
        /// </summary>
        public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            decimal raten = 0.0M;

            zeitlinie = new Zeitlinie("Wohnbauförderung");

            // Same condition as the printable items, so the timeline and the printout agree on
            // when the loan applies.
            if (this.DarlehenZuschuss == ID_Darlehen)
            {
                foreach (DarlehenZuschussKondition kond in this.DarlehenAnnuitaet)
                {
                    // Same formula as Raten. The negated amount is passed to the parameter, e.g.
                    // 125 at 6 % of 25000 is added as -125 for that period.
                    raten = Convert.ToDecimal(kond.Prozentsatz) * this.GetDarlehen() / 100 / 12;

                    zeitlinie.AddParameter(new Zeitlinie.Parameter(kond.Bezeichnung, kond.Von, kond.Bis, -raten));
                }
            }

            return zeitlinie;
        }

        #endregion Public Methods
    }
}
