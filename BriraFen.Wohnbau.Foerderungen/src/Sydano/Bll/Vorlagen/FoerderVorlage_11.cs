/*
 * Computes a loan from the number of children under 16 and the consultation's eligible income sum,
 * which are both passed to the Stichtag's GetDarlehen, and derives its repayment using the 3.34
 * annuity percentage. Darlehen, Raten and GetZeitlinie each recompute the sum the same way, while
 * the repayment conditions are built once from the completion date and cached. Values entered by
 * the user live as text in the shared Context under section "FoerderVorlage_11". FoerderStichtag
 * must be a FoerderStichtag_2, because Stichtag casts with as.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_11 : FoerderVorlage, IPrintableRaten, IZeitlinie, IPrintableDarlehen
	{
		private decimal[]					prozentAnnuitaet;
		private decimal[]					prozentVerzinsung;
		private Konditionen					rueckzahlung;
		public Beratung						Beratung							{ get { return Stichtag.Context as Beratung; } }
		public IPrintableItem[]				Darlehen
		{
			get
			{
				decimal						summe									= 0;
				IPrintableItem[]			items									= null;
				
				// Reaches the eligible sum through Stichtag.Beratung.Einkommen, so a missing
				// Beratung or Einkommen throws here.
				summe									= Stichtag.GetDarlehen(this.KinderUnter16, Stichtag.Beratung.Einkommen.FoerderbareSumme);

				PrintableItem				item									= new PrintableItem(Bezeichnung, string.Empty, summe);
				items									= new IPrintableItem[1];
				items[0]								= item;

				return items;
			}
		}

		public decimal						HoeheDarlehen						{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_11", "HoeheDarlehen", "0")); } set { this.Context.WriteString("FoerderVorlage_11", "HoeheDarlehen", value.ToString()); } }
		/// <summary>
		/// Stored as text and parsed with Convert.ToInt32; a missing key yields 0, and a
		/// non-integer string throws FormatException.
		/// </summary>
		public int							KinderUnter16						{ get { return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_11", "KinderUnter16", "0")); } set { this.Context.WriteString("FoerderVorlage_11", "KinderUnter16", value.ToString()); } }
		/// <summary>
		/// New single-element arrays on each read; index 0 holds the only percentage.
		/// </summary>
		public decimal[]					ProzentAnnuitaet					{ get { prozentAnnuitaet	= new decimal[1]; prozentAnnuitaet[0] = 3.34m;	return prozentAnnuitaet; } }
		public decimal[]					ProzentVerzinsung					{ get { prozentVerzinsung	= new decimal[1]; prozentVerzinsung[0] = 0.5m;	return prozentVerzinsung; } }

		public IPrintableItem[]				Raten
		{
			get
			{
				decimal								summe							= 0;
				decimal								rate							= 0;
				IPrintableItem[]					items							= null;
				System.Text.StringBuilder			bemerkung						= null;

				int count = Rueckzahlungen.List.Count;
				// The rate left after the loop is the one printed; with an empty list it stays 0.
				for(int i = 0; i < Rueckzahlungen.List.Count; i++)
				{
					summe									= Stichtag.GetDarlehen(this.KinderUnter16, Stichtag.Beratung.Einkommen.FoerderbareSumme);
					rate									= Stichtag.GetRate(summe, this.ProzentAnnuitaet[i]);
				}

				bemerkung									= new System.Text.StringBuilder();
				// The 32.5 years match the 390 months spanned by the repayment condition.
				bemerkung.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung {1}", BriraFen.Wohnbau.Bll.Format.Betrag(32.5m, 2), BriraFen.Wohnbau.Bll.Format.Betrag(rate, 2)));
				PrintableItem						item							= new PrintableItem(Bezeichnung, bemerkung.ToString(), rate);
				items										= new IPrintableItem[1];
				items[0]									= item;

				return items;
			}
		}

		private Konditionen					Rueckzahlungen
		{
			get
			{
				if(rueckzahlung == null)
				{
					decimal						annuitaet							= 0;
					decimal						zinsen								= 0;
					Zeitlinie.Monat				von									= null;
					Zeitlinie.Monat				bis									= null;

					von										= new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
					// Adding 389 months to the start month gives an end month such that, counting
					// both ends, the span is 390 months, i.e. 32.5 years.
					bis										= von.AddMonths(389);

					rueckzahlung							= new Konditionen();
					// The label text is built from what GetAnnuitaet and GetVerzinsung return for
					// index 0.
					annuitaet								= Stichtag.GetAnnuitaet(ProzentAnnuitaet, 0);
					zinsen									= Stichtag.GetVerzinsung(ProzentVerzinsung, 0);
					rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", zinsen, annuitaet)));
				}
				return rueckzahlung;
			}
		}

		public FoerderStichtag_2				Stichtag							{ get { return this.FoerderStichtag as FoerderStichtag_2; } }
		public override Type					ViewerType							{ get { return typeof(ctlFoerderVorlage_11); } }
		
		public Zeitlinie					GetZeitlinie()
		{
			decimal								summe								= 0;
			decimal								rate								= 0;
			Zeitlinie							result								= null;

			result									= new Zeitlinie(Bezeichnung);
			foreach(DarlehenZuschussKondition cKondition in Rueckzahlungen)
			{
				summe									= Stichtag.GetDarlehen(this.KinderUnter16, Stichtag.Beratung.Einkommen.FoerderbareSumme);
				rate									= Stichtag.GetRate(summe, this.ProzentAnnuitaet[0]);
				// The negative rate makes the repayment count as an outgoing amount on the
				// timeline.
				result.AddParameter(new Zeitlinie.Parameter(cKondition.Bezeichnung, cKondition.Von, cKondition.Bis, -rate));
			}

			return result;
		}
	}
}
