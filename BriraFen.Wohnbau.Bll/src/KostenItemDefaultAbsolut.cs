/*
 * Models a default cost entry as a fixed amount multiplied by a factor. Update, Remove and Insert
 * hand the object to the mapper that each instance creates for itself.
 */
using System;
using WMI = BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	public class KostenItemDefaultAbsolut : KostenItemDefault
	{
		private KostenEinheit kosteneinheit = null;
		
		public decimal Betrag { get; set; } = 0.0m;
		public decimal Multiplikator { get; set; } = 1;

		public override decimal Value
		{
			// With Betrag 250 and Multiplikator 4, Value is 1000. An untouched item yields 0
			// because Betrag starts at 0.
			get { return Multiplikator * Betrag; }
		}

		KostenItemDefaultAbsolutMapper kdam = new KostenItemDefaultAbsolutMapper();
		public KostenItemDefaultAbsolut() {
			
		}

		public KostenEinheit KostenEinheit
		{
			get
			{
				// Reading the unit before it has been assigned throws, so callers must set
				// KostenEinheit first.
				if (kosteneinheit == null) throw new NullReferenceException("KosteItemAbsolut.KosteEinheit nicht initialisiert.");
				return kosteneinheit;
			}
			set { kosteneinheit = value; }
		}
		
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
