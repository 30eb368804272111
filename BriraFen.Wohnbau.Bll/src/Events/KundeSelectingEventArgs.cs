/*
 * Carries the current and the requested Kunde for a pending selection change. Handlers can set
 * Cancel, which starts out false, to veto the change.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for KundeSelectingEventArgs.
	/// </summary>
	public class KundeSelectingEventArgs
	{
		private Kunde kundeOld;
		private Kunde kundeNew;
		private bool cancel;

		public KundeSelectingEventArgs(Kunde kundeOld, Kunde kundeNew)
		{
			this.kundeNew = kundeNew;
			this.kundeOld = kundeOld;
		}
		public bool Cancel
		{
			set {cancel = value;}
			get {return cancel;}
		}
		public Kunde KundeOld 
		{
			get {	return kundeOld; }
		}
		public Kunde KundeNew 
		{
			get {	return kundeNew; }
		}

	}
}
