/*
 * Other costs of a Beratung: the value is the item list's ValueAbsolut when the list has items,
 * and otherwise the Beratung's own SonstigeKosten figure; Clone copies each item into another
 * Beratung's list.
 */
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll
{
	public class SonstigeKosten : Kosten
	{
		#region Constructor
		public SonstigeKosten() : base(KostenTyp.GetKostenTyp(KostenTyp.ID_SonstigeKosten))
		{
		}
		#endregion
		#region properties
		public override decimal Value
		{
			get
			{
				if (this.List.Count > 0)
					return this.List.ValueAbsolut;
				else return this.Beratung.SonstigeKosten;
			}
		}
		#endregion
		#region methods
		public void Clone(Beratung b)
		{
			KostenItem ki	= null;
			foreach (KostenItem kostenItem in this.List)
			{
				ki	= kostenItem.Clone() as KostenItem;
				ki.Beratung	= b;
				b.Projektkosten.SonstigeKosten.List.Add(ki);
			}
		}
		#endregion
	}
}
