/*
 * Computes a housing subsidy made of a direct loan (Landesdarlehen) and, when income is within the
 * DarlehenAz threshold, a bank loan with a monthly annuity grant. It presents the results as
 * printable items and as a month-by-month Zeitlinie. Eligibility compares the living area with the
 * FoerderStichtag_1 limits and the yearly income with the EinkommenItem thresholds for the
 * household size. GetValue sizes the total, GetDarlehen and GetBankdarlehen split it, and the
 * rate, grant and timeline members derive monthly amounts from those. User inputs live as strings
 * in Context under the sections Wbf and Energie, so Context must be set first, as CreateFoerderung
 * does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	
	
	public class FoerderVorlage_1 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IPrintableZuschuesse, IZeitlinie, IPrintableProjektkosten, IPrintableZwischenfinanzierung
	{

        #region Member
        /// <summary>
        /// Backing field of Context. While it is null, every Context-based property throws through
        /// the Context getter.
        /// </summary>
        IXmlSlave context = null;
        /// <summary>
        /// Caches for EnergieTabelle, LekItem and the ten points columns. Each is built once by its
        /// getter and reused afterwards.
        /// </summary>
        EnergieTabelle tabelle = null;
        LekItem lekItem = null;
        EnergieItem gebaeudehuelleCol = null;
        EnergieItem waermeversorgungCol = null;
        EnergieItem solaranlageCol = null;
        EnergieItem solaranlageHeizungCol = null;
        EnergieItem waermepumpeCol = null;
        EnergieItem lueftungCol = null;
        EnergieItem holzmassivbauweiseCol = null;
        EnergieItem holzfensterCol = null;
        EnergieItem daemmstoffeCol = null;
        EnergieItem regenwassernutzungCol = null;
        /// <summary>
        /// Cached rate schedules, built from Beratung.Fertigstellungsdatum on first access. They
        /// are not rebuilt if that date changes later.
        /// </summary>
        Konditionen landesdarlehenRueckzahlung = null;
        Konditionen annuitaetenZuschussProzent = null;
        
        /// <summary>
        /// Fixed terms exposed read-only. The 34 in laufzeitDirekt appears in the Darlehen text,
        /// and the 1.0 in rueckzahlungProzentDirekt drives GetRueckzahlungDirektDarlehen; in this
        /// class the other values are only returned by their properties.
        /// </summary>
        int direktDarlehenLaufzeit = 34;
        decimal direktDarlehenZinssatz = 6.0M;
        decimal halbjaehrlicheRueckzahlung = 2.0M;
        int annuitaetLaufzeit = 16;
        decimal annuitaetZinssatz = 6.0M;
        decimal laufzeitDirekt = 34;
        decimal rueckzahlungProzentDirekt = 1.0M;
        #endregion

        #region Constructor

        public FoerderVorlage_1()
        {
        }
        #endregion

        #region Properties

        public bool Grundkauf
        {
            // Boolean inputs round-trip through bool.ToString, which writes True or False, and
            // Convert.ToBoolean, which accepts either case but throws FormatException on any other
            // stored text.
            get{ return Convert.ToBoolean(Context.GetString("Wbf", "Grundkauf", "false"));}
            set{ Context.WriteString("Wbf", "Grundkauf", value.ToString());}
        }
        public bool Energiesparend
        {
            get{ return Convert.ToBoolean(Context.GetString("Wbf", "Energiesparend", "false"));}
            set{ Context.WriteString("Wbf", "Energiesparend", value.ToString());}
        }
        public bool Rechnungen
        {
            get{ return Convert.ToBoolean(Context.GetString("Wbf", "Rechnungen", "false"));}
            set{ Context.WriteString("Wbf", "Rechnungen", value.ToString());}
        }
        /// <summary>
        /// The interim-financing basis equals GetDarlehen, so it is zero whenever GetsDarlehen is
        /// false.
        /// </summary>
        public decimal ZwfBasis
        {get{return this.GetDarlehen();}}

        public IPrintableItem[] Zwischenfinanzierung
        {
            get
            {
                IPrintableItem[] items = null;
                IPrintableItem zw = null;
                StringBuilder sb = null;

                sb = new StringBuilder();
                
                // Yields one item only for an interim financing of type IdZinsenrate. In every
                // other case, including no financing at all, it yields an empty array, never null.
                if (this.Foerderung.Zwischenfinanzierung != null && 
                    this.Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdZinsenrate)
                {
                    sb = new StringBuilder();

                    // Reading this property writes GetDarlehen into the financing's Betrag before
                    // its Value is taken as the item amount, so the getter changes the Foerderung
                    // it reports on.
                    this.Foerderung.Zwischenfinanzierung.Betrag = this.GetDarlehen();

                    sb.Append(String.Format("\tZinssatz {0} %\n", Format.Betrag(this.Foerderung.Zwischenfinanzierung.Zinssatz)));
                    sb.Append(String.Format("\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}", this.Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(), this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));

                    // The item label is the template's Bezeichnung followed by
                    // Zwischenfinanzierung, and the text is two tab-indented lines.
                    zw = new PrintableItem(Bezeichnung + " Zwischenfinanzierung", sb.ToString(), this.Foerderung.Zwischenfinanzierung.Value);

                    items = new IPrintableItem[1];
                    items[0] = zw;
                }

                if (items == null)
                {
                    items = new IPrintableItem[0];
                }

                return items;
            }
        }


        /// <summary>
        /// Four repayment bands counted from the completion month: months 1 to 60 at 1 %, 61 to 240
        /// at 1.5 %, 241 to 300 at 3.5 % and 301 to 408 at 5 %. That makes 408 months, or 34 years,
        /// in all.
        /// </summary>
        public Konditionen LandesdarlehenRueckzahlung
        {
            get
            {
                if (this.landesdarlehenRueckzahlung == null)
                {
                    Monat von = null;
                    Monat bis = null;

                    von = new Monat(this.Beratung.Fertigstellungsdatum);                    
                    bis = new Monat(von.Year, von.Month);
                    // AddMonths(59) makes the end inclusive, so the band spans 60 months counting
                    // the start month. Each following band starts one month after the previous
                    // end.
                    bis = von.AddMonths(59);

                    this.landesdarlehenRueckzahlung = new Konditionen();
                    this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(1.0M, von, bis, "Landesdarlehen Rückzahlungsrate 1 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(179);
                    this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(1.5M, von, bis, "Landesdarlehen Rückzahlungsrate 1,5 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(3.5M, von, bis, "Landesdarlehen Rückzahlungsrate 3,5 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(107);
                    // Adding 107 months gives the last band 108 months, which closes the 34 years
                    // of laufzeitDirekt.
                    this.landesdarlehenRueckzahlung.Add(new DarlehenZuschussKondition(5.0M, von, bis, "Landesdarlehen Rückzahlungsrate 5,0 %"));
                }

                return this.landesdarlehenRueckzahlung;
            }
        }


        /// <summary>
        /// Four annuity grant bands of 48 months each, starting at the completion month, at 6, 5, 4
        /// and 3 %. That makes 192 months, the 16 years held in annuitaetLaufzeit.
        /// </summary>
        public Konditionen AnnuitaetenZuschussProzent
        {
            get 
            {
                if (this.annuitaetenZuschussProzent == null)
                {
                    Monat von= null;
                    Monat bis = null;

                    von = new Monat(this.Beratung.Fertigstellungsdatum);                    
                    bis = new Monat(von.Year, von.Month);
                    // AddMonths(47) ends the band inclusively after 48 months, and each following
                    // band starts one month later.
                    bis = von.AddMonths(47);

                    this.annuitaetenZuschussProzent = new Konditionen();
                    this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(6.0M, von, bis, "Annuitätenzuschuss 6 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(47);
                    this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(5.0M, von, bis, "Annuitätenzuschuss 5 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(47);
                    this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(4.0M, von, bis, "Annuitätenzuschuss 4 %"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(47);
                    this.annuitaetenZuschussProzent.Add(new DarlehenZuschussKondition(3.0M, von, bis, "Annuitätenzuschuss 3 %"));
                }

                return this.annuitaetenZuschussProzent;
            }
        }


        public IPrintableItem[] Darlehen
        {
            get
            {
                ArrayList items = new ArrayList();
                PrintableItem pi = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] items2 = null;

                #region Direktdarlehen
                // The direct loan is listed whenever GetsDarlehen holds, and its amount is
                // GetDarlehen.
                if (this.GetsDarlehen)
                {
                    sb.Append(String.Format("\t{0} Jahre Laufzeit\n", this.LaufzeitDirekt));
                    // The interest wording is literal text and is not derived from any field.
                    sb.Append("\tVerzinsung des Landesdarlehens: 2.0% in der ersten 5 Jahren\n\t2.5% vom 6. bis 20. Jahr, 4.0% ab 21. Jahr\n");

                    pi = new PrintableItem("Wohnbauförderung Landesdarlehen", sb.ToString(), this.GetDarlehen());
                    items.Add(pi);
                }
                #endregion

                #region Bank- / Anstaltsdarlehen
                // The bank loan is listed only when the grant applies and FinanzierungsTyp equals
                // ID_Bankdarlehen. Its term and rate come from the stored Wbf inputs.
                if (this.GetsAnnuitaetenzuschuss && this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
                {
                    sb = new StringBuilder();
                    sb.Append(String.Format("\t{0} Jahre Laufzeit, {1} % Zinsen", this.LaufzeitBankdarlehen, this.ProzentPromillesatz));

                    pi = new PrintableItem("Wohnbauförderung Bankdarlehen", sb.ToString(), this.GetBankdarlehen());
                    items.Add(pi);
                }
                #endregion

                // When neither loan applies, the result is an empty array rather than null, so
                // callers can iterate without a check.
                if (items.Count > 0)
                {
                    items2 = new IPrintableItem[items.Count];
	                if (items.Count > 0)
		                items2 = items.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                }
                else
                {
                    items2 = new IPrintableItem[0];
                }

                return items2;
            }
        }


        public IPrintableItem[] Raten
        {
            get
            {
                ArrayList items = new ArrayList();
                PrintableItem pi = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] items2 = null;
                // The array is sized from the schedule, but the text below reads indices 0 to 3,
                // so the schedule needs at least four bands.
                decimal[] rueckzahlung = new decimal[this.LandesdarlehenRueckzahlung.List.Count];
                DarlehenZuschussKondition dzk = null;

                #region Direktdarlehen
                if (this.GetsDarlehen)
                {
                    for (int i = 0; i < this.LandesdarlehenRueckzahlung.List.Count; i++)
                    {
                        dzk = this.LandesdarlehenRueckzahlung.List[i] as DarlehenZuschussKondition;
                        // Each band amount is its percentage of GetDarlehen, divided by 100 and by
                        // 6. For a loan of 120000 this gives 200, 300, 700 and 1000 for 1, 1.5,
                        // 3.5 and 5 %.
                        rueckzahlung[i] = dzk.Prozentsatz * this.GetDarlehen() / 100M / 6M;
                    }

                    sb.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 20. Jahr {1} 21. bis 25.Jahr {2}, 26. bis 34.Jahr {3}",
                        Format.Betrag(rueckzahlung[0], 2), Format.Betrag(rueckzahlung[1], 2), 
                        Format.Betrag(rueckzahlung[2], 2), Format.Betrag(rueckzahlung[3], 2)));

                    // The item amount comes from GetRueckzahlungDirektDarlehen, which uses the
                    // fixed 1 % and therefore equals the first band.
                    pi = new PrintableItem("Wohnbauförderung - Direktdarlehen", sb.ToString(), this.GetRueckzahlungDirektDarlehen());
                    items.Add(pi);
                }
                #endregion

                #region Bank- / Anstaltsdarlehen
                if (this.GetsAnnuitaetenzuschuss && this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
                {
                    // The bank item shows the entered Rueckzahlungsrate, not the rate computed by
                    // GetRueckzahlungFinanzTyp, and it has an empty text.
                    pi = new PrintableItem("Wohnbauförderung - Darlehen mit Annuitätenzuschuss", String.Empty, this.Rueckzahlungsrate);
                    items.Add(pi);
                }
                #endregion

                items2 = new IPrintableItem[items.Count];

                if (items.Count > 0)
                    items2 = items.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                else
                    items2 = new IPrintableItem[0];

                return items2;
            }
        }


        public IPrintableItem[] Zuschuesse
        {
            get
            {
                ArrayList items = new ArrayList();
                PrintableItem pi = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] items2 = null;

                #region Annuitätenzuschuss
                // The grant item appears whenever GetsAnnuitaetenzuschuss holds, whatever the
                // FinanzierungsTyp. Its amount is the first-band monthly grant from
                // GetAnnuitaetenZuschuss.
                if (this.GetsAnnuitaetenzuschuss)
                {
                    sb.Append(String.Format("\tDer Annuitätenzuschuss beträgt in den ersten 4 Jahren 6% des\n"));
                    sb.Append(String.Format("\tHypothekardarlehens und vermindert sich alle 4 Jahre um 1 %."));

                    pi = new PrintableItem("Wohnbauförderung- Darlehen mit Annuitätenzuschuss", sb.ToString(), this.GetAnnuitaetenZuschuss());
                    items.Add(pi);
                }
                #endregion

                items2 = new IPrintableItem[items.Count];
                if (items.Count > 0)
                    items2 = items.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                else
                    items2 = new IPrintableItem[0];

                return items2;
            }
        }


        public override decimal FoerderBetrag
        {
            // Sums GetDarlehen and GetAnnuitaetenZuschuss. Both are zero when GetsDarlehen is
            // false, because GetBankdarlehen also requires it.
            get { return this.GetDarlehen() + this.GetAnnuitaetenZuschuss();}
        }


        public decimal LaufzeitDirekt
        {get {return this.laufzeitDirekt;}}

        public decimal RueckzahlungProzentDirekt
        {get {return this.rueckzahlungProzentDirekt;}}
        #endregion

        #region Web_Properties
        Foerderung Foerderung
        {
            get { 
                // Context viewed as a Foerderung. It is null when Context holds another IXmlSlave,
                // and members that read Foerderung or Beratung then fail.
                return this.Context as Foerderung;
            }
        }
        protected Beratung Beratung
        {
            get {
                // Beratung supplies the completion date used by the schedules and the yearly
                // income used by every eligibility check.
                return this.Foerderung.Beratung;
            }
        }
        /// <summary>
        /// Tabelle, die die direkte Kalkulation der Punkteberechnung zulässt
        /// </summary>
        public EnergieTabelle EnergieTabelle
        {
            get {
                // Built once from the shared LekItem list plus one points column for each measure
                // id 0 to 9 from the EnergieTabelle constants.
                if (this.tabelle == null)
                {
                    this.tabelle = new EnergieTabelle();
                    tabelle.LekItem = this.LekItem;
                    this.tabelle.Add(EnergieTabelle.IdGebaeudehuelle, this.GebaeudehuelleCol);
                    this.tabelle.Add(EnergieTabelle.IdWaermeversorgung, this.WaermeversorgungCol);
                    this.tabelle.Add(EnergieTabelle.IdSolaranlage, this.SolaranlageCol);
                    this.tabelle.Add(EnergieTabelle.IdSolaranlageHeizung, this.SolaranlageHeizungCol);
                    this.tabelle.Add(EnergieTabelle.IdWaermepumpe, this.WaermepumpeCol);
                    this.tabelle.Add(EnergieTabelle.IdLueftung, this.LueftungCol);
                    this.tabelle.Add(EnergieTabelle.IdHolzmassivhaus, this.HolzmassivbauweiseCol);
                    this.tabelle.Add(EnergieTabelle.IdHolzfenster, this.HolzfensterCol);
                    this.tabelle.Add(EnergieTabelle.IdDaemmstoffe, this.DaemmstoffeCol);
                    this.tabelle.Add(EnergieTabelle.IdRegenwassernutzung, this.RegenwassernutzungCol);
                }

                return this.tabelle;
            }
        }
        /// <summary>
        /// Spalte der LEK-Werte
        /// </summary>
        protected LekItem LekItem
        {
            get {
                if (this.lekItem == null)
                {
                    // The field is set before the Add calls, so the nested LekItem getter returns
                    // this cached instance instead of recursing. The eleven entries run from 0,
                    // labelled > 50, to 10, labelled <= 20.
                    this.lekItem = new LekItem();
                    this.LekItem.Add(new LekItem(0, "> 50"));
                    this.LekItem.Add(new LekItem(1, "46-50"));
                    this.LekItem.Add(new LekItem(2, "41-45"));
                    this.LekItem.Add(new LekItem(3, "36-40"));
                    this.LekItem.Add(new LekItem(4, "31-35"));
                    this.LekItem.Add(new LekItem(5, "29-30"));
                    this.LekItem.Add(new LekItem(6, "27-28"));
                    this.LekItem.Add(new LekItem(7, "25-26"));
                    this.LekItem.Add(new LekItem(8, "23-24"));
                    this.LekItem.Add(new LekItem(9, "21-22"));
                    this.LekItem.Add(new LekItem(10, "<= 20"));
                }

                return this.lekItem;
            }

        }
        protected EnergieItem GebaeudehuelleCol
        {
            get {
                // Each points column holds ten entries built with first arguments 1 to 10. In this
                // column the second argument rises with the first, from 1 to 10.
                if (this.gebaeudehuelleCol == null)
                {
                    this.gebaeudehuelleCol = new EnergieItem();
                    this.gebaeudehuelleCol.Add(new EnergieItem(1, 1));
                    this.gebaeudehuelleCol.Add(new EnergieItem(2, 2));
                    this.gebaeudehuelleCol.Add(new EnergieItem(3, 3));
                    this.gebaeudehuelleCol.Add(new EnergieItem(4, 4));
                    this.gebaeudehuelleCol.Add(new EnergieItem(5, 5));
                    this.gebaeudehuelleCol.Add(new EnergieItem(6, 6));
                    this.gebaeudehuelleCol.Add(new EnergieItem(7, 7));
                    this.gebaeudehuelleCol.Add(new EnergieItem(8, 8));
                    this.gebaeudehuelleCol.Add(new EnergieItem(9, 9));
                    this.gebaeudehuelleCol.Add(new EnergieItem(10, 10));
                }

                return this.gebaeudehuelleCol;
            }
        }
        protected EnergieItem WaermeversorgungCol
        {
            get {
                // The second argument is 2 for every entry.
                if (this.waermeversorgungCol == null)
                {
                    this.waermeversorgungCol = new EnergieItem();
                    this.waermeversorgungCol.Add(new EnergieItem(1, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(2, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(3, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(4, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(5, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(6, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(7, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(8, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(9, 2));
                    this.waermeversorgungCol.Add(new EnergieItem(10, 2));
                }

                return this.waermeversorgungCol;
            }
        }
        protected EnergieItem SolaranlageCol
        {
            get {
                // The second argument is 1 for every entry.
                if (this.solaranlageCol == null)
                {
                    this.solaranlageCol = new EnergieItem();
                    this.solaranlageCol.Add(new EnergieItem(1, 1));
                    this.solaranlageCol.Add(new EnergieItem(2, 1));
                    this.solaranlageCol.Add(new EnergieItem(3, 1));
                    this.solaranlageCol.Add(new EnergieItem(4, 1));
                    this.solaranlageCol.Add(new EnergieItem(5, 1));
                    this.solaranlageCol.Add(new EnergieItem(6, 1));
                    this.solaranlageCol.Add(new EnergieItem(7, 1));
                    this.solaranlageCol.Add(new EnergieItem(8, 1));
                    this.solaranlageCol.Add(new EnergieItem(9, 1));
                    this.solaranlageCol.Add(new EnergieItem(10, 1));
                }

                return this.solaranlageCol;
            }
        }
        protected EnergieItem SolaranlageHeizungCol
        {
            get {
                // The second argument is 1 for entries 1 to 4 and 2 for entries 5 to 10.
                if (this.solaranlageHeizungCol == null)
                {
                    this.solaranlageHeizungCol = new EnergieItem();
                    this.solaranlageHeizungCol.Add(new EnergieItem(1, 1));
                    this.solaranlageHeizungCol.Add(new EnergieItem(2, 1));
                    this.solaranlageHeizungCol.Add(new EnergieItem(3, 1));
                    this.solaranlageHeizungCol.Add(new EnergieItem(4, 1));
                    this.solaranlageHeizungCol.Add(new EnergieItem(5, 2));
                    this.solaranlageHeizungCol.Add(new EnergieItem(6, 2));
                    this.solaranlageHeizungCol.Add(new EnergieItem(7, 2));
                    this.solaranlageHeizungCol.Add(new EnergieItem(8, 2));
                    this.solaranlageHeizungCol.Add(new EnergieItem(9, 2));
                    this.solaranlageHeizungCol.Add(new EnergieItem(10, 2));
                }

                return this.solaranlageHeizungCol;
            }
        }
        protected EnergieItem WaermepumpeCol
        {
            get {
                // The second argument is 0 for entries 1 to 4 and 2 for entries 5 to 10.
                if (this.waermepumpeCol == null)
                {
                    this.waermepumpeCol = new EnergieItem();
                    this.waermepumpeCol.Add(new EnergieItem(1, 0));
                    this.waermepumpeCol.Add(new EnergieItem(2, 0));
                    this.waermepumpeCol.Add(new EnergieItem(3, 0));
                    this.waermepumpeCol.Add(new EnergieItem(4, 0));
                    this.waermepumpeCol.Add(new EnergieItem(5, 2));
                    this.waermepumpeCol.Add(new EnergieItem(6, 2));
                    this.waermepumpeCol.Add(new EnergieItem(7, 2));
                    this.waermepumpeCol.Add(new EnergieItem(8, 2));
                    this.waermepumpeCol.Add(new EnergieItem(9, 2));
                    this.waermepumpeCol.Add(new EnergieItem(10, 2));
                }

                return this.waermepumpeCol;
            }
        }
        protected EnergieItem LueftungCol
        {
            get {
                // The second argument is 0 for entries 1 to 7 and 1 for entries 8 to 10.
                if (this.lueftungCol == null)
                {
                    this.lueftungCol = new EnergieItem();
                    this.lueftungCol.Add(new EnergieItem(1, 0));
                    this.lueftungCol.Add(new EnergieItem(2, 0));
                    this.lueftungCol.Add(new EnergieItem(3, 0));
                    this.lueftungCol.Add(new EnergieItem(4, 0));
                    this.lueftungCol.Add(new EnergieItem(5, 0));
                    this.lueftungCol.Add(new EnergieItem(6, 0));
                    this.lueftungCol.Add(new EnergieItem(7, 0));
                    this.lueftungCol.Add(new EnergieItem(8, 1));
                    this.lueftungCol.Add(new EnergieItem(9, 1));
                    this.lueftungCol.Add(new EnergieItem(10, 1));
                }

                return this.lueftungCol;
            }
        }
        protected EnergieItem HolzmassivbauweiseCol
        {
            get {
                // This column, like the Holzfenster, Daemmstoffe and Regenwassernutzung columns
                // that follow, gives 1 as the second argument for every entry.
                if (this.holzmassivbauweiseCol == null)
                {
                    this.holzmassivbauweiseCol = new EnergieItem();
                    this.holzmassivbauweiseCol.Add(new EnergieItem(1, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(2, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(3, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(4, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(5, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(6, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(7, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(8, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(9, 1));
                    this.holzmassivbauweiseCol.Add(new EnergieItem(10, 1));
                }

                return this.holzmassivbauweiseCol;
            }
        }
        protected EnergieItem HolzfensterCol
        {
            get {
                if (this.holzfensterCol == null)
                {
                    this.holzfensterCol = new EnergieItem();
                    this.holzfensterCol.Add(new EnergieItem(1, 1));
                    this.holzfensterCol.Add(new EnergieItem(2, 1));
                    this.holzfensterCol.Add(new EnergieItem(3, 1));
                    this.holzfensterCol.Add(new EnergieItem(4, 1));
                    this.holzfensterCol.Add(new EnergieItem(5, 1));
                    this.holzfensterCol.Add(new EnergieItem(6, 1));
                    this.holzfensterCol.Add(new EnergieItem(7, 1));
                    this.holzfensterCol.Add(new EnergieItem(8, 1));
                    this.holzfensterCol.Add(new EnergieItem(9, 1));
                    this.holzfensterCol.Add(new EnergieItem(10, 1));
                }

                return this.holzfensterCol;
            }
        }
        protected EnergieItem DaemmstoffeCol
        {
            get {
                if (this.daemmstoffeCol == null)
                {
                    this.daemmstoffeCol = new EnergieItem();
                    this.daemmstoffeCol.Add(new EnergieItem(1, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(2, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(3, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(4, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(5, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(6, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(7, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(8, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(9, 1));
                    this.daemmstoffeCol.Add(new EnergieItem(10, 1));
                }

                return this.daemmstoffeCol;
            }
        }
        protected EnergieItem RegenwassernutzungCol
        {
            get {
                if (this.regenwassernutzungCol == null)
                {
                    this.regenwassernutzungCol = new EnergieItem();
                    this.regenwassernutzungCol.Add(new EnergieItem(1, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(2, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(3, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(4, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(5, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(6, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(7, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(8, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(9, 1));
                    this.regenwassernutzungCol.Add(new EnergieItem(10, 1));
                }

                return this.regenwassernutzungCol;
            }
        }
        /// <summary>
        /// Typ der Zwischenfinanzierungsregelung P - Pauschal, E - Einzug
        /// </summary>
        public string ZfTyp
        {
            get { 
                // Defaults to P when unset. The stored string is returned as written, without
                // being checked against the documented codes.
                return this.Context.GetString("Wbf", "ZfTyp", "P");
            }
            set { 
                this.Context.WriteString("Wbf", "ZfTyp", value);
            }
        }

        /// <summary>
        /// Rückzahlung des Landesdarlehens halbjährlich
        /// </summary>
        public decimal HalbjaehrlicheRueckzahlung
        {
            get { 
                // A fixed 2.0 that is only returned. No calculation in this class reads it.
                return this.halbjaehrlicheRueckzahlung;
            }
        }
        public int AnnuitaetLaufzeit
        {
            get { return this.annuitaetLaufzeit; }
        }
        public decimal AnnuitaetZinssatz
        {
            get { return this.annuitaetZinssatz; }
        }
        public int DirektDarlehenLaufzeit
        {
            get { return this.direktDarlehenLaufzeit; }
        }
        public decimal DirektDarlehenZinssatz
        {
            get { return this.direktDarlehenZinssatz; }
        }
        public decimal MtlGesamtbelastung
        {
            // Stored input that is separate from GetMtlGesamtbelastung, which computes the figure
            // but never writes it here. Decimals are written and parsed with the current culture,
            // so a value reads back correctly only under the same decimal separator.
            get{ return Convert.ToDecimal(Context.GetString("Wbf", "MtlGesamtbelastung", "0"));}
            set{ Context.WriteString("Wbf", "MtlGesamtbelastung", value.ToString());}
        }
        public bool Jungfamilie
        {
            get{ 
                string str  = Context.GetString("Wbf", "Jungfamilie", "false");
                return Convert.ToBoolean(str);
            }
            set{ Context.WriteString("Wbf", "Jungfamilie", value.ToString());}
        }
        public bool Rollstuhl
        {
            get{ return Convert.ToBoolean(Context.GetString("Wbf", "Rollstuhl", "false"));}
            set{ Context.WriteString("Wbf", "Rollstuhl", value.ToString());}
        }
        /// <summary>
        /// ID des Finanzierungstyps
        /// </summary>
        public int FinanzierungsTyp
        {
            // Defaults to 1 when unset. Convert.ToInt32 throws FormatException on non-numeric
            // text, and GetRueckzahlungFinanzTyp throws for any id other than ID_Bankdarlehen and
            // ID_keinDarlehen.
            get {return Convert.ToInt32(Context.GetString("Wbf", "FinanzierungsTyp", "1"));}
            set {Context.WriteString("Wbf", "FinanzierungsTyp", value.ToString());}
        }

        public int LaufzeitBankdarlehen
        {
            get {
                // Reports 0 while GetsAnnuitaetenzuschuss is false, even if a value is stored. The
                // setter writes regardless, so the stored value reappears once the grant applies.
                if (this.GetsAnnuitaetenzuschuss)
                    return Convert.ToInt32(Context.GetString("Wbf", "LaufzeitBankdarlehen", "0"));
                else
                    return 0;
            }
            set {Context.WriteString("Wbf", "LaufzeitBankdarlehen", value.ToString());}
        }

        public decimal ProzentPromillesatz
        {
            get {
                // Gated on GetsAnnuitaetenzuschuss in the same way as LaufzeitBankdarlehen.
                if (this.GetsAnnuitaetenzuschuss)
                    return Convert.ToDecimal(Context.GetString("Wbf", "ProzentPromillesatz", "0"));
                else
                    return 0.0M;
            }
            set {Context.WriteString("Wbf", "ProzentPromillesatz", value.ToString());}
        }

        public decimal Rueckzahlungsrate
        {
            get {
                // Also gated on the grant. This entered rate feeds Raten, GetMtlGesamtbelastung
                // and the bank repayment in GetZeitlinie.
                if (this.GetsAnnuitaetenzuschuss)
                    return Convert.ToDecimal(Context.GetString("Wbf", "Rueckzahlungsrate", "0"));
                else
                    return 0.0M;
            }
            set {Context.WriteString("Wbf", "Rueckzahlungsrate", value.ToString());}
        }
        public override IXmlSlave Context
        {
            get{
                // Throws NullReferenceException until a context is assigned. CreateFoerderung
                // assigns the new Foerderung.
                if (this.context == null)
                    throw new NullReferenceException("FoerderVorlage.Context nicht initialisiert!");
                return this.context;
            }
            set {this.context = value;}
        }

        /// <summary>
        /// Sonderförderung für oekologisches Bauen
        /// </summary>
        public decimal OekoFoerderung
        {
            // The stored amount is added unchanged by GetValue. GetOeko computes a figure but does
            // not write it here.
            get { return Convert.ToDecimal(Context.GetString("Wbf", "OekoFoerderung", "0")); }
            set { Context.WriteString("Wbf", "OekoFoerderung", value.ToString()); }
        }


        public decimal Energiekennzahl
        {
            // Input for the parameterless GetOeko.
            get { return Convert.ToDecimal(Context.GetString("Wbf", "Energiekennzahl", "0")); }
            set { Context.WriteString("Wbf", "Energiekennzahl", value.ToString()); }
        }

        #endregion

        #region Read_only_Properties
        
        /// <summary>
        /// Listet die Förderbare Nutzfläche abhängig von Nutzfläche und Maximal förderbarer Nutzfläche
        /// gemäss Stichtag auf
        /// </summary>
        public decimal FoerderbareNutzflaeche
		{ 
			get
			{
                // Takes the lesser of Nutzflaeche and FoerderNutzflaeche. For example, with 130
                // and 120 the result is 120.
                if (this.FoerderStichtag_1.Nutzflaeche >= this.FoerderStichtag_1.FoerderNutzflaeche)
                    return this.FoerderStichtag_1.FoerderNutzflaeche;
                else
				    return this.FoerderStichtag_1.Nutzflaeche;
			}
		}

        public FoerderStichtag_1 FoerderStichtag_1
        {get{return (this.FoerderStichtag as FoerderStichtag_1);}}

        /// <summary>
        /// Errichtungsform Sonderwohnzuschuss, Direktdarlehen
        /// </summary>
        public virtual decimal Foerdersatz
        {get{return 0.0M;}}


        /// <summary>
        /// Einkommensabhängig bestimmt sich die Bewilligung des Darlehens
        /// </summary>
        public bool GetsDarlehen
        {
            get
            {
				EinkommenItem ei = null;

				// Zero persons ends the check before the EinkommenCollection lookup, and an area
				// above MaxFoerderNutzflaeche also gives false.
				if (this.FoerderStichtag_1.Personen == 0)
					return false;

                if (this.FoerderStichtag_1.Nutzflaeche <= this.FoerderStichtag_1.MaxFoerderNutzflaeche)
                {
					ei = this.FoerderStichtag_1.EinkommenCollection[this.FoerderStichtag_1.Personen];
					
					// Income here is Beratung.Einkommen.FoerderbareSummeJahr, and the result is
					// true when it is at most DarlehenAz or at most Darlehen. With DarlehenAz
					// 30000, Darlehen 40000 and income 35000, the loan is granted but the annuity
					// grant is not.
					if (this.Beratung.Einkommen.FoerderbareSummeJahr > ei.DarlehenAz)
					{
						if (this.Beratung.Einkommen.FoerderbareSummeJahr > ei.Darlehen)
                            return false;
                        else
                            return true;
					}
                    else
                        return true;
				}
                else
                    return false;
            }
		}


        public IPrintableItem[] Projektkosten
        {
            get
            {
                IPrintableItem[] items = null;
                IPrintableItem zw = null;
                StringBuilder sb = null;

                sb = new StringBuilder();

                // Same shape as Zwischenfinanzierung, but for financing type IdProjektkosten. It
                // also writes GetDarlehen into Betrag on every read.
                if (this.Foerderung.Zwischenfinanzierung != null &&
                    this.Foerderung.Zwischenfinanzierung.Typ.Tag == ZwischenfinanzierungTyp.IdProjektkosten)
                {
                    sb = new StringBuilder();

                    this.Foerderung.Zwischenfinanzierung.Betrag = this.GetDarlehen();

                    sb.Append(String.Format("\tZinssatz {0} %\n", Format.Betrag(this.Foerderung.Zwischenfinanzierung.Zinssatz)));
                    sb.Append(String.Format("\tDatum der Fälligkeit {0}, Datum der Inanspruchnahme {1}", this.Foerderung.Zwischenfinanzierung.Faelligkeit.ToShortDateString(), this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.ToShortDateString()));

                    zw = new PrintableItem(Bezeichnung + " Zwischenfinanzierung", sb.ToString(), this.Foerderung.Zwischenfinanzierung.Value);

                    items = new IPrintableItem[1];
                    items[0] = zw;
                }

                if (items == null)
                {
                    items = new IPrintableItem[0];
                }

                return items;
            }
        }


        /// <summary>
        /// Einkommensabhängig bestimmt sich die Bewilligung des Darlehens
        /// </summary>
        public virtual bool GetsAnnuitaetenzuschuss
		{
			get
			{
				EinkommenItem ei = null;

				// Applies the same person and area checks as GetsDarlehen, then is true only for
				// income at most DarlehenAz. In this class a grant therefore implies a loan.
				if (this.FoerderStichtag_1.Personen == 0)
					return false;

                if (this.FoerderStichtag_1.Nutzflaeche <= this.FoerderStichtag_1.MaxFoerderNutzflaeche)
                {
					ei = this.FoerderStichtag_1.EinkommenCollection[this.FoerderStichtag_1.Personen];
					
					if (this.Beratung.Einkommen.FoerderbareSummeJahr > ei.DarlehenAz)
                        return false;
                    else
                        return true;
				}
                else
                    return false;
			}
		}
        #endregion

        #region Methods
        public decimal GetRueckzahlungDirektDarlehen()
        {
            decimal rz = 0.0M;
            decimal darlehen = 0.0M;

            darlehen = GetDarlehen();

            // One sixth of RueckzahlungProzentDirekt percent of the loan, for example 120000 * 1 /
            // 100 / 6 = 200. The result is zero when there is no loan.
            if (darlehen> 0.0M)
                rz = darlehen * this.RueckzahlungProzentDirekt / 100M / 6M;

            return rz;
        }
        public decimal GetMtlGesamtbelastung()
        {
            decimal rz = 0.0M;

            // Direct repayment plus the stored bank rate minus the grant, for example 200 + 300 -
            // 200 = 300.
            rz = this.GetRueckzahlungDirektDarlehen() + this.Rueckzahlungsrate - this.GetAnnuitaetenZuschuss();

            return rz;
        }
        /// <summary>
        /// Annuitätenzuschuss kann vom Eigentümer nicht beeinflußt werden.
        /// </summary>
        public decimal GetAnnuitaetenZuschuss()
        {
            decimal rz = 0.0M;
            decimal bankdarlehen = 0.0M;

            bankdarlehen = this.GetBankdarlehen();

            // A fixed 6 % of the bank loan per year, spread over 12 months, which is the
            // first-band amount only. For example, 40000 * 6 / 100 / 12 = 200.
            if (bankdarlehen >0.0M)
                rz = bankdarlehen * 6M / 100M / 12M;

            return rz;
        }
        /// <summary>
        /// Der gesamte Darlehensbetrag (Direktdarlehen, Bankdarlehen)
        /// </summary>
        public decimal GetDarlehen()
        {
            decimal darlehen = 0.0M;

            if (this.GetsDarlehen)
            {
                // With the grant, the direct loan is 60 % of GetValue and the remaining 40 % goes
                // to GetBankdarlehen; without the grant it is the whole GetValue. For example, a
                // GetValue of 12300 gives 7380 here and 4920 as the bank loan.
                if (this.GetsAnnuitaetenzuschuss)
                    darlehen = this.GetValue() * 60M / 100M;
                else
                    darlehen = this.GetValue();
            }

            return darlehen;
        }
        public decimal GetBankdarlehen()
        {
            decimal darlehen = 0.0M;

            // Requires both eligibility checks and a Nutzflaeche below FoerderNutzflaeche + 100.
            // When only this area condition fails, GetDarlehen still keeps its 60 % share and the
            // bank loan is zero.
            if (this.GetsDarlehen && this.GetsAnnuitaetenzuschuss && this.FoerderStichtag_1.Nutzflaeche < this.FoerderStichtag_1.FoerderNutzflaeche + 100)
            {
                darlehen = this.GetValue() * 40M / 100M;
            }

            return darlehen;
        }

        public decimal GetRueckzahlungFinanzTyp()
        {
            decimal rz = 0.0M;
            AkEngineFoerderung ae = null;

            // The result is zero without the grant or for ID_keinDarlehen, a computed rate for
            // ID_Bankdarlehen, and a WohnbauException for any other type.
            if (this.GetsAnnuitaetenzuschuss)
            {
                if (this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
                {
                    // Annuity over the bank loan at ProzentPromillesatz, with half-yearly periods,
                    // 30/360 day count, payment in arrears and LaufzeitBankdarlehen as the term.
                    ae = new AkEngineFoerderung(this.GetBankdarlehen(), 0M, 0M, 
                        this.ProzentPromillesatz, 
                        BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
                        BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.GetZinstageTyp(BriraFen.Wohnbau.Bll.Kredit.ZinstageTyp.Id_30360),
                        BriraFen.Wohnbau.Bll.Periode.GetPeriode(BriraFen.Wohnbau.Bll.Periode.ID_HalbJahr),
                        BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(BriraFen.Wohnbau.Bll.Kredit.ZahlungsweiseTyp.Nachschuessig),
                        this.LaufzeitBankdarlehen);
                    rz = ae.GetRate();

                    // GetRate is taken per half-year period, and Periode.Monatlich turns it into a
                    // monthly amount.
                    rz = Periode.Monatlich(rz, Periode.GetPeriode(Periode.ID_HalbJahr));
                }
                else if (this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_keinDarlehen)
                {
                    rz = 0.0M;
                }
                else
                {
                    throw new WohnbauException(String.Format("FoerderVorlage_1.GetRueckzahlungFinanzTyp besitzt keinen Typ mit Id {0}", this.FinanzierungsTyp));
                }
            }

            return rz;
        }

        public decimal GetOeko(decimal energiekennzahl)
        {
            // Area times Energiekennzahl times 15, for example 120 * 2 * 15 = 3600.
            decimal dr = this.FoerderbareNutzflaeche * energiekennzahl * 15.0M;

            return dr;
        }
        public decimal GetOeko()
        {
            return this.GetOeko(this.Energiekennzahl);
        }
        /// <summary>
		/// Gibt den Wert als Geldmenge zurück
        /// Annuitätenzuschuss berücksichtigen
		/// </summary>
		public virtual decimal GetValue()
        {
            EinkommenItem ei = null;
			decimal betrag = 0;
            decimal rz = 0;

            try
            {
                // An area above MaxFoerderNutzflaeche returns 0 without any bonus.
                if (this.FoerderStichtag_1.Nutzflaeche <= this.FoerderStichtag_1.MaxFoerderNutzflaeche)
                {
                    betrag = this.FoerderbareNutzflaeche * this.Foerdersatz;
                    

                    ei = this.FoerderStichtag_1.EinkommenCollection[this.FoerderStichtag_1.Personen];

                    // Income above DarlehenAz cuts the area part to 60 %. Income above Darlehen
                    // returns 0 before any bonus is added.
                    if (this.Beratung.Einkommen.FoerderbareSummeJahr > ei.DarlehenAz)
                    {
                        if (this.Beratung.Einkommen.FoerderbareSummeJahr > ei.Darlehen)
                            return rz;
                        else
                        {
                            rz = betrag * 60M / 100M;
                        }
                    }
                    else
                        rz = betrag;

                    // Jungfamilie and Rollstuhl each add 7300, then the stored OekoFoerderung is
                    // added. With Jungfamilie, OekoFoerderung 5000, income within DarlehenAz and
                    // the zero Foerdersatz, the result is 12300.
                    if (this.Jungfamilie)
                        rz += 7300.0M;

                    if (this.Rollstuhl)
                        rz += 7300.0M;
                    rz += this.OekoFoerderung;
                }

                return rz;
            }
            catch(Exception innex)
            {
                // Any failure, including a Context read or conversion error, is rethrown as a
                // WohnbauException with the original as its inner exception.
                throw new WohnbauException("WbfErrichtungEigenheimVorlage.GetValue", innex);
            }
        }

        public override Foerderung CreateFoerderung()
        {
            Foerderung f = null;

            // Creates the Foerderung through ObjectFactory and links both ways: the Foerderung
            // points back to this template and becomes its Context, which the Wbf and Energie
            // properties need.
            f = this.ObjectFactory.CreateObject(typeof(Foerderung)) as Foerderung;

            f.Vorlage = this;
            this.Context = f;

            return f;

        }
        public int Lek
        {
            // Read with Convert.ToInt16, so a stored value outside the Int16 range throws
            // OverflowException.
            get { return Convert.ToInt16(Context.GetString("Energie", "Lek", "0")); }
            set { Context.WriteString("Energie", "Lek", value.ToString()); }
        }
        public bool Waermeversorgung
        {
            // The Energie section flags are stored the same way as the Wbf flags.
            get { return Convert.ToBoolean(Context.GetString("Energie", "Waermeversorgung", "false")); }
            set { Context.WriteString("Energie", "Waermeversorgung", value.ToString()); }
        }
        public bool Solaranlage
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Solaranlage", "false")); }
            set { Context.WriteString("Energie", "Solaranlage", value.ToString()); }
        }
        public bool SolaranlageHeizung
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "SolaranlageHeizung", "false")); }
            set { Context.WriteString("Energie", "SolaranlageHeizung", value.ToString()); }
        }
        public bool Waermepumpe
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Waermepumpe", "false")); }
            set { Context.WriteString("Energie", "Waermepumpe", value.ToString()); }
        }
        public bool Lueftung
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Lueftung", "false")); }
            set { Context.WriteString("Energie", "Lueftung", value.ToString()); }
        }
        public bool Holzmassivbauweise
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Holzmassivbauweise", "false")); }
            set { Context.WriteString("Energie", "Holzmassivbauweise", value.ToString()); }
        }
        public bool Holzfenster
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Holzfenster", "false")); }
            set { Context.WriteString("Energie", "Holzfenster", value.ToString()); }
        }
        public bool Daemmstoffe
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Daemmstoffe", "false")); }
            set { Context.WriteString("Energie", "Daemmstoffe", value.ToString()); }
        }
        public bool Regenwassernutzung
        {
            get { return Convert.ToBoolean(Context.GetString("Energie", "Regenwassernutzung", "false")); }
            set { Context.WriteString("Energie", "Regenwassernutzung", value.ToString()); }
        }

        public override string ToString()
        {
            StringBuilder sb = null;

            sb = new StringBuilder();
            // Yields only the full type name in square brackets.
            sb.Append(String.Format("[{0}]", this.GetType().FullName));

            return sb.ToString();
        }
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zl = null;
            Monat beginn = null;
            Monat ende = null;
            int jahr = 0;
            int monat = 0;

            decimal rz = 0.0M;

            // Repayments are added as negative amounts and grants as positive ones, each spanning
            // its inclusive start and end months.
            zl = new Zeitlinie(this.Bezeichnung);

            #region Rueckzahlung Landesdarlehen
            foreach (DarlehenZuschussKondition dzk in this.LandesdarlehenRueckzahlung)
            {
                // Uses the same per-band repayment as Raten. Bands are added even when GetDarlehen
                // is 0, with zero amounts.
                rz = dzk.Prozentsatz * this.GetDarlehen() / 100M / 6M;
                zl.AddParameter(new Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, -rz));
            }
            #endregion

            #region Zuschuss

            #region Annuitätenzuschuss
            foreach (DarlehenZuschussKondition dzk in this.AnnuitaetenZuschussProzent)
            {
                // Monthly grant per band, for example 40000 at 5 % gives 166.67 in the second
                // band. Bands are added even when the bank loan is 0.
                rz = dzk.Prozentsatz * this.GetBankdarlehen() / 12.0M / 100M;
                zl.AddParameter(new Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, rz));
            }
            #endregion

            #endregion

            #region Rueckzahlung Bankdarlehen
            if (this.GetsAnnuitaetenzuschuss && this.FinanzierungsTyp == BriraFen.Wohnbau.Bll.FinanzierungsTyp.ID_Bankdarlehen)
            {
                beginn = new Monat(this.Beratung.Fertigstellungsdatum);
                // The end is inclusive, so a 20-year term gives 240 months and ends 239 months
                // after the start.
                ende = beginn.AddMonths(this.LaufzeitBankdarlehen*12 - 1);

                zl.AddParameter(new Parameter(String.Format("Rückzahlung Bankdarlehen {0} %", this.ProzentPromillesatz), beginn, ende, -this.Rueckzahlungsrate));

            }
            #endregion

            #region Zwischenfinanzierung
            // Only an IdZinsenrate financing enters the timeline; a Projektkosten financing does
            // not.
            if (this.Foerderung.Zwischenfinanzierung != null &&
                this.Foerderung.Zwischenfinanzierung.Typ == ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdZinsenrate))
            {
                // Starts at the later of the drawdown month and the completion month, and ends at
                // the Faelligkeit month.
                if (this.Foerderung.Zwischenfinanzierung.Inanspruchnahme < this.Beratung.Fertigstellungsdatum)
                {
                    jahr = this.Beratung.Fertigstellungsdatum.Year;
                    monat = this.Beratung.Fertigstellungsdatum.Month;
                }
                else
                {
                    jahr = this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.Year;
                    monat = this.Foerderung.Zwischenfinanzierung.Inanspruchnahme.Month;
                }

                beginn = new Monat(jahr, monat);
                ende = new Monat(this.Foerderung.Zwischenfinanzierung.Faelligkeit.Year, this.Foerderung.Zwischenfinanzierung.Faelligkeit.Month);

                // The financing is charged as the negative of its Value over that span.
                zl.AddParameter(new Parameter("Zwischenfinanzierung", beginn, ende, -this.Foerderung.Zwischenfinanzierung.Value));

            }
            #endregion Zwischenfinanzierung

            return zl;
        }
        #endregion
    }

}
