/*
 * Edits the cost items of one household-budget category. A list view shows one row per item and
 * keeps the item object in the row's Tag, and a context menu adds, edits, deletes or imports items
 * from the budget template. Assigning Kategorie raises Initialized, which copies the category's
 * label and amount into the controls and fills the list, so Adam must be set before Kategorie.
 * Each change to the items calls SetUpdated and HH.SetChanged. OK writes the amount field back
 * into Kategorie.Value, asking for confirmation first if any item's value is zero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using Kategorie = BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie;
using Item      = BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie.Item;
using Typ       = BriraFen.Wohnbau.Bll.Haushaltbudget.Typ;
using Template  = BriraFen.Wohnbau.Bll.Haushaltbudget.Template;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgAusgaben : DlgAusgaben_vo, IXMenuContext
	{
		//----< Felder >--------------------------------------------------
		BriraFen.Wohnbau.Bll.Adam adam    = null;
		/// <summary>
		/// Backing field of the Kategorie property; its setter is the only place that raises
		/// Initialized.
		/// </summary>
		Kategorie                   k       = null;
		/// <summary>
		/// Raised on every assignment to Kategorie, including a repeated one, so the list is
		/// rebuilt from the new category each time.
		/// </summary>
		event EventHandler          Initialized;

		//----< Konstruktor >---------------------------------------------
		public DlgAusgaben()
		{
			// The Load handler builds the image list, the context menu and the list column;
			// Initialized fills the rows.
			this.Load   += new EventHandler(DlgAusgaben_Load);
			pb_OK.Click += new EventHandler(pb_OK_Click);
			Initialized += new EventHandler(DlgAusgaben_Initialized);
		}

		//----< ListViewItem des Dialoges >-------------------------------
		ListViewItem CurrentItem
		{
			// Returns null unless exactly one row is selected, so a multi-row selection counts as
			// no selection for OnEdit and OnDelete.
			get
			{
				ListViewItem result = null;

				if (LV.SelectedItems.Count == 1)
				{
					result = LV.SelectedItems[0];
				}
				
				return result;
			}
		}

		//----< Haushaltsbudget Kategorie Item des Dialoges >-------------
		Item Current
		{
			get
			{
				Item result = null;

				// Yields null when no single row is selected or when the row's Tag is not an Item.
				if (CurrentItem != null)
				{
					result = CurrentItem.Tag as Item;
				}
				
				return result;
			}
		}

		//----< Property >------------------------------------------------
		internal Kategorie Kategorie
			{ get { return k; } set { k = value; if (Initialized != null) Initialized(this, EventArgs.Empty); } }
		ListView LV
			{ get { return lv; } }
		internal Bll.Adam Adam
		{
			// Throws if Adam was never assigned; HH, HHTemplate and the Initialized handler all
			// reach the budget through this property.
			get { if (this.adam == null) throw new NullReferenceException("DlgAusgaben.Adam nicht  initialisiert!"); return this.adam; }
			set { this.adam = value; }
		}

		//----< Haushaltsbudget >-----------------------------------------
		Bll.Haushaltbudget HH
			{ get { return Adam.CurrentBeratung.Haushaltbudget; } }

		//----< Haushaltsbudget-Template >--------------------------------
		Template HHTemplate
			{ get { return HH.HaushaltbudgetTemplate; } }

		//----< Vollbildliste erstellen >---------------------------------
		void CreateLV()
		{
			// Adds the single column that holds each item's ToString text; Load calls this once.
			ColumnHeader temp = null;

			try
			{
				temp = new ColumnHeader();
				temp.Text  = "monatliche Aufwendungen";
				temp.Width = 350;

				lv.Columns.Add(temp);
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		//----< Vollbildliste füllen >------------------------------------
		void FillLV()
		{
			// Clears the rows first, so calling this again rebuilds the list instead of appending
			// duplicates.
			LV.Items.Clear();

			foreach(Item item in Kategorie.Items)
			{
				FillListViewItem(item, null);
			}
		}

		//----< Listviewitem füllen >-------------------------------------
		void FillListViewItem(Item ele, ListViewItem item)
		{
			// A null row means a new row is appended; otherwise the given row's text and Tag are
			// refreshed in place.
			if (item == null)
			{
				item = new ListViewItem(new string[] {ele.ToString()});
				item.Tag = ele;
				// Index 0 is the only image, the one Load adds to the image list.
				item.ImageIndex = 0;

				LV.Items.Add(item);
			}
			else
			{
				item.SubItems[0].Text = ele.ToString();
				item.Tag = ele;
			}
		}

		//----< Vorbereitung Dialog >-------------------------------------
		private void DlgAusgaben_Load(object sender, System.EventArgs e)
		{
			XContextMenu      context = null;
		
			try 
			{
				ImageList imageList = null;

				imageList           = new ImageList();
				imageList.ImageSize = new Size(16, 16);

				Bitmap bitmap = ((Icon)BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_item")).ToBitmap();
				// Without an argument, MakeTransparent treats the bitmap's lower-left pixel colour
				// as transparent.
				bitmap.MakeTransparent();

				imageList.Images.Add(bitmap);
				
				this.Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

				context = new XContextMenu();
				// The menu items come from the "contextEinkommen" definition, with this dialog
				// passed as the IXMenuContext.
				context.MenuItems.AddRange(BriraFen.Wohnbau.Client.WohnbauExplorer.Instance.GetMenu("contextEinkommen", this));

				lv.ContextMenu     = context;
				lv.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
				lv.DoubleClick += new EventHandler(lv_DoubleClick);

				LV.SmallImageList = imageList;
				LV.LargeImageList = imageList;

				CreateLV();

			}
			catch (Exception exc)
			{
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgAusgaben.Load", exc);
			}
		}
	
		//----< Ereignisbehandlung Kontextmenü >--------------------------
		public void OnMenuItemClick(object sender, System.EventArgs e) 
		{
			XMenuItem item  = null;

			// Senders that are not XMenuItem are ignored; otherwise the item's MethodName and this
			// dialog are passed to Prober.Send.
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
				item = (XMenuItem)sender;
				Prober.Send(this, item.MethodName, null);
			}
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnProzent() 
		{
			DlgHaushaltsbudgetProzent dlg = null;

			try 
			{
				dlg = new DlgHaushaltsbudgetProzent();
				// The new Prozent item is created through the category's item collection but joins
				// the category only through Kategorie.Add after OK; on cancel it is dropped.
				dlg.Item = Kategorie.Items.Create(Typ.GetTyp(Typ.ID_Prozent));
				dlg.IsWartung = true;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					Kategorie.Add(dlg.Item);
					FillListViewItem(dlg.Item, null);
					SetUpdated();

					HH.SetChanged();
				}
			}
			catch (Exception exc)
			{
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgAusgaben.OnProzent", exc);
			}
			finally
			{
				// The finally block disposes the dialog both after a normal return and when the
				// exception is wrapped.
				if (dlg != null) dlg.Dispose();
			}
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnEinheit() 
		{
			DlgHaushaltsbudgetEinheit dlg = null;

			try 
			{
				dlg = new DlgHaushaltsbudgetEinheit();
				// Same steps as OnProzent, with the Einheit type and IsWartung set to false.
				dlg.Item = Kategorie.Items.Create(Typ.GetTyp(Typ.ID_Einheit));
				dlg.IsWartung = false;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					Kategorie.Add(dlg.Item);
					FillListViewItem(dlg.Item, null);
					SetUpdated();

					HH.SetChanged();
				}
			}
			catch (Exception exc)
			{
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgAusgaben.OnEinheit", exc);
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
			}
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnAbsolut() 
		{
			DlgHaushaltsbudgetAbsolut dlg = null;

			try 
			{
				dlg = new DlgHaushaltsbudgetAbsolut();
				// Same steps as OnProzent, with the Absolut type and IsWartung set to false.
				dlg.Item = Kategorie.Items.Create(Typ.GetTyp(Typ.ID_Absolut));
				dlg.IsWartung = false;

				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					Kategorie.Add(dlg.Item);
					FillListViewItem(dlg.Item, null);
					SetUpdated();

					HH.SetChanged();
				}
			}
			catch (Exception exc)
			{
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgAusgaben.OnAbsolut", exc);
			}
			finally
			{
				if (dlg != null) dlg.Dispose();
			}
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnEdit() 
		{
			Item         current  = null;
			Form         dlg      = null;
			Assembly     assembly = null;
			String       classname= string.Empty;
			

			if (CurrentItem != null) 
			{
				current = CurrentItem.Tag as Item;

				// The viewer class name is the item type's Viewer appended to the Common.Dialogs
				// namespace; a Viewer value "X" gives "BriraFen.Wohnbau.Client.Common.Dialogs.X".
				classname = String.Format("BriraFen.Wohnbau.Client.Common.Dialogs.{0}", current.Typ.Viewer);
				assembly  = typeof(DlgBaseClass).Assembly;
				if (assembly == null) throw new NullReferenceException("Assembly konnte aus AppDomain nicht geladen werden!");

				// CreateInstance looks the type up in the assembly that holds DlgBaseClass; a
				// missing or non-Form type leaves dlg null and raises the exception below.
				dlg = assembly.CreateInstance(classname) as Form;
				if (dlg == null) throw new NullReferenceException(String.Format("Viewer {0} konnte nicht geladen werden!", classname));

				// The Form's concrete type is not known here, so Item and IsWartung are set by
				// name through Prober.
				Prober.NoIVarPut(dlg, "Item", current);
				Prober.NoIVarPut(dlg, "IsWartung", false);
			
				dlg.ShowDialog(this);

				if (dlg.DialogResult == DialogResult.OK) 
				{
					// The existing row is updated in place; no row is added for an edit.
					FillListViewItem(current, CurrentItem);
					SetUpdated();

					HH.SetChanged();
				}

				dlg.Dispose();
			}	
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnDelete() 
		{
			if (CurrentItem != null) 
			{
				// The item is removed from the category first, then its row from the list.
				Kategorie.Items.Remove(CurrentItem.Tag as Item);
				LV.Items.Remove(CurrentItem);

				// When the last row goes, the category amount is reset to zero.
				if (LV.Items.Count == 0)
					Kategorie.Value = 0.0m;

				// SetUpdated repeats this assignment and re-enables the amount field once the list
				// is empty.
				tbBetrag.Value = Kategorie.Value;

				SetUpdated();

				HH.SetChanged();
			}	
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnDeleteAll() 
		{
			// Empties both the model and the list, and zeroes the amount in the category and in
			// the field.
			Kategorie.Items.Clear();
			LV.Items.Clear();
			Kategorie.Value = 0.0m;
			tbBetrag.Value  = 0.0m;

			HH.SetChanged();
			SetUpdated();
		}

		//===< Ereignisbehandlung Kontextmenü >===========================
		public void OnWizard() 
		{
			DlgHaushaltsbudgetAssistent	dlg      = null;
			Kategorie					template = null;
			Item						k        = null;

			// The template category is looked up by this category's Id.
			template = HHTemplate.Kategorien[Kategorie.Id];
			// If the template has no items, a notice is shown and no wizard dialog opens.
			if (template.Items.Count == 0) 
			{
				MessageBox.Show(this, String.Format("Keine Richtwerte für Kategorie\r\n'{0}' definiert!", template.Bezeichnung), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			dlg = new DlgHaushaltsbudgetAssistent();

			dlg.Kategorie  = template;
			dlg.ShowDialog(this);

			if (dlg.DialogResult == DialogResult.OK)
			{
				foreach(Item item in dlg.Selected)
				{
					// Each selected template item is copied field by field into a new item of the
					// same Typ, so the template's own objects never enter this category; this
					// local k hides the field of the same name.
					k = Kategorie.Items.Create(item.Typ);

					k.Bezeichnung = item.Bezeichnung;
					k.Einheit     = item.Einheit;
					k.Marker      = item.Marker;
					k.Wert1       = item.Wert1;
					k.Wert2       = item.Wert2;

					Kategorie.Add(k);
					FillListViewItem(k, null);
				}

				HH.SetChanged();
				SetUpdated();
			}

			dlg.Dispose();
		}

		//----< Ereignisbehandlung Contextmenü >--------------------------
		void ContextMenu_Popup(object sender, System.EventArgs e) 
		{
			Boolean         b      = false;
			XContextMenu    menu   = null;

			try 
			{
				menu = lv.ContextMenu as XContextMenu;

				// b is true when nothing is selected, which disables Edit and Delete below.
				if (lv.SelectedItem == null) 
				{ 
					b = true; 
				}

				menu.SetMenuItemStateVirtual("OnProzent",  XContextMenu.MenuItemStates.Normal);
				menu.SetMenuItemStateVirtual("OnAbsolut",  XContextMenu.MenuItemStates.Normal);
				menu.SetMenuItemStateVirtual("OnEinheit",  XContextMenu.MenuItemStates.Normal);
				menu.SetMenuItemStateVirtual("OnEdit",   !b ? XContextMenu.MenuItemStates.Normal : XContextMenu.MenuItemStates.Disabled);
				menu.SetMenuItemStateVirtual("OnDelete", !b ? XContextMenu.MenuItemStates.Normal : XContextMenu.MenuItemStates.Disabled);
				// Delete All is enabled only while the list has rows.
				menu.SetMenuItemStateVirtual("OnDeleteAll", lv.Items.Count > 0 ? XContextMenu.MenuItemStates.Normal : XContextMenu.MenuItemStates.Disabled);
				menu.SetMenuItemStateVirtual("OnWizard",   XContextMenu.MenuItemStates.Normal);
				
				// The states set above are applied together in this call.
				menu.SetMenuItemState();
			}
			catch (Exception exc)
			{
				throw new BriraFen.Wohnbau.Bll.WohnbauException("DlgAusgaben.ContextMenu_Popup", exc);
			}
		}

		//----< Ereignisbehandlung >--------------------------------------
		private void pb_OK_Click(object sender, System.EventArgs e) 
		{
			Boolean b = true; 
			
			// The scan stops at the first item whose Value is zero.
			foreach (Item item in Kategorie.Items)
			{
				if (item.Value == 0)
				{
					b = false;
					break;
				}
			}

			// Choosing Cancel in the prompt returns here and leaves the dialog open with nothing
			// saved.
			if (!b && MessageBox.Show(this, "Mindestens eine Kostenstelle weist den Wert '0' auf,\nEingaben trotzdem speichern?", "Achtung", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
				return;

			// The amount field's value becomes the category amount only on a confirmed OK.
			Kategorie.Value		 = tbBetrag.Value;

			// The handler detaches itself before DialogResult is set, so a later click on the
			// button no longer runs it.
			pb_OK.Click -= new EventHandler(pb_OK_Click);
			DialogResult = DialogResult.OK;
		}

		//----< Ereignisbehandlung >--------------------------------------
		private void lv_DoubleClick(object sender, System.EventArgs e)
		{
			OnEdit();
		}

		//----< Dialoginitialisierung >-----------------------------------
		private void DlgAusgaben_Initialized(object sender, System.EventArgs e)
		{
			// The budget categories' Basis is set to the current counselling's income before the
			// controls are filled.
			HH.Kategorien.Basis	= Adam.CurrentBeratung.BeratungStatus.Einkommen;

			lbBezeichnung.Text	= Kategorie.Bezeichnung;
			tbBetrag.Value      = Kategorie.Value;
			FillLV();

			SetUpdated();
		}

		//----< Oberfläche aktualisieren >--------------------------------
		void SetUpdated()
		{
			// The amount can be typed only while the category has no items; once items exist, the
			// field just shows Kategorie.Value.
			tbBetrag.Enabled = Kategorie.Items.Count == 0;
			tbBetrag.Value	 = Kategorie.Value;
		}
	}
}
