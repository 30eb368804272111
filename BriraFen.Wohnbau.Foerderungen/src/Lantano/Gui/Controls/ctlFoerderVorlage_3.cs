/*
 * Binds a combo box of funding types from a FoerderVorlage_4 template, shows the template's loan
 * and rate, and writes each new selection back into the template before refreshing both amounts.
 * The host assigns FoerderVorlage, then calls OnViewerLoad once, then OnViewerActivate.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
  public partial class ctlFoerderVorlage_3 : ctlFoerderVorlage_3_vo, IViewerVorlage, IViewer
  {
    private Object vorlage;

    private ToolTip tt = new System.Windows.Forms.ToolTip();

    public ctlFoerderVorlage_3()
    {
      Disposed += delegate { tt.Dispose(); };
    }

    #region IViewerVorlage Member
    public Object FoerderVorlage
    {
      get { return (vorlage); }
      set { vorlage = value; }
    }
    private FoerderVorlage_4 FoerderVorlage_4
    {
      // The as cast yields null for any other object, and every member access below then throws
      // NullReferenceException.
      get { return FoerderVorlage as FoerderVorlage_4; }
    }
    #endregion IViewerVorlage Member

    #region IViewer Member
    public IViewer Context
    {
      get { return (null); }
    }
    public bool OnViewerLoad()
    {
      bool bReturn = false;

      try
      {
        SetToolTips();

        this.cboFoerderArt.DataSource = FoerderVorlage_4.FoerderArten;  // WAK-Förderarten
        this.cboFoerderArt.DisplayMember = "Text";
        this.cboFoerderArt.ValueMember = "Tag";
        // The handler is attached after binding, so selections made while binding do not reach the
        // template; each further call adds another subscription.
        this.cboFoerderArt.SelectedIndexChanged += new EventHandler(cboFoerderArt_SelectedIndexChanged);

        bReturn = true;
      }
      catch (Exception ex)
      { throw (ex); }

      return (bReturn);
    }
    private void SetToolTips()
    {
      this.tt.SetToolTip(this.cboFoerderArt, "Förderungsart");
      this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
      this.tt.SetToolTip(this.tbRate, "Höhe der Rate");
    }
    public bool OnViewerDeactivate()
    {
      return (true);
    }
    public bool OnViewerActivate()
    {
      // This can raise SelectedIndexChanged, which recalculates; the next two lines also cover an
      // unchanged selection.
      this.cboFoerderArt.SelectedValue = this.FoerderVorlage_4.Foerderart;
      this.tbDarlehen.Value = this.FoerderVorlage_4.GetDarlehen();
      this.tbRate.Value = this.FoerderVorlage_4.GetRate();
      this.lbEinkommen.Visible = this.FoerderVorlage_4.Einkommen_zu_hoch;
      return (true);
    }
    #endregion IViewer Member
    #region Control
    private void cboFoerderArt_SelectedIndexChanged(object sender, EventArgs e)
    {
      TextValuePair tv = null;
      tv = this.cboFoerderArt.SelectedItem as TextValuePair;
      // Foerderart is set first so the loan and rate read next reflect the new type; the cast
      // throws if no item is selected.
      this.FoerderVorlage_4.Foerderart = (int) tv.Tag;
      this.tbDarlehen.Value = this.FoerderVorlage_4.GetDarlehen();
      this.tbRate.Value = this.FoerderVorlage_4.GetRate();
    }
    #endregion Control
  }
}
