/*
 * Computes a subsidy amount from input values kept in the Context under the section
 * "FoerderVorlage_12", and offers that amount as a printable line item. Each property reads or
 * writes one string key there, parsing it with a default when absent. GetZuschuss reads those
 * properties and picks a rate by the selected object kind. Zuschuesse calls GetZuschuss and wraps
 * a positive result for printing.
 */
using System;
using System.Text;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_12 : FoerderVorlage, IPrintableZuschuesse
	{
		protected ArrayList foerderArt;

		public FoerderVorlage_12()
		{
		}

		#region Interface IPrintableZuschuesse
		/// <summary>
		/// Gibt die Beschreibung der Förderung aus
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				// Returns one item (Bezeichnung plus amount) when the subsidy is positive,
				// otherwise an empty array, so callers never receive null.
				IPrintableItem[] o = null;
				PrintableItem po = null;
				StringBuilder text = null;

				if (GetZuschuss() > 0.0m)
				{
					text = new StringBuilder();
					o = new IPrintableItem[1];
					po = new PrintableItem(this.Bezeichnung, text.ToString(), GetZuschuss());
					o[0] = po;
				}
				else
				{
					o = new IPrintableItem[0];
				}
				return o;
			}
		}
		#endregion

		public virtual ArrayList FoerderObjekt 
		{
			get 
			{
				// Built once and cached; the values 0, 1 and 2 select the matching branches in
				// GetZuschuss.
				if (foerderArt == null)
				{
					foerderArt = new ArrayList();
					foerderArt.Add(new TextValuePair("Eigenheim", 0));
					foerderArt.Add(new TextValuePair("Mehrfamilienwohnhaus", 1));
					foerderArt.Add(new TextValuePair("Komplettierung von Schutzräumen", 2));
				}
				return foerderArt;
			}
		}

		public virtual int CurrentFoerderObjekt 
		{
			get 
			{
				// Convert.ToInt16 throws if the stored text is not a number or lies outside the
				// Int16 range.
				return System.Convert.ToInt16(Context.GetString("FoerderVorlage_12", "FoerderArt", "0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "FoerderArt", value.ToString());
			}
		}

		public int CurrentAnzahl 
		{
			get 
			{
				return System.Convert.ToInt16(Context.GetString("FoerderVorlage_12", "Anzahl", "0"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "Anzahl", value.ToString());
			}
		}

		public bool Grundschutz
		{
			get 
			{
				// Convert.ToBoolean accepts "True"/"False" in any case, matching what
				// bool.ToString writes in the setter.
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "Grundschutz", "false"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "Grundschutz", value.ToString());
			}
		}

		public bool GrundschutzHerstellungFunktion
		{
			get 
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "GrundschutzHerstellungFunktion", "false"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "GrundschutzHerstellungFunktion", value.ToString());
			}
		}

		public bool Komplettierung
		{
			get 
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "Komplettierung", "false"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "Komplettierung", value.ToString());
			}
		}

		public decimal Kosten 
		{
			get 
			{
				// Both parsing and writing use the current culture, so the stored text depends on
				// its decimal separator.
				return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_12", "Kosten", "0.00"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "Kosten", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_12);
			}
		}

		public bool Wohnheime
		{
			get 
			{
				return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_12", "Wohnheime", "false"));
			}
			set 
			{
				Context.WriteString("FoerderVorlage_12", "Wohnheime", value.ToString());
			}
		}



		public decimal GetZuschuss()
		{
			decimal zuschuss = 0.00m;
			int wohnheimdivider = 0;

			// Integer division: 7 units give 2 shares, and 0 to 2 units give 0.
			if (CurrentAnzahl > 0 && Wohnheime)
			{
				wohnheimdivider = CurrentAnzahl / 3;
			}

			if (this.CurrentFoerderObjekt == 0)
			{
				// Each true flag overwrites the previous result, so the last true flag wins: with
				// 4 units, Grundschutz plus Komplettierung gives 4 * 363 = 1452.
				if (Grundschutz)
				{
					zuschuss = CurrentAnzahl * 1090.0m;
				}
				if (GrundschutzHerstellungFunktion)
				{
					zuschuss = CurrentAnzahl * 1453.0m;
				}
				if (Komplettierung)
				{
					zuschuss = CurrentAnzahl * 363.0m;
				}
				
			}
			else if (this.CurrentFoerderObjekt == 1)
			{
				if (Grundschutz)
				{
					// Without Wohnheime the amount is replaced; with Wohnheime it is added. For
					// example, 7 units with both flags set give 2 * 727 + 2 * 945 = 3344.
					if (!Wohnheime)
					{
						zuschuss = CurrentAnzahl * 727.0m;
					}
					else
					{
						zuschuss = zuschuss + (727.0m * wohnheimdivider);
					}
				}
				if (GrundschutzHerstellungFunktion)
				{
					if (!Wohnheime)
					{
						zuschuss = CurrentAnzahl * 945.0m;
					}
					else
					{
						zuschuss = zuschuss + (945.0m * wohnheimdivider);
					}
				}
			}
			else
			{
				// Any object value other than 0 or 1 lands here.
				decimal mindestbetrag = 0.0m;
				decimal prozent = 0.0m;
				
				prozent = Kosten * 0.5m;

				if (this.Kosten > 0.0m)
				{
					if (Wohnheime)
					{
						mindestbetrag = 218.0m * wohnheimdivider;
						prozent = prozent * wohnheimdivider;
					}
					else
					{
						mindestbetrag = 218.0m * CurrentAnzahl;
						prozent = prozent * CurrentAnzahl;
					}

					

					// Takes the smaller of 218 per unit and half the costs per unit. With Kosten
					// 300 and 3 units, 450 beats 654, so the result is 450. Costs of zero or less
					// leave the result at 0.
					if (mindestbetrag < prozent)
					{
						zuschuss = mindestbetrag;
					}
					else
					{
						zuschuss = prozent;
					}
				}

				

			}
			


			return zuschuss;
		}



	}
}
