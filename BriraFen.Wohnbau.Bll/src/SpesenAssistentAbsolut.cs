/*
 * Extends the SpesenAssistent settings with a fixed amount that starts at 0.
 */
namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Beschreibung für SpesenAssistentAbsolut
	/// </summary>
	public class SpesenAssistentAbsolut : SpesenAssistent
	{
		public decimal Betrag
		{
			get { return betrag; }
			set { betrag = value; }
		}
		private decimal betrag = 0.0M;


	}
}
