/*
 * Builds a subsidised housing loan offer from the deadline object (Stichtag) and three settings
 * kept as strings in the context section "FoerderVorlage_24". Darlehenfaktor picks a per-household
 * factor, and every calculation passes it to Stichtag. ZinsenUndRaten builds a fresh two-entry
 * condition table on each read, and Raten, Restlaufzeit, Zuschuesse and GetZeitlinie each build
 * their own copy. The printable properties return an empty array when income is too high or no
 * loan is due, and otherwise a single item. Context must be set before any setting or result is
 * read.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_24 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
	{
		#region Member variables
		/// <summary>
		/// Rebuilt and overwritten on every ZinsenUndRaten read, so it only ever holds the most
		/// recently built table.
		/// </summary>
		protected Konditionen zinsenUndRaten = null;
		#endregion

		#region  Constructors

		public FoerderVorlage_24()
		{
		}
		#endregion // Constructors

		#region  Properties

		public override IXmlSlave Context
		{
			set
			{
				base.Context = value;
				// Passes the same context on to the Stichtag's Öko template, so both templates
				// read and write one store.
				Stichtag.OekoVorlage.Context = value;
			}
			get
			{
				return base.Context;
			}
		}

		/// <summary>
		/// Holt den FoerderStichtag bzw sezt diesen zurück.
		/// </summary>
		public override FoerderStichtag FoerderStichtag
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
				// The loan term in years, defaulting to 30. Convert.ToInt32 throws a
				// FormatException if the stored text is not an integer.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_24", "Laufzeit", "30"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_24", "Laufzeit", value.ToString());
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Zinssatz", "2"));
			}
			set
			{
				// Written with the current culture, matching Convert.ToDecimal on read, so the
				// value round-trips only while the culture stays the same.
				Context.WriteString("FoerderVorlage_24", "Zinssatz", value.ToString());
			}
		}

		public decimal Rate
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_24", "Rate", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_24", "Rate", value.ToString());
			}
		}

		/// <summary>
		///  Holt das Stichtags-Objekt - als typisierte Klasse.
		/// </summary>
		public FoerderStichtag_5 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_5;
			}
		}

		/// <summary>
		/// Darlehen gem. Vorlage in der Kategorie-FoerderImmobilie-Summe OHNE Einkommensabzug VOR Beginn der Darlehensphase
		/// </summary>
		public decimal Darlehenfaktor
		{
			get
			{
				decimal darlehenFaktor = 0M;

				// A young family with fewer than 3 children gets 1500. Any household with 3 or
				// more children gets 1700, whether or not it is a young family. Every other case
				// keeps 1300.
				darlehenFaktor = 1300.0M;
				
				if(Stichtag.Jungfamilie && Stichtag.Kinder < 3 )
				{
					darlehenFaktor = 1500.0M;
				}

				if(Stichtag.Kinder >= 3)
				{
					darlehenFaktor = 1700.0M;
				}

				return darlehenFaktor;
			}
		}


		/// <summary>
		/// Darlehen gem. Vorlage in der Kategorie-FoerderImmobilie-Summe OHNE Einkommensabzug VOR Beginn der Darlehensphase, abgerundet auf Cent
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] p;
				PrintableItem pitem = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					if(Stichtag.GetDarlehen(Darlehenfaktor) > 0)
					{
						p = new IPrintableItem[1];
						// The eligibility check uses GetDarlehen, but the printed amount comes
						// from GetFoerderhoehe.
						pitem = new PrintableItem(Bezeichnung, string.Empty, Stichtag.GetFoerderhoehe(Darlehenfaktor));
						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}

		/// <summary>
		/// Annuität (fach'isch Jahreswert als Multiplikator auf Restsumme(vor Beginn der Rückzahlung) (= Faktor 12) verwendet)
		/// </summary>
		public decimal Annuitaet
		{
			get
			{
				return 4.43M;
			}
		}

		/// <summary>
		/// Annuitätsfaktor (fach'isch Monatswert als Multiplikator auf Restsumme(abzgl. bereits geleisteter Rückzahlungsraten) verwendet)
		/// </summary>
		public decimal AnnuitaetsFaktor
		{
			get
			{
				return 0.369167M;
			}
		}

		/// <summary>
		/// Konditionstabelle gem. Excel
		/// </summary>
		public Konditionen ZinsenUndRaten
		{
			get
			{
				decimal betrag = 0M;
				string text = string.Empty;
				Zeitlinie.Monat vonMonat;
				Zeitlinie.Monat bisMonat;

				// The period starts in the completion month and spans Laufzeit*12 months
				// inclusive. For example, 30 years gives an end month 359 months after the start,
				// which is 360 months in all.
				vonMonat = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);

				zinsenUndRaten = new Konditionen();

				bisMonat = vonMonat.AddMonths(Convert.ToInt32(Laufzeit) * 12 - 1);

				// The interest shown is Annuitaet minus Zinssatz. With the default of 2, the label
				// reads "Zinsen 2.43%".
				text = "monatliche Rate " + Zinssatz + "%, Zinsen " + (Annuitaet - Zinssatz) + "%"; 

				zinsenUndRaten.Add( new DarlehenZuschussKondition( AnnuitaetsFaktor, vonMonat, bisMonat, text));

				betrag = Zuschuss;

				if(betrag < 0)
				{
					text = "verstärkter Aufwand";
				}
				else
				{
					text = "monatlicher Zuschuss";
				}

				// The sign is flipped so that a positive subsidy is stored as a negative amount
				// and an extra burden as a positive one. The condition's percentage is 0, so
				// GetZeitlinie uses this amount directly.
				betrag = betrag * -1;
				zinsenUndRaten.Add(new DarlehenZuschussKondition(0.00M, vonMonat, bisMonat, text, betrag));

				return zinsenUndRaten;
			}
		}

		/// <summary>
		/// Höhe des Zuschusses bzw. der Mehrbelastung auf Basis der Einkünfte.
		/// </summary>
		public decimal Zuschuss
		{
			get
			{
				decimal zuschuss = 0M;
				// Uses the stored Rate setting, whereas Raten and Zuschuesse use the rate computed
				// from the condition table.
				zuschuss = Stichtag.GetZuschuss(Rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

				return zuschuss;
			}
		}


		/// <summary>
		/// Monatliche Raten in der Kategorie-FoerderImmobilie-Summe nach Beginn Darlehensphase (Annuitätenrest zu berechnen)
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				decimal rate = 0;
				decimal zuERhoehen;
				IPrintableItem[] p = null;
				PrintableItem pitem = null;
				StringBuilder sb = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					if(Stichtag.GetDarlehen(Darlehenfaktor) > 0)
					{
						sb = new StringBuilder();
						sb.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", Laufzeit.ToString(), Format.Betrag(Zinssatz, 3)));

						// The rate comes from a freshly built condition table.
						rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
						zuERhoehen = Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

						// A negative subsidy means extra burden. Its absolute value is added to
						// the rate, so a rate of 400 with a subsidy of -50 prints 450.
						if(zuERhoehen < 0)
						{
							zuERhoehen = zuERhoehen * -1;
							rate = rate + zuERhoehen;
							sb.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", Format.Betrag(Restlaufzeit, 0)));
						}

						pitem = new PrintableItem(Bezeichnung, sb.ToString(), rate); 

						p = new IPrintableItem[1];
						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}

		/// <summary>
		/// Anzahl der Monate bis zur Rückzahlung der Förderung (des Darlehens) inkl. Zuschuss
		/// </summary>
		public int Restlaufzeit
		{
			get
			{
				decimal rate = 0M;
				decimal betrag = 0M;
				int restlaufzeit = 0;

				rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);

				if(Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme) < 0)
				{
					// Stays 0 months unless the subsidy is negative. In that case the amount
					// divided by the monthly burden gives the number of months.
					betrag = Stichtag.GetFoerderhoehe(Darlehenfaktor) / Stichtag.GetBelastung(ZinsenUndRaten, Darlehenfaktor, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				}

				// Any fractional month rounds up, so 187.2 becomes 188 months.
				if((betrag % 1) == 0)
				{
					restlaufzeit = (int) betrag;
				}
				else
				{
					restlaufzeit = ((int) betrag) + 1;
				}

				return restlaufzeit;
			}
		}

		/// <summary>
		/// Monatliche Zuschüsse auf Basis der Einkünfte
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				decimal rate = 0.00M;
				decimal zuschuss = 0.00M;
				IPrintableItem[] p = null;
				PrintableItem pitem = null;
				StringBuilder sb = null;

				if(!Stichtag.EinkommenZuHoch)
				{
					rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);

					zuschuss = Stichtag.GetZuschuss(rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

					// Subsidies of 3.00 or less are left out, so only amounts above 3 are printed.
					if( zuschuss > 3.0M )
					{
						sb = new StringBuilder();
						sb.Append("Zuschüsse");

						pitem = new PrintableItem(Bezeichnung, sb.ToString(), zuschuss);

						p = new IPrintableItem[1];
						p[0] = pitem;
					}
					else
					{
						p = new IPrintableItem[0];
					}
				}
				else
				{
					p = new IPrintableItem[0];
				}

				return p;
			}
		}
		#endregion

		public Zeitlinie GetZeitlinie ()
		{
			decimal betrag = 0M;
			Zeitlinie z = null;

			z = new Zeitlinie(Bezeichnung);

			foreach(DarlehenZuschussKondition con in ZinsenUndRaten)
			{
				if( !(con.Prozentsatz == 0) )
				{
					// A nonzero percentage is applied to the Förderhöhe. For example, 0.369167 on
					// 100000 gives 369.167 per month.
					betrag = con.Prozentsatz * Stichtag.GetFoerderhoehe(Darlehenfaktor) / 100.00M;
				}
				else
				{
					betrag = con.Betrag;
				}
				// Zero amounts and negatives above -0.03 are skipped. Each kept amount is added
				// with its sign flipped, so the subsidy row turns positive again.
				if( betrag > 0.00M || betrag <= -0.03M)
				{
					z.AddParameter( new Zeitlinie.Parameter(con.Bezeichnung, con.Von, con.Bis, (-1) * betrag));
				}
			}
			return z;
		}

		#region FoerderVorlageViewer
		/// <summary>
		/// Typ der Oberfläche zu dieser Vorlage.
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				// The GUI control that displays this template.
				return typeof (ctlFoerderVorlage_24_090301);
			}
		}
		#endregion
	}
}
