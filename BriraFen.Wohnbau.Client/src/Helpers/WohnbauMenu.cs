/*
 * Keeps the main menu and its toolbar in step with the application's state. Each constructor call
 * stores the new menu in a static field that Instance returns. Three static methods supply lists
 * of handler method names: items usable without a connection, items for the disconnected state and
 * items for the connected state. UpdateMenu(items, isConnected) disables everything, enables the
 * named entries on both menu and toolbar, applies help-file and fixed overrides, and then calls
 * SetButtonState and SetMenuItemState. The parameterless UpdateMenu sets check marks from stored
 * preferences. ToolBar must be assigned before UpdateMenu(items, isConnected) runs, because that
 * method uses it directly.
 */
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Client.Helpers
{
	/// <summary>
	/// Summary description for WohnbauMenu.
	/// </summary>
	public class WohnbauMenu : XMainMenu
	{
		#region Members
		
		/// <summary>
		/// Overwritten by every constructor call, so Instance returns the most recently created
		/// menu, or null before any exists.
		/// </summary>
		static WohnbauMenu instance;

		private XToolBar toolbar;
		
		/// <summary>
		/// Filled on the first call to GetNoConnectionNeededItems and reused afterwards, so the
		/// SicherWohnen feature flag is read only once.
		/// </summary>
		static StringCollection no_connection;
		#endregion
		
		
		#region Ctor
		public WohnbauMenu()
		{
			instance = this;
		}
		#endregion
		
		#region Properties
		public XToolBar ToolBar
		{
			get
			{
				return toolbar;
			}
			set
			{
				toolbar = value;
			}
		}
		
		public static WohnbauMenu Instance
		{
			get
			{
				return instance;
			}
		}
		#endregion
		
		#region Static Methods
		/// <summary>
		/// Returns the same cached collection on every call after the first: the fixed names, then
		/// "OnSicherWohnen" if the feature is on, then "OnIntegration".
		/// </summary>
		public static StringCollection GetNoConnectionNeededItems()
		{
			if (no_connection == null)
			{
				string[] arrays = { "OnLogin", "OnExit","OnToggleToolBarButtonStyle", "OnToggleToolBarAppearance",
									  "OnReportError", "OnHelp", "OnRegInfo", "OnInfo", "OnFoerder" };

				List<string> arrr = new List<string>();
				no_connection = new StringCollection();
				arrr.AddRange(arrays);
				
				if (Features.Instance.SicherWohnen)
					arrr.Add("OnSicherWohnen");
				
				arrr.Add("OnIntegration");
				no_connection.AddRange(arrr.ToArray());
			}
        	return no_connection;
		}
		
		/// <summary>
		/// Builds a new array on each call; here "OnSicherWohnen" (if enabled) and "OnIntegration"
		/// come before the fixed names.
		/// </summary>
		public static string[] GetDisconnectedItems()
		{
			var menus = new List<string>();
			
			string[] arrays = { "OnLogin", "OnNew", "OnOpen", "OnExit", "OnOptions", 
								  "OnToggleToolBarButtonStyle", "OnToggleToolBarAppearance",
								  "OnReportError", "OnHelp", "OnRegInfo", "OnInfo", "OnWhatIsNew", "OnFoerder",
								  "OnCheckUpdate" };

			if (Features.Instance.SicherWohnen)
					menus.Add("OnSicherWohnen");
				
				menus.Add("OnIntegration");
				menus.AddRange(arrays);
				
			return menus.ToArray();
		}
		
		/// <summary>
		/// Builds a new array on each call: the fixed names first, then "OnSicherWohnen" if the
		/// feature is on, then "OnIntegration".
		/// </summary>
		public static string[] GetConnectedItems()
		{
			string[] arrays = { "OnLogin", "OnNew", "OnOpen", "OnOptions", "OnExit", "OnClose", 
								  "OnSave", "OnPrint", "OnToggleToolBarButtonStyle", "OnToggleToolBarAppearance",
								  "OnLargeIconView", "OnSmallIconView", "OnListView",  "OnDetailsView",
								  "OnOptions", "OnReportError", "OnHelp", "OnRegInfo", "OnInfo", "OnWhatIsNew", 
								  "OnToggleToc", "OnFoerder", "OnCheckUpdate" };
			
			var menus = new List<string>();
			menus.AddRange(arrays);
			if (Features.Instance.SicherWohnen)
					menus.Add("OnSicherWohnen");
				
				menus.Add("OnIntegration");
			return menus.ToArray();
		}
		#endregion
		/// <summary>
		/// Order matters: everything is disabled first, so only names in items end up enabled; the
		/// help entries are set after that, so they win over items; SetButtonState and
		/// SetMenuItemState are called last, after every state has been set.
		/// </summary>
		public void UpdateMenu(StringCollection items, bool isConnected)
		{
			

			SetMenuItemStateVirtual(en_MenuState.all_disable);
			ToolBar.SetButtonStateVirtual(en_MenuState.all_disable);

			if (items != null)
			{
				SetMenuItemStateVirtual(items, en_MenuState.enable);
				ToolBar.SetButtonStateVirtual(items, en_MenuState.enable);
			}
			else
			{
				SetMenuItemStateVirtual(en_MenuState.all_disable);
				ToolBar.SetButtonStateVirtual(en_MenuState.all_disable);

			}
			// The help entry's state depends only on whether the file exists next to the
			// executable. For example, if items contains "OnHelp" but wohnbau.chm is missing, the
			// entry stays disabled. Only the menu is changed here, not the toolbar.
			SetMenuItemStateVirtual("OnHelp", File.Exists((Application.StartupPath + "\\wohnbau.chm")) ? en_MenuState.enable : en_MenuState.disable);
			SetMenuItemStateVirtual("OnFoerder", File.Exists((Application.StartupPath + "\\foerder.chm")) ? en_MenuState.enable : en_MenuState.disable);
			// Enabled in every state, whatever items contains.
			SetMenuItemStateVirtual("OnWhatIsNew", en_MenuState.enable);
			
			ToolBar.SetButtonState();
			SetMenuItemState();
		}
		
		/// <summary>
		/// If a preference key is missing, its default checks the item (Large, Flat, "1"). Items
		/// that cannot be found are skipped.
		/// </summary>
		public override void UpdateMenu()
		{
			XMenuItem mnu = GetMenuItemByMethod("OnToggleToolBarButtonStyle");
			if (mnu != null)
			{
				if (Adam.Preferences.GetString("ToolBar", "ButtonStyle", "Large") == "Large")
  					mnu.Checked = true;
  					
				else
  					mnu.Checked = false;
			}
						
			mnu = GetMenuItemByMethod("OnToggleToolBarAppearance");
			if (mnu != null)
			{
				if (Adam.Preferences.GetString("ToolBar", "Appearance", "Flat") == "Flat")
  					mnu.Checked = true;
  					
				else
  					mnu.Checked = false;
			}
			
			mnu = GetMenuItemByMethod("OnToggleToc");
			if (mnu != null)
			{
				if (Adam.Preferences.GetString("ToolBar", "Toc", "1") == "1")
  					mnu.Checked = true;
  					
				else
  					mnu.Checked = false;
			}
			
			ChangeView(Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
		}
		
		/// <summary>
		/// Checks exactly one of the four view items: the one named "On" + the "Ansicht"/"ListView"
		/// preference + "View". The default "Details" gives "OnDetailsView". If the preference
		/// matches none of the four, all of them are unchecked.
		/// </summary>
		private void ChangeView(string view)
		{
			string[] arrays = { "OnLargeIconView", "OnSmallIconView", "OnListView",  "OnDetailsView" };
			
			XMenuItem mi = null;
			
			string rView = string.Empty;
			rView = string.Format("On{0}View", Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
			
			foreach (string m in arrays)	
			{
				mi = GetMenuItemByMethod(m);
				
				if (m == rView)
					mi.Checked = true;
				else
					mi.Checked = false;
			}
				
			
		}
	}
}
