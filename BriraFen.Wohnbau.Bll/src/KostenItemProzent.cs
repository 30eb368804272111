/*
 * Computes a cost entry as a percentage of the purchase price taken from Beratung. It also builds
 * a print label that shows the percentage.
 */
using WMI = BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	public class KostenItemProzent : KostenItem, IKostenItem
	{
		public KostenItemProzent() {}
		public decimal Basis
		{
			get { return Beratung.Kaufpreis; }
		}
		private decimal prozent = 0;
		[CloneableAttribute()]
		public decimal Prozent
		{
			get
			{
				return this.prozent;
			}
			set
			{
				prozent = value;
			}
		}

		public decimal Value
		{
			get
			{
				// Multiplies before dividing, so Kaufpreis 200000 with Prozent 3.5 gives 700000 /
				// 100 = 7000.
				return Basis * Prozent / 100;
			}
		}

		public string PrintBezeichnung
		{
			get
			{
				return string.Format("{0}% {1}", Format.Betrag(Prozent, 2), Bezeichnung);
			}
		}
	}
}
