namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for KundeSelectedEventArgs.
	/// </summary>
	public class KundeSelectedEventArgs
	{
		private Kunde kunde;

		public KundeSelectedEventArgs(Kunde kunde)
		{
			this.kunde = kunde;
		}
		public Kunde Kunde 
		{
			get {	return kunde; }
		}
	}
}
