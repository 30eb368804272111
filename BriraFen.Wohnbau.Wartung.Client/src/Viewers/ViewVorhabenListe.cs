/*
 * Hosts `ctlVorhabenliste` as a maintenance viewer, passing on `base.Adam` before loading and
 * forwarding each lifecycle call.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	#region ViewVorhabenListe
	public class ViewVorhabenListe : ViewVorhabenListe_vo, BriraFen.Wohnbau.Wartung.Client.Interfaces.IViewerWartung
	{
		#region Construction
		public ViewVorhabenListe() {}
		#endregion

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			// Unlike the text-module viewer, this view itself is the context.
			get {return this;}
		}

		#region IViewerWartung Member

		public bool OnViewerLoad()
		{
            this.ctlVorhabenliste.Adam = base.Adam;
            // The control's result is ignored, and this viewer reports true regardless.
            this.ctlVorhabenliste.OnViewerLoad();
			return true;
		}

		public bool OnViewerDeactivate()
		{
            this.ctlVorhabenliste.OnViewerDeactivate();
			return true;
		}

		public bool OnViewerActivate()
		{
            this.ctlVorhabenliste.OnViewerActivate();
			return true;
		}
		#endregion

		#region IViewerWartung Member

		/// <summary>
		/// The getter returns null and the setter discards the value.
		/// </summary>
		public object EditObject
			{
				get {return null;}
				set {}
			}

		#endregion
	}
	#endregion
}
