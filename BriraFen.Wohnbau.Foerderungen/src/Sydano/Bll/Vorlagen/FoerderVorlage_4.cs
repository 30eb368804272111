/*
 * Calculates a housing loan for a FoerderStichtag_2 according to the selected building type, and
 * derives three repayment phases, printable instalments and a timeline from it. User choices such
 * as building type, children, surcharges and lift costs are stored as text in Context under
 * "FoerderVorlage_4". For building type 0, the whole loan comes from Stichtag.GetDarlehen with
 * income and surcharges. The other types multiply a per-m² rate by the capped floor area, and
 * types 2 and 3 add surcharges on top. Darlehen, Raten and GetZeitlinie each repeat the same loan
 * calculation, so a change must be made in all three. Repayment percentages and phase dates come
 * from the lazily cached Rueckzahlungen.
 */
using System;
using System.Text;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
using Monat = BriraFen.Wohnbau.Bll.Zeitlinie.Monat;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_4 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Option lists for the GUI, filled on first access by EnergieKennzahl and GebaeudeTeil.
		/// </summary>
		private ArrayList energieKennzahl;
		private ArrayList gebaeudeTeil;
		/// <summary>
		/// Replaced by a fresh array on every get of ProzentAnnuitaet and ProzentVerzinsung.
		/// </summary>
		private decimal[] prozentAnnuitaet;
		private decimal[] prozentVerzinsung;
		/// <summary>
		/// Cached repayment phases, built once per instance by Rueckzahlungen.
		/// </summary>
		private Konditionen rueckzahlung;
		private OekoTabelleNeubau tabelle;
		/// <summary>
		/// Held in memory only, unlike the Context-backed properties, so it is not stored with
		/// them.
		/// </summary>
		private decimal darlehenBasis;

		public FoerderVorlage_4()
		{
		}

		public decimal BegrenzteNutzflaeche
		{
			get	
			{
				decimal nf = 0;
				// The cap is 100 m² for type 2 (Wohnung und Wohnheim) and 130 m² for every other
				// type.
				nf = (this.CurrentGebaeudeteil == 2)? Convert.ToDecimal(1000)/10 : Convert.ToDecimal(1300)/10;

				// Each person beyond 4 adds 10 m². Example: type 2 with 6 persons gives 100 + 20 =
				// 120 m².
				if (this.Stichtag.Personen > 4)
				{
					nf += Convert.ToDecimal(100)/10 * (this.Stichtag.Personen - 4);
				}
				return nf;
			}
		}

		public decimal Behindertenzuschlag
		{
			get	{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_4", "Behindertenzuschlag", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "Behindertenzuschlag", value.ToString());}
		}

		public Beratung Beratung
		{
			// Null when the Context of the Stichtag is not a Beratung.
			get {return this.Stichtag.Context as Beratung;}
		}

		public int CurrentEnergieKennzahl
		{
			get	{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_4", "CurrentEnergieKennzahl", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "CurrentEnergieKennzahl", value.ToString());}
		}

		public int CurrentGebaeudeteil
		{
			// Holds the Value of the chosen GebaeudeTeil entry, 0 to 3, on which every loan
			// calculation branches.
			get	{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_4", "CurrentGebaeudeteil", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "CurrentGebaeudeteil", value.ToString());}
		}

		public IPrintableItem[] Darlehen
		{
			get
			{
                decimal darlehen = 0;

                // Type 0 passes the surcharges into Stichtag.GetDarlehen. EinbauLift is not part
                // of that call.
                if (this.CurrentGebaeudeteil == 0)
                                    darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.
                                                                                    Einkommen.
                                                                                    FoerderbareSummeJahr, 
                                                                                    this.KinderUnter16, 
                                                                                    this.Behindertenzuschlag,
                                                                                    this.Oekozuschlag, 
                                                                                    this.Ortskernzuschlag);
				else
					darlehen = this.Stichtag.GetDarlehenBasisMehrfamilienhaus(this.FoerderungProQM, this.Nutzflaeche);
				
				// Only types 2 and 3 add surcharges here. Type 1 receives the per-m² base amount
				// alone.
				if (this.CurrentGebaeudeteil > 1)
				{
					// The Ortskern surcharge comes from Stichtag and is based on the capped area.
					if (this.Ortskernzuschlag) 
						darlehen += this.Stichtag.GetOrtskernzuschlag(this.Nutzflaeche);

					darlehen += Oekozuschlag;
					darlehen += Behindertenzuschlag;
					darlehen += EinbauLift;
				}

				PrintableItem item = new PrintableItem(this.Bezeichnung, string.Empty, darlehen);
				IPrintableItem[] items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}

		public decimal DarlehenBasis
		{
			get	{return darlehenBasis;}
			set	{darlehenBasis = value;}
		}

		public decimal EinbauLift
		{
			get	{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_4", "EinbauLift", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "EinbauLift", value.ToString());}
		}

		public ArrayList EnergieKennzahl
		{
			get
			{
				if (this.energieKennzahl == null)
				{
					this.energieKennzahl = new ArrayList();
					// Each entry pairs a label shown to the user with a Value. The list is created
					// once and handed out by reference.
					this.energieKennzahl.Add(new TextValuePair("keine Unterschreitung", 0));
					this.energieKennzahl.Add(new TextValuePair(">= 20%", 3));
					this.energieKennzahl.Add(new TextValuePair(">= 30%", 5));
					this.energieKennzahl.Add(new TextValuePair(">= 40%", 8));
					this.energieKennzahl.Add(new TextValuePair(">= 50%", 12));
					this.energieKennzahl.Add(new TextValuePair(">= 60%", 17));
					this.energieKennzahl.Add(new TextValuePair(">= 70%", 25));
				}
				return this.energieKennzahl;
			}
		}

		public decimal FoerderungProQM
		{
			get
			{
				decimal foerderung = 0;

				// 590 per m² for types 1 and 3, and 650 for types 0 and 2. Type 0 does not use
				// this rate in the loan paths, because it goes through Stichtag.GetDarlehen.
				if ((this.CurrentGebaeudeteil == 1) ||(this.CurrentGebaeudeteil == 3))
					foerderung = Convert.ToDecimal(5900)/10;
				else
					foerderung = Convert.ToDecimal(6500)/10;

				return foerderung;
			}
		}

		public ArrayList GebaeudeTeil
		{
			get
			{
				if (this.gebaeudeTeil == null)
				{
					this.gebaeudeTeil = new ArrayList();
					this.gebaeudeTeil.Add(new TextValuePair("Eigenheim", 0));
					this.gebaeudeTeil.Add(new TextValuePair("Reihenhaus", 1));
					this.gebaeudeTeil.Add(new TextValuePair("Wohnung und Wohnheim", 2));
					this.gebaeudeTeil.Add(new TextValuePair("Gruppenwohnbau", 3));
				}
				return this.gebaeudeTeil;
			}
		}

		public int KinderUnter16
		{
			get	{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_4", "KinderUnter16", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "KinderUnter16", value.ToString());}
		}

		public decimal Nutzflaeche
		{
			get
			{
				decimal nf = 0;

				// Takes the smaller of the actual and the capped area. Example: 140 m² for type 1
				// with 4 persons yields 130 m². FoerderVorlage_3 instead pays nothing above its
				// cap.
				nf = BegrenzteNutzflaeche;

				if (this.Stichtag.Nutzflaeche < nf)
					nf = this.Stichtag.Nutzflaeche;

				return nf;
			}
		}

		public decimal Oekozuschlag
		{
			get	{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_4", "Oekozuschlag", "0"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "Oekozuschlag", value.ToString());}
		}

		public decimal OekozuschlagProPunkt
		{
			get	{return Convert.ToDecimal(10000)/10;}
		}

		public bool Ortskernzuschlag
		{
			get	{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_4", "Ortskernzuschlag", "false"));}
			set	{this.Context.WriteString("FoerderVorlage_4", "Ortskernzuschlag", value.ToString());}
		}

		public decimal[] ProzentAnnuitaet
		{
			get
			{
				// A new array is built on every call, so callers may change the returned values
				// without affecting later reads. The entries 2.0, 7.0 and 15.48 belong to the
				// three phases by index.
				prozentAnnuitaet = new decimal[3];
				prozentAnnuitaet[0] = Convert.ToDecimal(20)/10;
				prozentAnnuitaet[1] = Convert.ToDecimal(70)/10;
				prozentAnnuitaet[2] = Convert.ToDecimal(1548)/100;
				return prozentAnnuitaet;
			}			
		}

		public decimal[] ProzentVerzinsung
		{
			get
			{
				prozentVerzinsung = new decimal[3];
				// Interest of 0.5, 1.5 and 3 percent per phase, used here only in the phase
				// descriptions.
				prozentVerzinsung[0] = Convert.ToDecimal(5)/10;
				prozentVerzinsung[1] = (decimal) 15/10;
				prozentVerzinsung[2] = 3;
				return prozentVerzinsung;
			}			
		}

		public IPrintableItem[] Raten
		{
			get
			{
				decimal[] raten = null;
				decimal darlehen = 0;
				IPrintableItem[] items = null;
				StringBuilder sb = null;

				// One instalment per repayment phase, in the order of Rueckzahlungen.List.
				raten = new decimal[this.Rueckzahlungen.List.Count];

				for (int i = 0; i < this.Rueckzahlungen.List.Count; i++)
				{
                                // The loan does not depend on i, yet it is recomputed on every
                                // pass.
                                if (this.CurrentGebaeudeteil == 0)
                                        darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.Einkommen.
                                                                                                FoerderbareSummeJahr, 
                                                                                                this.KinderUnter16, 
                                                                                                this.Behindertenzuschlag, 
                                                                                                this.Oekozuschlag, 
                                                                                                this.Ortskernzuschlag);
					else
						darlehen = this.Stichtag.GetDarlehenBasisMehrfamilienhaus(this.FoerderungProQM, this.Nutzflaeche);
					
					if (this.CurrentGebaeudeteil > 1)
					{
						if (this.Ortskernzuschlag) 
							darlehen += this.Stichtag.GetOrtskernzuschlag(this.Nutzflaeche);

						darlehen += Oekozuschlag;
						darlehen += Behindertenzuschlag;
						darlehen += EinbauLift;
					}

					DarlehenZuschussKondition konditionen = this.Rueckzahlungen.List[i] as DarlehenZuschussKondition;
					// Stichtag.GetRate derives the rate from the loan and the annuity percentage
					// of the phase.
					raten[i] = this.Stichtag.GetRate(darlehen, konditionen.Prozentsatz);
				}

				sb = new StringBuilder();
				// Indexes 0 to 2 require the three phases. The 32.5 years equal the 120 + 150 +
				// 120 months of Rueckzahlungen.
				sb.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\nvom 11. bis 22,5 Jahr {2}, danach {3}",
										Format.Betrag(Convert.ToDecimal(325)/10, 2),
										Format.Betrag(raten[0], 2),
										Format.Betrag(raten[1], 2),
										Format.Betrag(raten[2], 2)));

				// The item amount is the instalment of the first phase.
				PrintableItem item = new PrintableItem(this.Bezeichnung, sb.ToString(), raten[0]);
				items = new IPrintableItem[1];
				items[0] = item;
				return items;
			}
		}

		private Konditionen Rueckzahlungen
		{
			get
			{
				// Built once. Later changes of the completion date do not move existing phases.
				if (this.rueckzahlung == null)
				{
					decimal prozentsatz = 0;
					decimal verzinsung = 0;
					Monat von = null;
					Monat bis = null;

					von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					// An inclusive span of 120 months, years 1 to 10.
					bis = von.AddMonths(119);
					this.rueckzahlung = new Konditionen();

					// Percentages come from Stichtag.GetAnnuitaet and GetVerzinsung, using the
					// phase index into the arrays.
					prozentsatz = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 0);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 0);
					this.rueckzahlung.Add(new DarlehenZuschussKondition(prozentsatz, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, prozentsatz)));

					// The second phase starts the month after the first one ends and spans 150
					// months, years 11 to 22.5.
					von = bis.AddMonths(1);
					bis = von.AddMonths(149);
					prozentsatz = this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 1);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 1);
					this.rueckzahlung.Add(new DarlehenZuschussKondition(prozentsatz, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, prozentsatz)));

					// The last phase spans 120 months, up to year 32.5.
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					prozentsatz =this.Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 2);
					verzinsung = this.Stichtag.GetVerzinsung(this.ProzentVerzinsung, 2);
					this.rueckzahlung.Add(new DarlehenZuschussKondition(prozentsatz, von, bis, string.Format("Verzinsung {0}%, Annuität {1}%", verzinsung, prozentsatz)));
				}
				return this.rueckzahlung;
			}
		}

		public FoerderStichtag_2 Stichtag
		{
			// Null when a Stichtag of another type is assigned. Every member that uses Stichtag
			// then throws NullReferenceException.
			get {return this.FoerderStichtag as FoerderStichtag_2;}
		}

		public OekoTabelleNeubau Tabelle
		{
			get {if (this.tabelle == null)
					this.tabelle = new OekoTabelleNeubau();
				return this.tabelle;}
		}

		public override Type ViewerType
		{
			get {return typeof(ctlFoerderVorlage_4);}
		}
		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			decimal darlehen = 0;
			decimal rate = 0;
			// Starts at -1 because it is incremented before use, which gives 0 for the first
			// phase.
			int idx = -1;
			Zeitlinie zeitlinie = null;

			zeitlinie = new Zeitlinie(this.Bezeichnung);
			foreach (DarlehenZuschussKondition item in this.Rueckzahlungen)
			{
				if (this.CurrentGebaeudeteil == 0)
					darlehen = this.Stichtag.GetDarlehen(this.Stichtag.Beratung.Einkommen.
						FoerderbareSummeJahr, this.KinderUnter16, 
						this.Behindertenzuschlag, 
						this.Oekozuschlag, 
						this.Ortskernzuschlag);
				else
					darlehen = this.Stichtag.GetDarlehenBasisMehrfamilienhaus(this.FoerderungProQM, this.Nutzflaeche);

				if (this.CurrentGebaeudeteil > 1)
				{
					if (this.Ortskernzuschlag) 
						darlehen += this.Stichtag.GetOrtskernzuschlag(this.Nutzflaeche);

					darlehen += Oekozuschlag;
					darlehen += Behindertenzuschlag;
					darlehen += EinbauLift;
				}

				idx++;
				// Uses the raw ProzentAnnuitaet entry instead of the phase's Prozentsatz that
				// Raten uses. The two agree only where Stichtag.GetAnnuitaet returns the entry
				// unchanged.
				rate = this.Stichtag.GetRate(darlehen, this.ProzentAnnuitaet[idx]);
				// The negative amount marks the instalment as an outgoing payment over the span of
				// the phase.
				zeitlinie.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, -rate));
			}
			return zeitlinie;
		}

		#endregion
	}
}
