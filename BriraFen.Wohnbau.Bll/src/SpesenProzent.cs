/*
 * Computes a charge as a percentage of a base amount. Value takes the base from the owning Kredit,
 * while GetValue takes it from the caller. CopyTo copies the shared Spesen data and then copies
 * Prozent only when the target is also a SpesenProzent.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für SpesenProzent.
	/// </summary>
	public class SpesenProzent : Spesen
	{
		private Decimal prozent = 0.0M;

		public SpesenProzent()
		{
		}

		/// <summary>
		/// Reads the base from Kredit through SpesenCollection.ISpesenCollectionBasis; the cast
		/// throws when Kredit does not implement that interface.
		/// </summary>
		private Decimal Basis {
			get {
				return ((SpesenCollection.ISpesenCollectionBasis)this.Kredit).SpesenCollectionBasis;
			}

		}
		[Cloneable]
		public Decimal Prozent	{
			get {
				return prozent;
			}
			set {
				prozent = value;
			}
		}

		public override void CopyTo(Spesen target)
		{
			SpesenProzent sp = target as SpesenProzent;
		
			base.CopyTo (target);
		
			if (sp != null) {
				sp.Prozent = this.Prozent;
			}
		}
	
	

		public override Decimal Value{
			get {
				Decimal d = 0.0M;
				// Example: base 200000 and Prozent 1.5 give 200000 * 1.5 / 100 = 3000.
				d = (Basis * this.Prozent) / 100;
				return  d;
			}
		}
		public override Decimal GetValue(Decimal basis)
		{
			Decimal d = 0.0M;
			d = (basis * Prozent) / 100;
			return  d;
		}

		public override string ToString()
		{
			return String.Format("{0} % {1}", Format.Betrag(this.Prozent, 3), Bezeichnung.Trim());
		}

	}

}
