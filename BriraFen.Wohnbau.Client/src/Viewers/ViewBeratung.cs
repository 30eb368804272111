/*
 * Hosts four child viewers on the tab pages of tc and passes the IViewer lifecycle on to each of
 * them. OnViewerLoad gives each child the same Adam before loading it, then records the control on
 * the selected tab as CurrentViewer, and only after that subscribes to tab changes. On a tab
 * switch the previous child is deactivated, TextbausteinTyp.Current is set for the second and
 * third tabs, and the newly shown child becomes CurrentViewer. Every exception is rethrown wrapped
 * in a WohnbauException that names the method.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
  /// <summary>
  /// Summary description for ViewBeratung.
  /// </summary>
  public class ViewBeratung : 
	  ViewBeratung_vo,
	  IViewer, 
	  IMenuClient
  {
  	#region ---------- member variables ---------
	private IViewer currentViewer;
	#endregion

	#region ----------- contructor/destructor ----------
	public ViewBeratung()
	{
	}
	#endregion

	#region ---------- properties ---------
    public IViewer Context
    {
        // Always delegates to ctlBeratung, whichever tab is selected.
        get { return ctlBeratung.Context; }
    }
	private IViewer CurrentViewer
	{
		get { return this.currentViewer; }
		set { this.currentViewer = value;}
	}
	
	public Beratung Beratung
	{
		// Read live from Adam on every access; it is not cached.
		get { return base.Adam.CurrentBeratung;}
	}
	#endregion
	#region --------- IMenuClient ---------
	 public System.Collections.Specialized.StringCollection MenuItems
	 {
	 	get
	 	{
	 		StringCollection mSc = new StringCollection();
	 		string[] mAllItems = WohnbauMenu.GetConnectedItems();
	 		mSc.AddRange(mAllItems);
	 		return mSc;
	 	}
	 }
	#endregion
	
	#region ---------- IViewer ---------
	public bool OnViewerLoad()
	{
		bool blnReturn = false;
		try
		{
			this.tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
			// Assumes at least four tab pages; the indexes point into the "tabpage" image list.
			this.tc.TabPages[0].ImageIndex = 4;
			this.tc.TabPages[1].ImageIndex = 2;
			this.tc.TabPages[2].ImageIndex = 3;
			this.tc.TabPages[3].ImageIndex = 5;

			this.ctlBeratung.Adam = base.Adam;
			this.ctlBeratung.OnViewerLoad();
			
			this.ctlVorspann.Adam = base.Adam;
			this.ctlVorspann.OnViewerLoad();

			this.ctlNachspann.Adam = base.Adam;
			this.ctlNachspann.OnViewerLoad();	
			
			this.ctlBeratungIntern.Adam = base.Adam;
			this.ctlBeratungIntern.OnViewerLoad();			
			
			// The detour through object makes this a runtime check. If the first control on the
			// tab is not an IViewer, an InvalidCastException is thrown, and the catch wraps it.
			this.CurrentViewer = (IViewer)(object)this.tc.SelectedTab.Controls[0]; 
			
			//--- Events ---
			this.tc.SelectedIndexChanged += new EventHandler(this.tc_SelectedIndexChanged);
			//---
			
			blnReturn = true;
		}
		catch(Exception exc)
		{
			throw new WohnbauException("ViewBeratung.OnViewerLoad()",exc);
		}
		return blnReturn;
	}

	public bool OnViewerActivate()
	{
		bool blnReturn = false;
		try
		{
			//--- Views aktivieren ---
			this.ctlBeratung.OnViewerActivate();
			this.ctlVorspann.OnViewerActivate();
			this.ctlNachspann.OnViewerActivate();	
			this.ctlBeratungIntern.OnViewerActivate();
			//---
			blnReturn = true;	
		}
		catch(Exception exc)
		{
			throw new WohnbauException("ViewBeratung.OnViewerActivate()",exc);
		}
		return blnReturn;
	}

	public bool OnViewerDeactivate()
	{
		bool blnReturn = false;
		try
		{
			// The && short-circuits: once one child returns false, the children after it are not
			// asked to deactivate, and the method returns false.
			blnReturn = 
				this.ctlBeratung.OnViewerDeactivate() && 
				this.ctlVorspann.OnViewerDeactivate() && 
				this.ctlNachspann.OnViewerDeactivate() && 
				this.ctlBeratungIntern.OnViewerDeactivate();
		}
		catch(Exception exc)
		{
			throw new WohnbauException("ViewBeratung.OnViewerDeactivate()",exc);
		}
		return blnReturn;
	}
	#endregion
	
	private void tc_SelectedIndexChanged(object sender, EventArgs e)
	{
		try
		{
			//--- Deaktivieren Viewer ---
			if (this.CurrentViewer != null)
			{
				this.CurrentViewer.OnViewerDeactivate();
			}
			//---
			
			//--- Je nach Tab Textbaustein-Typ setzen ---
			if (this.tc.SelectedIndex == 1)
			{
				TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Vorspann);
			}
			else if (this.tc.SelectedIndex == 2)
			{
				TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Nachspann);
			}
			//---
			
			this.CurrentViewer = (IViewer)(object)this.tc.SelectedTab.Controls[0];
		}
		catch(Exception exc)
		{
			throw new WohnbauException("ViewBeratung.tc_SelectedIndexChanged",exc);
		}
	}
  }
}
