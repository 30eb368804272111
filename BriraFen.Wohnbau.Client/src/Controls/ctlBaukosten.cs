/*
 * A WinForms control for the building cost entries (Baukosten) of the current consultation: a list
 * view shows one row per cost item and a text box shows the total. Context-menu clicks reach
 * OnMenuItemClick, which hands the clicked item's method name to Prober.Send with this control as
 * target. The creating commands add a new item to the model list first, show a dialog on it, and
 * remove the item again unless the dialog returns OK. After a change, FillListView rebuilds the
 * rows from the model, and the text box's TextChanged handler writes the total back into the
 * consultation and marks the project costs changed.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// The viewer contract runs through OnViewerLoad, OnViewerActivate and OnViewerDeactivate, and
	/// the context menu through MenuItems, ContextMenu_Popup and OnMenuItemClick.
	/// </summary>
	public class ctlBaukosten : BriraFen.Wohnbau.Client.Controls.ctlBaukosten_vo, IViewer, IMenuClient, IXMenuContext
	{
		/// <summary>
		/// Holds the tool tips that OnViewerLoad attaches to the total box and the list view.
		/// </summary>
		private ToolTip tt = new ToolTip();
		private Point pt = Point.Empty;

		/// <summary>
		/// Backing field for Adam; it stays null until the setter runs, and most methods reach the
		/// model through it.
		/// </summary>
		private Adam adam;
		
		
		public ctlBaukosten() : base()
		{
			// The text box, list view and wizard handlers are attached only when Load fires, so
			// text changes made before loading do not reach tbBaukosten_TextChanged.
			this.Load += new EventHandler(ctlBaukosten_Load);
		}

		/// <summary>
		/// Returns the cost object of the current consultation, and throws instead of returning
		/// null when it is not set. It also throws through Adam when that was never assigned.
		/// </summary>
		public Baukosten Baukosten
		{
			get
			{
				if (Adam.CurrentBeratung.Projektkosten.Baukosten == null)
				{
					throw new NullReferenceException("ctlBaukosten.Baukosten nicht initialisiert!");
				}

				return Adam.CurrentBeratung.Projektkosten.Baukosten;
			}
		}
		

		/// <summary>
		/// The new modifier hides an inherited member of the same name. The getter throws when the
		/// field is unset, so Adam must be assigned before any command or activation runs.
		/// </summary>
		public new Adam Adam
		{
			get
			{
				if (this.adam == null)
				{
					throw new NullReferenceException("ctlBaukosten.Adam nicht initialisiert");
				}

				return this.adam;
			}

			set
			{
				this.adam = value;
			}
		}
		

		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		
		/// <summary>
		/// Attaches the tool tips and builds the list view's context menu from the
		/// "contextBaukosten" definition, with this control as menu client. Hooking Popup lets the
		/// item states be recomputed each time the menu opens. It also adds the list columns, so
		/// calling it a second time would add them again.
		/// </summary>
		public bool OnViewerLoad()
		{
			try
			{
				this.tt.SetToolTip(this.tbBaukosten, "Summe der Baukosten");
				this.tt.SetToolTip(this.lvBaukosten, "Teilbeträge der Baukosten");

				XContextMenu m_ContextMenu = new XContextMenu();
				m_ContextMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextBaukosten", this));
				this.lvBaukosten.ContextMenu = m_ContextMenu;

				this.lvBaukosten.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);

				this.CreateListView();

				return true;
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// Does no work beyond returning true.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			bool result = false;

			try
			{	
				result = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBaukosten.OnViewerActivate", ex);
			}

			return result;
		}
		
		/// <summary>
		/// Refreshes the total and the rows from the model each time the viewer is shown, so
		/// changes made elsewhere to the cost list become visible.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool result = false;

			try
			{
				this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();

				this.FillListView();

				result = true;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBaukosten.OnViewerActivate", ex);
			}
			
			return result;
		}


		private void ctlBaukosten_Load(object sender, EventArgs e)
		{
			this.tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
			this.lvBaukosten.DoubleClick += new EventHandler(lvBaukosten_DoubleClick);
			this.pbWizard.Click += new EventHandler(pbWizard_Click);
		}
		
		/// <summary>
		/// A new entry defaults to the lump-sum dialog.
		/// </summary>
		public void OnNew()
		{
			this.OnPauschal();
		}

		/// <summary>
		/// Nothing is created until the dialog returns OK, so a cancel needs no cleanup. On OK one
		/// lump-sum item gets the dialog's name and cost. A second item named "Garage" is added
		/// only when the garage cost is above zero; for example, a garage cost of 0 yields one item
		/// and a garage cost of 15000 yields two.
		/// </summary>
		public void OnWizardwbf()
		{
			DlgBaukostenassistentWbf dialog = null;
			KostenItemAbsolut item = null;
			KostenItemAbsolut garageItem;

			dialog = new DlgBaukostenassistentWbf();
			dialog.Adam = Adam;

			if(dialog.ShowDialog() == DialogResult.OK)
			{
				item = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

				item.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
				item.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
				item.Bezeichnung = dialog.Bezeichnung;
				item.Betrag = dialog.Kosten;

				if(dialog.GetKostenGarage() > 0)
				{
					garageItem = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();
					garageItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
					garageItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
					garageItem.Bezeichnung = "Garage";
					garageItem.Betrag = dialog.GetKostenGarage();
				}

				FillListView();
			}
			dialog.Dispose();
		}


		/// <summary>
		/// In detail mode the assistant's building-part item, plus the cellar and garage items when
		/// those flags are set, are added as rows. FillListView then rebuilds the rows from the
		/// model, and the total box takes the model's value. In lump-sum mode only the text box is
		/// set, and its TextChanged handler stores the amount in the consultation.
		/// </summary>
		public void OnWizard()
		{
			DlgBaukostenassistent dialog = null;

			try
			{			
				dialog = new DlgBaukostenassistent();
				dialog.Adam = Adam;

				if(dialog.ShowDialog(this) == DialogResult.OK)
				{
					if(dialog.Assistent.IsDetail)
					{
						// Create Hauptkosten
						FillListViewItem(dialog.Assistent.KostenItemGebaeudeteil, true);

						if(dialog.Assistent.IsKeller)
						{
							FillListViewItem(dialog.Assistent.KostenItemKeller, true);
						}

						if(dialog.Assistent.IsGarage)
						{
							FillListViewItem(dialog.Assistent.KostenItemGarage, true);
						}

						FillListView();
						
						this.tbBaukosten.Value = Adam.CurrentBeratung.Projektkosten.Baukosten.Value;

						Adam.CurrentBeratung.Projektkosten.SetChanged();						
					}
					else
					{
						tbBaukosten.Value = dialog.Assistent.Pauschalbetrag;
					}
				}
				dialog.Dispose();
			}

			catch(Exception e)
			{
				throw new WohnbauException("ctlBaukosten.OnWizard()", e);
			}
		}
		
		/// <summary>
		/// Needs a selected row, because its Tag is read without a null check. The row and its
		/// model item are both removed, and the total is then taken from the list's ValueAbsolut
		/// rather than from Baukosten.Value.
		/// </summary>
		public void OnDelete()
		{
			ListViewItem lvItem = null;
			KostenItemAbsolut item = null;
			
			try
			{
				lvItem = this.lvBaukosten.SelectedItem;

				item = lvItem.Tag as KostenItemAbsolut;

				this.lvBaukosten.Items.Remove(lvItem);
				this.Baukosten.List.Remove(item);

				FillListView();
	
				tbBaukosten.Value = Adam.CurrentBeratung.Projektkosten.Baukosten.List.ValueAbsolut;
				Adam.CurrentBeratung.Projektkosten.SetChanged();
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlBaukosten.OnDelete()", e);
			}
		}
		
		/// <summary>
		/// The item is created inside the model list before the dialog opens, so the dialog edits a
		/// live entry. For example, with 2 items, CreateAbsolut makes 3; Cancel removes the new one
		/// and leaves 2, while OK keeps 3 rows. Because the count is then above 0, the total box
		/// becomes read-only.
		/// </summary>
		public void OnPauschal()
		{
			DlgPauschal dialog = null;
			
			try
			{
				dialog = new DlgPauschal();
				dialog.Label = "Baukosten";

				dialog.KostenItem = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

				dialog.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
				dialog.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);

				dialog.ShowDialog(this);

				if(dialog.DialogResult == DialogResult.OK)
				{
					FillListView();			
					this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
					Adam.CurrentBeratung.Projektkosten.SetChanged();
										
					this.tbBaukosten.ReadOnly = (this.Adam.CurrentBeratung.Projektkosten.Baukosten.List.Count > 0);
				}
				else
				{
					this.Adam.CurrentBeratung.Projektkosten.Baukosten.List.Remove(dialog.KostenItem);
				}
				dialog.Dispose();
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Uses the same create-then-remove-on-cancel pattern, with the cubature unit. The total
		/// box's read-only state on OK comes from FillListView.
		/// </summary>
		public void OnKubatur()
		{
			DlgKubatur dialog = null;

			try
			{
				dialog = new DlgKubatur();

				dialog.Label = "Kubatur";
				dialog.Text = "Baukosten - Kubatur";

				dialog.KostenItem = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

				dialog.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
				dialog.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Kubatur);

				dialog.ShowDialog(this);

				if(dialog.DialogResult == DialogResult.OK)
				{
					FillListView();

					this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
					Adam.CurrentBeratung.Projektkosten.SetChanged();
				}
				else
				{
					this.Adam.CurrentBeratung.Projektkosten.Baukosten.List.Remove(dialog.KostenItem);
				}
				dialog.Dispose();
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Uses the same create-then-remove-on-cancel pattern, with the area unit.
		/// </summary>
		public void OnFlaeche()
		{
			DlgFlaeche dialog = null;

			try
			{
				dialog = new DlgFlaeche();
				dialog.Label = "Baukosten";
				
				dialog.KostenItem = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

				dialog.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
				dialog.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Flaeche);

				dialog.ShowDialog(this);

				if(dialog.DialogResult == DialogResult.OK)
				{
					FillListView();
					this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
					Adam.CurrentBeratung.Projektkosten.SetChanged();
				}
				else
				{
					this.Adam.CurrentBeratung.Projektkosten.Baukosten.List.Remove(dialog.KostenItem);
				}
				dialog.Dispose();
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Uses the same create-then-remove-on-cancel pattern, with the built-over-area unit.
		/// </summary>
		public void OnVerbauteFlaeche()
		{
			DlgVerbauteFlaeche dialog = null;

			try
			{					
				dialog = new DlgVerbauteFlaeche();
				dialog.Label = "Baukosten";
				dialog.KostenItem = Adam.CurrentBeratung.Projektkosten.Baukosten.List.CreateAbsolut();

				dialog.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten);
				dialog.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_VerbauteFlaeche);

				dialog.ShowDialog(this);

				if(dialog.DialogResult == DialogResult.OK)
				{
					FillListView();
					this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
					Adam.CurrentBeratung.Projektkosten.SetChanged();
				}
				else
				{
					this.Adam.CurrentBeratung.Projektkosten.Baukosten.List.Remove(dialog.KostenItem);
				}
				dialog.Dispose();
			}
			catch(Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This is also the target of a double click on the list.
		/// </summary>
		public void OnOpen()
		{
			this.OnEdit();
		}
		
		/// <summary>
		/// Chooses the dialog by the unit tag of the selected item, and there must be a selection.
		/// An item whose unit matches none of the four tags opens no dialog. The existing item is
		/// edited in place, so a cancel removes nothing. On OK the rows and total are refreshed,
		/// and both the project costs and the item are marked changed.
		/// </summary>
		public void OnEdit()
		{
			KostenItemAbsolut item = null;
			
			try
			{
				if((this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut).KostenEinheit.Tag == KostenEinheit.ID_Flaeche)
				{
					DlgFlaeche dialog = null;
			
					dialog = new DlgFlaeche();
					dialog.Label = "Baukosten";
					
					// open mode
					item = dialog.KostenItem = this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut;
					// Edit is called after KostenItem is assigned, so the dialog opens on the
					// item's existing values.
					dialog.Edit();

					dialog.ShowDialog(this);

					if(dialog.DialogResult == DialogResult.OK)
					{
						FillListView();
						this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
						Adam.CurrentBeratung.Projektkosten.SetChanged();
						item.SetChanged();
					}
					dialog.Dispose();
				}

				else if((this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut).KostenEinheit.Tag == KostenEinheit.ID_VerbauteFlaeche)
				{
					DlgVerbauteFlaeche dialog = null;

					dialog = new DlgVerbauteFlaeche();
					dialog.Label = "Baukosten";
					// open mode
					item = dialog.KostenItem = this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut;
					dialog.Edit();

					dialog.ShowDialog(this);

					if(dialog.DialogResult == DialogResult.OK)
					{
						FillListView();
						this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
						Adam.CurrentBeratung.Projektkosten.SetChanged();
						item.SetChanged();
					}
					dialog.Dispose();
				}

				else if((this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut).KostenEinheit.Tag == KostenEinheit.ID_Kubatur)
				{
					DlgKubatur dialog = null;

					dialog = new DlgKubatur();

					dialog.Label = "Kubatur";
					// open mode
					item = dialog.KostenItem = this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut;
					dialog.Edit();

					dialog.ShowDialog(this);

					if(dialog.DialogResult == DialogResult.OK)
					{
						FillListView();
						this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
						Adam.CurrentBeratung.Projektkosten.SetChanged();
						item.SetChanged();
					}
					dialog.Dispose();
				}
				
				else if((this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut).KostenEinheit.Tag == KostenEinheit.ID_Pauschal)
				{
					DlgPauschal dialog = null;
			
					dialog = new DlgPauschal();
					dialog.Label = "Baukosten";
					
					// open mode
					item = dialog.KostenItem = this.lvBaukosten.SelectedItem.Tag as KostenItemAbsolut;
					dialog.Edit();

					dialog.ShowDialog(this);

					if(dialog.DialogResult == DialogResult.OK)
					{
						FillListView();
						this.tbBaukosten.Text = Adam.CurrentBeratung.Projektkosten.Baukosten.Value.ToString();
						Adam.CurrentBeratung.Projektkosten.SetChanged();
						item.SetChanged();
					}
					dialog.Dispose();
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Counts down so that each RemoveAt index stays valid. For example, with Count 3 it
		/// removes indices 2, 1 and then 0. Afterwards the rows are cleared and the total box is
		/// made editable again and reset to 0.
		/// </summary>
		public void OnDeleteAll()
		{
			try
			{
				for(int i = this.Baukosten.List.Count; i > 0; i--)
				{
					this.Baukosten.List.RemoveAt(i-1);
				}

				this.lvBaukosten.Items.Clear();
				this.tbBaukosten.ReadOnly = false;
				this.tbBaukosten.TabStop = true;
				this.tbBaukosten.Value = 0m;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlBaukosten.OnDeleteAll()", e);
			}
		}

		#region privates

		/// <summary>
		/// Two columns are added: the name at 300 pixels wide and the amount at 150 pixels,
		/// right-aligned.
		/// </summary>
		private void CreateListView()
		{
			ColumnHeader spalte1 = null;
			ColumnHeader spalte2 = null;

			this.lvBaukosten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
			this.lvBaukosten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

			try
			{
				spalte1 = new ColumnHeader();
				spalte1.Width = 300;
				spalte1.Text = "Bezeichnung";

				spalte2 = new ColumnHeader();
				spalte2.Width = 150;
				spalte2.Text = "Betrag";
				spalte2.TextAlign = HorizontalAlignment.Right;

				this.lvBaukosten.Columns.Add(spalte1);
				this.lvBaukosten.Columns.Add(spalte2);
			}
			catch(Exception e)
			{
				throw new WohnbauException(" ctlBaukosten.CreateListView()", e);
			}
		}

		/// <summary>
		/// Remembers the selected model item by reference before clearing, then adds one row per
		/// item in the model list. When rows exist, the total is derived from them, so the box
		/// becomes read-only and leaves the tab order. When there are none, the box accepts a
		/// manual amount.
		/// </summary>
		private void FillListView()
		{
			KostenItemAbsolut item = null;
			ListViewItem lvItem = null;
			
			try
			{
				lvItem = this.lvBaukosten.SelectedItem;
	
				if(lvItem != null)
				{
					item = lvItem.Tag as KostenItemAbsolut;
				}
				
				this.lvBaukosten.Items.Clear();

				foreach(KostenItemAbsolut myItem in this.Adam.CurrentBeratung.Projektkosten.Baukosten.List)
				{
					this.FillListViewItem(myItem, true);
				}

				if(this.lvBaukosten.Items.Count > 0)
				{
					this.tbBaukosten.ReadOnly = true;
					this.tbBaukosten.TabStop = false;
				}
				else
				{
					this.tbBaukosten.ReadOnly = false;
					this.tbBaukosten.TabStop = true;
				}
				
				// Selection is restored by comparing each row's Tag with the remembered item
				// reference.
				if(item != null)
				{
					// set selection
					foreach(ListViewItem lvi in this.lvBaukosten.Items)
					{
						if(lvi.Tag == item)
						{
							lvi.Selected = true;
							lvi.Focused = true;
							break;
						}
					}
				}
			}	
			catch(Exception e)
			{
				throw new WohnbauException("ctlBaukosten.FillListViewItem", e);
			}
		}
		
		/// <summary>
		/// Builds one row whose Tag is the model item, so later lookups and deletes can map a row
		/// back to its item. With isNew true, the row is appended at the end; with 3 rows it is
		/// inserted at index 3. With isNew false, it replaces the selected row at that row's index,
		/// which requires a selection. The total box is refreshed on each call.
		/// </summary>
		private void FillListViewItem(KostenItemAbsolut item, bool isNew)
		{
			ListViewItem lvItem = null;

			try
			{
				lvItem = new ListViewItem();
				lvItem.Tag = item;
				
				lvItem.Text = item.Bezeichnung;

				lvItem.SubItems.Add(Format.Betrag(item.Value));

				lvItem.ImageIndex = 0;
				
				int index = this.lvBaukosten.Items.Count;

				if(!isNew)
				{
					index = this.lvBaukosten.SelectedItem.Index;
					this.lvBaukosten.SelectedItem.Remove();
				}

				this.lvBaukosten.Items.Insert(index, lvItem);
				this.lvBaukosten.Items[index].Selected = true;
				this.lvBaukosten.Items[index].Focused = true;

				this.tbBaukosten.Value = Adam.CurrentBeratung.Projektkosten.Baukosten.Value;
			}
			catch(Exception e)
			{
				throw new WohnbauException("ctlBaukosten.FillListViewItem", e);
			}
		}

		#endregion

		#region events

		/// <summary>
		/// This fires for programmatic writes to the box as well as typing, so every place that
		/// sets the total also updates the consultation's Baukosten and marks the project costs
		/// changed.
		/// </summary>
		private void tbBaukosten_TextChanged(object sender, EventArgs e)
		{
			Adam.CurrentBeratung.Baukosten = this.tbBaukosten.Value;
			Adam.CurrentBeratung.Projektkosten.SetChanged();
		}

		#endregion events

		#region IMenuClient

		/// <summary>
		/// The creation and wizard commands stay enabled in every case. Edit and Delete need a
		/// selected row, and Delete All needs at least one row. The virtual states take effect only
		/// when SetMenuItemState is called at the end.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu contextMenu = null;
			bool disable = true;

			try
			{
				if(this.lvBaukosten.SelectedItem != null)
					disable = false;

				contextMenu = this.lvBaukosten.ContextMenu as XContextMenu;

				contextMenu.SetMenuItemStateVirtual("OnFlaeche", MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnVerbauteFlaeche", MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnKubatur", MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnPauschal", MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnEdit", disable ? MenuItemState.disabled : MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnDelete", disable ? MenuItemState.disabled : MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnDeleteAll", (this.lvBaukosten.Items.Count > 0) ? MenuItemState.enabled : MenuItemState.disabled);
				contextMenu.SetMenuItemStateVirtual("OnWizard", MenuItemState.enabled);
				contextMenu.SetMenuItemStateVirtual("OnWizardwbf", MenuItemState.enabled);

				contextMenu.SetMenuItemState();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("ctlBaukosten.ContextMenu_Popup", ex);
			}

			return;
		}

		/// <summary>
		/// Starts from the connected menu items and adds OnDelete and OnOpen only when a row is
		/// selected, removing them otherwise. The Contains checks keep a name from being added
		/// twice, since StringCollection accepts duplicates.
		/// </summary>
		public System.Collections.Specialized.StringCollection MenuItems
		{
			get
			{
				StringCollection result = new StringCollection();

				string[] allItems = BriraFen.Wohnbau.Client.Helpers.WohnbauMenu.GetConnectedItems();
				
				result.AddRange(allItems);

				if(this.lvBaukosten.SelectedItem != null)
				{
					if(!result.Contains("OnDelete"))
					{
						result.Add("OnDelete");
					}

					if(!result.Contains("OnOpen"))
					{
						result.Add("OnOpen");
					}
				}
				else
				{
					if(result.Contains("OnDelete"))
					{
						result.Remove("OnDelete");
					}

					if(result.Contains("OnOpen"))
					{
						result.Remove("OnOpen");
					}
				}

				return result;
			}
		}

		private void lvBaukosten_DoubleClick(object sender, EventArgs e)
		{
			OnOpen();
		}

		/// <summary>
		/// A selection dialog picks which assistant to run. Cancel, or an ID matching neither
		/// assistant, does nothing.
		/// </summary>
		private void pbWizard_Click(object sender, EventArgs e)
		{
			DlgBaukostenAssistentAuswahl dialog = null;

			dialog = new DlgBaukostenAssistentAuswahl();


			if(dialog.ShowDialog() == DialogResult.OK)
			{
				if(dialog.SelectedID == Baukostenassistent.Id_Assistent)
				{
					OnWizard();
				}
				else if(dialog.SelectedID == Baukostenassistent.Id_AssistentWbf)
				{
					OnWizardwbf();
				}
			}
			dialog.Dispose();
		}

		/// <summary>
		/// Senders that are not XMenuItem are ignored. For the rest, the item's MethodName, such as
		/// OnDelete or OnKubatur as used in ContextMenu_Popup, is passed to Prober.Send with this
		/// control as target.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
			if(typeof(XMenuItem).IsInstanceOfType(sender))
			{
				XMenuItem tsmi = (XMenuItem)sender;

				Prober.Send(this, tsmi.MethodName, null);
			}
		}

		#endregion IMenuContext

	}
}
