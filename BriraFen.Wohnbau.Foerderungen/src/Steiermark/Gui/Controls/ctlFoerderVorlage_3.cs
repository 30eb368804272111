/*
 * A Windows Forms control displays and edits a FoerderVorlage_3 template. The host first sets
 * FoerderVorlage, then calls OnViewerLoad to bind the combo box, OnViewerActivate to fill the
 * fields and OnViewerDeactivate to validate. Picking an entry in the combo box writes its value
 * back to the template and recomputes the loan and monthly-rate fields.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
  public class ctlFoerderVorlage_3 : ctlFoerderVorlage_3_vo, IViewerVorlage, IViewer
  {
    #region Private und Protected Felder

    protected object foerderVorlage;

    #endregion

    #region Konstruktor/Destruktor

    public ctlFoerderVorlage_3()
    {
    }

    #endregion

    #region Implementierung Interface IViewerVorlage

    public object FoerderVorlage
    {
      get
      {
        return foerderVorlage;
      }
      set
      {
        foerderVorlage = value;
      }
    }

    /// <summary>
    /// Yields null when FoerderVorlage is unset or of another type, so every viewer method requires
    /// FoerderVorlage to hold a FoerderVorlage_3.
    /// </summary>
    public virtual FoerderVorlage_3 Vorlage
    {
      get
      {
        return FoerderVorlage as FoerderVorlage_3;
      }
    }

    #endregion

    #region Implementierung Interface IViewer

    public IViewer Context
    {
      get
      {
        return this;
      }
    }

    public bool OnViewerLoad()
    {
      cboFoerderung.DataSource = Vorlage.FoerderArt;
      cboFoerderung.DisplayMember = "Text";
      cboFoerderung.ValueMember = "Tag";
      // Attached only after binding, so the DataSource assignment above does not reach the
      // handler.
      this.cboFoerderung.SelectedIndexChanged += new System.EventHandler(this.cboFoerderung_SelectedIndexChanged);

      return true;
    }

    public bool OnViewerDeactivate()
    {
      // Validierung der Vorlage
      Vorlage.Validate();
      return Vorlage.IsValid;
    }

    public bool OnViewerActivate()
    {
      // If this changes the selection, the handler runs and recomputes both fields as well.
      cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;
      tbDarlehen.Value = Vorlage.GetDarlehen();
      tbmtlRate.Value = Vorlage.GetRate();

      return true;
    }

    #endregion

    #region Ereignisbehandlungsroutinen

    #region Events von den Controls der Oberfläche

    protected void cboFoerderung_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // The cast needs each item's Tag to hold a boxed int.
      Vorlage.CurrentFoerderArt = (int)cboFoerderung.SelectedValue;

      tbDarlehen.Value        = Vorlage.GetDarlehen();
      tbmtlRate.Value         = Vorlage.GetRate();

    }

    #endregion

    #endregion

  }
}
