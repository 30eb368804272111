/*
 * Derives a purchase-loan rate per square metre from the purchase price per m². The band amount
 * comes from one of two fixed price-band tables, plus ecological points, and is capped at 90 % of
 * the price per m². The price comes from the Beratung behind the Stichtag, area and family data
 * from FoerderStichtag_2, and the chosen table index is persisted in the Context store.
 * Foerdersatz asks Darlehenfaktor, which finds the band Id through CurrentKaufpreis, looks the
 * band up by that Id and picks the family-dependent amount. The nested DarlehenTyp and Item
 * classes hold the tables, which are built lazily and reused for the life of the instance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	// *************************************************************************************
	public class FoerderVorlage_7 : FoerderVorlage_11
	{
		private ArrayList darlehenTypen = null;

		public FoerderVorlage_7()
		{
		}
		// ---------------------------------------------------------------
		public Beratung Beratung
		{
			// Null when the Stichtag's context is not a Beratung; Foerdersatz and KaufpreisM2
			// would then throw.
			get{return this.Stichtag.Context as Beratung;}
		}
		// ---------------------------------------------------------------
		public override Type ViewerType
		{
			get{ return typeof(Gui.Controls.ctlFoerderVorlage_7);}
		}

		// ---------------------------------------------------------------
		public int CurrentKaufpreis
		{
			get
			{
				DarlehenTyp dt = null;
				int ret = 0;

				// CurrentDarlehenTyp is used as a list index, so a stored value other than 0 or 1
				// makes the ArrayList indexer throw ArgumentOutOfRangeException.
				dt = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;
				ret = dt.GetItemByKaufpreis(this.KaufpreisM2).Id;
				return ret;
			}
		}
		// ---------------------------------------------------------------
		public override decimal Foerdersatz
		{
			get
			{
				decimal d = 0.0m;
				decimal obFoerdersatz = 0.0m;

				// With no positive purchase price both values stay 0 and 0 is returned, and the
				// tables are never consulted.
				if(Beratung.Kaufpreis > 0.0m )
				{
					d = this.Darlehenfaktor + this.Stichtag.OekoVorlage.OekoPunkte * this.Stichtag.OekoVorlage.OekoZuschlag;
					// The cap is 90 % of the price per m². At 3000 per m² the cap is 2700, so a
					// band amount of 2025 plus 300 from points (2325) is returned unchanged, while
					// a sum of 2800 would be cut to 2700.
					obFoerdersatz = this.KaufpreisM2 - this.KaufpreisM2 / 10;
				}
				if(d <=  obFoerdersatz)
					return d;
				else
					return obFoerdersatz;
			}
		}
		// ---------------------------------------------------------------
		public decimal KaufpreisM2
		{
			get
			{
				decimal d = 0.0m;

				// Avoids division by zero; with no area the price per m² is 0, which falls into
				// the lowest band.
				if(Stichtag.Nutzflaeche > 0.0m) 
					d = Beratung.Kaufpreis / Stichtag.Nutzflaeche;
				else
					d = 0.0m;
				return d;
			}
		}
		// ---------------------------------------------------------------
		public int CurrentDarlehenTyp
		{
			// Section FoerderVorlage_2 and key DarlehenTyp are shared, so this index is the same
			// stored value any code using that section and key reads.
			get{return Convert.ToInt32(this.Context.GetString("FoerderVorlage_2", "DarlehenTyp", "0"));}
			set{this.Context.WriteString("FoerderVorlage_2", "DarlehenTyp", value.ToString());}
		}
		// ---------------------------------------------------------------
		public override decimal Darlehenfaktor
		{
			get
			{
				DarlehenTyp dt = null;
				decimal ret = 0.0m;

				dt = this.DarlehenTypen[this.CurrentDarlehenTyp] as DarlehenTyp;

				// Three or more children take precedence over the young-family flag. Example:
				// table 0 at 3000 per m² resolves to band 1, giving 2075 for three children, 2025
				// for a young family with fewer, and 2000 otherwise.
				if(this.Stichtag.Kinder >= 3)
					ret = dt.GetItemById(this.CurrentKaufpreis).Kinderreich;
				else if(this.Stichtag.Jungfamilie == true)
					ret = dt.GetItemById(this.CurrentKaufpreis).Jungfamilie;
				else
					ret = dt.GetItemById(this.CurrentKaufpreis).Generell;

				return ret;
			}
		}
		// ---------------------------------------------------------------
		public ArrayList DarlehenTypen
		{
			get
			{
				DarlehenTyp dt = null;
        
				// Each row is Id, lower bound, upper bound, then the amounts for the general case,
				// young family and large family; an upper bound of 0 marks the open-ended top
				// band.
				if(this.darlehenTypen == null)
				{
					this.darlehenTypen = new ArrayList();

					dt = new DarlehenTyp(0, "Stadt Meldatia");
					dt.Add(0, 0.0m, 2799.99m, 2000.0m, 2050.0m, 2150.0m);
					dt.Add(1, 2800.0m, 3000.0m, 2000.0m, 2025.0m, 2075.0m);
					dt.Add(2, 3000.01m, 3500.0m, 2000.0m, 2000.0m, 2000.0m);
					dt.Add(3, 3500.01m, 0.0m, 1800.0m,  1800.0m,  1800.0m);
					this.darlehenTypen.Add(dt);

					dt = new DarlehenTyp(1, "sonstige Gemeinden");
					dt.Add(0, 0m, 2450.0m, 1750.0m,  1800.0m,  1900.0m);
					dt.Add(1, 2450.01m,   2625.0m, 1750.0m, 1775.0m, 1825.0m);
					dt.Add(2, 2625.01m,   3062.50m, 1750.0m, 1750.0m,  1750.0m);
					dt.Add(3, 3062.51m,        0m, 1575.0m,  1575.0m,  1575.0m);
					this.darlehenTypen.Add(dt);
                
				}
				return this.darlehenTypen;
			}
		}
		// ---------------------------------------------------------------
		new public FoerderStichtag_2 Stichtag
		{
			get{return base.Stichtag as FoerderStichtag_2;}
			// The setter writes base.FoerderStichtag, while the getter reads base.Stichtag
			// narrowed to FoerderStichtag_2.
			set{base.FoerderStichtag = value;}
		}
		
		// ---------------------------------------------------------------
		// ---------------------------------------------------------------
		// ---------------------------------------------------------------
		// ---------------------------------------------------------------
		// ---------------------------------------------------------------

		// *************************************************************************************
		public class DarlehenTyp : System.Collections.IEnumerable
		{
			private int id;
			private string bezeichnung = string.Empty;
			/// <summary>
			/// Bands are kept in insertion order, and GetItemByKaufpreis depends on it because the
			/// open-ended band is chosen as soon as the loop reaches it.
			/// </summary>
			private ArrayList items = new ArrayList();
        
			public DarlehenTyp(int id, string bezeichnung)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
			}
			// -------------------------------------------------------------
			public int Id
			{
				get{return this.id;}
			}
			// -------------------------------------------------------------
			public string Bezeichnung
			{
				get{return this.bezeichnung;}
				set{this.bezeichnung = value;}
			}
			// -------------------------------------------------------------
			public ArrayList Items
			{
				get{return this.items;}
			}
			// -------------------------------------------------------------
			public void Add(int id, decimal untergrenze, decimal obergrenze, 
				decimal generell, decimal jungfamilie, decimal kinderreich)
			{
				items.Add(new Item(id, untergrenze, obergrenze, generell, jungfamilie, kinderreich));
			}
			// -------------------------------------------------------------
			#region IEnumerable Members

			public System.Collections.IEnumerator GetEnumerator()
			{
				return this.Items.GetEnumerator();
			}
			// -------------------------------------------------------------
			#endregion
			// -------------------------------------------------------------
			public Item GetItemByKaufpreis(decimal kaufpreis)
			{
				Item ret = null;

				// Rounding to cents closes the 0.01 gaps between band bounds: 2799.996 becomes
				// 2800.00 and lands in band 1 instead of falling through to the open-ended band.
				kaufpreis = Math.Round(kaufpreis, 2);
				foreach(Item i in this.Items)
				{
					// A band with upper bound 0 is returned whatever the price. Since it is last
					// in both tables, it catches prices above every other band, and negative ones
					// too.
					if(ret == null && i.Obergrenze == 0)
					{
						ret = i;
						break;
					}

					if(kaufpreis >= i.Untergrenze && kaufpreis <= i.Obergrenze)
					{
						ret = i;
						break;
					}
				}
				// Null only when no band matches and there is no open-ended band; CurrentKaufpreis
				// would then throw on Id.
				return ret;
			}
			// -------------------------------------------------------------
			public Item GetItemById(int id)
			{
				Item ret = null;
 
				foreach(Item i in this.Items)
				{
					if(i.Id == id)
					{
						ret = i;
						break;
					}
				}
				// Unlike GetItemByKaufpreis, an unknown Id throws here instead of returning null.
				if(ret == null)
					throw new NullReferenceException("Kein Item mit Id " + id + " gefunden!!! ");
				return ret;
			}

			// *************************************************************************************
			public class Item
			{
				/// <summary>
				/// One price band: both bounds are compared inclusively by GetItemByKaufpreis, and
				/// Darlehenfaktor picks one of the three amounts.
				/// </summary>
				private int id;
				private decimal untergrenze = 0.0m;
				private decimal obergrenze = 0.0m;
				private decimal generell = 0.0m;
				private decimal jungfamile = 0.0m;
				private decimal kinderreich = 0.0m;

				public Item(int id, decimal untergrenze, decimal obergrenze,
					decimal generell, decimal jungfamilie, decimal kinderreich)
				{
					this.id = id;
					this.untergrenze = untergrenze;
					this.obergrenze = obergrenze;
					this.generell = generell;
					this.jungfamile = jungfamilie;
					this.kinderreich = kinderreich;
				}
				// -------------------------------------------------------------
				public int Id
				{
					get{return this.id;}
				}
				// -------------------------------------------------------------
				public decimal Untergrenze
				{
					get{return this.untergrenze;}
				}
				// -------------------------------------------------------------
				public decimal Obergrenze
				{
					get{return this.obergrenze;}
				}
				// -------------------------------------------------------------
				public decimal Generell
				{
					get{return this.generell;}
				}
				// -------------------------------------------------------------
				public decimal Jungfamilie
				{
					get{return this.jungfamile;}
					set{this.jungfamile = value;}
				}
				// -------------------------------------------------------------
				public decimal Kinderreich
				{
					get{return this.kinderreich;}
					set{this.kinderreich = value;}
				}
				// -------------------------------------------------------------
			}
			// *************************************************************************************
		}
	}
	// *************************************************************************************

}
