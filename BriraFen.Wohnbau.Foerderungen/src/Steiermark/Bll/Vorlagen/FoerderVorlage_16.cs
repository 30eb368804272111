/*
 * Works out funding for building renovation. Depending on the renovation kind, it gives a loan
 * capped by a chosen measure or a per-m² maximum, annuity subsidies on that loan, or a one-off
 * grant. The user's choices (renovation kind, funding kind, house kind, measure, term, costs,
 * interest rate) live in the Context store under the section "FoerderVorlage_16". The option lists
 * shown for selection are built lazily from those choices. GetDarlehen is the base figure: GetRate
 * and GetRateZuschuss run it through the annuity engine. GetZuschuss, the printable arrays and the
 * timeline build on those rates. Reading ZuschuesseEinmalig also writes the computed one-off grant
 * back into the store.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Zusammenfassung für FoerderVorlage_16.
	/// </summary>
	
	
	public class FoerderVorlage_16 : FoerderVorlage, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie, IPrintableDarlehen
	{
		/// <summary>
		/// Immutable row of the measure list: the selection id, a display name and the maximum loan
		/// amount for that measure.
		/// </summary>
		public class Massnahme
		{
			private int id;
			private string name = string.Empty;
			private decimal betrag = 0.0M;

			public Massnahme(int id, string name, decimal betrag)
			{
				this.id = id;
				this.name = name;

				this.betrag = betrag;

			}

			public int Id
			{
				get { return this.id; }
			}

			public string Name
			{
				get { return this.name; }
			}

			public decimal Betrag
			{
				get { return this.betrag; }
			}
		}

		/// <summary>
		/// Lazily built option lists; FoerderArt and Laufzeit stay cached even after the choices
		/// they were built from change, until their setters replace them.
		/// </summary>
		private ArrayList sanierungsArt;
		private ArrayList hausArt;
		private ArrayList	 foerderArt;
		private ArrayList	 laufzeit;
		private ArrayList	 massnahmen;

		public decimal Anteil
		{
			get
			{
				// Share of the subsidy rate or cost paid out. Renovation kind 0 gives 30 % for
				// annuity subsidies, 15 % for the one-off grant and 0 for any other funding kind.
				// Kind 1 gives 15 %, kind 2 gives 45 %, and any other kind gives 0.
				decimal anteil = 0M;

				if (this.CurrentSanierungsArt == 0)
				{
					if (this.CurrentFoerderArt == 0)
					{
						anteil = 0.30M;
					}
					else if (this.CurrentFoerderArt == 2)
					{
						anteil = 0.15M;
					}
					else
						anteil = 0M;
				}
				else if (this.CurrentSanierungsArt == 1)
				{
					anteil = 0.15M;
				}
				else if (this.CurrentSanierungsArt == 2)
				{
					anteil = 0.45M;

				}

				return anteil;

			}
		}

		public int CurrentFoerderArt
		{
			// Selections are stored as text and parsed back, with "0" as the fallback.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_16", "CurrentFoerderArt", "0")); }
			set { Context.WriteString("FoerderVorlage_16", "CurrentFoerderArt", value.ToString()); }

		}

		public int CurrentHausArt
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_16", "CurrentHausArt", "0")); }
			set { Context.WriteString("FoerderVorlage_16", "CurrentHausArt", value.ToString()); }
	
		}
		public int CurrentIdMassnahme
		{
			// Stored under the key "CurrentMassnahme" and parsed with ToInt16, so values outside
			// the Int16 range fail to parse.
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_16", "CurrentMassnahme", "0")); }
			set { Context.WriteString("FoerderVorlage_16", "CurrentMassnahme", value.ToString()); }
		}

		public int CurrentLaufzeit
		{
			// The term in years falls back to 14, the only term offered for renovation kind 0.
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_16", "Laufzeit", "14")); }
			set { Context.WriteString("FoerderVorlage_16", "Laufzeit", value.ToString()); }
		}

		public Massnahme CurrentMassnahme
		{
			get
			{ 
				// Linear search of the measure list by the stored id.
				Massnahme massnahme = null;

				foreach(Massnahme vorlagenMassnahme in this.Massnahmen)
				{
 
					if (vorlagenMassnahme.Id == this.CurrentIdMassnahme)
					{
						massnahme = vorlagenMassnahme;
						break;
					}		
				}

				if (massnahme == null)
				{
					// An id with no matching measure throws here, so GetDarlehen fails for
					// renovation kinds 0 and 1 until a valid measure is chosen.
					throw (new NullReferenceException("Ungültige Maßnahme!"));
				}

				return massnahme; 
			}

		}

		public int CurrentSanierungsArt
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_16", "CurrentSanierungsArt", "0")); }
			set { Context.WriteString("FoerderVorlage_16", "CurrentSanierungsArt", value.ToString()); }

		}

	    public IPrintableItem[] Darlehen
	    {
	        get
	        {
	            IPrintableItem[] items = null;

                items = new IPrintableItem[1];

                // Always a single entry holding the current GetDarlehen result.
                items[0] = new PrintableItem(this.Bezeichnung, string.Empty, this.GetDarlehen());

	            return items;
	        }
	    }

	    public bool EinbauPersonenaufzug
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "EinbauPersonenaufzug", "false")); }
			set { Context.WriteString("FoerderVorlage_16", "EinbauPersonenaufzug", value.ToString()); }

		}
		
		public decimal EinmalZuschuss
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_16", "Einmalzuschuss", "0.0")); }
			set { Context.WriteString("FoerderVorlage_16", "Einmalzuschuss", value.ToString()); }

		}

		public decimal FoerderungEinbauPersonenaufzug
		{
			get { return 145.0M; }

		}

		public decimal FoerderungNiedrigenergiehaus
		{
			get { return 40.0M; }

		}

		public decimal FoerderungPassivhaus
		{
			get { return 70.0M; }

		}

		public ArrayList FoerderArt
		{
			get
			{ 
				// Offered funding kinds depend on the renovation kind when the list is first
				// built: kind 0 offers annuity subsidy (0) and one-off grant (2), kind 1 only
				// annuity subsidy, and any other kind annuity subsidy and loan (1).
				if (this.foerderArt == null)
				{
					if (this.CurrentSanierungsArt == 0)
					{
						foerderArt = new ArrayList();

						foerderArt.Add(new TextValuePair("nicht rückzahlbare Annuitätenzuschüsse", 0));
						foerderArt.Add(new TextValuePair("Einmalzuschuss", 2));
					}
					else if (this.CurrentSanierungsArt == 1)
					{
						foerderArt = new ArrayList();

						foerderArt.Add(new TextValuePair("nicht rückzahlbare Annuitätenzuschüsse", 0));

					}
					else
					{
						foerderArt = new ArrayList();

						foerderArt.Add(new TextValuePair("nicht rückzahlbare Annuitätenzuschüsse", 0));
						foerderArt.Add(new TextValuePair("Förderdarlehen", 1));

					}
					
				}

				return foerderArt; 
			}

			set { foerderArt = value; }
		}


		public ArrayList HausArt
		{
			get
			{ 
				if (this.hausArt == null)
				{
					hausArt = new ArrayList();

					hausArt.Add(new TextValuePair("Standard", 0));
					hausArt.Add(new TextValuePair("Niedrigenergiehaus", 1));
					hausArt.Add(new TextValuePair("Passivhaus", 2));
				}

				return hausArt; 
			}
		}

		public decimal Kosten
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_16", "Kosten", "0.0")); }
			set { Context.WriteString("FoerderVorlage_16", "Kosten", value.ToString()); }
		}

		public ArrayList Laufzeit
		{
			get
			{ 
				if (this.laufzeit == null)
				{
					// Terms offered: 14 years for kind 0, 10 or 14 for kind 1, and for other kinds
					// 15 with annuity subsidies or 25 otherwise.
					if (this.CurrentSanierungsArt == 0)
					{
						this.laufzeit = new ArrayList();
						this.laufzeit.Add(new TextValuePair("14 Jahre", 14));
					}
					else if (this.CurrentSanierungsArt == 1)
					{
						this.laufzeit = new ArrayList();
						this.laufzeit.Add(new TextValuePair("10 Jahre", 10));
						this.laufzeit.Add(new TextValuePair("14 Jahre", 14));
					}
					else
					{
						this.laufzeit = new ArrayList();

						if (this.CurrentFoerderArt == 0)
							this.laufzeit.Add(new TextValuePair("15 Jahre", 15));
						else
							this.laufzeit.Add(new TextValuePair("25 Jahre", 25));

					}
				}

				return laufzeit; 
			}

			set { laufzeit = value; }

		}

		
		public ArrayList Massnahmen
		{
			get
			{ 
				if (this.massnahmen == null)
				{
 
					// Loan caps rise by 5000 per eco point, from 30000 for the base measure to
					// 50000 for four points; ids match CurrentIdMassnahme.
					this.massnahmen = new ArrayList();

					this.massnahmen.Add(new Massnahme(0, "Basisförderung", 30000.0M)); 
					this.massnahmen.Add(new Massnahme(1, "ein Ökopunkt", 35000.0M)); 
					this.massnahmen.Add(new Massnahme(2, "zwei Ökopunkte", 40000.0M)); 
					this.massnahmen.Add(new Massnahme(3, "drei Ökopunkte", 45000.0M)); 
					this.massnahmen.Add(new Massnahme(4, "vier Ökopunkte", 50000.0M)); 
				}

				return massnahmen; 
			}
		}

		public decimal MaxFoerderungProQM
		{
			get { return 1130.0M; }
		}

		public decimal MaxFoerderSchaffung
		{
			get
			{
				// Loan for renovation kind 2. The cost per m² is capped at 1130, then multiplied
				// back by the floor area, and per-m² extras for house kind and lift are added. For
				// example, costs of 150000 over 100 m² give 1500/m², capped to 1130, which is
				// 113000; a Passivhaus adds 7000 for 120000.
				decimal maxFoerderung = 0.0M;
				decimal Kostenbeitrag = 0.0M;

				// A zero floor area leaves the cost per m² at 0, and every area-based term below
				// is also 0.
				if (this.Stichtag.Nutzflaeche != 0)
					Kostenbeitrag	= this.Kosten / this.Stichtag.Nutzflaeche;

				if (Kostenbeitrag > this.MaxFoerderungProQM)
					Kostenbeitrag = this.MaxFoerderungProQM;

				maxFoerderung = Kostenbeitrag * this.Stichtag.Nutzflaeche;

				if (this.CurrentHausArt == 1)
				{
					maxFoerderung += this.FoerderungNiedrigenergiehaus * this.Stichtag.Nutzflaeche;
				}

				if (this.CurrentHausArt == 2)
				{
					maxFoerderung += this.FoerderungPassivhaus * this.Stichtag.Nutzflaeche;
				}

				if (this.CurrentHausArt == 3)
				{
					maxFoerderung += this.FoerderungEinbauPersonenaufzug * this.Stichtag.Nutzflaeche;
				}

				// The lift extra is added independently of the house-kind extras, so both can
				// apply.
				if (this.EinbauPersonenaufzug == true)
				{
					maxFoerderung += this.FoerderungEinbauPersonenaufzug * this.Stichtag.Nutzflaeche;
				}
				
				return maxFoerderung;
			}
		}

		public bool OekoMassnahmen
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_16", "OekoMassnahmen", "false")); }
			set { Context.WriteString("FoerderVorlage_16", "OekoMassnahmen", value.ToString()); }

		}

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;

				PrintableItem item = null;
				StringBuilder subText = null;
				TextValuePair periode = null;

				// The text shows the stored term and the interest rate formatted to three
				// decimals; the amount is the monthly GetRate.
				periode = this.Laufzeit[0] as TextValuePair;

				subText = new StringBuilder(String.Format("\t{0} Jahre Laufzeit, {1} % Zinssatz",  
					Convert.ToString(this.CurrentLaufzeit), Format.Betrag(this.Zinssatz, 3)));

				item = new PrintableItem(this.Bezeichnung, subText.ToString(), this.GetRate());

				items = new IPrintableItem[1];

				items[0] = item;

				return items;
			}
		}

		public ArrayList SanierungsArt
		{
			get
			{ 
				if (this.sanierungsArt == null)
				{
					this.sanierungsArt = new ArrayList();

					this.sanierungsArt.Add(new TextValuePair("umfassende energetische Sanierung", 0));
					this.sanierungsArt.Add(new TextValuePair("kleine Sanierung", 1));
					this.sanierungsArt.Add(new TextValuePair("umfassende Sanierung", 2));
				}

				return sanierungsArt; 
			}
		}

		public FoerderStichtag_3 Stichtag
		{
			get { return this.FoerderStichtag as FoerderStichtag_3; }
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_16_090101); }
		}

		public decimal Zinssatz
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_16", "Zinssatz", "0.0")); }
			set { Context.WriteString("FoerderVorlage_16", "Zinssatz", value.ToString()); }

		}

		public decimal ZinssatzZuschuss
		{
			get { return 5.0M; }
		}

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;

				StringBuilder subText = null;
				TextValuePair periode = null;

				// Funding kind 2 is the one-off grant, which has no running subsidy, so an empty
				// array is returned.
				if (this.CurrentFoerderArt != 2)
				{
					periode = this.Laufzeit[0] as TextValuePair;

					subText = new StringBuilder(String.Format("\t{0} Jahre Laufzeit",  
						Convert.ToString(this.CurrentLaufzeit)));

					items = new IPrintableItem[1];

					items[0] = new PrintableItem(this.Bezeichnung, subText.ToString(), this.GetZuschuss());
				}
				else
				{
					items = new IPrintableItem[0];

				}

				return items;
			}
		}

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal einmalZuschuss = 0M;
				IPrintableItem[] items = null;

				PrintableItem item = null;
				StringBuilder subText = null;

				// This call also stores the grant in EinmalZuschuss, so reading this property
				// changes the Context store.
				einmalZuschuss = this.GetEinmalZuschuss();

				// Only a positive grant produces an entry; otherwise the array is empty.
				if (einmalZuschuss > 0.0M)
				{
					subText = new StringBuilder();

					items = new IPrintableItem[1];

					item = new PrintableItem(this.Bezeichnung, subText.ToString(), einmalZuschuss);
					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}


		#region Methoden

	    public decimal ZuschussOekoMassnahmen
	    {
	        get
	        {
	            decimal zuschuss = 0.0M;

	            // Flat 7 per m² of the Stichtag's floor area.
	            zuschuss = 7.0M * this.Stichtag.Nutzflaeche;

	            return zuschuss;
	        }
	    }
	
		public decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;

		    // Kinds 0 and 1 take the smaller of the costs and the chosen measure's cap. For
		    // example, costs of 42000 with the two-point measure (40000) give 40000. Kind 2 uses
		    // the per-m² maximum instead.
		    if (this.CurrentSanierungsArt != 2)
		    {
                if (this.Kosten <= this.CurrentMassnahme.Betrag)
                {
                    darlehen = this.Kosten;

                }
                else
                {
                    darlehen = this.CurrentMassnahme.Betrag;

                }		        
		    }
		    else
		    {
		        darlehen = this.MaxFoerderSchaffung;
		    }
			
			return darlehen;
		}

		
		public decimal GetEinmalZuschuss()
		{
			decimal zuschuss = 0.0M;

			// Only the one-off grant under renovation kind 0 uses the costs, at Anteil 15 %. For
			// example, costs of 20000 give 3000.
			if (this.CurrentSanierungsArt == 0 && this.CurrentFoerderArt == 2)
			{
				zuschuss += this.Kosten * this.Anteil;
			}

			// Under renovation kind 2 the eco-measure amount is added when OekoMassnahmen is set.
			if (this.CurrentSanierungsArt == 2)
			{
				if (this.OekoMassnahmen == true)
				{
					zuschuss += ZuschussOekoMassnahmen;
				}
				else if (zuschuss > 0.0M)
				{
					zuschuss -= this.ZuschussOekoMassnahmen;
				}
			}
			// The computed grant is persisted as a side effect on every call.
			this.EinmalZuschuss = zuschuss;

			return zuschuss;
		}
	
		/// <summary>
		/// Monthly rate on the loan minus the monthly subsidy.
		/// </summary>
		public decimal GetGesamtbelastung()
		{
			return this.GetRate() - this.GetZuschuss();
		}

		public decimal GetRate()
		{
			AkEngineFoerderung engine = null;
			decimal rate = 0.0M;

			// Annuity on the full loan at the stored Zinssatz, with half-yearly periods, 30/360
			// day count, payment in arrears and CurrentLaufzeit years. The half-yearly result is
			// then converted with Periode.Monatlich.
			engine = new AkEngineFoerderung(this.GetDarlehen(), 0.0M,
				0.0M, 
				this.Zinssatz,
				Periode.GetPeriode(Periode.ID_HalbJahr), 
				ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
				this.CurrentLaufzeit);

			rate = engine.GetRate();

			rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
		
			return rate;
		}

		public decimal GetRateZuschuss()
		{
			AkEngineFoerderung engine = null;
			decimal rate = 0.0M;

			// Same calculation as GetRate but at the fixed 5 % ZinssatzZuschuss, so the subsidy
			// does not follow the entered interest rate.
			engine = new AkEngineFoerderung(this.GetDarlehen(), 0.0M,
				0.0M, 
				this.ZinssatzZuschuss,
				Periode.GetPeriode(Periode.ID_HalbJahr), 
				ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
				this.CurrentLaufzeit);

			rate = engine.GetRate();

			rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
		
			return rate;
		}


		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie timeLine = null;

			Zeitlinie.Monat anfang = null;
			Zeitlinie.Monat ende = null;
			
			timeLine = new Zeitlinie(this.Bezeichnung);
		
			// Only funding kinds 0 and 1 have running payments. Both lines run from the completion
			// month for CurrentLaufzeit × 12 months. For example, 14 years gives 168 months, so
			// ende is anfang plus 167. The rate is negated as an outflow and the subsidy stays
			// positive. Kind 2 yields an empty timeline.
			if (this.CurrentFoerderArt < 2)
			{
				anfang = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				ende = anfang.AddMonths(this.CurrentLaufzeit * 12 - 1);

				timeLine.AddParameter(new Zeitlinie.Parameter("monatliche Rate", 
					anfang, 
					ende, 
					-this.GetRate()));

				timeLine.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", 
					anfang, 
					ende, 
					this.GetZuschuss()));
			}

			return timeLine;
		}


		public decimal GetZuschuss()
		{
			decimal zuschuss = 0.0M;
		
			// The 5 % reference rate scaled by Anteil. For example, renovation kind 2 pays 45 % of
			// it each month.
			zuschuss = this.GetRateZuschuss() * this.Anteil;

			return zuschuss;
			
		}

		#endregion
	}
}
