/*
 * Wraps the `ctlTextbaustein` control as a maintenance viewer. `OnViewerLoad` first hands the
 * control this viewer's `Adam`, and each lifecycle call is forwarded with the control's boolean
 * result returned unchanged.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	#region ViewTextbausteine
	public class ViewTextbausteine : ViewTextbausteine_vo, BriraFen.Wohnbau.Wartung.Client.Interfaces.IViewerWartung
	{
		#region Construction
		public ViewTextbausteine() {}
		#endregion

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			// Exposes the embedded control's context rather than this view.
			get {return this.ctlTextbaustein.Context;}
		}

		#region IViewerWartung Member

		public bool OnViewerLoad()
		{
            // `Adam` must be assigned before the control's `OnViewerLoad` runs.
            this.ctlTextbaustein.Adam = base.Adam;
            if (this.ctlTextbaustein.OnViewerLoad())
            {
                return true;
            }
            return false;
		}

		public bool OnViewerDeactivate()
		{
            if (this.ctlTextbaustein.OnViewerDeactivate())
            {
                return true;
            }
            return false;
		}

		public bool OnViewerActivate()
		{
            if (this.ctlTextbaustein.OnViewerActivate())
            {
                return true;
            }
            return false;
		}
		#endregion

		#region IViewerWartung Member

		/// <summary>
		/// Unused by this viewer: the getter returns null and the setter discards the value.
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
