/*
 * Main menu subclass that exposes fixed groups of handler-method names and, through UpdateMenu,
 * sets check marks from the stored user settings. UpdateMenu finds items by handler method name,
 * checks the toolbar style, toolbar appearance and table-of-contents items against setting
 * strings, then calls checkListView to mark the current view mode. Any lookup returning null is
 * skipped, so a menu lacking an item is left as it is.
 */
namespace BriraFen.Dallelio.Gui
{
	// ####################################################################################################
	// just a special menu filter class to detect, filter and update mainform menu
	// ####################################################################################################
	public class DallelioMenu : BriraFen.Framework.XTended.XMainMenu
	{
		public DallelioMenu	() 
			:base(){}
		public DallelioMenu	(BriraFen.Framework.XTended.XMenuItem[] items) 
			:base(items){}

		// ####################################################################################################

		public 	static string[] SureItems					{get{return new string[] { "OnNew",
																						"OnOpen",
																						"OnPrint",
																						"OnExit",
																		
																						"OnLargeIconView",
																						"OnSmallIconView",
																						"OnListView",
																						"OnDetailsView",
																						"OnToggleToolbarStyle",
																						"OnToolbarStyleImages",
																						"OnToggleToc",		
																						
																						"OnOptions",
																						"OnDbSettings",
																						"OnHelp",
																						"OnWhatIsNew",
																						"OnReportError",
																						"OnCheckUpdate",
																						"OnInfo",
																						"OnQuickInfo",
																						"OnRegInfo",
						
																						"OnExit",
																						"OnKurseZinsen",
																						"OnMitarbeiter",
																						"OnBetreuer",
																						"OnTilgungstraeger",
																						"OnInstallCrystal",
																						"OnInstallTrust",
																						"OnBackup",
																						"OnRestore"};}}
		
		/// <summary>
		/// Each of these getters builds a new array on every access, so a caller changing a
		/// returned array does not alter later results.
		/// </summary>
		public 	static string[] KundeItems					{get{return new string[] { "OnSave",
																						"OnClose"};}}

		public 	static string[] DataItems					{get{return new string[] { "OnDelete"};}}
		
		public 	static string[] AssistItems					{get{return new string[] { "OnRolloverWizard",
																						"OnSwitchWizard"};}}

		/// <summary>
		/// Returns an empty array rather than null, so callers can iterate it without a null check.
		/// </summary>
		public 	static string[] KontoItems					{get{return new string[] {};}}

		/// <summary>
		/// Each item is checked only when its setting equals one exact string; any other value,
		/// including one differing only in case, unchecks it.
		/// </summary>
		public	override void		UpdateMenu				()
		{
			BriraFen.Framework.XTended.XMenuItem mi;
			mi = base.GetMenuItemByMethod("OnToolbarStyleImages");
			if(mi!=null)
			{
				if(BusinessObjects.UserSettings.ToolbarButtonStyle	== "large")
					mi.Checked=true;
				else
					mi.Checked=false;
			}
			mi = base.GetMenuItemByMethod("OnToggleToolbarStyle");
			if(mi!=null)
			{
				// Compares against the enum's name text, so the setting must hold a
				// ToolBarAppearance name as a string.
				if(BusinessObjects.UserSettings.ToolbarAppearance	== System.Windows.Forms.ToolBarAppearance.Normal.ToString())
					mi.Checked=true;
				else
					mi.Checked=false;
			}
			mi = base.GetMenuItemByMethod("OnToggleToc");
			if(mi!=null)
			{
				if(BusinessObjects.UserSettings.Toc	== "on")
					mi.Checked=true;
				else
					mi.Checked=false;
			}
			
			// update ListView Menu
			checkListView();
		}
		private	void				checkListView			()
		{
			// Only these four items are touched; other menu items keep their check state.
			string[] menuItems = new string[] {"OnDetailsView","OnListView","OnLargeIconView","OnSmallIconView"};

			BriraFen.Framework.XTended.XMenuItem mi=null;
			BriraFen.Framework.XTended.XMenuItem rolloverDallelioMenuItem=null;
			
			// The setting holds a handler method name. If no item has that name, nothing in the
			// group changes and earlier check marks stay. For example, "OnListView" checks that
			// item and unchecks the other three.
			rolloverDallelioMenuItem = base.GetMenuItemByMethod(BusinessObjects.UserSettings.ListView);
			if(rolloverDallelioMenuItem!=null)
			{
				for(int i=0;i<menuItems.Length;i++)
				{
					mi = base.GetMenuItemByMethod(menuItems[i].ToString());
					if(mi!=null)
					{
						if(mi.MethodName == rolloverDallelioMenuItem.MethodName)
							mi.Checked=true;
						else
							mi.Checked=false;
					}
				}
			}
		}		
	}
}
