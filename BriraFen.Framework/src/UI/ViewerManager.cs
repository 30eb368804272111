using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.XTended;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.UI
{
	/// <summary>
	/// Zusammenfassung für ViewerManager.
	/// </summary>
	public class ViewerManager
	{
		static private XMainMenu menu=null;
		static private XToolBar toolBar = null;


		#region Locals

		private Hashtable viewerList = new Hashtable();
		// Den zuletzt verwendeten Viewer.
		private IViewer currentViewer = null;
		//  Liste der Namesräume die bei der TypeFinder-Klasse als Gui-Assembly angemeldet werden.
		private ArrayList assemblyList = new ArrayList();
		// Panel für anzeige.
		private System.Windows.Forms.Panel panelData = null;


		#endregion 

		#region Constructors
	
		#region ViewerManager()

		/// <summary>
		/// Constructor
		/// </summary>
		public ViewerManager()
		{
		}

		#endregion
	
		#endregion 


		#region Properties

		#region CurrentViewer

		/// <summary>
		/// Gibt den aktuellen Viewer zurück.
		/// </summary>
		public IViewer CurrentViewer
		{
			get{return currentViewer;}	
		}

		#endregion 
	
		#region ViewerCount

		/// <summary>
		/// Anzahl der verknüpften Viewer.
		/// </summary>
		public int ViewerCount
		{
			get {return viewerList.Count;}
		}

		#endregion 
	
		#region Panel

		/// <summary>
		/// Panel für Anzeige von Fenstern. 
		/// (Prog vor dem aufruf von OnViewerActivate() in ein Panel einstellen)
		/// </summary>
		public System.Windows.Forms.Panel Panel
		{
			set{panelData = value;}
		}

		#endregion

		#region Menu

		/// <summary>
		/// Referenz Eigenschaft für das Hauptmenü-Control.
		/// </summary>
		public static XMainMenu Menu
		{
			get {return menu;}
			set {menu = value;}
		}

		#endregion 
	
		#region Toolbar

		/// <summary>
		/// Referenz Eigenschaft für das ToolBar-Control. 
		/// </summary>
		public static XToolBar ToolBar
		{
			get {return toolBar;}
			set {toolBar = value;}
		}

		#endregion
	
		#endregion 

		#region Public Methods
	
		#region AddGuiAssemblieName(string assemblyName)

		public void AddGuiAssemblyName(string assemblyName)
		{
			this.assemblyList.Add(assemblyName);	
		}

		#endregion
	
		#region SetViewer(IViewerClient obj)

		/// <summary>
		/// Viewer in der ListBox anzeigen. <br/>
		/// Logische Einheit <br/>
		/// obj = Parameterklasse <br/>
		/// obj.ViewerName = abzuleitende Viewerklasse <br/> 
		/// (bei ClassName tritt immer eine Exception auf wenn der angegebene Elementname fehlt) 
		/// </summary>
		/// <param name="sender">Sender von SetViewer()</param>
		/// <param name="obj">ViewerObject.</param>
		/// <returns>True=Klasse gefunden und instanzierbar, sonst False.</returns>
		public bool SetViewer(object sender,IViewerClient obj)
		{
			string className=string.Empty;
			string filenameClass=obj.GetType().ToString();
			IViewer viewer=null;
			Control viewerAsControl=null;
			TypeFinder tf=null;
			IViewerClient iParam=null;
			
			try
			{
				#region Find GUI-Class

				for (int i = 0; i < this.assemblyList.Count; i++)
				{
					tf = new TypeFinder((string)this.assemblyList[i],obj.ViewerName);
					
					className = tf.ClassName;

					if(className != string.Empty)
						break;
				}

				if(className == string.Empty)
					throw new Exception("Die Klasse ["+obj.ViewerName+"] des ViewerClients "+obj.Description+" wurde in den angemeldeten (Gui)Assemblies nicht gefunden!");

				#endregion 

				#region Do OnViewerDeActivate of current Viewer

				if(this.currentViewer!=null)
				{
					iParam=(IViewerClient)this.currentViewer.EditObject;
					
					// prüfen auf überlagerten EditObject indem wir IsDeleted prüfen (greift nur bei IEditObjekt)
					if(Prober.IsAccess(iParam,"IsDeleted")) 
					{
						// falls EditObject gelöscht wird muss dieser Viewer keine Validierungen mehr vornehmen
						// deshalb die Prüfung auf false
						if(!((bool)Prober.NoIVarGet(iParam,"IsDeleted")))
						{
							// Achtung!, diese Prüfung muss immer wieder aufgerufen werden, 
							// da ansonsten bestimmte Checks von Viwierklassen nicht mehr
							// laufen
							if(!this.currentViewer.OnViewerDeActivate())
								return false;
							
							// Alle angemeldeten IObserver von diesem geschlossen Viewer löschen.
							iParam.DeleteObserver(this.currentViewer);
						}
					}
					else
					{
						if(!this.currentViewer.OnViewerDeActivate())
							return false;
							
						// Alle angemeldeten IObserver von diesem geschlossen Viewer löschen.
						iParam.DeleteObserver(this.currentViewer);
					}
				}

				#endregion 

				#region viewer erzeugen, anhängen, setzen und Viewer-Activate laden

				viewer=this.getViewerFromList(className);

				if(viewer==null)
				{
					viewer=(IViewer)tf.Assembly.CreateInstance(className);
					viewer.EditObject=obj;
					viewerAsControl=(Control)viewer;  

					#region set the defaulf dock style 


					viewerAsControl.Dock=DockStyle.Fill; 

					#endregion

					#region Load and Activate

					if(!viewer.OnViewerLoad())
						throw new Exception("Fehler bei "+className+".OnViewerLoad()");

					if(!viewer.OnViewerActivate())
						throw new Exception("Fehler bei "+className+".OnViewerActivate()");

					// Menü-Einträge vervollständigt.
					ViewerManager.UpdateMenu(viewer.EnabledMenuItems);

					obj.AddObserver(viewer);// notwendig, übernimmt Lifetime Management 
					this.viewerList.Add(className,viewer);
					#endregion 

				}
				else if(obj==viewer.EditObject)
				{
					if(Prober.IsMethod(viewer,"OnViewerRefresh"))
						Prober.Send(viewer,"OnViewerRefresh",new object[]{});

					// Menü-Einträge vervollständigt.
					ViewerManager.UpdateMenu(viewer.EnabledMenuItems);

					obj.AddObserver(viewer);// notwendig, setzt Lifetime Management
				}
				else
				{
					// EditObjekt übergeben. Objekt im Viewer sind jetzt aktuell
					viewer.EditObject=obj;
					if(!viewer.OnViewerActivate())
						throw new Exception("Fehler bei "+className+".OnViewerActivate()");

					// Menü-Einträge vervollständigt.
					ViewerManager.UpdateMenu(viewer.EnabledMenuItems);
					obj.AddObserver(viewer);// notwendig, übernimmt Lifetime Management 
				}

				#endregion 

				#region sichtbar schalten

				this.currentViewer=viewer;

				panelData.Controls.Clear();
				
				panelData.Controls.Add((Control)viewer);
				

				#endregion 

				return true;
			}
			catch(Exception e)
			{
				throw e;
			}

		}

		#endregion
	
		#region UpdateMenu(StringCollection items)

		public static void UpdateMenu(StringCollection items)
		{
			try
			{
				if(ViewerManager.Menu != null)
				{
					if(items!=null)
					{
						Menu.SetMenuItemStateVirtual(0);
						Menu.SetMenuItemStateVirtual(items, 1);
						ToolBar.SetButtonStateVirtual(0);
						ToolBar.SetButtonStateVirtual(items, 1);
						ToolBar.SetButtonState();
						Menu.SetMenuItemState();
					}
					else
					{
						Menu.SetMenuItemStateVirtual(0);
						ToolBar.SetButtonStateVirtual(0);
						ToolBar.SetButtonState();
						Menu.SetMenuItemState();
					}
				}
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion 
	
		#region Clear()

		/// <summary>
		/// Löschen der Verweise auf den zuletzt angezeigten Viewer
		/// </summary>
		public void Clear()
		{
			currentViewer=null;
			// Schließen wir den zuletzt sichtbaren Viewer.
			this.panelData.Controls.Clear();
		}
	
		#endregion
	
		#endregion 


		#region Private Methods
	
		#region getViewerFromList(string viewerName)

		/// <summary>
		/// Viewer aus der Liste holen.
		/// </summary>
		/// <param name="viewerName"></param>
		/// <returns></returns>
		private IViewer getViewerFromList(string viewerName)
		{
			IViewer viewer=null;

			if(viewerList.ContainsKey(viewerName))
				viewer=(IViewer)viewerList[viewerName];

			return viewer;
		}
	
		#endregion
	
		#region createInstance(string className)

		private IViewer createInstance(string className)
		{
			IViewer viewerReferenz=null;
			TypeFinder tf=null;

			try
			{
				for (int i = 0; i < this.assemblyList.Count; i++)
				{
					tf = new TypeFinder(this.assemblyList[i].ToString(),className);
					
					if(tf.ClassName != string.Empty)
					{
						viewerReferenz=(IViewer)tf.Assembly.CreateInstance(tf.ClassName);
						break;
					}
				}

				return viewerReferenz;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	
		#endregion
	
		#endregion 
	}
}
