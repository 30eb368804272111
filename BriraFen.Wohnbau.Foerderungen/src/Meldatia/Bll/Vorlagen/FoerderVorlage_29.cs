/*
 * Computes a loan template with a fixed funding rate of 0.5, keeping its stored settings in the
 * context section "FoerderVorlage_29" and taking the amounts from a FoerderStichtag_5. Darlehen
 * and Raten print the loan and the monthly rate. When Stichtag.GetZuschuss comes out negative,
 * Raten adds that shortfall to the rate, and Restlaufzeit estimates the shorter term that results.
 * ZinsenUndRaten builds two consecutive repayment periods from the completion date, and
 * GetZeitlinie turns them into timeline parameters. FoerderStichtag has to be set before Context,
 * because the Context setter reaches through Stichtag.
 */
using System;



namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_29 : BriraFen.Wohnbau.Bll.FoerderVorlage,
		BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten
	{
		/// <summary>
		/// Replaced with a new list on every read of ZinsenUndRaten.
		/// </summary>
		protected BriraFen.Wohnbau.Foerderungen.Utility.Konditionen	zinsenUndRaten;


		public FoerderVorlage_29()
		{
		}


		#region Interface_BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen

		public decimal AnnuitaetsFaktor
		{
			get
			{
				return new decimal(0.005833);
			}
		}

		public override BriraFen.Wohnbau.Bll.Interfaces.IXmlSlave Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;
				// Stichtag is null unless FoerderStichtag holds a FoerderStichtag_5, in which case
				// this line throws. The eco template receives the same context.
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{
				decimal											foerderhoehe;
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] ret;
				BriraFen.Wohnbau.Bll.PrintableItem			printableDarlehen;
				System.Text.StringBuilder						bemerkung;

				if (!this.Stichtag.EinkommenZuHoch)
				{
					// The same Förderhöhe serves as both the guard and the printed amount. A value
					// of zero or less, or income over the limit, yields an empty array.
					foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Foerdersatz);
					if (foerderhoehe > new decimal(0.0))
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append(String.Format("\tLaufzeit: {0} Jahre\n", this.Laufzeit.ToString()));
						// The annuity lines are fixed text and do not read the percentages in
						// ZinsenUndRaten.
						bemerkung.Append(String.Format("\tAnnuität: 1. bis 10. Jahr {0}\n", ("5")));
						bemerkung.Append(String.Format("\t11. bis 20. Jahr {0}\n", ("7,5")));

						printableDarlehen	= new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, bemerkung.ToString(), foerderhoehe);
						ret[0]			= printableDarlehen;
					}
					else
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
					}
				}
				else
				{
					ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return ret;
			}
		}

		public decimal Foerdersatz
		{
			get
			{
				return new decimal(0.5);
			}
		}

		public decimal FoerdersatzIntern
		{
			get
			{
				decimal foerd;

				foerd = this.Foerdersatz;
				foerd += this.ErhoehungIntern;

				return foerd;
			}
		}

		public decimal Erhoehung
		{
			get
			{
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Erhoehung", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Erhoehung", value.ToString());
			}
		}

		public decimal ErhoehungIntern
		{
			get
			{
				decimal erhoe;
				decimal max;

				erhoe = this.Erhoehung;
				// Caps the increase at half of Foerdersatz, which is 0.25. Example: a stored
				// Erhoehung of 0.4 becomes 0.25, making FoerdersatzIntern 0.75. There is no lower
				// bound, so a negative value passes through unchanged.
				max = this.Foerdersatz * new decimal(1) / new decimal(2);
				if (erhoe > max)
				{
					erhoe = max;
				}

				return erhoe;
			}
		}

		public override BriraFen.Wohnbau.Bll.FoerderStichtag FoerderStichtag
		{
			get
			{
				return base.FoerderStichtag;
			}
			set
			{
				base.FoerderStichtag = value;
			}
		}

		public int Laufzeit
		{
			get
			{
				// Fixed at 20 and not stored in the context, unlike Zinssatz, Rate and Erhoehung.
				return 20;
			}
		}

		public decimal Rate
		{
			get
			{
				// Parsed with Convert under the current culture; a missing entry reads as 0.
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Rate", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Rate", value.ToString());
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				decimal 											rate;
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[]					ret;
				decimal												foerderhoehe;
				decimal												zuschuss;
				BriraFen.Wohnbau.Bll.PrintableItem				printableRate;
				System.Text.StringBuilder							bemerkung;

				rate = decimal.Zero;

				if (!this.Stichtag.EinkommenZuHoch)
				{
					foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Foerdersatz);
					if (foerderhoehe > new decimal(0))
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append(String.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), BriraFen.Wohnbau.Bll.Format.Betrag(this.Zinssatz,3)));


						// The rate comes from the two periods in ZinsenUndRaten with the fixed
						// Foerdersatz, not from the stored Rate property.
						rate	= this.Stichtag.GetRate(this.ZinsenUndRaten, this.Foerdersatz, true);
						zuschuss = this.Stichtag.GetZuschuss(rate, this.Foerdersatz, Stichtag.Beratung.Einkommen.FoerderbareSumme);
						// A negative subsidy means the rate alone does not meet the required
						// burden. Its magnitude is added to the printed rate. Example: a rate of
						// 300 and a subsidy of -40 print 340.
						if (zuschuss < new decimal(0))
						{
							zuschuss = zuschuss * -1;
							rate += zuschuss;

							// Restlaufzeit recomputes the same rate and subsidy on its own, so it
							// agrees with the check above.
							bemerkung.Append(String.Format("Verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", BriraFen.Wohnbau.Bll.Format.Betrag(this.Restlaufzeit, 0)));
						}

						printableRate	= new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, bemerkung.ToString(), rate);
						ret[0]			= printableRate;
					}
					else
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
					}
				}
				else
				{
					ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return ret;

			}
		}

		public int Restlaufzeit
		{
			get
			{
				decimal											wert;
				int												ret;
				decimal											ist;
				decimal											soll;
				decimal											zuschuss;


				wert = new decimal(0);
				ret	= 0;

				ist		= Stichtag.GetRate(ZinsenUndRaten, Foerdersatz, true);
				zuschuss = Stichtag.GetZuschuss(ist, this.Foerdersatz, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
				if (zuschuss < new decimal(0))
				{
					// Divides the Förderhöhe by the monthly burden to get a count of months; a
					// zero burden would make the decimal division throw DivideByZeroException.
					// When the subsidy is not negative, the result stays 0.
					soll	= this.Stichtag.GetFoerderhoehe(this.Foerdersatz) / this.Stichtag.GetBelastung(this.ZinsenUndRaten, this.Foerdersatz, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
					wert = soll;
				}

				// Rounds up to whole months. Example: 120000 / 650 = 184.61… gives 185, while an
				// exact 184 stays 184.
				if ((wert % 1) == 0)
				{
					ret	= (int)wert;
				}
				else
				{
					ret	= (int)wert + 1;
				}

				return ret;
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_5 Stichtag
		{
			get
			{
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_5;
			}
		}

		public override System.Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_29_090301);
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_29", "Zinssatz", "2"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_29", "Zinssatz", value.ToString());
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen ZinsenUndRaten
		{
			get
			{
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			von;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			bis;
				int												monate;

				von		= new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				this.zinsenUndRaten	= new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();

				monate	= 119;
				bis		= von.AddMonths(monate);
				// The first period uses AnnuitaetsFaktor and runs from the completion month to 119
				// months later.
				this.zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, "monatliche Rate 5%, Zinsen 2%"));

				// The second period starts one month after the first ends and lasts the same
				// length, with a different factor.
				von = bis.AddMonths(1);
				monate	= 119;
				bis		= von.AddMonths(monate);
				this.zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(new decimal(0.006667), von, bis, "monatliche Rate 7.5%, Zinsen 2%"));

				return this.zinsenUndRaten;
			}
		}

		#endregion

		#region Interface_BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie

		public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
		{
			decimal											prozent;
			BriraFen.Wohnbau.Bll.Zeitlinie						ret;

			ret	= new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);

			foreach (BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition darlehen in this.ZinsenUndRaten)
			{
				if (darlehen.Prozentsatz != new decimal(0))
				{
					// Percentage periods are scaled to the Förderhöhe at Foerdersatz; periods with
					// a zero percentage use their fixed Betrag.
					prozent = darlehen.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Foerdersatz) / new decimal(100);
				}
				else
				{
					prozent = darlehen.Betrag;
				}

				// Skips zero and any amount between -0.3 and 0; the value kept on the timeline is
				// the negated amount.
				if (prozent > new decimal(0) || prozent <= new decimal(-.3))
				{
					ret.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(darlehen.Bezeichnung, darlehen.Von, darlehen.Bis, -prozent));
				}
			}

			return ret;
		}

		#endregion
	}
}
