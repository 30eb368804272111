/*
 * Computes a one-time security subsidy for a housing-assistance template. Form inputs are kept as
 * strings in the shared Context under the section "FoerderVorlage_26" and parsed again on every
 * read. These inputs are a checkbox and an amount for each of alarm system, security doors for a
 * house, security doors for a flat and video surveillance, plus the investment costs. GetZuschuss
 * adds up the amounts of the checked items and caps the sum at 30 percent of the investment costs.
 * ZuschuesseEinmalig wraps that result in a single printable item. The typed Stichtag supplies the
 * person count for FoerderNutzflaeche and the Context returned by Beratung.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_26 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		#region Constructor
		public FoerderVorlage_26()
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Anrechenbare Nutzfläche in Abhängigkeit der Personenanzahl
		/// </summary>
		public decimal FoerderNutzflaeche
		{
			get
			{
				decimal nutzflaeche = 0;
				// Two or fewer persons give a flat 70, and each further person adds 10. For
				// example, 4 persons give 70 + (4 - 2) * 10 = 90. If FoerderStichtag is not a
				// FoerderStichtag_6, Stichtag is null and this getter throws.
				if(this.Stichtag.Personen <= 2)
					nutzflaeche = 70;
				else
                    nutzflaeche = 70 + (this.Stichtag.Personen - 2) * 10;

				return nutzflaeche;
			}
		}

        /// <summary>
        /// Fixed per-category limits returned as constants; GetZuschuss below caps only by the 30
        /// percent share of the investment costs.
        /// </summary>
        public decimal MaxFoerderungAlarmanlage
        {
            get
            {
                return 1000.00m;
            }
        }

        public decimal MaxFoerderungSicherheitstuerenEigemheim
        {
            get
            {
                return 4000.00m;
            }
        }

        public decimal MaxFoerderungSicherheitstuerenWohnung
        {
            get
            {
                return 1000.00m;
            }
        }

        public decimal MaxFoerderungVideoueberwachung
        {
            get
            {
                return 1500.00m;
            }
        }

        /// <summary>
		/// Typisierte Eigenschaft des Stichtages
		/// </summary>
		public FoerderStichtag_6 Stichtag
		{
			get
			{
				// The "as" cast yields null instead of throwing when the base stichtag has another
				// type, so callers that dereference Stichtag depend on it being a
				// FoerderStichtag_6.
				return FoerderStichtag as FoerderStichtag_6;
			} // End Get
		} // End Property
        #endregion

          ////////////////////////////////
        // Formulardaten 
        ////////////////////////////////

        public bool AlarmanlageChecked
        {
            get
            {
                // A key that was never written falls back to "false"; the setter stores
                // bool.ToString(), "True" or "False", which Convert.ToBoolean parses back.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26",
                    "AlarmanlageChecked", "false"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "AlarmanlageChecked",value.ToString()); }
        }

        public decimal AlarmanlageWert
        {
            get
            {
                // Parsing uses the current culture, as does value.ToString() in the setter, so a
                // stored amount reads back the same only while that culture is unchanged.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26",
                    "AlarmanlageWert", "0.0"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "AlarmanlageWert", value.ToString()); }
        }

        public decimal Investitionskosten
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26",
                "Investitionskosten", "0.0")); 
            }
            set { Context.WriteString("FoerderVorlage_26", 
                "Investitionskosten", value.ToString()); }
        }

        public bool SicherheitstuerenEigenheimChecked
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26",
                    "SicherheitstuerenEigenheimChecked", "false"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "SicherheitstuerenEigenheimChecked", value.ToString()); }
        }

        public decimal SicherheitstuerenEigenheimWert
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26",
                    "SicherheitstuerenEigenheimWert", "0.0"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "SicherheitstuerenEigenheimWert", value.ToString()); }
        }

        public bool SicherheitstuerenWohnungChecked
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26",
                    "SicherheitstuerenWohnungChecked", "false"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "SicherheitstuerenWohnungChecked", value.ToString()); }
        }

        public decimal SicherheitstuerenWohnungWert
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26",
                    "SicherheitstuerenWohnungWert", "0.0"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "SicherheitstuerenWohnungWert", value.ToString()); }
        }

        public bool VideoueberwachungChecked
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26",
                    "VideoueberwachungChecked", "false"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "VideoueberwachungChecked", value.ToString()); }
        }

        public decimal VideoueberwachungWert
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26",
                    "VideoueberwachungWert", "0.0"));
            }
            set { Context.WriteString("FoerderVorlage_26",
                    "VideoueberwachungWert", value.ToString()); }
        }

        public Beratung Beratung
        {
            get
            {
                // Null when the stichtag's Context is not a Beratung.
                return this.Stichtag.Context as Beratung;
            } // End Get
        }
        #region FoerderVorlage Overrides
        /// <summary>
        /// Returniert den Type des zu der Klasse gehörenden Werteeingabe Forms
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_26_eldarex); }
        }
        #endregion

        #region Methods
        public decimal GetZuschuss()
        {
            decimal gesamtzuschuss = 0;
			decimal zuschuss = 0;

			// Berechnung Zuschusshöhe
            gesamtzuschuss = Investitionskosten * 0.30m;
            
			// An amount counts only while its checkbox is set; a value stored for an unchecked
			// item is ignored.
			if(AlarmanlageChecked == true)
				zuschuss += AlarmanlageWert;
			if(SicherheitstuerenEigenheimChecked == true)
                zuschuss += SicherheitstuerenEigenheimWert;
			if(SicherheitstuerenWohnungChecked == true)
                zuschuss += SicherheitstuerenWohnungWert;
			if(VideoueberwachungChecked == true)
                zuschuss += VideoueberwachungWert;

			// For example, an alarm system at 1,000 plus video surveillance at 1,500 gives 2,500.
			// With investment costs of 5,000 the cap is 1,500, so 1,500 is returned. With zero
			// investment costs the result is 0.
			if(zuschuss > gesamtzuschuss)
				zuschuss = gesamtzuschuss;
			
			return zuschuss;
        }
        #endregion

         #region IPrintableZuschuesseEinmalig Member
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] zuschuesse = null;
				PrintableItem zuschuss = null;
				System.Text.StringBuilder bezStr = null;

				bezStr = new System.Text.StringBuilder();
				bezStr.Append("\teinmalig gewährter Zuschuss");

				// The label is the template's Bezeichnung with " - Einmalzuschuss" appended, and
				// the description starts with a tab. GetZuschuss is recalculated on every read of
				// this property, so the value reflects the current Context entries.
				zuschuss = new PrintableItem(this.Bezeichnung  + " - Einmalzuschuss", bezStr.ToString(), this.GetZuschuss());

				// The one-time subsidy is always reported as exactly one item, even when its
				// amount is 0.
				zuschuesse = new IPrintableItem[1];
				zuschuesse[0] = zuschuss;

				return zuschuesse;
			} // End Get
		} // End Property
		#endregion
    }
}
