/*
 * Calculates a housing-subsidy loan, its monthly repayments and an optional one-time grant for one
 * case, keeping almost every input as a string under the section "FoerderVorlage_27" of the
 * inherited Context. GetDarlehen is the centre: it checks Ekz and Av, looks up basis points in the
 * table built by Basispunkte, and then takes one of two paths. A -100 result gives a fixed base
 * amount; any other result gives eco points × 300 scaled by an income percentage from the nested
 * EinkommenItem.Collection. Both paths add the family amount from the Stichtag, and the move-away
 * and second-home factors adjust the result. GetRate, AnnuitaetenBetraege and the printing and
 * timeline members all call GetDarlehen again, so no result is cached and each read reflects the
 * current Context values.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Serves several host interfaces at once. Every amount it hands to them (loan, rate, annuity
	/// amounts, timeline values) is derived from GetDarlehen, and the one-time grant is derived
	/// from AbwanderungsgemeindeWert.
	/// </summary>
	public class FoerderVorlage_27 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IFoerderHost, IPrintableZuschuesseEinmalig
	{
		private string tooltipTitle = String.Empty;
		private decimal einmalZuschuss = 0;
		/// <summary>
		/// Built on first read by the Abwanderungsgemeinde getter and then kept. The ZweiteWohnung
		/// value at that moment decides whether option 2 or option 3 is offered, and a later change
		/// does not rebuild the list.
		/// </summary>
		private ArrayList abwanderungsgemeinde = null;
		private ArrayList foerderTypen = null;
		/// <summary>
		/// Income-limit table, created lazily by the Einkommen getter.
		/// </summary>
		private EinkommenItem.Collection col = null;
		#region ///KONSTRUKTOR
		public FoerderVorlage_27():base()
		{}
		#endregion

        #region ///INTERFACES IZeitlinie
        /// <summary>
        /// Builds a timeline with one parameter per repayment period. The amount is negated so
        /// repayments appear as outgoing values.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie ret = null;

            ret = new Zeitlinie(this.Bezeichnung);

            // i pairs each condition with the entry at the same index in AnnuitaetenBetraege. This
            // works because both enumerate the same Annuitaeten collection in the same order.
            int i = 0;
            foreach (DarlehenZuschussKondition kond in this.Annuitaeten)
            {
                // Each AnnuitaetenBetraege read rebuilds the whole array and calls GetDarlehen
                // once per period. Six periods therefore mean 36 loan calculations for one
                // timeline.
                ret.AddParameter(new Zeitlinie.Parameter(kond.Bezeichnung, kond.Von, kond.Bis, -AnnuitaetenBetraege[i]));
                i++;
            }

            return ret;
        }
        #endregion

		#region ///INTERFACES IFoerderHost
		public decimal FoerderHostBetrag
		{
			get
			{
				// decimal(lo, mid, hi, negative, scale) with scale 1 divides 450000 by 10, giving
				// a fixed 45000.0 that does not depend on the case data.
				return new decimal(450000, 0, 0, false, 1);
			} 
		}
		public decimal FoerderHostDarlehen
		{
			get { return new decimal(450000, 0, 0, false, 1); }
		}
		public decimal FoerderHostRate
		{
			get { return this.GetRate(); }
		}
		public int FoerderHostLaufzeitMonate
		{
			// 330 months equals the six repayment periods built by Annuitaeten: 5 × 60 + 30.
			get { return 30 * 11; }
		}
		#endregion

        #region ///INTERFACES IPrintableDarlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem item = null;
                decimal wert = 0;

                wert = this.GetDarlehen();
                // A zero loan (Ekz or Av out of range, or income too high) produces an empty array
                // rather than an item with 0.
                if (wert > 0)
                {
                    item = new PrintableItem("Wohnbauförderung Eigenheim", String.Empty, wert);

                    ret = new IPrintableItem[1];
                    ret[0] = item;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }

                return ret;
            }
        }
		#endregion

		#region ///INTERFACES IPrintableRaten
        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] ret = null;
                PrintableItem item = null;
                decimal wert = 0;
                StringBuilder sb = null;

                // GetRate is the first-period 2% rate, so the item value equals
                // AnnuitaetenBetraege[0].
                wert = this.GetRate();
                if (wert > 0)
                {
                    ret = new IPrintableItem[1];

                    sb = new StringBuilder();

                    // Indexes 0 to 5 directly, which relies on Annuitaeten always holding exactly
                    // six periods. Every Betrag call here recomputes the array and the loan behind
                    // it.
                    sb.Append(string.Format("\t{0} Annuität 1. - 5. Jahr, {1} Annuität 6. bis 10. Jahr, {2} Annuität 11. bis 15. Jahr\n\t{3} Annuität 16. bis 20. Jahr, {4} Annuität 21. bis 25. Jahr, {5} Annuität 25. bis 27,5. Jahr",
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[0], 2),
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[1], 2),
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[2], 2),
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[3], 2),
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[4], 2),
                        Wohnbau.Bll.Format.Betrag(this.AnnuitaetenBetraege[5], 2))
                    );

                    item = new PrintableItem(this.Bezeichnung, sb.ToString(), wert);
                    ret[0] = item;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }
                return ret;
            }
        }
		#endregion

		#region ///INTERFACES IPrintableZuschuesseEinmalig
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
                IPrintableItem[] ret = null;
				PrintableItem item = null;
                StringBuilder sb = null;

                // Values 2 and 3 select a grant. Value 1 raises the loan by 20% in GetDarlehen
                // instead, and 0 gives neither.
                if (this.AbwanderungsgemeindeWert > 1)
                {
                    sb = new StringBuilder();
                    sb.Append("\teinmalig gewährter Zuschuss");

                    // EinmalZuschuss is re-derived from AbwanderungsgemeindeWert: 3000.0 for value
                    // 2 and 1200.0 for value 3.
                    item = new PrintableItem(this.Bezeichnung + " - Einmalzuschuss", sb.ToString(), this.EinmalZuschuss);

                    ret = new IPrintableItem[1];
                    ret[0] = item;
                }
                else
                {
                    ret = new IPrintableItem[0];
                }
				return ret;
			}
		}
		#endregion 
		
		#region ///Berechnung
		public decimal GetDarlehen()
		{
			decimal darlehen = 0;
			decimal ff = 0;
			decimal prozentEinkommen = 0;
			decimal summeNonProzent = 0;

			// Outside Ekz <= 45 with Av > 0, no path runs and the loan is 0. Neither the income
			// check nor the broken rule is evaluated in that case.
			if (this.Ekz <= this.EkzObergrenze && this.Av > 0)
			{
				// -100 is the marker row that Basispunkte adds only for the Haus type. Reaching
				// this path skips the income check completely.
				decimal bp = this.GetBasisPunkte();

				//Einfamilyhaus mit PlusEnergie und null Punkteberechnung
				if (bp == -100)
				{
					// Example: a young family with two children gets family amount 4000 + 6000 +
					// 8000 = 18000. That gives 50000 + 18000 = 68000, and with move-away value 1
					// this becomes 68000 × 1.20 = 81600.
					darlehen = 50000;

					//Lagequalität Bonus für ÖKOHaus
					if (this.BonusLagequalitaet > 0)
						darlehen += this.BonusLagequalitaet;
				
					ff = this.GetFamilienFoerderung();
					darlehen += ff;

					if (this.AbwanderungsgemeindeWert == 1)
						darlehen = darlehen * new decimal(120, 0, 0, false, 2); //Multiplikation mit 1.2
				}
				else
				{
					// Returns 100, 80, 50 or 0 depending on how far EinkommenBetrag exceeds the
					// limit for the Stichtag household size.
					prozentEinkommen = this.Einkommen.GetProzent(this.Stichtag.Personen, this.EinkommenBetrag);
					if (prozentEinkommen > 0)
					{
						ff = this.GetFamilienFoerderung();

						//Punkteberechnung
						decimal punkte = this.GetPunkte();
						// Each eco point is worth 300. The low-energy bonus adds 30% of this
						// amount, and LagequalitaetWert is added as an amount, not as points.
						decimal tmp = punkte * new decimal(300);

						summeNonProzent += tmp;

						if (this.BonusNiedrigenergie)
							summeNonProzent += tmp * new decimal(30, 0, 0, false, 2);
						
						//Lagequalität
						if (this.LagequalitaetWert > 0) 
							summeNonProzent += this.LagequalitaetWert;

						// Only the point-based sum is scaled by the income percentage. The family
						// amount is added afterwards in full. Example: 60 points gives 18000, plus
						// 5400 low-energy bonus gives 23400, and at 80% that is 18720 before ff.
						darlehen = (summeNonProzent * prozentEinkommen / new decimal(100));

						darlehen += ff;
					}

					// The condition passed is prozentEinkommen == 0, the same case in which the
					// block above was skipped and darlehen stays 0.
					this.BrokenRules.Assert("EinkommenzuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", prozentEinkommen == 0);
				}

				//2te Wohnung
				if (this.ZweiteWohnung)
					darlehen *= new decimal(4, 0, 0, false, 1);
			}

			return darlehen;
		}

		/// <summary>
		/// Starts from the table's basis points and adds the value of each selected eco feature,
		/// with a cap at the end. The -100 marker is passed through before any bonus, so callers
		/// can still detect it.
		/// </summary>
		public int GetPunkte()
		{
			int ret = 0;

			// GetDarlehen has already called GetBasisPunkte, so the basis-point table is rebuilt
			// again here.
			ret = this.GetBasisPunkte();
			if(ret == -100)
			{
				return -100;
			}


			//Barriefreiheit
			if(this.Barrierefreiheit)
			{
				ret += BarrierefreiheitWert;
			}

			//Berechnungsbasis
			if (this.Berechnung && this.Haus)
			{
				// BerechnungWert and RegenwasserWert count only when Haus is true. SolarWert,
				// further down, counts only when Haus is false.
				ret += BerechnungWert;//- Wert 1 für Bonus:Optimierung des Energiebedarfes mittels Wärmebedarfsberechnung (Passivhaus Projektierungspakets; nur bei Einfamilienhäusern)
			}

			//Gartenpflege u Gestaltung					
			if(this.Gartengestaltung)
			{
				ret += GartenWert; //Freiraumgestaltung u. Gartenpflege 
			}

			//Gründach
			if(this.GruenesDach)
			{
				ret += GruenesDachWert; //Gründach
			}
					
			//Heizungsunabhängig
			if (this.Heizung)
			{
				ret += HeizungsanlageWert;//Heizungsbonus (2 Anlagen) Zentralheizung - Fossiler Brennstoff u. Nah.-/Fernheizung
			}

			//Einzelofenheizung
			if (this.Einzelofen)
			{
				ret += EinzelofenWert;//Einzelofenheizung
			}
				
			//Lagequalitaet
			if (this.Lagequalitaet)
			{
				// Adds points from LagequalitaetOekoWert. This is separate from LagequalitaetWert,
				// which GetDarlehen adds as an amount.
				ret += LagequalitaetOekoWert; 
			}

			//ÖkoBaustoffe
			if(this.OekoBaustoffe)
			{
				ret += OekoBaustoffeWert;	// Überwiegender Einsatz von geprüften Baustoffen
			}

			//Photovoltaik
			if(this.Photovoltaik)
			{
				ret += PhotovoltaikWert;
			}
					
			//Regenwasser
			if(this.Regenwasser && this.Haus)
			{
				ret += RegenwasserWert;  // Regenwasseranlage - nur bei Einfamilienhäusern
			}

			//Sicherheitspaket
			if(this.Sicherheitspaket)
			{
				ret += SicherheitspaketWert;// Sicherheitspaket - siehe extra Richtlinie
			}

			//Solar
			if(this.Solar && !this.Haus)
			{
				ret +=  SolarWert;	// Solarbonus für Geschoßbauwohnung
			}

			//Wärmepumpe
			if(this.Waermepumpe)
			{
				ret += WaermepumpeWert; // Heizungsbonus Wärmepumpe
			}
				
			//Warmwasseraufbereitung
			if(this.Warmwasseraufbereitung)
			{
				ret += WarmwasseraufbereitungWert; // Warmwasseraufbereitung
			}
						
			//Bonus Wohnraumlüftung
			if(this.Wohnraumlueftung)
			{
				ret += WohnraumlueftungWert; 
			}

			//Zusatzheizung
			if(this.Zusatzheizung)
			{
				ret += ZusatzheizungWert; 
			}

			//maximal OekoPunkteMax Punkte
			if (ret > this.OekoPunkteMax)
				ret = this.OekoPunkteMax;

			return ret;
		}

		/// <summary>
		/// Flat 2% a year spread over 12 months. Example: a loan of 81600 gives 81600 × 2 / 100 /
		/// 12 = 136 per month.
		/// </summary>
		public decimal GetRate()
		{
			decimal ret = 0;

			//Normannuität 2%
			ret = this.GetDarlehen() * 2 / 100 / 12;

			return ret;
		}  

		/// <summary>
		/// The same points × 300 amount used in GetDarlehen, but without the income scaling or
		/// bonuses. The -100 marker counts as 0 points, so the maximum is 115 × 300 = 34500.
		/// </summary>
		public decimal GetOekoFoerderung()
		{
			decimal ret = 0;
			decimal punkte = 0;

			// GetPunkte is called twice on the non-marker path, and each call rebuilds the
			// basis-point table.
			if(this.GetPunkte() == -100)
			{
				punkte = 0;
			}
			else 
			{
				punkte = this.GetPunkte();
			}

			ret =  punkte * 300;

			return ret;
		}

		/// <summary>
		/// Sums fixed amounts from the Stichtag data and the Arbeitnehmer flag. Example: four
		/// children give 6000 + 8000 + (4 − 2) × 10000 = 34000, one child gives 6000, and none
		/// gives 0.
		/// </summary>
		private decimal GetFamilienFoerderung()
		{
			decimal ret = 0;
			int zusatzkinder = 0;

			if (this.Stichtag.Jungfamilie)
				ret += 4000;

			if (this.Stichtag.Kinder > 0)
			{
				ret += 6000;
				if (this.Stichtag.Kinder > 1)
				{
					ret += 8000;
					zusatzkinder = this.Stichtag.Kinder - 2;
					ret += zusatzkinder * 10000;
				}
			}

			// Added on top of the general child amounts, at 10000 for each child counted in
			// BehinderteKinder.
			ret += this.Stichtag.BehinderteKinder * 10000;

			if (this.Stichtag.VermindertErwerb)
				ret += 7500;

			if (this.Arbeitnehmer)
				ret += 2500;

			return ret;
		}

		/// <summary>
		/// Clears the sixteen feature flags that GetPunkte tests. The stored point values and
		/// BonusNiedrigenergie are left as they are.
		/// </summary>
		public void ResetOekoPunkte()
		{
			this.Barrierefreiheit = false;
			this.Berechnung = false;
			this.Gartengestaltung = false;
			this.GruenesDach = false;
			this.Heizung = false;
			this.Einzelofen = false;
			this.Lagequalitaet = false;
			this.OekoBaustoffe = false;
			this.Photovoltaik = false;
			this.Regenwasser =false;
			this.Sicherheitspaket = false;
			this.Solar = false;
			this.Waermepumpe = false;
			this.Warmwasseraufbereitung = false;
			this.Wohnraumlueftung = false;
			this.Zusatzheizung = false;
		}
		#endregion

		#region ///Eigenschaften
		/// <summary>
		/// The calculations need FoerderStichtag to be a FoerderStichtag_4. Otherwise the as-cast
		/// yields null, and any member that reads Personen, Kinder or Beratung through it fails.
		/// </summary>
		public Stichtage.FoerderStichtag_4 Stichtag 
		{
			get { return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_4; }
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_27_eldarex); }
		}

		#region ///Einkommen u. Familie/Vorsorge
		/// <summary>
		/// Household size 1 has a limit of 28000 and size 2 a limit of 48000. Larger households are
		/// extrapolated by GetEinkommenObergrenze.
		/// </summary>
		public EinkommenItem.Collection Einkommen
		{
			get
			{
				if (this.col == null)
				{
					this.col = new EinkommenItem.Collection();
					this.col.Add(new EinkommenItem(1, new decimal(280000, 0, 0, false, 1)));
					this.col.Add(new EinkommenItem(2, new decimal(480000, 0, 0, false, 1)));
				}
				return this.col;
			}
		}

		public decimal EinkommenBetrag
		{
			// Stored as text and parsed with the current culture, so reading and writing must
			// happen under the same culture to round-trip decimals.
			get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_27", "EinkommenBetrag", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "EinkommenBetrag", value.ToString());}
		}

		/// <summary>
		/// The text/value pairs offered for the move-away option. The value of the chosen entry is
		/// what AbwanderungsgemeindeWert stores.
		/// </summary>
		public ArrayList Abwanderungsgemeinde
		{
			get
			{
				if (this.abwanderungsgemeinde == null)
				{
					this.abwanderungsgemeinde = new ArrayList();
					this.abwanderungsgemeinde.Add(new TextValuePair("keine Abwanderungsgemeinde", 0));
					this.abwanderungsgemeinde.Add(new TextValuePair("Darlehen +20%", 1)); //Multiplikation mit 1.2
					if (!this.ZweiteWohnung)
						this.abwanderungsgemeinde.Add(new TextValuePair("Einmalzuschuss 3.000,- EUR", 2));
					else if (this.ZweiteWohnung)
						this.abwanderungsgemeinde.Add(new TextValuePair("Einmalzuschuss 1.200,- EUR", 3));
				}

				return this.abwanderungsgemeinde;
			}
			set { this.abwanderungsgemeinde = value; }
		}

		/// <summary>
		/// 0 means no effect, 1 multiplies the loan by 1.2, and 2 or 3 produce the one-time grant
		/// reported by ZuschuesseEinmalig.
		/// </summary>
		public int AbwanderungsgemeindeWert
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "AbwanderungsgemeindeWert", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "AbwanderungsgemeindeWert", value.ToString());}
		}

		public decimal EinmalZuschuss
		{
			get
			{
				decimal ret = 0;

				//Einmalzuschuss für Abwandererfamilien (3000 oder bei zweiter Wohnung 1200)
				switch (this.AbwanderungsgemeindeWert) 
				{
					case 2:
						ret = new decimal(30000, 0, 0, false, 1); 
						break;
					case 3:
						ret = new decimal(12000, 0, 0, false, 1); 
						break;
					default:
						ret = 0;
						break;
				}
				// Also stores the result in the einmalZuschuss field before returning it.
				return this.einmalZuschuss = ret;
			}
		}


		/// <summary>
		/// Adds 2500 to the family amount when true.
		/// </summary>
		public bool Arbeitnehmer
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Arbeitnehmer", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Arbeitnehmer", value.ToString());}
		}

		/// <summary>
		/// When true, GetDarlehen multiplies the loan by 0.4, and the move-away list offers the
		/// 1200.0 grant option instead of 3000.0.
		/// </summary>
		public bool ZweiteWohnung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "ZweiteWohnung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "ZweiteWohnung", value.ToString());}
		}
		#endregion

		#region ///Punkteberechnung

		private int GetBasisPunkte()
		{ 
			int punkte = 0;

			// The lookup uses both Ekz and Av against the freshly built table.
			punkte = this.Basispunkte.GetBasispunkte(this.Ekz, this.Av);
			
			return punkte;
		}

		/// <summary>
		/// Rebuilds the whole table on every read and overwrites the shared backing field. A
		/// collection assigned through either setter is therefore replaced at the next read.
		/// </summary>
		public Stichtage.BasispunkteCollection Basispunkte 
		{
			get 
			{
				this.BasispktCollection = new Stichtage.BasispunkteCollection(); 
				// Entries come in groups that share the second argument, which falls from 0.8 to
				// 0.2 in steps of 0.05. Each group pairs a falling first argument with 50, 60 and
				// 80, plus a row of 10 and -100 that is added only when CurrentFoerderTyp is Haus.
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(45, new decimal(8, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(36, new decimal(8, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(15, new decimal(8, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(8, 0, 0, false, 1), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(43, new decimal(75, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(35, new decimal(75, 0, 0, false, 2), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(14, new decimal(75, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(75, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(42, new decimal(7, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(33, new decimal(7, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(14, new decimal(7, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(7, 0, 0, false, 1), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(40, new decimal(65, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(32, new decimal(65, 0, 0, false, 2), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(13, new decimal(65, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(65, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(38, new decimal(6, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(31, new decimal(6, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(13, new decimal(6, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(6, 0, 0, false, 1), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(37, new decimal(55, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(29, new decimal(55, 0, 0, false, 2), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(12, new decimal(55, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(55, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(35, new decimal(5, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(28, new decimal(5, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(12, new decimal(5, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(5, 0, 0, false, 1), CurrentFoerderTyp == (int)FoerderungsTyp.Haus ? -100 : 0));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(33, new decimal(45, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(27, new decimal(45, 0, 0, false, 2), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(11, new decimal(45, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(45, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(32, new decimal(4, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(25, new decimal(4, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(11, new decimal(4, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(4, 0, 0, false, 1), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(30, new decimal(35, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(24, new decimal(35, 0, 0, false, 2), 60));
				// From the 0.35 group down, the 80 row's first argument is 0 for Haus and 10 for
				// other types.
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(CurrentFoerderTyp == (int)FoerderungsTyp.Haus ? 0 : 10, new decimal(35, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(35, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(28, new decimal(3, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(23, new decimal(3, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(CurrentFoerderTyp == (int)FoerderungsTyp.Haus ? 0 : 10, new decimal(3, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(3, 0, 0, false, 1), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(27, new decimal(25, 0, 0, false, 2), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(21, new decimal(25, 0, 0, false, 2), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(CurrentFoerderTyp == (int)FoerderungsTyp.Haus ? 0 : 10, new decimal(25, 0, 0, false, 2), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(25, 0, 0, false, 2), -100));

				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(25, new decimal(2, 0, 0, false, 1), 50));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(20, new decimal(2, 0, 0, false, 1), 60));
				this.BasispktCollection.Add(new Stichtage.BasispunkteItem(CurrentFoerderTyp == (int)FoerderungsTyp.Haus ? 0 : 10, new decimal(2, 0, 0, false, 1), 80));
				if (CurrentFoerderTyp == (int)FoerderungsTyp.Haus)
					this.BasispktCollection.Add(new Stichtage.BasispunkteItem(10, new decimal(2, 0, 0, false, 1), -100));

				return this.BasispktCollection; 
			}
			set { this.basispunkte = value; }
		}
		/// <summary>
		/// Backing store shared by Basispunkte and BasispktCollection.
		/// </summary>
		private Stichtage.BasispunkteCollection basispunkte = null;

		public Stichtage.BasispunkteCollection BasispktCollection 
		{
			get { return this.basispunkte; }
			set { this.basispunkte = value;}
		}
		
		/// <summary>
		/// GetDarlehen accepts only values up to EkzObergrenze (45). The value 10 matches the first
		/// argument of the -100 rows.
		/// </summary>
		public int Ekz
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "Ekz", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Ekz", value.ToString());}
		}
		/// <summary>
		/// Must be greater than 0, or GetDarlehen returns 0.
		/// </summary>
		public decimal Av
		{
			get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_27", "Av", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Av", value.ToString());}
		}
		public int EkzObergrenze
		{
			get {return 45;}
		}
		public int EkzGrenzePassivhaus
		{
			get {return 10;}
		}
		/// <summary>
		/// Read by Basispunkte to decide whether the -100 rows exist. It is stored apart from the
		/// Haus flag, which GetPunkte and the point values read, so the two can disagree.
		/// </summary>
		public int CurrentFoerderTyp
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "CurrentFoerderTyp", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "CurrentFoerderTyp", value.ToString());}
		}
		/// <summary>
		/// Selection list for CurrentFoerderTyp, built once.
		/// </summary>
		public ArrayList FoerderTypen
		{
			get { if (this.foerderTypen == null)
				{
					this.foerderTypen = new ArrayList();
					this.foerderTypen.Add(new TextValuePair("Eigenheim", (int)FoerderungsTyp.Haus));
					this.foerderTypen.Add(new TextValuePair("Wohnungen im Geschossbau", (int)FoerderungsTyp.Grund));
				} 
				return this.foerderTypen;
			}
		}
		public int CurrentBasisPunkt
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "CurrentBasisPunkt", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "CurrentBasisPunkt", value.ToString());}
		}
		public int CurrentBasisPunkte
		{
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "CurrentBasisPunkte", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "CurrentBasisPunkte", value.ToString());}
		}

		public bool Haus
		{
			// Unlike the other flags, this one defaults to true when nothing is stored.
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Haus", "true")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Haus", value.ToString());}
		}
		public bool Berechnung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Berechnung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Berechnung", value.ToString());}
		}
		public int BerechnungWert
		{
			get { return 1; }
		}
		public bool Gartengestaltung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Gartengestaltung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Gartengestaltung", value.ToString());}
		}
		public int GartenWert
		{
			get { return 3; }
		}
		public int GartenFreiraumgestaltungWert
		{
			get { return 3; }
		}
		public bool GruenesDach
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "GruenesDach", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "GruenesDach", value.ToString());}
		}
		public int GruenesDachWert
		{
			// A stored value wins. Without one, the default follows Haus (5 or 4), matching
			// GruenesDachMaxWert.
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "GruenesDachWert", this.Haus ? "5" : "4")); }
			set { this.Context.WriteString("FoerderVorlage_27", "GruenesDachWert", value.ToString());}
		}
		public int GruenesDachMaxWert
		{
			get 
			{
				if (this.Haus)
					return 5;
				else
					return 4;
			}
		}
		public bool Heizung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Heizung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Heizung", value.ToString());}
		}
		public int HeizungsanlageWert
		{
			get { return 20; }
		}
		public bool Einzelofen
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Einzelofen", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Einzelofen", value.ToString());}
		}
		public int EinzelofenWert
		{
			get { return 5; }
		}
		public bool Lagequalitaet
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Lagequalitaet", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Lagequalitaet", value.ToString());}
		}
		public int LagequalitaetWert
		{
			// An amount, not points. GetDarlehen adds it to the point-based sum before the income
			// percentage is applied.
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "LagequalitaetWert", "0"));}
			set { this.Context.WriteString("FoerderVorlage_27", "LagequalitaetWert", value.ToString());}
		}
		public int LagequalitaetMaxWert
		{
			get { return 15; }
		}
		public int LagequalitaetOekoWert
		{
			// The stored key is the literal text "this.LagequalitaetOekoHausWert", and it defaults
			// to LagequalitaetMaxWert (15). Any other reader or writer must use exactly this key.
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "this.LagequalitaetOekoHausWert", this.LagequalitaetMaxWert.ToString()));}
			set { this.Context.WriteString("FoerderVorlage_27", "this.LagequalitaetOekoHausWert", value.ToString());}
		}
		public bool OekoBaustoffe
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "OekoBaustoffe", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "OekoBaustoffe", value.ToString());}
		}
		public int OekoBaustoffeWert
		{
			// Defaults to OekoBaustoffeMaxWert (15) unless a value is stored.
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "OekoBaustoffeWert", this.OekoBaustoffeMaxWert.ToString())); }
			set { this.Context.WriteString("FoerderVorlage_27", "OekoBaustoffeWert", value.ToString());}
		}
		public int OekoBaustoffeMaxWert
		{
			get { return 15; }
		}
		public string TooltipTitle
		{
			get { return this.tooltipTitle; }
			set { this.tooltipTitle = value; }
		}
		public string TooltipOekoBaustoffe
		{
			get { return "2 Punkt\t\t- Tragekonstruktion Außenwand\r\n2 Punkt\t\t- Dämmung Außenwand\r\n2 Punkt\t\t- Dämmung oberste Geschoßdecke\r\n2 Punkt\t\t- Dämmung unterste Geschoßdecke\r\n2 Punkt\t\t- Ausbauplatten\r\n2 Punkt\t\t- Innenputze\r\n2 Punkt\t\t- Estriche\r\nmax. 5 Punkte\t- überwiegender Einsatz von geprüften Baustoffen\r\n\r\n\r\n"; }
		}
		public bool Photovoltaik
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Photovoltaik", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Photovoltaik", value.ToString());}
		}
		public int PhotovoltaikWert
		{
			get { return 15; }
		}
		public bool Regenwasser
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Regenwasser", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Regenwasser", value.ToString());}
		}
		public int RegenwasserWert
		{
			get { return 3; }
		}
		public bool Sicherheitspaket
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Sicherheitspaket", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Sicherheitspaket", value.ToString());}
		}
		public int SicherheitspaketWert
		{
			// A stored value wins. Without one, the default is 5 for Haus and 3 otherwise,
			// matching SicherheitspaketMaxWert.
			get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_27", "SicherheitspaketWert", this.Haus ? "5" : "3")); }
			set { this.Context.WriteString("FoerderVorlage_27", "SicherheitspaketWert", value.ToString());}
		}
		public int SicherheitspaketMaxWert
		{
			get
			{
				if (this.Haus)
					return 5;
				else
					return 3;
			}
		}
		public bool Solar
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Solar", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Solar", value.ToString());}
		}
		public int SolarWert
		{
			get { return 5; }
		}
		public bool Waermepumpe
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Waermepumpe", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Waermepumpe", value.ToString());}
		}
		public int WaermepumpeWert
		{
			get { return 15; }
		}
		public bool Warmwasseraufbereitung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Warmwasseraufbereitung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Warmwasseraufbereitung", value.ToString());}
		}
		public int WarmwasseraufbereitungWert
		{
			get { return 5; }
		}
		public bool Wohnraumlueftung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Wohnraumlueftung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Wohnraumlueftung", value.ToString());}
		}
		/// <summary>
		/// Not stored; derived from Haus each time it is read.
		/// </summary>
		public int WohnraumlueftungWert
		{
			get 
			{
				if(this.Haus)
				{
					return 7;
				}
				else
				{
					return 5;
				}
			}
		}
		public bool Zusatzheizung
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Zusatzheizung", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Zusatzheizung", value.ToString());}
		}
		public int ZusatzheizungWert
		{
			get { return 10; }
		}
		public bool Barrierefreiheit
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "Barrierefreiheit", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "Barrierefreiheit", value.ToString());}
		}
		public int BarrierefreiheitWert
		{
			get { return 10; }
		}
		/// <summary>
		/// Upper limit that GetPunkte applies to the total.
		/// </summary>
		public int OekoPunkteMax
		{
			get{ return 115;	}
		}
		public bool BonusNiedrigenergie
		{
			get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_27", "BonusNiedrigenergie", "false")); }
			set { this.Context.WriteString("FoerderVorlage_27", "BonusNiedrigenergie", value.ToString());}
		}
		public decimal BonusLagequalitaet
		{
			// An amount added only on the -100 path of GetDarlehen, before the family amount and
			// the 1.2 factor.
			get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_27", "BonusLagequalitaet", "0")); }
			set { this.Context.WriteString("FoerderVorlage_27", "BonusLagequalitaet", value.ToString());}
		}
		public decimal BonusLagequalitaetMaxWert
		{
			// Scale 1 makes this 4500.0.
			get { return new decimal(45000, 0, 0, false, 1); }
		}
		#endregion

		#region ///Annuitäten Förderung
		private Wohnbau.Foerderungen.Utility.Konditionen annuitaeten = null;
		/// <summary>
		/// Built once, starting at the completion date in the Stichtag's Beratung. Six periods
		/// carry the percentages 2 to 7. Each of the first five covers from von to von plus 59
		/// months, and each next period starts one month after the previous end. The last period
		/// uses 29, giving 330 months in total.
		/// </summary>
		private Wohnbau.Foerderungen.Utility.Konditionen Annuitaeten
		{
			get 
			{
				Monat von				= null;
				Monat bis				= null;

				// Caching means a completion date changed after the first read does not move the
				// periods.
				if (this.annuitaeten == null)
				{
					this.annuitaeten = new BriraFen.Wohnbau.Foerderungen.Utility.Konditionen();
					von	= new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(59);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(2, von, bis, "Rückzahlung 1. bis 5. Jahr"));

					von = bis.AddMonths(01);
					bis	= von.AddMonths(59);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(3, von, bis, "Rückzahlung 6. bis 10. Jahr"));
					
					von = bis.AddMonths(01);
					bis	= von.AddMonths(59);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(4, von, bis, "Rückzahlung 11. bis 15. Jahr"));
					
					von = bis.AddMonths(01);
					bis = von.AddMonths(59);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(5, von, bis, "Rückzahlung 16. bis 20. Jahr"));
					
					von = bis.AddMonths(01);
					bis = von.AddMonths(59);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(6, von, bis, "Rückzahlung 21. bis 25. Jahr"));
					
					von = bis.AddMonths(01);
					bis = von.AddMonths(29);
					this.annuitaeten.Add(new BriraFen.Wohnbau.Foerderungen.Utility.DarlehenZuschussKondition(7, von, bis, "Rückzahlung, 25. bis 27,5 Jahr"));

				}
				return this.annuitaeten;
			}
		}
		/// <summary>
		/// Monthly amount per period: loan × percentage / 100 / 12. Example: with a loan of 81600,
		/// period 1 (2%) gives 136 and period 6 (7%) gives 476.
		/// </summary>
		public decimal[] AnnuitaetenBetraege
		{
			get 
			{
				decimal[] ret = null;
				int i = 0;

				ret = new decimal[this.Annuitaeten.List.Count];
				foreach (DarlehenZuschussKondition kond in this.Annuitaeten)
				{
					// GetDarlehen is recalculated for every period, so all amounts reflect the
					// same current inputs only if nothing changes during the loop.
					ret[i] = (this.GetDarlehen() * kond.Prozentsatz / 100) / 12;
					i++;
				}
				return ret;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// Immutable triple of id, name and points, fixed at construction.
		/// </summary>
		public class EnergieItem
		{
			private int id = 0;
			private string bezeichnung = String.Empty;
			private int punkte = 0;

			public EnergieItem(int id, string bezeichnung, int punkte)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.punkte = punkte;
			}

			public int Id
			{
				get { return this.id; }
			}

			public string Bezeichnung 
			{
				get { return this.bezeichnung; }
			}

			public int Punkte
			{
				get { return this.punkte; }
			}
		}

		/// <summary>
		/// One income limit for a given household size.
		/// </summary>
		public class EinkommenItem
		{
			private int personen = 0;
			private decimal grenze = 0;

			public EinkommenItem(int personen, decimal grenze)
			{
				this.personen = personen;
				this.grenze = grenze;
			}

			public int Personen
			{
				get { return this.personen; }
			}

			public decimal Grenze
			{
				get { return this.grenze; }
			}

			/// <summary>
			/// Keeps items in insertion order. The last added item is the base for extrapolating
			/// sizes not listed.
			/// </summary>
			public class Collection
			{
				private ArrayList list = new ArrayList();

				private ArrayList List
				{
					get { return this.list; }
				}

				private EinkommenItem LastItem
				{
					get 
					{
						EinkommenItem ret = null;
						if (this.List.Count > 0)
							ret = this.List[this.List.Count - 1] as EinkommenItem;

						return ret;
					}
				}
				public void Add(EinkommenItem item)
				{
					this.List.Add(item);
				}

				/// <summary>
				/// An exact size match is used directly. Otherwise the limit grows by 7000 per
				/// person beyond the last item. Example: 4 persons gives 48000 + 2 × 7000 = 62000.
				/// An empty list yields 0.
				/// </summary>
				private decimal GetEinkommenObergrenze(int personen)
				{
					EinkommenItem item = null;
					int diff = 0;
					decimal ret = 0;

					foreach (EinkommenItem i in this.List)
					{
						if (i.personen == personen)
						{
							item = i;
							break;
						}
					}

					if (item == null)
					{
						if (this.LastItem != null)
						{
							diff = personen - this.LastItem.Personen;
							ret = this.LastItem.Grenze + (diff * 7000);
						}
					}
					else
					{
						ret = item.Grenze;
					}

					return ret;
				}

				/// <summary>
				/// Bands relative to the limit: up to the limit gives 100, up to 10% over gives 80,
				/// up to 20% over gives 50, and anything higher gives 0. Example for 2 persons
				/// (48000): 50000 gives 80, 55000 gives 50, and 58000 gives 0.
				/// </summary>
				public decimal GetProzent(int personen, decimal einkommen)
				{
					decimal ret = 0;
					decimal obergrenze = 0;
					decimal obergrenzePlus = 0;

					obergrenze = this.GetEinkommenObergrenze(personen);
					if (einkommen <= obergrenze)
					{
						ret = 100;
					}
					else
					{
						// obergrenze / 10 adds 10%, so 48000 becomes 52800.
						obergrenzePlus = (obergrenze + (obergrenze / 10));
						if (einkommen <= obergrenzePlus)
						{
							ret = 80;
						}
						else
						{
							// The 20% band is measured from the original limit, not from the 10%
							// value. For 48000 it is 57600.
							obergrenzePlus = obergrenze + ((obergrenze * 20) / 100);
							if (einkommen <= obergrenzePlus)
							{
								ret = 50;
							}
						}
					}
					return ret;
				}
			}
		}

	}
}
