/*
 * Budget view control that plugs into the application's viewer and menu framework. On load it sets
 * the tooltip, the picture and the tab image, and subscribes to the SummeChanged event of ten
 * child items that it finds by name. On activation it binds each of those items to one category of
 * the current consultation's budget and then shows the monthly expenses. Every later sum change
 * refreshes that figure. Adam must be set before activation, or the Adam and HH getters throw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlHaushaltsbudget : ctlHaushaltsbudget_vo, IViewer, IMenuClient, IXMenuContext
	{
		private Adam		      adam;
		private ToolTip		      tt = new ToolTip();

		public ctlHaushaltsbudget()
		{
		}

		/*
		 * Interface Implementations
		 */

		public StringCollection MenuItems
		{
			get
			{	
				StringCollection names = new StringCollection();

				// get selected menuitems from interface
				string [] interfaceMenu = WohnbauMenu.GetConnectedItems();
				names.AddRange(interfaceMenu);

				// The view offers the connected menu items except delete and new, which are
				// filtered out here.
				if (names.Contains("OnDelete"))
					names.Remove("OnDelete");
				
				if (names.Contains("OnNew"))
					names.Remove("OnNew");

				return names;
			}
		}

		public Adam Adam
		{
			// Throws instead of returning null, so a missing assignment fails at first use with a
			// named message.
			get
			{	if (adam == null)
					throw new NullReferenceException("ctlHaushaltsbudget.Adam nicht initialisiert.");
					
				return adam;
			}
			set
			{	adam = value;						
			}
		}


		public Haushaltbudget HH
		{
			get
			{
				// The budget comes from Adam's current consultation on each access, so switching
				// consultations changes what HH returns.
				if (Adam.CurrentBeratung.Haushaltbudget == null)
                    throw new NullReferenceException("ctlHaushaltsbudget.Haushaltsbudget nicht initialisiert!");

				return Adam.CurrentBeratung.Haushaltbudget;
			}
		}
		

        /*
         * IXMenuContext
         */ 
        public IViewer Context
        {
            get
            {
                return this;
            }
        }


		/*
		 * Context menu item has been clicked
		 */
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem menu = (XMenuItem) sender;
				// The clicked item carries a method name, which goes to Prober.Send together with
				// this control and no arguments.
				Prober.Send(this, menu.MethodName, null);
			}
		}

		
		/*
		 * Viewer has been loaded
		 */
		public bool OnViewerLoad()
		{	
			XContextMenu contextAusgaben = null;
			try
			{
				ImageList imageList = null;
				Icon icon = null;
				Bitmap bitmap = null;

                tt.SetToolTip(tbAusgaben, "monatliche Ausgaben");

                picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images",
                    "hhbudget");

                contextAusgaben = new XContextMenu();
                contextAusgaben.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextAusgaben", this));

				tc.ImageList							  = WohnbauExplorer.GetSmallImageList("tabpage");
				tc.TabPages[0].ImageIndex				  = 0;

				imageList = new ImageList();
				imageList.ImageSize = new Size(16, 16);
				icon = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_item");
				bitmap = icon.ToBitmap();
				bitmap.MakeTransparent();
				imageList.Images.Add(bitmap);

				// Keyevents der Haushaltbudgetitems ermöglichen
				AddEventHandler();

				
				return true;
			}
			catch (Exception ex)
			{	
				// Any failure during load is rewrapped with the method name as context.
				throw new WohnbauException("ctlHaushaltsbudget.OnViewerLoad", ex);
			}
		}

		/**
		 * Viewer has been deactivated
		 */
		public bool OnViewerDeactivate()
		{	
			try 
			{
				return true;
			}
			catch (Exception ex)
			{	
				throw new WohnbauException("ctlHaushaltsbudget.OnViewerDeactivate", ex);
			}
		}
		
		/**
		 * Viewer has been activated
		 */
		public bool OnViewerActivate()
		{
			// The items are bound before the total is read, so the first display matches the bound
			// categories.
			FillHaushaltbudgetItems();
			Updated();

			return true;
		}


		private void FillHaushaltbudgetItems()
		{	HaushaltbudgetItem hh_item = null;

			// Expects ten controls named haushaltbudgetItem1 to haushaltbudgetItem10 and at least
			// ten categories; i = 0 binds haushaltbudgetItem1 to Kategorien.List[0]. A missing
			// control makes Find(...)[0] throw.
			for (int i = 0; i < 10; i++)
			{
				hh_item = this.Controls.Find("haushaltbudgetItem" + (i + 1).ToString(), true)[0] as HaushaltbudgetItem;
				hh_item.Adam = this.Adam;
				hh_item.Haushaltbudget = this.HH;
				hh_item.Kategorie = (Haushaltbudget.Kategorie)this.HH.Kategorien.List[i];

				// A category that already holds items gets its numeric textbox disabled.
				if (hh_item.Kategorie.Items.Count > 0)
					hh_item.DisableNumericTextbox();
			}
		}


		/// <summary>
		/// Eventhandler für die Summenänderung der einzelnen Items
		/// </summary>
		private void AddEventHandler()
		{	HaushaltbudgetItem hh_item = null;

			for (int i = 0; i < 10; i++)
			{
				hh_item = this.Controls.Find("haushaltbudgetItem" + (i + 1).ToString(), true)[0] as HaushaltbudgetItem;
				// This runs once during load; each further call would add another handler, so
				// Updated would run once per subscription.
				hh_item.SummeChanged += new EventHandler(item_SummeChanged);
			}										
		}


		private void item_SummeChanged(object sender, EventArgs e)
		{			
			Updated();
		}


		private void Updated()
		{
			// Shows the expense total kept in the consultation status instead of adding up the
			// items here.
			tbAusgaben.Value = Adam.CurrentBeratung.BeratungStatus.Ausgaben;
		}

	}
}
