/*
 * Carries the current and the requested Beratung for a pending selection change. A handler sets
 * Cancel to true to signal that the change should not go ahead. Cancel starts out false.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for BeratungSelectingEventArgs.
	/// </summary>
	public class BeratungSelectingEventArgs
	{
		private Beratung beratungOld;
		private Beratung beratungNew;
		private bool cancel;

		public BeratungSelectingEventArgs(Beratung beratungOld, Beratung beratungNew)
		{
			this.beratungNew = beratungNew;
			this.beratungOld = beratungOld;
		}
		public bool Cancel
		{
			set {cancel = value;}
			get {return cancel;}
		}
		public Beratung BeratungOld 
		{
			get {	return beratungOld; }
		}
		public Beratung BeratungNew 
		{
			get {	return beratungNew; }
		}

	}
}
