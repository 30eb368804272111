/*
 * A Windows Forms viewer that lists the Eigenleistung entries of Adam.CurrentBeratung in a
 * six-column list view and keeps a percentage label and a total box in step with them. The host
 * calls OnViewerLoad once to build the columns, tooltip and context menu. It calls
 * OnViewerActivate to copy the Baukosten into tbBaukosten and rebuild the list from the model. The
 * action methods (OnNew, OnOpen/OnEdit, OnDelete, OnDeleteAll, OnWizard) change the
 * Eigenleistungen collection first and then update the list view. Menu clicks reach these actions
 * by method name through OnMenuItemClick.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
	using System;
	using System.Drawing;
	using System.Collections.Specialized;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Dialogs;

	/// <summary>
	/// Summary description for ctlEigenleistung.
	/// </summary>
	public class ctlEigenleistung : ctlEigenleistung_vo, IViewer, IMenuClient, IXMenuContext
	{
		#region Members *****************************************************************

		/// <summary>
		/// Backing field for the Adam property; the getter throws while it is still null, so it
		/// must be assigned before the viewer is activated.
		/// </summary>
		private Adam adam;
		/// <summary>
		/// Tooltip whose text for the list view is set in OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();
		private bool isEdit;

		private Point pt = Point.Empty;

		#endregion

		#region Construction *****************************************************************

		public ctlEigenleistung()
		{
		}

		#endregion

		#region Misc reseller *****************************************************************

		/// <summary>
		/// Builds one row from an entry and either appends it (isNew) or puts it in place of the
		/// selected row. The row is left selected and focused, and the percentage label and total
		/// box are recalculated.
		/// </summary>
		private void FillListViewItem(Eigenleistung item, bool isNew)
		{
			ListViewItem lvItem = null;

			try
			{
				lvItem = new ListViewItem();
				lvItem.Text = item.Bezeichnung;						
				lvItem.SubItems.Add(Format.Betrag(item.Gesamtanteil, 1));
				lvItem.SubItems.Add(Format.Betrag(item.Materialanteil, 1));
				lvItem.SubItems.Add(Format.Betrag(item.Lohnanteil, 1));
				lvItem.SubItems.Add(Format.Betrag(item.Prozent, 1));
				lvItem.SubItems.Add(Format.Betrag(item.Betrag, 2));
				lvItem.UseItemStyleForSubItems = false;
				lvItem.Tag = item;
				lvItem.ImageIndex = 0;
				
				// New rows go to the end of the list.
				int insertIndex = lvEigenleistung.Items.Count;

				// For an edit there must be a selected row; its index is kept and the row is
				// removed, so the updated row takes the same position.
				if(!isNew)
				{
					insertIndex = lvEigenleistung.SelectedItem.Index;
					lvEigenleistung.SelectedItem.Remove();
				}

				lvEigenleistung.Items.Insert(insertIndex, lvItem);
				lvEigenleistung.Items[insertIndex].Selected = true;
				lvEigenleistung.Items[insertIndex].Focused = true;

				// Recalculated on every call, so a full rebuild through FillListView repeats this
				// once per entry.
				lbProzent.Text = Prozent.ToString() + " %";
				tbeigenleistungen.Value = SummeEigenleistung;
				
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlAssistent.FillListViewItem", ex);
			}
		
		
		}

		/// <summary>
		/// Rebuilds every row from the model and then restores the previous selection.
		/// </summary>
		private void FillListView()
		{
			ListViewItem item = null;
			Eigenleistung currItem = null;

			try
			{
				// The selected entry is remembered by its Tag object, because the rows themselves
				// are discarded by the Clear below.
				item = lvEigenleistung.SelectedItem;
				if(item != null)
				{
					currItem = item.Tag as Eigenleistung;
				}

				lvEigenleistung.Items.Clear();

				// Each row is added with isNew true, so it is appended rather than replacing a
				// selection.
				foreach(Eigenleistung eigenleistung in Adam.CurrentBeratung.Eigenleistungen)
				{
					FillListViewItem(eigenleistung, true);
				}

				// The selection is restored by reference equality between the row Tag and the
				// remembered model object.
				if(currItem != null)
				{
					foreach(ListViewItem lvItem in lvEigenleistung.Items)
					{
						if(lvItem.Tag == currItem)
						{
							lvItem.Selected = true;
							lvItem.Focused = true;
							break;
						}
					}
				}

				lbProzent.Text = Prozent.ToString() + " %";
				tbeigenleistungen.Value = SummeEigenleistung;

			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.FillListViewItem", ex);
			}
		
		}

		/// <summary>
		/// Sets up the image lists and six columns; it runs from OnViewerLoad and adds columns each
		/// time it is called.
		/// </summary>
		private void CreateListView()
		{
			ColumnHeader col1 = null;
			ColumnHeader col2 = null;
			ColumnHeader col3 = null;
			ColumnHeader col4 = null;
			ColumnHeader col5 = null;
			ColumnHeader col6 = null;


			// Image index 0, set in FillListViewItem, refers to these lists.
			lvEigenleistung.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
			lvEigenleistung.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

			col1 = new ColumnHeader();
			col1.Text = "Bezeichnung";
			col1.Width = 200;

			col2 = new ColumnHeader();
			col2.Text = "GA";
			col2.Width = 40;
			col2.TextAlign = HorizontalAlignment.Right;

			col3 = new ColumnHeader();
			col3.Text = "MA";
			col3.Width = 40;
			col3.TextAlign = HorizontalAlignment.Right;

			col4 = new ColumnHeader();
			col4.Text = "LA";
			col4.Width = 40;
			col4.TextAlign = HorizontalAlignment.Right;

			col5 = new ColumnHeader();
			col5.Text = "EL";
			col5.Width = 40;
			col5.TextAlign = HorizontalAlignment.Right;

			col6 = new ColumnHeader();
			col6.Text = "Betrag";
			col6.Width = 90;
			col6.TextAlign = HorizontalAlignment.Right;


			lvEigenleistung.Columns.Add(col1);
			lvEigenleistung.Columns.Add(col2);
			lvEigenleistung.Columns.Add(col3);
			lvEigenleistung.Columns.Add(col4);
			lvEigenleistung.Columns.Add(col5);
			lvEigenleistung.Columns.Add(col6);

		}

		#endregion

		#region Properties ****************************************************************

		/// <summary>
		/// Sum of Betrag over all entries in the current Beratung, shown in tbeigenleistungen.
		/// </summary>
		private decimal SummeEigenleistung
		{
			get {decimal summe = 0.0M;
				foreach(BriraFen.Wohnbau.Bll.Eigenleistung item in Adam.CurrentBeratung.Eigenleistungen)
				{
					summe = summe + item.Betrag;
				}
				return summe;
			}
		}

		/// <summary>
		/// Share of the Eigenleistung total in the Baukosten, as a whole percentage.
		/// </summary>
		private int Prozent
		{
			get {decimal proz = 0.0M;
				// With zero Baukosten the division is skipped and the result is 0.
				if(tbBaukosten.Value != 0)
				{
					proz = (SummeEigenleistung / tbBaukosten.Value) * 100;
				}
				// Convert.ToInt32 rounds half to even: a total of 25,000 against Baukosten of
				// 200,000 gives 12.5, which shows as 12.
				return Convert.ToInt32(proz);
			}
		}

		private bool IsEdit
		{
			get {return isEdit;}
			set {isEdit=value;}
		}

		/// <summary>
		/// Summe der Gesamtanteile der Eigenleistungen
		/// </summary>
		public decimal Value
		{
			// Adds up Gesamtanteil over all entries; any failure, including an unset Adam, is
			// wrapped in a WohnbauException.
			get	{
				decimal val;
				try
				{
					val = 0.0M;
					foreach(BriraFen.Wohnbau.Bll.Eigenleistung item in Adam.CurrentBeratung.Eigenleistungen)
					{
						val = val + item.Gesamtanteil;
					}
				}
				catch(Exception ex)
				{
					throw new WohnbauException("ctlEigenleistung.Value", ex);
				}
				return val;
			}
		}
	
		/// <summary>
		/// Gets or sets the Adam instance.
		/// </summary>
		public Adam Adam
		{
			// Fails fast with a NullReferenceException when nothing has been assigned, rather than
			// returning null.
			get 
			{
				if(adam == null)
					throw new NullReferenceException("ctlEigenleistung.Adam nicht initialisiert");
				return adam;
			}
			set {adam=value;}
		}

		/// <summary>
		/// Gets the Viewer.
		/// </summary>
		public IViewer Context
		{
			get {return this;}
		}

		/// <summary>
		/// Called after the viewer is instacitated.
		/// </summary>
		/// <returns>True on success, otherwise false.</returns>
		public bool OnViewerLoad()
		{
			// The method either returns true or throws, so false is never returned.
			bool retVal = false;

			XContextMenu contextMenu = null;

			try
			{
				// enable tooltip
				this.tt.SetToolTip(lvEigenleistung, "Eigenleistungen");
				// A double click runs OnEdit, which opens the selected entry.
				lvEigenleistung.DoubleClick += new EventHandler(lvEigenleistung_DoubleClick);

				contextMenu = new XContextMenu();
				contextMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextSonstige", this));
				lvEigenleistung.ContextMenu = contextMenu;
				lvEigenleistung.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);

				// Builds the columns after the menu is attached; the rows are filled later, in
				// OnViewerActivate.
				this.CreateListView();
				
				retVal = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenLeistung.OnViewerLoad", ex);
			}
			return retVal;
		}
		
		/// <summary>
		/// Called after the viewer is deactivated.
		/// </summary>
		/// <returns>True on success, otherwise false.</returns>
		public bool OnViewerDeactivate()
		{
			try
			{
				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenLeistung.OnViewerDeactivate", ex);
			}
		}

		/// <summary>
		/// Called after the viewer is activated.
		/// </summary>
		/// <returns>True on success, otherwise false.</returns>
		public bool OnViewerActivate()
		{
			try
			{
				// The Baukosten must be in tbBaukosten before FillListView runs, because Prozent
				// divides by that value.
				tbBaukosten.Value = Adam.CurrentBeratung.Baukosten;
				FillListView();

				return true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenLeistung.OnViewerAtivate", ex);
			}
		}

		#endregion

		#region Actions *********************************************************************

		/// <summary>
		/// Shows the Baukostenaufteilung dialog and, on OK, creates one Eigenleistung for each
		/// selected Kostenstelle. It then rebuilds the whole list.
		/// </summary>
		public void OnWizard()
		{
			DlgBaukostenaufteilung dlg = null;
			Eigenleistung el = null;
			Baukostenstelle bk = null;
			DialogResult dr;
			
			try
			{
				dlg = new DlgBaukostenaufteilung();
				dlg.Adam = Adam;
				
				dr = dlg.ShowDialog(this);
				
				if(dr == DialogResult.OK)
				{
					foreach(object item in dlg.Kostenstellen)
					{
						bk = item as Baukostenstelle;
						// Each new entry copies Bezeichnung, Gesamtanteil and Materialanteil from
						// the Kostenstelle and starts with Prozent 0.
						el = this.Adam.CurrentBeratung.Eigenleistungen.Create();
						el.Bezeichnung = bk.Bezeichnung;
						el.Gesamtanteil = bk.Gesamtanteil;
						el.Materialanteil = bk.Materialanteil;
						el.Prozent = 0;
					}
					this.FillListView();
				}
				// The dialog is disposed whether or not it returned OK.
				dlg.Dispose();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.OnWizard", ex);
			}
		}

		public void OnEdit()
		{
			this.OnOpen();
		}

		/// <summary>
		/// Empties the Eigenleistungen collection, clears the list and resets the percentage and
		/// the total.
		/// </summary>
		public void OnDeleteAll()
		{
			DomainObject el;

			try
			{
				// The i-- followed by i++ leaves i at 0, so each pass removes the first remaining
				// entry until Count reaches 0.
				for(int i=0; i<Adam.CurrentBeratung.Eigenleistungen.Count; i--, i++)
				{
					el = Adam.CurrentBeratung.Eigenleistungen[i];
					this.Adam.CurrentBeratung.Eigenleistungen.Remove(el);
				}
				lvEigenleistung.Items.Clear();
				this.lbProzent.Text = this.Prozent.ToString()+" %";
				this.tbeigenleistungen.Value = this.SummeEigenleistung;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistungen.OnDeleteAll", ex);
			}
		}

		/// <summary>
		/// Removes the selected entry from the model and then its row; with no selection the null
		/// access is wrapped in a WohnbauException.
		/// </summary>
		public void OnDelete()
		{
			BriraFen.Wohnbau.Bll.Eigenleistung el;

			try
			{
				el = lvEigenleistung.SelectedItem.Tag as BriraFen.Wohnbau.Bll.Eigenleistung;
				Adam.CurrentBeratung.Eigenleistungen.Remove(el);
				lvEigenleistung.Items.Remove(lvEigenleistung.SelectedItem);
				this.lbProzent.Text = this.Prozent.ToString()+" %";
				this.tbeigenleistungen.Value = this.SummeEigenleistung;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEiogenleistung.OnDelete", ex);
			}
		}

		/// <summary>
		/// Opens the selected row's entry for editing; the direct cast fails if there is no
		/// selection or the Tag is not an Eigenleistung.
		/// </summary>
		public void OnOpen()
		{
			BriraFen.Wohnbau.Bll.Eigenleistung el = null;

			try
			{
				el = (BriraFen.Wohnbau.Bll.Eigenleistung)lvEigenleistung.SelectedItem.Tag;
				this.Edit(el, false);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.OnOpen", ex);
			}
		}

		/// <summary>
		/// Creates a new entry in the collection before the dialog opens; Edit removes it again if
		/// the dialog is not confirmed.
		/// </summary>
		public void OnNew()
		{
			Eigenleistung el = null;

			try
			{
				el = Adam.CurrentBeratung.Eigenleistungen.Create();
				Edit(el, true);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.OnNew", ex);
			}
		
		}

		/// <summary>
		/// Opens DlgEigenleistung for an entry. On OK the row is written back through
		/// FillListViewItem; on cancel a new entry is discarded.
		/// </summary>
		public void Edit(BriraFen.Wohnbau.Bll.Eigenleistung el, bool isNew)
		{
			DlgEigenleistung dlg = null;

			try
			{
				dlg = new DlgEigenleistung();
				// For a new entry the dialog receives the current Gesamtanteil total unchanged.
				if(isNew)
				{
					dlg.Value = Value;
				}
				else
				{
					// For an existing entry its own share is excluded: with entries of 30 and 20,
					// editing the 20 passes 50 - 20 = 30.
					dlg.Value = Value - el.Gesamtanteil;
				}
				dlg.Eigenleistung = el;
				dlg.ShowDialog();

				// The dialog's Eigenleistung is used for the row, and isNew decides between
				// appending and replacing the selected row.
				if(dlg.DialogResult == DialogResult.OK)
				{
					FillListViewItem(dlg.Eigenleistung, isNew);
				}
				else
				{
					// An existing entry keeps its model object when the dialog is cancelled; only
					// a newly created one is removed.
					if(isNew)
						this.Adam.CurrentBeratung.Eigenleistungen.Remove(el);
				}
				dlg.Dispose();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.Edit", ex);
			}
		}
		#endregion

		#region Event handling ****************************************************************

		/// <summary>
		/// Enables the context menu items according to the current selection and the Gesamtanteil
		/// total, then applies the states.
		/// </summary>
		private void ContextMenu_Popup(object sender, System.EventArgs e)
		{
			XContextMenu menu = null;
			bool isEmpty = true;
			bool isComplete = false;
			
			try
			{
				menu = lvEigenleistung.ContextMenu as XContextMenu;
				isEmpty = lvEigenleistung.SelectedItem == null;
				// The wizard item is disabled only when the Gesamtanteile add up to exactly 100.
				isComplete = this.Value == 100;

				menu.SetMenuItemStateVirtual("OnNew", true);
				menu.SetMenuItemStateVirtual("OnEdit", !isEmpty);
				menu.SetMenuItemStateVirtual("OnDelete", !isEmpty);
				// The delete-all item is enabled only when the list has at least one row.
				menu.SetMenuItemStateVirtual("OnDeleteAll", lvEigenleistung.Items.Count > 0);
				menu.SetMenuItemStateVirtual("OnWizard", !isComplete);
				
				menu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlEigenleistung.ContextMenu_Popup", ex);
			}
		}

		private void lvEigenleistung_DoubleClick(object sender, EventArgs e)
		{
			this.OnEdit();
		}

		#endregion

		#region IMenuClient ********************************************************

		/// <summary>
		/// Starts from the connected menu items and adds OnDelete and OnOpen only while a row is
		/// selected, removing them otherwise.
		/// </summary>
		public StringCollection MenuItems
		{
			get 
			{
				StringCollection coll = new StringCollection();

				string[] items = Wohnbau.Client.Helpers.WohnbauMenu.GetConnectedItems();
				coll.AddRange(items);

				// The Contains checks keep each name in the collection at most once.
				if(this.lvEigenleistung.SelectedItem != null)
				{
					if(!coll.Contains("OnDelete"))
					{
						coll.Add("OnDelete");
					}
					if(!coll.Contains("OnOpen"))
					{
						coll.Add("OnOpen");
					}
				}
				else
				{
					if(coll.Contains("OnDelete"))
					{
						coll.Remove("OnDelete");
					}
					if(coll.Contains("OnOpen"))
					{
						coll.Remove("OnOpen");
					}
				}

				return coll;
			}
		}
		
		/// <summary>
		/// Senders that are not XMenuItem are ignored.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem item = (XMenuItem)sender;
				// The item's MethodName is passed to Prober.Send with this control as the target.
				Prober.Send(this, item.MethodName, null);
			}
		}

		#endregion
	}
}
