namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Beschreibung für SpesenAssistentProzent.
	/// </summary>
	public class SpesenAssistentProzent : SpesenAssistent
	{
		//PrivateFelder
		public decimal prozent = 0.0M;

		public decimal Prozent
		{
			get{return prozent;}
			set{prozent = value;}
		}



	}
}
