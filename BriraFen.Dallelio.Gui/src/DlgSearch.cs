/*
 * Hosts a tab control holding one customer-search tab and hands back the entry chosen there
 * through ListItem. The load, activate and deactivate calls go to the tab control, and any false
 * result is turned into an exception rather than returned. Setting EditObject passes the same
 * object to every tab. OK closes the dialog with DialogResult.OK once the tabs have deactivated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.Gui 
{
	/// <summary>
	/// Summary description for DlgSearch.
	/// </summary>
	public class DlgSearch : DlgSearch_vo, IViewer, IObserver
	{
		#region " private members "
		private object editObject = null;
		/// <summary>
		/// Kept so ListItem can read the selection without indexing the tab control.
		/// </summary>
		private tabSearchKunde tabKunde = null;
		#endregion

		#region " Konstruktion "
		public DlgSearch() 
		{
			tabSearchKunde tab = null;

			// tabKunde
			tab = new tabSearchKunde();
			// The tab gets this dialog as its owner before it is added under the "Kunde" caption.
			tab.Owner = this;
			this.tcSearch.Add("Kunde", tab, 1);
			this.tabKunde = tab;
		}
		#endregion

		#region " properties "
		public XLabel LabelInfo
		{
			get { return this.lbInfo; }
		}

		
		public StringCollection EnabledMenuItems 
		{
			get 
			{
				return null;
			}
		}

		public XButton OkButton 
		{
			get { return this.pb_ok; }
		}

		
		/// <summary>
		/// Always read from the customer tab, whichever tab is showing.
		/// </summary>
		public ListItem ListItem 
		{
			get 
			{
				return this.tabKunde.ListItem;
			}
		}

		public object EditObject 
		{
			get { return editObject; }
			// Tabs receive the object only when this setter runs, so tabs present at that time get
			// it.
			set 
			{ 
				this.editObject = value;
				

				for(int t=0;t<this.tcSearch.TabCount;t++)	
				{
					// Alle Tabs
					this.tcSearch[t].EditObject = value;
				}
			}
		}

		public DallelioFactory DallelioFactory 
		{
			get { return ((DallelioFactory)this.EditObject); }
		}
		#endregion

		#region " methods "
		private void setTabEditObjects() 
		{
			if (this.tcSearch.TabCount > 0)
			{
				this.tcSearch[0].EditObject = this.EditObject;
			}
		}

		protected void pb_ok_click(object sender, System.EventArgs e)
		{
			if (this.OnViewerDeActivate() == true)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		public bool OnViewerLoad() 
		{
			this.pb_ok.Click += new EventHandler(pb_ok_click);
			
			// A false result from the tabs becomes an exception, so callers see only true or a
			// throw.
			if (this.tcSearch.OnViewerLoad() == false) 
			{
				throw new Exception("DlgSearch.OnViewerLoad() schlug fehl!");
			}

			// AppIcon
			this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_search");

			return true;
		}

		public bool OnViewerDeActivate() 
		{
			if (this.tcSearch.OnViewerDeActivate() == false) 
			{
				throw new Exception("DlgSearch.OnViewerDeActivate schlug fehl");
			}

			return true;
		}

		public bool OnViewerActivate() 
		{
			if (this.tcSearch.OnViewerActivate() == false) 
			{
				throw new Exception("DlgSearch.OnViewerActivate() schlug fehl");
			}

			return true;
		}


		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) 
		{
			switch(e.EventType)
			{
				case "put your changes here" : break;
			}
		}
		#endregion
	}
}
