/*
 * The main application window of a customer and account manager. OnViewerLoad registers resources,
 * builds the menu and toolbar from XML resources, creates the shared DallelioFactory and
 * ViewerManager, and wires tree, toolbar and factory events. Start runs OnViewerLoad, then Show,
 * then the message loop, and Show and most handlers depend on the objects it creates. Menu and
 * toolbar clicks carry a method name that sendCommand resolves by reflection against the current
 * viewer's tab page, its edit object, the viewer, or the explorer itself. The factory's current
 * Kunde is shared state: buildTree sets it from a tree of customer, "Konten" node and Konto nodes,
 * and closing, cancelling, deleting and printing clear it.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Specialized;
using Microsoft.Win32;

using BriraFen.License;
using BriraFen.Framework;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Help;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.XTended;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

using BriraFen.Dallelio.Updater;
using BriraFen.Dallelio.Gui.Wrapper;
using BriraFen.Dallelio.Reports.Gui;


namespace BriraFen.Dallelio.Gui 
{
	/// <summary>
	/// Implements IXMenuContext through OnMenuItemClick, so menu items built with this form as
	/// context send their clicks back here, and IObserver through ObserverUpdate, which business
	/// objects call after buildTree or OnKontoAdded subscribes the form.
	/// </summary>
	public class DallelioExplorer : DallelioExplorer_vo,IObserver,IXMenuContext
	{

		#region TreeView

		/// <summary>
		/// Indices into the tree's ImageList; they must match the order in which OnViewerLoad adds
		/// the four icons: open branch, closed branch, leaf, konto.
		/// </summary>
		private const int IDI_OPEN		= 0;
		private const int IDI_CLOSED	= 1;
		private const int IDI_LEAF		= 2;
		private const int IDI_KONTO		= 3;
		
		#endregion

		#region Appupdater

		/// <summary>
		/// Created in InitializeComponent with its poller not auto-started; OnCheckUpdate starts or
		/// stops the poller and appUpdater_OnUpdateComplete stops it again.
		/// </summary>
		private AppUpdater appUpdater;

		#endregion

		#region Singleton
		/// <summary>
		/// Overwritten by every constructor call, so it holds the most recently built explorer and
		/// stays null until one exists.
		/// </summary>
		private static DallelioExplorer instance = null;
		#endregion

		#region Variable Declaration
		/// <summary>
		/// Stays null until OnViewerLoad; the Factory property throws while it is null, but members
		/// that use the field directly get a plain NullReferenceException.
		/// </summary>
		private DallelioFactory factory             = null;
        private UserSettings userSettings       = null;
		private ViewerManager viewerManager     = null;
		/// <summary>
		/// Only created in OnViewerLoad when EnableLicense is true; Start, Show and OnRegInfo read
		/// its Vendor and Product only behind an EnableLicense check.
		/// </summary>
		private RegisterIT registerIT           = null;
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors
		public DallelioExplorer()
		{
			InitializeComponent();
			DallelioExplorer.instance = this;
		}
		#endregion

		#region Factory, Menu

		public static DallelioExplorer Instance 
		{
			get { return DallelioExplorer.instance; }
		}

		public DallelioFactory Factory
		{
			get
			{
                if (factory == null)
                {
                    // Reading Factory before OnViewerLoad has run ends here rather than later with
                    // a less clear error.
                    throw new NullReferenceException("Factory ist nicht initialisiert!");
                }

				return this.factory;
			}
		}

        public UserSettings UserSettings
        {
            // Null until OnViewerLoad creates it from the per-user settings file; Show,
            // onFormClose and the view toggles dereference it.
            get { return userSettings; }
        }


		public StringCollection EnabledMenuItems
		{
			get
			{
				StringCollection menuItems = null;

				// With no viewer active, only the fixed DallelioMenu.SureItems set is enabled; a
				// new collection is built on each read.
				if (this.viewerManager.CurrentViewer == null)
				{
					menuItems = new StringCollection();
                    menuItems.AddRange(DallelioMenu.SureItems);
				} 
                else
				{
					menuItems = this.viewerManager.CurrentViewer.EnabledMenuItems;
				}

				return menuItems;
			}
		}


		#endregion

		#region Update
		/// <summary>
		/// Sets up the updater component; the URL assigned here is replaced by AppConfig.UpdateUrl
		/// in OnCheckUpdate before every check.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.appUpdater = new AppUpdater(this.components);
			((System.ComponentModel.ISupportInitialize)(this.appUpdater)).BeginInit();
			this.SuspendLayout();
			// 
			// appUpdater
			// 
			this.appUpdater.ChangeDetectionMode = BriraFen.Dallelio.Updater.ChangeDetectionModes.Lenient;
			this.appUpdater.Poller.AutoStart = false;
			this.appUpdater.ShowDefaultUI = true;
			this.appUpdater.UpdateUrl = "http://updates.example/dallelio_update/manifest.xml";
			this.appUpdater.OnUpdateComplete += new BriraFen.Dallelio.Updater.AppUpdater.UpdateCompleteEventHandler(this.appUpdater_OnUpdateComplete);
			((System.ComponentModel.ISupportInitialize)(this.appUpdater)).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Reports progress in the status bar panel. When CheckForUpdates finds an update the
		/// poller is started to fetch it, and appUpdater_OnUpdateComplete reports the outcome and
		/// stops the poller. Any exception is turned into a message box that also points to write
		/// permissions on the application folder; it is not rethrown.
		/// </summary>
		public void OnCheckUpdate()
		{
			StringBuilder sb = null;
			try
			{
                this.sbp_Message.Text = "Suche nach verfügbaren Updates...";
                // The configured URL is applied on each check, so a changed configuration takes
                // effect without a restart.
                this.appUpdater.UpdateUrl = AppConfig.UpdateUrl;
				if (this.appUpdater.CheckForUpdates())
				{
					this.sbp_Message.Text = "Update wird geladen...";
					this.appUpdater.Poller.Start();
				}
				else
				{
					this.appUpdater.Poller.Stop();
					this.sbp_Message.Text = "Kein neues Update verfügbar...";
				}
			}
			catch (Exception ex)
			{
				sb = new StringBuilder();
				sb.Append(ex.Message);
				sb.Append(Environment.NewLine);
				sb.Append("Bitte beachten Sie, daß Sie entsprechende");
				sb.Append(Environment.NewLine);
				sb.Append("Rechte im Applikationsverzeichnis benötigen");
				MessageBox.Show(this, sb.ToString(), "Aktualisierungsfehler...");
				this.sbp_Message.Text = "Update konnte nicht durchgeführt werden...";
			}
		}

		#endregion

		#region Menu

		// #################################################################################

		public XMenuItem[] GetMenu(string menu_name, IXMenuContext context)
		{
			// The context decides which object's OnMenuItemClick receives the clicks of every item
			// in the returned array.
			return this.createMenuFromFile(menu_name, context);
		}

		private XMenuItem[] createMainMenu()
		{
			return this.GetMenu("MainMenu");
		}

		/// <summary>
		/// Uses the explorer as click context, so clicks go through sendCommand.
		/// </summary>
		public XMenuItem[] GetMenu(string menu_name)
		{
			return this.GetMenu(menu_name, this);
		}

		/// <summary>
		/// Reloads the menu XML from the "mainmenu" binary resource on every call, selects the Menu
		/// element whose name attribute equals menu_name, and turns each child into an XMenuItem,
		/// keeping document order. A null context is rejected, and any failure is rethrown as a new
		/// Exception whose message carries the full text of the original.
		/// </summary>
		private XMenuItem[] createMenuFromFile(string menu_name, IXMenuContext context)
		{
			XmlNodeList xmlNodes = null;
			XmlDocument xDoc = null;
			XMenuItem[] menue = new XMenuItem[0];
			XMenuItem menuItem = null;
			int i = 0;
			
			try
			{
				if (context == null)
				{
					throw new Exception("Fehler bei LbwExplorer createMenuFromFile -> Context ist null!");
				}

				xDoc = new XmlDocument();
				xDoc.LoadXml(Resourcer.GetStringFromBinary("BriraFen.Dallelio.Resourcen.System","mainmenu"));
				// When no Menu element has that name, SelectSingleNode returns null and reading
				// ChildNodes throws, which the catch below rewraps.
				xmlNodes = xDoc.SelectSingleNode("//Menues/Menu[@name='"+menu_name+"']").ChildNodes;
				
				menue = new XMenuItem[xmlNodes.Count];

				// The foreach casts every child node to XmlElement, so the menu definition may
				// contain only element children; a comment or text node fails the cast.
				foreach (XmlElement xmlElement in xmlNodes)
				{
					menuItem = createMenuItem(xmlElement, context);
					menue[i++] = menuItem;

				}

				return menue;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Fehler in {0}.createMenuFromFile() -> {1}", this.GetType().FullName, ex.ToString()));
			}
		}

		/// <summary>
		/// Builds one menu item and, recursively, its submenus. The element must carry all seven
		/// attributes name, shortcut, checked, radio, enabled, methodname and image, because
		/// indexing a missing attribute yields null and reading InnerXml from it throws; an empty
		/// value means the option is not set.
		/// </summary>
		private XMenuItem createMenuItem(XmlElement xmlElement, IXMenuContext context)
		{
			string name = string.Empty;
			string shortcut = string.Empty;
			string _checked = string.Empty;
			string radio = string.Empty;
			string enabled = string.Empty;
			string methodName = string.Empty;
			string picture = string.Empty;
			Bitmap image = null;

			XMenuItem[] subMenus;
			XMenuItem subMenu = null;
			XMenuItem menuItem = null;
			int i = 0;
			Shortcut sc = Shortcut.None;

			name = xmlElement.Attributes["name"].InnerXml;
				
			// InnerXml keeps entity escapes, so an ampersand comes back as "&amp;"; turning it
			// into a single "&" restores the mnemonic marker Windows Forms menus expect, for
			// example "&amp;File" becomes "&File".
			if (name.IndexOf("&")!=-1)
			{
				name = name.Replace("&amp;", "&");
			}

			shortcut = xmlElement.Attributes["shortcut"].InnerXml;
			_checked = xmlElement.Attributes["checked"].InnerXml;
			radio = xmlElement.Attributes["radio"].InnerXml;
			enabled = xmlElement.Attributes["enabled"].InnerXml;
			methodName = xmlElement.Attributes["methodname"].InnerXml;
			picture = xmlElement.Attributes["image"].InnerXml;
			
			if (shortcut != "")
			{
				// Looks up the public static field of the Shortcut enum named by the attribute,
				// for example "CtrlS" yields Shortcut.CtrlS; a name that is not an enum member
				// makes InvokeMember throw.
				sc = (Shortcut)(typeof(Shortcut))
					.InvokeMember(shortcut, 
					BindingFlags.Public | BindingFlags.Static 
					| BindingFlags.GetField, 
					null, 
					Shortcut.None, 
					new object[]{}
					);
			}

			if (picture != "")
			{
				// Images come from the Menu resource set registered in OnViewerLoad; a missing
				// image stops menu creation with an exception naming it.
				image = Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Menu", picture);
                if (image == null)
                {
                    throw new Exception(string.Format("In der Resource 'BriraFen.Dallelio.Resourcen.Menu' wurde das Image {0} nicht gefunden!", picture));
                }
				image.MakeTransparent();
			}

			// Every item, including submenu parents, gets the context's click handler; items
			// without a methodname still reach sendCommand when clicked.
			menuItem = new XMenuItem(
				name, 
				new EventHandler(context.OnMenuItemClick), 
				sc,
				image
				);
			
			// Only the exact lowercase values change the defaults, so anything else leaves Checked
			// false, Enabled true and RadioCheck false.
			if (_checked == "true")
				menuItem.Checked = true;
			
			if (enabled == "false")
				menuItem.Enabled = false;
				
			if (radio == "true")
				menuItem.RadioCheck = true;

			// This name is what sendCommand later resolves by reflection when the item is clicked.
			if (methodName != string.Empty)
				menuItem.MethodName = methodName;

			// Each child element becomes a submenu item by recursion, so nesting depth in the XML
			// is not limited here.
			XmlNodeList xmlNodes = xmlElement.ChildNodes;
			if (xmlNodes.Count > 0)
			{
				subMenus = new XMenuItem[xmlNodes.Count];
				i = 0;
				foreach (XmlElement subMenuXml in xmlNodes)
				{
					subMenu = createMenuItem(subMenuXml, context);
					subMenus[i] = subMenu;
					if (subMenus[i] != null)
					{
						menuItem.MenuItems.Add(subMenus[i]);
					}
					i++;
				}
			}

			return menuItem;
		}

		public void OnDbSettings()
		{
			this.OnLogin();
		}
		
		#region MenuHandling
		/// <summary>
		/// Clicks from senders other than XMenuItem are ignored; otherwise the item's MethodName
		/// goes to sendCommand.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			try
			{
				if (typeof(XMenuItem).IsInstanceOfType(sender))
				{
					XMenuItem mnu = (XMenuItem)sender;
					sendCommand(mnu.MethodName);
				}
			}
			catch (Exception ex)
			{
                throw ex;
			}
		}

		private void sendCommand(string methodName, object context)
		{
			// The command methods take no parameters, so an empty argument array is passed.
			object[] param = new object[]{};
		
			Prober.Send(
				context, 
				methodName, 
				param
				);
		}

		/// <summary>
		/// Resolves a command name to an object and invokes it, trying in order the current tab
		/// page's edit object, the tab page, the current viewer's edit object, the viewer, and last
		/// the explorer; the first object that has the method wins. For example "OnSave" runs the
		/// explorer's OnSave only when none of the four viewer-side objects defines an OnSave. The
		/// finally block refreshes the menu even when the call throws.
		/// </summary>
		private void sendCommand(string methodName)
		{
			object eo = null;
			IViewer viewer = null;
			object context = null;

			try
			{
				// With no current viewer only the explorer is searched, and an unknown name
				// throws.
				if (this.viewerManager.CurrentViewer == null)
				{
					if (Prober.IsMethod(this, methodName))
					{
						context = this;
						this.sendCommand(methodName, context);
						return;
					}
					else
					{
						throw new Exception(string.Format("DallelioExplorer.sendCommand( {0} ) -> Die Methode ist im Explorer nicht implementiert, CurrentViewer ist null", methodName)); 
					}
				}

				// The tab-page step applies only to viewers exposing a CurrentTabPage member; its
				// value must implement IViewer or the cast fails.
				if (Prober.IsAccess(this.viewerManager.CurrentViewer, "CurrentTabPage"))
				{
					viewer = (IViewer)Prober.NoIVarGet(
						this.viewerManager.CurrentViewer,
						"CurrentTabPage"
						);

					eo = viewer.EditObject;
					
					if (Prober.IsMethod(eo, methodName))
					{
						context = eo;
						this.sendCommand(methodName, context);
						return;
					}
					
					if (Prober.IsMethod(viewer, methodName))
					{
						context = viewer;
						this.sendCommand(methodName, context);
						return;
					}
				}

				viewer = this.viewerManager.CurrentViewer;
				eo = viewer.EditObject;
					
				if (Prober.IsMethod(eo, methodName))
				{
					context = eo;
					this.sendCommand(methodName, context);
					return;
				}
					
				if (Prober.IsMethod(viewer, methodName))
				{
					context = viewer;
					this.sendCommand(methodName, context);
					return;
				}
					
				// The explorer is the fallback, so its commands stay reachable from every viewer
				// unless one of them defines a method of the same name.
				context = this;

				if (Prober.IsMethod(context, methodName))
				{
					this.sendCommand(methodName, context);
					return;
				}

				throw new Exception(
					string.Format("Die Methode {0} ist weder im CurrentViewer, in dessen CurrentTab oder EditObject, noch im Explorer implementiert...",
					methodName
					));
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.UpdateMenu();
			}
		}
		#endregion MenuHandling

		#endregion

		#region Explorer - Form relevant Code 

		/// <summary>
		/// Creates the form, loads it, shows it and runs the message loop. With licensing enabled
		/// the loop is entered only while the trial for the vendor and product has not expired;
		/// otherwise Start returns after Show.
		/// </summary>
		public static void Start()
		{
			DallelioExplorer dlg = null;

			try
			{
				dlg = new DallelioExplorer();
				
				// OnViewerLoad returns true or throws, so Show runs only after the factory, viewer
				// manager and settings exist.
				if (dlg.OnViewerLoad())
				{
					dlg.Show();

					if (dlg.EnableLicense)
					{
						if (!RegisterIT.AppIsExpired(dlg.registerIT.Vendor, dlg.registerIT.Product))
						{
							Application.Run(dlg);
						}
					}
					else
					{
						Application.Run(dlg);
					}

				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
												  

		/// <summary>
		/// Focusing the form and clearing ActiveControl makes the focused editor fire its Leave and
		/// validation events, and DoEvents processes the resulting messages, so edits reach the
		/// business object before base.OnClosing raises Closing and onFormClose checks for changes.
		/// </summary>
		protected override void OnClosing( System.ComponentModel.CancelEventArgs e ) 
		{
			Focus();
			ActiveControl = null;
			Application.DoEvents();
			base.OnClosing(e);
		}

		/// <summary>
		/// Builds a request wrapper that covers rates and interest from
		/// WaehrungDatumChecker.MinMaxValue up to today and shows the dialog modally. The dialog is
		/// created only when CheckConnection returns true, or when that check or the constructor
		/// throws ArithmeticException; with a false check dlg stays null and the method throws.
		/// </summary>
		public void OnKurseZinsen()
		{
			DlgKurseZinsen dlg = null;

			try
			{
				if (Factory.CheckConnection())
				{
					dlg = new DlgKurseZinsen();
				}
			}
			catch (System.ArithmeticException)
			{
				dlg = new DlgKurseZinsen();
			}
			if (dlg == null)
			{
				throw new Exception("Dialog DlgKurseZinsen konnte nicht initialisiert werden!");
			}
			
			KurseZinsenRequestWrapper wrapper = new KurseZinsenRequestWrapper();
			// The checker is a shared singleton; its factory is set before MinMaxValue is read,
			// and after the dialog it is reset and given the factory again.
			WaehrungDatumChecker.Instance.Factory = Factory;

			wrapper.Kurs_Von = WaehrungDatumChecker.Instance.MinMaxValue;
			wrapper.Kurs_Bis = System.DateTime.Today;
			wrapper.Zins_Von = WaehrungDatumChecker.Instance.MinMaxValue;
			wrapper.Zins_Bis = System.DateTime.Today;
			wrapper.LiveUpdateVersion = 0;
			
			dlg.Wrapper = wrapper;
			dlg.Factory = Factory;
			dlg.ShowDialog(this);

			WaehrungDatumChecker.Instance.Reset();
			WaehrungDatumChecker.Instance.Factory = this.Factory;

			UpdateMenu();
		}

		/// <summary>
		/// Declared without override, so it runs only when called on a DallelioExplorer reference
		/// as Start does; Application.Run makes the form visible without calling it. After the
		/// first paint it handles licensing, then opens the login when no connection string is set
		/// and the quick info when the user settings ask for it.
		/// </summary>
		public void Show()
		{
			base.Show();
			
			// Forces the control to redraw itself.
			base.Update();

			// License: -----------------------
			if (EnableLicense && !RegisterIT.AppIsRegistered(this.registerIT.Vendor, this.registerIT.Product))
			{
				// Marks an unregistered copy in the title; OnRegInfo replaces the whole title with
				// the product name once registration succeeds.
				this.Text += " [Demo] ";
				this.OnRegInfo();
			}
			// ---------------------------------

			if (this.Factory.ConnectionString == string.Empty)
			{
				// Routed through the reflective sendCommand overload with the explorer as target,
				// which calls the explorer's own OnLogin.
				this.sendCommand("OnLogin", this);
			}

			if (UserSettings.ShowQuickInfo)
            {
				this.sendCommand("OnQuickInfo", this);
			}
		}

		/// <summary>
		/// Only on OK does the factory take AppSettings.Connectionstring, so whatever value
		/// AppSettings holds at that moment becomes the active connection.
		/// </summary>
		public void OnLogin()
		{
            DlgLogin dlg = null;

            dlg = CreateDialog(typeof(DlgLogin)) as DlgLogin;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                Factory.ConnectionString = AppSettings.Connectionstring;
            }
		}

        /// <summary>
        /// Instantiates the type by its full name from its own assembly through its public
        /// parameterless constructor; callers cast the result with as.
        /// </summary>
        private object CreateDialog(Type type)
        {
            object obj = null;

            try
            {
                obj = type.Assembly.CreateInstance(type.FullName);
            }
            catch (ArithmeticException)
            {
                obj = this.CreateDialog(type);
            }

            return obj;
        }

		/// <summary>
		/// Read from AppConfig on every access, so all licensing branches follow the current
		/// configuration.
		/// </summary>
		public bool EnableLicense
		{
			get
			{
				return AppConfig.NeedLicense;
			}
		}
		/// <summary>
		/// With licensing off it only reports that the product is registered. Otherwise the
		/// registration dialog is bound to registerIT; a status of "KO" ends the application, and a
		/// successful registration sets the title to the product name. A dialog that fails to load
		/// is closed without being shown.
		/// </summary>
		public void OnRegInfo()
		{
			try
			{
				if (!EnableLicense)
				{
					MessageBox.Show(this, "Dieses Produkt ist registriert!", "Lizenz", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				
				DlgRegisterIT dlg = null;

				try
				{
					dlg = new DlgRegisterIT();
				}
				catch (System.ArithmeticException)
				{
					dlg = new DlgRegisterIT();
				}
			
				dlg.RegisterIT = this.registerIT;
				if (dlg.OnViewerLoad())
				{
					dlg.ShowDialog();
					
					if (dlg.RegStatus == "KO")
					{
						Application.Exit();
					}
					else
					{
						if (RegisterIT.AppIsRegistered(this.registerIT.Vendor, this.registerIT.Product))
						{
							this.Text = this.registerIT.Product;
						}
					}
				}
				else
				{
					dlg.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (EnableLicense)
				{
					RegisterIT.AppIsRegistered(this.registerIT.Vendor, this.registerIT.Product);
				}
			}
		}

        /// <summary>
        /// Dispatches observer notifications by EventType and casts Cargo to the type each event
        /// carries; event types not listed are ignored.
        /// </summary>
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string eventType = e.EventType;

			try
			{
				switch(eventType)
				{
					case "OnKundeDelete" :
						this.onKundeDelete(sender, (Kunde)e.Cargo);
						break;
				    case "tabKonto_DescriptionChanged" :
						// An account description change updates both the info bar and the status
						// bar, while the master-data case below updates only the info bar.
						tabKonto konto = (tabKonto)e.Cargo;
						this.updateInfoBar(konto.Description);
						this.sbp_Message.Text = konto.Description;
						break;
					case "tabKStammdaten_DescriptionChanged" :
						tabKStammdaten kStammdaten = (tabKStammdaten)e.Cargo;
						this.updateInfoBar(kStammdaten.Description);
						break;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// After a Yes, the customer is deleted and saved in that order, the current customer, tree
		/// and viewers are cleared, and the search dialog opens so another customer can be chosen.
		/// </summary>
		public void onKundeDelete(object sender, Kunde kunde)
		{
			try
			{
				if (MessageBox.Show(this, 
					string.Format("Möchten Sie den Kunden\r\n{0}\r\nwirklich löschen?", kunde.Description),
					"Löschen", 
					MessageBoxButtons.YesNo
					) == DialogResult.Yes)
				{
					kunde.Delete();
					kunde.Save();

					this.factory.Kunde = null;

					this.treeView.Nodes.Clear();
					this.viewerManager.Clear();
					this.OnOpen();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#region Menu Events

		/// <summary>
		/// Opens the staff list with no preselected entry and with double-click closing turned off.
		/// Thanks to short-circuit evaluation OnViewerActivate runs only if OnViewerLoad succeeded,
		/// and the dialog is shown only if both return true.
		/// </summary>
		public void OnMitarbeiter()
		{
			
			DlgMitarbeiter dlg = null;

			try
			{
				dlg = new DlgMitarbeiter();
				dlg.DallelioFactory = factory;

				dlg.DlgCloseOnDoubleClick = false;
				dlg.BetreuerID = Guid.Empty;

				if (dlg.OnViewerLoad() && dlg.OnViewerActivate())
				{
					dlg.ShowDialog();
				}
				else
				{
					dlg.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Works on a second factory on the same connection string, prepared by InitializeFactory
		/// like the main one, so the explorer also observes it; the main factory's current Kunde is
		/// left untouched.
		/// </summary>
		public void OnTilgungstraeger()
		{
			DlgTTListe dlg = null;
			DallelioFactory fFac = null;

			try
			{
				dlg = new DlgTTListe();
			}
			catch (ArithmeticException)
			{
				dlg = new DlgTTListe();
			}
            
			fFac = new DallelioFactory(factory.ConnectionString);
			this.InitializeFactory(fFac);

			dlg.Liste = new Tilgungstraegerliste(fFac);
			dlg.ShowDialog(this);
		}

		/// <summary>
		/// Same pattern as OnMitarbeiter: no initial selection, double-click does not close, shown
		/// only if load and activate both succeed.
		/// </summary>
		public void OnBetreuer()
		{
			DlgAnsprech dlg = null;

			try
			{
				try
				{
					dlg = new DlgAnsprech();
				}
				catch (System.ArithmeticException)
				{
					dlg = new DlgAnsprech();
				}

				dlg.DallelioFactory = factory;
				dlg.DlgCloseOnDoubleClick = false;
				dlg.InitialID = Guid.Empty;

				if (dlg.OnViewerLoad() && dlg.OnViewerActivate())
				{
					dlg.ShowDialog();
				}
				else
				{
					dlg.Close();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Persistence

		/// <summary>
		/// Saves the current customer only when a viewer exists, lets itself be deactivated and the
		/// customer has deep changes. It returns false only when Save itself returns false, and
		/// true in every other case, including no viewer or a viewer that refuses to deactivate.
		/// OnPrint stops on false.
		/// </summary>
		public bool SaveKunde()
		{
			bool saved = true;
			
			try
			{
				if (this.viewerManager.CurrentViewer != null && this.viewerManager.CurrentViewer.OnViewerDeActivate())
				{
					if (this.factory.Kunde != null)
					{
						if (this.factory.Kunde.IsChangedDeeply)
						{
							saved = this.factory.Kunde.Save();
						}
					}
				}
				return saved;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.UpdateMenu();
			}
		}
		/// <summary>
		/// Same gate as SaveKunde, but asks before saving; the answer only decides whether to save,
		/// since callers such as buildTree carry on either way.
		/// </summary>
		public void OnCheckKunde()
		{
			string operation = string.Empty;
			DialogResult dlgResult = 0;

			try
			{
				if (this.viewerManager.CurrentViewer != null && this.viewerManager.CurrentViewer.OnViewerDeActivate())
				{
					if (this.factory.Kunde != null)
					{
						if (this.factory.Kunde.IsChangedDeeply)
						{
							operation = "Möchten Sie die Daten des Kunden \n{0}\nspeichern?";
					
							dlgResult = MessageBox.Show(
								string.Format(operation, this.factory.Kunde.Description),
								"Änderungen speichern?", 
								MessageBoxButtons.YesNo);
							if (dlgResult == DialogResult.Yes)
							{
								this.factory.Kunde.Save();
							}
						}
					}

				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				this.UpdateMenu();
			}
		}

		/// <summary>
		/// Subscribed to Closing in OnViewerLoad. It offers to save, then, if the settings ask for
		/// it, confirms the exit with No as the default button; any answer other than Yes cancels
		/// the close. Exceptions are swallowed, so a failure here lets the close proceed without
		/// the confirmation.
		/// </summary>
		private void onFormClose(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				this.OnCheckKunde();

				if (UserSettings.AskBeforeClose)
				{
					DialogResult dlgResult = MessageBox.Show(
						"Möchten Sie das Programm\r\n"+this.Text+"\r\nwirklich verlassen?",
						"Oh Schreck",
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Question,
						MessageBoxDefaultButton.Button2);

					if (dlgResult != DialogResult.Yes)
					{
						e.Cancel = true;
					}
				}
			}
			catch
			{
			}
		}
		#endregion

		#region Initialization 

		/// <summary>
		/// Must run once before Show, because it creates the objects the rest of the form uses. It
		/// returns true when everything is set up and throws otherwise, so callers never see false.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool retValue = false;
			string path = string.Empty;
			ImageList imageList = null;
            Assembly assembly = null;
			
			try
			{
				//LOAD Images Resources
                assembly = Assembly.LoadFrom(Application.StartupPath + @"\BriraFen.Dallelio.Resourcen.dll");
                // All four resource names point to the same assembly loaded from the startup
                // folder; the menu, toolbar, icon and help lookups further down depend on these
                // registrations.
                Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Images", assembly);
				Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Menu", assembly);
				Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.System", assembly);
				Resourcer.AddAssembly("BriraFen.Dallelio.Resourcen.Database", assembly);

                this.Closing += new System.ComponentModel.CancelEventHandler(onFormClose);

				// ---------------------------------------------------------

                this.viewerManager = new ViewerManager();
				// Viewers chosen through the tree are placed in this panel.
				this.viewerManager.Panel = this.panelData;
				
				path = Application.LocalUserAppDataPath;
				// LocalUserAppDataPath ends in a folder named after the product version; removing
				// that text, as in "...\<product>\<version>" becoming "...\<product>\", gives a
				// per-user folder shared by all versions for the debug log and settings file.
				path = path.Replace(Application.ProductVersion, "");
                XLog.Application = Application.ProductName;
				XLog.FileName = path + "Dallelio.debug.xml";
                this.userSettings = new UserSettings(path + "Dallelio.Settings.xml");
				MessageServer.OnMessageServerEvent += new MessageServerEvent(this.OnMessageServerEvent);


				// The instance is not kept; the next line reads the static
				// AppSettings.Connectionstring.
				new BriraFen.Dallelio.BusinessObjects.AppSettings(AppConfig.GetPath("Config") + "Dallelio.Settings.xml");
				factory = new DallelioFactory(AppSettings.Connectionstring);
				InitializeFactory(factory);
				//MenuItems..
				viewerManager.AddGuiAssemblyName(Assembly.GetExecutingAssembly().Location);

				// Builds the toolbar from the "main_toolbar" definition; clicks are resolved by
				// method name in onToolBarClick.
				createToolBar(toolBar, "main_toolbar");
				toolBar.ButtonClick +=new ToolBarButtonClickEventHandler(this.onToolBarClick);
				// BeforeSelect lets onSetViewer cancel a selection when the viewer change is
				// refused; the three events below keep the node icons in step with expansion
				// state.
				this.treeView.BeforeSelect +=new TreeViewCancelEventHandler(this.onSetViewer);
                
				this.treeView.AfterSelect +=new TreeViewEventHandler(this.onSetFolderIcon);
				this.treeView.AfterCollapse +=new TreeViewEventHandler(this.onSetFolderIcon);
				this.treeView.AfterExpand +=new TreeViewEventHandler(this.onSetFolderIcon);
				mnuApp = new DallelioMenu();
				mnuApp.MenuItems.AddRange(this.createMainMenu());

				this.Menu = mnuApp;

				// Context MenuItems..
				treeView.ContextMenu = new XContextMenu(this.createMenuFromFile("TreeviewMain", this));
				// Before the tree's context menu opens, onContextMenuPopup recomputes which of its
				// items are enabled.
				this.treeView.ContextMenu.Popup += new EventHandler(this.onContextMenuPopup);
                
				// Stored on ViewerManager statically, so the UpdateMenu calls throughout this
				// class reach this form's menu and toolbar.
				ViewerManager.Menu = this.mnuApp;
				ViewerManager.ToolBar = this.toolBar;
				// ---------------------------------------------------------

				imageList = new ImageList();
				imageList.ImageSize = new Size(16, 16);
				// The add order defines the indices IDI_OPEN through IDI_KONTO.
				imageList.Images.Add(Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_branch_open"));
				imageList.Images.Add(Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_branch_close"));
				imageList.Images.Add(Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_leaf"));
				imageList.Images.Add(Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_konto"));

				this.treeView.ImageList = imageList;

				// Runs before the title is set below, so the info bar starts with the form's
				// earlier text.
				this.updateInfoBar(this.Text);
				
				this.Size = new Size(800, 600);

				this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_app");

				// The same three-step sequence, a state-only call, a call with the enabled names
				// and 1, then applying the state, is used in onContextMenuPopup.
				ViewerManager.Menu.SetMenuItemStateVirtual(
					0);
	
				ViewerManager.Menu.SetMenuItemStateVirtual(
					EnabledMenuItems, 1);

				ViewerManager.ToolBar.SetButtonStateVirtual(
					0);

				ViewerManager.ToolBar.SetButtonStateVirtual(
					EnabledMenuItems, 1);

				ViewerManager.ToolBar.SetButtonState();
				ViewerManager.Menu.SetMenuItemState();
				Text = Application.ProductName + " " + Application.ProductVersion;

				this.statusBar.PanelClick +=new StatusBarPanelClickEventHandler(this.OnStatusBarClicked);
				// Connection and database-update events from the factory are shown in the status
				// bar and gauge or lead back to the login.
				factory.SqlConnectionSucceeded +=new XEventHandler(this.OnSqlConnectionSucceeded);
				factory.SqlConnectionFailed +=new XEventHandler(this.OnSqlConnectionFailed);
				factory.SqlUpdateStarted +=new XEventHandler(this.OnSqlUpdateStarted);
				factory.SqlUpdateContinued +=new XEventHandler(this.OnSqlUpdateContinued);
				factory.SqlUpdateFinnished +=new XEventHandler(this.OnSqlUpdateFinnished);
				factory.SqlConnectionError +=new XEventHandler(this.OnSqlConnectionError);
				factory.SqlConnectionChanged +=new XEventHandler(this.OnSqlConnectionChanged);
				factory.SqlConcurrencyError +=new XEventHandler(this.OnSqlConcurrencyError);
				factory.GuiUpdateNeeded +=new XEventHandler(OnGuiUpdateNeeded);

				if (EnableLicense)
				{
					// Registers a trial of 30 days the first time this company and product are
					// seen.
					this.registerIT = new RegisterIT(Application.CompanyName, Application.ProductName);
					this.registerIT.Days = 30;
					if (!RegisterIT.AppIsSetup(Application.CompanyName, Application.ProductName))
					{
						RegisterIT.AppSetup(Application.CompanyName, Application.ProductName, this.registerIT.Days);
					}
				}

				this.sbp_Message.Text = this.Text;
				this.sbp_gauge.Text = "Beispielfirma GmbH";
				// The progress gauge stays hidden until a database update starts.
				this.gauge.Hide();

				this.lvSwitches.DoubleClick +=new EventHandler(this.OnLvSwitchDoubleClick);
				this.switchHide();
                
				HelpManager.Instance.Folder = Application.StartupPath + @"\Help\";
                // Help content comes from the help folder's XML file when the help manager is
                // enabled, otherwise from the embedded "help" resource.
                if (this.IsHelpManager)
                {
                    HelpManager.Instance.Load(Application.StartupPath + @"\Help\help.xml");
                }
                else
                {
                    HelpManager.Instance.LoadXml(Resourcer.GetStringFromBinary("BriraFen.Dallelio.Resourcen.System", "help"));
                }
				
				retValue = true;

				return retValue;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// On success the status bar shows all four parts of the new version; on failure it shows
		/// the error text and rethrows the failure exception when one is attached. The poller is
		/// stopped in either case.
		/// </summary>
		private void appUpdater_OnUpdateComplete(object sender, BriraFen.Dallelio.Updater.UpdateCompleteEventArgs e)
		{
			try
			{
				if(e.UpdateSucceeded)
				{
                    this.sbp_Message.Text = string.Format("Version {0}.{1}.{2}.{3} wurde erfolgreich downgeloaded!",
                    e.NewVersion.Major.ToString(),
                    e.NewVersion.Minor.ToString(),
                    e.NewVersion.Build.ToString(),
                    e.NewVersion.Revision.ToString()
                    );
				}
				else
				{
					this.sbp_Message.Text = e.ErrorMessage;

					if (e.FailureException != null)
					{
						throw e.FailureException;
					}
				}
			}
			finally
			{
				this.appUpdater.Poller.Stop();
			}
		}

		/// <summary>
		/// Shared setup for every factory: the explorer becomes an observer, the database update
		/// script is attached, concurrency checking is turned off, and the three assemblies are
		/// registered.
		/// </summary>
		private void InitializeFactory(DallelioFactory factory)
		{
			// Events..
			factory.AddObserver(this);

			// SqlUpdate..
			factory.SqlUpdateScript = UpdateDb.SqlScript;

			// Concurrency..

			factory.ConcurrencyMode = ConcurrencyMode.Off;
			
			// Assembly..
			factory.AddAssembly("BriraFen.Dallelio.BusinessObjects.dll");
			factory.AddAssembly("BriraFen.Framework.dll");
			factory.AddAssembly(Assembly.GetExecutingAssembly().Location);

		}

		/// <summary>
		/// Raised by the factory; it only shows a notice asking the user to update the program.
		/// </summary>
		private void OnGuiUpdateNeeded(object sender, XEventArgs e)
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("Sie arbeiten mit einer älteren\r\n");
			sb.Append("Version des Programmes\r\n");
			sb.Append("Bitte aktualisieren Sie das\r\n");
			sb.Append("Programm 'Fremdwährungskreditmanager'\r\n");
			sb.Append("über die Internetadresse http://www.vendor.example.");

			MessageBox.Show(this, sb.ToString(), "Update erforderlich");
		}

		private void OnSqlConnectionSucceeded(object sender, XEventArgs e)
		{
			this.sbp_Message.Text = "Verbindung zu Server erfolgreich!";
		}

		private void OnSqlConnectionFailed(object sender, XEventArgs e)
		{
			this.sbp_Message.Text = "Keine Verbindung zu Server möglich!";
			// A failed connection leads straight back to the login dialog.
			OnLogin();
		}

		private void OnSqlConcurrencyError(object sender, XEventArgs e)
		{
			MessageBox.Show(this, 
				"Die Daten können nicht gespeichert werden,\r\nda sie von einem anderen Benutzer in der Zwischenzeit\r\nverändert worden sind!", 
				"Concurrency", MessageBoxButtons.OK, 
				MessageBoxIcon.Information
				);
		}

		private void OnSqlUpdateStarted(object sender, XEventArgs e)
		{
			try
			{
				this.gauge.Show();
				gauge.Minimum = 0;
				// Cargo carries the number of update steps as an int; each SqlUpdateContinued
				// advances the gauge by one, so a Cargo of 40 is filled after 40 steps.
				gauge.Maximum = (int)e.Cargo;
				gauge.Value = 0;
				this.sbp_Message.Text = "Datenbank wird aktualisiert ...";
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void OnSqlUpdateContinued(object sender, XEventArgs e)
		{
			try
			{
				gauge.Value = gauge.Value + 1;
				this.gauge.Update();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		private void OnSqlUpdateFinnished(object sender, XEventArgs e)
		{
			// Hides the gauge and puts the window title back into the status bar.
			this.gauge.Hide();
			this.sbp_Message.Text = this.Text;
		}

		private void OnSqlConnectionError(object sender, XEventArgs e)
		{
			// The error text in Cargo goes to the debug log before the login dialog opens.
			this.registerError((string)e.Cargo);
			OnLogin();
		}

		private void OnSqlConnectionChanged(object sender, XEventArgs e)
		{
			// After the connection changes the open customer is discarded without a save prompt.
			this.OnCancel();
		}
		// ---------------------------------------------------------

		#region EventHandling

		public void OnMessageServerEvent(object sender, XEventArgs e)
		{
			// Dispatches broadcast events by Identifier; events not listed are ignored.
			string eventName = e.Identifier;
			Konto newKonto = null;


			switch(eventName)
			{
				case "OnStatusMessage" :
					this.sbp_Message.Text = (string)e.Cargo;
					break;
				case "OnOpenKontoFromQuickInfo" :
					Guid[] ids = (Guid[])e.Cargo;
                    // Cargo holds two ids: the customer at index 0 and the account at index 1.
                    onOpenKontoFromQuickInfo(ids[0], ids[1]);
                    break;

                case "OnOpen" :
					this.OnOpen();
					break;
				case "OnKontoAdded" :
					newKonto = (Konto)e.Cargo;
					// Accounts added later are observed as well, so their notifications reach
					// ObserverUpdate like those subscribed in buildTree.
					newKonto.AddObserver(this);
					break;
			}
		}

		private void registerError(string error)
		{
			XLog.WriteLine(error);
		}

		/// <summary>
		/// Selects an account in the tree, rebuilding the tree only when no customer is loaded or a
		/// different one is. Nodes[0].Nodes[0] is the "Konten" node that buildTree creates, and its
		/// children follow the order of the Konten list, so the list index is also the child index;
		/// for instance a match at konten[2] selects that node's Nodes[2]. If no account matches,
		/// the selection stays unchanged.
		/// </summary>
		private void onOpenKontoFromQuickInfo(Guid kundenID, Guid kontoID)
		{
			ListItem item = null;
			DallelioNode kundeNode = null;
			DallelioNode node = null;
			Konten konten = null;
			Konto konto = null;

			try
			{
				item = new ListItem("KundenID", kundenID);

				if (this.factory.Kunde != null)
				{
					if (this.factory.Kunde.ObjectID != kundenID)
					{
						this.buildTree(item);
					}
				}
				else
				{
					this.buildTree(item);
				}

				kundeNode = (DallelioNode)this.treeView.Nodes[0].Nodes[0];
				konten = (Konten)kundeNode.Tag;

				for(int i=0;i<konten.Count;i++)
				{
					konto = (Konto)konten[i];
					if (konto.ObjectID.Equals(kontoID))
					{
						node = (DallelioNode)kundeNode.Nodes[i];
						break;
					}
				}

				if (node != null)
				{
					this.treeView.SelectedNode = node;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Nodes without children get the konto icon when their Tag is a Konto and the leaf icon
		/// otherwise; nodes with children get the open or closed folder icon, so an expanded
		/// "Konten" node shows IDI_OPEN.
		/// </summary>
		private void onSetFolderIcon(object sender, TreeViewEventArgs e)
		{
			if (e.Node.Nodes.Count == 0)
			{
				if (e.Node.Tag is Konto)
				{
					e.Node.ImageIndex = IDI_KONTO; 
					e.Node.SelectedImageIndex = IDI_KONTO;
				}
				else
				{
					e.Node.ImageIndex = IDI_LEAF;  
					e.Node.SelectedImageIndex = IDI_LEAF;
				}
			}
			else
			{
				if (e.Node.IsExpanded)
				{
					// open folder images
					e.Node.ImageIndex = IDI_OPEN; 
					e.Node.SelectedImageIndex = IDI_OPEN;
					
				}
				else
				{
					// closed folder images
					e.Node.ImageIndex = IDI_CLOSED;  
					e.Node.SelectedImageIndex = IDI_CLOSED;
				}
			}
		}

		#endregion

		#region OnView

		/// <summary>
		/// Toggles between large and small buttons, treating any stored value other than "large" as
		/// small, checks the menu item when large, and rebuilds the toolbar so the new sizes and
		/// captions take effect.
		/// </summary>
		public void OnToggleToolBarButtonStyle()
		{
			string style = UserSettings.ToolbarButtonStyle;
			XMenuItem item = this.mnuApp.GetMenuItemByMethod("OnToggleToolBarButtonStyle");
			
			if (style == "large")
			{
				style = "small";
				item.Checked = false;
			}
			else
			{
				style = "large";
				item.Checked = true;
			}

			UserSettings.ToolbarButtonStyle = style;
			
			this.createToolBar(toolBar, "main_toolbar");

			this.UpdateMenu();
		}

		public void OnLargeIconView()
		{
			UserSettings.ListView = "OnLargeIconView";
			this.onListView_View_Changed();

			this.UpdateMenu();
		}

		public void OnSmallIconView()
		{
			UserSettings.ListView = "OnSmallIconView";
			this.onListView_View_Changed();

			this.UpdateMenu();
		}

		private void onListView_View_Changed()
		{
            // Only broadcasts the change; the list view style itself is kept in
            // UserSettings.ListView.
            MessageServer.OnServerEvent(this, "OnListView_View_Changed");
		}

		/// <summary>
		/// Unlike the two icon views it does not call UpdateMenu itself, but when called through
		/// sendCommand the menu is refreshed in its finally block.
		/// </summary>
		public void OnListView()
		{
			UserSettings.ListView = "OnListView";
			this.onListView_View_Changed();
		}

		public void OnDetailsView()
		{
			UserSettings.ListView = "OnDetailsView";
			this.onListView_View_Changed();
		}

		/// <summary>
		/// Any stored value other than "on" counts as off. When turned on, the navigation panel
		/// gets a third of the form width, so a 900-pixel form gives a 300-pixel panel; off
		/// collapses it to zero width.
		/// </summary>
		public void OnToggleToc()
		{
			string toc = UserSettings.Toc;
			
			if (toc == "on")
			{
				toc = "off";
			}
			else
			{
				toc = "on";
			}

			UserSettings.Toc = toc;

			if (toc == "on")
			{
				this.panelNav.Size = new Size(this.Width/3, this.panelNav.Height);
			}
			else
			{
				this.panelNav.Size = new Size(0, this.panelNav.Height);
			}

			this.UpdateMenu();
		}

		/// <summary>
		/// Rebuilds the toolbar from the named toolbar in the "Toolbar" resource. The tb argument
		/// is overwritten with the toolBar field, so every call rebuilds this form's toolbar.
		/// Errors are rethrown wrapped with the full text of the original.
		/// </summary>
		private XToolBar createToolBar(XToolBar tb, string name)
		{
			XToolBarButton tbb = null;
			Bitmap bitmap = null;
			XmlDocument xDoc = null;
			XmlNode toolbarNode = null;
			XmlNodeList buttons = null;
			ImageList imageList = null;
			
			bool largeStyle = true;
                
            try
			{

                tb = toolBar;
				XToolBar.ToolBarButtons.Clear();
				tb.Buttons.Clear();
				tb.ShowToolTips = true;
				// The appearance is stored by enum name, so Enum.Parse throws when the settings
				// hold a value that is not a ToolBarAppearance member.
				tb.Appearance = (ToolBarAppearance)Enum.Parse(typeof(ToolBarAppearance), UserSettings.ToolbarAppearance);
				largeStyle = UserSettings.ToolbarButtonStyle == "large";

				if (largeStyle)
				{
					tb.ButtonSize = new Size(55, 37);
				}
				else
				{
					tb.ButtonSize = new Size(18, 18);
				}

				xDoc = new XmlDocument();
                xDoc.LoadXml(BriraFen.Framework.Utility.Resourcer.GetStringFromBinary("BriraFen.Dallelio.Resourcen.System", "Toolbar"));
                toolbarNode = xDoc.SelectSingleNode("//toolbars/toolbar[@name='" + name + "']");
                
				buttons = xDoc.SelectNodes("//toolbars/toolbar[@name='" + name + "']/buttons/button");

				imageList = new ImageList();
				imageList.TransparentColor = Color.DarkGray;
                // One bitmap named after the toolbar holds all button images side by side;
                // AddStrip cuts it by the list's default 16x16 size, so a 320-pixel-wide strip
                // gives images 0 to 19 for the imageindex attributes.
                bitmap = Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Images", toolbarNode.Attributes["name"].Value);
				
				bitmap.MakeTransparent();
                
				imageList.Images.AddStrip(bitmap);
                
				tb.ImageList = imageList;

				foreach(XmlNode button in buttons)
				{
                    // Captions are shown only in the large style; small buttons display the image
                    // alone.
                    tbb = new XToolBarButton(largeStyle ? button.Attributes["caption"].Value : "");
                    tbb.MethodName = button.Attributes["method"].Value;
                    tbb.ImageIndex = Convert.ToInt32(button.Attributes["imageindex"].Value);
                    tbb.ToolTipText = button.Attributes["tooltip"].Value;
					
                    // A button whose name attribute is "seperator", spelled as here, becomes a
                    // separator.
                    if (button.Attributes["name"].Value == "seperator")
					{
						tbb.Style = ToolBarButtonStyle.Separator;
					}

					tb.Add(tbb);
				}

				UpdateMenu();
				
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Fehler in LbwExplorer.CreateToolBar() -> {0}", ex.ToString()));
			}

			return tb;
		}

		/// <summary>
		/// Same toggle as OnToggleToolBarButtonStyle but leaves the menu item's check mark alone.
		/// </summary>
		public void OnToolbarStyleImages()
		{
			string style = UserSettings.ToolbarButtonStyle;
			
			if (style == "large")
			{
				style = "small";
			}
			else
			{
				style = "large";
			}

			UserSettings.ToolbarButtonStyle = style;
			
			this.createToolBar(toolBar, "main_toolbar");

			this.UpdateMenu();

		}
		
		public void OnToggleToolbarStyle()
		{
			if (toolBar.Appearance == ToolBarAppearance.Flat)
			{
				toolBar.Appearance = ToolBarAppearance.Normal;
			}
			else
			{
				toolBar.Appearance = ToolBarAppearance.Flat;
			}
			// Saved by name so that createToolBar, which reads this setting, keeps the new
			// appearance.
			UserSettings.ToolbarAppearance = toolBar.Appearance.ToString();

			this.createToolBar(toolBar, "main_toolbar");

			this.UpdateMenu();
		}
		
		#endregion

		#region ToolBar

		protected void onToolBarClick(object sender, ToolBarButtonClickEventArgs e)
		{
			XToolBarButton tb = null;

			try
			{
				tb = (XToolBarButton)e.Button;
				// Shows the button's tooltip without mnemonic ampersands before running the
				// command; the button must be an XToolBarButton or the cast throws.
				this.sbp_Message.Text = tb.ToolTipText.Replace("&", "");
				this.sendCommand(tb.MethodName);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#endregion	
	
		#region Treenodes..
		#region buildTree

		/// <summary>
		/// Offers to save the current customer, then opens the customer whose Guid is in
		/// listItem.Value, or creates a new one when listItem is null, and makes it the factory's
		/// current Kunde. The tree is built as customer node, "Konten" node, and one node per
		/// account. Selecting the customer node raises BeforeSelect, which loads its viewer through
		/// onSetViewer.
		/// </summary>
		protected void buildTree(ListItem listItem)
		{
			DallelioNode kundeNode = null;
			DallelioNode kontenNode = null;
			DallelioNode kontoNode = null;

			Kunde kunde = null;
			Konten konten = null;
			Konto konto = null;
			
			try
			{
				this.OnCheckKunde();
				
				this.Update();

				if (listItem == null)
				{
					kunde = factory.NewKunde();
				}
				else
				{
					kunde = factory.OpenKunde((Guid)listItem.Value);
				}

				factory.Kunde = kunde;

				kundeNode = new DallelioNode(kunde.Description);
				kundeNode.Tag = kunde;
				// Customer and accounts are observed by their node and by the explorer, while the
				// Konten list is observed only by its node.
				kunde.AddObserver(kundeNode);
				kunde.AddObserver(this);

				konten = kunde.Konten;
				kontenNode = new DallelioNode("Konten");
				kontenNode.Tag = konten;

				konten.AddObserver(kontenNode);

				kundeNode.Nodes.Add(kontenNode);

				// Nodes are added in list order; onOpenKontoFromQuickInfo relies on child index
				// matching list index.
				for (int i=0; i<kunde.Konten.Count; i++)
				{
					konto = (Konto)kunde.Konten[i];

					kontoNode = new DallelioNode(konto.Description);
					kontoNode.ImageIndex = IDI_KONTO;
					kontoNode.SelectedImageIndex = IDI_KONTO;
					kontoNode.Tag = konto;
					konto.AddObserver(kontoNode);
					konto.AddObserver(this);
					kontenNode.Nodes.Add(kontoNode);
				}

				this.treeView.Nodes.Clear();
				kundeNode.ExpandAll();
				this.treeView.Nodes.Add(kundeNode);

				this.treeView.SelectedNode = kundeNode;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		private bool IsSwitchView
		{
			get
			{
				return this.tcSwitches.Visible;
			}
		}
		
		/// <summary>
		/// Takes the first selected row; its Tag is the switch account stored by buildSwitchView,
		/// which is then selected in the tree.
		/// </summary>
		private void OnLvSwitchDoubleClick(object sender, EventArgs e)
		{
			Konto konto = null;
			ListViewItem selectedLvItem = null;

			selectedLvItem = this.lvSwitches.SelectedItems[0];

			if (selectedLvItem != null)
			{
				konto = (Konto)selectedLvItem.Tag;
				this.OnTVSearch(konto);
			}
		}

		/// <summary>
		/// Compares the given account with the Tag of each child of the "Konten" node and selects
		/// the first match, which raises BeforeSelect and loads that account's viewer.
		/// </summary>
		protected void OnTVSearch(Konto konto)
		{
			Konto nodeKonto = null;

			// For each Node in Konten
			foreach(TreeNode nodeIt in this.treeView.Nodes[0].Nodes[0].Nodes)
			{
				nodeKonto = (Konto)nodeIt.Tag;
				if (konto == nodeKonto)
				{
					this.treeView.SelectedNode = nodeIt;
					this.treeView.Focus();
					break;
				}
			}
		}

		/// <summary>
		/// Fills the switch list for an account: the two columns are created once, rows are cleared
		/// on every call, and each switch adds its description and rollover date. A null account or
		/// an empty switch collection hides the panel.
		/// </summary>
		protected void buildSwitchView(Konto konto)
		{
			ArrayList switches = null;
			ListViewItem lvi = null;

			#region Columns
			if (this.lvSwitches.Columns.Count == 0)
			{
				// Columns are created dynamically on first use
				ColumnHeader column = new ColumnHeader();
				column.Text = "Konto";
				column.TextAlign = HorizontalAlignment.Left;
				column.Width = 120;
				this.lvSwitches.Columns.Add(column);

				column = new ColumnHeader();
				column.Text = "Rollover";
				column.TextAlign = HorizontalAlignment.Left;
				column.Width = 80;
				this.lvSwitches.Columns.Add(column);
			}
			#endregion

			// Clear Children
			this.lvSwitches.Items.Clear();
			
			if (konto == null)
			{
				this.switchHide();
				return;
			}
			
			switches = konto.SwitchCollection;

			if (switches.Count!= 0)
			{
				this.switchShow();
				foreach(Konto konto1 in switches)
				{
					lvi = new ListViewItem();
					lvi.Text = konto1.Description;
					lvi.Tag = konto1;
					lvi.SubItems.Add(konto1.DatumRO.ToShortDateString());
					this.lvSwitches.Items.Add(lvi);
				}
			}
			else
			{
				this.switchHide();
			}

		}

		/// <summary>
		/// Gives the tree the full height of the navigation panel and docks the splitter at the
		/// bottom.
		/// </summary>
		protected void switchHide()
		{
			this.tcSwitches.Visible = false;
			this.tcSwitches.Height = 0;
			this.treeView.Height = this.panelNav.Height;
			this.splitSwitch.Dock = System.Windows.Forms.DockStyle.Bottom;
		}

		protected void switchShow()
		{
			this.tcSwitches.Visible = true;
			
			// The division is integer division before the decimal conversion; a panel of 500
			// pixels gives 500/3 = 166, times 2 = 332 for the tree, leaving 168 for the switch
			// list.
			this.treeView.Height = 
				Convert.ToInt32(
				Math.Round(
				Convert.ToDecimal(
				this.panelNav.Height /3)  * 2
				, 0)
				);
			
			this.tcSwitches.Height = this.panelNav.Height - this.treeView.Height;

			this.splitSwitch.Dock = System.Windows.Forms.DockStyle.Top;
		}
		
		/// <summary>
		/// Reapplies the current layout so the heights follow the resized navigation panel.
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);

			if (this.IsSwitchView)
			{
				this.switchShow();
			}
			else
			{
				this.switchHide();
			}
		}

		#region Events
		private void onSetViewer(object sender, TreeViewCancelEventArgs e)
		{
			// Every node Tag must implement IViewerClient; when the viewer manager refuses the
			// change, the selection is cancelled and the previous node stays selected.
			if (SetViewer(sender, (IViewerClient)e.Node.Tag))
			{
				//including Konten and Konto..
				this.buildSwitchView(e.Node.Tag is Konto ? (Konto)e.Node.Tag : null);
			}
			else
			{
				e.Cancel = true;				
			}
		}

		public void OnStatusBarClicked(object sender, StatusBarPanelClickEventArgs e)
		{
		}

		#endregion

		#endregion

		#region Context <File>

		private void updateInfoBar(string text)
		{
			try
			{
				this.infoBar.Text1 = text;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool SetViewer(object sender, IViewerClient obj)
		{
			// On success the new object's description appears in both the info bar and the status
			// bar.
			if (this.viewerManager.SetViewer(sender, obj))
			{
				this.updateInfoBar(obj.Description);
				this.sbp_Message.Text = obj.Description;
				return true;
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// If the first construction throws, construction is tried once more; the dialog is shown
		/// only if it loads and activates.
		/// </summary>
		public void OnInfo()
		{
			DlgInfo dlgInfo = null;

			try
			{
				try
				{
					dlgInfo = new DlgInfo();
				}
				catch (Exception)
				{
					dlgInfo = new DlgInfo();
				}
				
				dlgInfo.AppName = Application.ProductName;
				dlgInfo.Version = Application.ProductVersion;
				if (dlgInfo.OnViewerLoad() && dlgInfo.OnViewerActivate())
				{
					dlgInfo.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				UpdateMenu();
			}
		}

		/// <summary>
		/// Keeps one quick info window per explorer: an existing owned one is restored and
		/// activated instead. A new one works on the factory and is shown modeless as an owned
		/// form. Errors are logged and shown, not rethrown.
		/// </summary>
		public void OnQuickInfo()
		{
			DlgQuickInfo dlgQuickInfo = null;
			
			try
			{
				if (Factory.CheckConnection())
				{
					foreach (Form form in this.OwnedForms)
					{
						if (form is DlgQuickInfo)
						{
							form.WindowState = FormWindowState.Normal;
							form.Activate();
							return; 
						}
					}

					try
					{
						dlgQuickInfo = new DlgQuickInfo();
					}
					catch (ArithmeticException)
					{
						dlgQuickInfo = new DlgQuickInfo();
					}
					dlgQuickInfo.EditObject = factory;

					if ((dlgQuickInfo.OnViewerLoad()) && (dlgQuickInfo.OnViewerActivate()))
					{
						AddOwnedForm(dlgQuickInfo);
						dlgQuickInfo.Show();
					}
					else
					{
						throw new Exception("Fehler beim Laden der QuickInfo!");
					}

				}
			}
			catch (Exception ex)
			{
				XLog.WriteLine(ex.ToString());
				MessageBox.Show(this, 
					string.Format("Fehler beim Laden der QuickInfo\r\n{0}",
					ex.Message),
					"Quickinfo", MessageBoxButtons.OK, 
					MessageBoxIcon.Information
					);
			}
		}

		public void OnNew()
		{
			// Without a connection nothing happens; otherwise a new customer replaces the tree.
			if (Factory.CheckConnection())
			{
				buildTree(null);
			}
		}

		/// <summary>
		/// Leaves the current viewer and saves the customer, stopping if either fails, then passes
		/// the ids of the selected object to the report manager. A Konto gives its own id and its
		/// KundenID; Kunde and Konten give only the customer id. Afterwards the object map and
		/// current customer are dropped and the tree is rebuilt from fresh data: printing from an
		/// account leaves factory.Kunde null, so onOpenKontoFromQuickInfo calls buildTree and
		/// reselects that account.
		/// </summary>
		public void OnPrint()
		{
			DlgReportManager dlg = null;
			IViewer viewer = null;
	
			Guid kundenID = Guid.Empty;
			Guid kontoID = Guid.Empty;

			Kunde kunde = null;
			Konto konto = null;
			Konten konten = null;

			object eo = null;
			string eoName = string.Empty;

			try
			{
				Cursor.Current = Cursors.WaitCursor;
				
				try
				{
					dlg = new DlgReportManager();
				}
				catch (ArithmeticException)
				{
					dlg = new DlgReportManager();
				}

				dlg.Factory = this.factory;
				dlg.ResourceFolder = AppConfig.GetPath("Resourcen");

				viewer = this.viewerManager.CurrentViewer;
				if (viewer != null)
				{
					if (!viewer.OnViewerDeActivate())
					{
						return;
					}
				}

				if (!this.SaveKunde())
				{
					return;
				}

				if (viewer != null)
				{
					eo = viewer.EditObject;
					eoName = eo.GetType().Name;

					// Matching by the runtime type name means other edit object types leave both
					// ids empty, so nothing is rebuilt after printing.
					switch(eoName)
					{
						case "Kunde":
							kunde = (Kunde)eo;
							kundenID = kunde.ObjectID;
							break;
						case "Konten":
							konten = (Konten)eo;
							kunde = (Kunde)konten.ParentObject;
							kundenID = kunde.ObjectID;
							break;
						case "Konto":
							konto = (Konto)eo;
							kontoID = konto.ObjectID;
							kundenID = konto.KundenID;
							break;
					}
				}

				dlg.KundeID = kundenID;
				dlg.KontoID = kontoID;

				if (!dlg.OnViewerLoad())
				{
					throw new Exception("Fehler in DlgReportManager.OnViewerLoad()");
				}

				AddOwnedForm(dlg);
				Cursor.Current = Cursors.Default;
				
				dlg.ShowDialog();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				try
				{
					// BeginUpdate and EndUpdate suppress repainting while the tree is rebuilt.
					this.treeView.BeginUpdate();
					// a viewer that was not left or a customer that was not saved stays as it is shown
					if (viewer == null || eo != null)
					{
						ObjectFactory.PersistentObjectMap.Clear();
						factory.Kunde = null;
					}

					if (kontoID != Guid.Empty)
					{
						this.onOpenKontoFromQuickInfo(kundenID, kontoID);
					}
					else if (kundenID != Guid.Empty)
					{
						this.buildTree(new ListItem("Kunde", kundenID));
					}

					this.UpdateMenu();
				}
				catch (Exception ex)
				{
					throw ex;
				}
				finally
				{
					Cursor.Current = Cursors.Default;
					this.treeView.EndUpdate();
				}
			}
		}

		/// <summary>
		/// Pushes the enabled command names of the current context to the menu and toolbar stored
		/// statically on ViewerManager.
		/// </summary>
		public void UpdateMenu()
		{
			try
			{
				if (this.viewerManager.CurrentViewer == null)
				{
					ViewerManager.UpdateMenu(this.EnabledMenuItems);
				}
				else
				{
					ViewerManager.UpdateMenu(this.viewerManager.CurrentViewer.EnabledMenuItems);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void OnBackup()
		{
            DlgBackup dlg = null;

            dlg = this.CreateDialog(typeof(BriraFen.Dallelio.Gui.DlgBackup)) as DlgBackup;
            dlg.Connectionstring = AppSettings.Connectionstring;
            // The factory's connection string is blanked while the backup dialog runs and set back
            // from AppSettings once the dialog closes; OnRestore follows the same sequence.
            this.Factory.ConnectionString = "";

            dlg.ShowDialog(this);

            this.Factory.ConnectionString = AppSettings.Connectionstring;
		}

		public void OnRestore()
		{
            DlgRestore dlg = null;

			dlg = this.CreateDialog(typeof(BriraFen.Dallelio.Gui.DlgRestore)) as DlgRestore;
            dlg.Connectionstring = AppSettings.Connectionstring;
            Factory.ConnectionString = "";
            dlg.ShowDialog(this);
            Factory.ConnectionString = AppSettings.Connectionstring;
		}

		/// <summary>
		/// Recomputes the enabled state of the context menu items from the current viewer, or from
		/// the explorer's fixed set when no viewer is active; a null list only applies the base
		/// state.
		/// </summary>
		private void onContextMenuPopup(object sender, EventArgs e)
		{
			XContextMenu menu = null;
			StringCollection menuItems = null;

			try
			{
				menu = (XContextMenu)treeView.ContextMenu;

				if (this.viewerManager.CurrentViewer == null)
				{
					menuItems = this.EnabledMenuItems;
				}
				else
				{
					menuItems = viewerManager.CurrentViewer.EnabledMenuItems;
				}

				if (menuItems != null)
				{
					menu.SetMenuItemStateVirtual(0);
					menu.SetMenuItemStateVirtual(menuItems, 1);
					menu.SetMenuItemState();
				}
				else
				{
					menu.SetMenuItemStateVirtual(0);
					menu.SetMenuItemState();
				}
			}			
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void OnExit()
		{
			// after the menu command, whose UpdateMenu must not reach a closed window
			this.BeginInvoke(new MethodInvoker(this.Close));
		}

		public void OnReportError()
		{
			DlgError dlgError = null;

			dlgError = CreateDialog(typeof(BriraFen.Dallelio.Gui.DlgError)) as DlgError;
            
		    // The error dialog title is the product name followed by its version.
		    dlgError.Title = Application.ProductName + " " + Application.ProductVersion;

			dlgError.ShowDialog(this);
		}

		public void OnOptions() 
		{
			DlgOptionen dlg = null;

			dlg = new DlgOptionen();
			if ((dlg.OnViewerLoad()) && (dlg.OnViewerActivate()))
			{
				dlg.ShowDialog();
			}

			UpdateMenu();
		}

		#endregion

		#region Context <Edit>
		
		/// <summary>
		/// Discards the open customer without asking: tree, viewers, menu and info bar are reset.
		/// The finally block clears the factory's current Kunde even on the early return when no
		/// tree is shown.
		/// </summary>
		public void OnCancel()
		{
			StringCollection menuItems = null;

			try
			{
				try
				{
					if (this.treeView.TopNode == null)
					{
						return;
					}

					this.treeView.Nodes.Clear();
					this.viewerManager.Clear();

					menuItems = new StringCollection();
                    menuItems.AddRange(DallelioMenu.SureItems);
					ViewerManager.UpdateMenu(menuItems);
					this.updateInfoBar(this.Text);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			finally
			{
				this.factory.Kunde = null;
			}
		}

		/// <summary>
		/// Like OnCancel but offers to save and stops when the viewer refuses to deactivate. It
		/// expects a current viewer whenever the tree has nodes, as the selection made by buildTree
		/// provides one. The current customer is cleared only when the tree ends up empty, so an
		/// early return keeps it.
		/// </summary>
		public void OnClose()
		{
			Kunde kunde = null;
			StringCollection menuItems = null;

			try
			{
				try
				{
					if (this.treeView.TopNode == null)
					{
						return;
					}

					kunde = (Kunde)this.treeView.Nodes[0].Tag;

					if (!this.viewerManager.CurrentViewer.OnViewerDeActivate())
					{
						return;
					}
				
					if (kunde.IsChangedDeeply
						&& MessageBox.Show(this,  "Möchten Sie die \ngeänderten Daten speichern?",
						"Speichern?", MessageBoxButtons.YesNo) == DialogResult.Yes)
					{
						kunde.Save();
					}

					this.treeView.Nodes.Clear();
					this.viewerManager.Clear();
						
					menuItems = new StringCollection();
                    menuItems.AddRange(DallelioMenu.SureItems);

					ViewerManager.UpdateMenu(menuItems);
					this.updateInfoBar(this.Text);
				}
				catch (Exception ex)
				{
					throw ex;
				}
			}
			finally
			{
				if (this.treeView.Nodes.Count == 0)
				{
					factory.Kunde = null;
				}
			}
		}
	
		/// <summary>
		/// Saves the customer at the tree root without asking, but only after the current viewer
		/// lets itself be deactivated and only when something changed.
		/// </summary>
		public void OnSave()
		{
			Kunde kunde = null;

			try
			{
				if (this.treeView.TopNode == null)
				{
					return;
				}

				kunde = (Kunde)this.treeView.Nodes[0].Tag;

				if (!this.viewerManager.CurrentViewer.OnViewerDeActivate())
				{
					return;
				}

				if (kunde.IsChangedDeeply)
				{
					kunde.Save();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#region Context <Help>

		/// <summary>
		/// Opens the file with its shell association if it exists and does nothing when it is
		/// missing; the manual, installers and news below follow the same pattern.
		/// </summary>
		public void OnHelp()
		{
			string path = string.Empty;

			path = AppConfig.GetPath("Help") + "dallelio.chm";

			if (File.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}
		public void OnManual()
		{
			string path = string.Empty;

			path = AppConfig.GetPath("Help") + "handbuch.pdf";

			if (File.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}

		public void OnInstallCrystal()
		{
			string path = string.Empty;

			path = AppConfig.GetPath("Runtime") + "clientsetup.msi";

			if (File.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}

		public void OnInstallTrust()
		{
			string path = string.Empty;

			path = AppConfig.GetPath("Runtime") + "trust.msi";

			if (File.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}

		public void OnWhatIsNew()
		{
			string path = string.Empty;

			path = AppConfig.GetPath("Help") + "whatsnew.chm";

			if (File.Exists(path))
			{
				System.Diagnostics.Process.Start(path);
			}
		}

		#endregion

		/// <summary>
		/// Shows the search dialog on the factory and, on OK with a selected entry, builds the tree
		/// for that customer; without a connection nothing happens.
		/// </summary>
		public void OnOpen()
		{
			DlgSearch dlg = null;
			
			try
			{
				if (Factory.CheckConnection())
				{
					dlg = new DlgSearch();
					
					dlg.EditObject = this.factory;
					if (dlg.OnViewerLoad())
					{
						if (dlg.OnViewerActivate())
						{
							dlg.ShowDialog(this);

							if (dlg.DialogResult == DialogResult.OK)
							{
								if (dlg.ListItem != null)
								{
									this.buildTree(dlg.ListItem);
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Chooses in OnViewerLoad between the help XML file and the embedded help resource.
		/// </summary>
		public bool IsHelpManager 
		{
			get
			{
				return AppConfig.IsHelpManager;
			}
		}
		#endregion
	}
}
