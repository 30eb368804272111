namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for KreditCreatedEventArgs.
	/// </summary>
	public class KreditCreatedEventArgs
	{
		private Kredit k;

		public KreditCreatedEventArgs(Kredit kredit)
		{
			k = kredit;
		}
		public Kredit Kredit
		{
			get {	return k; }
		}
	}
}
