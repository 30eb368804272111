/*
 * Calculates a housing-subsidy loan and its repayment schedule from settings held in Context under
 * the sections "FoerderVorlage_15" and "Vorlage_11". Base points come from a table looked up by
 * Ekz and Av. If the lookup yields -100, a flat base loan applies. Otherwise eco points from
 * boolean options are priced at 300 each and scaled by an income tier, and family bonuses are
 * added on top. GetDarlehen is the central calculation; GetRate, Darlehen, Raten,
 * AnnuitaetenBetraege and GetZeitlinie each call it again rather than reuse a result. The annuity
 * periods are built once from the Stichtag and then cached.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Funding template that supplies the loan, monthly rate, one-off grant and timeline to
	/// printing and timeline consumers through the implemented interfaces.
	/// </summary>
	public class FoerderVorlage_15 : FoerderVorlage, IPrintableDarlehen,IPrintableRaten,IZeitlinie,IFoerderHost, IPrintableZuschuesseEinmalig
	{
		#region class EnergieItem
		/// <summary>
		/// Holder for an id, a label and a point value, all fixed at construction and exposed
		/// read-only.
		/// </summary>
		public class EnergieItem
		{
			int id;
			int punkte;
			string bezeichnung=string.Empty;

			public EnergieItem(int id,string bezeichnung,int punkte)
			{
				this.id=id;
				this.bezeichnung=bezeichnung;
				this.punkte=punkte;
			}
			#region access methods
			public int Id{
							 get{return this.id;}
						 }

			public string Bezeichnung{
										 get{return this.bezeichnung;}
									 }

			public int Punkte{
								   get{return this.punkte;}
							   }
			#endregion
		}
		#endregion

		#region class EinkommenItem
		/// <summary>
		/// Pairs a household size with the income limit for that size; Collection looks limits up
		/// by size.
		/// </summary>
		public class EinkommenItem
		{
			int personen;
			decimal grenze;

			public EinkommenItem(int personen,decimal grenze)
			{
				this.personen=personen;
				this.grenze=grenze;
			}

			#region access methods
			public int Personen
			{
				get{return this.personen;}
			}

			public decimal Grenze
			{
				get{return this.grenze;}
			}
			#endregion

			#region class Collection
			/// <summary>
			/// Income limits kept in insertion order; extrapolation uses the last item added, not
			/// the one with the most persons.
			/// </summary>
			public class Collection
			{
				ArrayList list=new ArrayList();

				private ArrayList List
				{
					get{return this.list;}
				}

				/// <summary>
				/// Null when the list is empty, which leaves GetEinkommenObergrenze returning 0.
				/// </summary>
				private EinkommenItem LastItem
				{
					get{
						   EinkommenItem item=null;

						   if(this.List.Count>0)
						   {
							   item=this.List[this.List.Count-1] as EinkommenItem;
						   }

						   return item;
					   }
				}

				public void Add(EinkommenItem item)
				{
					this.List.Add (item);
				}

				/// <summary>
				/// Returns the limit of the first item with exactly this household size, or
				/// extrapolates from the last item at 7000 per person of difference. With the
				/// limits set up in Einkommen (1:28000, 2:48000), 4 persons gives 48000 + 2*7000 =
				/// 62000 and 0 persons gives 48000 - 14000 = 34000.
				/// </summary>
				private decimal GetEinkommenObergrenze(int personen)
				{
					EinkommenItem item=null;
					decimal einkommen=0;
					int diff=0;

					foreach (EinkommenItem it in this.List )
					{
						if(it.personen==personen)
						{
							item=it;
							break;
						}
					}

					if(item==null)
					{
						if(this.LastItem !=null)
						{
							diff=personen-this.LastItem.Personen;
							einkommen=this.LastItem.Grenze+Convert.ToDecimal(diff*7000);
						}
					}
					else
					{
						einkommen=item.Grenze;
					}

					return einkommen;
				}

				/// <summary>
				/// Maps income to a percentage: up to the limit 100, up to 110% of it 80, up to
				/// 120% of it 50, above that 0. For limit 48000: 48000 gives 100, 52800 gives 80,
				/// 57600 gives 50, and 57601 gives 0.
				/// </summary>
				public decimal GetProzent(int personen,decimal einkommen)
				{
					decimal grenze=0;
					decimal prozent=0;
					decimal plusGrenze=0;

					grenze=this.GetEinkommenObergrenze(personen);

					if(einkommen<=grenze)
					{
						prozent=100;
					}
					else
					{
						// Decimal division, so a tenth of the limit keeps cents rather than
						// truncating.
						plusGrenze=grenze+grenze/10;

						if(einkommen<=plusGrenze)
						{
							prozent=80;
						}
						else
						{
							plusGrenze=grenze+(grenze*20/100);

							if(einkommen<=plusGrenze)
							{
								prozent=50;
							}
						}
					}

					return prozent;
				}
			}
			#endregion
		}
		#endregion

		#region Variables
		/// <summary>
		/// Lists for the choice controls, built lazily on first read and then kept.
		/// </summary>
		ArrayList foerderTypen;
		ArrayList abwanderungsgemeinde;
		ArrayList bonusLagequalitaet;
		/// <summary>
		/// Annuity periods, cached after the first read of Annuitaeten.
		/// </summary>
		Konditionen annuitaeten;
		EinkommenItem.Collection col;
		/// <summary>
		/// Replaced on every read of Basispunkte.
		/// </summary>
		BasispunkteCollection basispunkte;
		/// <summary>
		/// Amount of the one-off grant printed when the Abwanderungsgemeinde option with value 2 is
		/// chosen.
		/// </summary>
		decimal einmalZuschuss=new decimal (3000);
		string tooltipTitle=string.Empty;
		#endregion
		
		#region Constructor
		public FoerderVorlage_15() : base()
		{
		}
		#endregion

		#region Access Methods
		/// <summary>
		/// Yields one grant line only when AbwanderungsgemeindeWert is 2, otherwise an empty array,
		/// so callers never receive null.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get{
				   IPrintableItem[] items=null;
				   PrintableItem item=null;
				   System.Text.StringBuilder sb=null;

				   if(this.AbwanderungsgemeindeWert==2)
				   {
					   sb=new System.Text.StringBuilder();
					   sb.Append("\teinmalig gewährter Zuschuss");

					   item=new PrintableItem(this.Bezeichnung + " - Einmalzuschuss",sb.ToString(),this.EinmalZuschuss);
					   items=new IPrintableItem[1];

					   items[0]=item;
				   }
				   else
				   {
					   items=new IPrintableItem[0];
				   }

				   return items;
			   }
		}

		/// <summary>
		/// The values 0, 1 and 2 are what AbwanderungsgemeindeWert stores. Value 1 multiplies the
		/// loan by 1.2, but only in GetDarlehen's flat base branch. Value 2 produces the one-off
		/// grant in ZuschuesseEinmalig.
		/// </summary>
		public ArrayList Abwanderungsgemeinde
		{
			get{
				   if(this.abwanderungsgemeinde==null)
				   {
					   this.abwanderungsgemeinde=new ArrayList();

					   this.abwanderungsgemeinde.Add (new TextValuePair("keine Abwanderungsgemeinde",0));
					   this.abwanderungsgemeinde.Add (new TextValuePair("Darlehen +20%",1));
					   this.abwanderungsgemeinde.Add (new TextValuePair("Zuschuss 3.000,- EUR",2));
				   }

				   return this.abwanderungsgemeinde;
			   }
		}

		/// <summary>
		/// Booleans are stored as the strings written by bool.ToString() and parsed back with
		/// Convert.ToBoolean. When set, this flag adds 2500 in GetFamilienFoerderung.
		/// </summary>
		public bool Arbeitnehmer
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Arbeitnehmer","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Arbeitnehmer",value.ToString());}
		}

		public bool Barrierefreiheit
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Barrierefreiheit","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Barrierefreiheit",value.ToString());}
		}

		/// <summary>
		/// Rebuilds the whole table and stores it in BasispktCollection on every read, so the last
		/// row of each group reflects CurrentFoerderTyp at call time. Rows come in groups of four
		/// sharing the second argument, from 0.8 down to 0.2.
		/// </summary>
		public BasispunkteCollection Basispunkte
		{
			get{
				   this.BasispktCollection=new BasispunkteCollection();

				   this.BasispktCollection.Add(new BasispunkteItem(45,0.8M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(36,0.8M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(15,0.8M,80));
				   // For FoerderTyp 0 and 1 this row carries -100, the value GetPunkte and
				   // GetDarlehen test the base points against; for types 2 and 3 it carries 0.
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.8M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(43,0.75M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(35,0.75M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(14,0.75M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.75M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(42,0.7M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(33,0.7M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(14,0.7M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.7M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(40,0.65M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(32,0.65M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(13,0.65M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.65M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(38,0.6M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(31,0.6M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(13,0.6M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.6M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(37,0.55M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(29,0.55M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(12,0.55M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.55M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(35,0.5M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(28,0.5M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(12,0.5M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.5M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(33,0.45M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(27,0.45M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(11,0.45M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.45M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(32,0.4M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(25,0.4M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(11,0.4M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.4M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(30,0.35M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(24,0.35M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(0,0.35M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.35M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(28,0.3M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(23,0.3M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(0,0.3M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.3M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(27,0.25M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(21,0.25M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(0,0.25M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.25M,this.CurrentFoerderTyp<2?-100:0));

				   this.BasispktCollection.Add(new BasispunkteItem(25,0.2M,50));
				   this.BasispktCollection.Add(new BasispunkteItem(20,0.2M,60));
				   this.BasispktCollection.Add(new BasispunkteItem(0,0.2M,80));
				   this.BasispktCollection.Add(new BasispunkteItem(10,0.2M,this.CurrentFoerderTyp<2?-100:0));

				   

				   return this.BasispktCollection;
			   }
		}

		/// <summary>
		/// Null until Basispunkte has been read at least once.
		/// </summary>
		public BasispunkteCollection BasispktCollection
		{
			get{return this.basispunkte;}
			set{this.basispunkte=value;}
		}

		/// <summary>
		/// Stored under the key "BasisPunkte", which is separate from the "CurrentBasisPunkt" key
		/// used by CurrentBasisPunkt.
		/// </summary>
		public int CurrentBasisPunkte
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","BasisPunkte","0"));}
			set{this.Context.WriteString("FoerderVorlage_15","BasisPunkte",value.ToString());}
		}


		/// <summary>
		/// The values are euro amounts. The chosen one is kept in LagequalitaetWert and added to
		/// the loan as is.
		/// </summary>
		public ArrayList BonusLagequalität
		{
			get{
				   if(this.bonusLagequalitaet==null)
				   {
					   this.bonusLagequalitaet=new ArrayList();

					   this.bonusLagequalitaet.Add (new TextValuePair("kein Bonus",0));
					   this.bonusLagequalitaet.Add (new TextValuePair("Bonus EUR 1.500,-",1500));
					   this.bonusLagequalitaet.Add (new TextValuePair("Bonus EUR 4.500,-",4500));
				   }

				   return this.bonusLagequalitaet;
			   }
		}

		/// <summary>
		/// Created once with limits for one and two persons; larger households are extrapolated in
		/// GetEinkommenObergrenze.
		/// </summary>
		public EinkommenItem.Collection Einkommen
		{
			get{
				   if(this.col==null)
				   {
					   this.col=new EinkommenItem.Collection ();
					   this.col.Add (new EinkommenItem(1,28000));
					   this.col.Add (new EinkommenItem(2,48000));
				   }

				   return this.col;
			   }
		}

		/// <summary>
		/// Kept in the "Vorlage_11" section rather than this template's own section. Parsed with
		/// the current culture's decimal format.
		/// </summary>
		public decimal EinkommenBetrag
		{
			get{return Convert.ToDecimal(this.Context.GetString("Vorlage_11","EinkommenBetrag","0"));}
			set{this.Context.WriteString("Vorlage_11","EinkommenBetrag",value.ToString());}
		}

		public decimal EinmalZuschuss
		{
			get{return this.einmalZuschuss;}
		}

		/// <summary>
		/// Av and Ekz are the two inputs to the base-point lookup in GetBasisPunkte.
		/// </summary>
		public decimal Av
		{
			get{return Convert.ToDecimal(this.Context.GetString("Vorlage_11","Av","0"));}
			set{this.Context.WriteString("Vorlage_11","Av",value.ToString());}
		}

		public int Ekz
		{
			get{return Convert.ToInt32(this.Context.GetString("Vorlage_11","Ekz","0"));}
			set{this.Context.WriteString("Vorlage_11","Ekz",value.ToString());}
		}

		/// <summary>
		/// Defaults to true. It changes the Wohnraumlueftung, Sicherheitspaket and GruenesDach
		/// values. It also lets Berechnung and Regenwasser count only for a house, and Solar only
		/// for a non-house.
		/// </summary>
		public bool Haus
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Haus","true"));}
			set{this.Context.WriteString("FoerderVorlage_15","Haus",value.ToString());}
		}

		/// <summary>
		/// Null when FoerderStichtag is not a FoerderStichtag_4. Annuitaeten, GetFamilienFoerderung
		/// and the income branch of GetDarlehen then throw on member access.
		/// </summary>
		public FoerderStichtag_4 Stichtag
		{
			get{return this.FoerderStichtag as FoerderStichtag_4;}
		}

		public override Type ViewerType
		{
			get{return typeof(ctlFoerderVorlage_15_100101);}
		}

		/// <summary>
		/// Fixed figures independent of GetDarlehen. The 330 months match the annuity schedule:
		/// five 60-month periods plus one of 30.
		/// </summary>
		public decimal FoerderHostBetrag
		{
			get{return 45000.0M;}
		}
		public decimal FoerderHostDarlehen
		{
			get{return 45000.0M;}
		}
		public int FoerderHostLaufzeitMonate
		{
			get{return 330;}
		}
		/// <summary>
		/// Recomputes the whole loan through GetRate on every read.
		/// </summary>
		public decimal FoerderHostRate
		{
			get{return this.GetRate();}
		}
		/// <summary>
		/// When true, GetDarlehen multiplies its final amount by 0.4 in either branch.
		/// </summary>
		public bool ZweiteWohnung
		{
			get{
				   return Convert.ToBoolean(Context.GetString("FoerderVorlage_15","ZweiteWohnung","false"));
			   }
		set{
			   Context.WriteString("FoerderVorlage_15","ZweiteWohnung",value.ToString());
		   }
		}
		#endregion

		#region IPrintableDarlehen Members

		/// <summary>
		/// Calls GetDarlehen twice, and each call reruns the full calculation, including the
		/// broken-rule assert. Returns an empty array when the loan is zero or negative.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items=null;
				PrintableItem item=null;

				if(this.GetDarlehen()>0)
				{
					item=new PrintableItem("Wohnbauförderung Eigenheim",string.Empty,this.GetDarlehen());
					items=new IPrintableItem[1];

					items[0]=item;
				}
				else
				{
					items=new IPrintableItem[0];
				}

				return items;
			}
		}

		#endregion

		#region IPrintableRaten Members

		/// <summary>
		/// The text reads AnnuitaetenBetraege at indexes 0 to 5, which relies on Annuitaeten
		/// holding six periods.
		/// </summary>
		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items=null;
				PrintableItem item=null;
				System.Text.StringBuilder sb=null;

				if(this.GetRate()>0)
				{
					items=new IPrintableItem[1];

					sb=new System.Text.StringBuilder();

					sb.Append (string.Format("\t{0} Annuität in den ersten 5 Jahren, {1} Annuität 6. bis 10. Jahr, {2} Annuität 11. bis 15. Jahr\n" +
						"\t{3} Annuität 16. bis 20. Jahr, {4} Annuität 21. bis 25. Jahr, {5} Annuität 25. bis 27,5. Jahr",Format.Betrag(this.AnnuitaetenBetraege[0],2),Format.Betrag(this.AnnuitaetenBetraege[1],2),	Format.Betrag(this.AnnuitaetenBetraege[2],2),Format.Betrag(this.AnnuitaetenBetraege[3],2),Format.Betrag(this.AnnuitaetenBetraege[4],2),Format.Betrag(this.AnnuitaetenBetraege[5],2)));

					item=new PrintableItem(this.Bezeichnung,sb.ToString(),this.GetRate());

					items[0]=item;
				}
				else
				{
					items=new IPrintableItem[0];
				}

				return items;
			}
		}

		#endregion

		/// <summary>
		/// The list index equals the value stored in CurrentFoerderTyp; values 0 and 1 select the
		/// -100 rows in Basispunkte.
		/// </summary>
		public ArrayList FoerderTypen
		{
			get{
				   if(this.foerderTypen==null)
				   {
					   this.foerderTypen=new ArrayList();

					   this.foerderTypen.Add (new TextValuePair("Neuerrichtung Eigenheim",0));
					   this.foerderTypen.Add (new TextValuePair("Ersterwerb von Eigenheim",1));
					   this.foerderTypen.Add (new TextValuePair("Ersterwerb von Wohnung",2));
					   this.foerderTypen.Add (new TextValuePair("Errichtung  von Wohnungen(Zu-, Auf-, Umbauten)",3));
				   }

				   return this.foerderTypen;
			   }
		}

		public int CurrentFoerderTyp
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","FoerderTyp","0"));}
			set{
				   this.Context.WriteString ("FoerderVorlage_15","FoerderTyp",value.ToString());
			   }
		}

		/// <summary>
		/// Builds six back-to-back periods starting at the completion date. Each period starts one
		/// month after the previous end. The first five span 60 months (start plus 59) and the last
		/// spans 30. Because the result is cached, a completion date changed after the first read
		/// is not picked up.
		/// </summary>
		private Konditionen Annuitaeten
		{
			get{
				   Monat von=null;
				   Monat bis=null;

				   if(this.annuitaeten==null)
				   {
					   this.annuitaeten=new Konditionen();

					   von=new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					   bis=von.AddMonths(59);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(2,von,bis,"Rückzahlung in den ersten 5 Jahren"));

					   von=bis.AddMonths(1);
					   bis=von.AddMonths(59);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(3,von,bis,"Rückzahlung 6. bis 10. Jahr"));

					   von=bis.AddMonths(1);
					   bis=von.AddMonths(59);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(4,von,bis,"Rückzahlung 11. bis 15. Jahr"));

					   von=bis.AddMonths(1);
					   bis=von.AddMonths(59);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(5,von,bis,"Rückzahlung 16. bis 20. Jahr"));

					   von=bis.AddMonths(1);
					   bis=von.AddMonths(59);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(6,von,bis,"Rückzahlung 21. bis 25. Jahr"));

					   von=bis.AddMonths(1);
					   bis=von.AddMonths(29);

					   this.annuitaeten.Add (new DarlehenZuschussKondition(7,von,bis,"Rückzahlung, 25. bis 27,5 Jahr"));
				   }

				   return this.annuitaeten;
			   }
		}

		/// <summary>
		/// Monthly amount per period as loan × Prozentsatz / 100 / 12. For example, a 60000 loan at
		/// 2 gives 100. GetDarlehen runs once per period.
		/// </summary>
		public decimal[] AnnuitaetenBetraege
		{
			get{
				   decimal[] annuitaeten=null;
				   int i=0;

				   annuitaeten=new decimal[this.Annuitaeten.List.Count];

				   foreach (DarlehenZuschussKondition konditionen in this.Annuitaeten  )
				   {
					   annuitaeten[i]=this.GetDarlehen()*konditionen.Prozentsatz/100/12;
					   i=i+1;
				   }

				   return annuitaeten;
			   }
		}

		public bool Heizung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Heizung","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Heizung",value.ToString());}
		}

		public bool Waermepumpe
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Waermepumpe","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Waermepumpe",value.ToString());}
		}

		public bool Einzelofen
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Einzelofen","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Einzelofen",value.ToString());}
		}

		public bool Wohnraumlueftung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Wohnraumlueftung","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Wohnraumlueftung",value.ToString());}
		}

		public bool WohnraumlueftungOhneWrg
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","WohnraumlueftungOhneWrg","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","WohnraumlueftungOhneWrg",value.ToString());}
		}

		public bool OekoBaustoffe
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","OekoBaustoffe","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","OekoBaustoffe",value.ToString());}
		}

		public bool Sicherheitspaket
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Sicherheitspaket","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Sicherheitspaket",value.ToString());}
		}

		public bool Berechnung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Berechnung","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Berechnung",value.ToString());}
		}

		public bool Regenwasser
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Regenwasser","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Regenwasser",value.ToString());}
		}

		public bool Solar
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Solar","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Solar",value.ToString());}
		}

		public bool GruenesDach
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","GruenesDach","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","GruenesDach",value.ToString());}
		}

		public bool Gartengestaltung
		{
			get{return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_15","Gartengestaltung","false"));}
			set{this.Context.WriteString("FoerderVorlage_15","Gartengestaltung",value.ToString());}
		}


		/// <summary>
		/// Fixed points that GetPunkte adds for the matching boolean options.
		/// </summary>
		public int HeizungsanlageWert
		{
			get{return 20;}
		}

		public int WaermepumpeWert
		{
			get{return 15;}
		}

		public int EinzelofenWert
		{
			get{return 5;}
		}

		public int WohnraumlueftungWert
		{
			get{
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

		public int WohnraumlueftungOhneWrgWert
		{
			get{return 3;}
		}

		public int OekoBaustoffeMaxWert
		{
			get{return 15;}
		}

		/// <summary>
		/// User-set point value defaulting to 15. GetPunkte adds it as stored, independently of
		/// OekoBaustoffeMaxWert.
		/// </summary>
		public int OekoBaustoffeWert
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","OekoBaustoffeWert","15"));}
			set{this.Context.WriteString("FoerderVorlage_15","OekoBaustoffeWert",value.ToString());}
		}

		public int SicherheitspaketMaxWert
		{
			get{
				   if(this.Haus)
				   {
					   return 5;
				   }
				   else
				   {
					   return 3;
				   }
			   }
		}

		/// <summary>
		/// Only the default follows Haus. Once a value has been written, it is returned whatever
		/// Haus is.
		/// </summary>
		public int SicherheitspaketWert
		{
			get{
				   if(this.Haus)
				   {
					   return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","SicherheitspaketWert","5"));
				   }
				   else
				   {
					   return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","SicherheitspaketWert","3"));
				   }
			   }
			set{this.Context.WriteString("FoerderVorlage_15","SicherheitspaketWert",value.ToString());}
		}

		public int BerechnungWert
		{
			get{return 1;}
		}

		public int BarrierefreiheitWert
		{
			get{return 10;}
		}

		public int CurrentBasisPunkt
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","CurrentBasisPunkt","0"));}
			set{this.Context.WriteString("FoerderVorlage_15","CurrentBasisPunkt",value.ToString());}
		}

		/// <summary>
		/// GetPunkte uses GartenWert for Gartengestaltung; this property has the same value.
		/// </summary>
		public int GartenFreiraumgestaltungWert
		{
			get{return 3;}
		}

		public int RegenwasserWert
		{
			get{return 3;}
		}

		public int SolarWert
		{
			get{return 5;}
		}

		public int GruenesDachMaxWert
		{
			get{
				   if(this.Haus)
				   {
					   return 5;
				   }
				   else
				   {
					   return 4;
				   }
			   }
		}

		/// <summary>
		/// Like SicherheitspaketWert, only the default depends on Haus.
		/// </summary>
		public int GruenesDachWert
		{
			get{
				   if(this.Haus)
				   {
					   return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","GruenesDachWert","5"));
				   }
				   else
				   {
					   return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","GruenesDachWert","4"));
				   }
			   }
			set{this.Context.WriteString("FoerderVorlage_15","GruenesDachWert",value.ToString());}
		}

		public int GartenWert
		{
			get{return 3;}
		}

		public int LagequalitaetWert
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","LagequalitaetWert","0"));}
			set{this.Context.WriteString("FoerderVorlage_15","LagequalitaetWert",value.ToString());}
		}

		public int AbwanderungsgemeindeWert
		{
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_15","AbwanderungsgemeindeWert","0"));}
			set{this.Context.WriteString("FoerderVorlage_15","AbwanderungsgemeindeWert",value.ToString());}
		}

		/// <summary>
		/// Adds 30% of the priced eco points in GetDarlehen's income branch.
		/// </summary>
		public bool BonusNiedrigenergie
		{
			get{
				   return Convert.ToBoolean(Context.GetString("FoerderVorlage_15","BonusNiedrigenergie","false"));
			   }
		set{
			   Context.WriteString("FoerderVorlage_15","BonusNiedrigenergie",value.ToString());
		   }
		}

		public string TooltipTitle
		{
			get{
				   return this.tooltipTitle;
			   }
		set{
			   this.tooltipTitle=value ;
		   }
		}

		public string TooltipOekoBaustoffe
		{
			get	{return "2 Punkt\t\t- Tragekonstruktion Außenwand\r\n" +
						"2 Punkt\t\t- Dämmung Außenwand\r\n" +
						"2 Punkt\t\t- Dämmung oberste Geschoßdecke\r\n" +
						"2 Punkt\t\t- Dämmung unterste Geschoßdecke\r\n" +
						"2 Punkt\t\t- Ausbauplatten\r\n" +
						"2 Punkt\t\t- Innenputze\r\n" +
						"2 Punkt\t\t- Estriche\r\n" +
						"max. 5 Punkte\t- überwiegender Einsatz von geprüften Baustoffen\r\n" +
						"\r\n\r\n";}
		}
        #region Methods
        /// <summary>
        /// Clears only the option flags. Stored point values, Haus, Arbeitnehmer,
        /// BonusNiedrigenergie and ZweiteWohnung keep their settings. Each assignment writes
        /// through to Context.
        /// </summary>
        public void ResetOekoPunkte()
		{
			this.Barrierefreiheit=false;
			this.Berechnung=false;
			this.Gartengestaltung=false;
			this.GruenesDach=false;
			this.Heizung=false;
			this.Einzelofen=false;
			this.OekoBaustoffe=false;
			this.Regenwasser=false;
			this.Sicherheitspaket=false;
			this.Solar=false;
			this.Waermepumpe=false;
			this.Wohnraumlueftung=false;
			this.WohnraumlueftungOhneWrg=false;
		}

		/// <summary>
		/// Starts from the base points and adds each selected option's value. The -100 marker is
		/// returned untouched so callers can detect it. Example: base 36, a house, Heizung and
		/// Wohnraumlueftung gives 36 + 20 + 7 = 63.
		/// </summary>
		public int GetPunkte()
		{
			int punkte=0;

			punkte=this.GetBasisPunkte();

			// Returned before any option is added, so the marker is never mixed with option
			// points.
			if(punkte==-100)
			{
				return -100;
			}

			if(this.Barrierefreiheit)
			{
				punkte=punkte+this.BarrierefreiheitWert;
			}

			if(this.Berechnung && this.Haus)
			{
				punkte=punkte+this.BerechnungWert;
			}

			if(this.Gartengestaltung)
			{
				punkte=punkte+this.GartenWert;
			}

			if(this.GruenesDach)
			{
				punkte=punkte+this.GruenesDachWert;
			}

			if(this.Heizung)
			{
				punkte=punkte+this.HeizungsanlageWert;
			}

			if(this.Einzelofen)
			{
				punkte=punkte+this.EinzelofenWert;
			}

			if(this.OekoBaustoffe)
			{
				punkte=punkte+this.OekoBaustoffeWert;
			}

			if(this.Regenwasser && this.Haus)
			{
				punkte=punkte+this.RegenwasserWert;
			}

			if(this.Sicherheitspaket)
			{
				punkte=punkte+this.SicherheitspaketWert;
			}

			if(this.Solar && !this.Haus)
			{
				punkte=punkte+this.SolarWert;
			}

			if(this.Waermepumpe)
			{
				punkte=punkte+this.WaermepumpeWert;
			}

			// These two flags exclude each other: with both set, neither value is added.
			if(this.Wohnraumlueftung && !this.WohnraumlueftungOhneWrg)
			{
				punkte=punkte+this.WohnraumlueftungWert;
			}

			if(this.WohnraumlueftungOhneWrg && !this.Wohnraumlueftung)
			{
				punkte=punkte+this.WohnraumlueftungOhneWrgWert;
			}

			return punkte;
		}

		/// <summary>
		/// Reading Basispunkte rebuilds the table, so every call repeats the construction.
		/// </summary>
		private int GetBasisPunkte()
		{
			int punkte=0;

			punkte=this.Basispunkte.GetBasispunkte(this.Ekz,this.Av);

			return punkte;
		}

		/// <summary>
		/// Treats -100 as 0, caps at 100 and prices each point at 300, so the maximum is 30000.
		/// Example: 63 points gives 18900. GetPunkte may run up to three times here.
		/// </summary>
		public decimal GetOekoFoerderung()
		{
			decimal foerderung=0.0M;
			decimal punkte=0.0M;

			if(this.GetPunkte()==-100)
			{
				punkte=0.0M;
			}
			else if(this.GetPunkte()>100)
			{
				punkte=100.0M;
			}
			else
			{
				punkte=this.GetPunkte();
			}

			foerderung=punkte*300.0M;

			return foerderung;
		}

		/// <summary>
		/// Adds fixed bonuses read from the Stichtag. Example: a young family with 3 children gives
		/// 4000 + 6000 + 8000 + 1×10000 = 28000; each disabled child adds a further 10000.
		/// </summary>
		private decimal GetFamilienFoerderung()
		{
			decimal foerderung=0.0M;
			int kinder=0;

			//Jungfamilie
			if(this.Stichtag.Jungfamilie)
			{
				foerderung=foerderung+4000;
			}

			//Kinder
			if(this.Stichtag.Kinder>0)
			{
				//1. Kind
				foerderung=foerderung+6000;
				//2. Kind
				if (this.Stichtag.Kinder>1)
				{
					foerderung=foerderung+8000;
					//ab 3. Kind
					kinder=this.Stichtag.Kinder-2;
					foerderung=foerderung+(kinder*10000);
				}
			}

			//Behinderte Kinder
			foerderung=foerderung+(this.Stichtag.BehinderteKinder*10000);

			//vermindert Erwerbsfähig
			if(this.Stichtag.VermindertErwerb)
			{
				foerderung=foerderung+7500;
			}

			//Arbeitnehmer in Abwanderungsgemeinde
			if(this.Arbeitnehmer)
			{
				foerderung=foerderung+2500;
			}

			return foerderung;
		}

		/// <summary>
		/// Two paths. If the base points are -100, the loan is a flat 50000 plus Lagequalitaet and
		/// the family bonus, times 1.2 for Abwanderungsgemeinde value 1. Otherwise income sets a
		/// percentage, and the eco amount (points ×300, plus 30% for Niedrigenergie, plus
		/// Lagequalitaet) is scaled by it before the family bonus is added. Both paths end with the
		/// ZweiteWohnung reduction.
		/// </summary>
		public decimal GetDarlehen()
		{
			decimal foerderung=0.0M;
			decimal punkte=0.0M;
			decimal darlehen=0.0M;
			decimal bonus=0.0M;
			decimal prozent=0.0M;
			decimal foerderungMax=0.0M;

			//Günstigkeitsprüfung für Basis 50.000
			foerderung=this.GetBasisPunkte();

			#region Basis Förderung = 50.000,-
			// This variable holds points here, not money. Example: 50000 + 1500 + 10000 = 61500,
			// and ×1.2 gives 73800.
			if(foerderung==-100)
			{
				darlehen=50000.0M;

				//Lagequalität
				if(this.LagequalitaetWert>0)
				{
					darlehen=darlehen+this.LagequalitaetWert;
				}

				//Familie
				bonus=this.GetFamilienFoerderung();
				darlehen=darlehen+bonus;

				//Abwanderungsgemeinde
				if(this.AbwanderungsgemeindeWert==1)
				{
					darlehen=darlehen*1.2M;
				}
			}
			#endregion
			else
			{
				// Uses the household size from the Stichtag and the stored income amount.
				prozent=this.Einkommen.GetProzent(this.Stichtag.Personen,this.EinkommenBetrag);

				if(prozent>0)
				{
					//Familie
					bonus=this.GetFamilienFoerderung();

					//Ökobonus
					punkte=this.GetPunkte();

					// Caps the points, so the eco amount never exceeds 30000 before the bonuses.
					if(punkte>100.0M) punkte=100.0M;

					foerderungMax=punkte*300;

					darlehen=darlehen+foerderungMax;

					//Bonus für Niedrigenergie
					if(this.BonusNiedrigenergie)
					{
						darlehen=darlehen+(foerderungMax*30.0M/100.0M);
					}

					//Lagequalität
					if(this.LagequalitaetWert>0)
					{
						darlehen=darlehen+this.LagequalitaetWert;
					}

					// Lagequalitaet is scaled together with the eco amount, but the family bonus
					// added next is not. Example: 18900 + 5670 + 1500 = 26070, at 80% gives 20856,
					// plus 6000 gives 26856.
					darlehen=darlehen*prozent/100;

					//Familie
					darlehen=darlehen+bonus;
				}

				// Asserts the rule on every income-branch call; when the percentage is 0, the loan
				// stays 0.
				this.BrokenRules.Assert ("EinkommenzuHoch","Keine Gewährung der Förderung, da Einkommen zu hoch!",prozent==0);
			}

			if(this.ZweiteWohnung)
			{
				darlehen=darlehen*0.4M;
			}

			return darlehen;
		}

		/// <summary>
		/// Two percent a year spread over 12 months. Example: 26856 × 2 / 100 / 12 = 44.76.
		/// </summary>
		public decimal GetRate()
		{
			decimal rate=0.0M;

			rate=this.GetDarlehen()*2/100/12;

			return rate;
		}

		/// <summary>
		/// Adds one parameter per annuity period with the monthly amount negated. Index i pairs
		/// each period with AnnuitaetenBetraege in enumeration order, and that property recomputes
		/// the whole loan on every iteration.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie=null;

			zeitlinie=new Zeitlinie(this.Bezeichnung);

			int i=0;

			foreach(DarlehenZuschussKondition kondition in this.Annuitaeten)
			{
				zeitlinie.AddParameter (new Zeitlinie.Parameter(kondition.Bezeichnung,kondition.Von,kondition.Bis,-this.AnnuitaetenBetraege[i]));
				i=i+1;
			}

			return zeitlinie;
		}
		#endregion
	}
}
