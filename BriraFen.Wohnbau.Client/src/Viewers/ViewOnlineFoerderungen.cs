/*
 * Lists the online subsidies available for the current consultation's region, marks the ones the
 * consultation already holds, and shows the selected one's detail text and timeline link.
 * OnViewerLoad wires the context menu and list events once, and OnViewerActivate then refills the
 * list from the service on every activation. Editing moves the consultation's stored content to
 * the service, opens the web form modally, then pulls the result back into the consultation.
 * Removing clears the service copy and the local entry. The list item's image index (checked or
 * unchecked) is the shared state that decides which menu commands apply.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Client.Proxy;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Client.Common.Dialogs;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using Foerderung = BriraFen.Wohnbau.Client.Proxy.FoerderFacade.Foerderung;





namespace BriraFen.Wohnbau.Client.Viewers
{
  /// <summary>
  /// Anzeige und Aktionen bei Anträgen auf sämtliche online zur Verfügung stehenden Förderungen
  /// </summary>
  public class ViewOnlineFoerderungen : ViewerBase, IViewer, IMenuClient, IXMenuContext
  {
    /// <summary>
    /// Owns the image list created in InitializeComponent, so Dispose releases it through this
    /// container.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ImageList LVSmallImageList;
    private System.Windows.Forms.TextBox tbInfo;
    private System.Windows.Forms.Splitter splitter1;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.LinkLabel lnkZeitlinie;
    private System.Windows.Forms.ColumnHeader COL_FOERDERUNG;
    /// <summary>
    /// Each row's Tag holds its Foerderung, except the single error row that OnViewerActivate adds
    /// when nothing is returned.
    /// </summary>
    protected WohnbauListView LV;
    private System.Windows.Forms.ColumnHeader COL_Bundesland;
    private System.Windows.Forms.ColumnHeader COL_Gueltig;

    #region Konstruktor

    public ViewOnlineFoerderungen()
    {
      //
      // Erforderlich für die Windows Form-Designerunterstützung
      //
      InitializeComponent();
    }

    #endregion

    #region Implementierung IViewer

    /// <summary>
    /// Schnittstelle für den Viewer: wird für Aufrufe benötigt bei Dokumenten,
    /// die im Viewer enthalten sind.
    /// </summary>
    public IViewer Context
    {
      // Returns the view itself, so callers reach the viewer's members through the IViewer
      // interface.
      get { return this; }
    }


    /// <summary>
    /// Meant to run once before activation: it attaches the menu and list handlers and fills the
    /// image list, so a second call would attach every handler twice.
    /// </summary>
    public bool OnViewerLoad()
    {

      XContextMenu contextMenu = new XContextMenu();
      // The context menu items come from the shared menu definition, with this view passed as the
      // context that handles their commands.
      contextMenu.MenuItems.AddRange(WohnbauExplorer.Instance.GetMenu("contextListViewFoerderungen", this));

      this.LV.ContextMenu = contextMenu;
      this.LV.ContextMenu.Popup += new EventHandler(ContextMenu_Popup);
     
      this.LV.DoubleClick += new EventHandler(LV_DoubleClick);      
      this.LV.SelectedIndexChanged += new EventHandler(LV_SelectedIndexChanged);

      // The order of these two adds fixes the positions: unchecked at 0 and checked at 1; every
      // ImageIndex set through eIndex in this view refers to these positions.
      LVSmallImageList.Images.Add(Resources.Resources.Image_Unchecked_16x16);
      LVSmallImageList.Images.Add(Resources.Resources.Image_Checked_16x16);

      return true;
    }

    #region Eventhandler

    /// <summary>
    /// Shows details only when exactly one row is selected; an unchecked row passes null, which
    /// clears the text and disables the timeline link.
    /// </summary>
    private void LV_SelectedIndexChanged(object sender, EventArgs e)
    {
      Foerderung f = null;
      ListViewItem item = null;
      if (LV.SelectedItems.Count == 1)
      {
        item = LV.SelectedItems[0];
        if (item.ImageIndex.Equals((int)eIndex.Image_Checked_16x16))
        {
          f = item.Tag as Foerderung;
        }
        RenderDetails(f);
      }
    }

    /// <summary>
    /// ansehen bzw. bearbeiten des Fragenkatalogs
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void LV_DoubleClick(object sender, EventArgs e)
    {
      this.Edit();
    }

    /// <summary>
    /// Shared by double-click, OnAdd and OnEdit; the order write, modal dialog, read is needed so
    /// the form starts from the consultation's current content and its result comes back once the
    /// dialog has closed.
    /// </summary>
    private void Edit()

    {
      Foerderung f = null;
      DlgOnlineFoerderung dlg = null;
      ListViewItem item = null;
      string StartAddress = "";

      if (LV.SelectedItems.Count == 1)
      {
        item = LV.SelectedItems[0];
        f = item.Tag as Foerderung;
        if (f == null) return;

        // hier wird der Original-Beratung-Eintrag in die Adminverwaltung geschrieben
        // dort kann der Benutzer den Original-Eintrag noch verändern:
        Write_To_Service(f);

        dlg = new DlgOnlineFoerderung();
        // The consultation id is the transactionId, and the subsidy id goes into the query string;
        // Read_From_Service later uses the same id pair.
        StartAddress = string.Format(Proxy.FoerderFacade.Url, Adam.CurrentBeratung.Id.ToString(), f.Id);
        dlg.Uri = new Uri(string.Format("{0}&UniqueRequestId={1}", StartAddress, Guid.NewGuid().ToString()));

        // Zwischen RHT und ZdV versucht der Browser häufig den Seiteninhalt aus dem Cache zu bedienen. Um
        // das zu verhindern, muss die letzte Anweisung um den Parameter UniqueRequestId erweitert werden.

        dlg.ShowDialog(this);
        dlg.Dispose();

        // der Original-Eintrag vom Service wird wieder in die Beratung geschrieben
        // Mit dieser Methode findet KEINE Neustart des Wohnbau-Clients statt  !!!
        // Annahme: bisher wurde dieser Aufruf (im Normalfall) nur von
        // der Online-Entwicklung aus der Adminaplikation aufgerufen
        Read_From_Service(Adam.CurrentBeratung.Id.ToString(), f);

        // Used is worked out again from whether the consultation now holds an entry, so closing
        // the form without saving leaves an unchecked row unchecked.
        f.Used = !(Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id) == null);
        item.ImageIndex = f.Used ? (int)eIndex.Image_Checked_16x16 : (int)eIndex.Image_Unchecked_16x16;
        XListView.UpdateListViewItem(item);
        RenderDetails(f.Used ? f : null);
      }
    }

    /// <summary>
    /// Sends content only for a subsidy the consultation already holds; a new subsidy starts the
    /// web form with no pushed content.
    /// </summary>
    private void Write_To_Service(Foerderung f)
    {
      OnlineFoerderung of = null;
      of = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id);
      if (of != null)
      {
        Proxy.FoerderFacade.Instance.Write(Adam.CurrentBeratung.Id.ToString(), f.Id, of.Content);
      }
    }
    /// <summary>
    /// Pulls the form content for this consultation and subsidy back into the consultation's list
    /// of online subsidies.
    /// </summary>
    private void Read_From_Service(string transactionId, Foerderung foerderung)
    {
      string Inhalt = "";
      OnlineFoerderung of = null;
      Inhalt = Proxy.FoerderFacade.Instance.Read(transactionId, foerderung.Id);
      // Empty or whitespace-only content counts as "nothing saved": the local entry stays
      // unchanged and the service copy is not cleared.
      if (Inhalt.Trim().Length > 0)
      {
        of = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(foerderung.Id);
        // No entry yet creates one, which makes the row show as checked afterwards. An existing
        // entry is updated in place and flagged through SetChanged.
        if (of == null)
        {
          of = Adam.CurrentBeratung.OnlineFoerderungen.CreateFoerderung();
          of.FoerderId = foerderung.Id;
          of.Content = Inhalt;
          of.Bezeichnung = foerderung.Bezeichnung;
        }
        else
        {
          of.Bezeichnung = foerderung.Bezeichnung;
          of.Content = Inhalt;
          of.SetChanged();
        }
        // der Inhalt aus dem Service wird hier gelöscht, da ja schon die
        // originale Beratung hier reinkopiert wurde
        Proxy.FoerderFacade.Instance.Write(Adam.CurrentBeratung.Id.ToString(), foerderung.Id, "");
      }
    }

    /// <summary>
    /// Rebuilds the whole list on each activation, so rows always match the current consultation
    /// and its region.
    /// </summary>
    public bool OnViewerActivate()
    {
      Foerderung[] foerderungen = null;
      ListViewItem item = null;

      LV.Items.Clear();

      // Die gewählte Beratung hat ein Bundesland (meistens)
      // Die Webservice-Methode Read_Metadaten_by_Bundesland findet die Förderungen mit
      // diesem Bundesland - und zusätzlich die Förderungen OHNE Bundeslandzuordnung.
      // die Methode gibt Zeilenweise die Daten zurück
      // wir brauchen: Förderung_Id, Bezeichnung, Bundesland
      // Wir brauchen leider die anderen Daten der Förderungen auch, da wir hier prüfen müssen,
      // ob die Förderung schon in der Adminaplikation frei geschalten ist...
      // man könnte natürlich auch einen Dictionary herauslesen und darüber binden...
      foerderungen = Proxy.FoerderFacade.Instance.Read_Metadaten_by_Bundesland(
        Adam.CurrentVorhaben.Bundesland.Bezeichnung, Adam.CurrentBeratung.Id.ToString(),
        Adam.CurrentBeratung.OnlineFoerderungen);
      // Wichtig!!!!
      // Die Belegung setzt ab jetzt voraus, dass die Bezeichnung NICHT leer ist
      if (foerderungen.Length == 0)
      {
        // An empty result is shown as one red row with the service's last error text; that row has
        // no Tag, so Edit returns at once and RenderDetails receives null.
        item = new ListViewItem(string.Format("Ein Problem ist aufgetreten: > {0}",
          Proxy.FoerderFacade.Instance.Last_Error));
        item.ForeColor = Color.Red;
        LV.Items.Add(item);
      }
      else
      {
        foreach (Foerderung f in foerderungen)
        {
          // The column order matches COL_FOERDERUNG, COL_Bundesland and COL_Gueltig; the third
          // column shows "Ja" or "Nein".
          item = new ListViewItem(new string[] { f.Bezeichnung, f.Bundesland, f.Gueltig ? "Ja" : "Nein" });
          item.Checked = f.Used;
          item.Tag = f;
          // Rows that are not valid are greyed out but can still be selected and edited.
          item.ForeColor = f.Gueltig ? Color.Black : Color.DarkGray;
          item.ImageIndex = f.Used ? (int)eIndex.Image_Checked_16x16 : (int)eIndex.Image_Unchecked_16x16;
          LV.Items.Add(item);
        }
      }
      // Selecting the first row programmatically and calling the handler directly makes sure the
      // details pane is filled as soon as the view activates.
      if (LV.Items.Count > 0)
      {
        LV.Items[0].Selected = true;
        LV.Items[0].Focused = true;
        // The handler is called by hand so the detail pane is filled even if setting Selected
        // raised no event.
        LV_SelectedIndexChanged(LV, EventArgs.Empty);
        LV.Focus();
      }
      return true;
    }

    /// <summary>
    /// Nothing to release on deactivation; the list is rebuilt on the next activation anyway.
    /// </summary>
    public bool OnViewerDeactivate()
    {
      return true;
    }

    #endregion

    #endregion

    /// <summary>
    /// Must only be given a subsidy the consultation holds (callers pass checked rows only),
    /// because the lookup result is used without a null check.
    /// </summary>
    private void RenderDetails(Foerderung f)
    {
      IZeitlinie zl = null;
      if (f == null)
      {
        this.tbInfo.Text = "";
      }
      else
      {
        // The detail text comes from the consultation's stored entry, not from the service
        // metadata.
        this.tbInfo.Text = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id).Detail;
      }
      if (f == null)
      {
        this.lnkZeitlinie.Enabled = false;
        return;
      }
      zl = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id);
      if (zl == null)
      {
        this.lnkZeitlinie.Enabled = false;
        return;
      }
      // The link is enabled only when the timeline has at least one parameter; an empty timeline
      // would open an empty dialog.
      this.lnkZeitlinie.Enabled = zl.GetZeitlinie().ParameterList.Count > 0;
    }


    #region MenuItems & commands

    /// <summary>
    /// Opens the timeline dialog for the selected subsidy only when the consultation holds it and
    /// its timeline has parameters.
    /// </summary>
    private void lnkZeitlinie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      DlgZeitlinie dlg = null;
      Zeitlinie zl = null;
      OnlineFoerderung of = null;
      Foerderung f = null;


      if (LV.SelectedItems.Count == 1)
      {
        f = LV.SelectedItems[0].Tag as Foerderung;
        of = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id);
        if (( of != null ) & ( of != null))
        {

          // Wir rufen den Bearbeitungsdialog der Zeitlinie auf und erwarten den bestätigten
          // Dialog als Zustand der Zeitlinie...
          zl = ((IZeitlinie)of).GetZeitlinie();
          zl.Invertiert = true;
          if (zl == null) return;
          // The check for an empty timeline repeats the rule RenderDetails uses to enable the
          // link.
          if (zl.ParameterList.Count <= 0) return; // Zeitlinie ist leer..
          dlg = new DlgZeitlinie(zl);
          dlg.ShowDialog();
          dlg.Dispose();

        }
      }
    }
    /// <summary>
    /// Builds the command names for the main menu: the connected items plus OnSave, then OnDelete
    /// and OnNew whenever a row is selected. OnOpen is added only when the consultation holds that
    /// subsidy. With no selection all three are removed.
    /// </summary>
    public StringCollection MenuItems
    {
      get
      {
        StringCollection sc = new StringCollection();
        Foerderung f = null;
        OnlineFoerderung of = null;

        string[] items = WohnbauMenu.GetConnectedItems();
        sc.AddRange(items);
        sc.Add("OnSave");

        if (LV.SelectedItem != null)
        {
          if (!sc.Contains("OnDelete")) sc.Add("OnDelete");
          f = LV.SelectedItem.Tag as Foerderung;
          if (f != null)
          {
            of = Adam.CurrentBeratung.OnlineFoerderungen.Find_By_FoerderId(f.Id);
            // OnOpen depends on a stored entry, so an unchecked row offers OnNew and OnDelete but
            // not OnOpen.
            if (of != null)
            {
              if (!sc.Contains("OnOpen")) sc.Add("OnOpen");
            }
            else
            {
              if (sc.Contains("OnOpen")) sc.Remove("OnOpen");
            }
          }
          if (!sc.Contains("OnNew")) sc.Add("OnNew");
        }
        else
        {
          if (sc.Contains("OnDelete")) sc.Remove("OnDelete");
          if (sc.Contains("OnOpen")) sc.Remove("OnOpen");
          if (sc.Contains("OnNew")) sc.Remove("OnNew");
        }
        return sc;
      }
    }

    /// <summary>
    /// Dispatches a menu click by the item's method name.
    /// </summary>
    public void OnMenuItemClick(object sender, EventArgs e)
    {
      string command = "unknown";
      try
      {
        if (typeof(XMenuItem).IsInstanceOfType(sender))
        {
          XMenuItem mi = (XMenuItem)sender;
          command = mi.MethodName;
          // Only XMenuItem senders are dispatched; other senders are ignored.
          Prober.Send(this, command, null);
        }
      }
      catch (Exception ex)
      {
        // Any exception is logged with the command name rather than thrown, so a command this view
        // cannot handle only leaves a log line.
        XLog.WriteLine(
          string.Format("Kommando {0} in {1} nicht verfügbar: > {2}", command, GetType().Name, ex.ToString()));
      }
    }



    /// <summary>
    /// Wird ausgeführt, wenn der Menuepunkt "Neu" ausgewählt wird.
    /// </summary>
    public void OnNew()
    {
      // OnNew, OnDelete and OnOpen only forward to OnAdd, OnRemove and OnEdit, so menu and context
      // menu share one code path.
      this.OnAdd();
    }

    /// <summary>
    /// Wird ausgeführt, wenn der Menuepunkt "Löschen" ausgewählt wird.
    /// </summary>
    public void OnDelete()
    {
      this.OnRemove();
    }

    /// <summary>
    /// Wird ausgeführt, wenn der Menuepunkt "Öffnen" ausgewählt wird.
    /// </summary>
    public void OnOpen()
    {
      this.OnEdit();
    }

    /// <summary>
    /// Wird ausgeführt, wenn im Contextmenu/Menu der Menuepunkt "Neu" ausgewählt wurde.
    /// </summary>
    public void OnAdd()
    {
      // ausgewählte Förderung wird aktiv
      Edit();
    }

    /// <summary>
    /// Wird ausgeführt, wenn im Contextmenu/Menu der Menuepunkt "Löschen" ausgewählt wurde.
    /// </summary>
    public void OnRemove()
    {
      // ausgewählte Förderung wird deaktiv
      Foerderung f = null;
      OnlineFoerderung of = null;
      // Acts only on a checked row; for an unchecked row the method does nothing.
      Beratung b = Adam.CurrentBeratung;

      if (this.LV.SelectedItem != null)
      {
        // The checked image, not f.Used, decides whether removal applies; Edit and
        // OnViewerActivate keep the two in step.
        if (this.LV.SelectedItem.ImageIndex.Equals((int)eIndex.Image_Checked_16x16))
        {
          f = this.LV.SelectedItem.Tag as Foerderung;

          // erst mal: aus der Adminapplikation SOFORT löschen
          Proxy.FoerderFacade.Instance.Write(b.Id.ToString(), f.Id, "");

          // aus Beratung löschen
          of = b.OnlineFoerderungen.Find_By_FoerderId(f.Id);
          // OnlineFoerderung-Eintrag zur abzuspeichernden liste hinzufügen
          if (of != null)
          {
            b.OnlineFoerderungen.Remove(of);
          }

          // GUI richtigstellen
          this.LV.SelectedItem.ImageIndex = (int)eIndex.Image_Unchecked_16x16;
          // The row image, f.Used and the list display are updated together, so later menu states
          // and details agree.
          f.Used = false;
          XListView.UpdateListViewItem(this.LV.SelectedItem);
        }
      }
    }

    /// <summary>
    /// Wird ausgeführt, wenn im Contextmenu/Menu der Menuepunkt "Öffnen" ausgewählt wird.
    /// </summary>
    public void OnEdit()
    {
      // zeigt die Details der gewählten Förderung
      Edit();
    }

    /// <summary>
    /// Sets the context menu states just before it opens, based on the selected row's checked
    /// image.
    /// </summary>
    private void ContextMenu_Popup(object sender, EventArgs e)
    {
      XContextMenu cm = null;
      bool selectionIsEmpty = false;
      bool itemChecked = false;

      cm = (this.LV.ContextMenu as XContextMenu);
      if (this.LV.SelectedItem == null)
      {
        selectionIsEmpty = true;
      }
      else
      {
        selectionIsEmpty = false;
      }

      if (!selectionIsEmpty)
      {
        itemChecked = this.LV.SelectedItem.ImageIndex.Equals((int)eIndex.Image_Checked_16x16);
      }

      // Achtung: Vorsicht bei Änderungen missachten dieses doppelten
      // Falles beachten, Änderung kommt vermutlich auch woanders hin.
      if (selectionIsEmpty)
      {
        cm.SetMenuItemStateVirtual("OnAdd", eMenuState.Disabled);
        cm.SetMenuItemStateVirtual("OnEdit", eMenuState.Disabled);
        cm.SetMenuItemStateVirtual("OnRemove", eMenuState.Disabled);
      }
      else
      {
        // Example: an unchecked row enables only OnAdd, while a checked row enables OnEdit and
        // OnRemove and disables OnAdd.
        cm.SetMenuItemStateVirtual("OnAdd", itemChecked ? eMenuState.Disabled : eMenuState.Enabled);
        cm.SetMenuItemStateVirtual("OnEdit", itemChecked ? eMenuState.Enabled : eMenuState.Disabled);
        cm.SetMenuItemStateVirtual("OnRemove", itemChecked ? eMenuState.Enabled : eMenuState.Disabled);
      }
      // The states set above only take effect once SetMenuItemState applies them.
      cm.SetMenuItemState();
    }
    #endregion
    #region von Generated Code...

    /// <summary>
    /// Die verwendeten Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit Dispose, not from a finalizer.
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      LVSmallImageList = new System.Windows.Forms.ImageList(components);
      tbInfo = new System.Windows.Forms.TextBox();
      splitter1 = new System.Windows.Forms.Splitter();
      panel1 = new System.Windows.Forms.Panel();
      lnkZeitlinie = new System.Windows.Forms.LinkLabel();
      LV = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
      COL_FOERDERUNG = new System.Windows.Forms.ColumnHeader();
      COL_Bundesland = new System.Windows.Forms.ColumnHeader();
      COL_Gueltig = new System.Windows.Forms.ColumnHeader();
      panel1.SuspendLayout();
      SuspendLayout();
      //
      // LVSmallImageList
      //
      LVSmallImageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
      LVSmallImageList.ImageSize = new System.Drawing.Size(16, 16);
      LVSmallImageList.TransparentColor = System.Drawing.Color.Transparent;
      //
      // tbInfo
      //
      tbInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
      tbInfo.Location = new System.Drawing.Point(0, 77);
      tbInfo.Multiline = true;
      tbInfo.Name = "tbInfo";
      tbInfo.ReadOnly = true;
      tbInfo.Size = new System.Drawing.Size(150, 73);
      tbInfo.TabIndex = 7;
      //
      // splitter1
      //
      splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
      splitter1.Location = new System.Drawing.Point(0, 74);
      splitter1.Name = "splitter1";
      splitter1.Size = new System.Drawing.Size(150, 3);
      splitter1.TabIndex = 8;
      splitter1.TabStop = false;
      //
      // panel1
      //
      panel1.Controls.Add(lnkZeitlinie);
      panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      panel1.Location = new System.Drawing.Point(0, 56);
      panel1.Name = "panel1";
      panel1.Size = new System.Drawing.Size(150, 18);
      panel1.TabIndex = 15;
      //
      // lnkZeitlinie
      //
      lnkZeitlinie.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      lnkZeitlinie.AutoSize = true;
      lnkZeitlinie.Location = new System.Drawing.Point(102, 3);
      lnkZeitlinie.Name = "lnkZeitlinie";
      lnkZeitlinie.Size = new System.Drawing.Size(43, 13);
      lnkZeitlinie.TabIndex = 11;
      lnkZeitlinie.TabStop = true;
      lnkZeitlinie.Text = "Zeitlinie";
      lnkZeitlinie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkZeitlinie_LinkClicked);
      //
      // LV
      //
      LV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { COL_FOERDERUNG, COL_Bundesland, COL_Gueltig });
      LV.Dock = System.Windows.Forms.DockStyle.Fill;
      LV.FullRowSelect = true;
      LV.GridLines = true;
      LV.LargeImageList = LVSmallImageList;
      LV.Location = new System.Drawing.Point(0, 0);
      LV.MultiSelect = false;
      LV.Name = "LV";
      LV.Size = new System.Drawing.Size(150, 56);
      LV.SmallImageList = LVSmallImageList;
      LV.TabIndex = 16;
      LV.UseCompatibleStateImageBehavior = false;
      LV.View = System.Windows.Forms.View.Details;
      //
      // COL_FOERDERUNG
      //
      COL_FOERDERUNG.Text = "Förderungen";
      COL_FOERDERUNG.Width = 420;
      //
      // COL_Bundesland
      //
      COL_Bundesland.Text = "BL";
      //
      // COL_Gueltig
      //
      COL_Gueltig.Text = "gültig";
      //
      // ViewOnlineFoerderungen
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      Controls.Add(LV);
      Controls.Add(panel1);
      Controls.Add(splitter1);
      Controls.Add(tbInfo);
      Name = "ViewOnlineFoerderungen";
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      ResumeLayout(false);
      PerformLayout();

    }

    #endregion

    #endregion
  }
}
