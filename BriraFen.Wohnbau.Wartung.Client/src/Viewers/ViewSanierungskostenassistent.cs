/*
 * Shows the cost items of the mandant's Sanierungskostenassistent in a two-column list view and
 * lets the user create, edit, delete or clear them through a context menu or a double-click.
 * OnViewerLoad builds the columns and the menu, and OnViewerActivate rebuilds the rows from
 * KostenItems. Each change first updates the assistant, then the list view, then calls SetChanged
 * and Adam.Commit. Every row carries its KostenItemAbsolut in Tag, which editing, deleting and
 * restoring the selection use to map rows back to items.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Wartung.Client.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
 /// <summary>
 /// Ansicht des Sanierungskosten-Assistenten.
 /// </summary>
 public class ViewSanierungskostenassistent : ViewSanierungskostenassistent_vo, IViewerWartung, IViewer
 {
  #region Konstruktor / Destruktor

  public ViewSanierungskostenassistent() 
  {
  }

  #endregion  

  #region Private Properties

   /// <summary>
   /// Resolved through Adam.Mandant on every access, so the view keeps no reference of its own; the
   /// setter discards its value.
   /// </summary>
   private Sanierungskostenassistent Assistent
   {
    get { return this.Adam.Mandant.Sanierungskostenassistent; }
    set {}
   }

   /// <summary>
   /// Liste der Kostenpositionen (Bestandteil des Sanierungskostenassistenten).
   /// </summary>
   private ArrayList KostenItems
   {
    // FillListView enumerates this with a typed foreach, so an entry that is not a
    // KostenItemAbsolut raises an InvalidCastException, which is then wrapped.
    get { return this.Assistent.KostenItems; } 
   }

   #endregion

  #region IViewerWartung Members

  /// <summary>
  /// Returns the view itself, so callers holding IViewerWartung reach the IViewer members of the
  /// same object.
  /// </summary>
  public IViewer Context
  {
   get { return this; }
  }

  #endregion
  
  #region IViewer Members

  /// <summary>
  /// Initialisiert die Ansicht beim Laden. Erstellt das ListView zur Anzeige der Kostenpositionen
  /// und erstellt das Kontextmenü.
  /// </summary>
  public bool OnViewerLoad()
  {
   bool result = false;
   XContextMenu cm = null;
   try
   {
    // The columns must exist before FillListView adds the Betrag subitems.
    this.CreateLV();
    cm = new XContextMenu();
    // ContextMenu_Popup enables these entries by the names OnNew, OnEdit, OnDelete and
    // OnDeleteAll.
    cm.MenuItems.AddRange(WartungExplorer.Instance.GetMenu("contextListViewCompact"));
    this.lv.ContextMenu = cm;
    // Subscribed after the assignment above, because the handler reads lv.ContextMenu to find the
    // menu.
    this.lv.ContextMenu.Popup += new EventHandler(this.ContextMenu_Popup);
    this.lv.DoubleClick += new EventHandler(this.lv_DoubleClick);
    result = true;
   }
   catch (Exception ex)
   {
    // Like the other viewer methods, this either returns true or throws a WohnbauException that
    // wraps the cause.
    throw new WohnbauException("ViewSanierungskostenassistent.OnViewerLoad()", ex);
   }
   return result;
  }

  public bool OnViewerDeactivate()
  {
   bool result = false;
   try
   {
    result = true;
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnViewerDeactivate()", ex);
   }
   return result;
  }

  public bool OnViewerActivate()
  {
   bool result = false;
   try
   {
    // The rows are rebuilt from KostenItems on every activation, not only at load.
    this.FillListView();
    result = true;
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnViewerActivate()", ex);
   }
   return result;
  }

  #endregion

  #region Private Methoden

  /// <summary>
  /// Erstellt das ListView. Es werden die Bildlisten gesetzt und zwei Spalten angelegt:
  /// "Bezeichnung" und "Betrag" (rechtsbündig).
  /// </summary>
  private void CreateLV()
  {
   ColumnHeader ch = null;
   try
   {
    this.lv.SmallImageList = WartungExplorer.GetSmallImageList("listview");
    this.lv.LargeImageList = WartungExplorer.GetLargeImageList("listview");
    ch = new ColumnHeader();
    ch.Text = "Bezeichnung";
    ch.Width = 200;
    this.lv.Columns.Add(ch);
    ch = new ColumnHeader();
    ch.Text = "Betrag";
    ch.Width = 80;
    ch.TextAlign = HorizontalAlignment.Right;
    this.lv.Columns.Add(ch);
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.CreateLV()", ex);
   } 
  }

  /// <summary>
  /// Füllt das ListView mit den Kostenpositionen. Die zuvor ausgewählte Position
  /// bleibt ausgewählt.
  /// </summary>
  private void FillListView()
  {
   ListViewItem lvi = null;
   KostenItemAbsolut item = null;
   try
   {   
    // The selected item is remembered before Clear, because clearing drops the selection; after
    // the refill, the row holding the same item is selected again.
    lvi = this.lv.SelectedItem;
    if (lvi != null)
    {
     item = lvi.Tag as KostenItemAbsolut;
    }
    this.lv.Items.Clear();
    foreach (KostenItemAbsolut k in this.KostenItems)
    {   
     // With isNew true, each item is appended in list order.
     this.FillListViewItem(k, true);
    } // end of foreach
    if (item != null)
    {
     foreach (ListViewItem lvDest in this.lv.Items)
     {
      // Tag is typed as object, so == compares references: only the same instance matches, not an
      // equal copy.
      if (lvDest.Tag == item)
      {
       lvDest.Selected = true;
       lvDest.Focused = true;
       break;
      }
     } // end of foreach
    }    
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ctlBaukosten.FillListViewItem", ex);
   } 
  }

  private void FillListViewItem(KostenItemAbsolut item, bool isNew)
  {
   ListViewItem lvi = null;
   try
   {
    lvi = new ListViewItem();
    lvi.Tag = item;
    lvi.Text = item.Bezeichnung;
    lvi.SubItems.Add(Format.Betrag(item.Value));
    lvi.ImageIndex = 0;
    // With isNew true the row goes at the end (3 rows gives pos 3). Otherwise the selected row's
    // index is taken, that row is removed and the new row is inserted at the same index (selected
    // row 1 of 3 is replaced at 1), so a selected row is required.
    int pos = this.lv.Items.Count;
    if (!isNew)
    {
     pos = this.lv.SelectedItem.Index;
     this.lv.SelectedItem.Remove();
    }
    this.lv.Items.Insert(pos, lvi);
    this.lv.Items[pos].Selected = true;
    this.lv.Items[pos].Focused = true;
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ctlBaukosten.FillListViewItem", ex);
   }  
  }

  #endregion

  #region Events
  /// <summary>
  /// Legt eine neue Kostenposition an.
  /// </summary>
  public void OnNew()
  {
   DlgSkAssistent dlg = null;
   KostenItemAbsolut item = null;
   try
   {
    dlg = new DlgSkAssistent();
    // The new item gets a fresh Guid before the dialog sees it.
    item = new KostenItemAbsolut();
    item.Id = Guid.NewGuid();
    dlg.Item = item;
    dlg.ShowDialog();
    // On cancel, neither the assistant nor the list changes; the dialog is disposed in finally in
    // both cases.
    if (dlg.DialogResult == DialogResult.OK)
    {
     this.Assistent.InsertKostenItem(dlg.Item);
     this.FillListViewItem(dlg.Item, true);
     this.Assistent.SetChanged();
     this.Adam.Commit();
    }
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnNew", ex);
   }
   finally
   {
    if (dlg != null) dlg.Dispose();
   }
  }
  
  /// <summary>
  /// Bearbeitet die ausgewählte Kostenposition. Anschließend wird der Eintrag im ListView
  /// aktualisiert.
  /// </summary>
  public void OnEdit()
  {
   try
   {
    DlgSkAssistent dlg = null;
    KostenItemAbsolut item = null;
    try
    {
     dlg = new DlgSkAssistent();
     // The dialog works on the row's own item taken from Tag, which then goes to UpdateKostenItem.
     item = this.lv.SelectedItem.Tag as KostenItemAbsolut;
     dlg.Item = item;
     dlg.ShowDialog(); 
     if (dlg.DialogResult == DialogResult.OK)
     {
      this.Assistent.UpdateKostenItem(dlg.Item);
      // isNew false replaces the selected row in place.
      this.FillListViewItem(dlg.Item, false);
      this.Assistent.SetChanged();
      this.Adam.Commit();
     }
    }
    catch (Exception ex)
    {
     throw new WohnbauException("ViewSanierungskostenassistent.OnNew", ex);
    }
    finally
    {
     if (dlg != null) dlg.Dispose();
    }
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnEdit", ex);
   }
  }
  
  /// <summary>
  /// Löscht die ausgewählte Kostenposition und entfernt sie aus dem ListView.
  /// </summary>
  public void OnDelete()
  {
   try
   {
    // The item is removed from the assistant first, then its row is removed from the list view.
    this.Assistent.DeleteKostenItem(this.lv.SelectedItem.Tag as KostenItemAbsolut);
    this.lv.Items.Remove(this.lv.SelectedItem);
    this.Assistent.SetChanged();
    this.Adam.Commit();
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnDelete", ex);
   }
  }

  /// <summary>
  /// Löscht alle vorhandenen Kostenpositionen.
  /// </summary>
  public void OnDeleteAll()
  {  
   int count = 0;
   KostenItemAbsolut item = null;
   try
   {
    count = this.KostenItems.Count;
    // Counting down from Count and reading index i - 1 keeps the remaining indices valid if each
    // delete shrinks this list; with 3 items it deletes indices 2, 1, 0.
    for (int i = count; i > 0; i--)
    {
     item = this.KostenItems[i - 1] as KostenItemAbsolut;
     this.Assistent.DeleteKostenItem(item);
    }
    // The list view is cleared once, after all the deletes, instead of row by row.
    this.lv.Items.Clear();
    this.Assistent.SetChanged();
    this.Adam.Commit();
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.OnDeleteAll", ex);
   }

  }
  
  #endregion
 
  #region IViewer.EditObject Members

  public object EditObject
  {
   // No edit object is exposed, and assignments are ignored.
   get {return null;}
   set {}
  }

  #endregion

  #region Kontextmenü Events

  private void ContextMenu_Popup(object sender, EventArgs e)
  {
   XContextMenu cm = null;
   bool selectedMode = true;
   try
   {
    // selectedMode is true when no row is selected, and then OnEdit and OnDelete are disabled;
    // OnNew is always enabled, and OnDeleteAll depends only on rows existing.
    selectedMode = (this.lv.SelectedItem == null);
    cm = this.lv.ContextMenu as XContextMenu;

    cm.SetMenuItemStateVirtual("OnNew", StateMenuObjectViewer.ENABLED);
    cm.SetMenuItemStateVirtual("OnEdit", (selectedMode) ? StateMenuObjectViewer.DISABLED : StateMenuObjectViewer.ENABLED);
    cm.SetMenuItemStateVirtual("OnDelete", (selectedMode) ? StateMenuObjectViewer.DISABLED : StateMenuObjectViewer.ENABLED);
    cm.SetMenuItemStateVirtual("OnDeleteAll", (this.lv.Items.Count > 0) ? StateMenuObjectViewer.ENABLED : StateMenuObjectViewer.DISABLED);
    // Called only after all four virtual states have been set.
    cm.SetMenuItemState();
   }
   catch (Exception ex)
   {
    throw new WohnbauException("ViewSanierungskostenassistent.ContextMenu_Popup", ex);
   }
  }
  
  #endregion

  #region Eigene Events

  private void lv_DoubleClick(object sender, EventArgs e)
  {
   // A double-click runs the same path as the OnEdit menu entry, which needs a selected row.
   this.OnEdit();
  }

  #endregion
 }
}
