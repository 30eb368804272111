/*
 * Models a default cost entry given as a percentage. It delegates Update, Remove and Insert to its
 * own mapper instance.
 */
using WMI = BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	public class KostenItemDefaultProzent : KostenItemDefault
	{
		private decimal prozent = 0.0m;
		public decimal Prozent
		{
			get { return prozent; }
			set { prozent = value; }
		}

		public override decimal Value
		{
			// Value is the bare percentage, not an amount: Prozent 3.5 yields 3.5.
			get { return Prozent; }
		}

		KostenItemDefaultProzentMapper kdam = new KostenItemDefaultProzentMapper();

		public KostenItemDefaultProzent() {}

		public override void Update() {
			kdam.Update(this);
		}

		public override void Remove() {
			kdam.Remove(this);
		}

		public override void Insert() {
			kdam.Insert(this);
		}
	}
}
