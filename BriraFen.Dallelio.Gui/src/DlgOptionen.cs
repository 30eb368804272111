/*
 * Builds the options dialog from tab pages for user, account, common and proxy settings, adding
 * the account tab only when the factory is connected at construction time. The OnViewerLoad,
 * OnViewerActivate and OnViewerDeActivate calls are passed on to the tab control, and a false
 * result from any of them becomes an exception. OK closes the dialog only if the tabs'
 * deactivation succeeds, while Exit closes it without calling the tabs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Framework.Persistence; 
using BriraFen.Framework.Utility; 
using BriraFen.Framework.Java;
using BriraFen.Framework.XTended;

using BriraFen.Dallelio.BusinessObjects;


namespace BriraFen.Dallelio.Gui
{
	//--------------------------------
	public class DlgOptionen : DlgOptionen_vo
	{  
		// -----------------------
		private object editObject = null;

		// -----------------------
		public DlgOptionen()
		{
			// The tab icons come from the "tabpage" image list.
			this.tcOptionen.ImageList = AppConfig.GetImageList("tabpage");

			tabKontoOptionen tabKontoOpt = new tabKontoOptionen();
			tabUserSettings tabUserSettings = new tabUserSettings();
			tabCommonSettings tabCommonSettings = new tabCommonSettings();


			this.tcOptionen.Add("Benutzer", tabUserSettings); 
			
			// The connection is checked only here, so a connection made later does not add the
			// account tab while the dialog is open.
			if (DallelioExplorer.Instance.Factory.Connected) 
			{
				this.tcOptionen.Add("Konto", tabKontoOpt);
			}

			this.tcOptionen.Add("Allgemein", tabCommonSettings);
			this.tcOptionen.Add("Proxy", new tabProxySettings());
		}

		// --------------------------
		public object EditObject 
		{
			get {  return editObject; } 
			set { editObject= value;} 
		} 

		// -----------------------
		public bool OnViewerActivate()
		{
			if (!this.tcOptionen.OnViewerActivate()) 
			{
				throw new Exception("Fehler in DlgOptionen.OnViewerActivate()");
			}
			return true; 
		}

		// -----------------------
		public bool OnViewerDeActivate()
		{
			// A false result is raised as an exception instead of being returned.
			if (!this.tcOptionen.OnViewerDeActivate()) 
			{
				throw new Exception("Fehler in DlgOptionen.OnViewerDeActivate()");
			}
			return true; 
		}

	
		// -----------------------
		public bool OnViewerLoad()
		{
			if (!this.tcOptionen.OnViewerLoad()) 
			{
				throw new Exception("Fehler in DlgOptionen.OnViewerLoad()");
			}

			// The buttons are wired only here, so OnViewerLoad must run before the dialog is
			// shown.
			this.pb_exit.Click += new EventHandler(this.onExit); 
			this.pb_ok.Click += new EventHandler(this.onSave); 

			this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_properties");

			return true; 
		}


		// -----------------------
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			switch (e.EventType)
			{
			}
		}

		// -----------------------
		private	void onExit(object sender, System.EventArgs e)
		{
			this.Close(); 
		}

		// -----------------------
		private void onSave(object sender, System.EventArgs e)
		{
			// If the tabs report false, the dialog stays open; this call does not throw like
			// OnViewerDeActivate does.
			if (this.tcOptionen.OnViewerDeActivate()) 
			{
				this.Close(); 
			}
		}

	}
}
