/*
 * Computes a renovation loan for up to four dwellings and its repayment. Each dwelling's
 * renovation cost is stored as text in the shared Context under section "FoerderVorlage_10" and
 * passed, with the per-dwelling cap of 40000, to the Stichtag's GetDarlehen; the four results are
 * then combined into one sum. Darlehen reports that sum, while Raten and GetZeitlinie turn it into
 * a yearly rate using the 10.82 annuity percentage. The repayment conditions are built lazily from
 * the consultation's completion date and cached, so Raten and GetZeitlinie share one Konditionen
 * instance. Every path requires FoerderStichtag to be a FoerderStichtag_2, since Stichtag casts
 * with as and a null would throw on first use.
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
	public class FoerderVorlage_10 : FoerderVorlage, IPrintableRaten, IZeitlinie, IPrintableDarlehen
	{
		/// <summary>
		/// Rebuilt on every read of ProzentAnnuitaet, so the field only holds the last array handed
		/// out; a caller that changes its copy does not affect later reads.
		/// </summary>
		private decimal[]					prozentAnnuitaet;
		private decimal[]					prozentVerzinsung;
		/// <summary>
		/// Cache for Rueckzahlungen: null until the first read, then kept for the life of the
		/// instance.
		/// </summary>
		private Konditionen					rueckzahlung;
		/// <summary>
		/// Null when the Stichtag's Context is not a Beratung.
		/// </summary>
		public Beratung						Beratung						{ get { return Stichtag.Context as Beratung; } }
		/// <summary>
		/// Written with value.ToString() and read back with Convert.ToDecimal, both under the
		/// current culture; a missing key yields the default "0", and text that doesn't parse
		/// throws FormatException.
		/// </summary>
		public decimal						HoeheDarlehen					{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_10", "HoeheDarlehen", "0")); } set { this.Context.WriteString("FoerderVorlage_10", "HoeheDarlehen", value.ToString()); } }
		public IPrintableItem[]				Darlehen
		{
			get
			{
				decimal							summe							= 0;
				decimal							wohnung1						= 0;
				decimal							wohnung2						= 0;
				decimal							wohnung3						= 0;
				decimal							wohnung4						= 0;
				IPrintableItem[]				items							= null;

				// Each dwelling's cost goes to GetDarlehen together with MaxDarlehenProWohnung, so
				// every dwelling is evaluated against the same 40000 cap; unused dwellings read as
				// 0 from Context.
				wohnung1							= Stichtag.GetDarlehen(this.SanierungskostenWohnung1, this.MaxDarlehenProWohnung);
				wohnung2							= Stichtag.GetDarlehen(this.SanierungskostenWohnung2, this.MaxDarlehenProWohnung);
				wohnung3							= Stichtag.GetDarlehen(this.SanierungskostenWohnung3, this.MaxDarlehenProWohnung);
				wohnung4							= Stichtag.GetDarlehen(this.SanierungskostenWohnung4, this.MaxDarlehenProWohnung);
				// The four-argument overload combines the per-dwelling amounts into the single
				// loan sum that is printed.
				summe								= Stichtag.GetDarlehen(wohnung1, wohnung2, wohnung3, wohnung4);

				// One item only, with an empty remark, whatever the number of dwellings.
				PrintableItem					item							= new PrintableItem(Bezeichnung, string.Empty, summe);
				items								= new IPrintableItem[1];
				items[0]							= item;

				return items;
			}
		}
		public decimal						MaxDarlehenProWohnung			{ get { return 40000.0m; } }
		/// <summary>
		/// Fresh single-element array holding 10.82 on each read; index 0 is the only valid index.
		/// </summary>
		public decimal[]					ProzentAnnuitaet				{ get { prozentAnnuitaet	= new decimal[1]; prozentAnnuitaet[0] = 10.82m;	return prozentAnnuitaet; } }
		public decimal[]					ProzentVerzinsung				{ get { prozentVerzinsung	= new decimal[1]; prozentVerzinsung[0] = 1.5m;	return prozentVerzinsung; } }
		public IPrintableItem[]				Raten
		{
			get
			{
				decimal							wohnung1						= 0;
				decimal							wohnung2						= 0;
				decimal							wohnung3						= 0;
				decimal							wohnung4						= 0;
				decimal							summe							= 0;
				decimal							rate							= 0;
				IPrintableItem[]				items							= null;
				System.Text.StringBuilder		bemerkung						= null;

				// Reading Rueckzahlungen here builds the cached conditions on first use; rate
				// keeps the value from the last pass and stays 0 if the list is empty.
				int count = Rueckzahlungen.List.Count;
				for(int i = 0; i < Rueckzahlungen.List.Count; i++)
				{
					wohnung1							= Stichtag.GetDarlehen(this.SanierungskostenWohnung1, this.MaxDarlehenProWohnung);
					wohnung2							= Stichtag.GetDarlehen(this.SanierungskostenWohnung2, this.MaxDarlehenProWohnung);
					wohnung3							= Stichtag.GetDarlehen(this.SanierungskostenWohnung3, this.MaxDarlehenProWohnung);
					wohnung4							= Stichtag.GetDarlehen(this.SanierungskostenWohnung4, this.MaxDarlehenProWohnung);
					summe								= Stichtag.GetDarlehen(wohnung1, wohnung2, wohnung3, wohnung4);
					// GetRate derives the yearly repayment from the loan sum and the 10.82 annuity
					// percentage.
					rate								= Stichtag.GetRate(summe, this.ProzentAnnuitaet[0]);
				}

				bemerkung							= new System.Text.StringBuilder();
				// The term 10 is passed through Format.Betrag, so it prints with two decimals like
				// an amount.
				bemerkung.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1}", BriraFen.Wohnbau.Bll.Format.Betrag(10.0m, 2), BriraFen.Wohnbau.Bll.Format.Betrag(rate, 2)));
				PrintableItem					item							= new PrintableItem(Bezeichnung, bemerkung.ToString(), rate);
				items								= new IPrintableItem[1];
				items[0]							= item;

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

					// Repayment starts in the month of the consultation's Fertigstellungsdatum;
					// the date is read only when the cache is built, so a later change to it is
					// not reflected.
					von									= new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
					// Adding 119 months gives an end month such that, counting both ends, the span
					// is 120 months, the ten years named in Raten's remark.
					bis									= von.AddMonths(119);

					rueckzahlung						= new Konditionen();
					// Index 0 selects the only percentage in each array; the label shows the
					// values returned by GetAnnuitaet and GetVerzinsung.
					annuitaet							= Stichtag.GetAnnuitaet(ProzentAnnuitaet, 0);
					zinsen								= Stichtag.GetVerzinsung(ProzentVerzinsung, 0);
					rueckzahlung.Add(new DarlehenZuschussKondition(annuitaet, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", zinsen, annuitaet)));
				}

				return rueckzahlung;
			}
		}

		/// <summary>
		/// The four cost values follow HoeheDarlehen's storage rules; the section and key strings,
		/// not the property names, identify saved data, so changing them leaves earlier values
		/// unread.
		/// </summary>
		public decimal						SanierungskostenWohnung1		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_10", "SanierungskostenWohnung1", "0")); } set { this.Context.WriteString("FoerderVorlage_10", "SanierungskostenWohnung1", value.ToString()); } }
		public decimal						SanierungskostenWohnung2		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_10", "SanierungskostenWohnung2", "0")); } set { this.Context.WriteString("FoerderVorlage_10", "SanierungskostenWohnung2", value.ToString()); } }
		public decimal						SanierungskostenWohnung3		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_10", "SanierungskostenWohnung3", "0")); } set { this.Context.WriteString("FoerderVorlage_10", "SanierungskostenWohnung3", value.ToString()); } }
		public decimal						SanierungskostenWohnung4		{ get { return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_10", "SanierungskostenWohnung4", "0")); } set { this.Context.WriteString("FoerderVorlage_10", "SanierungskostenWohnung4", value.ToString()); } }
		public FoerderStichtag_2			Stichtag						{ get { return this.FoerderStichtag as FoerderStichtag_2; } }
		/// <summary>
		/// Type of the control that edits this template's values.
		/// </summary>
		public override Type				ViewerType						{ get { return typeof(ctlFoerderVorlage_10); } }
		
		public Zeitlinie					GetZeitlinie()
		{
			decimal							wohnung1						= 0;
			decimal							wohnung2						= 0;
			decimal							wohnung3						= 0;
			decimal							wohnung4						= 0;
			decimal							summe							= 0;
			decimal							rate							= 0;
			Zeitlinie						result							= null;

			result								= new Zeitlinie(Bezeichnung);
			// One timeline parameter per repayment condition, each spanning that condition's Von
			// to Bis months.
			foreach(DarlehenZuschussKondition cKondition in Rueckzahlungen)
			{
				wohnung1							= Stichtag.GetDarlehen(this.SanierungskostenWohnung1, this.MaxDarlehenProWohnung);
				wohnung2							= Stichtag.GetDarlehen(this.SanierungskostenWohnung2, this.MaxDarlehenProWohnung);
				wohnung3							= Stichtag.GetDarlehen(this.SanierungskostenWohnung3, this.MaxDarlehenProWohnung);
				wohnung4							= Stichtag.GetDarlehen(this.SanierungskostenWohnung4, this.MaxDarlehenProWohnung);
				summe								= Stichtag.GetDarlehen(wohnung1, wohnung2, wohnung3, wohnung4);
				rate								= Stichtag.GetRate(summe, this.ProzentAnnuitaet[0]);
				// The rate is negated so that repayments enter the timeline as outgoing amounts.
				result.AddParameter(new Zeitlinie.Parameter(cKondition.Bezeichnung, cKondition.Von, cKondition.Bis, -rate));
			}

			return result;
		}
	}
}
