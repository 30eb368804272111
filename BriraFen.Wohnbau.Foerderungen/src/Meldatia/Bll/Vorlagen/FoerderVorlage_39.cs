/*
 * Calculates a renovation loan from a catalogue of measures. Each measure is switched on by a
 * boolean stored as text in the Context under "FoerderVorlage_39" and is priced either by a fixed
 * amount or by a SelectionItem picked by index. Every price has separate amounts for a house
 * (CurrentGebaeudeTyp 0) and for a flat (any other value). GetDarlehen sums the chosen measures
 * and reports an over-limit rule. GetFoerderhoehe adds an eco bonus of 2 % of that sum per eco
 * point, caps the total with MaxSanierungskosten and scales it down for floor areas above 150 m².
 * GetRate applies the annuity condition from ZinsenUndRaten, whose factor depends on Laufzeit, and
 * Darlehen, Raten and GetZeitlinie turn these figures into printable items and a payment timeline.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Förderungsvorlage Meldatia
	/// </summary>
	public class FoerderVorlage_39 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		#region Lokale Typdeklarationen

		/// <summary>
		/// Immutable option row holding an id that matches its list position, plus one amount for a
		/// house and one for a flat. The Betrag properties choose between the two amounts by
		/// CurrentGebaeudeTyp.
		/// </summary>
		public class SelectionItem
		{
			#region Private Variable

			private int id;
			private decimal betragWohnung;
			private decimal betragWohnhaus;
			private string bezeichnung = string.Empty;
			#endregion

			#region Konstruktor
			public SelectionItem(int id, string bezeichnung, decimal betragWohnhaus, decimal betragWohnung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.betragWohnhaus = betragWohnhaus;
				this.betragWohnung = betragWohnung;
			}
			#endregion

			#region Eigenschaften

			public int Id
			{
				get{ return this.id;}
			}
			
			public string Bezeichnung
			{
				get{ return this.bezeichnung;}
			}

			public decimal BetragWohnung
			{
				get{ return this.betragWohnung;}	
			}

			public decimal BetragWohnhaus
			{
				get{ return this.betragWohnhaus;}	
			}	

			#endregion
		}

		#endregion

		#region Private Variable

		/// <summary>
		/// The option lists below are built lazily on first read and then reused for the life of
		/// the instance.
		/// </summary>
		ArrayList austauschZentralkessel = null;
		ArrayList daemmungAussenwand = null;
		ArrayList daemmungFenster = null;
		ArrayList gebaeudeTyp = null;
		ArrayList laufzeitList = null;
		ArrayList personenaufzugtyp = null;
		ArrayList einbauZentralheizungHaus = null;
		ArrayList einbauZentralheizungWohnung = null;
		/// <summary>
		/// Replaced on every read of ZinsenUndRaten.
		/// </summary>
		Konditionen zinsenUndRaten;
		#endregion
		
		#region Konstruktor

		public FoerderVorlage_39()
		{
		}
		#endregion
		/// <summary>
		/// Überschriebenes Property, das den Zugriff zum Stichtag auf den Code verlinkt, 
		/// der den Zugriff in den XML-Objekten kontrolliert.
		/// </summary>
		
		#region Eigenschaften
		public override IXmlSlave Context
		{
			get
			{
			   return base.Context;
			}
			set
			{
				base.Context = value;
				// Shares the store with the eco template, so the eco points used by
				// GetOekoFoerderung come from the same data. FoerderStichtag must already hold a
				// FoerderStichtag_6, or this dereferences null.
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public bool AktivSolaranlage
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "AktivSolaranlage", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "AktivSolaranlage", value.ToString());}
		}
		
		/// <summary>
		/// Hilfseigenschaft
		/// Errechnet den Wert der Eigenschaft Annuitaet mithilfe der Eigenschaft Laufzeit.
		/// </summary>
		public decimal Annuitaet
		{
			get
			{
				// Returns the annual annuity percentage for the term. Any Laufzeit other than 5,
				// 10 or 15 leaves 0 here.
				decimal result = 0;
				
				switch (this.Laufzeit)
				{
					case(5):
						result = 20.51M;
						break;
					case(10):
						result = 10.51M;
						break;
					case(15):
						result = 7.18M;
						break;
				}
				return result;
			}
		}
		
		/// <summary>
		/// Hilfseigenschaft
		/// Errechnet den Wert der Eigenschaft AnnuitaetsFaktor mithilfe der Eigenschaft Laufzeit.
		/// </summary>
		public decimal AnnuitaetsFaktor
		{
			get
			{
				// Monthly share of Annuitaet, for example 20.51 / 12 ≈ 1.7091667 for five years.
				decimal result = 0;
				
				switch (this.Laufzeit)
				{
					case(5):
						result = 1.7091667M;
						break;
					case(10):
						result = 0.8758333M;
						break;
					case(15):
						result = 0.5983333M;
						break;
				}
				return result;
			}
		}

		public int AnzahlFensterTueren
		{
			get{ return Convert.ToInt32(this.Context.GetString("FoerderVorlage_39", "AnzahlFensterTueren", "0"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "AnzahlFensterTueren", value.ToString());}
		}

		public bool AustauschHeizkessel
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "AustauschHeizkessel", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "AustauschHeizkessel", value.ToString());}
		}
		
		public ArrayList AustauschZentralKesselList 
		{
			get
			{
				if (this.austauschZentralkessel == null)
				{
					this.austauschZentralkessel = new ArrayList();
					// For a flat, the wood-log boiler option is worth 0.
					this.austauschZentralkessel.Add(new SelectionItem(0, "Gas-Berennwertgerät, Wärmepumpe", 3500M, 1800M));
					this.austauschZentralkessel.Add(new SelectionItem(1, "Stückholzkessel mit Pufferspeicher", 9000M, 0M));
					this.austauschZentralkessel.Add(new SelectionItem(2, "Biomasseheizung", 13500M, 4500M));
				}
				return this.austauschZentralkessel;
			}
		}

		public bool Badeinbau
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "Badeinbau", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "Badeinbau", value.ToString());}
		}

		public bool Bauernhaus
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "Bauernhaus", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "Bauernhaus", value.ToString());}
		}

		public bool BehindertengerechteAusstattung
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "BehindertengerechteAusstattung", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "BehindertengerechteAusstattung", value.ToString());}
		}
		
		public decimal BetragAktivSolaranlage
		{
			get
			{
				// Any building type other than 0 takes the flat amount, as do the other house/flat
				// pairs below.
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 9000M;
				}
				else // Wohnung
				{
					return  3000M;
				}
			}
		}
		public decimal BetragAustauschHeizkessel
		{
			get
			{
				decimal result = 0;
				
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					// CurrentAustauschZentralkessel must be 0 to 2; any other stored index makes
					// the ArrayList indexer throw.
					result = ((SelectionItem)this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnhaus;
				}
				else // Wohnung
				{
					result = ((SelectionItem)this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnung;
				}
				return result;
			} 
		}
		public decimal BetragBadEinbau
		{
			get
			{
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 5000M;
				}
				else // Wohnung
				{
					return  4000M;
				}
			}
		}
		public decimal BetragBehindertengerechteAusstattung
		{
			get
			{
				return 7500M;
			}
		}
		public decimal BetragDachsanierung
		{
			get
			{
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 8000M;
				}
				else // Wohnung
				{
					return  7300M;
				}
			}
		}
		public decimal BetragDaemmungAussenwand
		{
			get
			{
				decimal result = 0;
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					result = ((SelectionItem)this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnhaus;
				}
				else // Wohnung
				{
					result = ((SelectionItem)this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnung;
				}
				return result;
			}
		}
		public decimal BetragDaemmungFenster
		{
			get
			{
				decimal result = 0;
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					// This is a per-piece amount that GetDarlehen multiplies by
					// AnzahlFensterTueren. For example, option 1 with 8 windows gives 4800.
					result += ((SelectionItem)this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnhaus;
				}
				else // Wohnung
				{
					result += ((SelectionItem)this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnung;
				}
				return result;
			}
		}
		public decimal BetragEinbauZentralheizungMitFw
		{
			get
			{
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 12000M;
				}
				else // Wohnung
				{
					return  7000M;
				}
			}
		}
		public decimal BetragEinbauZentralheizungOhneFw
		{
			get
			{
				decimal result = 0;
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					// House and flat read different lists with the same index. The flat list has
					// only two entries, so index 2 is valid only for a house.
					result = ((SelectionItem)this.EinbauZentralHeizungHausList[this.CurrentZentralHeizung]).BetragWohnhaus;
				}
				else // Wohnung
				{
					result = ((SelectionItem)this.EinbauZentralHeizungWohnungList[this.CurrentZentralHeizung]).BetragWohnung;
				}
				return result;
			}
		}
		public decimal BetragEntfernungHeizungKessel
		{
			get
			{
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 7500M;
				}
				else // Wohnung
				{
					return  2500M;
				}
			}
		}
		public decimal BetragEtagenheizung
		{
			get
			{
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					// A floor heating system adds nothing for a house.
					return 0M;
				}
				else // Wohnung
				{
					return  3600M;
				}
			}
		}
		public decimal BetragSonstiges
		{
			get
			{
				return  7000M;
			}
		}
		public int CurrentAustauschZentralkessel
		{
			// Convert.ToInt32 throws FormatException when the stored text is not an integer.
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "CurrentAustauschZentralkessel", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentAustauschZentralkessel", value.ToString());}
		}
		public int CurrentDaemmungAussenwand
		{
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "CurrentDaemmungAussenwand", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentDaemmungAussenwand", value.ToString());}
		}
		public int CurrentDaemmungFenster
		{
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "CurrentDaemmungFenster", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentDaemmungFenster", value.ToString());}
		}
		
		public int CurrentGebaeudeTyp
		{
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "CurrentGebaeudeTyp", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentGebaeudeTyp", value.ToString());}
		}

		public decimal CurrentPersonenaufzugtyp
		{
			// Holds the value of the selected Personenaufzugtyp pair (50000 or 20000), not a list
			// index. ZuschussProStockwerk keys off exactly 50000.
			get{ return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_39", "CurrentPersonenaufzugtyp", "50000"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentPersonenaufzugtyp", value.ToString());}
		}
		public int CurrentZentralHeizung
		{
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "CurrentZentralHeizung", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "CurrentZentralHeizung", value.ToString());}
		}
		
		public bool Dachsanierung
		{
			get{return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_10", "Dachsanierung", "false"));}
			set{base.Context.WriteString("FoerderVorlage_10", "Dachsanierung", value.ToString());}
		}
		public bool DaemmungAussenwand
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "DaemmungAussenwand", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "DaemmungAussenwand", value.ToString());}
		}
		public ArrayList DaemmungAussenwandList 
		{
			get
			{
				if (this.daemmungAussenwand == null)
				{
					this.daemmungAussenwand = new ArrayList();
					this.daemmungAussenwand.Add(new SelectionItem(0, "U-Wert: 0,2", 4000M, 1500M));
					this.daemmungAussenwand.Add(new SelectionItem(1, "U-Wert: 0,25", 14000M, 6000M));
					this.daemmungAussenwand.Add(new SelectionItem(2, "U-Wert: 0,35", 3000M, 700M));
				}
				return this.daemmungAussenwand;
			}
		}
		public bool DaemmungFenster
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "DaemmungFenster", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "DaemmungFenster", value.ToString());}
		}
		public ArrayList DaemmungFensterList 
		{
			get
			{
				if (this.daemmungFenster == null)
				{
					this.daemmungFenster = new ArrayList();
					this.daemmungFenster.Add(new SelectionItem(0, "U-Wert < 1,35 - 1,1 je Stück", 500M, 500M));
					this.daemmungFenster.Add(new SelectionItem(1, "U-Wert < 1,1 - 0,8 je Stück", 600M, 600M));
					this.daemmungFenster.Add(new SelectionItem(2, "U-Wert < 0,8 je Stück", 700M, 700M));
				}
				return this.daemmungFenster;
			}
		}
		public IPrintableItem[] Darlehen
		{
			get
			{
				decimal foerderhoehe = 0;
				IPrintableItem[] result = null;
				PrintableItem item = null;

				// The printed amount is the capped, area-scaled Foerderhoehe rather than the raw
				// sum of measures. With no selected measures the array is empty.
				foerderhoehe = this.GetFoerderhoehe();

				if (foerderhoehe > 0)
				{
					result = new IPrintableItem[1];
					item = new PrintableItem(this.Bezeichnung, string.Empty, foerderhoehe);
					result[0] = item;
				}
				else
				{
					result = new IPrintableItem[0];
				}				
				return result;
			}
		}
		public bool EinbauEtagenheizung
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "EinbauEtagenheizung", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "EinbauEtagenheizung", value.ToString());}
		}
		public ArrayList EinbauZentralHeizungHausList 
		{
			get
			{
				if (this.einbauZentralheizungHaus == null)
				{
					this.einbauZentralheizungHaus = new ArrayList();
					this.einbauZentralheizungHaus.Add(new SelectionItem(0, "Gasbrennswertgerät, Wärmepumpe", 8000M, 0M));
					this.einbauZentralheizungHaus.Add(new SelectionItem(1, "Stückholzkessel mit Pufferspeicher", 13000M, 0M));
					this.einbauZentralheizungHaus.Add(new SelectionItem(2, "Biomasse", 16000M, 0M));
				}
				return this.einbauZentralheizungHaus;
			}
		}
		public bool EinbauZentralHeizungMitFw
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "EinbauZentralheizungMitFw", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "EinbauZentralheizungMitFw", value.ToString());}
		}
		public bool EinbauZentralHeizungOhneFw
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "EinbauZentralheizungOhneFw", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "EinbauZentralheizungOhneFw", value.ToString());}
		}
		public ArrayList EinbauZentralHeizungWohnungList 
		{
			get
			{
				if (this.einbauZentralheizungWohnung == null)
				{
					this.einbauZentralheizungWohnung = new ArrayList();
					this.einbauZentralheizungWohnung.Add(new SelectionItem(0, "Gasbrennwertgerät, Wärmepumpe", 0M, 5300M));
					this.einbauZentralheizungWohnung.Add(new SelectionItem(1, "Biomasseheizung", 0M, 7000M));
				}
				return this.einbauZentralheizungWohnung;
			}
		}
		public bool Energieausweis
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "Energieausweis", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "Energieausweis", value.ToString());}
		}
		public bool EntfernungHeizkessel
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "EntfernungHeizkessel", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "EntfernungHeizkessel", value.ToString());}
		}
		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				return base.FoerderStichtag;
			}
			set
			{
				base.FoerderStichtag = value;
			}
		}

		/// <summary>
		/// Eigenschaft für DropDown-Liste "Gebaeudetyp".
		/// Nutzt TextValuePair zur Deklaration von den svn. Gebäudetypen und ihre
		/// Collection-Erstellung.
		/// </summary>
		public ArrayList GebaeudeTyp
		{
			get
			{
				if (this.gebaeudeTyp == null)
				{
					this.gebaeudeTyp = new ArrayList();

					this.gebaeudeTyp.Add(new TextValuePair("Wohnhaus", 0));
					this.gebaeudeTyp.Add(new TextValuePair("Wohnung", 1));
				}
				return this.gebaeudeTyp;
			}
		}
		public decimal KostenEnergieausweis
		{
			get
			{
				decimal result = 0;
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					result = 300M;
				}
				else // Wohnung
				{
					result = 50M;
				}
				return result;
			}
		}
		
		/// <summary>
		/// Eigenschaft für Dropdown-Liste "Laufzeit"
		/// Trägt die Werte der Laufzeit (in Jahren) für einen Kredit ein
		/// </summary>
		public int Laufzeit
		{
			// Must be one of the LaufzeitList values (5, 10 or 15) for Annuitaet and
			// AnnuitaetsFaktor to be nonzero.
			get{ return Convert.ToInt32(this.Context.GetString("FoerderVorlage_39", "Laufzeit", "5"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "Laufzeit", value.ToString());}
		}

		/// <summary>
		/// Eigenschaft für Dropdown-Liste "Laufzeit"
		/// </summary>
		public ArrayList LaufzeitList
		{
			get
			{
				if (this.laufzeitList == null)
				{
					this.laufzeitList = new ArrayList();

					this.laufzeitList.Add(new TextValuePair("5 Jahre", 5));
					this.laufzeitList.Add(new TextValuePair("10 Jahre", 10));
					this.laufzeitList.Add(new TextValuePair("15 Jahre", 15));
				}
				return this.laufzeitList;
			}
		}
		
		public decimal MaxDarlehen
		{
			get
			{
				// Exceeding this limit only raises a broken rule in GetDarlehen; the sum itself is
				// not reduced.
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					return 36400M;
				}
				else // Wohnung
				{
					return  21800M;
				}
			}
		}
		
		public decimal MaxSanierungskosten
		{
			get
			{
				decimal result = 0;
				// Ceiling for GetFoerderhoehe, raised by the accessibility and lift amounts.
				// Example: a house with a new lift over 5 floors gets 100000 + 50000 + 2 × 6000 =
				// 162000.
				if (this.CurrentGebaeudeTyp == 0) // Wohnhaus
				{
					result = 100000;
				}
				else // Wohnung
				{
					result = 50000;
				}

				if (this.BehindertengerechteAusstattung)
				{
					result +=  this.BetragBehindertengerechteAusstattung;
				}

				if (this.Personenaufzug)
				{
					result += this.ZuschussPersonenaufzug;
				} 
				return result;
			}
		}

		public bool Personenaufzug
		{
			get{return Convert.ToBoolean(base.Context.GetString("FoerderVorlage_39", "Personenaufzug", "false"));}
			set{base.Context.WriteString("FoerderVorlage_39", "Personenaufzug", value.ToString());}
		}

		/// <summary>
		/// Eigenschaft für Dropdown-Liste "Personenaufzugtyp"
		/// </summary>
		public ArrayList Personenaufzugtyp
		{
			get
			{
				if (this.personenaufzugtyp == null)
				{
					this.personenaufzugtyp = new ArrayList();

					this.personenaufzugtyp.Add(new TextValuePair("nachträglich errichten", 50000M));
					this.personenaufzugtyp.Add(new TextValuePair("Umbau", 20000M));
				}
				return this.personenaufzugtyp;
			}
		}
		
		/// <summary>
		/// Hilfseigenschaft (je nach Wert der Eigenschaft Laufzeit)
		/// </summary>
		public decimal ProzentAnnuität
		{
			get
			{
				decimal result = 0M;

				// Uses the same table as Annuitaet, expressed as a fraction: 20.51 % becomes
				// 0.2051.
				switch (this.Laufzeit)
				{
					case 5:
						result = 0.2051M;
						break;
					case 10:
						result = 0.1051M;
						break;
					case 15:
						result = 0.0718M;
						break;
				}
				return result;
			}
		}
		
		public decimal Rate
		{
			get{return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_39", "Rate", "0"));}
			set{this.Context.WriteString("FoerderVorlage_39", "Rate", value.ToString());}
		}
		
		/// <summary>
		/// Drucken von Zahlungsplan. 
		/// </summary>
		public IPrintableItem[] Raten
		{
			get 
			{
				decimal foerderhoehe = 0;
				IPrintableItem[] result = null;
				PrintableItem item = null;
				StringBuilder description = null;

				// The item amount is the monthly rate. A zero rate, from no measures or an
				// unsupported term, gives an empty array.
				foerderhoehe = this.GetRate();

				if (foerderhoehe > 0)
				{
					description = new StringBuilder();
					// The first description line shows the Laufzeit and the Zinssatz formatted to
					// three decimals.
					description.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));
					item = new PrintableItem(this.Bezeichnung, description.ToString(), foerderhoehe);
					result = new IPrintableItem[1];
					result[0] = item;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}

		public bool SonstigeMassnahmen
		{
			get{ return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_39", "SonstigeMassnahmen", "false"));}
			set{ this.Context.WriteString("FoerderVorlage_39", "SonstigeMassnahmen", value.ToString());}
		}

		public FoerderStichtag_6 Stichtag
		{
			// The as cast yields null for any other stichtag type, and most calculations here
			// dereference it.
			get{ return this.FoerderStichtag as FoerderStichtag_6;}
		}

		public int Stockwerke
		{
			get{ return Convert.ToInt32(base.Context.GetString("FoerderVorlage_39", "Stockwerke", "0"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "Stockwerke", value.ToString());}
		}

		public override Type ViewerType
		{
			get{return typeof(Gui.Controls.ctlFoerderVorlage_39_eldarex);}
		}

		public decimal Zinssatz
		{
			get{ return Convert.ToDecimal(base.Context.GetString("FoerderVorlage_39", "Zinssatz", "1"));}
			set{ base.Context.WriteString("FoerderVorlage_39", "Zinssatz", value.ToString());}
		}
		
		public Konditionen ZinsenUndRaten
		{
			get
			{
				decimal prozentsatz = 0;
				string bezeichnung = string.Empty;
				Monat von = null;
				Monat bis = null;

				// Builds a single period starting at the completion month and covering Laufzeit ×
				// 12 months inclusive. For five years, bis is von plus 59 months.
				von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				this.zinsenUndRaten = new Konditionen();
				bis = von.AddMonths(this.Laufzeit * 12 - 1);
				// The label uses the Zinssatz and the difference Annuitaet − Zinssatz. For
				// example, ten years at the default 1 % gives 10.51 − 1 = 9.51.
				prozentsatz = this.Annuitaet - this.Zinssatz;
				bezeichnung ="monatliche Rate " + this.Zinssatz + "%, Zinsen " + prozentsatz + "%";

				this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

				return this.zinsenUndRaten;
			}
		}

		public decimal ZuschussPersonenaufzug
		{
			get 
			{
				decimal result = 0;
				// Lift type amount plus the floor supplement. For example, a conversion (20000)
				// over 6 floors gives 20000 + 3 × 2000 = 26000.
				result = this.CurrentPersonenaufzugtyp + this.ZuschussStockwerke;
				return result;
			}
		}	
		public decimal ZuschussProStockwerk
		{
			get
			{
				decimal result = 0;
				if (this.CurrentPersonenaufzugtyp == 50000M)
				{
					result = 6000M;
				}
				else
				{
					result = 2000M;
				}
				return result;
			}
		}
			
		public decimal ZuschussStockwerke
		{
			get
			{
				decimal result = 0;

				// The first three floors earn nothing; only floors above the third are counted.
				if (this.Stockwerke > 3)
				{
					result = (this.ZuschussProStockwerk * (this.Stockwerke - 3));
				}
				return result;
			}
		}

		#endregion

		#region MoF IPrintableDarlehen
	
		public decimal GetDarlehen()
		{
			decimal result = 0;

			// Adds the amount of each flagged measure. The lift adds the same amount here that
			// MaxSanierungskosten adds to the ceiling.
			if (this.AktivSolaranlage)
			{
				result += this.BetragAktivSolaranlage;
			}
			if (this.AustauschHeizkessel)
			{
				result += this.BetragAustauschHeizkessel;
			}
			if (this.Badeinbau)
			{
				result += this.BetragBadEinbau;
			}
			if (this.BehindertengerechteAusstattung)
			{
				result += this.BetragBehindertengerechteAusstattung;
			}
			if (this.Dachsanierung)
			{
				result += this.BetragDachsanierung;
			}
			if (this.DaemmungAussenwand)
			{
				result += this.BetragDaemmungAussenwand;
			}
			if (this.DaemmungFenster)
			{
				result += (this.BetragDaemmungFenster * this.AnzahlFensterTueren);
			}
			if (this.EinbauEtagenheizung)
			{
				result += this.BetragEtagenheizung;
			}
			if (this.EinbauZentralHeizungMitFw)
			{
				result += this.BetragEinbauZentralheizungMitFw;
			}
			if (this.EinbauZentralHeizungOhneFw)
			{
				result += this.BetragEinbauZentralheizungOhneFw;
			}
			if (this.Energieausweis)
			{
				result += this.KostenEnergieausweis;
			}
			if (this.EntfernungHeizkessel)
			{
				result += this.BetragEntfernungHeizungKessel;
			}
			if (this.Personenaufzug)
			{
				result += this.ZuschussPersonenaufzug;
			}
			if (this.SonstigeMassnahmen)
			{
				result += this.BetragSonstiges;
			}
			// Passes the condition "sum above MaxDarlehen and no accessible equipment" to
			// BrokenRules under the key DarlehenZuHoch on every call. Accessible equipment exempts
			// the sum from this rule. The sum is returned unchanged either way.
			base.BrokenRules.Assert("DarlehenZuHoch", string.Format("Das Darlehen darf {0} nicht überschreiten", Format.Betrag(this.MaxDarlehen, 2)), result > this.MaxDarlehen && !this.BehindertengerechteAusstattung);
			return result;
		}

		public decimal GetFoerderhoehe()
		{
			decimal darlehen = 0;
			decimal result = 0;
			decimal oekoFoerderung = 0;
			
			// GetOekoFoerderung calls GetDarlehen again, so the sum and the rule check run twice
			// per call.
			darlehen = this.GetDarlehen();
			oekoFoerderung = this.GetOekoFoerderung();
			result = darlehen + oekoFoerderung;

			// The cap is applied before area scaling, so scaling can push the result below the
			// cap. Example: a sum of 20000 with 5 eco points adds 2000 to reach 22000. With 200 m²
			// and no Bauernhaus, this becomes 22000 / 200 × 150 = 16500.
			if (result > this.MaxSanierungskosten)
			{
				result = this.MaxSanierungskosten;
			}
			// The check for more than 150 m² also keeps the division away from zero.
			if (this.Stichtag.Nutzflaeche > 150 && !this.Bauernhaus)
			{
				result = (result / this.Stichtag.Nutzflaeche) * 150;
			}
			
			return result;
		}

		#endregion
		
		#region MoF IPrintableZuschuesse

		public decimal GetOekoFoerderung()
		{
			decimal percent = 0;
			decimal result = 0;

			// Two percent per eco point, so 5 points give 10 % of the loan.
			percent = this.Stichtag.OekoVorlage.OekoPunkte * 2;
			result = this.GetDarlehen() * percent / 100;
			return result;
		}
		#endregion
		#region MoF IPrintableRaten
		public decimal GetRate()
		{
			decimal result = 0;
			// Only the first condition counts, and ZinsenUndRaten holds exactly one. Its
			// Prozentsatz is applied as a percentage of the Foerderhoehe. For example, 0.8758333
			// applied to 16500 gives about 144.51.
			foreach (DarlehenZuschussKondition kondition in this.ZinsenUndRaten)
			{
				result = kondition.Prozentsatz * this.GetFoerderhoehe() / 100;
				break; // nur eine Kondition erwünscht
			}
			return result;
		}
		#endregion
		#region IZeitlinie
		public Zeitlinie GetZeitlinie()
		{
			decimal foerderhoehe = 0;
			Zeitlinie zeitlinie = null;
			
			zeitlinie = new Zeitlinie(this.Bezeichnung);
			
			// Each condition becomes a negated payment parameter. Percentage conditions are based
			// on the Foerderhoehe; others use their fixed Betrag.
			foreach (DarlehenZuschussKondition kondition in this.ZinsenUndRaten)
			{
				if (kondition.Prozentsatz != 0)
				{
					foerderhoehe = kondition.Prozentsatz * this.GetFoerderhoehe() / 100; 
				}
				else
				{
					foerderhoehe = kondition.Betrag;
				}
				// Zero amounts and negative amounts above -0.3 are dropped.
				if (foerderhoehe > 0 || foerderhoehe <= -0.3M)
				{
					zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -foerderhoehe));
				}
			}
			return zeitlinie;
		}

		#endregion
	}
}
