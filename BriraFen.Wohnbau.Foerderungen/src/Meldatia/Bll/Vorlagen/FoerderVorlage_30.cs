/*
 * Computes a 30-year loan template with a monthly subsidy, keeping its settings in the context
 * section "FoerderVorlage_30" and taking the amounts from a FoerderStichtag_6. Darlehenfaktor is
 * built from family status, number of children and an optional extension flag. Rate and Zuschuss
 * are always recomputed from it through the Stichtag. When the subsidy is negative, Raten raises
 * the printed rate, Restlaufzeit gives the shorter term, and ZinsenUndRaten ends its period at
 * that term. GetZeitlinie then turns the period and the subsidy into timeline parameters.
 * FoerderStichtag must be set before Context.
 */
using System;



namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_30 : BriraFen.Wohnbau.Bll.FoerderVorlage,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableZuschuesse,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten,
		BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie
	{
		/// <summary>
		/// Overwritten with a new list each time ZinsenUndRaten is read.
		/// </summary>
		protected BriraFen.Wohnbau.Foerderungen.Utility.Konditionen	zinsenUndRaten;


		public FoerderVorlage_30()
		{
		}


		#region Interface_BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen

		public decimal Annuitaet
		{
			get
			{
				return new decimal(4.43);
			}
		}

		public decimal AnnuitaetsFaktor
		{
			get
			{
				return new decimal(0.0369167);
			}
		}

		public bool AusZuAufbauten
		{
			get
			{
				// Stored as "True" or "False" by value.ToString(); Convert.ToBoolean reads either
				// back regardless of case, and a missing entry is false.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_30", "AusZuAufbauten", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "AusZuAufbauten", value.ToString());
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
				// Throws unless FoerderStichtag already holds a FoerderStichtag_6, because
				// Stichtag is an as-cast.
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
					foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor);
					if (foerderhoehe > decimal.Zero)
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append(String.Format("\tLaufzeit: {0} Jahre\n", this.Laufzeit.ToString()));
						// The interest shown is the stored Zinssatz, formatted with three
						// decimals.
						bemerkung.Append(String.Format("\tVerzinsung: 1. bis 30. Jahr {0} %\n", BriraFen.Wohnbau.Bll.Format.Betrag(this.Zinssatz,3)));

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

		public decimal Darlehenfaktor
		{
			get
			{
				decimal	foerder;

				foerder	= new decimal(1.0);

				foerder	= new decimal(1.0);
				// Three or more children win over Jungfamilie. Example: 3 children give 1.4, plus
				// 0.15 with AusZuAufbauten, which makes 1.55. No special status gives 1.0.
				if (this.Stichtag.Jungfamilie && this.Stichtag.Kinder < 3)
				{
					foerder	= new decimal(1.2);
				}
				else if (this.Stichtag.Kinder >= 3)
				{
					foerder	= new decimal(1.4);
				}

				if (this.AusZuAufbauten)
				{
					foerder += this.ErhoehungAusZuAufbauten;
				}

				return foerder;
			}
		}

		public decimal ErhoehungAusZuAufbauten
		{
			get
			{
				return new decimal(0.15);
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
				// A missing entry gives the standard 30 years, matching StandardLaufzeit.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_30", "Laufzeit", "30"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Laufzeit", value.ToString());
			}
		}

		public decimal Rate
		{
			get
			{
				// Always computed and never stored: uses the GetRate overload that takes the fixed
				// Annuitaet of 4.43 instead of a list of periods.
				return this.Stichtag.GetRate(this.Annuitaet, this.Darlehenfaktor, true);
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				decimal	rate;
				decimal											foerderhoehe;
				decimal											zuschuss;
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[]	ret;
				BriraFen.Wohnbau.Bll.PrintableItem				printableRate;
				System.Text.StringBuilder							bemerkung;

				rate = decimal.Zero;

				if (!this.Stichtag.EinkommenZuHoch)
				{
					foerderhoehe = this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor);
					if (foerderhoehe > decimal.Zero)
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append(String.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), BriraFen.Wohnbau.Bll.Format.Betrag(this.Zinssatz,3)));
						// Zuschuss and Rate are each computed anew here. A negative subsidy adds
						// its magnitude to the printed rate and names that extra amount in the
						// note.
						zuschuss = this.Zuschuss;
						rate = this.Rate;
						if (zuschuss < decimal.Zero)
						{
							zuschuss = zuschuss * -1;
							rate = this.Rate + zuschuss;

							bemerkung.Append(String.Format("Die verstärkte Rate von {0} EUR führt zu einer verkürzten Laufzeit von ca. {1} Monaten!", BriraFen.Wohnbau.Bll.Format.Betrag(zuschuss, 2), BriraFen.Wohnbau.Bll.Format.Betrag(this.Restlaufzeit, 0)));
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
				decimal											soll;
				decimal											ist;


				wert = decimal.Zero;
				ret	= 0;

				if (this.Zuschuss < decimal.Zero)
				{
					soll	= decimal.Zero;
					ist		= decimal.Zero;

					// Total paid over the full term at the normal rate. Example: 400 × 360 =
					// 144000.
					ist		= this.Rate * (this.Laufzeit * 12);

					// Dividing by the monthly burden gives the months needed. Example: 144000 /
					// 470 = 306.38…, which the rounding below turns into 307. A zero burden would
					// throw DivideByZeroException.
					soll	= this.Stichtag.GetBelastung(this.Annuitaet, Darlehenfaktor, true, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
					wert = (ist / soll);
				}

				// Rounds up to whole months. When the subsidy is not negative, the result is 0.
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

		public int StandardLaufzeit
		{
			get
			{
				return 30;
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6 Stichtag
		{
			get
			{
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6;
			}
		}

		public override System.Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_30_eldarex);
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_30", "Zinssatz", "2"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_30", "Zinssatz", value.ToString());
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen ZinsenUndRaten
		{
			get
			{
				decimal											prozentsatz;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			von;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			bis;
				string bezeichnung;
				decimal zuschuss;
				int monate;

				von		= new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				this.zinsenUndRaten	= new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();

				zuschuss = this.Zuschuss;

				// When the subsidy is negative, the period ends at the shortened term from
				// Restlaufzeit; otherwise it lasts the full term. Example: 30 years gives an end
				// 359 months after the start. Restlaufzeit does not read ZinsenUndRaten, so this
				// call does not loop.
				monate	= zuschuss < decimal.Zero ? this.Restlaufzeit - 1 : this.Laufzeit * 12 - 1;
				bis		= von.AddMonths(monate);

				prozentsatz = this.Annuitaet - this.Zinssatz;
				// Example with Zinssatz 2: "2% Zinsen, 2.43% Annuität". The decimal separator
				// follows the current culture.
				bezeichnung = this.Zinssatz.ToString() + "% Zinsen, "+ prozentsatz.ToString() + "% Annuität";
				this.zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

				if (zuschuss < decimal.Zero)
				{
					bezeichnung = "verstärkter Aufwand";
				}
				else
				{
					bezeichnung = "monatlicher Zuschuss";
				}

				// The second condition has a zero percentage and carries the negated subsidy as
				// its fixed amount over the same months. GetZeitlinie negates it again, so the
				// subsidy appears on the timeline with its own sign.
				zuschuss = zuschuss * -1;
				this.zinsenUndRaten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(decimal.Zero, von, bis, bezeichnung , zuschuss));
				return this.zinsenUndRaten;
			}
		}



		public decimal Zuschuss
		{
			get
			{
				return this.Stichtag.GetZuschuss(this.Rate, this.Darlehenfaktor, this.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal											zuschussh;
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[]	ret;
				BriraFen.Wohnbau.Bll.PrintableItem				printablezuschuss;
				System.Text.StringBuilder							bemerkung;

				if (!this.Stichtag.EinkommenZuHoch)
				{
					zuschussh = this.Zuschuss;

					// The constructor arguments give 0.3, so a subsidy is printed only above 0.3
					// and not at exactly 0.3.
					if (zuschussh > new decimal(3, 0, 0, false, 1))
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];

						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append("Zuschüsse");

						printablezuschuss	= new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, bemerkung.ToString(), zuschussh);
						ret[0]				= printablezuschuss;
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

		#endregion

		#region Neu

		public Foerderungen.Utility.DarlehenZuschussKondition[] DarlehenZuschussKonditionen
		{
			get
			{
				BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition[]	ret;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			von;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat			bis;

				ret		= new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition[5];
				von		= new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				bis		= von.AddMonths(59);
				ret[0]	= new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(new decimal(4.43), von, bis, "Verzinsung 2% und Tilgung 2,43%", this.Stichtag.GetDarlehen(this.Darlehenfaktor) * new decimal(4.43) / new decimal(100) / new decimal(12));

				return ret;
			}
		}

		#endregion

		#region Interface_BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie

		public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
		{
			decimal											prozent;
			BriraFen.Wohnbau.Bll.Zeitlinie					ret;

			ret	= new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);

			foreach (BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition darlehen in this.ZinsenUndRaten)
			{
				if (darlehen.Prozentsatz != decimal.Zero)
				{
					// Percentage conditions are scaled to the Förderhöhe. The subsidy condition
					// has a zero percentage and falls through to its fixed Betrag.
					prozent = darlehen.Prozentsatz * this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor) / new decimal(100);
				}
				else
				{
					prozent = darlehen.Betrag;
				}

				// Example: a subsidy of 50 is stored as -50, passes the -0.3 bound and is added as
				// +50. A subsidy of 0.2 is stored as -0.2 and is dropped. A subsidy of 0.3 is
				// stored as -0.3 and is kept.
				if (prozent > decimal.Zero || prozent <= new decimal(-.3))
				{
					ret.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(darlehen.Bezeichnung, darlehen.Von, darlehen.Bis, -prozent));
				}
			}

			return ret;
		}

		#endregion

	}
}
