/*
 * Edits a FoerderVorlage_12 template on the ctlFoerderVorlage_2_vo layout: the Grundverbrauch
 * choice, the loan or Wohnbauscheck choice, and the eco, Wohnstarthilfe and Behinderteneinrichtung
 * amounts, keeping the additional-funding total current. FoerderVorlage must be set before
 * OnViewerLoad, which binds both combo boxes, wires the handlers and shows the two Nutzflaeche
 * values. OnViewerActivate selects by index from the template and refills the fields. From then on
 * each edit is stored in the template, and either Calculate or SetDarlehenZuschuss refreshes
 * derived values. Deactivation accepts without validating.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
  public class ctlFoerderVorlage_12 : ctlFoerderVorlage_2_vo, IViewerVorlage, IViewer
  {
    #region Member

    /// <summary>
    /// Set by the host through FoerderVorlage. It is typed as object, and Vorlage casts it when
    /// read.
    /// </summary>
    private Object                    vorlage = null;
    private System.Windows.Forms.ToolTip tt   = new System.Windows.Forms.ToolTip();
    #endregion

    #region Constructor/Destructor
    public ctlFoerderVorlage_12()
      : base()
    {
      Disposed += delegate { tt.Dispose(); };
    }
    #endregion

    #region IViewerVorlage Member

    public Object FoerderVorlage
    {
      get
      {
        return vorlage;
      }
      set
      {
        vorlage = value;
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Null unless FoerderVorlage holds a FoerderVorlage_12; most methods below dereference it.
    /// </summary>
    private FoerderVorlage_12 Vorlage
    {
      get
      {
        return FoerderVorlage as FoerderVorlage_12;
      }
    }

    #endregion

    #region IViewer Member

    public IViewer Context
    {
      get { return null; }
    }

    public virtual bool OnViewerLoad()
    {
      Boolean ret = false;
      try
      {
        SetToolTip();

        // Each list is bound before its handler is subscribed, so the selection set by binding is
        // not written into the template.
        cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
        cboGrundverbrauch.DisplayMember = "Grenzen";
        cboGrundverbrauch.ValueMember = "Id";
        cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);

        cboDarlehenZuschuss.DataSource = Vorlage.Auswahl;
        cboDarlehenZuschuss.DisplayMember = "Text";
        cboDarlehenZuschuss.ValueMember = "Tag";
        cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(cboDarlehenZuschuss_SelectedIndexChanged);

        tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
        tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
        tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);

        tbTatsaechlicheNutzflaeche.Value = Vorlage.TatsaechlicheNutzflaeche;
        tbFoerderbareNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;

        pb_Wohnstarthilfe.Click += new EventHandler(pb_Wohnstarthilfe_Click);
        pb_Oeko.Click += new EventHandler(pb_Oeko_Click);

        ret = true;
      }
      catch (Exception ex)
      {
        throw ex;
      }
      return ret;
    }

    /// <summary>
    /// Chosen once at load from the mode current at that moment; later selection changes do not
    /// reset these tooltips.
    /// </summary>
    private void SetToolTip()
    {
      if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
      {
        tt.SetToolTip(cboDarlehenZuschuss, "Darlehen");
        tt.SetToolTip(tbHoehe, "Höhe des Darlehens");
      }
      else
      {
        tt.SetToolTip(cboDarlehenZuschuss, "Wohnbauscheck");
        tt.SetToolTip(tbHoehe, "Höhe des Wohnbauschecks");
      }
      tt.SetToolTip(tbBehinderteneinrichtung, "Förderung für behindertengerechte Einrichtung");
      tt.SetToolTip(tbJahre, "Laufzeit in Jahren");
      tt.SetToolTip(tbOeko, "Höhe der Öko-Förderung");
      tt.SetToolTip(tbRate, "Höhe der Rate");
      tt.SetToolTip(tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
      tt.SetToolTip(tbWohnstarthilfe, "Höhe der Wohnstarthilfe");
      tt.SetToolTip(pb_Oeko, "Öko_Förderung detailliert");
      tt.SetToolTip(pb_Wohnstarthilfe, "Wohnstarthilfe");
    }

    /// <summary>
    /// In loan mode tbHoehe shows GetDarlehen with term and rate visible; otherwise it shows
    /// GetWohnbauscheck and hides term and rate. Also rerun after a Grundverbrauch change so the
    /// shown amounts are read again.
    /// </summary>
    private void SetDarlehenZuschuss()
    {
      if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
      {
        tbHoehe.Value = Vorlage.GetDarlehen();

        tbJahre.Visible = true;
        lbJahre.Visible = true;
        tbJahre.Value = Vorlage.DarlehenLaufzeit;
        tbRate.Value = Vorlage.GetRate();
        tbRate.Visible = true;
        lbRate.Visible = true;
      }
      else
      {
        tbHoehe.Value = Vorlage.GetWohnbauscheck();
        tbJahre.Visible = false;
        lbJahre.Visible = false;
        tbRate.Visible = false;
        lbRate.Visible = false;
      }
    }

    /// <summary>
    /// Always accepts; the template is not validated on leaving.
    /// </summary>
    public Boolean OnViewerDeactivate()
    {
      return true;
    }

    public Boolean OnViewerActivate()
    {
      // Grundverbrauch is one-based, so value 1 selects index 0. The handler this may raise then
      // stores the item's Id, so Id must equal position plus one.
      cboGrundverbrauch.SelectedIndex = Vorlage.Grundverbrauch - 1;

      // DarlehenZuschuss is used as a list position here, but the handler stores Tag. Auswahl must
      // therefore list entries whose Tag equals their index, e.g. Tag 0 first.
      cboDarlehenZuschuss.SelectedIndex = Vorlage.DarlehenZuschuss;
      tbOeko.Value = Vorlage.Oeko;
      tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
      tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
      tbJahre.Value = Vorlage.DarlehenLaufzeit;
      SetDarlehenZuschuss();
      // tbHoehe is filled by the SetDarlehenZuschuss call above; a zero amount locks both eco and
      // Behinderteneinrichtung input.
      if (tbHoehe.Value == 0.0M)
      {
        tbBehinderteneinrichtung.Enabled = false;
        tbOeko.Enabled = false;
      }
      else
      {
        tbBehinderteneinrichtung.Enabled = true;
        tbOeko.Enabled = true;
      }
      if (Vorlage.EinkommenZuHoch)
      {
        lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
      }
      else
      {
        lbHinweisEinkommen.Text = "";
      }
      return true;

    }

    #endregion

    private void Calculate()
    {
      tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
    }

    private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
    {
      TextValuePair tvp = null;

      tvp = cboDarlehenZuschuss.SelectedItem as TextValuePair;
      Vorlage.DarlehenZuschuss = (Int32)tvp.Tag;
      SetDarlehenZuschuss();
    }

    private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
    {
      // SelectedValue is the bound Id and must unbox to Int32.
      Vorlage.Grundverbrauch = (Int32)cboGrundverbrauch.SelectedValue;
      SetDarlehenZuschuss();
    }

    private void tbOeko_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Oeko = tbOeko.Value;
      Calculate();
    }

    private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
    {
      // Any manual change clears the income hint left by the Wohnstarthilfe button.
      lbHinweisEinkommen.Text = String.Empty;
      Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
      Calculate();
    }

    private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
    {
      Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
      Calculate();
    }

    private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
    {
      // The warning is written after the value is set, so the hint clearing in
      // tbWohnstarthilfe_TextChanged, if raised, cannot remove it.
      lbHinweisEinkommen.Text = String.Empty;
      tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
      if (tbWohnstarthilfe.Value == 0.0M)
      {
        lbHinweisEinkommen.Text = "Keine Wohnstarthilfe, da die Einkommensgrenze überschritten wurde!";
      }
    }

    /// <summary>
    /// Protected virtual, so subclasses can replace the eco dialog. With a zero tbHoehe only a
    /// message is shown, and the dialog is disposed on both paths.
    /// </summary>
    protected virtual void pb_Oeko_Click(object sender, EventArgs e)
    {
      DlgOeko dlg = null;

      dlg = new DlgOeko();
      dlg.Vorlage = Vorlage;
      if (tbHoehe.Value != 0.0M)
      {
        if (dlg.ShowDialog() == DialogResult.OK)
        {
          tbOeko.Value = dlg.FoerderSumme;
        }
      }
      else
      {
        MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
      dlg.Dispose();
    }
  }

}
