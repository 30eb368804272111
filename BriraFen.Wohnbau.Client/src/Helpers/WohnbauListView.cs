/*
 * Shows items in a list view whose display mode follows the user preference Ansicht/ListView, with
 * Details as the default. It rereads that setting whenever it becomes visible or the Notifier
 * reports changed Optionen. The handler on the static Notifier is added in the constructor and
 * removed in Dispose.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using static BriraFen.Wohnbau.Bll.Adam;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Helpers
{
	/// <summary>
	/// Zeigt die Objekte als Listview an.
	/// Es können auch Tabellenwerte angezeigt weden
	/// </summary>
	public class WohnbauListView : XListView
	{


		public WohnbauListView()
		{
			// Notifier
			Notifier.NotifyEvent += new NotifyEventHandler(Notifier_NotifyEvent);
			this.VisibleChanged += new EventHandler(WohnbauListView_VisibleChanged);
		}

		public ListViewItem SelectedItem
		{
			get
			{
				ListViewItem current = null;
				if (this.SelectedItems.Count > 0)
				{
					current = this.SelectedItems[0];
				}
				return current;
			}
		}

		public void SetCurrentView()
		{
			// Enum.Parse throws if the stored text is no View name; e.g. "Details" gives
			// View.Details.
			this.View = (System.Windows.Forms.View)Enum.Parse(typeof(System.Windows.Forms.View), Bll.Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
		}
		private void Notifier_NotifyEvent(object sender, NotifyEventArgs e)
		{
			switch (e.Id)
			{
				case BriraFen.Wohnbau.Utility.NotifyEventId.Optionen:
					this.View = (System.Windows.Forms.View)Enum.Parse(typeof(System.Windows.Forms.View), Bll.Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
					break;
				default:
					break;
			}
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// A new delegate for the same method and instance removes the one added in the
				// constructor, so the static event no longer holds this control.
				Notifier.NotifyEvent -= new NotifyEventHandler(Notifier_NotifyEvent);
			}
			base.Dispose(disposing);
		}

		private void WohnbauListView_VisibleChanged(object sender, EventArgs e)
		{
			SetView();
		}

		private void SetView()
		{
			// Without an explorer instance the view is left as it was set.
			if (WohnbauExplorer.Instance != null)
			{
				View v = (View)Enum.Parse(typeof(View), Bll.Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
				if (this.View.ToString() != v.ToString())
				{
					this.View = v;
				}
			}
		}

	}
}
