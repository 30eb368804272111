using System;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für Kaufnebenkosten.
	/// </summary>
	public class Kaufnebenkosten : Kosten
	{
		#region private members

		private decimal kaufpreis = 0.0M;

		#endregion

		#region constructors

		public Kaufnebenkosten():base(KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten))
		{

		}

		#endregion

		#region public properties
		
		/// <summary>
		/// Kaufpreis als Basiswert zur Berechnung der Prozentualen Nebenkosten.
		/// </summary>
		public decimal Kaufpreis
		{
			get
			{
				return kaufpreis;
			}
			set
			{
				kaufpreis = value;
			}
		}

		/// <summary>
		/// Gibt das entsprechende Kostenitem des übergebenen Indexes zurück.
		/// </summary>
		public object this[int index]
		{
			get
			{
				if (this.List[index] is KostenItemAbsolut)
				{
					return (KostenItemAbsolut) this.List[index];
				}
				else if (this.List[index] is KostenItemProzent)
				{
					return (KostenItemProzent) this.List[index];
				}
				else
				{
					throw new ArgumentException("Kaufnebenkosten.Index: Es können nur objekte des Typs Kosten behandelt werden.");
				}
			}
		}

		/// <summary>
		/// Berechnet die Summe aller Kostenitems.
		/// </summary>
		public override decimal Value
		{
			get
			{
				if (this.List.Count > 0)
				{
					return this.List.ValueAbsolut + this.List.ValueProzent;
				}
				else
				{
					return this.Beratung.Kaufnebenkosten;
				}

			}
		}
		#endregion

		#region public methods

		/// <summary>
		/// Clont die items und delegiert sie zur angebenen Beratung.
		/// </summary>
		/// <param name="b"></param>
		public void Clone(Beratung b)
		{
			KostenItem item = null;

			foreach (KostenItem original in this.List)
			{
				item = (KostenItem) original.Clone();
				item.Beratung = b;
				b.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Add(item);
			}

		}

		#endregion
	}
}
