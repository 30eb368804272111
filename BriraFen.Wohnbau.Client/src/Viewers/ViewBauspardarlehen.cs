/*
 * Shows the Bauspardarlehen of Adam.CurrentBeratung in a three-column list view and lets the user
 * open, create and delete them and refresh the Bausparkasse tariffs. OnViewerLoad runs once: it
 * wires the double-click, context menu and link handlers and adds the columns. OnViewerActivate
 * then refreshes the tariff date label and rebuilds every row from the Bausparer collection. Each
 * row keeps its Bauspardarlehen in Tag, and OnOpen and OnDelete read it back from the first
 * selected row. Context menu clicks reach the IMenuClient methods by the clicked item's MethodName
 * through OnMenuItemClick.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;


using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Bausparkasse;
using static BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage;


using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Viewers
{
	/// <summary>
	/// Description of ViewBauspardarlehen.
	/// </summary>
	public class ViewBauspardarlehen : ViewBauspardarlehen_vo, IViewer, IMenuClient, IXMenuContext
	{
		#region ---------- constructor/destructor ---------
		public ViewBauspardarlehen()
		{
		}
		#endregion
		#region ---------- properties ---------
		public WohnbauListView LV
		{
			get { return lv; }
		}
		#endregion
		#region ---------- IXMenuContext ---------
		public IViewer Context
		{
			get { return this; }
		}
		#endregion
		#region ---------- IViewer ---------
		public bool OnViewerLoad()
		{
			XContextMenu cm = null;
			
			//--- Create ContextMenu ---
			cm = new XContextMenu();
			LV.DoubleClick += new System.EventHandler(this.LV_DoubleClick);
			// The menu entries come from the "contextListBauspardarlehen" definition, with this
			// view passed along as their client.
			cm.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListBauspardarlehen", this));
			LV.ContextMenu = cm;
			LV.ContextMenu.Popup += new System.EventHandler(this.ContextMenu_Popup);
			//---
			
			CreateLV();
			
			lnkUpdate.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkUpdate_LinkClicked);
			
			return true;
		}
		
		private void SetTarifLabel()
		{
			// Shows the date of the last tariff update from the registry settings; it is refreshed
			// on every activation and after every update attempt.
			lbInfo.Text = String.Format("Letzte Aktualisierung der Tarife am {0}.",Registry.Instance.Settings.LastTarifUpdate.ToShortDateString());
		}
		
		public bool OnViewerDeactivate()
		{
			return true;
		}
		
		public bool OnViewerActivate()
		{
			SetTarifLabel();
			// FillLV clears the list first, so repeated activations rebuild the rows instead of
			// adding duplicates.
			FillLV();
			return true;
		}
		
		private void CreateLV()
		{
			ColumnHeader mColumnHeader = null;
			
			LV.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
			LV.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");
			
			// The column order here must match the string array order in FillLvi and its SubItems
			// indexes 1 and 2.
			mColumnHeader    = new ColumnHeader();
			mColumnHeader.Width = 150;
			mColumnHeader.TextAlign = HorizontalAlignment.Left;
			mColumnHeader.Text = "Bezeichnung";
			LV.Columns.Add(mColumnHeader);
			
			mColumnHeader    = new ColumnHeader();
			mColumnHeader.Width = 250;
			mColumnHeader.TextAlign = HorizontalAlignment.Left;
			mColumnHeader.Text = "Bausparkasse";
			LV.Columns.Add(mColumnHeader);
			
			mColumnHeader    = new ColumnHeader();
			mColumnHeader.Width = 70;
			mColumnHeader.TextAlign = HorizontalAlignment.Right;
			mColumnHeader.Text = "Anfangsrate";
			LV.Columns.Add(mColumnHeader);
		}
		
		private void FillLV()
		{
			LV.Items.Clear();
			foreach (Bauspardarlehen b in Adam.CurrentBeratung.Bausparer)
			{
				FillLvi(b,null);
			}
		}

		private void FillLvi(Bauspardarlehen bsd, ListViewItem lvi)
		{
			// With no row given, a new row is built and added with the Bauspardarlehen in Tag.
			// Otherwise the texts of an existing row are overwritten in place, which relies on
			// that row having the three subitems the first branch creates.
			if (lvi == null)
			{
				lvi = new ListViewItem(new string[]{bsd.Name,
									bsd.BskName,
									Format.Betrag(bsd.Anfangsrate,2)});
				lvi.Tag = bsd;
				lvi.ImageIndex = 0;
				LV.Items.Add(lvi);
				return;
			}
			
			lvi.Text = bsd.Name;
			lvi.SubItems[1].Text = bsd.BskName;
			lvi.SubItems[2].Text = Format.Betrag(bsd.Anfangsrate,2);
			
		}
		#endregion
		
		private void LV_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}
		#region ---------- interface IMenuClient ----------
		public void OnOpen()
		{
			DlgBauspardarlehenRo DBauspardarlehen = null;
			
			DBauspardarlehen = new DlgBauspardarlehenRo();
			// Only the first selected row is used; the read-only dialog gets its object from that
			// row's Tag.
			DBauspardarlehen.Bauspardarlehen = LV.SelectedItems[0].Tag as Bauspardarlehen;
			DBauspardarlehen.ShowDialog();
			// Forms shown with ShowDialog are not disposed when they close, so the dialog is
			// disposed explicitly.
			DBauspardarlehen.Dispose();
		}
		
		public void OnNew()
		{
			DlgBauspardarlehen DBauspardarlehen = null;
			
			DBauspardarlehen = new DlgBauspardarlehen();
			// The record is created through the Bausparer collection before the dialog opens. On
			// OK a row is added for it; on any other result it is removed from Bausparer again.
			DBauspardarlehen.Bauspardarlehen = Adam.CurrentBeratung.Bausparer.Create(Adam.CurrentBeratung);
			DBauspardarlehen.Adam = base.Adam;
			if (DBauspardarlehen.ShowDialog(this) == DialogResult.OK)
				FillLvi(DBauspardarlehen.Bauspardarlehen, null);
			else
				Adam.CurrentBeratung.Bausparer.Remove(DBauspardarlehen.Bauspardarlehen);
			DBauspardarlehen.Dispose();
		}
		
		public void OnNewAbv()
		{
			DlgAbvPro DAbvPro = null;

			DAbvPro = new DlgAbvPro();
			DAbvPro.Bauspardarlehen = Adam.CurrentBeratung.Bausparer.Create(Adam.CurrentBeratung);
			// Same create-then-remove-on-cancel pattern as OnNew, but with DlgAbvPro, and no Adam
			// is handed to this dialog.
			if (DAbvPro.ShowDialog(this) == DialogResult.OK)
				FillLvi(DAbvPro.Bauspardarlehen, null);
			else
				Adam.CurrentBeratung.Bausparer.Remove(DAbvPro.Bauspardarlehen);
			DAbvPro.Dispose();
		}
		
		public void OnDelete()
		{
			Bauspardarlehen bsd = LV.SelectedItems[0].Tag as Bauspardarlehen;
			
			// The model entry is removed first and then its row, both taken from the first
			// selected row.
			Adam.CurrentBeratung.Bausparer.Remove(bsd);
			LV.Items.Remove(LV.SelectedItems[0]);
		}
		#endregion
		
		public StringCollection MenuItems
		{
			get
			{
				StringCollection mSc = new StringCollection();
				// Starts from the connected menu items, then adds or removes OnDelete and OnOpen
				// depending on whether a row is selected; the Contains checks keep entries from
				// being doubled.
				string[] mAllItems = WohnbauMenu.GetConnectedItems();
				mSc.AddRange(mAllItems);
				if (lv.SelectedItem != null)
				{
					if (!mSc.Contains("OnDelete"))
					{
						mSc.Add("OnDelete");
					}
					if (!mSc.Contains("OnOpen"))
					{
						mSc.Add("OnOpen");	
					}
				}
				else
				{
					if (mSc.Contains("OnDelete"))
					{
						mSc.Remove("OnDelete");	
					}
					if (mSc.Contains("OnOpen"))
					{
						mSc.Remove("OnOpen");	
					}
				}
				return mSc;
			}
		}
		
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu cm = null;
			bool enableCmd = false;
			
			//--- Local objects ---
			cm = LV.ContextMenu as XContextMenu;
			//--- Check, ob ein Datensatz im Menü aktiv ist?
			enableCmd = LV.SelectedItem == null;
			//---
			//--- Preset  ---
			cm.SetMenuItemStateVirtual("OnNew", XMenuItem.StateVirtual.Enabled);
			// Without an AbvUrl setting, the OnNewAbv entry is taken out of the menu; otherwise it
			// is enabled.
			if (AppSettings.AbvUrl == null)
			{
				foreach (DictionaryEntry entry in cm.Items)
				{
					if (entry.Key.ToString() == "OnNewAbv")
					{
						cm.Items.Remove(entry);
						// Leaving the loop right after the removal avoids continuing to enumerate
						// a collection that was just changed.
						break;
					}
				}
			}
			else
			{
				cm.SetMenuItemStateVirtual("OnNewAbv", XMenuItem.StateVirtual.Enabled);
			}
			cm.SetMenuItemStateVirtual("OnOpen",
			    !enableCmd ? XMenuItem.StateVirtual.Enabled : XMenuItem.StateVirtual.Disabled);
			cm.SetMenuItemStateVirtual("OnDelete",
			    !enableCmd ? XMenuItem.StateVirtual.Enabled : XMenuItem.StateVirtual.Disabled);
			//---
			cm.SetMenuItemState();
		}
		
		public void OnMenuItemClick(object sender, EventArgs e)
		{		
			// Clicks from senders that are not XMenuItem are ignored.
			if (typeof(BriraFen.Wohnbau.Utility.Windows.Gui.XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem XmenuItem = (XMenuItem)sender;
				Prober.Send(this, XmenuItem.MethodName, null);
			}
		}
		
		private void lnkUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string hint = string.Empty;
			int result = -1;
			string messageReturnCode = string.Empty;
			
			try
			{
				result = Bausparkasse.ReadFromUrlWithProxy(Adam.Mandant, AppSettings.TarifeUrl);
				// A result of 1 reports a successful update and 0 reports that no new version
				// exists.
				if (result == 1)
				{
					messageReturnCode = string.Format("Bausparkassentarife\r\n{0}", "erfolgreich aktualisiert!");
				}
				else if (result == 0)
				{
					messageReturnCode = "Keine neue Version verfügbar!";
				}
				
				MessageBox.Show(this,
					messageReturnCode,
                   	"Hinweis...",
                   	MessageBoxButtons.OK,
                   	MessageBoxIcon.Information);
			}
			catch (Exception except)
			{
				MessageBox.Show(this,
					string.Format("Ein Fehler ist aufgetreten\r\n{0}",
					              except.Message),
                   	"Fehler...",
                   	MessageBoxButtons.OK,
                   	MessageBoxIcon.Error);
			}
			finally
			{
				// The label is refreshed whether the update succeeded or threw.
				this.SetTarifLabel();
			}
		}
	}
}
