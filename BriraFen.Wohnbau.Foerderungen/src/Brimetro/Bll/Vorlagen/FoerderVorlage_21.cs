/*
 * Computes a housing-loan template with five ecological tiers. The selected FoerderArt picks a
 * table of amounts per square metre, each built on first use. The current entry times the eligible
 * floor area gives the loan, which an income-based reduction in tenths then cuts. Persons, floor
 * area, income limits and the completion date are read through the FoerderStichtag_5 cast of
 * FoerderStichtag, so FoerderStichtag must hold a FoerderStichtag_5 before most getters run, or
 * they throw on null. The loan feeds the monthly rate, the printed rate text and the repayment
 * timeline, and each adds a flat yearly administration charge spread over twelve months. Tiers 1
 * to 3 repay in five phases and every other tier in four.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{	
	public class FoerderVorlage_21 : FoerderVorlage_15
	{
		#region Block for constants and private fields
		/// <summary>
		/// Tier names are compared with FoerderArt by string equality. In NFLZ any value other than
		/// tiers 1 to 4 falls through to the tier 5 table, and in Raten and
		/// DarlehenZuschussKonditionen any value other than tiers 1 to 3 gets the four-phase
		/// schedule.
		/// </summary>
		internal const string FOERDERART_OEKOLOGIE4 = "Ökologie 4";
		internal const string FOERDERART_OEKOLOGIE5 = "Ökologie 5";

		/// <summary>
		/// Caches for the tier 4 and 5 tables, null until their getters first run and then reused
		/// for the life of the object.
		/// </summary>
		protected NFLZ nflz_oeko4;
		protected NFLZ nflz_oeko5;

		/// <summary>
		/// Yearly flat charge; GetMonatlicheVerwaltungskosten spreads it as 7.2 / 12 = 0.60 per
		/// month.
		/// </summary>
		private decimal verwaltungskostenProJahr = 7.2M;
		#endregion Block for constants
		
		public FoerderVorlage_21()
		{
			// The area calculator is created once here; the Foerdernutzflaeche getter refreshes
			// its inputs on each read.
			foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		#region Block for properties
		public override FoerderNutzflaeche Foerdernutzflaeche
		{			
			get
			{
				// Persons and actual area are copied from the current stichtag on every read, so
				// the same instance always reflects the latest inputs before
				// GetFoerderbareNutzflache is called on it.
				foerdernutzflaeche.Personen = FoerderStichtag_5.Personen;
				foerdernutzflaeche.TatsaechlicheNutzflaeche = FoerderStichtag_5.Nutzflaeche;

				return foerdernutzflaeche;
			}
		}
		public override decimal Nutzflaeche
		{
			get 
			{ 
				return FoerderStichtag_5.Nutzflaeche;
			}
		}
		public override decimal Personen
		{
			get 
			{ 
				return FoerderStichtag_5.Personen;
			}
		}
		public override int KuerzungInZehntel
		{
			get 
			{
				// Recomputed from income on every read; it is never cached.
				return GetDarlehensKuerzungInZehntel();
			}
		}
		public override decimal NFLZ
		{
			get
			{				
				// The tier table is indexed with CurrentNFZLId. Ids match insertion order: 0 is up
				// to 32.4, 1 is from 32.5, 2 to 13 are 33 to 44, 14 to 18 are 45 to 49 and 19 to
				// 24 are 50 to 55, so every table has 25 entries.
				if (FoerderArt == FOERDERART_OEKOLOGIE1)
				{
					return NFLZ_Oeko1[CurrentNFZLId].Foerderung;
				}
				if (FoerderArt == FOERDERART_OEKOLOGIE2)
				{
					return NFLZ_Oeko2[CurrentNFZLId].Foerderung;
				}
				if (FoerderArt == FOERDERART_OEKOLOGIE3)
				{
					return NFLZ_Oeko3[CurrentNFZLId].Foerderung;
				}
				if (FoerderArt == FOERDERART_OEKOLOGIE4)
				{
				    return NFLZ_Oeko4[CurrentNFZLId].Foerderung;
				}

			    return NFLZ_Oeko5[CurrentNFZLId].Foerderung;
			}
		}

        public override NFLZ NFLZ_Oeko1
        {
            get
            {
                int id = 0;

                // The table is built only on the first read. Amounts rise by 10 per step from 33
                // to 44, then by 20 from 45 and by 30 from 50.
                if(nflz_oeko1 == null)
                {
                    // Ökologie 1 
                    nflz_oeko1 = new NFLZ();

                    nflz_oeko1.Add(new NFLZ(0, 0, 350, "NFLZ bis 32,4 - € 350,-"));
                    nflz_oeko1.Add(new NFLZ(1, 32, 450, "NFLZ ab 32,5 - € 450,-"));

                    //-- zu Rechnungsautomatik die jeweiltigen einzelnen Quadratmeters (ab 33 , ab 34 , ab 35,...43,..44)
                    id = 2;
                    // Example: step 40 gives 460 + (40 - 33) * 10 = 530, and step 44 gives 570, so
                    // step 45 jumps to 590.
                    for(int nflz = 33; nflz <= 44; nflz++)
                    {
                        int nflzFoerderung = 460 + ((nflz - 33) * 10);

                        nflz_oeko1.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //-- DIE QM von 45,46,47,48,49 
                    for(int nflz = 45; nflz <= 49; nflz++)
                    {
                        // Example: step 47 gives 590 + 2 * 20 = 630.
                        int nflzFoerderung = 590 + ((nflz - 45) * 20);

                        nflz_oeko1.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //-- zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 50 , ab 51 , ab 52,...53 ,..54,55)
                    for(int nflz = 50; nflz <= 55; nflz++)
                    {
                        // Example: step 55 gives 700 + 5 * 30 = 850, the highest tier 1 amount.
                        int nflzFoerderung = 700 + ((nflz - 50) * 30);

                        nflz_oeko1.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }
                }
                return nflz_oeko1;
            }
        }

        public override NFLZ NFLZ_Oeko2
        {
            get
            {
                int id = 0;

                // Same layout as tier 1, with every amount 50 higher (400, 500, 510, 640, 750 at
                // the start of each band).
                if(nflz_oeko2 == null)
                {
                    //Ökologie 2
                    nflz_oeko2 = new NFLZ();

                    nflz_oeko2.Add(new NFLZ(id, 0, 400, "NFLZ bis 32,4 - € 400,-"));
                    id++;
                    nflz_oeko2.Add(new NFLZ(id, 32, 500, "NFLZ ab 32,5 - € 500,-"));
                    id++;

                    //-- zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 33 , ab 34 , ab 35,...43,..44)								
                    for(int nflz = 33; nflz <= 44; nflz++)
                    {
                        int nflzFoerderung = 510 + ((nflz - 33) * 10);

                        nflz_oeko2.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //-- DIE QM von 45,46,47,48,49 
                    for(int nflz = 45; nflz <= 49; nflz++)
                    {
                        int nflzFoerderung = 640 + ((nflz - 45) * 20);

                        nflz_oeko2.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //--  zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 50 , ab 51 , ab 52,...53 ,..54,55)
                    for(int nflz = 50; nflz <= 55; nflz++)
                    {
                        int nflzFoerderung = 750 + ((nflz - 50) * 30);

                        nflz_oeko2.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }
                }
                return nflz_oeko2;
            }
        }

        public override NFLZ NFLZ_Oeko3
        {
            get
            {
                int id = 0;
               // Hochwärmegedämmte
                if(nflz_oeko3 == null)
                {
                    nflz_oeko3 = new NFLZ();

                    nflz_oeko3.Add(new NFLZ(id, 0, 520, "NFLZ bis 32,4 - € 520,-"));
                    id++;
                    nflz_oeko3.Add(new NFLZ(id, 32, 620, "NFLZ ab 32,5 - € 620,-"));
                    id++;


                    //-- zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 33 , ab 34 , ab 35,...43,..44)
                    for(int nflz = 33; nflz <= 44; nflz++)
                    {
                        int nflzFoerderung = 630 + ((nflz - 33) * 10);
                        nflz_oeko3.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }


                    //--  die QM von 45,46,47,48,49 
                    for(int nflz = 45; nflz <= 49; nflz++)
                    {
                        int nflzFoerderung = 760 + ((nflz - 45) * 20);
                        nflz_oeko3.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    // zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 50 , ab 51 , ab 52,...53 ,..54,55)
                    for(int nflz = 50; nflz <= 55; nflz++)
                    {
                        int nflzFoerderung = 870 + ((nflz - 50) * 30);

                        nflz_oeko3.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }
                }
                return nflz_oeko3;
            }
        }

        public NFLZ NFLZ_Oeko4
        {
            get
            {
                int id = 0;
                // Passiv HAus
                if(nflz_oeko4 == null)
                {
                    nflz_oeko4 = new NFLZ();

                    nflz_oeko4.Add(new NFLZ(id, 0, 570, "NFLZ bis 32,4 - € 570,-"));
                    id++;
                    nflz_oeko4.Add(new NFLZ(id, 32, 670, "NFLZ ab 32,5 - € 670,-"));
                    id++;


                    // zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 33 , ab 34 , ab 35,...43,..44)
                    for(int nflz = 33; nflz <= 44; nflz++)
                    {
                        int nflzFoerderung = 680 + ((nflz - 33) * 10);
                        nflz_oeko4.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //  QM FROM45,46,47,48,49
                    for(int nflz = 45; nflz <= 49; nflz++)
                    {
                        int nflzFoerderung = 810 + ((nflz - 45) * 20);
                        nflz_oeko4.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //  zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 50 , ab 51 , ab 52,...53 ,..54,55)
                    for(int nflz = 50; nflz <= 55; nflz++)
                    {
                        int nflzFoerderung = 920 + ((nflz - 50) * 30);

                        nflz_oeko4.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }
                }
                return nflz_oeko4;
            }
        }

        public NFLZ NFLZ_Oeko5
        {
            get
            {
                int id = 0;
                // Passiv Haus special
                if(nflz_oeko5 == null)
                {
                    nflz_oeko5 = new NFLZ();

                    nflz_oeko5.Add(new NFLZ(id, 0, 650, "NFLZ bis 32,4 - € 650,-"));
                    id++;
                    nflz_oeko5.Add(new NFLZ(id, 32, 750, "NFLZ ab 32,5 - € 750,-"));
                    id++;


                    // zu Rechnungsautomatic die jeweiltigen einzelnen Quadratmeters (ab 33 , ab 34 , ab 35,...43,..44)
                    for(int nflz = 33; nflz <= 44; nflz++)
                    {
                        int nflzFoerderung = 760 + ((nflz - 33) * 10);
                        nflz_oeko5.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }



                    // 45,46,47,48,49 
                    for(int nflz = 45; nflz <= 49; nflz++)
                    {
                        int nflzFoerderung = 890 + ((nflz - 45) * 20);
                        nflz_oeko5.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }

                    //  zu Rechnungsautomation die jeweiltigen einzelnen Quadratmeters (ab 50 , ab 51 , ab 52,...53 ,..54,55)
                    for(int nflz = 50; nflz <= 55; nflz++)
                    {
                        int nflzFoerderung = 1000 + ((nflz - 50) * 30);

                        nflz_oeko5.Add(new NFLZ(id, nflz, nflzFoerderung, "NFLZ ab " + nflz + " - € " + nflzFoerderung + ",-"));
                        id++;
                    }
                }
                return nflz_oeko5;
            }
        }

        public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_21);
			}
		}
		protected override BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			get
			{
                // The advice context is taken from the stichtag; if Context is not a Beratung this
                // yields null, and income and date lookups then fail.
                return FoerderStichtag_5.Context as BriraFen.Wohnbau.Bll.Beratung;
			}
		}
		public FoerderStichtag_5 FoerderStichtag_5
		{
			get
			{
                return FoerderStichtag as FoerderStichtag_5;
			}
		}
		public ArrayList Foerderungsarten
		{
			get
			{
			    // A new list is built on each read, ordered from tier 1 to tier 5.
			    return new ArrayList
			    {
			        FOERDERART_OEKOLOGIE1,
			        FOERDERART_OEKOLOGIE2,
			        FOERDERART_OEKOLOGIE3,
			        FOERDERART_OEKOLOGIE4,
			        FOERDERART_OEKOLOGIE5
			    };
			}
		}
		#endregion Block for properties

		#region Block for methods overrides
		public override void Validate()
		{
			base.Validate();
		}
		public override bool EinkommenUnterEinkommensgrenze
		{
			get
			{
								
				// The yearly eligible income is compared with the limit for the stichtag's person
				// count. Income equal to the limit still counts as under it.
				if (Beratung.Einkommen.FoerderbareSummeJahr > FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen)
				{
					return false;
				}				

				return true;
			}
		}			

		/// <summary>
		/// Berechnet die Darlehenskürzung abhängig von den Einkommen.
		/// </summary>
		public override int GetDarlehensKuerzungInZehntel()
		{			
			decimal einkVerhaeltnis = 0;
			decimal einkommen = 0.0M;
			int kuerzung = 0;

			// Unlike EinkommenUnterEinkommensgrenze, this uses FoerderbareSumme rather than the
			// yearly sum, and adds half of any children's salary: GehaltKinder 300 adds 150.
			einkommen = Beratung.Einkommen.FoerderbareSumme;			

			if (GehaltKinder > 0.0M)
			{
				einkommen = einkommen + (GehaltKinder / 2.0M);
			}

			// Only income above the limit reduces the loan. At or below the limit the reduction
			// stays 0.
			if (einkommen > FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen)
			{			
				einkVerhaeltnis = einkommen - FoerderStichtag_5.EinkommenCol[FoerderStichtag_5.Personen].Einkommen;

				// Each started 50 of excess costs one tenth. Example: an excess of 120 gives 120 %
				// 50 = 20, so (int)(2.4 + 1) = 3. An excess of exactly 100 gives 2.
				if ((einkVerhaeltnis % 50.0M) != 0)
				{
					kuerzung = (int)((einkVerhaeltnis / 50.0M) + 1);
				}
				else
				{
					kuerzung = (int)(einkVerhaeltnis / 50.0M);
				}
				
			}
			
			// The cap at 10 tenths means any excess above 450 removes the whole loan.
			if (kuerzung > 10)
			{
				kuerzung = 10;
			}

			return kuerzung;
		}
		public override decimal GetDarlehen()
		{
			decimal darlehen = 0.0M;
			decimal darlehen1 = 0.0M;
			
			// The loan is the amount per square metre times the eligible area, reduced by whole
			// tenths. Example: 530 * 80 = 42400 and one tenth is 4240, so a reduction of 3 leaves
			// 42400 - 12720 = 29680.
			darlehen = NFLZ * Foerdernutzflaeche.GetFoerderbareNutzflache();
			darlehen1 = darlehen / 10.0M;
			darlehen = darlehen - (KuerzungInZehntel * darlehen1);
			
			if (darlehen < 0.0M)
			{
				darlehen = 0.0M;
			}

			return darlehen;			
		}
		/// <summary>
		/// Monatliche Verwaltungskosten aus dem jährlichen Pauschalbetrag.
		/// </summary>
		public decimal GetMonatlicheVerwaltungskosten()
		{		
			return this.verwaltungskostenProJahr / 12M;
		}
        /// <summary>
        /// Die Monatliche Rate setzt sich aus Monatlicher Rückzahlung, monatlicher Tilgung und monatliche verwaltungkosten zusammen.
        /// </summary>
        public override decimal GetRate()
		{
			decimal rate = 0.0M;
			decimal darlehen = 0.0M;

			darlehen = GetDarlehen();
			// Only the first-phase rate is returned: 1.5 % of the loan per year spread monthly,
			// plus administration. Example: a loan of 29680 gives 29680 / 100 / 12 * 1.5 = 37.10,
			// plus 0.60, which is 37.70.
			rate = (darlehen / 100.0M) / 12.0M * 1.5M + GetMonatlicheVerwaltungskosten();    

			return rate;
		}
		public override IPrintableItem[] Raten
		{
			get 
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder sb = null;			
				decimal[] raten = null;
				decimal darlehen = 0.0M;
				decimal verwaltungsKosten = 0.0M;

				darlehen = GetDarlehen();
				verwaltungsKosten = GetMonatlicheVerwaltungskosten();
				sb = new StringBuilder();

				// Tiers 1 to 3 charge 1.5, 2.5, 4.5, 7.0 and 9.0 % per year in five phases. Every
				// other tier charges 1.5, 3.0, 6.0 and 9.5 % in four phases. The percentages must
				// stay in step with DarlehenZuschussKonditionen and with the text built below.
				if (FoerderArt == FOERDERART_OEKOLOGIE1 || FoerderArt == FOERDERART_OEKOLOGIE2 || FoerderArt == FOERDERART_OEKOLOGIE3)
				{
					raten = new decimal[5];

				    raten[0] = ((darlehen * 1.5M) / 100.0M) / 12.0M + verwaltungsKosten;
				    raten[1] = ((darlehen * 2.5M) / 100.0M) / 12.0M + verwaltungsKosten;
				    raten[2] = ((darlehen * 4.5M) / 100.0M) / 12.0M + verwaltungsKosten;
				    raten[3] = ((darlehen * 7.0M) / 100.0M) / 12.0M + verwaltungsKosten;
				    raten[4] = ((darlehen * 9.0M) / 100.0M) / 12.0M + verwaltungsKosten;

				    sb.Append(string.Format("\tRückzahlung und Tilgung in den ersten fünf Jahren {0}, 6. bis 10. Jahr {1},\n\t11. bis 15. Jahr {2}, 16. bis 20. Jahr {3}\n\tab 21. Jahr {4}", Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2), Format.Betrag(raten[4], 2)));
				}
				else
				{
					raten = new decimal[4];

                    raten[0] = ((darlehen * 1.5M) / 100.0M) / 12.0M + verwaltungsKosten;
                    raten[1] = ((darlehen * 3.0M) / 100.0M) / 12.0M + verwaltungsKosten;
                    raten[2] = ((darlehen * 6.0M) / 100.0M) / 12.0M + verwaltungsKosten;
                    raten[3] = ((darlehen * 9.5M) / 100.0M) / 12.0M + verwaltungsKosten;

					sb.Append(string.Format("\tRückzahlung und Tilgung in den ersten zehn Jahren {0}, 11. bis 20. Jahr {1},\n\t21. bis 30. Jahr {2}, 31. bis 35. Jahr {3}", Format.Betrag(raten[0], 2), Format.Betrag(raten[1], 2), Format.Betrag(raten[2], 2), Format.Betrag(raten[3], 2)));
				}
				
				// A single printable item is returned. It carries the full phase text, but its
				// amount is GetRate, the first-phase rate only.
				item = new PrintableItem(Bezeichnung, sb.ToString(), GetRate());
				items = new IPrintableItem[1];
				items[0] = item;

				return items;
			}
		}
		/// <summary>
		/// The phases run back to back from the completion month. Each bis is von plus length minus
		/// one, and the next von is bis plus one, so the ranges are inclusive with no gap or
		/// overlap. Tiers 1 to 3 span 4 * 60 + 84 = 324 months, and the others 3 * 120 + 60 = 420
		/// months. GetDarlehen is recomputed for each phase.
		/// </summary>
		private DarlehenZuschussKondition[] DarlehenZuschussKonditionen
		{
			get
			{
				DarlehenZuschussKondition[] dZKonditionen = null;
				decimal verwaltungsKosten = 0.0M;
				Monat von = null;
				Monat bis = null;

				verwaltungsKosten = GetMonatlicheVerwaltungskosten();
				
				if (FoerderArt == FOERDERART_OEKOLOGIE1 || FoerderArt == FOERDERART_OEKOLOGIE2 || FoerderArt == FOERDERART_OEKOLOGIE3)
				{
					dZKonditionen = new DarlehenZuschussKondition[5];

					
					von = new Monat(Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(59);
					dZKonditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%", GetDarlehen() * 1.5M / 100.0M / 12.0M + verwaltungsKosten);

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					dZKonditionen[1] = new DarlehenZuschussKondition(2.5M, von, bis, "Verzinsung 1,5 % und Tilgung 1 %", GetDarlehen() * 2.5M / 100.0M / 12.0M + verwaltungsKosten);
                    
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					dZKonditionen[2] = new DarlehenZuschussKondition(4.5M, von, bis, "Verzinsung 2,0 % und Tilgung 2,5 %", GetDarlehen() * 4.5M/ 100.0M / 12.0M + verwaltungsKosten);
					
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					dZKonditionen[3] = new DarlehenZuschussKondition(7.0M, von, bis, "Verzinsung 3 % und Tilgung 4 %", GetDarlehen() * 7.0M / 100.0M / 12.0M + verwaltungsKosten);
					
					von = bis.AddMonths(1);
					bis = von.AddMonths(83);							
					dZKonditionen[4] = new DarlehenZuschussKondition(9.0M, von, bis, "Verzinsung 4 % und Tilgung 5 %", GetDarlehen() * 9.00M / 100.0M / 12.0M + verwaltungsKosten);
				}
				else
				{
					dZKonditionen = new DarlehenZuschussKondition[4];
					
					von = new Monat(Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(119);
					dZKonditionen[0] = new DarlehenZuschussKondition(1.5M, von, bis, "Verzinsung 1% und Tilgung 0,5%", GetDarlehen() * 1.5M / 100.0M / 12.0M + verwaltungsKosten);
					
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					dZKonditionen[1] = new DarlehenZuschussKondition(3.0M, von, bis, "Verzinsung 2 % und Tilgung 1 %", GetDarlehen() * 3 / 100.0M / 12.0M + verwaltungsKosten);
					
					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					dZKonditionen[2] = new DarlehenZuschussKondition(6.0M, von, bis, "Verzinsung 3 % und Tilgung 3 %", GetDarlehen() * 6 / 100.0M / 12.0M + verwaltungsKosten);
					
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					dZKonditionen[3] = new DarlehenZuschussKondition(9.5M, von, bis, "Verzinsung 4 % und Tilgung 5.5 %", GetDarlehen() * 9.50M / 100.0M / 12.0M + verwaltungsKosten);
				}

				return dZKonditionen;
			}
		}
        public override Zeitlinie GetZeitlinie()
        {
            Zeitlinie z = null;
            Zeitlinie.Parameter parameter = new Zeitlinie.Parameter();

            z = new Zeitlinie(Bezeichnung);

            foreach (DarlehenZuschussKondition i in DarlehenZuschussKonditionen)
            {
                // Each phase's monthly amount goes into the timeline negated, so payments enter as
                // negative values.
                parameter = new Zeitlinie.Parameter(i.Bezeichnung, i.Von, i.Bis, i.Betrag * -1);

                z.AddParameter(parameter);

            }

            return z;
        }
		#endregion Block for methods overrides 
		
	}	
}
