namespace BriraFen.Wohnbau.Bll.Events
{
	/// <summary>
	/// Summary description for VorhabenSelectingEventArgs.
	/// </summary>
	public class VorhabenSelectingEventArgs
	{
		private Vorhaben vorhabenOld;
		private Vorhaben vorhabenNew;
		private bool cancel;
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="vorhabenOld">old vorhaben</param>
		/// <param name="vorhabenNew">new vorhaben</param>
		public VorhabenSelectingEventArgs(Vorhaben vorhabenOld, Vorhaben vorhabenNew)
		{
			this.vorhabenNew = vorhabenNew;
			this.vorhabenOld = vorhabenOld;
		}
		/// <summary>
		/// liest und schreibt den SelectingCancelzustand
		/// </summary>
		public bool Cancel
		{
			set {cancel = value;}
			get {return cancel;}
		}
		/// <summary>
		/// liefert das alte Vorhaben zurück.
		/// </summary>
		public Vorhaben VorhabenOld { get { return vorhabenOld; } }
		/// <summary>
		/// liefert das neue Vorhaben zurück
		/// </summary>
		public Vorhaben VorhabenNew {  get {	return vorhabenNew; } }
	}
}
