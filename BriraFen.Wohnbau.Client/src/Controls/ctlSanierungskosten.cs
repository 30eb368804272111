/*
 * Shows and edits the cost items of Adam.CurrentBeratung.Projektkosten.Sanierungskosten in a list
 * view, with their total in the text box tbSanierungskosten. The host must set Adam and call
 * OnViewerLoad once to set up tooltips, the context menu and the columns; OnViewerActivate then
 * fills the view. Context menu clicks arrive at OnMenuItemClick and are passed by method name to
 * Prober.Send, and the On* commands open a cost dialog for a new or the selected item. After each
 * confirmed change, FillListView rebuilds the rows and the total and makes the text box read-only
 * while items exist. Through TextChanged, every change to the total's text is written back to
 * CurrentBeratung.Sanierungskosten and marks Projektkosten as changed.
 */
using System.Windows.Forms;
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Helpers;
using System.Collections.Specialized;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;






namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Acts as the viewer (IViewer), the menu target (IMenuClient) and the source of available menu
	/// entries (IXMenuContext) for one cost list.
	/// </summary>
	public class ctlSanierungskosten : ctlSanierungskosten_vo, IViewer, IMenuClient, IXMenuContext
	{
		/// <summary>
		/// Stays null until the host assigns Adam; the Adam getter throws while it is unset, so
		/// nearly every method here needs it assigned first.
		/// </summary>
		private Adam adam;
        /// <summary>
        /// One tooltip component for the whole control; its texts are set in OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
        

		/// <summary>
		/// Only Load is hooked here; the text box and double-click handlers are attached in
		/// ctlSanierungskosten_Load, so text changes before loading write nothing back to the
		/// Beratung.
		/// </summary>
		public ctlSanierungskosten()
		{
			this.Load += new EventHandler(ctlSanierungskosten_Load);
		}


        #region Properties

        /// <summary>
        /// Reads through Adam on every access, so it always refers to the Beratung that is current
        /// at that moment and throws while Adam is unset.
        /// </summary>
        public Sanierungskosten Sanierungskosten
        {
            get { return Adam.CurrentBeratung.Projektkosten.Sanierungskosten; }
        }

        public Adam Adam
        {
            get
            {
                if (this.adam == null)
                {
                    // An unset Adam fails here with a named message instead of a null reaching the
                    // caller, where the failure would be harder to trace.
                    throw new NullReferenceException("ctlSanierungskosten.Adam nicht initialisiert");
                }
                else
                {
                    return this.adam;
                }
            }
            set
            {
                this.adam = value;
            }
        }
        #endregion

        #region IViewer Member
        /// <summary>
        /// The control serves as its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }


        /// <summary>
        /// Sets up the control but fills no rows; OnViewerActivate does that. Each call appends two
        /// more columns through CreateListView and builds a new context menu.
        /// </summary>
        public bool OnViewerLoad()
        {
            XContextMenu xMenu = null;
            try
            {
                tt.SetToolTip(this.tbSanierungskosten, "Summe der Sanierungskosten");
                tt.SetToolTip(this.lvSanierungskosten, "Teilbeträge der Sanierungskosten");

                xMenu = new XContextMenu();
                // The menu entries come from the "contextSanierung" definition, with this control
                // passed as the client their clicks are sent to.
                xMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextSanierung", this));
                this.lvSanierungskosten.ContextMenu = xMenu;
                // Popup is attached through the ContextMenu property just assigned, so
                // ContextMenu_Popup sets the item states each time the menu opens.
                this.lvSanierungskosten.ContextMenu.Popup += new System.EventHandler(this.ContextMenu_Popup);
                this.CreateListView();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as WohnbauException tagged with the method name, with
                // the original as inner exception.
                throw new WohnbauException("ctlSanierungskosten.OnViewerLoad", ex);
            }
        }

        /// <summary>
        /// There is nothing to save on deactivation, so this returns true unless the assignment
        /// fails.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool erg = false;
            try
            {
                erg = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnViewerActivate", ex);
            }
            return erg;
        }

        /// <summary>
        /// Refreshes text box and rows from the current Beratung each time the viewer is shown. If
        /// the new text differs from the old one, TextChanged writes it back and marks
        /// Projektkosten as changed.
        /// </summary>
        public bool OnViewerActivate()
        {
            bool erg = false;
            try
            {
                // FillListView sets the same total again through Value and then sets ReadOnly, so
                // the text box ends in the state FillListView leaves.
                this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                this.FillListView();
                erg = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnViewerActivate", ex);
            }
            return erg;
        }


        #endregion

        #region Ereignisbehandlung


        /// <summary>
        /// Hooks the text box and double-click handlers only once the control has loaded.
        /// </summary>
        private void ctlSanierungskosten_Load(object sender, EventArgs e)
        {
            this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            this.lvSanierungskosten.DoubleClick += new EventHandler(lvSanierungskosten_DoubleClick);

		}
        #endregion

		#region IContextMenu Member

		/// <summary>
		/// Runs the cost wizard dialog on the current Adam. Only after OK are the rows and total
		/// rebuilt and Projektkosten marked changed; the dialog is disposed in finally on every
		/// path.
		/// </summary>
		public void OnWizard()
		{
            DlgSanierungskostenassistent dlg = null;
            try
            {
                dlg = new DlgSanierungskostenassistent();
                dlg.Adam = Adam;
                if( dlg.ShowDialog(this) == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                    Adam.CurrentBeratung.Projektkosten.SetChanged();
                }
            }
            catch( Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnWizard()", ex); 
            }
            finally
            {
                if (dlg != null) dlg.Dispose();
            }


		}

		/// <summary>
		/// Empties the cost list and unlocks the total for manual entry. The rows are not rebuilt
		/// through FillListView; the list view is cleared directly.
		/// </summary>
		public void OnDeleteAll()
		{
            try
            {
                // alle Items löschen
                for (int i = this.Sanierungskosten.List.Count; i > 0; i--)
                {
                    // Removes from the end toward the start so the remaining indices do not shift;
                    // with 3 items it removes index 2, then 1, then 0.
                    this.Sanierungskosten.List.RemoveAt(i - 1);
                }

                this.lvSanierungskosten.Items.Clear();
                // With no items left the total is no longer derived from them, so it becomes
                // editable again and starts at 0.
                this.tbSanierungskosten.ReadOnly = false;
                this.tbSanierungskosten.Value = 0;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnDeleteAll()", ex); 
            }
		}

		/// <summary>
		/// Deletes the selected row's item from the view and from the model list, then rebuilds.
		/// With no row selected lvi is null and the resulting exception is wrapped;
		/// ContextMenu_Popup disables this command in that case.
		/// </summary>
		public void OnDelete()
		{
            ListViewItem lvi = null;
            KostenItemAbsolut item = null;
            try
            {
                lvi = this.lvSanierungskosten.SelectedItem;
                item = lvi.Tag as KostenItemAbsolut;
                this.lvSanierungskosten.Items.Remove(lvi);
                this.Sanierungskosten.List.Remove(item);
                this.FillListView();


                // Takes the total from List.ValueAbsolut after FillListView has already set it
                // from Sanierungskosten.Value.
                this.tbSanierungskosten.Value = this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.ValueAbsolut;
                this.Adam.CurrentBeratung.Projektkosten.SetChanged();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnDelete()", ex); 
            }
		}

		/// <summary>
		/// A new item defaults to a lump-sum (Pauschal) item.
		/// </summary>
		public void OnNew()
		{
			this.OnPauschal();
		}


		/// <summary>
		/// The item is created through the list before the dialog opens and typed as a
		/// Sanierungskosten item with the Pauschal unit; if the dialog is not closed with OK it is
		/// removed from the list again.
		/// </summary>
		public void OnPauschal()
		{
            DlgPauschal dlg = null;
            try
            {
                dlg = new DlgPauschal();
                dlg.Label = "Sanierungskosten";
                dlg.KostenItem = this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.CreateAbsolut();
                dlg.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten);
                dlg.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Pauschal);
                dlg.ShowDialog(this);

                // OK rebuilds rows and total and marks Projektkosten changed; any other result
                // takes the else branch.
                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                    Adam.CurrentBeratung.Projektkosten.SetChanged();
                }
                else
                {
                    // Objekt wieder löschen
                    this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.Remove(dlg.KostenItem);
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnPauschal", ex); 
            }
            finally
            {
                if (dlg != null) dlg.Dispose();
            }
		}

		/// <summary>
		/// Same create-then-remove-on-cancel pattern as OnPauschal, with the Kubatur unit.
		/// </summary>
		public void OnKubatur()
		{
            DlgKubatur dlg = null;
            try
            {
                dlg = new DlgKubatur();
                dlg.Label = "Sanierungskosten";
                dlg.KostenItem = this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.CreateAbsolut();
                dlg.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten);
                dlg.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Kubatur);
                dlg.ShowDialog(this);

                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                    Adam.CurrentBeratung.Projektkosten.SetChanged();

                }
                else
                {
                    // Objekt wieder löschen
                    this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.Remove(dlg.KostenItem);
                }



            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnKubatur", ex); 
            }
            finally
            {
                if (dlg != null) dlg.Dispose();
            }
		}

		/// <summary>
		/// Same pattern as OnPauschal with the Flaeche unit, except that the total is set through
		/// Value instead of Text.
		/// </summary>
		public void OnFlaeche()
		{
            DlgFlaeche dlg = null;
            try
            {
                dlg = new DlgFlaeche();
                dlg.Label = "Sanierungskosten";
                dlg.KostenItem = this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.CreateAbsolut();
                dlg.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten);
                dlg.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_Flaeche);
                dlg.ShowDialog(this);

                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSanierungskosten.Value = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value;
                    Adam.CurrentBeratung.Projektkosten.SetChanged();

                }
                else
                {
                    // Objekt wieder löschen
                    this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.Remove(dlg.KostenItem);
                }

            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnFlaeche", ex); 
            }
            finally
            {
                if (dlg != null) dlg.Dispose();
            }
		}

        /// <summary>
        /// Same pattern as OnPauschal with the VerbauteFlaeche unit.
        /// </summary>
        public void OnVerbauteFlaeche()
		{
            DlgVerbauteFlaeche dlg = null;
            try
            {
                dlg = new DlgVerbauteFlaeche();
                dlg.Label = "Sanierungskosten";
                dlg.KostenItem = this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.CreateAbsolut();
                dlg.KostenItem.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten);
                dlg.KostenItem.KostenEinheit = KostenEinheit.GetKostenEinheit(KostenEinheit.ID_VerbauteFlaeche);
                dlg.ShowDialog(this);

                if (dlg.DialogResult == DialogResult.OK)
                {
                    this.FillListView();
                    this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                    Adam.CurrentBeratung.Projektkosten.SetChanged();
                }
                else
                {
                    // Objekt wieder löschen
                    this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.Remove(dlg.KostenItem);
                }

            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnVerbauteFlaeche", ex); 
            }
            finally
            {
                if (dlg != null) dlg.Dispose();
            }
		}
        
		/// <summary>
		/// Opening an item means editing it; the list view double-click also ends up here.
		/// </summary>
		public void OnOpen()
		{
            this.OnEdit();
		}

		/// <summary>
		/// Picks the dialog by the KostenEinheit.Tag of the selected item, e.g. an item whose unit
		/// tag is ID_Kubatur fails the first two tests and opens DlgKubatur. The existing item is
		/// handed over, Edit() is called before ShowDialog, and after OK both Projektkosten and the
		/// item are marked changed. A unit matching none of the four opens nothing; no selection
		/// throws and is wrapped.
		/// </summary>
		public void OnEdit()
		{
            KostenItemAbsolut item = null;
            DlgFlaeche dlgFlaeche = null;
            DlgVerbauteFlaeche dlgVerbauteFlaeche = null;
            DlgKubatur dlgKubatur = null;
            DlgPauschal dlgPauschal = null;
            try
            {

                if (((KostenItemAbsolut)this.lvSanierungskosten.SelectedItem.Tag).KostenEinheit.Tag == KostenEinheit.ID_Flaeche)
                {
                    // Only the dialog of the branch taken is created, so only one of the Dispose
                    // calls in finally runs.
                    dlgFlaeche = null;
                    dlgFlaeche = new DlgFlaeche();
                    dlgFlaeche.Label = "Sanierungskosten";
                    item = dlgFlaeche.KostenItem = lvSanierungskosten.SelectedItem.Tag as KostenItemAbsolut;
                    dlgFlaeche.Edit();

                    dlgFlaeche.ShowDialog(this);

                    if (dlgFlaeche.DialogResult == DialogResult.OK)
                    {
                        this.FillListView();
                        this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                        Adam.CurrentBeratung.Projektkosten.SetChanged();
                        item.SetChanged();
                    }
                }
                else if (((KostenItemAbsolut)this.lvSanierungskosten.SelectedItem.Tag).KostenEinheit.Tag == KostenEinheit.ID_VerbauteFlaeche)
                {
                    dlgVerbauteFlaeche = null;
                    dlgVerbauteFlaeche = new DlgVerbauteFlaeche();
                    dlgVerbauteFlaeche.Label = "Sanierungskosten";
                    item = dlgVerbauteFlaeche.KostenItem = lvSanierungskosten.SelectedItem.Tag as KostenItemAbsolut;
                    dlgVerbauteFlaeche.Edit();

                    dlgVerbauteFlaeche.ShowDialog(this);

                    if (dlgVerbauteFlaeche.DialogResult == DialogResult.OK)
                    {
                        this.FillListView();
                        this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                        Adam.CurrentBeratung.Projektkosten.SetChanged();
                        item.SetChanged();
                    }
                }
                else if (((KostenItemAbsolut)this.lvSanierungskosten.SelectedItem.Tag).KostenEinheit.Tag == KostenEinheit.ID_Kubatur)
                {
                    dlgKubatur = null;
                    dlgKubatur = new DlgKubatur();
                    // Unlike the other three branches, this dialog gets the label "Kubatur".
                    dlgKubatur.Label = "Kubatur";
                    item = dlgKubatur.KostenItem = lvSanierungskosten.SelectedItem.Tag as KostenItemAbsolut;
                    dlgKubatur.Edit();

                    dlgKubatur.ShowDialog(this);

                    if (dlgKubatur.DialogResult == DialogResult.OK)
                    {
                        this.FillListView();
                        this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                        Adam.CurrentBeratung.Projektkosten.SetChanged();
                        item.SetChanged();
                    }
                }
                else if (((KostenItemAbsolut)this.lvSanierungskosten.SelectedItem.Tag).KostenEinheit.Tag == KostenEinheit.ID_Pauschal)
                {
                    dlgPauschal = null;
                    dlgPauschal = new DlgPauschal();
                    dlgPauschal.Label = "Sanierungskosten";
                    item = dlgPauschal.KostenItem = lvSanierungskosten.SelectedItem.Tag as KostenItemAbsolut;
                    dlgPauschal.Edit();

                    dlgPauschal.ShowDialog(this);

                    if (dlgPauschal.DialogResult == DialogResult.OK)
                    {
                        this.FillListView();
                        this.tbSanierungskosten.Text = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.Value.ToString();
                        Adam.CurrentBeratung.Projektkosten.SetChanged();
                        item.SetChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.OnEdit", ex); 
            }
            finally
            {
                if (dlgFlaeche != null) dlgFlaeche.Dispose();
                if (dlgVerbauteFlaeche != null) dlgVerbauteFlaeche.Dispose();
                if (dlgKubatur != null) dlgKubatur.Dispose();
                if (dlgPauschal != null) dlgPauschal.Dispose();
            }
		}


		#endregion

        #region Methoden

        /// <summary>
        /// The two columns match FillListView: the row text goes into "Bezeichnung" and the single
        /// subitem into the right-aligned "Betrag".
        /// </summary>
        private void CreateListView()
        {
            ColumnHeader ch1 = null;
            ColumnHeader ch2 = null;

            try
            {
                // Image lists come from WohnbauExplorer; FillListView uses image index 0 for every
                // row.
                this.lvSanierungskosten.SmallImageList = WohnbauExplorer.GetSmallImageList("listview");
                this.lvSanierungskosten.LargeImageList = WohnbauExplorer.GetLargeImageList("listview");

                // Spalten erzeugen
                ch1 = new ColumnHeader();
                ch1.Width = 300;
                ch1.Text = "Bezeichnung";

                ch2 = new ColumnHeader();
                ch2.Width = 150;
                ch2.Text = "Betrag";
                ch2.TextAlign = HorizontalAlignment.Right;

                this.lvSanierungskosten.Columns.Add(ch1);
                this.lvSanierungskosten.Columns.Add(ch2);
            }
            catch (Exception ex)
            {
                throw new WohnbauException(" ctlSanierungskosten.CreateListView()", ex);
            }
        }


        /// <summary>
        /// Rebuilds all rows from the current cost items. Each row keeps its KostenItemAbsolut in
        /// Tag, which OnEdit and OnDelete read back.
        /// </summary>
        private void FillListView()
        {
            this.lvSanierungskosten.Items.Clear();

            ListViewItem item = null;


            // Enumerates the Sanierungskosten object itself, while the ReadOnly check below counts
            // its List.
            foreach (KostenItemAbsolut kostenItem in this.Adam.CurrentBeratung.Projektkosten.Sanierungskosten)
            {
                item = new ListViewItem();
                item.Tag = kostenItem;
                item.Text = kostenItem.Bezeichnung;
                item.ImageIndex = 0;
                // "N" formats the amount as a number with group separators and the culture's
                // default decimals.
                item.SubItems.Add(kostenItem.Value.ToString("N"));
                this.lvSanierungskosten.Items.Add(item);
            }
            this.tbSanierungskosten.Value = Sanierungskosten.Value;
            // The total is locked while items exist: with 2 items it shows their sum read-only,
            // with 0 items the user can type a total.
            this.tbSanierungskosten.ReadOnly = this.Sanierungskosten.List.Count > 0;
        }
        #endregion


        #region Ereignisbehandlung
        /// <summary>
        /// Fires for programmatic text changes too, so each total set by the methods above is
        /// written to CurrentBeratung.Sanierungskosten and marks Projektkosten changed.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            this.Adam.CurrentBeratung.Sanierungskosten = this.tbSanierungskosten.Value;
            this.Adam.CurrentBeratung.Projektkosten.SetChanged();
        }

        /// <summary>
        /// Sets the menu item states each time the context menu opens, then applies them with
        /// SetMenuItemState.
        /// </summary>
        private void ContextMenu_Popup(object sender, EventArgs e)
        {
            XContextMenu xMenu = null;
            // Here selected is true when no row is selected, so Edit and Delete below are disabled
            // exactly when nothing is selected.
            bool selected = true;
            try
            {
                if (this.lvSanierungskosten.SelectedItem != null)
                {
                    selected = false;
                }
                xMenu = this.lvSanierungskosten.ContextMenu as XContextMenu;
                // The four add commands are enabled in every case.
                xMenu.SetMenuItemStateVirtual("OnFlaeche", MenuState.Enabled);
                xMenu.SetMenuItemStateVirtual("OnVerbauteFlaeche", MenuState.Enabled);
                xMenu.SetMenuItemStateVirtual("OnKubatur", MenuState.Enabled);
                xMenu.SetMenuItemStateVirtual("OnPauschal", MenuState.Enabled);
                // The wizard is only offered when the Mandant's Sanierungskostenassistent has cost
                // items.
                xMenu.SetMenuItemStateVirtual("OnWizard", this.Adam.Mandant.Sanierungskostenassistent.KostenItems.Count > 0 ? MenuState.Enabled : MenuState.Disabled);
                xMenu.SetMenuItemStateVirtual("OnEdit", selected ? MenuState.Disabled : MenuState.Enabled);
                xMenu.SetMenuItemStateVirtual("OnDelete", selected ? MenuState.Disabled : MenuState.Enabled);
                
                // Delete all is enabled when at least one row is shown.
                xMenu.SetMenuItemStateVirtual("OnDeleteAll", this.lvSanierungskosten.Items.Count > 0 ? MenuState.Enabled : MenuState.Disabled);

                xMenu.SetMenuItemState();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlSanierungskosten.ContextMenu_Popup", ex);
            }
        }
        #endregion

        #region IXMenuContext Member

        /// <summary>
        /// Builds a fresh list of available menu commands on each read, starting from
        /// WohnbauMenu.GetConnectedItems. StringCollection allows duplicates, hence the Contains
        /// check before each Add.
        /// </summary>
        public StringCollection MenuItems
        {
            get
            {
                StringCollection col = new StringCollection();

                string[] items = null;

                items = WohnbauMenu.GetConnectedItems();
                col.AddRange(items);

                // With a row selected, Delete and Open are added and the wizard entry follows the
                // Mandant's assistant items. Without a selection, Delete and Open are removed and
                // the wizard entry stays as GetConnectedItems returned it.
                if (this.lvSanierungskosten.SelectedItem != null)
                {
                    if (!col.Contains("OnDelete")) 
                        col.Add("OnDelete");

                    if (!col.Contains("OnOpen"))
                        col.Add("OnOpen");

                    if (this.Adam.Mandant.Sanierungskostenassistent.KostenItems.Count > 0)
                    {
                        if( !col.Contains("OnWizard"))
                            col.Add("OnWizard");
                    }
                    else
                    {
                        if (col.Contains("OnWizard"))
                            col.Remove("OnWizard");
                    }

                }
                else
                {
                    if (col.Contains("OnDelete"))
                        col.Remove("OnDelete");

                    if (col.Contains("OnOpen"))
                        col.Remove("OnOpen");

                }
                return col;
                
            }
        }


        #endregion

        /// <summary>
        /// Double-clicking a row edits the selected item through OnOpen and OnEdit.
        /// </summary>
        private void lvSanierungskosten_DoubleClick(object sender, EventArgs e)
        {
            this.OnOpen();
        }

        /// <summary>
        /// Menu clicks from anything other than an XMenuItem are ignored; for an XMenuItem its
        /// MethodName is passed to Prober.Send with this control as the target and null as the last
        /// argument.
        /// </summary>
        public void OnMenuItemClick(object sender, EventArgs e)
        {
            if (typeof(XMenuItem).IsInstanceOfType(sender))
            {
                XMenuItem item = (XMenuItem)sender;
                Prober.Send(this, item.MethodName, null);
            }
        }

    }
}
