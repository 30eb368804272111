namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for VorhabenSelectedEventArgs.
	/// </summary>
	public class VorhabenSelectedEventArgs
	{
		private Vorhaben vorhaben;

		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="vorhaben">the newly selected vorhaben</param>
		public VorhabenSelectedEventArgs(Vorhaben vorhaben)
		{
			this.vorhaben = vorhaben;
		}
		/// <summary>
		/// returns the vorhaben 
		/// </summary>
		public Vorhaben Vorhaben {	get { return vorhaben; } }
	}
}
