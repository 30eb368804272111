/*
 * Adds update handling, database version checks and product integration on top of the inherited
 * explorer form. The constructor sets up logging and hooks Load, which loads the help content.
 * OnViewerLoad subscribes Adam_Connected and builds the integration toolbar menu. Each time
 * Adam_Connected fires, it compares the database version with the updater's highest script number
 * and updates the schema only for administrators. It then runs the embedded SQL script batch by
 * batch and writes service model sections into the executable's config file. OnCheckUpdate logs in
 * if needed, copies the proxy and credential settings into the update controller, then checks for,
 * downloads and applies an update.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Xml;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

using BriraFen.ER.WF;
using BriraFen.Logging;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Datenbank.Update;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Help;
using BriraFen.Come2Gether;

namespace BriraFen.Wohnbau
{
	/// <summary>
	/// Main StarterForm.
	/// </summary>
	public class MainForm : WohnbauExplorer
	{
		#region Members
		/// <summary>
		/// Created inside the components container in InitializeComponent, so it is disposed
		/// together with the form; every update call reaches it through the UpdateController
		/// property.
		/// </summary>
		private Kjs.AppLife.Update.Controller.UpdateController appLifeUpdateController;
		private IContainer components;
		#endregion // Members

		#region Ctors
		public MainForm() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			// Logging is initialized right after the designer code, before Load or any other
			// handler that logs can run.
			Logger.Initialize("Logging.config");
			Logger.Instance.Debug("Wohnbau Applikation gestartet...");

			// Load is raised before the form is first displayed, so the help system is ready by
			// the time the window appears.
			this.Load += new EventHandler(this.MainForm_Load);
		}
		#endregion // Ctors

		#region Methods

		#region Public Methods
		/// <summary>
		/// Returns true when no update exists or when ApplyUpdate succeeds, and false otherwise. A
		/// download error is shown, but the apply step is still attempted afterwards, and only that
		/// step decides the result.
		/// </summary>
		public bool LiveUpdateManually()
		{
			bool bUpdateOk = false;
			try
			{
				// A DownloadException from the check, download or apply is caught below; any other
				// exception thrown by CheckForUpdate reaches the caller.
				if (this.UpdateController.CheckForUpdate())
				{
					try
					{
						this.UpdateController.ShowDownloadUpdateDialog(this);
					}
					catch (System.Exception ex)
					{
						MessageBox.Show(this, string.Format("Fehler beim Download des LiveUpdates.\n\n{0}.", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
					
					try
					{
						this.UpdateController.ApplyUpdate();
						MessageBox.Show("LiveUpdate wurde erfolgreich abgeschlossen!", "Update erfolgreich", MessageBoxButtons.OK, MessageBoxIcon.Information);
						bUpdateOk = true;
					}
					catch (System.Exception ex)
					{
						MessageBox.Show(string.Format("Fehler bei Anwendung des LiveUpdates.\n\nVersuchen Sie das Programm mit Administratorrechten zu starten.\n\nFehler: {0}.", ex.Message), "Update-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show("Keine Updates verfügbar.", "Versionsprüfung", MessageBoxButtons.OK);
					bUpdateOk = true;
				}
			}
			catch (Kjs.AppLife.Update.Controller.DownloadException ex)
			{
				// Only a 401 found in the inner exception text gets its own hint; any other
				// download failure returns false without a message here, and OnCheckUpdate then
				// shows its general failure box.
				bUpdateOk = false;
				if (ex.InnerException != null && ex.InnerException.ToString().Contains("401"))
				{
					MessageBox.Show("Überprüfen Sie das Update-Passwort unter Wartung-Systemeinstellungen", "Fehler beim Download", MessageBoxButtons.OK);
				}
			}
			return bUpdateOk;
		}

		/// <summary>
		/// Empty settings leave the values from InitializeComponent in place. For example, an empty
		/// UpdateUrl keeps the update location set by the designer code. Always returns true.
		/// </summary>
		private bool ConfigureUpdateController()
		{
			string strProxyAddress = "";
			string strUpdateLocation = "";
			string strProxyDomain = "";
			string strProxyUserName = "";
			string strProxyPassword = "";
			//*********************************************************************
			strUpdateLocation = AppSettings.UpdateUrl;
			if (strUpdateLocation != "")
			{
				this.UpdateController.UpdateLocation = strUpdateLocation;
			}

			if (Registry.Instance.Settings.UpdateLocationUserName != "")
			{
				this.UpdateController.UpdateLocationUserName = Registry.Instance.Settings.UpdateLocationUserName;
			}

			if (Registry.Instance.Settings.UpdateLocationPassword != "")
			{
				this.UpdateController.UpdateLocationPassword = Registry.Instance.Settings.UpdateLocationPassword;
			}

			// Proxy values are copied only when ProxyVerwenden is set; otherwise the controller
			// keeps the proxy values it already has.
			if (Registry.Instance.Settings.ProxyVerwenden)
			{
				this.UpdateController.ProxyUseDefaultCredentials = Registry.Instance.Settings.UseDefaultCredentials;
				this.UpdateController.AutoDetectProxy = Registry.Instance.Settings.AutoDetectProxy;
				this.UpdateController.BypassProxyOnLocal = Registry.Instance.Settings.ByPassProxyOnLocal;

				strProxyAddress = Registry.Instance.Settings.ProxyAddress;
				if (strProxyAddress != "")
				{
					try
					{
						// An invalid address shows an error and leaves the previous ProxyAddress
						// unchanged, but the domain, user name and password below are still
						// applied.
						this.UpdateController.ProxyAddress = new Uri(strProxyAddress, UriKind.RelativeOrAbsolute);
					}
					catch(Exception)
					{
						MessageBox.Show(this, string.Format("Ihre angegebene Proxyadresse '{0}' ist ungültig!", strProxyAddress), "Proxyadresse ungültig!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				strProxyDomain = Registry.Instance.Settings.ProxyDomain;
				if (strProxyDomain != "")
				{
					this.UpdateController.ProxyDomain = strProxyDomain;
				}
				
				strProxyUserName = Registry.Instance.Settings.ProxyUserName;
				if (strProxyUserName != "")
				{
					this.UpdateController.ProxyUserName = strProxyUserName;
				}

				strProxyPassword = Registry.Instance.Settings.ProxyPassword;
				if (strProxyPassword != "")
				{
					this.UpdateController.ProxyPassword = strProxyPassword;
				}
			}

            // Set on every call, whether or not a proxy is used.
            UpdateController.ElevationType = Kjs.AppLife.Update.Controller.UpdateElevationType.Function;

			return true;
		}
		#endregion // Public Methods
    
		#region Event Handlers
		/// <summary>
		/// Reached by name through the MethodName set in RegisterBuddies. It shows the drop-down
		/// directly under the button's rectangle. If the button was never added because no products
		/// were found, nothing happens.
		/// </summary>
		public void OnIntegration()
		{
			XToolBarButton	btn			= null; 
			XContextMenu	ctxMenu		= null; 

			btn = this.toolBar.Buttons["OnIntegration"] as XToolBarButton;
			if ( btn != null)
			{
				ctxMenu = btn.DropDownMenu as XContextMenu;
				if ( ctxMenu != null )
				{
					ctxMenu.Show(this.toolBar, new Point(btn.Rectangle.X, btn.Rectangle.Y + btn.Rectangle.Height));
				}
			}
		}

		/// <summary>
		/// If the login is cancelled or fails, Adam stays disconnected and the update step below is
		/// skipped without a message.
		/// </summary>
		public void OnCheckUpdate()
		{
			// falls update kontrolle vor login ausgeführt wird, muss vorher login durchgeführt werden
			if (!this.Adam.IsConnected)
			{
				this.OnLogin();
			}
			// nach login kann dann Update ausgeführt werden
			if (this.Adam.IsConnected)
			{
				this.ConfigureUpdateController();
			
				if (!this.LiveUpdateManually())
				{
					MessageBox.Show(this, "Das LiveUpdate konnte nicht erfolgreich durchgeführt werden.", "LiveUpdate fehlgeschlagen", MessageBoxButtons.OK);
				}
			}
		}

		/// <summary>
		/// Declared with new, so it hides the base method: only calls made through a MainForm
		/// reference run this version. Each call adds another Adam_Connected subscription. Any
		/// exception from RegisterBuddies is swallowed, so a failing integrator only means the
		/// toolbar has no Integration button.
		/// </summary>
		public new bool OnViewerLoad()
		{
			bool	bReturn = false;

			bReturn = base.OnViewerLoad();

			this.Adam.Connected += new EventHandler(Adam_Connected);
			try
			{
				this.RegisterBuddies();
			}
			catch { }

			return bReturn;
		}

		#endregion // Event Handlers

		#region Private Methods

		/// <summary>
		/// Draws the whole source bicubically into a new bitmap of exactly width by height, so the
		/// aspect ratio is not kept; a 48x32 source at 16x16 is squashed. The caller owns the
		/// returned bitmap.
		/// </summary>
		private Bitmap ResizeImage(
			Bitmap bmp,int width, int height)
		{
			int	newHeight	= height;
			int	newWidth	= width;

			Bitmap  bmp2D = new Bitmap(newWidth, newHeight);

			Graphics G2D = Graphics.FromImage(bmp2D);
			G2D.InterpolationMode = InterpolationMode.HighQualityBicubic;
			G2D.DrawImage(bmp, 0, 0, newWidth, newHeight);
			G2D.Dispose();
			return bmp2D;
		}

		/// <summary>
		/// Same scaling for an Image. This overload is chosen for product icons because of the
		/// Image cast at the call site.
		/// </summary>
		private Image ResizeImage(
			Image img,int width, int height)
		{
			int	newHeight	= height;
			int	newWidth	= width;

			Bitmap  bmp2D = new Bitmap(newWidth, newHeight);

			Graphics G2D = Graphics.FromImage(bmp2D);
			G2D.InterpolationMode = InterpolationMode.HighQualityBicubic;
			G2D.DrawImage(img, 0, 0, newWidth, newHeight);
			G2D.Dispose();
			return bmp2D;
		}

		/// <summary>
		/// Registers this application with the Integrator using its window icon at 16 and 32
		/// pixels, then reads back the registered products. The Integration drop-down button is
		/// added to the toolbar only when at least one product is returned.
		/// </summary>
		private void RegisterBuddies()
		{
			Bitmap				bmp16		= null;
			Bitmap				bmp32		= null;
			Come2Gether.Product	[]products	= null;
			Integrator			integrator	= null;
			StringBuilder		buddyFiles	= new StringBuilder();
			XToolBarButton		btn			= null; 
			
			ToolTip soon = new ToolTip();

			bmp16 = this.ResizeImage(this.Icon.ToBitmap(), 16, 16);
			bmp16.MakeTransparent();
			
			bmp32 = this.ResizeImage(this.Icon.ToBitmap(), 32, 32);
			bmp32.MakeTransparent();
			
			integrator = new Integrator();
			integrator.Register("Wohnbaufinanzierung", Application.ProductName, 
				this.Text, Application.ExecutablePath, buddyFiles.ToString(), bmp16, bmp32);

			products = integrator.GetProducts();

			#region Create 'Integration' Button
			btn = new XToolBarButton("Integration");
			btn.DropDownMenu = new XContextMenu();

			string	sResPath	= string.Empty;
			Bitmap	bmp			= null;
			Icon	icn			= null;

			sResPath = @"BriraFen.Wohnbau.Resourcen.Images";
			icn = (Icon)Resourcer.GetObject(sResPath, "favicon");
			bmp	= icn.ToBitmap();
			bmp.MakeTransparent();
			// The key added here is the one ImageKey refers to below, so the image must be added
			// before the button is shown.
			this.toolBar.ImageList.Images.Add("integration", bmp);
			
			btn.ImageKey	= "integration";
			btn.Style		= ToolBarButtonStyle.DropDownButton;
			btn.Enabled		= false;
			btn.Status		= XToolBarButton.STATUS.INSERT_DISABLED;
			btn.Name		= "OnIntegration";
			btn.MethodName	= "OnIntegration";
			btn.Visible		= true;
			#endregion

			if ( products.Length > 0 )
			{
				this.toolBar.Add(btn);
				
				foreach (Product product in products)
				{
					// Neues Menuitem anlegen
					XMenuItem item = new XMenuItem(product.Name, null);
					// BitMap anlegen
					item.Icon = ResizeImage((Image)product.Bitmap16, 16, 16);
					// The Tag carries the product, so the click handler can start it without
					// looking it up again.
					item.Tag = product;
					item.Name = product.Name;

					ToolTip soonitem = new ToolTip();

					btn.DropDownMenu.MenuItems.Add(item);

					// EventHandler dafür
					item.Click += delegate(object sender, EventArgs e)
					    	{
					    		// Each handler captures the item created in its own iteration, so
					    		// it starts the product stored on that item.
					    		Product prd = (Product)item.Tag;
							    prd.Start();
					    	} ;
				}
			}
		}
		#endregion // Private Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is null only if InitializeComponent did not run.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
        
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
			this.appLifeUpdateController = new Kjs.AppLife.Update.Controller.UpdateController(this.components);
			this.panelNav.SuspendLayout();
			this.panelData.SuspendLayout();
			this.SuspendLayout();
			// 
			// appLifeUpdateController
			// 
			this.appLifeUpdateController.ApplicationId = new System.Guid("00000000-0000-0000-0000-000000000000");
			this.appLifeUpdateController.BypassProxyOnLocal = true;
			this.appLifeUpdateController.PublicKeyToken = resources.GetString("appLifeUpdateController.PublicKeyToken");
			this.appLifeUpdateController.UpdateLocation = "http://updates.example/wb_update";
			this.appLifeUpdateController.UpdateLocationUserName = "wb_update";
			this.appLifeUpdateController.UseHostAssemblyVersion = true;
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 573);
			this.Name = "MainForm";
			this.panelNav.ResumeLayout(false);
			this.panelData.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion // Component Designer generated code

		/// <summary>
		/// Nachdem das Main Form geladen wurde wird
		/// das Hilfesystem in den Speicher geladen
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// Set before any content is loaded so the help manager knows the startup directory.
			HelpManager.Instance.Folder = Application.StartupPath + @"\";
			// Help designers load the editable help.xml from disk; all other users load the help
			// XML embedded as a binary resource.
			if (AppSettings.IsHelpDesigner)
			{
				HelpManager.Instance.Load(Application.StartupPath + @"\help.xml");
			}
			else
			{
				HelpManager.Instance.LoadXml(Resourcer.GetStringFromBinary( @"BriraFen.Wohnbau.Resourcen.System", @"Help"));
			}
		}

		/// <summary>
		/// Runs on each connection. A database version below the updater's maximum needs an
		/// administrator, who runs StartUpdate; a higher version means this client is too old. For
		/// example, version 12 against maximum 15 updates the schema for an admin and raises a
		/// SecurityException for anyone else. Any exception shows its message and logs the user
		/// out, and the finally block restores the status bar text.
		/// </summary>
		private void Adam_Connected(object sender, EventArgs e)
		{
			DbUpdater		updater		= null;
			int				iDbVersion	= -1;
			int				iDbScript	= -1;
			string			orgStatusbarText = string.Empty;

			// sicherung des textes in statusbar um info beim login panel zu schreiben
			orgStatusbarText = this.statusbar.InfoPanel.Text;
			try
			{
				// min und max scriptnumbers sollen schon gesetzt sein
				if (this.MinScriptNumber == -1)
				{
					// A version of -1 means the database version is unknown, and continuing would
					// compare against a meaningless number.
					throw new ApplicationException("Schwerer Fehler...\r\nDatenbankversion konnte nicht ermittelt werden!");
				}

				updater		= new DbUpdater(this.Adam.ConnectionString);
				iDbVersion	= this.MinScriptNumber;
				// The maximum comes from DbUpdater, not from this form's MaxScriptNumber property.
				iDbScript	= updater.MaxScriptNumber;

				if (iDbVersion < iDbScript)
				{
					if (! this.CanUpdateDb)
					{
						throw new System.Security.SecurityException("Die Datenbank kann nur von einem\r\n[Wohnbau-Admin] aktualisiert werden!");
					}
					
					updater.StartUpdate();		
				}
				else if (iDbVersion > iDbScript)
				{
					throw new System.NotSupportedException("Ihr Client ist älter als die Datenbank!\r\nBitte aktualisieren Sie Ihr Programm!");
				}

				#region LEGACY CODE (nur so fundamentale änderungen in den sql scripts werden hier konzipiert)
				// sql scripts ausführen
				ExecutePendingDbUpdates(this.Adam.ConnectionString);
				
				// service model section anwenden
				Apply_Service_Model_Section_From_Resource();
				#endregion
			}
			catch(Exception e1)
			{
				// Logging out after any failure keeps the user from working against a database
				// whose version is unchecked or half updated.
				System.Windows.Forms.MessageBox.Show(this, e1.Message, "Datenbankupdate...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				// bei schwerem fehler...logout
				this.Adam.Logout();
			}
			finally
			{
				// ursprünglicher text auf statusbar
				this.statusbar.InfoPanel.Text = orgStatusbarText;
			}
		}

		/// <summary>
		/// Runs only while the config lacks system.serviceModel/bindings; once that node is saved,
		/// later calls change nothing. It creates serviceModel if needed, fills bindings and client
		/// from embedded resources, saves, and offers a restart. Failures such as missing write
		/// permission are shown and logged but not rethrown, so Adam_Connected does not log the
		/// user out over them.
		/// </summary>
		private void Apply_Service_Model_Section_From_Resource()
		{
			XmlDocument	doc				= new XmlDocument();
			XmlNode		n				= null;
			XmlNode		root			= null;
			XmlNode		parent			= null;
			string		cfgMaterialSize	= "";

			try
			{
			
				// The path is the assembly location with .config appended; for example, App.exe
				// becomes App.exe.config.
				doc.Load(string.Format("{0}.config",(Assembly.GetExecutingAssembly()).Location));

				// zuerst prüfen ob schon eine section mit bindungen angelegt ist
				// falls nicht wird debug section und bindings im config file erstellt
				if (doc.SelectSingleNode("/configuration/system.serviceModel/bindings")==null)
				{
					// dokumentroot
					root = doc.SelectSingleNode("/configuration");
					
					// service model mit bindings und client section anlegen
					parent = doc.SelectSingleNode("/configuration/system.serviceModel");
					if (parent==null)
					{
						parent = doc.CreateNode(XmlNodeType.Element, "system.serviceModel", root.NamespaceURI);
						root.AppendChild(parent);
					}
					
					using (StreamReader sr = new StreamReader((Assembly.GetExecutingAssembly()).GetManifestResourceStream("BriraFen.Wohnbau.Config.sm.bindings.config"), Encoding.UTF8))
					{
						cfgMaterialSize = sr.ReadToEnd();
					}

					n = root.SelectSingleNode("bindings");
					if (n != null)
					{
						parent.RemoveChild(n);
					}
					n = doc.CreateNode(XmlNodeType.Element, "bindings", root.NamespaceURI);
						
					parent.AppendChild(n);
					// The resource text is parsed as markup and becomes the children of the new
					// element.
					n.InnerXml = cfgMaterialSize;

					// client section
					using (StreamReader sr = new StreamReader((Assembly.GetExecutingAssembly()).GetManifestResourceStream("BriraFen.Wohnbau.Config.sm.client.config"), Encoding.UTF8))
					{
						cfgMaterialSize = sr.ReadToEnd();
					}
					n = parent.SelectSingleNode("client");
					if (n != null)
					{
						parent.RemoveChild(n);
					}
					n = doc.CreateNode(XmlNodeType.Element, "client", root.NamespaceURI);
						
					parent.AppendChild(n);
					n.InnerXml = cfgMaterialSize;
					// Saved only after both sections have been appended.
					doc.Save(string.Format("{0}.config",(Assembly.GetExecutingAssembly()).Location));
					
					if (MessageBox.Show(this, "Ihre Konfiguration wurde aktualisiert.\r\nDies erfordert einen Neustart der Applikation.\r\nMöchten Sie das Programm gleich neu starten?", "Programm Neustart erforderlich", MessageBoxButtons.YesNo, MessageBoxIcon.Question).Equals(DialogResult.Yes))
					{
						// The new instance is started before this one exits.
						System.Diagnostics.Process.Start(Application.ExecutablePath);
						Application.Exit();
						Environment.Exit(0);
					}
				}
			}
			catch(Exception e1)
			{
				System.Windows.Forms.MessageBox.Show(this, "Ihre Konfiguration konnte nicht aktualisiert werden.\r\nBitte starten sie das Programm mit aus-\r\nreichenden Berechtigungen.", "Programm Neustart (Administrator) erforderlich", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
				Utility.XLog.WriteLine("Fehler bei Apply_Service_Model_Section_From_Resource()", e1);
			}
		}

		/// <summary>
		/// Splits the embedded Db.Script.sql into batches and runs each one with ExecuteNonQuery on
		/// one open connection, logging each batch. There is no transaction, so a failing batch
		/// leaves the earlier batches applied, and its exception goes to Adam_Connected. An empty
		/// script yields no batches and runs nothing.
		/// </summary>
		private void ExecutePendingDbUpdates(string connectionstring)
		{
			SqlCommand				cmd				= null;
			ScriptParser			parser			= null;
			string					script			= "";

			using (
				StreamReader sr = new StreamReader((Assembly.GetExecutingAssembly()).GetManifestResourceStream("BriraFen.Wohnbau.Db.Script.sql"), Encoding.UTF8)
				)
			{
				cmd				= new SqlCommand();
				using (
					System.Data.SqlClient.SqlConnection con = new SqlConnection(connectionstring)
					)
				{
					con.Open();
					cmd.Connection =  con;

					script	= sr.ReadToEnd();
					if (script.Length > 0)
					{
						// The notice appears whenever the script has any content.
						System.Windows.Forms.MessageBox.Show(this, "Es werden noch SQL-Anweisungen ausgeführt,\r\ndie vor einem Release noch zu integrieren sind.", "Hinweis", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					}
					parser = new ScriptParser(script);
					parser.Parse();
					foreach(string s in parser.Scripts)
					{
						cmd.CommandText = s;
						Logger.Instance.Debug(string.Format("Execute Db.Update > {0}", s));
						cmd.ExecuteNonQuery();
					}
				}
			}
		}
		#endregion //Methods

		#region Properties
		private Kjs.AppLife.Update.Controller.UpdateController UpdateController
		{
			get
			{
				return this.appLifeUpdateController;
			}
		}
		
		/// <summary>
		/// prüft ob der angemeldete Benutzer Administrator ist
		/// </summary>
		private bool CanUpdateDb
		{
			get
			{
				return this.Adam.User.IsAdmin;
			}
		}

		/// <summary>
		/// retrieve the min scriptnumber...
		/// </summary>
		private int MinScriptNumber
		{
			get
			{
				// Adam.Version is taken as the database's script number; -1 means unknown, as
				// checked in Adam_Connected.
				return  this.Adam.Version;
			}
		}

		/// <summary>
		/// retrieve the highest number of the script files...
		/// </summary>
		private int MaxScriptNumber
		{
			get
			{
				// Probes embedded scripts starting at script2.sql and stops at the first missing
				// number. With script2 through script5 present it returns 5; with script2, script3
				// and script5 it returns 3. It returns 0 if script2 is missing.
				int		i		= 2;	// script2.sql...erste versionierung2
				int		iReturn = 0;
				while(true)
				{
					using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(string.Format("BriraFen.Wohnbau.dbupdate.script{0}.sql", i.ToString())))
					{
						if (s != null)
						{
							// Post-increment: iReturn takes the number just found, then i moves on
							// to the next one.
							iReturn = i++;
						}
						else
						{
							break;
						}
					}
				}
				return iReturn;
			}
		}
		#endregion //Properties

		#region Nested Types
		/// <summary>
		/// Collects SQL batches separated by lines that equal GO after trimming. Each kept line
		/// ends with Environment.NewLine. The input "A", "GO", "B", "GO" gives two batches, A and
		/// B. Text after the last GO line is added as a last batch unless it is blank, and blank
		/// batches, as from two consecutive GO lines, are skipped.
		/// </summary>
		internal class ScriptParser
			{
				// members
				private StringReader					sr;
				private StringCollection				coll	= new StringCollection();

				// ctor's
				internal ScriptParser(string script)
				{
					sr = new StringReader(script);
				}

				// private properties
				private StringCollection StringCollection
				{
					get
					{
						return this.coll;
					}
				}

				// public properties
				internal StringCollection Scripts
				{
					get
					{
						return coll;
					}
				}

				internal void Parse()
				{
					string			line;
					StringBuilder	sb		=null;
					try
					{
						line = "start";
						sb = new StringBuilder();
						while((line = sr.ReadLine()) != null)
						{
							// The check is case-sensitive, so a lowercase go line stays in the
							// batch as SQL text.
							if (line.Trim() == "GO")
							{
								if (sb.ToString().Trim().Length > 0)
									coll.Add(sb.ToString());
								// Clearing the builder starts the next batch empty.
								sb.Length = 0;
							}
							else
							{
								sb.Append(line);
								sb.Append(Environment.NewLine);
							}
						}
						if (sb.ToString().Trim().Length > 0)
							coll.Add(sb.ToString());
					}
						catch(Exception e)
					{
						throw e;
					}
				}
			}
		#endregion // Nested Types
	}
}
