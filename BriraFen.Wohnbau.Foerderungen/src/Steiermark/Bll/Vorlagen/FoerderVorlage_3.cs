/*
 * Computes a direct housing loan from household size, usable area and income, and from that loan
 * the repayments over 26 years. Darlehen, GetRate, RueckzahlungDirektdarlehenBetraege, Raten and
 * GetZeitlinie all call GetDarlehen again each time they are read. The repayment periods come from
 * RueckzahlungDirektdarlehen, which caches its conditions and rebuilds them only when the
 * completion date changes. The income limits are virtual and the chosen FoerderArt is stored in
 * Context, so subclasses and user input steer the result.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_3 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		#region felder

		protected EinkommenCollection einkommenCollection;
		protected ArrayList foerderArt;
		protected Konditionen konditionen;
		/// <summary>
		/// This holds the completion date the cached konditionen were built for, and it is compared
		/// with Object.Equals to detect a changed date.
		/// </summary>
		private object konditionenFertigstellung;
		
		#endregion
		
		#region konstruktoren

		public FoerderVorlage_3()
		{}

		#endregion

		#region eigenschaften

		public override Type ViewerType
		{
			get{return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_3);}
		}
		
		protected virtual FoerderStichtag_1 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_1;}
		}

		public virtual EinkommenCollection EinkommenCollection
		{
			get
			{
				if (this.einkommenCollection == null)
				{
					// The collection is built once, and its items give the income limits for one
					// and for two persons.
					this.einkommenCollection = new EinkommenCollection(4000);

					this.einkommenCollection.Add(new EinkommenItem(1, 34000.0M));
					this.einkommenCollection.Add(new EinkommenItem(2, 51000.0M));
				}
				return this.einkommenCollection;
			}
		}

		public virtual ArrayList FoerderArt
		{
			get
			{
				if (this.foerderArt == null)
				{
					this.foerderArt = new ArrayList();

					this.foerderArt.Add(new TextValuePair("Zustimmung zur Errichtung vor 17.05.2004", 0));
					this.foerderArt.Add(new TextValuePair("Zustimmung zur Errichtung nach 17.05.2004", 1));
				}

				return this.foerderArt;
			}
		}

		public virtual int CurrentFoerderArt
		{
			// The value is read from Context as text with the default "0", and Convert.ToInt16
			// throws on a stored value that is not a number.
			get{return Convert.ToInt16(this.Context.GetString("FoerderVorlage_3", "FoerderArt", "0"));}
			set{this.Context.WriteString("FoerderVorlage_3", "FoerderArt", value.ToString());}
		}

		protected virtual Konditionen RueckzahlungDirektdarlehen
		{
			get
			{
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				// The conditions are rebuilt when there is no cache yet or when
				// Fertigstellungsdatum differs from the date the cache was built for.
				if (this.konditionen == null || !Object.Equals(this.konditionenFertigstellung, this.Stichtag.Beratung.Fertigstellungsdatum))
				{
					this.konditionen = new Konditionen();
					this.konditionenFertigstellung = this.Stichtag.Beratung.Fertigstellungsdatum;

					von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

					// There are five periods of 60 months each, start month included, with
					// percentages rising from 2 % to 4 %, then a last 3-month period at 0.347 %.
					// Each von is the month after the previous bis.
					bis = von.AddMonths(59);
					
					this.konditionen.Add(new DarlehenZuschussKondition(2.0M, von, bis, "1. bis 5. Jahr 2 % halbjährliche Rückzahlung"));

					von = bis.AddMonths(1);

					bis = von.AddMonths(59);
					
					this.konditionen.Add(new DarlehenZuschussKondition(2.5M, von, bis, "6. bis 10. Jahr 2,5 % halbjährliche Rückzahlung"));

					von = bis.AddMonths(1);

					bis = von.AddMonths(59);
					
					this.konditionen.Add(new DarlehenZuschussKondition(3.0M, von, bis, "11. bis 15. Jahr 3 % halbjährliche Rückzahlung"));

					von = bis.AddMonths(1);

					bis = von.AddMonths(59);
					
					this.konditionen.Add(new DarlehenZuschussKondition(3.5M, von, bis, "16. bis 20. Jahr 3,5 % halbjährliche Rückzahlung"));

					von = bis.AddMonths(1);

					bis = von.AddMonths(59);
					
					this.konditionen.Add(new DarlehenZuschussKondition(4.0M, von, bis, "21. bis 25. Jahr 4 % halbjährliche Rückzahlung"));

					von = bis.AddMonths(1);
					
					bis = von.AddMonths(2);
					
					this.konditionen.Add(new DarlehenZuschussKondition(0.347M, von, bis, "im 26. Jahr Restrate von 0.347 % des Darlehensbetrags"));
				}
				return this.konditionen;
			}
		}

		public decimal[] RueckzahlungDirektdarlehenBetraege
		{
			get
			{
				decimal[] result =	null;
				int i =			0;
				
				// The array has six slots, one per condition built in RueckzahlungDirektdarlehen,
				// filled in the same order.
				result = new decimal[6];

				foreach (DarlehenZuschussKondition item in this.RueckzahlungDirektdarlehen)
				{
					// Each period's percentage of the loan is spread over six months. For example,
					// a loan of 60000 in the 2 % period gives 1200 / 6 = 200.
					result[i] = this.GetDarlehen() * item.Prozentsatz / 100 / 6;
					
					i++;
				}
				return result;
			}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] result =	null;

				result = new IPrintableItem[1];

				// The result is one item with the full loan as its value and no description.
				result[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());

				return result;
			}
		}
		
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[]	result =	null;
				PrintableItem		item =	null;
				
				System.Text.StringBuilder	description =	null;

				description = new System.Text.StringBuilder();
					
				description.Append(string.Format("\t halbjährliche Rückzahlung, {0} Rückzahlung 1. bis 5. Jahr,\n\t"+
                    "{1} Rückzahlung 6. bis 10. Jahr, {2} Rückzahlung 11. bis 15. Jahr,\n\t{3} Rückzahlung 16. bis 20. Jahr, {4} Rückzahlung 21. bis 25. Jahr,\n\t"+
                    "{5} Rückzahlung im 26.Jahr", Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[0],2),Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[1],2),
                    Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[2],2),Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[3],2), 
                    Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[4],2),Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[5],2),3));

				result = new IPrintableItem[1];

				// The printed value is GetRate(), the monthly amount of the first period.
				item = new PrintableItem(this.Bezeichnung, description.ToString(), this.GetRate());
				
				result[0] = item;
				
				return result;
			}
		}
		#endregion

		#region methoden

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie result =	null;

			result = new Zeitlinie(this.Bezeichnung);

			int i =	0;

			// There is one time-line entry per condition, with the matching amount negated as an
			// outflow.
			foreach(DarlehenZuschussKondition item in this.RueckzahlungDirektdarlehen)
			{
				result.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -RueckzahlungDirektdarlehenBetraege[i]));
				i++;
			}

			return result;
		}

		public virtual decimal GetDarlehen()
		{
			decimal erglaubterBruttowohnbetrag = 0;
			decimal nutzflaeche = 0;
			decimal grundgrenze = 0;
			decimal foerderungszins = 0;

			foerderungszins = 100.0M;

			// Only one or more persons with an area between FoerderNutzflaecheMin and 150 m²
			// qualify; otherwise the result is 0.
			if ((this.Stichtag.Personen > 0) && (this.Stichtag.Nutzflaeche >= this.Stichtag.FoerderNutzflaecheMin) && (this.Stichtag.Nutzflaeche <= 150))
			{
				grundgrenze = this.EinkommenCollection[this.Stichtag.Personen].Grenze;
				// Above the limit plus 3200 the amount stays 0, although a percentage is still
				// chosen below.
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 3200))
				{
					// Area beyond FoerderNutzflaecheMax counts only up to that maximum.
					if (this.Stichtag.Nutzflaeche <= this.Stichtag.FoerderNutzflaecheMax)
					{
						nutzflaeche = this.Stichtag.Nutzflaeche;
					}
					else
					{
						nutzflaeche = this.Stichtag.FoerderNutzflaecheMax;
					}

					// FoerderArt 0 pays 1017 per m² up to 87207, and any other value pays 750 per
					// m². Two children add 3634, and three or more add 7267. For example, 80 m²
					// with FoerderArt 0 and two children give 81360 + 3634 = 84994.
					if (this.CurrentFoerderArt == 0)
					{
						erglaubterBruttowohnbetrag = 1017.0M * nutzflaeche;

						if (erglaubterBruttowohnbetrag > 87207) erglaubterBruttowohnbetrag = 87207;
					}
					else
					{
						erglaubterBruttowohnbetrag = 750 * nutzflaeche;
					}
				
				if (this.Stichtag.Kinder == 2)
				{
					erglaubterBruttowohnbetrag += 3634.0M;
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					erglaubterBruttowohnbetrag += 7267.0M;
				}
				}

				// Bands of 800 above the limit set the share in 20-point steps. For example, an
				// income 1000 over the limit falls in the 60 % band and turns 84994 into 50996.40.
				if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= grundgrenze)
				{
					foerderungszins = 100.0M; 
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 800))
				{
					foerderungszins = 80.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 1600))
				{
					foerderungszins = 60.0M;
				}
				else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= (grundgrenze + 2400))
				{
					foerderungszins = 40.0M;
				}
				else
				{
					foerderungszins = 20.0M;
				}
			}
			erglaubterBruttowohnbetrag = erglaubterBruttowohnbetrag * foerderungszins / 100;
			
			return erglaubterBruttowohnbetrag;
		}

		public decimal GetRate()
		{
			decimal result = 0;
			
			// This is the monthly amount of the first period, 2 % of the loan spread over six
			// months, the same as RueckzahlungDirektdarlehenBetraege[0].
			result = this.GetDarlehen() * 2 / 100 / 6;

			return result;
		}


		#endregion
	}
}
