using System;
using BriraFen.Wohnbau.Utility.Windows;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll.Interfaces;
using System.Text;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
#if zBUILD_VORLAGEN
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_40:
        BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen, BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten, IPrintableZuschuesseEinmalig, IZeitlinie
    {
        protected EinkommenItemCollection einkommenCol = null;
        private EnergieCollection energieCol = null;
        private FoerderStichtag stichtag = null;
        private decimal laufzeit = 30.0M;
		private IXmlSlave context = null;
        private Konditionen darlehenVerzinsung = null;

        public FoerderVorlage_40()
        {}

        #region Properties
    		/// <summary>
		/// Barriere Frei true oder false
		/// </summary>
		public bool BarriereFrei 
		{
			get{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "BarriereFrei", "false")); }
			set{ Context.WriteString("FoerderVorlage_40", "BarriereFrei", value.ToString()); }
		}

		public decimal BarriereFreiBetrag
		{
			get{ return  3000.0M; }
		}

        private Beratung Beratung
        {
            get { return Stichtag.Context as Beratung; }
        }

        private decimal BetragOekologischeDaemmstoffe
        {
            get { return 5000.0M; }
        }

        public override IXmlSlave Context
        {
            get { return context; }
            set { context = value; }
        }

        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem p = null;
                IPrintableItem[] printableDarlehen = null;

                printableDarlehen = new IPrintableItem[1];

                p = new PrintableItem("Wohnbaudarlehen", String.Empty, Darlehensbetrag);
                printableDarlehen[0] = p;
                return printableDarlehen;
            }
        }

        /// <summary>
        /// Darlehensbetrag
        /// </summary>
        public decimal Darlehensbetrag
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_40", "Darlehensbetrag", "0")); }
            set { Context.WriteString("FoerderVorlage_40", "Darlehensbetrag", value.ToString()); }
        }

        public Konditionen DarlehenVerzinsung
        {
            get
            {
                Zeitlinie.Monat von;
                Zeitlinie.Monat bis;
                
                if(darlehenVerzinsung == null)
                {
                    von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bis = von.AddMonths(59);
                    darlehenVerzinsung  = new Konditionen();                    
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(1.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 1 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(2.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(5.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 5 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(7.0M, von, bis, "Landesdarlehen Verzinsung und Tilgung 7 %"));
                    von = bis.AddMonths(1);
                    bis = von.AddMonths(119);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(10.5M, von, bis, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));
                }
                return darlehenVerzinsung;
            }
            
        }


        protected virtual EinkommenItemCollection EinkommenCol
        {
            get 
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenItemCollection();
                }
                return einkommenCol; 
            }
        }

		/// <summary>
		/// Einzelgarage Ja oder Nein
		/// </summary>
		public bool Einzelgarage 
		{
			get{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "Einzelgarage", "false")); }
			set{ Context.WriteString("FoerderVorlage_40", "Einzelgarage", value.ToString()); }
		}

        public decimal EinzelgarageWert
        {
            get { return 3000.0M; }
        }

        public EnergieCollection EnergieCollection
        {
            get
            {
                if (energieCol == null)
                {
                    energieCol = new EnergieCollection(); 
                    energieCol = new EnergieCollection();
                    energieCol.Add(new EnergieItem(0, 87000.0M, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
                    energieCol.Add(new EnergieItem(1, 92000.0M, "Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));
                }
                return energieCol;
            }
        }

        /// <summary>
        /// Unterschiedliche Energieausführungen.
        /// 0 : Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)
        /// 1 : Passivhaus (<= 10 kWh/m² Nutzfläche)
        /// </summary>
		public int Energietyp 
		{
			get
			{   
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "Energietyp", "0")); 
			}
            set { Context.WriteString("FoerderVorlage_40", "Energietyp", value.ToString()); }
		}

        /// <summary>
        /// prüft die Flaeche, wenn mindestens 80m² dann true
        /// </summary>
        public bool FoerderbareFlaeche
        {
            get
            {
                bool returnValue = false;

                returnValue = Stichtag.Nutzflaeche >= 80.0M;

                BrokenRules.Assert(
                "Flaeche",
                "Nutzfläche muß größer 80m² sein",
                !returnValue);

                return returnValue;
            }
        }

        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                if (stichtag == null)
                {
                    throw new System.NullReferenceException("Oberoesterreich.FoerderVorlage_40.FoerderStichtag nicht initialisiert!");
                }
                return stichtag;
            }
            set { stichtag = value; }
        }

        /// <summary>
        /// Anzahl der unmündigen Kinder n.D.d.Z lt. Meldezettel im 1. Jahr als Alleinerzieher/in
        /// </summary>
		public int KinderNachZusicherung1 
		{
			get
			{ 
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "KinderNachZusicherung1", "0")); 
			}
            set { Context.WriteString("FoerderVorlage_40", "KinderNachZusicherung1", value.ToString()); }
		}

        /// <summary>
        /// Anzahl der unmündigen Kinder n.D.d.Z lt. Meldezettel im 2. Jahr als Alleinerzieher/in
        /// </summary>
        public int KinderNachZusicherung2
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "KinderNachZusicherung2", "0"));
            }
            set { Context.WriteString("FoerderVorlage_40", "KinderNachZusicherung2", value.ToString()); }
        }

        /// <summary>
        /// Anzahl der unmündigen Kinder n.D.d.Z lt. Meldezettel im 3. Jahr als Alleinerzieher/in
        /// </summary>
        public int KinderNachZusicherung3
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "KinderNachZusicherung3", "0"));
            }
            set { Context.WriteString("FoerderVorlage_40", "KinderNachZusicherung3", value.ToString()); }
        }

        /// <summary>
        /// Anzahl der unmündigen Kinder n.D.d.Z lt. Meldezettel im 4. Jahr als Alleinerzieher/in 
        /// </summary>
        public int KinderNachZusicherung4
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "KinderNachZusicherung4", "0"));
            }
            set { Context.WriteString("FoerderVorlage_40", "KinderNachZusicherung4", value.ToString()); }
        }

        /// <summary>
        /// Anzahl der unmündigen Kinder n.D.d.Z lt. Meldezettel im 5. Jahr als Alleinerzieher/in
        /// </summary>
        public int KinderNachZusicherung5
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_40", "KinderNachZusicherung5", "0"));
            }
            set { Context.WriteString("FoerderVorlage_40", "KinderNachZusicherung5", value.ToString()); }
        }


        public decimal Laufzeit
        {
            get { return this.laufzeit; }
        }

        /// <summary>
        /// wenn true werden Förderungen für ökologische Dämmstoffe gewährt.
        /// </summary>
        public bool OekologischeDaemmstoffe
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "OekologischeDaemmstoffe", "false")); }
            set { Context.WriteString("FoerderVorlage_40", "OekologischeDaemmstoffe", value.ToString()); }
        }

        public IPrintableItem[] Raten
        {
            get
            {
                decimal[] rate;
                PrintableItem p = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] printableRate = null;
                rate = new decimal[this.DarlehenVerzinsung.List.Count];
                printableRate = new IPrintableItem[1];
                DarlehenZuschussKondition item = null;
                for (int i = 0;i < this.DarlehenVerzinsung.List.Count;i++)
				{
                    item = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
                    rate[i] = item.Prozentsatz * Darlehensbetrag / 100.0M / 12.0M;
                }
				

                sb.Append(String.Format("\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}\n",
                    Format.Betrag(rate[0], 2),
                    Format.Betrag(rate[1], 2),
                    Format.Betrag(rate[2], 2),
                    Format.Betrag(rate[3], 2)));

                sb.Append(String.Format("\tab 21. Jahr {0}",
                        Format.Betrag(rate[4], 2)));

                p = new PrintableItem("Wohnbauförderung", sb.ToString(), GetMonatlicheRate());
                printableRate[0] = p;
                return printableRate;
            }
        }

        private FoerderStichtag_6 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_6; }
        }

        /// <summary>
        /// Tiefgarage Ja oder Nein
        /// </summary>
		public bool Tiefgarage 
		{
			get{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_40", "Tiefgarage", "false")); }
			set{ Context.WriteString("FoerderVorlage_40", "Tiefgarage", value.ToString()); }
		}

        public decimal TiefgarageWert
        {
            get { return 6600.0M; }
        }

        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_40_100101); }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                PrintableItem p = null;
                IPrintableItem[] printableBeihilfe = null;

                printableBeihilfe = new IPrintableItem[1];

                p = new PrintableItem("Reihenhäuser, Doppelhäuser in Mietkauf", String.Empty, this.GetZuschussKinderNachZusicherung());
                printableBeihilfe[0] = p;
                return printableBeihilfe;
            }
        }

        #endregion

        #region Konstanten
        public decimal ZuschussKinderJahr1
        {
            get { return 1519.15M; }
        }
        public decimal ZuschussKinderJahr2
        {
            get { return 1279.92M; }
        }
        public decimal ZuschussKinderJahr3
        {
            get { return 1031.12M; }
        }
        public decimal ZuschussKinderJahr4
        {
            get { return 772.26M; }
        }
        public decimal ZuschussKinderJahr5
        {
            get { return 503.26M; }
        }
        #endregion

        #region Methoden

        public decimal GetFoerderbetrag(int energietyp)
        {
            return this.EnergieCollection[energietyp].Betrag;
        }

        /// <summary>
        /// Gibt den Förderbetrag zurück
        /// </summary>
        /// <returns></returns>
        public virtual decimal GetFoerderhoehe()
        {
            decimal retVal = 0;

            if (this.FoerderbareFlaeche)
            {
                if (Stichtag.Personen > 0)
                {
                    this.EinkommenCol.Personen = Stichtag.Personen;
                    this.EinkommenCol.KinderAlimente = Stichtag.KinderAlimente;
                    this.EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;

					retVal = GetFoerderbetrag(Energietyp);
                    //Barriere Frei
                    retVal += this.GetFoerderungBarrierefrei();

                    //Garage
                    retVal += this.GetFoerderungGarage();

                    // Ökologische Dämmstoffe
                    retVal += this.GetFoerderungOekologischeDaemmstoffe();

                    retVal *= this.EinkommenCol.Prozent;
                    retVal /= 100;
                }
                else
                {
                    this.BrokenRules.Assert(
                        "PersonenReq",
                        "Keine Personen in den Stammdaten",
                        Stichtag.Personen <= 0);
                }
                Validate();

            }
            return retVal;
        }

        public decimal GetFoerderungBarrierefrei()
        {
            decimal retVal = 0.0M;
            if (this.BarriereFrei)
            {
                retVal = this.BarriereFreiBetrag;
            }
            return retVal;
        }

        public decimal GetFoerderungGarage()
        {
            decimal retVal = 0.0M;
            retVal = this.Tiefgarage ? this.TiefgarageWert : this.Einzelgarage ? this.EinzelgarageWert : 0.0M;
            return retVal;
        }

        public decimal GetZuschussKinderNachZusicherung()
        {
            decimal retVal = 0.0M;
            if (Stichtag.Kinder > 0)
            {
                retVal = (Stichtag.Kinder - 1.0M) * this.ZuschussKinderJahr1;
            }
            retVal += this.KinderNachZusicherung1 * this.ZuschussKinderJahr1;
            retVal += this.KinderNachZusicherung2 * this.ZuschussKinderJahr2;
            retVal += this.KinderNachZusicherung3 * this.ZuschussKinderJahr3;
            retVal += this.KinderNachZusicherung4 * this.ZuschussKinderJahr4;
            retVal += this.KinderNachZusicherung5 * this.ZuschussKinderJahr5;
            return retVal;
        }

        public decimal GetFoerderungOekologischeDaemmstoffe()
        {
            decimal retVal = 0.0M;
            if (this.OekologischeDaemmstoffe)
            {
                retVal = this.BetragOekologischeDaemmstoffe;
            }
            return retVal;
        }

        public decimal GetMonatlicheRate()
        {
            return Darlehensbetrag * 1.0M / 100 / 12;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            decimal ratePeriode = 0.0M;
            zeitlinie = new Zeitlinie(Bezeichnung);
            foreach (DarlehenZuschussKondition item in this.DarlehenVerzinsung)
            {
                ratePeriode = item.Prozentsatz * Darlehensbetrag / 100.0M / 12.0M;
                zeitlinie.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -ratePeriode));
            }

            return zeitlinie;
        }

        #endregion // Methoden
    }
}
#endif // zBUILD_VORLAGEN
