/*
 * Computes a housing subsidy loan from household data and selected options. The result is exposed
 * for printing, for a month-by-month repayment timeline, and to a host that asks for rate, loan
 * and term. GetDarlehen adds an energy-level base amount, family supplements and extra-feature
 * supplements, but only when the household has at least one person and its yearly income is within
 * the limit for its size. GetRate and the repayment table derive monthly amounts from that loan.
 * Household figures live on the FoerderStichtag_1 object, while option flags and the chosen energy
 * level are kept in Context as strings. The repayment table and the lookup lists are built lazily
 * and cached.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Holds a template id and a short name, set once in the constructor and exposed read-only.
	/// </summary>
	internal class FoerderVorlageRateItem
	{
        private Guid idFoerderVorlage = Guid.Empty;
        private string kurzbezeichnung = string.Empty;

        internal FoerderVorlageRateItem(Guid idFoerderVorlage,string kurzbezeichnung)
        {
            this.idFoerderVorlage = idFoerderVorlage;
            this.kurzbezeichnung = kurzbezeichnung;
        }
	
        public Guid IdFoerderVorlage
        {
            get{return this.idFoerderVorlage;}
        }

        public string Kurzbezeichnung
        {
            get{return this.kurzbezeichnung;}
        }
	}

	/// <summary>
	/// Every public calculation rereads the flags, household figures and supplement amounts, so
	/// results follow changes in Context or Stichtag at once; only the cached repayment schedule
	/// stays fixed after first use.
	/// </summary>
	public class FoerderVorlage_1 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IFoerderHost
	{
        private EinkommenCollection einkommencol = null;
        protected EnergieCollection energiecol;
        /// <summary>
        /// Built on first access to Rueckzahlung from the completion date and never rebuilt
        /// afterwards.
        /// </summary>
        private Konditionen rueckzahlung = null;

        public FoerderVorlage_1()
		{
		}


        #region IFoerderHost Member

        /// <summary>
        /// Gibt die akutuelle Rate zurück, die an die CreektLight als Return-Value gehen soll.
        /// </summary>
        public decimal FoerderHostRate
        {
            get
            {
                // GetRate recomputes the full loan on every read.
                return this.GetRate();
            }
        }

        /// <summary>
        /// Gibt das aktuelle Darlehen zurück, das an die CreektLight als Return-Value gehen soll.
        /// </summary>
        public decimal FoerderHostDarlehen
        {
            get
            {
                return GetDarlehen();
            }
        }

        /// <summary>
        /// Gibt die Laufzeit der FoerderVorlage in Monaten zurück, die an die CreektLight als Return-Value gehen soll.
        /// </summary>
        public int FoerderHostLaufzeitMonate
        {
            get
            {
                // Matches the schedule in Rueckzahlung: five 60-month stages plus one 30-month
                // stage give 5 × 60 + 30 = 330.
                return 330;
            }
        }
        #endregion


        public override System.Type ViewerType
        {
            get {return typeof(ctlFoerderVorlage_1);}
        }

        private Beratung Beratung
        {
            // Null if the Stichtag context is not a Beratung; GetDarlehen and Rueckzahlung read it
            // without a check.
            get {return this.Stichtag.Context as Beratung;}
        }

        /// <summary>
        /// Gibt eine Selectionliste der möglichen Einkommen zurück
        /// </summary>
        public EinkommenCollection EinkommenCollection
        {
            get
            {
                if (null == this.einkommencol)
                {
                    // Built once per instance with two entries, keyed 1 and 2; GetDarlehen indexes
                    // it by Stichtag.Personen.
                    this.einkommencol = new EinkommenCollection(5813.83m);
                    this.einkommencol.Add(new EinkommenItem(1,25435.49m));
                    this.einkommencol.Add(new EinkommenItem(2,43603.70m));
                }
                return this.einkommencol;
            }
        }

        /// <summary>
        /// Gibt ein clonned FoerderstichtagObjekt des Context
        /// </summary>
        public FoerderStichtag_1 Stichtag
        {
            get {return this.FoerderStichtag as FoerderStichtag_1;}
        }		

        /// <summary>
        /// Gibt eine Selectionlist der möglichen Förderungsenergiestufen zurück
        /// </summary>
        public virtual EnergieCollection EnergieCollection
        {
            get
            {
                // Cached after the first call; a subclass can override this virtual property or
                // fill the protected field to supply other levels.
                if (this.energiecol == null)
                {
                    this.energiecol = new EnergieCollection();
                    // Keys 1 to 6 are the values Basis may hold, and Betrag is the base loan for
                    // that level; for example, level 3 gives 21,900.
                    this.energiecol.Add(new EnergieItem(1, 14600.0m, "von 50 bis 41 kWh/m² pro Jahr, € 14.600,-"));
                    this.energiecol.Add(new EnergieItem(2, 18200.0m, "von 40 bis 31 kWh/m² pro Jahr, € 18.200,-"));
                    this.energiecol.Add(new EnergieItem(3, 21900.0m, "von 30 bis 26 kWh/m² pro Jahr, € 21.900,-"));
                    this.energiecol.Add(new EnergieItem(4, 25500.0m, "von 25 bis 21 kWh/m² pro Jahr, € 25.500,-"));
                    this.energiecol.Add(new EnergieItem(5, 29100.0m, "von 20 bis 16 kWh/m² pro Jahr, € 29.100,-"));
                    this.energiecol.Add(new EnergieItem(6, 36400.0m, "15 kWh/m² pro Jahr und weniger, € 36.400,-"));
                }
                return this.energiecol;
            }
        }

        public bool Jungfamilie 
        {
            get
            {
                // These three household values are stored on the Stichtag object, not in Context,
                // so they follow that object.
                return this.Stichtag.Jungfamilie;
            }
            set
            {
                this.Stichtag.Jungfamilie = value;
            }
        }

        public int BehindertesKind 
        {
            get
            {
                return this.Stichtag.BehinderteKinder;
            }
            set 
            {
                this.Stichtag.BehinderteKinder = value;
            }
        }

        public bool VerminderteErwerbsfaehigkeit 
        {
            get
            {
                return this.Stichtag.VermindertErwerb;
            }
            set
            {
                this.Stichtag.VermindertErwerb = value;
            }
        }

        public bool NoeArbeitnehmer
        {
            get
            {
                // Flags are kept as strings in Context under the section FoerderVorlage_1. The
                // setter writes bool.ToString(), "True" or "False", which Convert.ToBoolean reads
                // back, and a missing key yields the default "false".
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","NoeArbeitnehmer","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","NoeArbeitnehmer",value.ToString());
            }
        }

        public bool HeizungBiogen
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","HeizungBiogen","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","HeizungBiogen",value.ToString());
            }
        }

        public bool HeizungUmwelt
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","HeizungUmwelt","false"));
            }		
            set
            {
                Context.WriteString("FoerderVorlage_1","HeizungUmwelt",value.ToString());
            }
        }

        public bool Wohnraumlueftung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","Wohnraumlueftung","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Wohnraumlueftung",value.ToString());
            }
        }

        public bool Zivilschutzraum
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","Zivilschutzraum","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Zivilschutzraum",value.ToString());
            }
        }

        public bool Trinkwasser
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","Trinkwasser","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Trinkwasser",value.ToString());
            }
        }

        public bool Baustoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","Baustoffe","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Baustoffe",value.ToString());
            }
        }

        public bool Planung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_1","Planung","false"));
            }
            set 
            {
                Context.WriteString("FoerderVorlage_1","Planung",value.ToString());
            }
        }

        /// <summary>
        /// Fixed supplement amounts used by GetFamilienFoerderung and GetZusatzfoerderung; none of
        /// them depend on Stichtag or Context.
        /// </summary>
        public decimal JFamilie
        {
            get
            {
                return 3650.0m;
            }
        }

        public decimal Kind
        {
            get
            {
                return 5850.0m;
            }
        }

        public decimal BehKind
        {
            get
            {
                return 7300.0m;
            }
        }

        public decimal MinErwerb
        {
            get
            {
                return 7300.0m;
            }
        }

        public decimal Arbeitnehemer
        {
            get
            {
                return 2200.0m;
            }
        }

        public decimal BetragHeizungBiogen 
        { 
            get
            {
                return 4400.0m;
            }
        }

        public decimal BetragHeizungUmwelt
        {
            get
            {
                return 4400.0m;
            }
        }

        public decimal BetragWohhnraumlueftung
        {
            get
            {
                return 3650.0m;
            }
        }

        public decimal BetragZivilschutzraum
        {
            get
            {
                return 2200.0m;
            }
        }

        public decimal BetragTrinkwasser
        {
            get
            {
                return 370.0m;
            }
        }

        public decimal BetragBaustoffe
        {
            get
            {
                return 730.0m;
            }
        }

        public decimal BetragPlanung
        {
            get
            {
                return 370.0m;
            }
        }

        public decimal MaxNutzflaeche
        {
            get
            {
                // Up to four persons allows 130 and five or more allows 150; a count of zero also
                // falls into the first branch.
                if (Stichtag.Personen <= 4)
                {
                    return 130.0m;
                }
                else
                {
                    return 150.0m;
                }
            }
        }

        /// <summary>
        /// Basis der  beantragten Förderungsenenergiestufe.
        /// ID in der Energie collection
        /// </summary>
        public int Basis
        {
            get
            {
                // Defaults to level 1 when unset; the stored string is parsed as Int16 and must be
                // a key of EnergieCollection for GetDarlehen.
                return Convert.ToInt16(Context.GetString("FoerderVorlage_1","Basis","1"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_1","Basis",value.ToString());
            }
        }
	
        #region Implementation of IPrintableDarlehen

        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem [] pa = null;
                PrintableItem pi = null;

                // A single item carries the whole loan, with an empty description.
                pi = new PrintableItem(Bezeichnung,string.Empty,GetDarlehen());

                pa = new IPrintableItem[]{pi};

                return pa;
            }
        }
            
        #endregion

        #region Implementation of IPrintableRaten

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem [] pa = null;
                PrintableItem pi = null;

                System.Text.StringBuilder infotext = null;
               
                infotext = new System.Text.StringBuilder();

                // Six slots, one per stage of Rueckzahlung; the loop fills as many as the schedule
                // holds, which is six.
                decimal[] rueckzahlungen = new decimal[6];
                int i;
                for(i = 0; i < this.Rueckzahlung.List.Count;i++)
                {
                    DarlehenZuschussKondition di = this.Rueckzahlung.List[i] as DarlehenZuschussKondition;
                    // The stage's monthly payment is loan × percent / 100 / 12; for example,
                    // 36,400 at 2 % gives 60.67.
                    rueckzahlungen[i] =  this.GetDarlehen()*di.Prozentsatz/100m/12m;
                }

                // The text follows the stage order, so index 0 is the 2 % stage and index 5 the
                // final 7 % stage.
                infotext.Append(string.Format("\tRückzahlung in den ersten fünf Jahren {0}, 6. bis 10. Jahr {1},\n\t11. bis 15. Jahr {2} 16. bis 20. Jahr {3},\n\t20. bis 25. Jahr {4}, danach {5}",
                                Format.Betrag(rueckzahlungen[0],2),
                                Format.Betrag(rueckzahlungen[1],2),
                                Format.Betrag(rueckzahlungen[2],2),
                                 Format.Betrag(rueckzahlungen[3],2),
                                 Format.Betrag(rueckzahlungen[4],2),
                                 Format.Betrag(rueckzahlungen[5],2)));
                

                // The item's amount is GetRate, the 2 % figure, while the text lists all six stage
                // payments.
                pi = new PrintableItem(Bezeichnung,infotext.ToString(),GetRate());

                pa = new IPrintableItem[]{pi};

                return pa;

            }
        }
            
        #endregion

        #region IZeitlinie Member

        /// <summary>
        /// Zeitlinie für Rückzahlung bereitstellen
        /// </summary>
        /// <returns></returns>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = null;

            // Annuität
            decimal annuitaet = 0.0m;
            zl = new Zeitlinie(Bezeichnung);

            // Adds one timeline parameter per stage, spanning its Von to Bis months; the amount is
            // negated, so repayments enter the timeline as negative values.
            foreach (DarlehenZuschussKondition di in this.Rueckzahlung)
            {
                annuitaet =  this.GetDarlehen()*di.Prozentsatz/100m/12m;
                zl.AddParameter(new Zeitlinie.Parameter(di.Bezeichnung,di.Von,di.Bis,-annuitaet));
            }
            return zl;
        }

        #endregion

        /// <summary>
        /// Konditionenmodell Rückzahlung.
        /// </summary>
        private Konditionen Rueckzahlung
        {
            get
            {
                if (this.rueckzahlung == null)
                {
                    Zeitlinie.Monat vonMonat = null;
                    Zeitlinie.Monat bisMonat = null;

                    // The schedule starts in the month of the Beratung's Fertigstellungsdatum;
                    // because the result is cached, a later change to that date does not move it.
                    vonMonat = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bisMonat = new Zeitlinie.Monat(vonMonat.Year,vonMonat.Month);

                    // Adding 59 months makes the end month inclusive, so each stage spans 60
                    // months, and each following stage starts one month after the previous end.
                    bisMonat = vonMonat.AddMonths(59);

                    this.rueckzahlung = new Konditionen();

                    this.rueckzahlung.Add(new DarlehenZuschussKondition(2.0m,vonMonat,bisMonat,"Rückzahlung 2 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);

                    this.rueckzahlung.Add(new DarlehenZuschussKondition(3.0m,vonMonat,bisMonat,"Rückzahlung 3 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);

                    this.rueckzahlung.Add(new DarlehenZuschussKondition(4.0m,vonMonat,bisMonat,"Rückzahlung 4 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);

                    this.rueckzahlung.Add(new DarlehenZuschussKondition(5.0m,vonMonat,bisMonat,"Rückzahlung 5 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);

                    this.rueckzahlung.Add(new DarlehenZuschussKondition(6.0m,vonMonat,bisMonat,"Rückzahlung 6 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    // The last stage spans 30 months, so the whole schedule covers 330 months
                    // counted inclusively from the start month.
                    bisMonat = vonMonat.AddMonths(29);
                    
                    this.rueckzahlung.Add(new DarlehenZuschussKondition(7.0m,vonMonat,bisMonat,"Rückzahlung 7 %"));
                }

                return this.rueckzahlung;

            }
        }

        /// <summary>
        /// Errechnet das Landesdarlehen
        /// </summary>
        /// <returns></returns>
        public decimal GetDarlehen()
        {
            decimal ld = 0.0m;

            // Both conditions must hold, otherwise the loan stays 0. With Basis 1 (14,600),
            // Jungfamilie (3,650), two children (2 × 5,850) and HeizungBiogen (4,400), the loan is
            // 14,600 + 15,350 + 4,400 = 34,350.
            if( (Stichtag.Personen > 0) && (Beratung.Einkommen.FoerderbareSummeJahr <= EinkommenCollection[Stichtag.Personen].Grenze))
            {
                ld = EnergieCollection[Basis].Betrag;
                ld = ld + this.GetFamilienFoerderung();
                ld = ld + this.GetZusatzfoerderung();
            }

            return ld;
        }

        /// <summary>
        /// Liefert die Familienförderung
        /// </summary>
        /// <returns></returns>
        public decimal GetFamilienFoerderung()
        {
            decimal ff = 0.0m;

            if(Jungfamilie)
            {
                ff = ff + this.JFamilie;
            }
            if(this.BehindertesKind > 0)
            {
                // Each count in BehindertesKind adds 7,300, so two add 14,600; the per-child
                // amount below is added separately, based on Stichtag.Kinder.
                ff = ff + (this.BehKind*Convert.ToDecimal(this.BehindertesKind));
            }
            if(this.NoeArbeitnehmer)
            {
                ff = ff + this.Arbeitnehemer;
            }
            if(this.VerminderteErwerbsfaehigkeit)
            {
                ff = ff + this.MinErwerb;
            }
            
            // alle Kinder
            ff = ff + System.Convert.ToDecimal(this.Stichtag.Kinder)*this.Kind;

            return ff;
        }

        /// <summary>
        /// Liefert die Zusatzförderung
        /// </summary>
        /// <returns></returns>
        public decimal GetZusatzfoerderung()
        {
            decimal ff = 0.0m;

            // Each selected option adds its fixed amount; with all seven selected the total is
            // 4,400 + 4,400 + 3,650 + 2,200 + 370 + 730 + 370 = 16,120.
            if(this.HeizungBiogen)
            {
                ff = ff + this.BetragHeizungBiogen;
            }
            if(this.HeizungUmwelt)
            {
                ff = ff + this.BetragHeizungUmwelt;
            }
            if(this.Wohnraumlueftung)
            {
                ff = ff + this.BetragWohhnraumlueftung;
            }
            if(this.Zivilschutzraum)
            {
                ff = ff + this.BetragZivilschutzraum;
            }
            if(this.Trinkwasser)
            {
                ff = ff + this.BetragTrinkwasser;
            }
            if(this.Baustoffe)
            {
                ff = ff + this.BetragBaustoffe;
            }
            if(this.Planung)
            {
                ff = ff + this.BetragPlanung;
            }

            return ff;
        }

        /// <summary>
        /// Errechnet von der Annuität die erste monatliche Rate nach 
        /// der Rückzahlung.
        /// Folgematenden nach periodisch steigend bzw. fallend.
        /// Zinsen 2.00 %
        /// </summary>
        /// <returns></returns>
        public decimal GetRate()
        {
            decimal rt = 0.000m;

            // 2 % per year of the loan, spread over 12 months, equal to the first Rueckzahlung
            // stage; for example, a loan of 34,350 gives 57.25.
            rt = this.GetDarlehen() * 2.0m / 100.00m / 12.0m;

            return rt;
        }
		}
}
