/*
 * Read-only carrier that hands the newly selected Beratung to event handlers.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for BeratungSelectedEventArgs.
	/// </summary>
	public class BeratungSelectedEventArgs
	{
		private Beratung beratung;

		public BeratungSelectedEventArgs(Beratung beratung)
		{
			this.beratung = beratung;
		}
		public Beratung Beratung 
		{
			get {	return beratung; }
		}
	}
}
