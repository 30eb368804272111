/*
 * Computes an eco new-build housing loan from an energy and eco point score, and builds its print
 * items, repayment schedule and timeline. User inputs are stored as strings in Context under
 * "FoerderVorlage_34" and read back on every access, while fixed point values and caps are plain
 * constants. GetDarlehen looks up basis points from Ekz and Av in the table built by Basispunkte
 * and adds eco points through GetPunkte, valuing each point at 300. It scales that by an income
 * percentage from EinkommenItem.Collection and adds a family amount; a basis value of -100 instead
 * selects a flat amount. AnnuitaetenBetraege, Raten and GetZeitlinie all recompute GetDarlehen and
 * pair it with the six cached repayment periods from Annuitaeten.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using System.Text;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Neubau ÖKO-Mehrfamilienhaus
	/// </summary>
	public class FoerderVorlage_34 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie, IFoerderHost
	{
		#region EnergieItem

		/// <summary>
		/// Read-only holder of an id, a label and a point count.
		/// </summary>
		public class EnergieItem
		{
			int id;
			int punkte;
			string bezeichnung = string.Empty;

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
		
		#endregion EnergieItem

		#region EinkommenItem

		/// <summary>
		/// Pairs a household size with its income limit; Collection turns these limits into an
		/// income percentage.
		/// </summary>
		public class EinkommenItem
		{
			int personen;
			decimal grenze;
			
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

			#region Collection
			
			public class Collection
			{
				private ArrayList list = new ArrayList();

				private ArrayList List
				{
					get { return this.list; }
				}

				/// <summary>
				/// The most recently added item, used for extrapolation; null while the list is
				/// empty.
				/// </summary>
				private EinkommenItem LastItem
				{
					get
					{
						EinkommenItem tmp = null;
						if(this.List.Count > 0)
							tmp = this.List[this.List.Count - 1] as EinkommenItem;
						return tmp;
					}
				}

				public void Add(EinkommenItem item)
				{
					this.List.Add(item);
				}

				/// <summary>
				/// Returns the limit for an exact household-size match; otherwise it extrapolates
				/// from the last added item by 7000 per person of difference. With limits 1:28000
				/// and 2:48000, 4 persons give 48000 + 2*7000 = 62000. An empty list yields 0.
				/// </summary>
				private decimal GetEinkommenObergrenze(int personen)
				{
					EinkommenItem item = null;
					int diff = 0;
					decimal einkommen = 0;
					foreach(EinkommenItem tmp in this.List)
					{
						if(tmp.personen == personen)
						{
							item = tmp;
							break;
						}
					}
					if(item == null)
					{
						if(this.LastItem != null)
						{
							diff = personen - this.LastItem.Personen;
							einkommen = this.LastItem.Grenze + (diff * 7000);	
						}
					}
					else
					{						
						einkommen = item.Grenze;
					}
					return einkommen;
				}

				/// <summary>
				/// Maps income to a percentage in bands: up to the limit gives 100, up to limit
				/// plus 10 % gives 80, up to limit plus 20 % gives 50, and anything above gives 0.
				/// For a limit of 48000, an income of 50000 gives 80, 55000 gives 50 and 58000
				/// gives 0.
				/// </summary>
				public decimal GetProzent(int personen, decimal einkommen)
				{
					decimal prozent = 0;
					decimal einkommen_2 = 0;
					decimal einkommen_3 = 0;
					einkommen_2 = this.GetEinkommenObergrenze(personen);
					if(einkommen <= einkommen_2)
						prozent = 100;	
					else
					{
						einkommen_3 = einkommen_2 + (einkommen_2 / 10); // 1. Erweiterung 10%
						
						if(einkommen <= einkommen_3)
							prozent = 80;
						else
						{
							einkommen_3 = einkommen_2 +
								(einkommen_2 * 20 / 100); // 2. Erweiterung 20%
							if(einkommen <= einkommen_3)
								prozent = 50;
						}
					}
					return prozent;
				}
			}
			
			#endregion Collection

		}

		#endregion EinkommenItem
		
		#region Members

		ArrayList foerderTypen;

		Konditionen annuitaeten;
		EinkommenItem.Collection col;
		/// <summary>
		/// Shared by Basispunkte and BasispktCollection; both read and write this one field.
		/// </summary>
		BasispunkteCollection basispunkte;
		string tooltipTitle = string.Empty;

		#endregion Members
		
		#region Ctors

		public FoerderVorlage_34()
		{
		}

		#endregion Ctors
		
		#region Properties

		/// <summary>
		/// Built once on first access and cached, so a later change to the completion date is not
		/// reflected. Each period starts the month after the previous one ends: five periods of 60
		/// months and a final one of 30, 330 months in all, matching FoerderHostLaufzeitMonate.
		/// </summary>
		private Konditionen Annuitaeten
		{
			get 
			{ 
				if(annuitaeten == null)
				{
					annuitaeten = new Konditionen();					
					Zeitlinie.Monat von = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
					Zeitlinie.Monat bis = von.AddMonths(59); 
					annuitaeten.Add(new DarlehenZuschussKondition(2,von,bis,"Rückzahlung 1. bis 5. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); 
					annuitaeten.Add(new DarlehenZuschussKondition(3,von,bis,"Rückzahlung 6. bis 10. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); 
					annuitaeten.Add(new DarlehenZuschussKondition(4,von,bis,"Rückzahlung 11. bis 15. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); 
					annuitaeten.Add(new DarlehenZuschussKondition(5,von,bis,"Rückzahlung 16. bis 20. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(59); 
					annuitaeten.Add(new DarlehenZuschussKondition(6,von,bis,"Rückzahlung 21. bis 25. Jahr"));
					von = bis.AddMonths(1);
					bis = von.AddMonths(29); 
					annuitaeten.Add(new DarlehenZuschussKondition(7,von,bis,"Rückzahlung, 25. bis 27,5 Jahr"));
				}
				return annuitaeten; 
			}
		}

		/// <summary>
		/// One monthly amount per period, in the order the periods were added: the loan times the
		/// period's Prozentsatz, /100/12. A 60000 loan at 2 % gives 100. GetDarlehen is
		/// re-evaluated for every period.
		/// </summary>
		public decimal[] AnnuitaetenBetraege
		{
			get 
			{ 
				decimal[] tmp = null;
				tmp = new decimal[this.Annuitaeten.List.Count];
				int i = 0;
				foreach(DarlehenZuschussKondition item in this.Annuitaeten)
				{
						tmp[i] = (this.GetDarlehen() * item.Prozentsatz / 100 / 12);
						i++;
				}
				return tmp; 
			}
		}
		
		public bool Arbeitnehmer
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Arbeitnehmer", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Arbeitnehmer", value.ToString()); }
		}

		public decimal Av
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "Av", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "Av", value.ToString()); }
		}

		public bool Barrierefreiheit
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Barrierefreiheit", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Barrierefreiheit", value.ToString()); }
		}

		/// <summary>
		/// Every read builds a new table into the basispunkte field, so a value set through this
		/// setter or through BasispktCollection lasts only until the next read. Rows come in groups
		/// by their second argument, from 0.8 down to 0.2. With CurrentFoerderTyp 0, each group
		/// gets an extra row whose last argument is -100, the value GetDarlehen and GetPunkte test
		/// for.
		/// </summary>
		public BasispunkteCollection Basispunkte
		{
			
			get
			{
				this.BasispktCollection = new BasispunkteCollection();
				this.BasispktCollection.Add(new BasispunkteItem(36, 0.8M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(15, 0.8M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.8M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(35, 0.75M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(14, 0.75M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.75M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(34, 0.7M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(14, 0.7M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.7M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(32, 0.65M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(13, 0.65M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.65M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(31, 0.6M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(13, 0.6M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.6M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(30, 0.55M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(12, 0.55M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.55M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(28, 0.5M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(12, 0.5M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.5M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(27, 0.45M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(11, 0.45M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.45M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(25, 0.4M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(11, 0.4M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.4M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(24, 0.35M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(10, 0.35M, 80));
				// From the 0.35 group down, a third row is added whose first argument is 0 for
				// type 0 and 10 otherwise.
				this.BasispktCollection.Add(new BasispunkteItem((CurrentFoerderTyp == 0)? 0: 10, 0.35M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.35M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(23, 0.3M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(10, 0.3M, 80));
				this.BasispktCollection.Add(new BasispunkteItem((CurrentFoerderTyp == 0)? 0: 10, 0.3M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.3M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(21, 0.25M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(10, 0.25M, 80));
				this.BasispktCollection.Add(new BasispunkteItem((CurrentFoerderTyp == 0)? 0: 10, 0.25M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.25M, -100));
				this.BasispktCollection.Add(new BasispunkteItem(20, 0.2M, 60));
				this.BasispktCollection.Add(new BasispunkteItem(10, 0.2M, 80));
				this.BasispktCollection.Add(new BasispunkteItem((CurrentFoerderTyp == 0)? 0: 10, 0.2M, 80));
				if(CurrentFoerderTyp == 0) // GFG
					this.BasispktCollection.Add(new BasispunkteItem(10, 0.2M, -100));
				return this.BasispktCollection;
			}
			
			set { this.basispunkte = value; }
		}

		public BasispunkteCollection BasispktCollection
		{
			get { return basispunkte; }
			set { basispunkte = value; }
		}

		/// <summary>
		/// Added to the loan only in the -100 path of GetDarlehen.
		/// </summary>
		public decimal BonusLagequalitaet
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "BonusLagequalitaet", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "BonusLagequalitaet", value.ToString()); }
		}

		public decimal BonusLagequalitaetMaxWert
		{
			get { return 4500; }
		}
		
		public int CurrentBasisPunkte
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "CurrentBasisPunkte", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "CurrentBasisPunkte", value.ToString()); }
		}

		public int CurrentFoerderTyp
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "CurrentFoerderTyp", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "CurrentFoerderTyp", value.ToString()); }
		}

		public IPrintableItem[] Darlehen
		{
			
			get
			{
				IPrintableItem[] tmp = null;
				PrintableItem item = null;
				// Uses a fixed label, prints only a positive loan, and computes the loan twice.
				if(this.GetDarlehen() > 0)
				{
					item = new PrintableItem("Wohnbauförderung Eigenheim", string.Empty, this.GetDarlehen());
					tmp = new IPrintableItem[1];
					tmp[0] = item;
				}
				else
					tmp = new IPrintableItem[0];
				return tmp;
			}
		}

		public EinkommenItem.Collection Einkommen
		{
			get 
			{
				if(this.col == null)
				{
					this.col = new EinkommenItem.Collection();
					// Limits for 1 and 2 persons only; larger households are extrapolated by
					// GetEinkommenObergrenze.
					this.col.Add(new EinkommenItem(1, 28000));
					this.col.Add(new EinkommenItem(2, 48000));
				}
				return this.col; 
			}
		}

		public decimal EinkommenBetrag
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_34", "EinkommenBetrag", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "EinkommenBetrag", value.ToString()); }
		}

		public int Ekz
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "Ekz", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "Ekz", value.ToString()); }
		}

		/// <summary>
		/// GetDarlehen returns 0 when Ekz exceeds this limit.
		/// </summary>
		public int EkzObergrenze
		{
			get { return 36; }
		}

		public int EkzGrenzePassivhaus
		{
			get { return 10; }
		}

		public decimal FoerderHostBetrag
		{
			get { return this.FoerderHostDarlehen; }
		}

		/// <summary>
		/// Fixed at 45000 and independent of the computed loan, whereas FoerderHostRate comes from
		/// GetRate on the computed loan.
		/// </summary>
		public decimal FoerderHostDarlehen
		{
			get{ return 45000; }
		}

		public int FoerderHostLaufzeitMonate
		{
			get{ return 330; }
		}

		public decimal FoerderHostRate
		{
			get { return this.GetRate(); }
		}

		/// <summary>
		/// Lazily built choice list; value 0 is the one Basispunkte gives its extra rows.
		/// </summary>
		public ArrayList FoerderTypen
		{
			get
			{
				if(foerderTypen == null)
				{
					foerderTypen = new ArrayList();
					foerderTypen.Add(new TextValuePair("Eigenheim", 0));
					foerderTypen.Add(new TextValuePair("Wohnungen im Geschossbau", 1));
				}
				return foerderTypen;
			}
		}

		public bool Haus
		{
			// Defaults to true, which selects the house defaults and the house-only point rules.
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Haus", "true")); }
			set { Context.WriteString("FoerderVorlage_34", "Haus", value.ToString()); }
		}


		public IPrintableItem[] Raten
		{
			get 
			{ 
				IPrintableItem[] tmp = null;
				PrintableItem item = null;
				StringBuilder sb = null;
				// Reads AnnuitaetenBetraege six times, each read recomputing every period's loan;
				// indices 0 to 5 rely on the six periods from Annuitaeten.
				if(this.GetRate() > 0)
				{
					tmp = new IPrintableItem[1];
					sb = new StringBuilder();
					sb.Append(string.Format("\t{0} Annuität 1. - 5. Jahr, {1} Annuität 6. bis 10. Jahr, {2} Annuität 11. bis 15. Jahr\n\t{3} Annuität 16. bis 20. Jahr, {4} Annuität 21. bis 25. Jahr, {5} Annuität 25. bis 27,5. Jahr",
						Format.Betrag(this.AnnuitaetenBetraege[0], 2),Format.Betrag(this.AnnuitaetenBetraege[1], 2),Format.Betrag(this.AnnuitaetenBetraege[2], 2), 
						Format.Betrag(this.AnnuitaetenBetraege[3], 2),Format.Betrag(this.AnnuitaetenBetraege[4], 2),Format.Betrag(this.AnnuitaetenBetraege[5], 2)));
					item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.GetRate());
					tmp[0] = item;
				}
				else
					tmp = new IPrintableItem[0];
				return tmp;
			}
		}

		public FoerderStichtag_8 Stichtag
		{
			get { return FoerderStichtag as FoerderStichtag_8; }
		}

		public override Type ViewerType
		{
			get { return typeof(Gui.Controls.ctlFoerderVorlage_34_120101); }
		}

		public bool ZweiteWohnung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "ZweiteWohnung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "ZweiteWohnung", value.ToString()); }
		}
	
		public int BarrierefreiheitWert
		{
			get { return 10; }
		}

		public bool Berechnung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Berechnung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Berechnung", value.ToString()); }
		}

		public int BerechnungWert
		{
			get { return 1; }
		}

		public bool BonusNiedrigenergie
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "BonusNiedrigenergie", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "BonusNiedrigenergie", value.ToString()); }
		}

		public int CurrentBasisPunkt
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "CurrentBasisPunkt", "0")); }
			set { Context.WriteString("FoerderVorlage_34", "CurrentBasisPunkt", value.ToString()); }
		}
		
		public int GartenFreiraumgestaltungWert
		{
			get { return 3; }
		}

		public bool Gartengestaltung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Gartengestaltung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Gartengestaltung", value.ToString()); }
		}

		public int GartenWert
		{
			get { return 3; }
		}

		public bool GruenesDach
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "GruenesDach", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "GruenesDach", value.ToString()); }
		}

		/// <summary>
		/// Upper bound for the green-roof points: 5 for a house, 4 otherwise.
		/// </summary>
		public int GruenesDachMaxWert
		{
			get 
			{
				if(this.Haus == false)
				{
					return 4;
				}
				else
					return 5;
			}
		}

		public int GruenesDachWert
		{
			get 
			{
				// The default follows Haus, but a stored value is returned whichever branch runs.
				if(Haus)
					return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "GruenesDachWert", "5")); 
				else
					return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "GruenesDachWert", "4")); 
			}
			set { Context.WriteString("FoerderVorlage_34", "GruenesDachWert", value.ToString()); }
		}

		public bool Heizung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Heizung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Heizung", value.ToString()); }
		}

		public int HeizungsanlageWert
		{
			get { return 20; }
		}

		public bool Lagequalitaet
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Lagequalitaet", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Lagequalitaet", value.ToString()); }
		}

		public int LagequalitaetMaxWert
		{
			get { return 15; }
		}

		public int LagequalitaetOekoWert
		{
			// The key text, prefix included, is the stored name, so changing it loses saved
			// values; the default is LagequalitaetMaxWert, 15.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "this.LagequalitaetOekoHausWert", this.LagequalitaetMaxWert.ToString())); }
			set { Context.WriteString("FoerderVorlage_34", "this.LagequalitaetOekoHausWert", value.ToString()); }
		}

		/// <summary>
		/// Cap on the total point score, applied at the end of GetPunkte.
		/// </summary>
		const int GesamtPunkteOeko = 100;

		public int OekoPunkteMax
		{
			get { return GesamtPunkteOeko; }
		}

		public bool OekoBaustoffe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "OekoBaustoffe", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "OekoBaustoffe", value.ToString()); }
		}

		public int OekoBaustoffeMaxWert
		{
			get { return 15; }
		}

		public int OekoBaustoffeWert
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "OekoBaustoffeWert", this.OekoBaustoffeMaxWert.ToString())); }
			set { Context.WriteString("FoerderVorlage_34", "OekoBaustoffeWert", value.ToString()); }
		}

		public bool Photovoltaik
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Photovoltaik", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Photovoltaik", value.ToString()); }
		}

		public int PhotovoltaikMaxWert
		{
			get { return 20; }
		}

		public int PhotovoltaikOekoWert
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "this.PhotovoltaikOekoWert", this.PhotovoltaikMaxWert.ToString())); }
			set { Context.WriteString("FoerderVorlage_34", "this.PhotovoltaikOekoWert", value.ToString()); }
		}

		public bool Regenwasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Regenwasser", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Regenwasser", value.ToString()); }
		}

		public int RegenwasserWert
		{
			get { return 3; }
		}

		public bool Sicherheitspaket
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Sicherheitspaket", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Sicherheitspaket", value.ToString()); }
		}

		/// <summary>
		/// Upper bound for the safety package: 5 for a house, 3 otherwise; SicherheitspaketWert
		/// uses the same pair as its defaults.
		/// </summary>
		public int SicherheitspaketMaxWert
		{
			get 
			{ 
				if(this.Haus == false)
				{
					return 3;
				}
				else
					return 5;
			}
		}

		public int SicherheitspaketWert
		{
			get 
			{
				if(Haus)
					return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "SicherheitspaketWert", "5")); 
				else
					return Convert.ToInt32(Context.GetString("FoerderVorlage_34", "SicherheitspaketWert", "3")); 
			}
			set { Context.WriteString("FoerderVorlage_34", "SicherheitspaketWert", value.ToString()); }
		}

		public bool Solar
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Solar", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Solar", value.ToString()); }
		}

		public int SolarWert
		{
			get { return 5; }
		}

		public string TooltipTitle
		{
			get { return this.tooltipTitle; }
			set { this.tooltipTitle = value; }
		}

		public string TooltipOekoBaustoffe
		{
			get { return
				"2 Punkt\t\t- Tragekonstruktion Außenwand\r\n" + 
				"2 Punkt\t\t- Dämmung Außenwand\r\n" +
				"2 Punkt\t\t- Dämmung oberste Geschoßdecke\r\n" + 
				"2 Punkt\t\t- Dämmung unterste Geschoßdecke\r\n" + 
				"2 Punkt\t\t- Ausbauplatten\r\n" + 
				"2 Punkt\t\t- Innenputze\r\n" +
				"2 Punkt\t\t- Estriche\r\n" +
				"max. 5 Punkte\t- überwiegender Einsatz von geprüften Baustoffen\r\n"+
				"\r\n\r\n";}
		}

		public bool Waermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Waermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Waermepumpe", value.ToString()); }
		}

		public int WaermepumpeWert
		{
			get { return 20; }
		}

		public bool Warmwasseraufbereitung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Warmwasseraufbereitung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Warmwasseraufbereitung", value.ToString()); }
		}

		public int WarmwasseraufbereitungWert
		{
			get { return 10; }
		}

		public bool Wohnraumlueftung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Wohnraumlueftung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Wohnraumlueftung", value.ToString()); }
		}

		public int WohnraumlueftungWert
		{
			get { return 10; }
		}

		public bool Zusatzheizung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_34", "Zusatzheizung", "false")); }
			set { Context.WriteString("FoerderVorlage_34", "Zusatzheizung", value.ToString()); }
		}

		public int ZusatzheizungWert
		{
			get { return 15; }
		}
		
		#endregion Properties
				
		/// <summary>
		/// The lookup runs against a freshly built table, since Basispunkte rebuilds on every read.
		/// </summary>
		private int GetBasisPunkte()
		{
			int tmp = 0;
			tmp = this.Basispunkte.GetBasispunkte(this.Ekz, this.Av);
			return tmp;
		}

		public decimal GetDarlehen()
		{
			decimal darlehen = 0;
			decimal familienFFE = 0;
			decimal basisPunkte = 0;
			decimal betraegeSumme = 0;
			decimal prozentsatz = 0;
			decimal punkte = 0;

			// An Ekz above 36, or an Av of 0 or less, gives a loan of 0 and skips the income
			// check.
			if(this.Ekz <= this.EkzObergrenze && this.Av > 0)
			{
				basisPunkte = this.GetBasisPunkte();
		
				// Flat case: 50000 plus any location bonus plus the family amount, with no income
				// scaling.
				if(basisPunkte == -100)
				{
					darlehen = 50000;
					if(this.BonusLagequalitaet > 0)
					{
						darlehen += this.BonusLagequalitaet;
					}
					familienFFE = this.GetFamilienFoerderung();
					darlehen += familienFFE;
				}
				else
				{
					// Percentage from the income bands for the household size; 0 means income is
					// too high and leaves the loan at 0.
					prozentsatz = this.Einkommen.GetProzent(this.Stichtag.Personen, this.EinkommenBetrag);
					if(prozentsatz > 0)
					{
						// FFE
						familienFFE = this.GetFamilienFoerderung();

						// Example: 50 points give 15000, and the low-energy bonus adds 30 % of
						// that, 4500, for 19500. At 80 % income this becomes 15600, and two
						// children add 14000 afterwards, for 29600. The family amount is added
						// after the percentage, so it is never scaled.
						punkte = this.GetPunkte();
						betraegeSumme = punkte * 300;
						darlehen += betraegeSumme;

						if(this.BonusNiedrigenergie)
						{
							darlehen += betraegeSumme * 30 / 100;
						}

						// Prozent Einkommen
						darlehen = darlehen * prozentsatz / 100;

						// FFE
						darlehen += familienFFE;
					}	
					// Flagged only in the points path, when the income percentage is 0.
					this.BrokenRules.Assert("EinkommenzuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", prozentsatz == 0);
				}
				// A second dwelling gets 40 % of whichever amount was computed, e.g. 29600 becomes
				// 11840.
				if(this.ZweiteWohnung)
				{
					darlehen = darlehen * 0.4M;
				}
			}
			return darlehen;
		}

		/// <summary>
		/// Example: a young family gives 4000, one child 6000, two children 14000, and each further
		/// child 10000 more (three children 24000). On top come 10000 per disabled child, 7500 for
		/// reduced earning capacity and 2500 for an employee.
		/// </summary>
		private decimal GetFamilienFoerderung()
		{
			decimal findex = 0;

			int anzKinder = 0;

			if(this.Stichtag.Jungfamilie)
				findex += 4000;

			if(this.Stichtag.Kinder > 0)
			{
				findex += 6000;
				if(this.Stichtag.Kinder > 1)
				{
					findex += 8000;
					anzKinder = this.Stichtag.Kinder - 2;
					findex += anzKinder * 10000;
				}
			}
			
			findex += this.Stichtag.BehinderteKinder * 10000;
			
			if(this.Stichtag.VermindertErwerb)
				findex += 7500;
			
			if(this.Arbeitnehmer)
				findex += 2500;
			
			return findex;
		}

		/// <summary>
		/// Ermittelt die Ökofzuschuss - Beträge je nach Punkte
		/// </summary>
		/// <returns></returns>
		public decimal GetOekoFoerderung()
		{
			decimal ergebnis = 0;
			decimal betrag = 0;
			
			// The flat case has no points and contributes 0; GetPunkte is evaluated twice here.
			if(this.GetPunkte() == -100)
			{
				betrag = 0;
			}

			else
			{
				betrag = this.GetPunkte();
			}

			ergebnis = betrag * 300;

			return ergebnis;
		}

		public int GetPunkte()
		{
			int tmp = 0;

			// 1. Basispunkte ermitteln
			tmp = this.GetBasisPunkte();
			
			// -100 passes through unchanged, so callers can detect the flat case before any eco
			// points are added.
			if(tmp == -100)
				return -100;

			// 2. Ökopunkte hinzurechnen
			if(this.Barrierefreiheit)
				tmp += this.BarrierefreiheitWert;
			// Berechnung and Regenwasser count only for a house, and Solar only when Haus is
			// false.
			if(this.Berechnung && this.Haus)
				tmp += this.BerechnungWert;
			if(this.Gartengestaltung)
				tmp +=	this.GartenWert;
			if(this.GruenesDach)
				tmp += this.GruenesDachWert;
			if(this.Heizung)
				tmp += this.HeizungsanlageWert;
			if(this.Lagequalitaet)
				tmp += this.LagequalitaetOekoWert;
			if(this.OekoBaustoffe)
				tmp += this.OekoBaustoffeWert;
			if(this.Photovoltaik)
				tmp += this.PhotovoltaikOekoWert;
			if(this.Regenwasser && this.Haus)
				tmp += this.RegenwasserWert;
			if(this.Sicherheitspaket)
				tmp +=	this.SicherheitspaketWert;
			if(this.Solar && this.Haus == false)
				tmp +=	this.SolarWert;
			if(this.Waermepumpe)
				tmp +=	this.WaermepumpeWert;
			if(this.Warmwasseraufbereitung)
				tmp +=	this.WarmwasseraufbereitungWert;
			if(this.Wohnraumlueftung)
				tmp +=	this.WohnraumlueftungWert;
			if(this.Zusatzheizung)
				tmp +=	this.ZusatzheizungWert;

			// Example: basis 36 plus heat pump 20, photovoltaics 20, heating 20 and extra heating
			// 15 make 111, capped to 100. Stored point values are added as read, without comparing
			// them to their MaxWert.
			if(tmp > this.OekoPunkteMax)
				tmp = this.OekoPunkteMax;

			return tmp;
		}

		public decimal GetRate()
		{
			decimal anzahlung = 0;
			// Two percent of the loan per year, paid monthly: a loan of 60000 gives 100.
			anzahlung = (GetDarlehen() * 2 / 100 / 12);
			return anzahlung;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;
			z = new Zeitlinie(this.Bezeichnung);
			int i = 0;
			// Each period becomes a negative timeline parameter; the counter i keeps the array
			// index in step with the period order.
			foreach(DarlehenZuschussKondition item in this.Annuitaeten)
			{
				z.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, - this.AnnuitaetenBetraege[i]));
				i++;
			}
			return z;
		}

		/// <summary>
		/// Clears all fifteen flags GetPunkte checks, but leaves the stored point values and
		/// BonusNiedrigenergie as they are.
		/// </summary>
		public void ResetOekoPunkte()
		{
			this.Barrierefreiheit = false;
			this.Berechnung = false;
			this.Gartengestaltung = false;
			this.GruenesDach = false;
			this.Heizung = false;
			this.Lagequalitaet = false;
			this.OekoBaustoffe = false;
			this.Photovoltaik = false;
			this.Regenwasser = false;
			this.Sicherheitspaket = false;
			this.Solar = false;
			this.Waermepumpe = false;
			this.Warmwasseraufbereitung = false;
			this.Wohnraumlueftung = false;
			this.Zusatzheizung = false;
		}

	}
}
