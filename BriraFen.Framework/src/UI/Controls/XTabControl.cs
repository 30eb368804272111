using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.Utility;
using BriraFen.Framework.XTended;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Zusammenfassung für XTabControl.
	/// </summary>
	public class XTabControl : System.Windows.Forms.TabControl, IViewer, IObserver
	{
		#region Locals

		private int currentTab = 0;

		#endregion 

		#region Constructors
	
		#region XTabControl()

		/// <summary>
		/// Constructor
		/// </summary>
		public XTabControl() : base()
		{
		}

		#endregion
	
		#endregion 

		#region Indexers

		/// <summary>
		/// Indexer Property.
		/// Gibt den Viewer eines XTabPages zurück.
		/// </summary>
		public IViewer this[int i]
		{
			get
			{
				object val=null;
				IViewer iv=null;

				val=this.TabPages[i].Controls[0];
				iv=val as IViewer;

				if(iv==null)
					throw new NotImplementedException(string.Format("Typ {0} implementiert nicht das Interface 'IViewer'",val.GetType().FullName));

				return iv;
			}
		}
	
		#endregion 


		#region IViewer Members

		#region EnabledMenuItems

		/// <summary>
		/// Dummy-Property; wird behandelt durch die selektierte TabPage.
		/// </summary>
		public StringCollection EnabledMenuItems
		{
			get{return null;}
		}

		#endregion

		#region EditObject

		/// <summary>
		/// Dummy; wird behandelt durch die selektierte TabPage.
		/// </summary>
		public object EditObject
		{
			get { return null; }
			set { }
		}

		#endregion


		#region SendMethod(string methodName)

		public void SendMethod(string methodName)
		{
			this.SendMethod(methodName,new object[] {});
		}
	
		#endregion

		#region SendMethod(string methodName, object[] param)

		/// <summary>
		/// Eine Methode an alle Viewer-Tabs senden.
		/// </summary>
		/// <param name="methodName">Methodenname als String.</param>
		/// <param name="param">Parameter als Object-Array.</param>
		public void SendMethod(string methodName, object[] param)
		{
			for (int i = 0; i < this.TabCount; i++)
			{
				if(Prober.IsMethod(this[i],methodName))
					Prober.Send(this[i],methodName,param);
			}
		}

		#endregion


		#region OnSelectedIndexChanged Handle
	
		/// <summary>
		///  Zeigt die Einträge im Menü und Toolbutton an.	
		/// </summary>
		/// <param name="e">our give as parameter a EventArgs, to show the menu.</param>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			IViewer iv=null;

			base.OnSelectedIndexChanged (e);

			try
			{
				if(this.SelectedIndex != currentTab)
				{
					iv=this[currentTab];

					if(iv.OnViewerDeActivate())
					{
						if(this[this.SelectedIndex].OnViewerActivate())
						{
							currentTab=this.SelectedIndex;
							ViewerManager.UpdateMenu(this[this.SelectedIndex].EnabledMenuItems);
						}
						else
						{
							throw new Exception("XTabControl.OnSelectedIndexChanged -> OnViewerActivate() fehlgeschlagen!");
						}							
					}
					else// if user wanna remain on this viewer.
					{
						this.SelectedIndex=this.currentTab;
					}
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		#endregion 

		#region IObserver Members

		/// <summary>
		/// IObserver.Update() ist Dummy.    
		/// </summary>
		public void ObserverUpdate(object sender,ObserverUpdateEventArgs e)
		{

		}

		#endregion 

		#region OnViewerActivate()

		/// <summary>
		/// Setzt alle Viewer der XTabPages auf activ.
		/// </summary>
		/// <returns>true=activate successful, false=not successful.</returns>
		public bool OnViewerActivate()
		{
			try
			{
				for (int i = 0; i < this.TabCount; i++)
				{
					if(!this[i].OnViewerActivate())
						return false;
				}
	
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	
		#endregion

		#region OnViewerDeActivate()

		/// <summary>
		/// Setzt alle Viewer der XTabPages auf deaktiv.
		/// </summary>
		/// <returns>true=deactivate successful, false=not successful.</returns>
		public bool OnViewerDeActivate()
		{
			try
			{
				for (int i = 0; i < this.TabCount; i++)
				{
					if(!this[i].OnViewerDeActivate())
						return false;
				}
	
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	
		#endregion

		#region OnViewerLoad()

		/// <summary>
		/// Setzt alle Viewer der XTabPages auf Load.
		/// </summary>
		/// <returns>true=Load executed, false=not executed.</returns>
		public bool OnViewerLoad()
		{
			try
			{
				for (int i = 0; i < this.TabCount; i++)
				{
					if(!this[i].OnViewerLoad())
						return false;
				}
	
				return true;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
	
		#endregion
	

		#region Add methods

		public void Add(string title, UserControl userControl)
		{
			Add(title,userControl,0);
		}

		
		public void Add(string title, UserControl userControl, int imageIndex)
		{
			XTabPage tp=new XTabPage(title);
			tp.Controls.Add(userControl);
			userControl.Dock=DockStyle.Fill;
			if(this.ImageList!=null)
			{
				tp.ImageIndex=imageIndex;
			}
			this.TabPages.Add(tp);
		}

		#endregion
	}
}
