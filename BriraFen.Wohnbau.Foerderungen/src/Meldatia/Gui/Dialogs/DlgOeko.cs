/*
 * Shows an editing control for the assigned template inside the dialog's panel. The control is
 * chosen by the template's runtime type, is given the typed template and is filled by Scatter.
 * Vorlage must be set before the form loads, because its getter throws when unset. OK closes the
 * dialog with DialogResult.OK and Abbruch with DialogResult.Abort.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs
{
  public class DlgOeko : DlgOeko_vo
  {
    private OekoVorlage vorlage;

    public DlgOeko()
    {
      this.Load += DlgOeko_Load;
    }

    public OekoVorlage Vorlage
    {
      get
      {
        // Throws rather than returning null, so Load fails early when no template was assigned.
        if (this.vorlage == null) { throw new NullReferenceException("Vorlage nicht initialisiert!"); }
        return this.vorlage;
      }
      set 
      {
        this.vorlage = value;
      }
    }

    private void DlgOeko_Load(object sender, EventArgs e)
    {
      Control ctl = null;

      this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
      // The buttons are wired in Load, not in the constructor, so these handlers attach only once
      // the form loads.
      this.pbOK.Click += pbOK_Click;
      this.pbAbbruch.Click += pbAbbruch_Click;

      if (this.Vorlage is OekoVorlage_1) 
      {
        // Each branch sets the typed template before calling Scatter, so the control's fields are
        // filled before it is shown.
        ctl = new ctlOeko_1();
        (ctl as ctlOeko_1).Vorlage = this.Vorlage as OekoVorlage_1;
        (ctl as ctlOeko_1).Scatter();
      }
      else if (this.Vorlage is OekoVorlage_2) 
      {
        ctl = new ctlOeko_2();
        (ctl as ctlOeko_2).Vorlage = this.Vorlage as OekoVorlage_2;
        (ctl as ctlOeko_2).Scatter();
      }

      // Clearing first leaves only this template's control in the panel.
      this.panel.Controls.Clear();
      this.panel.Controls.Add(ctl);
    }

    private void pbOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    private void pbAbbruch_Click(object sender, EventArgs e)
    {
      // Callers see Abort here, not DialogResult.Cancel.
      this.DialogResult = DialogResult.Abort;
    }

  }
}
