/*
 * Edits a Baukostenassistent. Three list views, one per cost unit (area, cubature, built-up area),
 * show each building part with its values for the three equipment levels, and a combo box with a
 * numeric field edits the garage amounts. The Load handler wires the events, binds the garage
 * combo and tags each tab page with its list view. It then builds the columns and fills the rows.
 * OnEdit opens DlgBkaAusstattung for the part selected on the active tab and refills every list on
 * OK. The OK button checks that no value is zero, then stores the name, marks the assistant
 * changed and calls Adam.Commit. Both properties must be set before the dialog is shown, because
 * Load already reads Baukostenassistent.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Helpers;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Implements IXMenuContext so the shared "BkaAssistent" menu can call back into this dialog
	/// through OnMenuItemClick.
	/// </summary>
	public class DlgBkAssistent :
      BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgBkAssistent_vo, IXMenuContext
	{
		#region Felder

		/// <summary>
		/// The assistant being edited. Load, the fill methods, the garage handlers and OK all read
		/// it, and OnEdit hands the same instance to the sub-dialog.
		/// </summary>
		private Baukostenassistent bka;
		/// <summary>
		/// Only used to call Commit once OK has passed validation.
		/// </summary>
		private Adam adam;

		/// <summary>
		/// A single ToolTip instance holds both the fixed control tips and the hover tip for
		/// lvVerbauteFlaeche, so its RemoveAll calls affect every tip it holds.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		#endregion

		/// <summary>
		/// Only hooks Load. All setup is deferred so the caller can assign Adam and
		/// Baukostenassistent after construction.
		/// </summary>
		public DlgBkAssistent() 
		{
			this.Load += new EventHandler(DlgBkAssistent_Load);
		}
		#region Eigenschaften

		public Adam Adam
		{
			get { return adam; }
			set { adam = value; }
		}
		public Baukostenassistent Baukostenassistent
		{
			get { return bka; }
			set {bka = value;}
		}
		#endregion

		#region Methoden

		/// <summary>
		/// Reached by double-clicking a list or through a menu item whose method name is "OnEdit".
		/// It finds the active list view through the tab's Tag, which Load sets, and passes that
		/// list's selected building part to the sub-dialog.
		/// </summary>
		public void OnEdit()
		{
      DlgBkaAusstattung dlgBkaAusstattung = null;

			try
			{
        dlgBkaAusstattung = new DlgBkaAusstattung();

        dlgBkaAusstattung.Baukostenassistent = this.Baukostenassistent;
        // The popup handlers disable OnEdit while nothing is selected, because SelectedItem is
        // then null and reading its Tag would throw.
        dlgBkaAusstattung.Gebaeudeteil = ((WohnbauListView)this.tc.SelectedTab.Tag).SelectedItem.Tag as TextValuePair;

        dlgBkaAusstattung.ShowDialog();

        // The lists are refilled only after OK. After any other result they keep their current
        // rows.
        if (dlgBkaAusstattung.DialogResult == System.Windows.Forms.DialogResult.OK)
        {
          this.FillListViews();
        }  	
			} 
			catch (Exception ex)      
			{
				throw new WohnbauException("DlgBkAssistent.OnEdit", ex);
			}		
		}
		
		#region Methoden

		/// <summary>
		/// Sets static hints. Called once from Load, before the lists are built.
		/// </summary>
		private void SetToolTips()
		{
			tt.SetToolTip(this.tbBezeichnung, "Bezeichnung des Assistenten");
			tt.SetToolTip(this.lvFlaeche, "Flächenwerte");
			tt.SetToolTip(this.lvVerbauteFlaeche, "Verbaute Flächenwerte");
			tt.SetToolTip(this.lvKubaturwerte, "Kubaturwerte");
		}
		#endregion

		/// <summary>
		/// Only adds columns and never clears them, so it must run once. Load calls it before
		/// FillListViews.
		/// </summary>
		private void CreateListViews()
		{
			CreateLVFlaeche();
			CreateLVKubatur();
			CreateLVVerbauteFlaeche();
		}
		/// <summary>
		/// Builds four columns: the building part name (150 px) and three right-aligned 60 px value
		/// columns in the order sehr gut, gut, einfach. That order must match the order in which
		/// FillLVFlaeche adds its SubItems.
		/// </summary>
		private void CreateLVFlaeche()
		{
			System.Windows.Forms.ColumnHeader ch = null;

			try
			{
				this.lvFlaeche.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				this.lvFlaeche.LargeImageList = WartungExplorer.GetLargeImageList("listview");

				ch           = new ColumnHeader();
				ch.Width     = 150;
				ch.Text      = "Gebäudeteil";
				this.lvFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "sehr gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "einfach";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvFlaeche.Columns.Add(ch);
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.CreateListViews()", ex);
			}		
		}
		/// <summary>
		/// Same column layout as the area list, for the built-up area tab.
		/// </summary>
		private void CreateLVVerbauteFlaeche()
		{
			System.Windows.Forms.ColumnHeader ch = null;

			try
			{
				this.lvVerbauteFlaeche.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				this.lvVerbauteFlaeche.LargeImageList = WartungExplorer.GetLargeImageList("listview");

				ch           = new ColumnHeader();
				ch.Width     = 150;
				ch.Text      = "Gebäudeteil";
				this.lvVerbauteFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "sehr gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvVerbauteFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvVerbauteFlaeche.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "einfach";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvVerbauteFlaeche.Columns.Add(ch);
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.CreateListViews()", ex);
			}		
		}
		/// <summary>
		/// Same column layout as the area list, for the cubature tab.
		/// </summary>
		private void CreateLVKubatur()
		{
			System.Windows.Forms.ColumnHeader ch = null;

			try
			{
				this.lvKubaturwerte.SmallImageList = WartungExplorer.GetSmallImageList("listview");
				this.lvKubaturwerte.LargeImageList = WartungExplorer.GetLargeImageList("listview");

				ch           = new ColumnHeader();
				ch.Width     = 150;
				ch.Text      = "Gebäudeteil";
				this.lvKubaturwerte.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "sehr gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvKubaturwerte.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "gut";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvKubaturwerte.Columns.Add(ch);

				ch           = new ColumnHeader();
				ch.Width     = 60;
				ch.Text      = "einfach";
				ch.TextAlign = HorizontalAlignment.Right;
				this.lvKubaturwerte.Columns.Add(ch);
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.CreateListViews()", ex);
			}		
		}
		/// <summary>
		/// Rebuilds all three lists from the assistant. Called at the end of Load and after a
		/// successful edit.
		/// </summary>
		private void FillListViews()
		{
			try
			{
				FillLVFlaeche();
				FillLVKubatur();
				FillLVVerbauteFlaeche();
			} 
			catch (Exception ex)     
			{
				throw new WohnbauException("DlgBkAssistent.FillListViews()", ex);
			}		
		}
		/// <summary>
		/// Clears the area list and adds one row per building part of unit ID_Flaeche. Each pair's
		/// Tag must be a Guid string, and the pair itself is kept as the row's Tag for OnEdit. An
		/// empty result leaves the list empty.
		/// </summary>
		private void FillLVFlaeche()
		{
			ArrayList             gebaeudeteile = new ArrayList();
			System.Windows.Forms.ListViewItem item          = null;

			try
			{
				this.lvFlaeche.Items.Clear();
				gebaeudeteile = Baukostenassistent.Gebaeudeteile(KostenEinheit.ID_Flaeche);

				foreach(TextValuePair tvp in gebaeudeteile)
				{					
					item      = new ListViewItem();
					item.Text = tvp.Text;					
					item.Tag  = tvp;
					
					// One GetAusstattung lookup per level, in SehrGut, Gut, Einfach order to match
					// the column headers.
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.SehrGut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Gut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Einfach).ToString());
					item.ImageIndex = 0;
					this.lvFlaeche.Items.Add(item);
				}
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.FillLVFlaeche", ex);
			}		
		}
		/// <summary>
		/// Same as FillLVFlaeche, but for unit ID_Kubatur and the cubature list.
		/// </summary>
		private void FillLVKubatur()
		{
			ArrayList             gebaeudeteile = new ArrayList();
			System.Windows.Forms.ListViewItem item          = null;

			try
			{
				this.lvKubaturwerte.Items.Clear();
				gebaeudeteile = Baukostenassistent.Gebaeudeteile(KostenEinheit.ID_Kubatur);

				foreach(TextValuePair tvp in gebaeudeteile)
				{					
					item      = new ListViewItem();
					item.Text = tvp.Text;					
					item.Tag  = tvp;
					
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.SehrGut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Gut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Einfach).ToString());
					item.ImageIndex = 0;
					this.lvKubaturwerte.Items.Add(item);
				}
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.FillLVFlaeche", ex);
			}		
		}
		/// <summary>
		/// Same as FillLVFlaeche, but for unit ID_VerbauteFlaeche and the built-up area list.
		/// </summary>
		private void FillLVVerbauteFlaeche()
		{
			ArrayList             gebaeudeteile = new ArrayList();
			System.Windows.Forms.ListViewItem item          = null;

			try
			{
				this.lvVerbauteFlaeche.Items.Clear();
				gebaeudeteile = Baukostenassistent.Gebaeudeteile(KostenEinheit.ID_VerbauteFlaeche);

				foreach(TextValuePair tvp in gebaeudeteile)
				{					
					item      = new ListViewItem();
					item.Text = tvp.Text;					
					item.Tag  = tvp;
					
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.SehrGut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Gut).ToString());
					item.SubItems.Add(Baukostenassistent.GetAusstattung(new Guid(tvp.Tag.ToString()), Baukostenassistent.Einfach).ToString());
					item.ImageIndex = 0;
					this.lvVerbauteFlaeche.Items.Add(item);
				}
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.FillLVFlaeche", ex);
			}		
		}
		#endregion

		#region Eventhandler

		/// <summary>
		/// Runs once when the form is first shown. The tab tags and the columns must exist before
		/// FillListViews and any OnEdit call.
		/// </summary>
		private void DlgBkAssistent_Load(object sender, EventArgs e)
		{
      XContextMenu xmChildeckungDg = null;
      XContextMenu xmChildeckungSw = null;
      XContextMenu xmChildeckungVF = null;

			try
			{			
				this.pb_OK.Click += new EventHandler(pb_OK_Click);
				this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

				this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
				this.tc.ImageList = WartungExplorer.GetSmallImageList("tabpage");

				// Hooked before the combo is bound, so setting SelectedIndex to 0 fires the
				// handler and loads the first garage's amount into tbEinzelgarage. With no
				// garages, setting the index 0 throws and is wrapped.
				this.cboGarage.SelectedIndexChanged += new EventHandler(cboGarage_SelectedIndexChanged);

				this.cboGarage.DataSource    = Baukostenassistent.Garagen;
				this.cboGarage.DisplayMember = "Text";
				this.cboGarage.ValueMember   = "Tag";
				this.cboGarage.SelectedIndex = 0;

				this.tc.TabPages[0].ImageIndex = 0;
				this.tc.TabPages[1].ImageIndex = 0;
				this.tc.TabPages[2].ImageIndex = 0;

				// OnEdit relies on these links between each tab page and its list view.
				this.tc.TabPages[0].Tag = lvFlaeche;
				this.tc.TabPages[1].Tag = lvKubaturwerte;
				this.tc.TabPages[2].Tag = lvVerbauteFlaeche;

        // Each list view gets its own menu instance built from the same "BkaAssistent" definition,
        // with this dialog as the callback context, so each menu can get its own Popup handler.
        xmChildeckungDg = new XContextMenu();
        xmChildeckungSw = new XContextMenu();
        xmChildeckungVF = new XContextMenu();

        xmChildeckungDg.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("BkaAssistent", this));
        xmChildeckungSw.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("BkaAssistent", this));
        xmChildeckungVF.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("BkaAssistent", this));

        this.lvFlaeche.ContextMenu         = xmChildeckungDg;
        this.lvKubaturwerte.ContextMenu    = xmChildeckungSw;
        this.lvVerbauteFlaeche.ContextMenu = xmChildeckungVF;

        this.lvFlaeche.ContextMenu.Popup         += new EventHandler(this.ContextMenu_Popup);
        this.lvKubaturwerte.ContextMenu.Popup    += new EventHandler(this.ContextMenuKubatur_Popup);
        this.lvVerbauteFlaeche.ContextMenu.Popup += new EventHandler(this.ContextMenuVerbauteFlaeche_Popup);

        this.lvFlaeche.DoubleClick         += new EventHandler(lvFlaeche_DoubleClick);
        this.lvKubaturwerte.DoubleClick    += new EventHandler(lvKubaturwerte_DoubleClick);
        this.lvVerbauteFlaeche.DoubleClick += new EventHandler(lvVerbauteFlaeche_DoubleClick);

				this.tbEinzelgarage.Leave += new EventHandler(tbEinzelgarage_Leave);

				this.tbBezeichnung.Text = Baukostenassistent.Bezeichnung;

				this.lvVerbauteFlaeche.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvVerbauteFlaeche_MouseMove);

        this.SetToolTips();

				tc.SelectedTab = tc.TabPages[0];
				// Columns first, then rows.
				CreateListViews();
				FillListViews();
			} 
			catch (Exception ex)       
			{				
				throw new WohnbauException("DlgBkAssistent_Load", ex);
			}		
		}
		/// <summary>
		/// Ignores senders that are not XMenuItem. For a menu item, it passes this dialog and the
		/// item's MethodName to Prober.Send, so "OnEdit" leads to OnEdit.
		/// </summary>
		public void OnMenuItemClick(object sender, EventArgs e)
		{
      XMenuItem xMenuItem = null;
			if (typeof(XMenuItem).IsInstanceOfType(sender))
			{
        xMenuItem = (XMenuItem)sender;

				Prober.Send(this, xMenuItem.MethodName, null);
			}
		
		}
		/// <summary>
		/// Before the area menu opens, marks "OnEdit" disabled when no row is selected and enabled
		/// otherwise, then applies the states with SetMenuItemState.
		/// </summary>
		private void ContextMenu_Popup(object sender, EventArgs e)
		{
			XContextMenu xMenu = null;
			
			try
			{
				xMenu = this.lvFlaeche.ContextMenu as XContextMenu;						
				xMenu.SetMenuItemStateVirtual("OnEdit", this.lvFlaeche.SelectedItem == null ? ControlState.Disabled : ControlState.Enabled);
				xMenu.SetMenuItemState();
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.ContextMenu_Popup", ex);
			}		
		}
		/// <summary>
		/// Same as ContextMenu_Popup, for the cubature list.
		/// </summary>
		private void ContextMenuKubatur_Popup(object sender, EventArgs e)
		{
			XContextMenu xMenu = null;
			
			try
			{		
				xMenu = this.lvKubaturwerte.ContextMenu as XContextMenu;						
				xMenu.SetMenuItemStateVirtual("OnEdit", this.lvKubaturwerte.SelectedItem == null ? ControlState.Disabled : ControlState.Enabled);
				xMenu.SetMenuItemState();
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.ContextMenuKubatur_Popup", ex);
			}
		}
		/// <summary>
		/// Same as ContextMenu_Popup, for the built-up area list.
		/// </summary>
		private void ContextMenuVerbauteFlaeche_Popup(object sender, EventArgs e)
		{
			XContextMenu xMenu = null;

			try
			{
				xMenu = this.lvVerbauteFlaeche.ContextMenu as XContextMenu;						
				xMenu.SetMenuItemStateVirtual("OnEdit", this.lvVerbauteFlaeche.SelectedItem == null ? ControlState.Disabled : ControlState.Enabled);
				xMenu.SetMenuItemState();
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.ContextMenu_PopupFlaeche", ex);
			}
		}
		/// <summary>
		/// First stores the field's current value for the selected garage so the garage check sees
		/// it. It then runs three checks in order: every equipment value, every garage amount, and
		/// the name. Only if all pass does it write the name, mark the assistant changed, commit
		/// and close with OK.
		/// </summary>
		private void pb_OK_Click(object sender, EventArgs e)
		{
			decimal wert    = new decimal(0.0);
			bool    bomb_it = true;
			TextValuePair tvpGaragen = null;

			try
			{
				tvpGaragen = this.cboGarage.SelectedItem as TextValuePair;

				Baukostenassistent.WriteGarage(new Guid(tvpGaragen.Tag.ToString()), tbEinzelgarage.Value);

				foreach(TextValuePair item in Baukostenassistent.Einheiten)
				{					
					// Nested loop over unit, building part and equipment level. For example, 3
					// units with 4 parts each and 3 levels give 36 lookups.
					foreach(TextValuePair gebaeudeteil in Baukostenassistent.Gebaeudeteile(new Guid(item.Tag.ToString())))
					{
						foreach(TextValuePair ausstattung in Baukostenassistent.Ausstattung)
						{
							wert = Baukostenassistent.GetAusstattung(new Guid(gebaeudeteil.Tag.ToString()), Convert.ToInt32(ausstattung.Tag));

							// A zero value shows one message naming the level, part and unit, then
							// leaves at once without checking the rest or committing.
							if (wert == new decimal(0.0))
							{
								MessageBox.Show(this, string.Format("Ausstattung {0} für Gebäudeteil {1} der Einheit {2} darf nicht 0 sein!", ausstattung.Text, gebaeudeteil.Text, item.Text),  
									"Ungültige Eingabe", 
									System.Windows.Forms.MessageBoxButtons.OK, 
									System.Windows.Forms.MessageBoxIcon.Stop);

								bomb_it = false;
							  return;
							}
						}
					}
				}
				
				// This loop does not stop early. Each garage with a zero amount shows its own
				// message, and any one of them blocks the commit.
				foreach(TextValuePair garage in Baukostenassistent.Garagen)
				{
					wert = Baukostenassistent.GetGarage(new Guid(garage.Tag.ToString()));
					
					if (wert == new decimal(0.0))
					{
						MessageBox.Show(this, string.Format(" Für {0} wurde kein gültiger Betrag eingegeben!", garage.Text),  
							"Ungültige Eingabe", 
							System.Windows.Forms.MessageBoxButtons.OK, 
							System.Windows.Forms.MessageBoxIcon.Stop);

						bomb_it = false;
					}
				}

				if (bomb_it)
				{
					// An empty name blocks the commit with a general message. The dialog stays
					// open so the user can correct it.
					if (this.tbBezeichnung.Text != string.Empty)
					{
						Baukostenassistent.Bezeichnung = this.tbBezeichnung.Text;
						Baukostenassistent.SetChanged();
						Adam.Commit();

						// Setting DialogResult on a modal form closes it, and callers can test for
						// OK.
						this.DialogResult = DialogResult.OK;
					}
					else
					{
						MessageBox.Show(this, "Bitte überprüfen Sie die allgemeinen Eingaben!",  
							"Ungültige Eingabe", 
							System.Windows.Forms.MessageBoxButtons.OK, 
							System.Windows.Forms.MessageBoxIcon.Stop);
					}
				}				
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.pb_OK_Click", ex);
			}		
		}
		/// <summary>
		/// Closes with Abort and skips Commit. Garage amounts already written by
		/// tbEinzelgarage_Leave stay in the assistant object.
		/// </summary>
		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
      this.DialogResult = DialogResult.Abort;
		}
		private void lvFlaeche_DoubleClick(object sender, EventArgs e)
		{
      this.OnEdit();
		}
		private void lvKubaturwerte_DoubleClick(object sender, EventArgs e)
		{
      this.OnEdit();
		}
		private void lvVerbauteFlaeche_DoubleClick(object sender, EventArgs e)
		{
      this.OnEdit();
		}
		/// <summary>
		/// Only the built-up area list has this handler. The hover tip shows the full part name
		/// only if the item's bounds are wider than the first column minus 20 px. For example, a
		/// 150 px column gives a limit of 130, so a 140 px item gets a tip. Otherwise, and when no
		/// item is under the pointer, all tips are removed.
		/// </summary>
		private void lvVerbauteFlaeche_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string text = string.Empty;

			this.tt.AutoPopDelay = 5000;
			this.tt.InitialDelay = 2000; 
			this.tt.ReshowDelay  = 500;

			ListViewItem item = ((ListView)sender).GetItemAt(e.X,e.Y);

			if (item == null)
			{
				tt.RemoveAll();
				return;
			}

			if ((((ListView)sender).GetItemRect(item.Index).Width) > (this.lvVerbauteFlaeche.Columns[0].Width - 20))
			{
				text = ((TextValuePair)item.Tag).Text;
				tt.SetToolTip(this.lvVerbauteFlaeche, text);	
			}
			else
			{
				tt.RemoveAll();
			}
		}
		/// <summary>
		/// Loads the stored amount for the newly selected garage into the numeric field. This also
		/// runs during Load, when the first garage is selected.
		/// </summary>
		private void cboGarage_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair value = null;
			try
			{
				value = this.cboGarage.SelectedItem as TextValuePair;
				this.tbEinzelgarage.Value = Baukostenassistent.GetGarage(new Guid(value.Tag.ToString()));
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.cboGarage_SelectedIndexChanged", ex);
			}		
		}
		/// <summary>
		/// Writes the field back to the garage selected in the combo. Together with the combo
		/// handler, this keeps the field and the assistant in step as the user moves between
		/// garages.
		/// </summary>
		private void tbEinzelgarage_Leave(object sender, EventArgs e)
		{
			TextValuePair value = null;

			try
			{
				value = this.cboGarage.SelectedItem as TextValuePair;
				Baukostenassistent.WriteGarage(new Guid(value.Tag.ToString()), tbEinzelgarage.Value);
			} 
			catch (Exception ex)       
			{
				throw new WohnbauException("DlgBkAssistent.tbEinzelgarage_Leave", ex);
			}		
		}
		#endregion
	}
}
