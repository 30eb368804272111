/*
 * Scores selected ecological measures as points for the subsidy, with a fixed surcharge of 15 per
 * point. Each measure is a boolean flag persisted as text in the shared Context store, mostly
 * under section FoerderVorlage_1, so its value is shared with any code reading that section.
 * CalculateOekoPunkte sums the points of the selected energy measures, looked up with
 * Energiekennzahl and each measure's Id from FoerderStichtag_6. CalculateOekoPunkteSonstiges does
 * the same for the other measures using CurrentOekokennzahl. OekoPunkte adds a third of the second
 * score, rounded up, to the first.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for OekoVorlage_3.
	/// </summary>
	public class OekoVorlage_3 : OekoVorlage
    {

		public OekoVorlage_3()
		{
		}

		/// <summary>
		/// Null when the attached FoerderStichtag is not a FoerderStichtag_6; a point calculation
		/// then throws as soon as a selected flag needs a lookup.
		/// </summary>
		public FoerderStichtag_6 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_6;
			}
		}

        #region VorlageItems
        public bool Waermedaemmung
        {
            get
            {
                // Convert.ToBoolean reads the True/False text written by bool.ToString regardless
                // of case, and an absent key means false; every flag below follows the same
                // pattern.
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Waermedaemmung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Waermedaemmung", value.ToString());
            }
        }

        public bool Biomasse
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Biomasse", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Biomasse", value.ToString());
            }
        }

        public bool Waermepumpe
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Waermepumpe", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Waermepumpe", value.ToString());
            }
        }

        public bool ThermischerSonnenkollektorStandard
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "ThermischerSonnenkollektorStandard", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "ThermischerSonnenkollektorStandard", value.ToString());
            }
        }

        public bool ThermischerSonnenkollektorZuschlag
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "ThermischerSonnenkollektorZuschlag", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "ThermischerSonnenkollektorZuschlag", value.ToString());
            }
        }

        public bool Huellenkennzahl8
        {
            get
            {
                // The two envelope flags are kept under section FoerderVorlage rather than
                // FoerderVorlage_1, so they share state with whatever uses that section.
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage", "Huellenkennzahl8", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage", "Huellenkennzahl8", value.ToString());
            }
        }

        public bool Huellenkennzahl12
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage", "Huellenkennzahl12", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage", "Huellenkennzahl12", value.ToString());
            }
        }

        public bool WaermerueckgewinnungAbluft
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "WaermerueckgewinnungAbluft", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "WaermerueckgewinnungAbluft", value.ToString());
            }
        }

        #region SONSTIGES
        /// <summary>
        /// These flags feed CalculateOekoPunkteSonstiges, whose total enters OekoPunkte at only a
        /// third of its value.
        /// </summary>
        public bool OekologischeBaustoffe
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "OekologischeBaustoffe", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "OekologischeBaustoffe", value.ToString());
            }
        }

        public bool Regenwasser
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Regenwasser", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Regenwasser", value.ToString());
            }
        }

        public bool Bodenversiegelung
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Bodenversiegelung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Bodenversiegelung", value.ToString());
            }
        }

        public bool Wassereinsparung
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Wassereinsparung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Wassereinsparung", value.ToString());
            }
        }

        public bool Dachbegruenung
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Dachbegruenung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Dachbegruenung", value.ToString());
            }
        }

        public bool Buchhaltung
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Buchhaltung", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Buchhaltung", value.ToString());
            }
        }

        public bool Abluftanlage
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_1", "Abluftanlage", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Abluftanlage", value.ToString());
            }
        }
        #endregion
        #endregion

		#region OEKOFOERDER
		public override decimal OekoZuschlag
		{
			get
			{
				// Constant per-point value: 14 points multiplied by this surcharge give 210.
				return 15.0m;
			}
		}

		public override int OekoPunkte
		{
			get
			{
				int punkteAnlagen = 0;
				int punkteSonstiges = 0;
				decimal temp = 0;
				int result = 0;

				punkteAnlagen = this.CalculateOekoPunkte();


				punkteSonstiges = this.CalculateOekoPunkteSonstiges();
				// The total is copied into a decimal first because integer division would
				// truncate. 7 secondary points give 2.33…, rounded up to 3, so 12 main points make
				// 15; 6 secondary points add exactly 2, and 0 adds nothing.
				temp = punkteSonstiges;
				temp = temp / 3.0m;

				result = punkteAnlagen
						+ (int)Math.Ceiling(temp);

				return result;
			}
		}

        public int Energiekennzahl
        {
            get
            {
                // Selects the energy class for every main lookup; it defaults to 1, and a
                // non-numeric stored value makes Convert.ToInt32 throw FormatException.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_1", "Energiekennzahl", "1"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "Energiekennzahl", value.ToString());
            }
        }

        public int CurrentOekokennzahl
        {
            get
            {
                // Does the same for the secondary lookups, independently of Energiekennzahl.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_1", "CurrentOekokennzahl", "1"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_1", "CurrentOekokennzahl", value.ToString());
            }
        }
		#endregion
		
		public int CalculateOekoPunkte()
		{
			// Each selected measure adds its own looked-up points, all with the same energy class.
			// The order of the checks does not affect the sum, and both envelope flags add when
			// both are set.
			int result = 0;

			if (this.Waermedaemmung)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdWaermedaemmung);
			}
			if (this.Biomasse)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdBiomasse);
			}
			if (this.Waermepumpe)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdWaermepumpe);
			}
			if (this.WaermerueckgewinnungAbluft)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdWaermerueckgewinnungAbluft);
			}
			if (this.ThermischerSonnenkollektorStandard)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdThermischerSonnenkollektorStandard);
			}
			if (this.ThermischerSonnenkollektorZuschlag)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdThermischerSonnenkollektorZuschlag);
			}
			if (this.Huellenkennzahl12)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdHuellenkennzahl12);
			}
			if (this.Huellenkennzahl8)
			{
				result += this.Stichtag.OekoFoerderKlasseEnergieItems.GetPunkt(this.Energiekennzahl, this.Stichtag.IdHuellenkennzahl8);
			}
			return result;
		}

		public int CalculateOekoPunkteSonstiges()
		{
			// Unselected measures add nothing, so with no flags set the result is 0 and Stichtag
			// is never read.
			int result = 0;

			if (this.OekologischeBaustoffe)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdOekologischeBaustoffe);
			}
			if (this.Regenwasser)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdRegenwasser);
			}
			if (this.Bodenversiegelung)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdBodenversiegelung);
			}
			if (this.Abluftanlage)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdAbluftanlage);
			}
			if (this.Wassereinsparung)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdWassereinsparung);
			}
			if (this.Dachbegruenung)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdDachbegruenung);
			}
			if (this.Buchhaltung)
			{
				result += this.Stichtag.FoerderKlasseEnergieItemsSonstig.GetPunkt(
								this.CurrentOekokennzahl, 
								this.Stichtag.IdBuchhaltung);
			}
			return result;
		}
	}
}
