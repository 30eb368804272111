/*
 * Models a three-period subsidised-loan template whose inputs are stored as strings in Context
 * under "FoerderVorlage_15". These inputs are the counts, surcharges, flags, renovation cost,
 * house-type and energy selections. FoerderStichtag_4 computes the loan from the yearly eligible
 * income, these inputs and the MaxDarlehen cap. Rueckzahlungen builds, once per instance, three
 * consecutive repayment periods of 120, 150 and 120 months, each taking its annuity and interest
 * percentage by index from ProzentAnnuitaet and ProzentVerzinsung. Darlehen, Raten and
 * GetZeitlinie all recompute the loan with the same argument list and turn it into a printed
 * amount, per-period rates or timeline entries.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen {
	public class FoerderVorlage_15 : BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen, BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten, BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie
	{
		private System.Collections.ArrayList energieKennzahl;
		private System.Collections.ArrayList hausArt;
		private decimal[] prozentAnnuitaet;
		private decimal[] prozentVerzinsung;
		private BriraFen.Wohnbau.Foerderungen.Utility.Konditionen rueckzahlung;

		public FoerderVorlage_15()
		{
		}

		/// <summary>
		/// Affects the cap only when CurrentHausart is not 0 and there is no land-register
		/// security; Convert.ToInt32 throws FormatException on stored text that is not an integer.
		/// </summary>
		public int AnzahlWohnungen
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_15", "AnzahlWohnungen", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "AnzahlWohnungen", value.ToString()); }
		}

		public bool BehindertengerechteMassnahmen
		{
			get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_15", "BehindertengerechteMassnahmen", "false")); }
			set { Context.WriteString("FoerderVorlage_15", "BehindertengerechteMassnahmen", value.ToString()); }
		}

		/// <summary>
		/// This amount is passed straight to GetDarlehen. Like every stored decimal here, it is
		/// written with ToString and read with Convert.ToDecimal, both under the current culture,
		/// so the text parses back reliably only under the same culture.
		/// </summary>
		public decimal Behindertenzuschlag
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Behindertenzuschlag", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "Behindertenzuschlag", value.ToString()); }
		}

		/// <summary>
		/// Stored independently of IndexEnergieKennzahl; neither value is an argument of the loan
		/// computation in this class.
		/// </summary>
		public int CurrentEnergieKennzahl
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_15", "CurrentEnergieKennzahl", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "CurrentEnergieKennzahl", value.ToString()); }
		}

		public int IndexEnergieKennzahl
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_15", "IndexEnergieKennzahl", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "IndexEnergieKennzahl", value.ToString()); }
		}

		public int CurrentHausart
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_15", "CurrentHausart", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "CurrentHausart", value.ToString()); }
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{
				decimal darlehen = 0;
				BriraFen.Wohnbau.Bll.PrintableItem[] printableItems = null;
				BriraFen.Wohnbau.Bll.PrintableItem printableItem = null;

				// The last argument is true only when CurrentHausart is 1, and any other stored
				// value, including 0, passes false. The same nine-argument call appears in Raten
				// and GetZeitlinie and must stay identical, so that the printed loan, the rates
				// and the timeline agree.
				darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, this.KinderUnter16, this.Behindertenzuschlag, this.Oekozuschlag, this.Ortskernzuschlag, this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen, this.CurrentHausart == 1);
				printableItem = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, string.Empty, darlehen);

				printableItems = new BriraFen.Wohnbau.Bll.PrintableItem[1];
				printableItems[0] = printableItem;

				return printableItems;
			}
		}

		/// <summary>
		/// Entries are in ascending order of both the shortfall text and the paired value. The list
		/// is created on first read and the same instance is returned afterwards, so any change a
		/// caller makes to it persists for this object.
		/// </summary>
		public System.Collections.ArrayList EnergieKennzahl
		{
			get
			{
				if(this.energieKennzahl == null)
				{
					this.energieKennzahl = new System.Collections.ArrayList();
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair("keine Unterschreitung", 0));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 5%", 2));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 10%", 3));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 15%", 5));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 20%", 7));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 25%", 9));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 30%", 12));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 35%", 16));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 40%", 21));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 45%", 27));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 50%", 34));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 55%", 42));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 60%", 51));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 65%", 61));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 70%", 72));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 75%", 85));
					this.energieKennzahl.Add(new BriraFen.Wohnbau.Utility.TextValuePair(">= 80%", 100));
				}

				return this.energieKennzahl;
			}
		}

		public bool GrundbuecherlicheSicherstellung
		{
			get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_15", "GrundbuecherlicheSicherstellung", "false")); }
			set { Context.WriteString("FoerderVorlage_15", "GrundbuecherlicheSicherstellung", value.ToString()); }
		}

		public System.Collections.ArrayList HausArt
		{
			get
			{
				if(this.hausArt == null)
				{
					this.hausArt = new System.Collections.ArrayList();
					this.hausArt.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Ein- und Zweifamilienhaus", 0));
					this.hausArt.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Wohnhaus mit mehr als 2 Wohnungen", 1));
				}

				return this.hausArt;
			}
		}
		
		public decimal HoeheDarlehen
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "HoeheDarlehen", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "HoeheDarlehen", value.ToString()); }
		}

		public int KinderUnter16
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_15", "KinderUnter16", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "KinderUnter16", value.ToString()); }
		}

		/// <summary>
		/// Uses the same cap rule as FoerderVorlage_14. Without security, CurrentHausart 0 gives
		/// 10000 whatever the flat count is, while type 1 with 6 flats gives 60000. With security,
		/// the accessibility flag alone chooses 40000 or 25000.
		/// </summary>
		public decimal MaxDarlehen
		{
			get 
			{ 
				decimal value = 0;

				if(!GrundbuecherlicheSicherstellung)
				{
					value = 10000m * (this.CurrentHausart == 0 ? 1 : this.AnzahlWohnungen);
				}
				else
				{
					value = this.BehindertengerechteMassnahmen ? 40000m : 25000m;
				}

				return value;
			}
		}

		public decimal Oekozuschlag
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Oekozuschlag", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "Oekozuschlag", value.ToString()); }
		}

		/// <summary>
		/// The per-point rate depends only on the house type: 250.0 for CurrentHausart 0 and 2.5
		/// for any other value. It is derived on each read and not stored.
		/// </summary>
		public decimal OekozuschlagProPunkt
		{
			get
			{
				return this.CurrentHausart == 0 ? 250.0m : 2.5m;
			}
		}

		public bool Ortskernzuschlag
		{
			get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_15", "Ortskernzuschlag", "false")); }
			set { Context.WriteString("FoerderVorlage_15", "Ortskernzuschlag", value.ToString()); }
		}

		public decimal[] ProzentAnnuitaet
		{
			get 
			{
				// Positions 0, 1 and 2 match the three periods that Rueckzahlungen builds, in the
				// same order, and GetZeitlinie reads them by that position; each read allocates a
				// new array.
				this.prozentAnnuitaet = new decimal[3]; 
				this.prozentAnnuitaet[0] = 2.0m;
				this.prozentAnnuitaet[1] = 7.0m;
				this.prozentAnnuitaet[2] = 15.48m;

				return this.prozentAnnuitaet;
			}
		}

		public decimal[] ProzentVerzinsung
		{
			get 
			{
				// The interest percentages are indexed like ProzentAnnuitaet and, in this class,
				// feed only the description text of each condition.
				this.prozentVerzinsung = new decimal[3]; 
				this.prozentVerzinsung[0] = 0.5m;
				this.prozentVerzinsung[1] = 1.5m;
				this.prozentVerzinsung[2] = 3.0m;

				return this.prozentVerzinsung;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{
				decimal[] raten = null;
				decimal darlehen = 0;
				BriraFen.Wohnbau.Bll.PrintableItem[] printableItems = null;
				System.Text.StringBuilder text = null;
				BriraFen.Wohnbau.Bll.PrintableItem printableItem = null;
				BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition darlehenZuschussKondition = null;

				// Rueckzahlungen always holds three conditions, so raten has three entries and the
				// fixed indices 0 to 2 below are filled. The loan is recomputed per period with
				// identical inputs, so only the percentage differs between the rates.
				raten = new decimal[this.Rueckzahlungen.List.Count];
				for(int j = 0; j < this.Rueckzahlungen.List.Count; ++j)
				{
					darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, this.KinderUnter16, this.Behindertenzuschlag, this.Oekozuschlag, this.Ortskernzuschlag, this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen, this.CurrentHausart == 1);
					darlehenZuschussKondition = this.Rueckzahlungen.List[j] as BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition;
					raten[j] = this.Stichtag.GetRate(darlehen, darlehenZuschussKondition.Prozentsatz);
				}

				text = new System.Text.StringBuilder();
				// The 32.5-year term equals 120 + 150 + 120 months. raten[0], raten[1] and
				// raten[2] cover years 1 to 10, years 11 to 22.5 and the rest, and raten[0] is
				// also the item's amount.
				text.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\nvom 11. bis 22,5 Jahr {2}, danach {3}", BriraFen.Wohnbau.Bll.Format.Betrag(32.5m, 2), BriraFen.Wohnbau.Bll.Format.Betrag(raten[0], 2), BriraFen.Wohnbau.Bll.Format.Betrag(raten[1], 2), BriraFen.Wohnbau.Bll.Format.Betrag(raten[2], 2)));
				printableItem = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, text.ToString(), raten[0]);

				printableItems = new BriraFen.Wohnbau.Bll.PrintableItem[1];
				printableItems[0] = printableItem;

				return printableItems;
			}
		}

		private BriraFen.Wohnbau.Foerderungen.Utility.Konditionen Rueckzahlungen
		{
			get
			{
				// The periods are built once and cached in rueckzahlung, and nothing in this class
				// clears the cache. They therefore keep the completion date and percentages seen
				// on first access for the life of the instance.
				if(this.rueckzahlung == null)
				{
					decimal annuitaet = 0;
					decimal verzinsung = 0;
					BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = null;
					BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = null;

					// The first period starts at the completion month and ends 119 months later,
					// an inclusive span of 120 months.
					von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(119);
					this.rueckzahlung = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
					// kondition = Darlehen vom 1. bis 10. jahr
					annuitaet = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 0);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 0);
					this.rueckzahlung.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

					// Each later period starts the month after the previous one ends; von plus 149
					// gives 150 inclusive months, which is years 11 to 22.5.
					von = bis.AddMonths(1);
					bis = von.AddMonths(149);
					// kondition = Darlehen vom 11. bis 22,5 jahr
					annuitaet = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 1);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 1);
					this.rueckzahlung.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

					// The last period spans 120 months and ends 390 months after the start, which
					// matches the 32.5-year term quoted in Raten.
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					// kondition = Darlehen ab dem 23. jahr
					annuitaet = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 2);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 2);
					this.rueckzahlung.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));
				}

				return this.rueckzahlung;
			}
		}

		public decimal Sanierungskosten
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Sanierungskosten", "0")); }
			set { Context.WriteString("FoerderVorlage_15", "Sanierungskosten", value.ToString()); }
		}

		/// <summary>
		/// FoerderStichtag must be a FoerderStichtag_4; otherwise the as-cast returns null and
		/// every member using Stichtag throws NullReferenceException.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_4 Stichtag
		{
			get { return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_4; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderVorlage_15_20110101); }
		}

		public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
		{
			decimal darlehen = 0;
			decimal rate = 0;
			int currentFoerderung = -1;
			BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;

			zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);
			// The three cached conditions are iterated in order, and the pre-increment from -1
			// pairs conditions 0, 1 and 2 with ProzentAnnuitaet[0], [1] and [2]. The raw
			// percentage is passed here, whereas Raten uses each condition's Prozentsatz.
			foreach (BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition k in this.Rueckzahlungen)
			{
				darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, this.KinderUnter16, this.Behindertenzuschlag, this.Oekozuschlag, this.Ortskernzuschlag, this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen, this.CurrentHausart == 1);
				rate = this.Stichtag.GetRate(darlehen, this.ProzentAnnuitaet[++currentFoerderung]);

				// Each period's rate is negated, so the timeline records it as a negative amount
				// between the condition's start and end months.
				zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(k.Bezeichnung, k.Von, k.Bis, -rate));
			}
			
			return zeitlinie;
		}
	}
}
