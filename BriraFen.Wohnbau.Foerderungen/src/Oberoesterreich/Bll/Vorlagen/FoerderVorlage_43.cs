/*
 * Computes a monthly housing allowance for one household. GetWohnbeihilfe subtracts
 * GetZumutbarerAufwand from GetAnerkennbarerAufwand. The first of these multiplies a capped
 * appropriate floor area by a capped cost per m². The second takes 75% of monthly income above a
 * weighted base amount, which is built from Gewichtungsfaktor and Sockelbetrag. Household counts
 * and the housing cost are stored as strings in Context under the section "FoerderVorlage_43".
 * Both Context and FoerderStichtag must be assigned before any calculation runs.
 */
using System;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_43 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
        private EinkommenItemCollection einkommenCol;
		private FoerderStichtag stichtag;
        private IXmlSlave context;
        public FoerderVorlage_43()
        {
        }
		
		/// <summary>
		/// Starts at 50 m² for one person and adds 20 m² for each further person, then caps the
		/// result at the actual Nutzflaeche. Example: 3 persons give 50 + 2*20 = 90, and with a
		/// Nutzflaeche of 80 the result is 80.
		/// </summary>
		public decimal AngemesseneNutzflaeche
		{
			get
			{
				decimal ret = 0;
				ret = 50;
				if (Stichtag.Personen >= 2)
					ret += (Stichtag.Personen - 1) * (decimal)20;
				if (ret > Stichtag.Nutzflaeche)
					ret = Stichtag.Nutzflaeche;
				return ret; 
			}
		}

		public int BehinderteKinder
		{
			get
			{
				// The value is parsed with Convert.ToInt16, so non-numeric text throws
				// FormatException and values outside the short range throw OverflowException. A
				// missing key falls back to "0".
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "BehinderteKinder", "0"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "BehinderteKinder", value.ToString());
			}
		}

		public override IXmlSlave Context
		{
			get
			{
				return this.context;
			}
			set
			{

				this.context = value;				
			}
		}

        private EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                    einkommenCol = new EinkommenItemCollection();
                return einkommenCol;
            }
        }

        public int Erwachsene
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "Erwachsene", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "Erwachsene", value.ToString());
			}
		}

        /// <summary>
        /// Reading this before a stichtag has been assigned throws, so every calculation that goes
        /// through Stichtag depends on this property having been set.
        /// </summary>
        public override FoerderStichtag FoerderStichtag
        {
            get
        {
            if (this.stichtag == null)
                throw new NullReferenceException("Oberoesterreich.FoerderVorlage_43.FoerderStichtag nicht initialisiert!");
            return this.stichtag;
        }
            set
            {
                this.stichtag = value;               
            }
        }

		/// <summary>
		/// With 1 or 2 persons a fixed factor is returned and every extra count is ignored. With 0
		/// persons the result is 0. Example with 4 persons, 2 of them children and no other counts:
		/// 2.05 + 2*0.5 = 3.05. With 3 children the bonus of 0.5 is added, giving 2.05 + 1.5 + 0.5
		/// = 4.05.
		/// </summary>
		public virtual decimal Gewichtungsfaktor
		{
			get
			{
                decimal ret = 0;
                int erw = 0;
                if (this.Stichtag.Personen == 1)
                    ret = (decimal)1.6;
                else if (this.Stichtag.Personen == 2)
                    ret = (decimal)2.15;
                else if (this.Stichtag.Personen > 2)
                {
                    // The base of 2.05 is added only when at least one person is not counted as a
                    // child.
                    erw = this.Stichtag.Personen - this.Stichtag.Kinder;
                    if (erw > 0)    
                        ret = (decimal)2.05;
                    if (this.Erwachsene > 0)
                        ret += this.Erwachsene * (decimal)0.8;
                    if (this.StudierendeKinder > 0)
                        ret += this.StudierendeKinder * (decimal)0.8;
                    if (this.BehinderteKinder > 0)
                        ret += this.BehinderteKinder * (decimal)0.5;
                    if (this.KinderImInternat > 0)
                        ret += this.KinderImInternat * (decimal)0.8;
                    if (this.Stichtag.Kinder > 0)
                    {
                        ret += this.Stichtag.Kinder * (decimal)0.5;
                        if (this.Stichtag.Kinder >= 3)
                            ret += (decimal)0.5;
                    }
                    // This reads KinderAlimente from the Stichtag, not the KinderAlimente property
                    // that this class keeps in Context.
                    if (this.Stichtag.KinderAlimente > 0)
                        ret += this.Stichtag.KinderAlimente * (decimal)0.3;
                }
				return ret;
			}
		}

		/// <summary>
		/// This is the housing cost per appropriate m², capped at Obergrenze. Example: 400 / 80 =
		/// 5.0, which is capped to 3.50, while 200 / 80 = 2.5 stays as it is. An appropriate area
		/// of 0, which happens when Nutzflaeche is 0, makes the division throw
		/// DivideByZeroException.
		/// </summary>
		private decimal Grenze
		{
			get
			{
				decimal proM2 = 0;
				decimal grenze = 0;
				
				proM2 = this.Wohnungsaufwand / this.AngemesseneNutzflaeche;
				grenze = proM2 > Obergrenze ? Obergrenze : proM2;
				return grenze;

			}
		}

		public int KinderAlimente
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "KinderAlimente", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "KinderAlimente", value.ToString());
			}
		}

		public int KinderFamilienbeihilfe
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "KinderFamilienbeihilfe", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "KinderFamilienbeihilfe", value.ToString());
			}
		}

		public int KinderImInternat
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "KinderImInternat", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "KinderImInternat", value.ToString());
			}
		}

		private decimal Obergrenze
		{
			get{return (decimal)3.50;}
		}

		public decimal Sockelbetrag
		{
			get
			{
				return 540;
			}
		}

		public FoerderStichtag_6 Stichtag
		{
			get
			{
                // The 'as' cast yields null when the assigned stichtag is not a FoerderStichtag_6,
                // and every member that is reached through Stichtag then throws
                // NullReferenceException.
                return this.FoerderStichtag as FoerderStichtag_6;
            }
		}

		public int StudierendeKinder
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_43", "StudierendeKinder", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "StudierendeKinder", value.ToString());
			}
		}

        public override Type ViewerType
        {
            get
            {
                return typeof (ctlFoerderVorlage_43_100101);
            }
        }

		public decimal Wohnungsaufwand
		{
			get
			{
				// Convert.ToDecimal and value.ToString both use the current culture, so stored
				// values parse back reliably only under the same culture settings.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_43", "Wohnungsaufwand", "0.0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_43", "Wohnungsaufwand", value.ToString());						
			}
		}

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
				IPrintableItem[] arrZuschuesse = null;
				PrintableItem item = null;
				System.Text.StringBuilder neb = null;

				neb = new System.Text.StringBuilder();
				neb.Append("\tWohnbeihilfe");
                item = new PrintableItem(this.Bezeichnung, neb.ToString(),this.GetWohnbeihilfe());

                arrZuschuesse = new IPrintableItem[1];   
				arrZuschuesse[0] = item;
         
                return arrZuschuesse;
            }
        }

		public decimal GetAnerkennbarerAufwand()
		{
			decimal ret = 0;
			// Example: 80 m² * 3.50 = 280.
			ret = this.AngemesseneNutzflaeche * this.Grenze;
			return ret;
		}

		public decimal GetGewichtetesEinkommen()
		{
			decimal ret = 0;
			// Example: 3.05 * 540 = 1647.
			ret = this.Gewichtungsfaktor * this.Sockelbetrag;
			return ret;
		}

		public decimal GetZumutbarerAufwand()
		{
		    decimal ret = 0;

		    ret = this.Stichtag.Beratung.Einkommen.Monatlich;

			ret -= this.GetGewichtetesEinkommen();
		    // Income below the weighted amount is clamped to 0, so the zumutbar part can never be
		    // negative.
		    if (ret < 0)
		        ret = 0;
		    // Example: (2000 − 1647) * 75 / 100 = 264.75.
		    ret *= 75;
		    ret = ret/100;
		    return ret;
		}

		public decimal GetWohnbeihilfe()
		{
			decimal wohnbeihilfe;

			wohnbeihilfe = this.GetAnerkennbarerAufwand();
			// The difference is returned unclamped. Example: 280 − 264.75 = 15.25. A zumutbar
			// amount larger than the anerkennbar amount yields a negative value.
			wohnbeihilfe -= this.GetZumutbarerAufwand();
			return wohnbeihilfe;
		}
	}
}
