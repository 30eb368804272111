/*
 * Computes a housing start-up subsidy amount from a table keyed by number of children and income
 * bracket. Brackets and amounts are registered through AddGrenzen and Add before GetFoerderbetrag
 * is called. The lookup first finds the bracket containing the income, then the entry matching
 * both the child count and that bracket's id.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage
{
	#region Wohnstarthilfe
	/// <summary>
	/// Summary description for Wohnstarthilfe.
	/// </summary>
	public class WohnstarthilfeCollection: IEnumerable
	{
		private ArrayList grenzen = new ArrayList();
		private ArrayList list = new ArrayList();
		private decimal hoechstbetrag = 0.0M;

		public WohnstarthilfeCollection(decimal hoechstbetrag)
		{
			this.hoechstbetrag = hoechstbetrag;
		}

		public ArrayList List
		{
			get{return list;}
		}

		public IEnumerator GetEnumerator()
		{
			return list.GetEnumerator();
		}

		public ArrayList Grenzen
		{
			get{return grenzen;}
		}
		
		public decimal Hoechstbetrag
		{
			get{return hoechstbetrag;}
		}
		
		public void AddGrenzen(WohnstarthilfeGrenze grenze)
		{
			Grenzen.Add(grenze);
		}
		
		public void  Add (WohnstarthilfeItem item)
		{
			List.Add(item);
		}
		
		/// <summary>
		/// Returns 0 if the income falls in no bracket. Returns Hoechstbetrag if a bracket matches
		/// but no entry does. Otherwise returns the first matching entry's Betrag. Example: with
		/// bracket 1 covering 0–20000 and no entry for 2 children in bracket 1, a call with 2
		/// children and 15000 returns Hoechstbetrag.
		/// </summary>
		public decimal GetFoerderbetrag(int kinder, decimal einkommen)
		{
			decimal foerderbetrag = 0.0M;
			WohnstarthilfeGrenze grenz = null;
			WohnstarthilfeItem item = null;
			
			grenz = GetGrenze(einkommen);
			if (grenz == null) return foerderbetrag;
			
			foreach (WohnstarthilfeItem tmp in List)
			{
				if (tmp.Kinder == kinder && tmp.IdGrenze == grenz.Id) 
				{
					item = tmp;
					break;
				}
			}
			
			if (item == null)
				foerderbetrag = Hoechstbetrag;
			else
				foerderbetrag = item.Betrag;

			return foerderbetrag;
		}

		/// <summary>
		/// Both bounds are inclusive and brackets are checked in the order they were added. So
		/// where two brackets share a boundary such as 20000, the earlier one wins.
		/// </summary>
		private WohnstarthilfeGrenze GetGrenze(decimal einkommen)
		{
			WohnstarthilfeGrenze ret = null;
			
			foreach (WohnstarthilfeGrenze item in Grenzen)
			{
				if (einkommen >= item.Untergrenze && einkommen <= item.Obergrenze)
				{
					ret = item;	
					break;
				}
			}

			return ret;
		}
	}
	
	/// <summary>
	/// Inclusive income range whose Id links it to WohnstarthilfeItem.IdGrenze.
	/// </summary>
	public class WohnstarthilfeGrenze
	{
		private int id;
		private decimal untergrenze = 0.0M;
		private decimal obergrenze = 0.0M;

		public WohnstarthilfeGrenze(int id, decimal untergrenze, decimal obergrenze)
		{
			this.id = id;
			this.untergrenze = untergrenze;
			this.obergrenze = obergrenze;
		}

		public int Id
		{
			get{return id;}
		}
		
		public decimal Untergrenze
		{
			get{return untergrenze;}
		}
		
		public decimal Obergrenze
		{
			get{return obergrenze;}
		}

	}
	
	/// <summary>
	/// Subsidy amount for one child count within one income bracket.
	/// </summary>
	public class WohnstarthilfeItem
	{
		private int kinder;
		private int idgrenze;
		private decimal betrag = 0.0M;

		public WohnstarthilfeItem (int kinder, decimal betrag, int idgrenze)
		{
			this.kinder = kinder;
			this.betrag = betrag;
			this.idgrenze = idgrenze;
		}

		public int Kinder
		{
			get{return kinder;}
		}
		
		public decimal IdGrenze
		{
			get{return idgrenze;}
		}

		public decimal Betrag
		{
			get{return betrag;}
		}

	}
	#endregion

}
