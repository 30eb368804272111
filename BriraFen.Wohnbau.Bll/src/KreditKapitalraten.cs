/*
 * Computes and presents a loan in which each rate repays the same principal share, with all
 * figures coming from the nested Engine. Each property that needs figures builds a fresh Engine
 * from the loan's current values, so results follow the latest settings but are recomputed on
 * every access. KreditEngine also stores that Engine's repayment schedule in the tilgungsplan
 * field, and GetZeitlinie reads it from there. The printable properties return small arrays for
 * the actual starting rate, a rate at the registry's calculation interest and a rate at the
 * Kreditreferat interest. GetEffektivZinssatz and GetGesamtbelastung build a second Engine with a
 * different split of one-off fees but reuse the schedule of the full KreditEngine.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	public partial class KreditKapitalraten : Kredit, IPrintableRaten, IPrintableRatenKalkulatorisch, IPrintableRatenKreditreferatKalk
	{
		#region private variables

		/// <summary>
		/// Schedule of the last Engine built by KreditEngine; it is null until KreditEngine is
		/// read, and each read replaces it with a new instance.
		/// </summary>
		Engine.Tilgungsplan tilgungsplan;

		private string waehrung = Registry.WaehrungStandards.Waehrung.Default.Name;
		private decimal kurs = 0.0M;
		private decimal kommission = 0.0M;
		private Zinsperiode verzinsung = Zinsperiode.Default;
		/// <summary>
		/// The repayment period is what AnzahlRaten and GetZeitlinie divide 12 by; the monthly
		/// default is used until a caller sets another period.
		/// </summary>
		private Periode rueckzahlungPeriode = Periode.GetPeriode(Periode.ID_Monatlich);
		private Periode verzinsungPeriode = Periode.GetPeriode(Periode.ID_ViertelJahr);
		private ZinstageTyp zinstageTyp = ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360);

		#endregion
		#region Construcor

		public KreditKapitalraten () : base ()
		{
		}
		#endregion
		#region Business code

		public Engine KreditEngine
		{
			get 
			{
				Engine kEngine = null;
				// Argument order matters: Kommission fills the Engine's foreign-exchange fee
				// percentage, and SpesenCollectionBasis is the base for the percentage one-off
				// fees. Reading TilgungsplanInstance below triggers the schedule fill, so the
				// stored plan is complete when returned.
				kEngine = new Engine( this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, this.Kurs, this.SpesenEinmaligProzent,
					this.SpesenEinmaligAbsolut, this.Monate, this.Kommission, this.SpesenAbschlussAbsolut,
					this.ZinssatzGerundet, this.Verzinsung, this.Zinstage, this.RueckzahlungPeriode, this.SpesenAbschlussGesamtbelastung );
				this.Tilgungsplan = kEngine.TilgungsplanInstance;
				return kEngine;
			}
		}

		public override string ZinsBezeichnungForAusdruck
		{
			get 
			{
				string result = "";
				result = string.Format (" {0}",this.ZinsBezeichnung);
				return result;
			} // get		
		}

		public Engine.Tilgungsplan Tilgungsplan
		{
			get { return tilgungsplan; }
			set 
			{ 
				tilgungsplan = value; 
			}
		}

		public IPrintableItem[] RatenKalkulatorisch
		{
			get
			{
				IPrintableItem[] aItems = null;
				PrintableItem aItem = null;

				aItems = new IPrintableItem[1];
				// The figure uses the registry's KalkZinssatz rather than the loan's own interest
				// rate.
				aItem = new PrintableItem (this.Bezeichnung + " - monatliche Anfangsannuität",string.Empty,MonatlicheAnfangsAnnuitaetKalk);
				aItems[0] = aItem;
				return aItems;
			}
		} // RatenKalkulatorisch

		private decimal MonatlicheAnfangsAnnuitaetKalk
		{
			get
			{
				Engine engine = null;
				Registry.WaehrungStandards.Waehrung.ById(this.Waehrung);

				// Commission and closing fees are passed only when SpesenAbschlussGesamtbelastung
				// is set; otherwise they are zero and the figure is principal plus interest at
				// KalkZinssatz.
				engine = new Engine( this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, this.Kurs, this.SpesenEinmaligProzent, this.SpesenEinmaligAbsolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0, this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0, Registry.Instance.KapitalratenKredit.KalkZinssatz,
					this.Verzinsung, this.Zinstage, this.RueckzahlungPeriode, this.SpesenAbschlussGesamtbelastung );
				return engine.AnnuitaetMonat;
			} // get
		} // MonatlicheAnfangsAnnuitaetKalk

		private decimal MonatlicheAnfangsAnnuitaetKreditreferat
		{
			get
			{
				decimal zinssatzKreditreferat = 0.0M;
				Engine engine = null;

				// Without a Kreditreferat the rate stays 0, so the Engine returns principal plus
				// fees only.
				if (this.Beratung.HasKreditreferat)
				{
					zinssatzKreditreferat = this.Beratung.Kreditreferat.ZinsKapitalraten;
				} // if
				Registry.WaehrungStandards.Waehrung.ById (this.Waehrung);
				
				engine = new Engine (this.Auszahlung, this.SpesenCollectionBasis, this.Waehrung, this.Kurs, this.SpesenEinmaligProzent, this.SpesenEinmaligAbsolut,
					this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0, this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0, zinssatzKreditreferat,
					this.Verzinsung, this.Zinstage, this.RueckzahlungPeriode, this.SpesenAbschlussGesamtbelastung );
				return engine.AnnuitaetMonat;
			} // get
		} // MonatlicheAnfangsAnnuitaetKreditreferat

		public IPrintableItem[] RatenKreditreferatKalkulatorisch
		{
			get
			{
				IPrintableItem[] aItems = null;
				PrintableItem aItem = null;

				// Callers get an empty array instead of null when there is no Kreditreferat, so
				// they can iterate without a check.
				if (this.Beratung.HasKreditreferat)
				{	
					aItems = new IPrintableItem[1];
					aItem = new PrintableItem (this.Bezeichnung+" - Anfangsrate",string.Empty,this.MonatlicheAnfangsAnnuitaetKreditreferat);
					aItems[0] = aItem;
				}
				else
				{	
					aItems = new IPrintableItem[0];
				}
				return aItems;
			}
		} // RatenKreditreferatKalkulatorisch

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] aItems = null;
				PrintableItem aItem = null;
				System.Text.StringBuilder aDesc = null;

				aDesc = new System.Text.StringBuilder ();
				aItems = new IPrintableItem[1];
				// GetGesamtbelastung reads KreditEngine, and the item below reads it again, so one
				// read of Raten fills the schedule at least twice.
				aDesc.Append (string.Format ("\tAnfangsrate = (Kapitalrate + Zinsenrate + Spesen)\n\t{0} % Zinssatz, {1} Monate Laufzeit,\n\t{2} % effektiver Jahreszins, {3} Gesamtbetrag",
					Format.Betrag(this.ZinssatzGerundet,3),Format.Betrag(this.Monate,0),Format.Betrag(this.Effektivzins,3),Format.Betrag(this.GetGesamtbelastung(),2)));
				aItem = new PrintableItem (this.Bezeichnung + " - Anfangsrate",aDesc.ToString(),this.KreditEngine.AnnuitaetMonat);
				aItems[0] = aItem;
				return aItems;
			}
		} // Raten

		/// <summary>
		/// These loans contribute no cash items; the result is an empty array, never null.
		/// </summary>
		public IPrintableItem[] Barmittel
		{
			get
			{
				IPrintableItem[] aItems = null;

				aItems = new IPrintableItem[0];
				return aItems;
			}
		} // Barmittel

		#endregion

		#region Properties
		[Cloneable()]
		public decimal Kommission
		{
			get
			{
				return this.kommission;
			}
			set
			{
				this.kommission = value;
			}
		} // Kommission

		[Cloneable()]
		public Zinsperiode Verzinsung
		{
			get
			{
				return this.verzinsung;
			}
			set
			{
				this.verzinsung = value;
			}
		} // Verzinsung

		/// <summary>
		/// Payout converted with the exchange rate, e.g. 100000 × 1.5 = 150000.
		/// </summary>
		public decimal KreditbetragFw
		{
			get
			{
				return this.Auszahlung * this.Kurs;
			}
			
		} // KreditbetragFw

		[Cloneable()]
		public string Waehrung
		{
			get
			{
				return waehrung;
			}
			set
			{
				waehrung = value;
			}
		} // Waehrung

		[Cloneable()]
		public override decimal Monate
		{
			get
			{
				return base.Monate;
			}
			set
			{
				base.Monate = value;
			}
		} // Monate

		[Cloneable()]
		public decimal Kurs
		{
			get
			{
				return kurs;
			}
			set
			{
				if (this.IsEuro)
				{
					this.BrokenRules.Assert ("KursValue","Kurs für endfälligen Eurokredit muß 1 sein!", value != new decimal(1));
				} 
				else
				{
					this.BrokenRules.Assert ("KursValue","N/A",  false);
				}
				// The value is stored whatever the rule checks recorded, so the Engine receives it
				// either way.
				kurs = value;
				this.BrokenRules.Assert ("Kurs","Wert für Kurs muß > 0 sein",  (value <= new decimal(0)));
			}
		} // Kurs

		public bool IsEuro
		{
			get
			{
				// Both sides are lowered first, so different casing of the same currency code
				// still counts as a match.
				return this.Waehrung.ToLower () == Registry.WaehrungStandards.Waehrung.Eur.ToLower ();
			}
		} // IsEuro

		[Cloneable()]
		public override decimal Auszahlung
		{
			get
			{
				return base.Auszahlung;
			}
			set
			{
				base.Auszahlung = value;
			}
		} // Auszahlung
		
		public ArrayList Waehrungen
		{
			get
			{
				return Registry.WaehrungStandards.Waehrung.List;
			}
		} // Waehrungen

		[Cloneable()]
		public Periode RueckzahlungPeriode
		{
			get
			{
				return rueckzahlungPeriode;
			}
			set
			{
				rueckzahlungPeriode = value;
			}
		} // RueckzahlungPeriode

		public decimal MonatlicheBelastung
		{
			get
			{
				return this.KreditEngine.AnnuitaetMonat;
			}
			
		} // MonatlicheBelastung
		#endregion

		#region Cloning methods
		public override void ObjectCreated()
		{
			base.ObjectCreated();
		} // ObjectCreate

		#endregion

		public override void CopyTo(Kredit k)
		{
			base.CopyTo(k);
		} // CopyTo

		/// <summary>
		/// The Engine takes only the Gesamtbelastung share of the one-off fees and Kreditbetrag as
		/// the percentage base, then adopts the full KreditEngine schedule; the effective rate thus
		/// uses the full annuities but deducts only that fee share from the starting balance.
		/// </summary>
		public decimal GetEffektivZinssatz ()
		{
			Engine eng = null;
			eng = new Engine (this.Auszahlung, this.Kreditbetrag, this.Waehrung, this.Kurs, this.SpesenEinmalig.ProzentGesamtbelastung, this.SpesenEinmalig.AbsolutGesamtbelastung,
				this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M,
				this.ZinssatzGerundet, this.Verzinsung, this.Zinstage, this.rueckzahlungPeriode, this.SpesenAbschlussGesamtbelastung);
			eng.TilgungsplanInstance = this.KreditEngine.TilgungsplanInstance;
			return eng.Effektivzinssatz;
		} // GetEffektivZinssatz

		public decimal GetGesamtbelastung ()
		{
			Engine eng = null;
			// Same pattern with the NichtGesamtbelastung fee shares; Gesamtbelastung subtracts
			// those fees from the full schedule's rounded annuity sum.
			eng = new Engine (this.Auszahlung, this.Kreditbetrag, this.Waehrung, this.Kurs, this.SpesenEinmalig.ProzentNichtGesamtbelastung, this.SpesenEinmalig.AbsolutNichtGesamtbelastung,
				this.Monate, this.SpesenAbschlussGesamtbelastung ? this.Kommission : 0.0M, this.SpesenAbschlussGesamtbelastung ? this.SpesenAbschlussAbsolut : 0.0M,
				this.ZinssatzGerundet, this.Verzinsung, this.Zinstage, this.rueckzahlungPeriode, this.SpesenAbschlussGesamtbelastung);
			eng.TilgungsplanInstance = this.KreditEngine.TilgungsplanInstance;
			return eng.Gesamtbelastung;
		} // GetGesamtbelastung

		public decimal GetZinsenratePeriode ()
		{
			return this.KreditEngine.ZinsenratePeriode;
		} // GetZinsenratePeriode

		public decimal GetTilgungPeriode ()
		{
			return this.KreditEngine.TilgungPeriode;
		} // GetTilgungPeriode

		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie result = null;
			Zeitlinie.Monat vonMonat = null;
			Zeitlinie.Monat bisMonat = null;
			decimal monateProRate = new decimal(0);
			decimal betragMonat = 0.0M;
			Engine.TilgungsplanItem item = null;

			result = new Zeitlinie(Bezeichnung);
			vonMonat = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			// Start and end month are kept equal, so each timeline parameter covers exactly one
			// month, counting from the completion date.
			bisMonat = vonMonat;
			// Months covered by one rate; with a Tag of 4, 12 / 4 = 3, so each rate is spread over
			// three months.
			monateProRate = (12 / this.RueckzahlungPeriode.Tag);
			// The loop condition reads KreditEngine, which refreshes this.Tilgungsplan before
			// GetItem uses it; each iteration rebuilds the Engine and its schedule.
			for (int i = 0; i < this.KreditEngine.AnzahlRaten; i++)
			{
				item = this.Tilgungsplan.GetItem(i + 1);
				// Example: a rate of 3900 over 3 months gives 1300 per month, entered as -1300 so
				// the timeline shows an outflow.
				betragMonat = item.Annuitaet / monateProRate;
				for (int j = 0; j < monateProRate; j++)
				{
					result.AddParameter(new Zeitlinie.Parameter("Annuität", vonMonat, bisMonat, -betragMonat));
					vonMonat = vonMonat.AddMonths(1);
					bisMonat = vonMonat;
				} // for j
			} // for i
			return result;
		} // GetZeitlinie
	} // class KreditKapitalraten
}
