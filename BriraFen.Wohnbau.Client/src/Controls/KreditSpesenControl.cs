/*
 * Shows the fees of one SpesenCollection in a two-column list view and lets the user add, edit and
 * delete them. Assigning Collection raises Initialized, whose handler builds the columns, fills
 * the rows, attaches the context menu and shows the total; until then any member that reads
 * Collection throws. Context-menu clicks are dispatched by method name to the public On… methods.
 * Those methods change the collection, mostly through DlgSpesen or DlgSpesenAssistent, and then
 * refill the whole list and the total rather than updating single rows.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Client.Dialogs;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für KreditSpesenControl.
	/// </summary>
	public class KreditSpesenControl : KreditSpesenControl_vo, IXMenuContext
	{
		public KreditSpesenControl()
		{
			// Handlers are attached only when DesignMode is false here; the list itself is built
			// later, when Collection is assigned.
			if(!DesignMode)
			{
				this.Initialized += new EventHandler(this.KreditSpesenControl_Initialized);
				LV.DoubleClick += new EventHandler(LV_DoubleClick);

			}
		}

		SpesenCollection collection = null;
		public SpesenCollection Collection
		{
			get
			{
				if(collection == null)throw new NullReferenceException("KreditSpesenControl.Collection ist nicht initialisiert!");
				return collection;
			}
			set
			{
				// Every assignment, including a repeated one, raises Initialized, so columns, rows
				// and context menu are rebuilt for the new collection.
				collection = value;
				if(Initialized != null)Initialized(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// ruft das aktuelle ListViewItem ab (null wenn nicht selektiert)
		/// </summary>
		private ListViewItem CurrentItem
		{
			get
			{
				ListViewItem ret = null;
				// Gives null both when nothing is selected and when several rows are selected.
				if(LV.SelectedItems.Count == 1)ret = LV.SelectedItems[0];
				return ret;
			}
		}

		/// <summary>
		/// ruft die aktuelle Spesen des selektierten ListViewItems ab
		/// </summary>
		private Spesen CurrentTag
		{
			get
			{
				Spesen ret = null;
				// The as cast also yields null when the row's Tag is not a Spesen.
				if(LV.SelectedItems.Count == 1)ret = LV.SelectedItems[0].Tag as Spesen;
				return ret;
			}
		}

		private ListView LV
		{
	  		get{return lv;}
		}

		#region Events

		public void OnMenuItemClick(object sender, EventArgs e)
		{
			// Senders other than XMenuItem are ignored; the item's MethodName must name a member
			// of this control, and if Prober reports none, an error box names the method and this
			// control's type.
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem XMI = (XMenuItem)sender;
				if(Prober.IsMethod(this, XMI.MethodName))
				{
					Prober.Send(this, XMI.MethodName, null);
				}
				else
				{
					MessageBox.Show(this,String.Format("Die Methode {0} ist in\r\n{1} nicht definiert!", XMI.MethodName, GetType().FullName),"Fehler");
				}
			}
		}

		internal event EventHandler Initialized;

		void KreditSpesenControl_Initialized(object sender, EventArgs e)
		{
			// Order matters: rows need the columns from CreateLv, and UpdateStatus and the info
			// label both read Collection, which is set by the time this runs.
			CreateLv();
			FillLv();
			XContextMenu Cm = new XContextMenu();
			Cm.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("ContextMenuSpesen", this));
			LV.ContextMenu = Cm;
			UpdateStatus();
			lbInfo.Text = Spesen.SpesenTyp.GetSpesenTyp(Collection.Typ.Tag).Text;

		}

		internal event EventHandler AllSpesenDeleted;

		#endregion

		/// <summary>
		/// erzeugt die ListView
		/// </summary>
		private void CreateLv()
		{
			try
			{
				ColumnHeader ch = null;
				LV.Columns.Clear();
				LV.Items.Clear();

				ch = new ColumnHeader();
				ch.Text = "Spesen";
				ch.Width = 200;
				LV.Columns.Add(ch);

				ch = new ColumnHeader();
				ch.Text = "Betrag";
				ch.Width = 80;
				ch.TextAlign = HorizontalAlignment.Right;
				LV.Columns.Add(ch);

			}
			catch(Exception Ex)
			{
				throw Ex;
			}
		}

		/// <summary>
		/// füllt die ListView
		/// </summary>
		public void FillLv()
		{
			try
			{
				// Rows are rebuilt from scratch in collection order, so any selection is lost;
				// callers reselect with SelectListViewItemByTag.
				LV.Items.Clear();
				foreach(Spesen S in Collection)
				{
					FillLvItem(S, null);
				}
			}
			catch(Exception Ex)
			{
				// Errors, including the exception from an unset Collection, are swallowed only in
				// the designer.
				if(!DesignMode)throw Ex;
			}
		}

		/// <summary>
		/// füllt die übergebene Spesen in einen ListViewItem
		/// </summary>
		/// <param name="s">zu füllendes Spesen</param>
		/// <param name="item">zu füllendes ListViewItem (null fügt ein neues ListViewItem in die ListView ein)</param>
		private void FillLvItem(Spesen s, ListViewItem item)
		{
			try
			{
				// A null item appends a new row; otherwise the given row is overwritten in place
				// and must already have two subitems. The amount is formatted with two decimals.
				if(item == null)
				{
					item = new ListViewItem(new string[]{s.ToString(), Bll.Format.Betrag(s.Value, 2)});
					item.Tag = s;
					LV.Items.Add(item);
				}
				else
				{
					item.Tag = s;
					item.SubItems[0].Text = s.ToString();
					item.SubItems[1].Text = Bll.Format.Betrag(s.Value, 2);
				}
			}
			catch(Exception Ex)
			{
				throw Ex;
			}
		}

		public void OnNewProzent()
		{
			SpesenProzent sp = null;

			// The new fee is added to the collection before the dialog opens; if Edit returns
			// false, it is looked up again by its key and removed.
			sp = Collection.Create(typeof(SpesenProzent)) as SpesenProzent;

			Key SpesenId = null;
			if(!Edit(sp, out SpesenId))Collection.Remove(Collection[SpesenId]);
		}

		public void OnAssistent()
		{
			DlgSpesenAssistent W = null;
			ListViewItem SelectedItem = null;
			Spesen AssistentCurrentTag = null;
			W = new DlgSpesenAssistent();

			W.DefaultCollection = Collection.Kredit.SpesenDefaultEroeffnung;
			W.SpesenCollection = Collection;

			// The selected fee is remembered by reference so it can be reselected after the list
			// is rebuilt; if the assistant removed it, no row ends up selected.
			if(LV.SelectedItems.Count == 1)
			{
				SelectedItem = LV.SelectedItems[0];
				AssistentCurrentTag = SelectedItem.Tag as Spesen;
			}

			W.ShowDialog(this);

			if(W.DialogResult == DialogResult.OK)
			{
				LV.Items.Clear();
				FillLv();
				if(AssistentCurrentTag != null)SelectListViewItemByTag(AssistentCurrentTag);
				UpdateStatus();
			}
			W.Dispose();
		}

		/// <summary>
		/// Returns the first row whose Tag is the same object as s, or null.
		/// </summary>
		private ListViewItem FindItem(Spesen s)
		{
			ListViewItem ret = null;
			foreach(ListViewItem item in LV.Items)
			{
				if(item.Tag == s)
				{
					ret = item;
					break;
				}
			}
			return ret;
		}

		private void SelectListViewItemByTag(Spesen s)
		{
			foreach(ListViewItem item in LV.Items)
			{
				// Reference comparison, first match only; because FillLv cleared the list
				// beforehand, this leaves a single selected row.
				if(item.Tag == s)
				{
					item.Selected = true;
					item.Focused = true;
					break;
				}
			}
		}

		public void OnNewAbsolut()
		{
			SpesenAbsolut sp = null;

			sp = Collection.Create(typeof(SpesenAbsolut)) as SpesenAbsolut;

			Key SpesenId = null;
			if(!Edit(sp, out SpesenId))Collection.Remove(Collection[SpesenId]);
		}

		/// <summary>
		/// The generic New action creates a percentage fee.
		/// </summary>
		public void OnNew()
		{
			OnNewProzent();
		}

		/// <summary>
		/// Returns true only when the dialog ends with OK and reports valid data. spesenId starts
		/// as the key of s and is then taken from the dialog's Context, which is read back instead
		/// of s, and OnNewProzent and OnNewAbsolut use this key to remove a rejected new fee.
		/// </summary>
		private bool Edit(Spesen s, out Key spesenId)
		{
			DlgSpesen W = null;
			bool ret = false;
			spesenId = new Key(s.Id);

			W = new DlgSpesen();
			W.Collection = Collection;
			W.Context = s;

			FindItem(s); 

			W.ShowDialog(this);

			if(W.DialogResult == DialogResult.OK)
			{
				// Only in this branch is the list refilled; with OK but invalid data, list and
				// total stay as they were.
				if(W.IsValid)
				{
					FillLv();
					SelectListViewItemByTag(W.Context);
					UpdateStatus();
					ret = true;
					spesenId = new Key(W.Context.Id);
				}
				else
				{
					ret = false;
					spesenId = new Key(W.Context.Id);
				}
			}
			W.Dispose();

			return ret;
		}

		private void LV_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}

		public void OnOpen()
		{
			Spesen s = null;

			// With no row or several rows selected nothing happens; the result of Edit is ignored,
			// so an existing fee is never removed here.
			s = CurrentTag;

			if(s != null)
			{
				Key SpesenId = null;
				Edit(s, out SpesenId);
			}
		}

		public void OnDelete()
		{
			Spesen s = null;
			ListViewItem item = null;
			item = CurrentItem;
			if(item != null)
			{
				s = item.Tag as Spesen;
				Collection.Remove(s);
				FillLv();
				UpdateStatus();
			}

			// Raised on every call, whether or not a row was selected and whether or not fees
			// remain.
			if(AllSpesenDeleted != null)AllSpesenDeleted(this, EventArgs.Empty);
		}


		public void UpdateStatus()
		{
			// Shows the collection's total Value formatted with two decimals.
			lbResult.Text = Bll.Format.Betrag(Collection.Value, 2);
		}

	}
}
