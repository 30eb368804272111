/*
 * Computes a one-off grant for an Eigenheim or Mehrfamilienwohnhaus subsidy template from settings
 * kept in the Context under the section "FoerderVorlage_29". Each input property reads its value
 * as a string with a default and writes it back with value.ToString(), so the state lives in the
 * Context rather than in fields. Fixed per-unit amounts depend on the selected object type.
 * GetZuschuss combines them with the unit count and the chosen measures, and for multi-family
 * houses also with the Wohnheime flag and Kosten. ZuschuesseEinmalig wraps a positive result in a
 * single printable item.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_29 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{

		public FoerderVorlage_29()
		{
		}
		
		#region Foerderobjekt

		/// <summary>
		/// Built on the first read of FoerderObjekt and reused after that; it holds text/value
		/// pairs for the two object types.
		/// </summary>
		protected ArrayList foerderArt;
		public virtual ArrayList FoerderObjekt
		{
			get
			{
				if (foerderArt == null)
				{
					foerderArt = new ArrayList();
					foerderArt.Add(new TextValuePair("Eigenheim", (int)FoerderObjekt_29.Eigenheim));
					foerderArt.Add(new TextValuePair("Mehrfamilienwohnhaus", (int)FoerderObjekt_29.Mehrfamilienhaus));
				}
				return foerderArt;
			}
		}
		#endregion

		/// <summary>
		/// Any CurrentFoerderObjekt other than Eigenheim, including unknown values, gets the
		/// Mehrfamilienwohnhaus rate of 945.00.
		/// </summary>
		public decimal BetragFunktionsfaehigkeit
		{
			get
			{
				decimal retval = 0;
				//0 Eigenheim
				//1 Mehrfamilienwohnhaus
				if (CurrentFoerderObjekt == (int)FoerderObjekt_29.Eigenheim)
					retval = 1453.00m;
				else
					retval = 945.00m;
				return retval;
			}
		}

		public decimal BetragGrundschutz
		{
			get
			{
				decimal retval = 0;
				//0 Eigenheim
				//1 Mehrfamilienwohnhaus
				if (CurrentFoerderObjekt == (int)FoerderObjekt_29.Eigenheim)
					retval = 1090.00m;
				else
					retval = 727.00m;
				return retval;
			}
		}

		public decimal BetragKomplettierung
		{
			get
			{
				decimal retval = 0;
				//0 Eigenheim
				//1 Mehrfamilienwohnhaus
				if (CurrentFoerderObjekt == (int)FoerderObjekt_29.Eigenheim)
					retval = 363.00m;
				else
					retval = 218.00m;
				return retval;
			}
		}

		public virtual int CurrentFoerderObjekt
		{
			get
			{
				// Parsed with Convert.ToInt16, so a stored value outside the Int16 range throws; a
				// missing key yields 0.
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_29", "CurrentFoerderObjekt", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "CurrentFoerderObjekt", value.ToString());
			}
		}

		public int CurrentAnzahl
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_29", "CurrentAnzahl", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "CurrentAnzahl", value.ToString());
			}
		}

		public bool Grundschutz
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_29", "Grundschutz", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Grundschutz", value.ToString());
			}
		}

		public bool GrundschutzHerstellungFunktion
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_29", "GrundschutzHerstellungFunktion", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "GrundschutzHerstellungFunktion", value.ToString());
			}
		}

		public bool Komplettierung
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_29", "Komplettierung", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Komplettierung", value.ToString());
			}
		}

		public decimal Kosten
		{
			get
			{
				// Written with decimal.ToString and read back with Convert.ToDecimal, both of
				// which use the current culture.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Kosten", "0.00"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Kosten", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_29_110409);
			}
		}

		public bool Wohnheime
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_29", "Wohnheime", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Wohnheime", value.ToString());
			}
		}
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal zsh = 0;

				IPrintableItem[] zuschuesseEinmalig = null;
				PrintableItem zuschuss = null;
				StringBuilder zsh_str = null;

				zsh = GetZuschuss();
				if (zsh > 0)
				{
					zsh_str = new StringBuilder();
					zuschuesseEinmalig = new IPrintableItem[1];
				
					// The description is the content of an empty StringBuilder, so only
					// Bezeichnung and the amount carry information.
					zuschuss = new PrintableItem(Bezeichnung, zsh_str.ToString(), zsh);

					zuschuesseEinmalig[0] = zuschuss;
				}
				else
				{
					// A zero or negative result gives an empty array, not null.
					zuschuesseEinmalig = new IPrintableItem[0];
				}
				return zuschuesseEinmalig;
			}
		} // ZuschusseEinmalig

		public decimal GetZuschuss()
		{
			decimal retval = 0;
			decimal zuschuss;
			decimal k;
			int wohnheimCount = 0;
	

			if (CurrentAnzahl > 0 && Wohnheime)
			{
				// Uses integer division, so 7 units with Wohnheime give wohnheimCount 2 and the
				// leftover unit is dropped.
				wohnheimCount = CurrentAnzahl / 3;
			}

			// For Eigenheim each check overwrites retval instead of adding, so the last true flag
			// wins. With Grundschutz and Komplettierung set and 2 units, the result is 2 * 363 =
			// 726, not 2 * 1090.
			if (CurrentFoerderObjekt == (int)FoerderObjekt_29.Eigenheim)
			{
				// Eigenheim
				if (Grundschutz)
					retval = CurrentAnzahl * BetragGrundschutz;

				if (GrundschutzHerstellungFunktion)
					retval = CurrentAnzahl * BetragFunktionsfaehigkeit;

				if (Komplettierung)
					retval = CurrentAnzahl * BetragKomplettierung;
			}
			else if (CurrentFoerderObjekt == (int)FoerderObjekt_29.Mehrfamilienhaus)
			{
				// Mehrfamilienhaus
				if (Grundschutz)
				{
					if (!Wohnheime)
					{
						retval = CurrentAnzahl * BetragGrundschutz;
					}
					else
					{
						// With Wohnheime, the Grundschutz and Funktionsfaehigkeit amounts add up.
						// For example, 6 units give wohnheimCount 2, so the result is 2 * 727 + 2
						// * 945 = 3344. Without Wohnheime, Funktionsfaehigkeit replaces the
						// Grundschutz amount.
						retval = retval + (BetragGrundschutz * wohnheimCount);	
					}
				}
				if (GrundschutzHerstellungFunktion)
				{
					if (!Wohnheime)
					{
						retval = CurrentAnzahl * BetragFunktionsfaehigkeit;
					}
					else
					{
						retval = retval + (BetragFunktionsfaehigkeit * wohnheimCount);
					}
				}

				// Komplettierung replaces any earlier amount with the lesser of the unit-based sum
				// and half of Kosten. For example, 4 units with Kosten 1000 give min(4 * 218, 500)
				// = 500. If Kosten is not positive, the earlier value stays.
				if (Komplettierung)
				{
					k = this.Kosten * 0.5m;
					if (Kosten > 0)
					{
						if (Wohnheime)
						{
							zuschuss = BetragKomplettierung * wohnheimCount;
						}
						else
						{
							zuschuss = BetragKomplettierung * CurrentAnzahl;
						}
						
						if (zuschuss < k)
							retval = zuschuss;
						else					
							retval = k;
					}
				}
			}

			// An object type other than the two known values leaves retval at 0.
			return retval;
		}

		
	}
}
