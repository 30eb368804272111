/*
 * Holds a default percentage charge with a Prozent value and shows it as the formatted percentage,
 * a percent sign and the trimmed Bezeichnung.
 */
using System;

namespace BriraFen.Wohnbau.Bll
{
	public class SpesenDefaultProzent : SpesenDefault
	{

		private Decimal prozent = 0;

		public SpesenDefaultProzent()
		{
		
		}
		
		public Decimal Prozent {
			get {
				return prozent;
			}
			set {
				prozent = value;
			}

		}
		public override string ToString()
		{
			return String.Format("{0} % {1}", Format.Betrag(this.Prozent, 3), Bezeichnung.Trim());
		}
	}
}
