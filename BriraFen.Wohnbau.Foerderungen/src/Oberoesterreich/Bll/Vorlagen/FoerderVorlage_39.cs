using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
#if zBUILD_VORLAGEN
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Fertigstellung-Darlehen
	/// </summary>
	public class FoerderVorlage_39:
        BriraFen.Wohnbau.Bll.FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen
    {
        private bool einkommenZuHoch = false;
        private EinkommenItemCollection einkommenCol = null;

        public FoerderVorlage_39()
        {
        }

		#region Properties
        private Beratung Beratung
		{
			get{ return Stichtag.Context as Beratung; }
		}

        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem p = null;
                IPrintableItem[] printableDarlehen = null;

                printableDarlehen = new IPrintableItem[1];

                p = new PrintableItem(Bezeichnung, String.Empty, GetFoerderhoehe());
                printableDarlehen[0] = p;
                return printableDarlehen;
            }
        }

        /// <summary>
		/// Gibt den 3.Wohnung True oder False
		/// </summary>
		public bool DritteWohnung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "DritteWohnung", "false")); 
			}
			set
			{
				Context.WriteString("FoerderVorlage_8", "DritteWohnung", value.ToString());
				BrokenRules.Assert(
					"Nutzflaeche3_groesser_0",
					"Die Nutzfläche der 3.Wohnung  muss größer 0,00 m² sein",
					value && NutzflaecheDritteWohnung <= 0.0M);
			}
		}

        public virtual EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }

        /// <summary>
		/// Wenn Einkommen zu hoch true
		/// </summary>
		public bool EinkommenZuHoch
		{
			get{ return einkommenZuHoch; }
			set{ einkommenZuHoch = value; }
		}

		/// <summary>
		/// Gibt den 1.Wohnung True oder False
		/// </summary>
		public bool ErsteWohnung
		{
			get{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "ErsteWohnung", "false")); }
			set
			{
				Context.WriteString("FoerderVorlage_8", "ErsteWohnung", value.ToString());
				BrokenRules.Assert(
					"Nutzflaeche1_groesser_0",
					"Die Nutzfläche der 1.Wohnung  muss größer 0,00 m² sein",
					value && NutzflaecheErsteWohnung <= 0.00M);
			}
		}

		/// <summary>
		/// Max. Förderhöhe der Ersten Wohnung
		/// </summary>
		public decimal FoerderhoeheErste
		{
			get
			{
				decimal retVal = 0.0M;

				retVal = NutzflaecheErsteWohnung * Foerdersatz;
				if(retVal > MaxErsteWohnung)
				{
					retVal = MaxErsteWohnung;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Max. Förderhöhe der 2. Wohnung
		/// </summary>
		public decimal FoerderhoeheZweite
		{
			get
			{
				decimal retVal = 0.0M;

				retVal = NutzflaecheZweiteWohnung * Foerdersatz;
				if(retVal > MaxZweiteWohnung)
				{
					retVal = MaxZweiteWohnung;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Max. Förderhöhe der 3. Wohnung
		/// </summary>
		public decimal FoerderhoeheDritte
		{
			get
			{
				decimal retVal = 0.0M;

				retVal = NutzflaecheDritteWohnung * Foerdersatz;
				if(retVal > MaxDritteWohnung)
				{
					retVal = MaxDritteWohnung;
				}
				return retVal;
			}
		}

		/// <summary>
		/// Gibt den Förderungssatz
		/// </summary>
		public decimal Foerdersatz
		{
			get{ return 370.0M; }
		}

		/// <summary>
		/// Gibt die Laufzeit
		/// </summary>
		public decimal Laufzeit
		{
			get{ return 15.0M; }
		}

		/// <summary>
		/// Gibt die Max.Förderhöhe der Ersten Wohnung
		/// </summary>
		public decimal MaxErsteWohnung
		{
			get{ return 26000.0M; }
		}

		/// <summary>
		/// Gibt die Max.Förderhöhe der Zweiten Wohnung
		/// </summary>
		public decimal MaxZweiteWohnung
		{
			get{ return 13000.0M; }
		}

		/// <summary>
		/// Gibt die Max.Förderhöhe der Dritten Wohnung
		/// </summary>
		public decimal MaxDritteWohnung
		{
			get{ return 13000.0M; }
		}

		/// <summary>
		/// Gibt die Nutzfläche der 1.Wohnung
		/// </summary>
		public decimal NutzflaecheErsteWohnung
		{
			get{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "NutzflaecheErsteWohnung", "0.00")); }
			set
			{
				Context.WriteString("FoerderVorlage_8", "NutzflaecheErsteWohnung", value.ToString());
				BrokenRules.Assert(
					"Nutzflaeche1_groesser_0",
					"Die Nutzfläche der 1.Wohnung  muss größer 0,00 m² sein",
					value <= 0.00M && ErsteWohnung);
			}
		}

		/// <summary>
		/// Gibt die Nutzfläche der 2.Wohnung
		/// </summary>
		public decimal NutzflaecheZweiteWohnung
		{
			get{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "NutzflaecheZweiteWohnung", "0.00")); }
			set
			{
				Context.WriteString("FoerderVorlage_8", "NutzflaecheZweiteWohnung", value.ToString());
				BrokenRules.Assert(
                    "Nutzflaeche2_groesser_0",
                    "Die Nutzfläche der 2.Wohnung  muss größer 0,00 m² sein",
					value <= 0.00M && ZweiteWohnung);
			}
		}

		/// <summary>
		/// Gibt die Nutzfläche der 3.Wohnung
		/// </summary>
		public decimal NutzflaecheDritteWohnung
		{
			get{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "NutzflaecheDritteWohnung", "0.00")); }
			set
			{
				Context.WriteString("FoerderVorlage_8", "NutzflaecheDritteWohnung", value.ToString());
				BrokenRules.Assert(
					"Nutzflaeche3_groesser_0",
					"Die Nutzfläche der 3.Wohnung  muss größer 0,00 m² sein",
					value <= 0.00M && DritteWohnung);
			}
		}

		/// <summary>
		/// Gibt den Prozentsatz von der Max.Rate 
		/// </summary>
		public decimal Prozent1
		{
			get{ return 0.64615M; }
		}

		/// <summary>
		/// Gibt den Prozentsatz von der Max.Rate 
		/// </summary>
		public decimal Prozent2
		{
			get{ return 0.71154M; }
		}

		/// <summary>
		/// Gibt die Rate bei Max.
		/// </summary>
		public decimal Rate
		{
			get{ return 168.0M; }
		}

		/// <summary>
		/// Gibt die Rate bei Max.
		/// </summary>
		public decimal Rate2
		{
			get{ return 185.0M; }
		}

        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem p = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] printableRate = null;

                printableRate = new IPrintableItem[1];

                sb.Append(
                    String.Format("\tRückzahlungsrate in den ersten fünf Jahren: {0},\n\t ab dem sechsten Jahr {1}",
                                    Format.Betrag(GetRate(), 2), 
                                    Format.Betrag(GetRate2(), 2)));

                p = new PrintableItem(Bezeichnung, sb.ToString(), GetRate());
                printableRate[0] = p;
                return printableRate;
            }
        }

        private FoerderStichtag_6 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_6; }
        }


        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_39_100101); }
        }

        /// <summary>
		/// Gibt den 2.Wohnung True oder False
		/// </summary>
		public bool ZweiteWohnung
		{
			get{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_8", "ZweiteWohnung", "false")); }
			set
			{
				Context.WriteString("FoerderVorlage_8", "ZweiteWohnung", value.ToString());
				BrokenRules.Assert(
					"Nutzflaeche2_groesser_0",
					"Die Nutzfläche der 2.Wohnung  muss größer 0,00 m² sein",
					value && NutzflaecheZweiteWohnung <= 0.00M);
			}
		}

		#endregion

		#region Methoden

		/// <summary>
        /// Gibt den Fertigstellungsdarlehenbetrag zurück
		/// </summary>
		/// <returns></returns>
		public decimal GetFoerderhoehe()
		{
			decimal retVal = 0;

			EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
			EinkommenCol.KinderAlimente = Stichtag.KinderAlimente;
			EinkommenCol.Personen = Stichtag.Personen;

			if(ErsteWohnung)
			{
				retVal += FoerderhoeheErste;
			}
			if(ZweiteWohnung)
			{
				retVal += FoerderhoeheZweite;
			}
			if(DritteWohnung)
			{
				retVal += FoerderhoeheDritte;
			}

			EinkommenZuHoch = EinkommenCol.Prozent == 0M;

			BrokenRules.Assert(
				"EinkommenZuHoch",
				"Die Einkommensgrenze wurde überschritten!",
				EinkommenZuHoch);

            Validate();

            return retVal;
		}

        /// <summary>
        /// Gibt die Monatsrate zurück
        /// </summary>
        /// <returns></returns>
        public decimal GetRate()
        {
            decimal retVal = 0.0M;
            decimal foederung = 0.0M;

            if (Stichtag.Personen > 0)
            {
                foederung = GetFoerderhoehe();
                retVal = foederung == MaxErsteWohnung ? Rate : foederung * Prozent1 / 100;
            }
            return retVal;
        }
        /// <summary>
        /// Gibt die Monatsrate zurück
        /// </summary>
        /// <returns></returns>
        public decimal GetRate2()
        {
            decimal retVal = 0.0M;
            decimal foederung = 0.0M;

            foederung = GetFoerderhoehe();
            retVal = foederung == MaxErsteWohnung ? Rate2 : GetFoerderhoehe() * Prozent2 /100;
            
            return retVal;
        }
        
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat von;
            Zeitlinie.Monat bis;
            zeitlinie = new Zeitlinie("Fertigstellungsdarlehen");
            von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
            bis = von.AddMonths(59);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von, bis, -GetRate()));
            von = bis.AddMonths(1);
            bis = von.AddMonths(119);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", von, bis, -GetRate2()));
            return zeitlinie;
        }
        #endregion // Methoden
	}
}
#endif // zBUILD_VORLAGEN
