/*
 * Models one subsidised-loan template whose inputs are stored as strings in Context under the
 * section "FoerderVorlage_14", and whose loan values are recomputed from those inputs on every
 * read. MaxDarlehen sets a cap from the house type, the flat count and two flags.
 * FoerderStichtag_4 turns the cap, the renovation cost and the accessibility flag into the loan
 * amount. Rueckzahlungen builds one ten-year repayment condition from the completion date, and
 * Darlehen, Raten and GetZeitlinie use that condition and the recomputed loan to print it or place
 * it on a timeline.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_14 : BriraFen.Wohnbau.Bll.FoerderVorlage, BriraFen.Wohnbau.Bll.Interfaces.IPrintableDarlehen, BriraFen.Wohnbau.Bll.Interfaces.IPrintableRaten, BriraFen.Wohnbau.Bll.Interfaces.IZeitlinie
	{
		private System.Collections.ArrayList hausArt;
		private decimal[] prozentAnnuitaet;
		private decimal[] prozentVerzinsung;
		private BriraFen.Wohnbau.Foerderungen.Utility.Konditionen rueckzahlung;

		public FoerderVorlage_14()
		{
		}

		/// <summary>
		/// The value is written with ToString and parsed back with Convert.ToInt32, so stored text
		/// that is not an integer makes the getter throw FormatException.
		/// </summary>
		public int AnzahlWohnungen
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_14", "AnzahlWohnungen", "0")); }
			set { Context.WriteString("FoerderVorlage_14", "AnzahlWohnungen", value.ToString()); }
		}

		public bool BehindertengerechteMassnahmen
		{
			get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_14", "BehindertengerechteMassnahmen", "false")); }
			set { Context.WriteString("FoerderVorlage_14", "BehindertengerechteMassnahmen", value.ToString()); }
		}

		public int CurrentHausart
		{
			get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_14", "CurrentHausart", "0")); }
			set { Context.WriteString("FoerderVorlage_14", "CurrentHausart", value.ToString()); }
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Darlehen
		{
			get
			{ 
				BriraFen.Wohnbau.Bll.PrintableItem[] printableItems = null;
				BriraFen.Wohnbau.Bll.PrintableItem printableItem = null;

				// The loan is recomputed on each read from the accessibility flag, the renovation
				// cost and the cap, so the printed amount follows the current inputs.
				printableItem = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, string.Empty, this.Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen));

				printableItems = new BriraFen.Wohnbau.Bll.PrintableItem[1];
				printableItems[0] = printableItem;

				return printableItems;
			}
		}

		public decimal HoeheDarlehen
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_14", "HoeheDarlehen", "0")); }
			set { Context.WriteString("FoerderVorlage_14", "HoeheDarlehen", value.ToString()); }
		}

		public bool GrundbuecherlicheSicherstellung
		{
			get { return System.Convert.ToBoolean(Context.GetString("FoerderVorlage_14", "GrundbuecherlicheSicherstellung", "false")); }
			set { Context.WriteString("FoerderVorlage_14", "GrundbuecherlicheSicherstellung", value.ToString()); }
		}

		/// <summary>
		/// The list is built on first read and the same instance is returned afterwards; its values
		/// 0 and 1 are the ones CurrentHausart is compared against.
		/// </summary>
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
		
		/// <summary>
		/// Without land-register security the cap is 10000 for CurrentHausart 0, whatever
		/// AnzahlWohnungen is, and 10000 per flat otherwise: type 1 with 4 flats gives 40000, and
		/// with 0 flats it gives 0. With security the cap is 40000 when accessibility measures are
		/// set and 25000 otherwise, regardless of house type.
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

		public decimal[] ProzentAnnuitaet
		{
			get 
			{
				// Each read allocates a new one-element array, and its entry matches the single
				// condition that GetZeitlinie reads by position.
				this.prozentAnnuitaet = new decimal[1]; 
				this.prozentAnnuitaet[0] = 11.08m;

				return this.prozentAnnuitaet;
			}
		}

		public decimal[] ProzentVerzinsung
		{
			get 
			{
				this.prozentVerzinsung = new decimal[1]; 
				this.prozentVerzinsung[0] = 2.0m;

				return this.prozentVerzinsung;
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
		{
			get
			{ 
				decimal darlehen = 0;
				BriraFen.Wohnbau.Bll.PrintableItem[] printableItems = null;
				System.Text.StringBuilder text = null;
				BriraFen.Wohnbau.Bll.PrintableItem printableItem = null;
				decimal[] raten = null;
				BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition darlehenZuschussKondition = null;                

				// Rueckzahlungen always builds exactly one condition, so raten has length 1 and
				// raten[0] below is filled; the list is rebuilt on each access inside this loop.
				raten = new decimal[this.Rueckzahlungen.List.Count];
				if(this.Rueckzahlungen.List.Count > 0)
				{
					for(int i = 0; i < this.Rueckzahlungen.List.Count; ++i)
					{
						darlehen = this.Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen);
						darlehenZuschussKondition = this.Rueckzahlungen.List[i] as BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition;
						raten[i] = this.Stichtag.GetRate(darlehen, darlehenZuschussKondition.Prozentsatz);
					}
				}

				text = new System.Text.StringBuilder();
				// The 10-year term is formatted through Format.Betrag with two decimals, and the
				// single rate is both quoted in the text and used as the item's amount.
				text.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1}", BriraFen.Wohnbau.Bll.Format.Betrag(10.0m, 2), BriraFen.Wohnbau.Bll.Format.Betrag(raten[0], 2)));
				printableItem = new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, text.ToString(), raten[0]);

				printableItems = new BriraFen.Wohnbau.Bll.PrintableItem[1];
				printableItems[0] = printableItem;

				return printableItems;
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Utility.Konditionen Rueckzahlungen
		{
			get
			{
				decimal annuitaet = 0;
				decimal verzinsung = 0;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = null;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = null;

				// The condition runs from the completion month to 119 months later, an inclusive
				// span of 120 months (years 1 to 10). The list is rebuilt on every read, so
				// changes to the date or the percentages take effect at once.
				von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				bis = von.AddMonths(119);
				this.rueckzahlung = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
				annuitaet = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 0);
				verzinsung = this.Stichtag.GetAnnuitaet(this.ProzentVerzinsung, 0);
				this.rueckzahlung.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, annuitaet)));

				return this.rueckzahlung;
			}
		}

		public decimal Sanierungskosten
		{
			get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_14", "Sanierungskosten", "0")); }
			set { Context.WriteString("FoerderVorlage_14", "Sanierungskosten", value.ToString()); }
		}

		/// <summary>
		/// FoerderStichtag must be a FoerderStichtag_4; otherwise the as-cast yields null and every
		/// member using Stichtag throws NullReferenceException.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_4 Stichtag
		{
			get { return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_4; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderVorlage_14_20110101); }
		}

		public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
		{
			decimal darlehen = 0;
			decimal rate = 0;
			int currentFoerderung = -1;
			BriraFen.Wohnbau.Bll.Zeitlinie zeitlinie = null;

			this.rueckzahlung = null;
			zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);
			// currentFoerderung starts at -1, so the pre-increment reads ProzentAnnuitaet[0] for
			// the first condition; this passes the raw percentage, while Raten uses the
			// condition's Prozentsatz.
			foreach (BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition k in this.Rueckzahlungen)
			{
				darlehen = this.Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen, this.Sanierungskosten, this.MaxDarlehen);
				rate = this.Stichtag.GetRate(darlehen, this.ProzentAnnuitaet[++currentFoerderung]);

				// The rate is negated, so the timeline records the repayment as a negative amount
				// over the condition's months.
				zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter(k.Bezeichnung, k.Von, k.Bis, -rate));
			}
			
			return zeitlinie;
		}
	}
}
