/*
 * Main client window of the housing-finance application. OnViewerLoad must run first: it creates
 * the Adam business object and the preferences store, registers resource assemblies, and builds
 * the menu and toolbar from XML resources. Menu and toolbar clicks carry a method name that
 * sendCommand resolves by reflection, either against the active viewer's context or against this
 * form. On the way, sendCommand may log in first. Adam holds the shared state: connection, user,
 * and the current Kunde, Vorhaben and Beratung. Open, close, save and delete keep that state in
 * step with PaneLeft's tree and current viewer. Menu enabling follows the connection state on
 * every idle tick.
 */
namespace BriraFen.Wohnbau.Client {
	/// <summary>
	/// Passes itself as the menu context, so every menu item built here calls back into
	/// OnMenuItemClick. As IMenuClient it offers MenuItems, the list that WohnbauMenu enables or
	/// disables.
	/// </summary>
	public class WohnbauExplorer : WohnbauExplorer_vo, Utility.Windows.Interfaces.IXMenuContext, Utility.Windows.Interfaces.IMenuClient {
		/// <summary>
		/// Filled on the first read of MenuItems with the items usable while disconnected; the
		/// setter can replace the whole list.
		/// </summary>
		private System.Collections.Specialized.StringCollection menuitems = null;
		/// <summary>
		/// Cache of method names that sendCommand may run without a connection, filled on first
		/// use.
		/// </summary>
		private System.Collections.Specialized.StringCollection items = null;
		private Bll.Adam adam = null;
		/// <summary>
		/// Set by the constructor, so it points to the most recently constructed window.
		/// </summary>
		private static WohnbauExplorer instance = null;
		private Bll.ConnectionInfo ci = null;

		#region Konstruktor
		public WohnbauExplorer() {
			// Assigned first so static callers going through Instance can reach this window; a
			// second construction overwrites it.
			WohnbauExplorer.instance = this;
			this.Text = ApplicationNameAndVersion;
		}
		#endregion

		public string ApplicationNameAndVersion {
			get { return string.Format("{0} {1}", System.Windows.Forms.Application.ProductName, WohnbauAssemblyVersionShort); }
		}

		public static string WohnbauAssemblyVersionShort {
			get {
				string ret = "";
				try {
					// Any exception while reading the entry assembly's version, including when
					// there is no entry assembly, yields the fallback text instead.
					System.Version v = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
					ret = string.Format("{0}.{1}.{2}", v.Major, v.Minor, v.Build);
				} catch (System.Exception) {
					ret = "Version nicht verfügbar";
				}
				return ret;
			}
		}

		public static string WohnbauAssemblyVersionShortWithBuild {
			get {
				string ret = "";
				try {
					System.Version v = System.Reflection.Assembly.GetEntryAssembly().GetName().Version;
					ret = string.Format("{0}.{1}.{2} Build {3}", v.Major, v.Minor, v.Build, v.Revision);
				}
				catch(System.Exception) {
					ret = "Version nicht verfügbar";
				}
				return ret;
			}
		}

		protected Panes.PaneContent PaneContent {
			get {return paneContent; }
		}

		protected Panes.PaneLeft PaneLeft {
			get {return paneLeft; }
		}
		
		/// <summary>
		/// Created on first access and reused afterwards; GetConnectionInfo reads Mandanten and
		/// servers through it.
		/// </summary>
		public Bll.ConnectionInfo Ci {
			get { 
				if (ci == null) {
					ci = new BriraFen.Wohnbau.Bll.ConnectionInfo();
				}
				return ci; 
			}
		}

		public string AppInfo {
			get {
				// Builds a text that starts with a newline and adds one line each for the open
				// Beratung date, Vorhaben name and Kunde. When Adam is null or not connected, only
				// the newline remains. Any exception gives an empty string.
				System.Text.StringBuilder sb = null;
				string info;
				try
				{
					sb = new System.Text.StringBuilder();
					sb.Append(System.Environment.NewLine);

                    if (Adam != null && Adam.IsConnected)
                    {
                        if (Adam.CurrentBeratung != null)
                        {
                            sb.Append(string.Format("Beratung geöffnet: {0}", Adam.CurrentBeratung.Datum.ToShortDateString()));
                            sb.Append(System.Environment.NewLine);
                        }
                        if (Adam.CurrentVorhaben != null)
                        {
                            sb.Append(string.Format("Vorhaben geöffnet: {0}", Adam.CurrentVorhaben.Bezeichnung));
                            sb.Append(System.Environment.NewLine);
                        }
                        if (Adam.CurrentKunde != null)
                        {
                            // The Kunde is shown as Name2, a space, then Name1.
                            sb.Append(string.Format("Kunde geöffnet: {0}", Adam.CurrentKunde.Name2 + " " + Adam.CurrentKunde.Name1));
                            sb.Append(System.Environment.NewLine);
                        }
                    }

					info = sb.ToString();
				}
				catch {
					info = "";
				}
				return info;
			}
		}
		#region Listview 
		/// <summary>
		/// Stores the view under section "Ansicht", key "ListView", as the enum name, e.g.
		/// "Details". The write comes before the ConfigChanged broadcast so receivers reading the
		/// preference see the new value. Menu state is refreshed last.
		/// </summary>
		internal void OnChangeView(System.Windows.Forms.View view) {
			Bll.Adam.Preferences.WriteString("Ansicht", "ListView", view.ToString());
			Utility.Notifier.Notify(this, new Utility.NotifyEventArgs(Utility.NotifyEventId.ConfigChanged, null));
			UpdateMenu();
		}

		/// <summary>
		/// Menu targets reached by name through sendCommand; each passes one View value to
		/// OnChangeView.
		/// </summary>
		public void OnLargeIconView() {
			OnChangeView(System.Windows.Forms.View.LargeIcon);
		}

		public void OnSmallIconView() {
			OnChangeView(System.Windows.Forms.View.SmallIcon);
		}

		public void OnListView() {
			OnChangeView(System.Windows.Forms.View.List);
		}

		public void OnDetailsView() {
			OnChangeView(System.Windows.Forms.View.Details);
		}
		#endregion
	
		#region Properties
		public static WohnbauExplorer Instance { get { return instance; } }
		/// <summary>
		/// Delegates to PaneLeft, so it is usable only once the designer panes exist.
		/// </summary>
		internal Wohnbau.Client.Helpers.ViewerManager VM { get { return this.PaneLeft.VM;} }
		/// <summary>
		/// Null until OnViewerLoad creates the business object; nearly every command dereferences
		/// it.
		/// </summary>
		public Bll.Adam Adam { get { return this.adam; } }
		/// <summary>
		/// On first read, filled from WohnbauMenu's disconnected item set. UpdateMenu and
		/// Application_Idle both hand this list to WohnbauMenu.
		/// </summary>
		public System.Collections.Specialized.StringCollection MenuItems {
			get { 
				if (menuitems == null) {
					menuitems = new System.Collections.Specialized.StringCollection();
					menuitems.AddRange(Wohnbau.Client.Helpers.WohnbauMenu.GetDisconnectedItems());
				}
				return menuitems;
			}
			set { menuitems = value;}
		}
		/// <summary>
		/// The method names sendCommand runs directly, before any login attempt; cached after the
		/// first call.
		/// </summary>
		private System.Collections.Specialized.StringCollection NoConnectionNeededItems {
			get {
				if (items == null) items = Helpers.WohnbauMenu.GetNoConnectionNeededItems();
				return items;
			}
		}
		/// <summary>
		/// Derives a registration key per machine and user. The generator gets product "wb", the
		/// machine name concatenated with the user name, and a fixed expiry. Only the first nine
		/// characters are kept, so a generated key shorter than nine characters would make
		/// Substring throw.
		/// </summary>
		private string Key {
			get {
				string key = "";
				string machine = System.Environment.MachineName + System.Environment.UserName;
				key = new BriraFen.UL.Bll.LicenseKey().Generate("wb", machine, new System.DateTime(2099, 1, 1)).Substring(0,9);				
				return key;
			}
		}
		private bool IstGrosskunde {
			// Constant false, so IsRegistered always goes through the license store.
			get { return false; }
		}
		#endregion

		#region Public
		/// <summary>
		/// Opens the license store on Adam's connection string for product "wb". If the key is
		/// already registered, the result is true. Otherwise registration runs with this window as
		/// owner, and the result is whatever a second check reports afterwards. Adam must exist
		/// when this is called.
		/// </summary>
		public bool IsRegistered() {
			bool b = false;
			BriraFen.UL.Bll.ILicense license = null;
			string key = this.Key;
			if (IstGrosskunde) {
				b = true;
			} else {
				b = false;
				license = BriraFen.UL.License.Create(Adam.ConnectionString, "wb");
				if (!license.IsRegistered(key)) {	
					license.Register(this, this.ApplicationNameAndVersion, key);
					b = license.IsRegistered(key);
				} else {
					b = true;
				}
			}
			return b;
		}

		/// <summary>
		/// Large lists use 32-pixel images and small ones 16; failures are wrapped with this
		/// method's name.
		/// </summary>
		public static System.Windows.Forms.ImageList GetLargeImageList(string type) {
			try {
				return WohnbauExplorer.GetImageList(type, 32);
			} catch(System.Exception ex) {
				throw new Bll.WohnbauException("WohnbauExplorer.GetLargeImageList()",ex);
			}
		}

		public static System.Windows.Forms.ImageList GetSmallImageList(string type) {
			try {
				return WohnbauExplorer.GetImageList(type, 16);
			} catch(System.Exception ex) {
				throw new Bll.WohnbauException("WohnbauExplorer.GetSmallImageList()",ex);
			}
		}
		#region DlgOptions
		/// <summary>
		/// Closes the current Kunde first, prompting to save, so the maintenance window works
		/// without an open customer. That window shares this Adam, is shown modally and is disposed
		/// after it closes.
		/// </summary>
		public void OnOptions() {
			Wartung.Client.WartungExplorer ex = null;
			this.OnClose();
			ex = new Wartung.Client.WartungExplorer(this.Adam);
			ex.OnViewerLoad();
			ex.ShowDialog(this);
			ex.Dispose();
		}

		#endregion
		#region DlgRegInfo
		public void OnRegInfo() {
		}
		#endregion
		#region DlgReportManger
		/// <summary>
		/// Printing requires an open Beratung. When the license check fails, nothing is shown at
		/// all. OnSave runs before the dialog appears so the report reads committed data.
		/// </summary>
		public void OnPrint() {
			if (Adam.CurrentBeratung != null) {
				Report.DlgReportManager dlg = null;
				if (IsRegistered()) {
					dlg = this.CreateDialog(typeof(Report.DlgReportManager)) as Report.DlgReportManager;
					dlg.Adam = this.Adam;
					OnSave();
					dlg.ShowDialog();
					dlg.Dispose();
				}
			} else {
				System.Windows.Forms.MessageBox.Show(this, "Druck nicht möglich, da \nkeine Beratung ausgewählt wurde!", "Druck nicht möglich", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
			}
		}
		#endregion
		#region ImageList
		/// <summary>
		/// For "tabpage", "tree" and "listview" the named icons become transparent bitmaps in the
		/// listed order, so an index equals the array position; e.g. in "tree" index 2 is
		/// "ico_leaf". "standard" and "columnheader" add their images directly. An unknown type
		/// returns an empty list. Any resource failure is wrapped.
		/// </summary>
		private static System.Windows.Forms.ImageList GetImageList(string type, int size) {
			System.Windows.Forms.ImageList il = null;
			string resource = string.Empty;
			System.Drawing.Bitmap bmp = null;
			string[] icons = null;
			try {
				il = new System.Windows.Forms.ImageList();
				resource = "BriraFen.Wohnbau.Resourcen.Images";
				switch (type) {
					case "tabpage":
						icons = new string[] { "ico_properties", "ico_editor", "ico_vorspann", "ico_nachspann", "ico_beratung", "ico_note", "ico_item" };
						break;
					case "tree":
						icons = new string[] { "ico_open", "ico_close", "ico_leaf" };
						break;
					case "listview":
						icons = new string[] { "ico_item", "ico_leaf", "ico_checked", "ico_unchecked" };
						break;
					case "standard":
						// In "standard", index 0 is the login icon and index 1 the search bitmap.
						il.Images.Add((System.Drawing.Icon)Utility.Resourcer.GetObject(resource, "ico_login"));
						bmp = Utility.Resourcer.GetBitmap(resource, "bmp_suchen");
						il.Images.Add(bmp);
						break;
					case "columnheader":
						bmp = Utility.Resourcer.GetBitmap(resource, "checked");
						il.Images.Add(bmp);
						bmp = Utility.Resourcer.GetBitmap(resource, "unchecked");
						il.Images.Add(bmp);
						break;
				}
				// Stays null for "standard", "columnheader" and unknown types, which skips the
				// icon loop.
				if (icons != null) {
					foreach (string icon in icons) {
						bmp = ((System.Drawing.Icon)Utility.Resourcer.GetObject(resource, icon)).ToBitmap();
						bmp.MakeTransparent();
						il.Images.Add(bmp);
					}
				}
			} catch (System.Exception ex) {
				throw new Bll.WohnbauException("WohnbauExplorer.GetImageList()", ex);
			}
			return il;
		}
		#endregion
		#region DlgError
		public void OnReportError() {
			// Collects named settings into a dictionary and hands it to the error-report loader.
			System.Collections.Generic.Dictionary<string, object> ht = new System.Collections.Generic.Dictionary<string, object>();
			System.Exception ex  = null;
			System.Net.IWebProxy proxy = null; 
			BriraFen.ER.WF.Loader loader = null;
			string name = null;
			// Proxy and e-mail are sent only when connected; otherwise both entries are null. Adam
			// must already exist.
			if (this.Adam.IsConnected) {
				proxy = Bll.Registry.Instance.Settings.GetProxy();
				name = this.Adam.User.Email;
			} else {
				proxy = null;
			}
			ht.Add("owner", null);
			ht.Add("proxy", proxy);
			ht.Add("errorvisible", Bll.AppSettings.DelegateErrorToEndUser);
			ht.Add("product", Bll.ProductId.Wohnbau);
			ht.Add("logfile", Utility.XLog.FileName);
			ht.Add("email", name);
			// The "exception" entry stays null here, so the loader receives no exception object
			// from this call.
			ht.Add("exception", ex);
			// Read from the application's config file; a missing key gives null.
			ht.Add("url", System.Configuration.ConfigurationManager.AppSettings["IssueProviderUrl"]);
		
			loader = new BriraFen.ER.WF.Loader();
			loader.Run(ht);
		}
		#endregion
		#region DlgSicherWohnen
		// Dynamisch laden
		public void OnSicherWohnen() {
			System.Reflection.Assembly _assembly = null;
			string _path = "";
			object magicObj = null;
			try {
				// Uses the folder of the executing assembly, which is not necessarily the startup
				// folder used in OnViewerLoad.
				_path = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).DirectoryName;
				_assembly = System.Reflection.Assembly.LoadFile(string.Format("{0}\\BriraFen.Wohnbau.Vvb.dll", _path));
				if (_assembly == null) throw new System.NullReferenceException("BriraFen.Wohnbau.Vvb.dll konnte nicht geladen werden!");
				// Created by exact, case-sensitive type name through a public parameterless
				// constructor, with no arguments.
				magicObj = _assembly.CreateInstance("BriraFen.Wohnbau.Vvb.UI.SicherWohnenForm", false,
					System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.CreateInstance,
					null, null, null, null);
				if (magicObj== null) throw new System.NullReferenceException("Typ 'SicherWohnenForm' konnte nicht geladen werden.");
				// ShowDialog is called late-bound with this window as owner, so the call blocks
				// until that form closes.
				magicObj.GetType().InvokeMember("ShowDialog",
					System.Reflection.BindingFlags.InvokeMethod |
					System.Reflection.BindingFlags.Instance |
					System.Reflection.BindingFlags.Public,
					null, magicObj, new object[]{this});

			} catch(System.Exception ex) {
				// Any failure to load, create or show ends here: the user gets a notice and the
				// full exception text goes to XLog.
				System.Windows.Forms.MessageBox.Show(this, "Sicher Wohnen konnte\r\nnicht gestartet werden.", "Hinweis", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
				BriraFen.Wohnbau.Utility.XLog.WriteLine(string.Format("Sicher Wohnen konnte nicht geladen werden. -> {0}", ex.ToString()));
			}
		}
		#endregion
		#region DlgOpen and Co
		public void OnClose() {
			try {
				// The save prompt comes before the viewer is cleared, because OnSave needs the
				// current viewer to write edits back.
				if (Adam.CurrentKunde != null && System.Windows.Forms.MessageBox.Show(this, string.Format("Änderungen am Kunden {0} speichern ?", Adam.CurrentKunde.ToString()), "Speichern", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
					this.OnSave();
				}
				// Resets the UI in this order: viewer detached, Kunde cleared, tree emptied,
				// content controls removed, label restored. OnOptions, OnDelete, OnAppExit,
				// OnLogin and the Closed event all call this.
				PaneLeft.CurrentViewer = null;
				Adam.CurrentKunde = null;
				PaneLeft.ClearTree();
				this.PaneContent.Content.Controls.Clear();
				PaneContent.ApplicationLabel = "Wohnbaufinanzierung";
			} catch (System.Exception ex) {
				throw new BriraFen.Wohnbau.Bll.WohnbauException("WohnbauExplorer.OnClose() Fehlgeschlagen!", ex);
			}
		}

		public void OnOpen() {
			Client.Dialogs.DlgSearch dlg = null;
			object theObject = null;
			try {
				// Nothing changes if the search is cancelled. The dialog is disposed only on the
				// normal path, since an exception jumps straight to the wrapper.
				dlg = this.CreateDialog(typeof(Wohnbau.Client.Dialogs.DlgSearch)) as Client.Dialogs.DlgSearch;
				dlg.Adam = this.Adam;
				if (dlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
                    #region alter Kunde
                    // The save question for the old Kunde is asked only after a new object was
                    // chosen.
                    if (Adam.CurrentKunde != null && System.Windows.Forms.MessageBox.Show(this, string.Format("Änderungen am Kunden {0} speichern ?", Adam.CurrentKunde.ToString()), "Speichern", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.OnSave();
                    }
                    #endregion
                    // The dialog's context picks the loader, e.g. context "Vorhaben" with id X
                    // calls OpenVorhaben(X). Any other context throws.
                    switch (dlg.Context)
                    {
                        case "Kunde":
                            theObject = Adam.Mandant.OpenKunde(dlg.Id);
                            break;
                        case "Vorhaben":
                            theObject = Adam.Mandant.OpenVorhaben(dlg.Id);
                            break;
                        case "Beratung":
                            theObject = Adam.Mandant.OpenBeratung(dlg.Id);
                            break;
                        default:
                            throw new Bll.WohnbauException(string.Format("Suchen über Id {0} nicht vorgesehen!", dlg.Id));
                    }
                    // The loaded object becomes PaneLeft's edit object, and the tree is rebuilt
                    // from it.
                    PaneLeft.EditObject = theObject;
					PaneLeft.BuildTree();
				}
				dlg.Dispose();
			} catch (System.Exception ex) {
				throw new BriraFen.Wohnbau.Bll.WohnbauException("WohnbauExplorer.OnOpen()", ex);
			}
		}
		#endregion

		#region DlgInfo
		public void OnInfo() {
			Client.Dialogs.DlgInfo dlg = null;
			try {
				// Shows ProductVersion, not the assembly version used in the title, and only if
				// the dialog's OnViewerLoad agrees. Errors are rethrown with the original text in
				// the message rather than as an inner exception.
				dlg = this.CreateDialog(typeof(Client.Dialogs.DlgInfo)) as Client.Dialogs.DlgInfo;
				dlg.AppName = System.Windows.Forms.Application.ProductName;
				dlg.Version = System.Windows.Forms.Application.ProductVersion;
				if (dlg.OnViewerLoad()){
					dlg.ShowDialog();
				}
				dlg.Dispose();
			} catch (System.Exception ex) {
				throw new Bll.WohnbauException(string.Format("Fehler in {0}.OnInfo() -> {1}", this.GetType().FullName, ex.ToString()));
			}
		}
		#endregion
		#region XToolbar SourceMethods
		// SourceMethods für die  XToolbar
		public void OnSave() {
			try {
				// Commits only when a viewer is active and accepts deactivation, which gives the
				// viewer a chance to write its edits into Adam before Commit. Without a viewer,
				// nothing is saved.
				if (PaneLeft.CurrentViewer != null) {
					if (PaneLeft.CurrentViewer.OnViewerDeactivate()) {
						this.Adam.Commit();
					} else {
						System.Windows.Forms.MessageBox.Show("Fehler beim Deaktivieren des aktuellen Viewers!");
					}
				}
			} catch (System.Exception ex) {
				throw new BriraFen.Wohnbau.Bll.WohnbauException("WohnbauExplorer.OnSave() Fehlgeschlagen!", ex);
			}
		}

		public void OnDelete() {
			try {
				// Requires a current Kunde, since Name1 is read for the prompt.
				if (System.Windows.Forms.MessageBox.Show(this, string.Format("Soll der Kunde {0} wirklich gelöscht werden?", Adam.CurrentKunde.Name1), 
					"Löschen", System.Windows.Forms.MessageBoxButtons.YesNo, 
					System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
					Adam.CurrentKunde.Remove();
					// Cleared before OnClose, so OnClose does not offer to save the customer just
					// deleted.
					Adam.CurrentKunde = null;
					this.Adam.Commit();
					this.OnClose();
				}
			} catch(System.Exception ex) {
				throw new BriraFen.Wohnbau.Bll.WohnbauException("Wohnbau.OnDelete()", ex);
			}
		}

		public void OnFoerderungenUpdate() {
		}

		public void OnNew() {
			try {
				// Creates nothing itself; it broadcasts NewKunde for listeners to handle.
				Utility.NotifyEventArgs e = new Utility.NotifyEventArgs(Utility.NotifyEventId.NewKunde, null);
				Utility.Notifier.Notify(this, e);
			} catch (System.Exception ex ){
				throw new BriraFen.Wohnbau.Bll.WohnbauException("Wohnbau.OnNew()", ex);
			}
		}
		#endregion

		#region Viewer-Implementation
		public bool OnViewerLoad() {
			bool bret = false;
			System.Reflection.Assembly images = null;
			try {
				// Order matters. Preferences must exist before CreateToolBar and UpdateMenu read
				// them. The resource assemblies must be registered before the icon, menu and
				// toolbar load from them. The menu must exist before the toolbar is attached to
				// it.
				this.adam = new BriraFen.Wohnbau.Bll.Adam();
				// LocalUserAppDataPath ends with a separator once the version is stripped, so the
				// file lands directly in the per-product folder.
				Bll.Adam.Preferences = new Utility.Preferences(this.LocalUserAppDataPath + "Wohnbau.config.xml");
				System.Windows.Forms.Application.Idle += new System.EventHandler(this.Application_Idle);
				Adam.Connected +=new System.EventHandler(Adam_Connected);
				Adam.Disconnected +=new System.EventHandler(Adam_Disconnected);
				// The resources library is loaded from the startup folder and registered under
				// three resource names below.
				images = System.Reflection.Assembly.LoadFile(System.Windows.Forms.Application.StartupPath + "\\BriraFen.Wohnbau.Resourcen.dll");
				// Closing the window routes through OnClose, so the save prompt appears there too.
				this.Closed += new System.EventHandler(WohnbauExplorer_Closed);
				Utility.Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.Images", images);
				Utility.Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.MenuImages", images);
				Utility.Resourcer.AddAssembly("BriraFen.Wohnbau.Resourcen.System", images);
				this.Icon = (System.Drawing.Icon)Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
				mainMenu.MenuItems.AddRange(this.createMainMenu());
				this.CreateToolBar("main_toolbar");
				mainMenu.ToolBar = toolBar;
				toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.OnToolBarButtonClick);
				this.PaneLeft.Adam = this.Adam;
				this.PaneLeft.PaneContent = this.PaneContent;

				Utility.XLog.Application = System.Windows.Forms.Application.ProductName;
				// The log lives beside the preferences, in the version-independent user folder.
				Utility.XLog.FileName = this.LocalUserAppDataPath + "Wohnbau.debug.xml";
				this.UpdateMenu();
				bret = true;
			} catch (System.Exception ex) {
				throw ex;
			}
			return bret;
		}

		internal string LocalUserAppDataPath {
			get {
				string s = string.Empty;
				s = System.Windows.Forms.Application.LocalUserAppDataPath;
				s = s.Replace(System.Windows.Forms.Application.ProductVersion, string.Empty);
				return s;
			}
		}

		/// <summary>
		/// The viewer hooks do no work for the main window and report success.
		/// </summary>
		public bool OnViewerActivate() {
			bool bret = false;
			try {
				bret = true;
			} catch (System.Exception ex ){
				throw ex;
			}
			return bret;
		}

		public bool OnViewerDeactivate() {
			bool bret = false;
			try {
				bret = true;
			} catch (System.Exception ex) {
				throw ex;
			}
			return bret;
		}

		public bool OnViewerRefresh() {
			bool bret = false;
			try {
				bret = true;
			} catch(System.Exception ex) {
				throw ex;
			}
			return bret;
		}

		public void OnExit() {
			// Passes null, so answering No has no event to cancel and the window simply stays
			// open.
			this.OnAppExit(null);
		}

		public void OnAppExit(System.ComponentModel.CancelEventArgs e) {
			try {
				// Preference "AskBeforeClose" defaults to "1", which asks first. Yes closes the
				// Kunde and exits; No cancels the given event. Any other stored value exits
				// without asking.
				if (Bll.Adam.Preferences.GetString("Application", "AskBeforeClose", "1") == "1") {
					System.Windows.Forms.DialogResult dlgres = System.Windows.Forms.MessageBox.Show(this,
						"Möchten Sie das Programm\r\n" +
						this.Text.Trim() + "\r\n" + 
						"wirklich verlassen?",
						"Auf Wiedersehen", System.Windows.Forms.MessageBoxButtons.YesNo,
						System.Windows.Forms.MessageBoxIcon.Question);

					if (dlgres == System.Windows.Forms.DialogResult.Yes) {
						OnClose();
						System.Windows.Forms.Application.Exit();
					} else {
						if (e != null) e.Cancel = true;
					}
				} else {
					OnClose();
					System.Windows.Forms.Application.Exit();
				}
			}catch (System.Exception ex) {
				throw ex;
			}
		}

		protected void OnToolBarButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e) {
			Utility.Windows.Gui.XToolBarButton b = null;
			try {
				// Toolbar buttons must be XToolBarButton; their MethodName takes the same path
				// through sendCommand as menu items.
				b = (Utility.Windows.Gui.XToolBarButton)e.Button;
				this.sendCommand(b.MethodName);
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		internal void OpenLink(string sUrl){
			try {
				// Opens through the shell. A Win32Exception is swallowed with no message. Any
				// other failure retries with IExplore.exe, and only a second failure is shown to
				// the user.
				System.Diagnostics.Process.Start(sUrl);
			} catch(System.Exception ex1) {
				if (ex1.GetType().ToString() != "System.ComponentModel.Win32Exception") {
					try {
						System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("IExplore.exe", sUrl);
						System.Diagnostics.Process.Start(psi);
						psi = null;
					} catch(System.Exception ex2) {
						System.Windows.Forms.MessageBox.Show("Der Musterfirma Wohnbaufinanzierung-Internet-Blog konnte nicht geöffnet werden:" + ex2.Message);
					}
				}
			}
		}

		public void OnHelp(){
			// The help file is expected in the startup folder; OpenFile starts it through the
			// shell without catching errors.
			string file = System.Windows.Forms.Application.StartupPath + @"\wohnbau.chm";
			this.OpenFile(file);
		}

		public void OnWhatIsNew() {
			string file = "http://www.musterfirma.example/wohnbaufinanzierung/2.htm";
			// Opens a fixed web page through OpenLink.
			this.OpenLink(file);
		}

		public void OnFoerder() {
			string file = System.Windows.Forms.Application.StartupPath + @"\foerder.chm";
			this.OpenFile(file);
		}

		private void OpenFile(string file) {
			System.Diagnostics.Process.Start(file);
		}

		public void OnToggleToc() {
			try {
				// "Toc" flips between "1" and "0" with default "1", so the first toggle hides the
				// panel. Shown, the nav panel gets a third of the window width, e.g. 900 pixels
				// gives 300; hidden, its width is 0.
				string x = Bll.Adam.Preferences.GetString("Ansicht", "Toc", "1");
				if (x == "1") {
					x = "0";
				} else {
					x = "1";
				}
				Bll.Adam.Preferences.WriteString("Ansicht", "Toc", x);
				if (x == "1") {
					this.panelNav.Size = new System.Drawing.Size(this.Width / 3, this.panelNav.Height);
				} else {
					this.panelNav.Size = new System.Drawing.Size(0, this.panelNav.Height);
				}
				this.Update();
				this.toolBar.Update();
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		public void OnToggleToolBarButtonStyle() {
			// "Large" becomes "Small" and back again, with the menu check marking Large. The
			// toolbar is rebuilt because CreateToolBar reads this preference. The menu item must
			// exist, since m is dereferenced.
			string x = Bll.Adam.Preferences.GetString("ToolBar", "ButtonStyle", "Large");
			Utility.Windows.Gui.XMenuItem m = this.mainMenu.GetMenuItemByMethod("OnToggleToolBarButtonStyle");
			if (x == "Large") {
				x = "Small";
				m.Checked = false;
			} else {
				x = "Large";
				m.Checked = true;
			}
			Bll.Adam.Preferences.WriteString("ToolBar", "ButtonStyle", x);
			this.CreateToolBar("main_toolbar");
			this.UpdateMenu();
		}

		public void OnToggleToolBarAppearance() {
			Utility.Windows.Gui.XMenuItem m = this.mainMenu.GetMenuItemByMethod("OnToggleToolBarAppearance");
			// The appearance is flipped on the toolbar and stored as its enum name. CreateToolBar
			// re-reads that preference, so the rebuild keeps the new value.
			if (this.toolBar.Appearance == System.Windows.Forms.ToolBarAppearance.Flat) {
				this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Normal;
				m.Checked = false;
			} else {
				this.toolBar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
				m.Checked = true;
			}
			Bll.Adam.Preferences.WriteString("ToolBar", "Appearance", this.toolBar.Appearance.ToString());
			this.CreateToolBar("main_toolbar");
			this.UpdateMenu();
		}

		public void UpdateMenu() {
			// Adam must be set, since its connection state decides which items are enabled.
			Helpers.WohnbauMenu.Instance.UpdateMenu(this.MenuItems, this.Adam.IsConnected);
		}

		public Utility.Windows.Gui.XMenuItem[] GetMenu(string menu_name, Utility.Windows.Interfaces.IXMenuContext context) {
			// The context receives the click events of every item built.
			return this.createMenuFromFile(menu_name, context);
		}
		#endregion
		#endregion

		#region Menue private
		private Utility.Windows.Gui.XMenuItem[] createMainMenu() {
			// Uses this form as context, so main menu clicks end in OnMenuItemClick here.
			return this.GetMenu("MainMenu");
		}

		public Utility.Windows.Gui.XMenuItem[] GetMenu(string menu_name) {
			return this.GetMenu(menu_name, this);
		}
		#endregion
		#region Dynamischer Dialogaufruf zum Loginen
		/// <summary>
		/// Works as a toggle. When connected, it closes the Kunde, then logs out, and the
		/// Disconnected event relabels the menu. When not connected, it shows the login dialog, and
		/// a still-null User afterwards counts as failure.
		/// </summary>
		public void OnLogin() {
			Common.Dialogs.DlgLogin dlg = null;
			//wenn verbunden?
			if (this.Adam.IsConnected) {
				//wenn Kunde geöffnet
				this.OnClose();
				this.Adam.Logout();
			} else {
				//dlg laden
				//dlg zuweisen

				dlg = this.CreateDialog(typeof(Common.Dialogs.DlgLogin)) as Common.Dialogs.DlgLogin;
				dlg.Adam = this.Adam;
				dlg.ShowDialog();
				dlg.Dispose();
				if (this.Adam.User == null) {
					System.Windows.Forms.MessageBox.Show(this, "Login fehlgeschlagen", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
				}
			}
		}

		/// <summary>
		/// Instantiates the type by full name from its own assembly through its parameterless
		/// constructor; callers cast the result with as.
		/// </summary>
		private object CreateDialog(System.Type type) {
			object o = null;
			try {
				o = type.Assembly.CreateInstance(type.FullName);
			} catch (System.ArithmeticException) {
				o = CreateDialog(type);
			} catch(System.Exception ex) {
				throw ex;
			}
			return o;
		}

		/// <summary>
		/// Mandanten come from Ci. Servers are fetched only for the first Mandant, whose Tag must
		/// hold a Guid string. With no Mandanten, an empty server list is returned.
		/// </summary>
		public void GetConnectionInfo(out System.Collections.ArrayList servers, out System.Collections.ArrayList mandanten) {
			Utility.TextValuePair tvp = null;
			mandanten = Ci.Mandanten;
			if (mandanten.Count > 0) {
				tvp = mandanten[0] as Utility.TextValuePair;
				System.Guid mandant_id = new System.Guid(tvp.Tag.ToString());
				servers = Ci.GetServers(mandant_id);
			} else {
				servers = new System.Collections.ArrayList();
			}
		}
		#endregion

		#region private Methods
		private Wohnbau.Utility.Windows.Gui.XMenuItem[] createMenuFromFile(string menu_name, Utility.Windows.Interfaces.IXMenuContext context) {
			System.Xml.XmlNodeList nl = null;
			System.Xml.XmlDocument doc = null;
			Utility.Windows.Gui.XMenuItem[] mis = new BriraFen.Wohnbau.Utility.Windows.Gui.XMenuItem[0];
			Utility.Windows.Gui.XMenuItem mi = null;
			int _i = 0;

			try {
				doc = new System.Xml.XmlDocument();
				// Always loads the "MainMenu" resource; menu_name only selects the Menu element by
				// its name attribute, so a name without a match makes ChildNodes fail on null.
				doc.LoadXml(Utility.Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "MainMenu"));
				// menu_name goes straight into the XPath, so it must not contain a single quote.
				nl = doc.SelectSingleNode("//Menues/Menu[@name='" + menu_name +"']").ChildNodes;
				mis = new BriraFen.Wohnbau.Utility.Windows.Gui.XMenuItem[nl.Count];
				// Every child must be an XmlElement for this foreach cast; the array size equals
				// the child count.
				foreach(System.Xml.XmlElement xe1 in nl) {
					mi = createMenuItem(xe1, context);
					mis[_i++] = mi;
				}
				return mis;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Builds one item and, recursively, its children. All seven attributes must be present, or
		/// reading InnerXml fails on null. Children whose method is OnSicherWohnen are left out
		/// while that feature is off.
		/// </summary>
		private Utility.Windows.Gui.XMenuItem createMenuItem(System.Xml.XmlElement xmlElement, Utility.Windows.Interfaces.IXMenuContext context) {
			string name = string.Empty;
			string shortcut = string.Empty;
			string check = string.Empty;
			string radio = string.Empty;
			string enabled = string.Empty;
			string methodname = string.Empty;
			string image = string.Empty;
			System.Drawing.Bitmap bmp = null;
			System.Collections.Generic.List<Utility.Windows.Gui.XMenuItem> mis = null;
			Utility.Windows.Gui.XMenuItem mi = null;
			Utility.Windows.Gui.XMenuItem m = null;

			int _i = 0;
			System.Windows.Forms.Shortcut sc = System.Windows.Forms.Shortcut.None;

			name = xmlElement.Attributes["name"].InnerXml;
			// InnerXml returns the attribute still escaped, so "&amp;" is turned back into "&" to
			// keep the mnemonic, e.g. "&amp;Datei" becomes "&Datei".
			if (name.IndexOf("&") != -1) {
				name = name.Replace("&amp;", "&");
			}
			shortcut = xmlElement.Attributes["shortcut"].InnerXml;
			check = xmlElement.Attributes["checked"].InnerXml;
			radio = xmlElement.Attributes["radio"].InnerXml;
			enabled = xmlElement.Attributes["enabled"].InnerXml;
			methodname = xmlElement.Attributes["methodname"].InnerXml;
			image = xmlElement.Attributes["image"].InnerXml;
			
			if (shortcut != "") {
				// Reads the static enum field named by the attribute, e.g. "CtrlS" yields
				// Shortcut.CtrlS; an unknown name throws.
				sc = (System.Windows.Forms.Shortcut)System.Windows.Forms.Shortcut.F1.GetType().InvokeMember(shortcut, System.Reflection.BindingFlags.GetField, null, System.Windows.Forms.Shortcut.F1, null);
			}
			if (image != "") {
				bmp = Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.MenuImages", image);
				// An image name that resolves to no bitmap aborts building the whole menu.
				if (bmp == null) throw new System.Exception("Bmp ist null");
				bmp.MakeTransparent();
			}
			
			// Every item's click goes to context.OnMenuItemClick, whatever its depth.
			m = new Utility.Windows.Gui.XMenuItem(name, new System.EventHandler(context.OnMenuItemClick), sc, bmp);
			if (check == "true") m.Checked = true;
			if (enabled == "false") m.Enabled = false;
			if (radio == "true") m.RadioCheck = true;
			if (methodname != string.Empty) m.MethodName = methodname;

			System.Xml.XmlNodeList nl = xmlElement.ChildNodes;
			if (nl.Count > 0) {
				mis = new System.Collections.Generic.List<Utility.Windows.Gui.XMenuItem>();
				_i = 0;
				foreach(System.Xml.XmlElement xe1 in nl) {
					mi = createMenuItem(xe1, context);
					if (mi != null) {
						if (mi.MethodName.Equals("OnSicherWohnen") && !Helpers.Features.Instance.SicherWohnen) {
							continue;
						}
						mis.Add(mi);
						m.MenuItems.Add(mi);
					}
					_i++;
				}
			}
			return m;
		}
		#endregion

		public void OnMenuItemClick(object sender, System.EventArgs e) {
			try {
				// Senders other than XMenuItem are ignored.
				if (typeof(Utility.Windows.Gui.XMenuItem).IsInstanceOfType(sender)) {
					Utility.Windows.Gui.XMenuItem m = (Utility.Windows.Gui.XMenuItem)sender;
					this.sendCommand(m.MethodName);
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}
		/// <summary>
		/// Resolves a command name to a method and invokes it. Names on the no-connection list that
		/// exist on this form run at once. If disconnected, it tries auto-login, falling back to
		/// the login dialog. Once connected, the active viewer's context wins if it has the method;
		/// otherwise this form. For example, "OnSave" while disconnected with auto-login off shows
		/// the login dialog, and after success OnSave runs.
		/// </summary>
		private void sendCommand(string methodName) {
			object o = this;
			string server_name = string.Empty;
			string name = string.Empty;
			string password = string.Empty;
			Bll.ConnectionInfo ci = null;

			try {
				//1. Relevantes Objekt ermitteln!
				//1.1. Wenn nicht verbunden => nur, OnLogin zulassen
				//2. Prüfen ob Objekt die Methode in methodname zur Verfügung stellt
				//3. Falls vorhanden => Methode Invoken auf dem Objekt
				//4. Falls nicht vorhanden => error message anzeigen
				//1.
				if (NoConnectionNeededItems.Contains(methodName) && Utility.Prober.IsMethod(this, methodName)) {
					Utility.Prober.Send(this, methodName, null);
					return;
				}

				if (!this.Adam.IsConnected) {
					ci = new Bll.ConnectionInfo();
					// Auto-login needs both the preference flag and existing connection info.
					if (Bll.Adam.AutoLogin && ci.Exists) {
						server_name = Bll.Adam.Preferences.GetString("Login", "DefaultServer");
						name = Bll.Adam.Preferences.GetString("Login", "tbBenutzer", "Admin");
						password = Bll.Adam.Preferences.GetString("Login", "tbPasswort", Bll.Benutzer.DefaultAdminPasswort);
						// Domain login takes the Windows user name and the connection string of
						// the default server. Otherwise, server, name and password come from the
						// preferences, with defaults.
						if (Bll.Adam.DomainLogin) {
							name = Bll.Benutzer.UserDomainName;
							Adam.ConnectionString = ci[server_name];
							Adam.Login(Bll.Mandant.Default, name);
						} else {
							Adam.Login(Bll.Mandant.Default, server_name, name, password);
						}
						if (this.Adam.User == null) {
							this.OnLogin();
							if (methodName == "OnLogin") return;
						}
						// After a successful auto-login an OnLogin request stops here; going on
						// would log straight out again, because OnLogin logs out when connected.
						if (methodName == "OnLogin") return;
					} else {
						this.OnLogin();
						if (methodName == "OnLogin") return;
					}
				}

				if (Adam.IsConnected) {
					//->1.2. wenn Editor aktiv==> davon gehen wir aus, obwohl das DIe Liste Overrulen könnte aber wohl weniger schnell geygnet
					if (PaneLeft.CurrentViewer != null) {
						if (Utility.Prober.IsMethod(PaneLeft.CurrentViewer.Context, methodName)) {
							o = PaneLeft.CurrentViewer.Context;
						} else {
							o = this;
						}
					} else {
						o = this;
					}

					if (Utility.Prober.IsMethod(o, methodName)) {
						Utility.Prober.Send(o, methodName);
					} else {
						// Shows the method name and the form's type when no target implements the
						// command.
						System.Windows.Forms.MessageBox.Show(this, string.Format("Methode {0} in\r\n{1}\r\nnicht implementiert!", methodName, this.GetType().FullName), "WohnbauExplorer.SendCommand()", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
					}
				} else {
					if (methodName == "OnLogin") Utility.Prober.Send(o, methodName);
				}
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		/// <summary>
		/// Rebuilds all buttons of the named toolbar from the "Toolbar" XML resource. Appearance
		/// comes from the preferences with default "Flat". Large buttons are 55×37 with captions;
		/// small ones are 18×18 with no caption. Each button node needs caption, method,
		/// imageindex, tooltip and name attributes. The form's toolbar is returned.
		/// </summary>
		private Utility.Windows.Gui.XToolBar CreateToolBar(string name) {
			Utility.Windows.Gui.XToolBarButton btn = null;
			Utility.Windows.Gui.XToolBar x = null;
			System.Drawing.Bitmap bmp = null;
			System.Xml.XmlNode xNode = null;
			System.Xml.XmlNodeList nl = null;
			System.Xml.XmlDocument xDoc = null;
			System.Windows.Forms.ImageList il = null;
			bool bLargeButtons = true;

			try {
				x = this.toolBar;
				x.Buttons.Clear();
				x.ShowToolTips = true;
				bLargeButtons = false;
				x.Appearance = System.Windows.Forms.ToolBarAppearance.Normal;
				// Enum.Parse needs an exact enum name; OnToggleToolBarAppearance stores exactly
				// that.
				x.Appearance = (System.Windows.Forms.ToolBarAppearance)System.Enum.Parse(typeof(System.Windows.Forms.ToolBarAppearance), Bll.Adam.Preferences.GetString("ToolBar","Appearance","Flat"));
				bLargeButtons = (Bll.Adam.Preferences.GetString("ToolBar", "ButtonStyle", "Large") == "Large");
				if (bLargeButtons) {
					x.ButtonSize = new System.Drawing.Size(55, 37);
				} else {
					x.ButtonSize = new System.Drawing.Size(18, 18);
				}
				xDoc = new System.Xml.XmlDocument();
				xDoc.LoadXml(Utility.Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "Toolbar"));
				xNode = xDoc.SelectSingleNode("//toolbars/toolbar[@name='" + name + "']");
				nl = xDoc.SelectNodes("//toolbars/toolbar[@name='" + name + "']/buttons/button");
				
				il = new System.Windows.Forms.ImageList();
				il.TransparentColor = System.Drawing.Color.DarkGray;
				string output = xNode.Attributes["name"].Value;
				// The strip bitmap is named after the toolbar's name attribute.
				bmp = Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images",output);
				bmp.MakeTransparent();
				// AddStrip splits the strip by the ImageList's image width, default 16, so a
				// 160-pixel strip yields ten images for the imageindex values.
				il.Images.AddStrip(bmp);
				x.ImageList = il;
				foreach(System.Xml.XmlNode xn in nl) {
					btn = new Utility.Windows.Gui.XToolBarButton(((bLargeButtons)?xn.Attributes["caption"].Value:""));
					btn.MethodName = xn.Attributes["method"].Value;
					btn.ImageIndex = System.Convert.ToInt32(xn.Attributes["imageindex"].Value);
					btn.ToolTipText = xn.Attributes["tooltip"].Value;
					// A name attribute of "seperator", spelled as stored, turns the button into a
					// separator.
					if (xn.Attributes["name"].Value == "seperator") {
						btn.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
					}
					x.Add(btn);
				}
			} catch (System.Exception ex ) {
				throw ex;
			}
			return this.toolBar;
		}

		#region Events
		private void Adam_Connected(object sender, System.EventArgs e) {
			Utility.Windows.Gui.XMenuItem mi = null;
			Utility.Windows.Gui.XMainMenu m = null;
			try {
				// Shows the login name in the status bar and relabels the login entry to
				// "&Logout". A missing entry throws.
				this.statusbar.InfoUser.Text = this.Adam.User.LoginName;
				m = this.mainMenu;
				mi = m.GetMenuItemByMethod("OnLogin");
				if (mi == null) {
					throw new BriraFen.Wohnbau.Bll.WohnbauException("Kein Menüeintrag mit der Methode 'OnLogin' gefunden!");
				}
				mi.Text = "&Logout";
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		private void Adam_Disconnected(object sender, System.EventArgs e) {
			Utility.Windows.Gui.XMenuItem mi = null;
			Utility.Windows.Gui.XMainMenu m = null;
			try {
				// Mirrors Adam_Connected: the status text is reset and the entry relabelled
				// "&Login". Failures are wrapped.
				this.statusbar.InfoUser.Text = "Kein Benutzer angemeldet";
				m = this.mainMenu;
				mi = m.GetMenuItemByMethod("OnLogin");
				if (mi == null) {
					throw new Bll.WohnbauException("Kein Menüeintrag mit der Methode 'OnLogin' gefunden!");
				} else {
					mi.Text = "&Login";
				}
			} catch(System.Exception ex) {
				throw new Bll.WohnbauException("Adam.Disconnected()", ex);
			}
		}

		private void Application_Idle(object sender, System.EventArgs e) {
			Utility.Windows.Interfaces.IViewer viewer = null;
			Utility.Windows.Interfaces.IMenuClient menuclient = null;
			try {
				// Runs on every idle tick. If the active viewer is an IMenuClient, its item list
				// drives enabling; otherwise the form's own list does.
				if (PaneLeft.CurrentViewer != null) {
					viewer = PaneLeft.CurrentViewer;
					if (viewer is Utility.Windows.Interfaces.IMenuClient) {
						menuclient = viewer as Utility.Windows.Interfaces.IMenuClient;
						Helpers.WohnbauMenu.Instance.UpdateMenu(menuclient.MenuItems,this.Adam.IsConnected);
					} else {
						Helpers.WohnbauMenu.Instance.UpdateMenu(this.MenuItems,this.Adam.IsConnected);
					}
				} else {
					Helpers.WohnbauMenu.Instance.UpdateMenu(this.MenuItems, this.Adam.IsConnected);
				}
			} catch(System.Exception ex) {
				throw new Bll.WohnbauException("WohnbauExplorer.Application_Idle", ex);
			}
		}

		private void CloseAll() {
			// Hides the nav panel and stores "0", so a later toggle shows it again.
			Bll.Adam.Preferences.WriteString("Ansicht", "Toc", "0");
			this.panelNav.Size = new System.Drawing.Size(0, this.panelNav.Height);
			this.Update();
		}

		private void WohnbauExplorer_Closed(object sender, System.EventArgs e) {
			// Closing the window still offers to save the open Kunde.
			this.OnClose();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout: fixed client size and name, set between suspend and resume of layout.
		/// </summary>
		private void InitializeComponent() {
			this.panelNav.SuspendLayout();
			this.panelData.SuspendLayout();
			this.SuspendLayout();
			// 
			// WohnbauExplorer
			// 
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Name = "WohnbauExplorer";
			this.panelNav.ResumeLayout(false);
			this.panelData.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
