/*
 * Edits a contact person, an AnsprechPartner held in EditObject, in a dialog driven through
 * IViewer. OnViewerActivate copies the object's fields into the text boxes. OnViewerDeActivate
 * copies them back trimmed, adds BankId and reports success only when the object's own check and
 * ViewerValidator both pass. onSave saves and closes only after that succeeds. Callers set
 * EditObject, BankId and DlgDesc before the viewer loads. An empty last name is shown as the
 * marker "<undefiniert>" and turned back into an empty string on write-back.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.UI;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{

  public class DlgEditAnsprechpartner : DlgEditAnsprechpartner_vo, IViewer,
    IObserver
  {
    object editObject = null;
    Guid bankId       = Guid.Empty;
    string dlgDesc    = string.Empty;

    public DlgEditAnsprechpartner()
    {
    }

    public object EditObject
    {
      set{ editObject = value; }
      get{ return editObject;  }
    }

    public Guid BankId
    {
      set{ bankId = value; }
      get{ return bankId;  }
    }

    public AnsprechPartner AnsprechPartner
    {
      // This is a direct cast: a non-AnsprechPartner in EditObject throws InvalidCastException,
      // and a null passes through and fails on the first member access.
      get{ return (AnsprechPartner)EditObject; }
    }

    public ObjectFactory ObjectFactory
    {
      get{ return AnsprechPartner.ObjectFactory; }
    }

    public string DlgDesc
    {
      set{ dlgDesc = value; }
      get{ return dlgDesc;  }
    }

    #region IViewer Member

    /// <summary>
    /// überschreibt <see cref="IViewer"/>
    /// </summary>
    public StringCollection EnabledMenuItems
    {
      get
      {
        return null;
      }
    }

    /// <summary>
    /// überschreibt <see cref="IViewer"/>
    /// </summary>
    public bool OnViewerLoad()
    {
      // The caption comes from DlgDesc, so it must be set before the viewer loads.
      this.Text = DlgDesc;

      this.pb_Exit.Click += new EventHandler(this.onExit);
      this.pb_Ok.Click   += new EventHandler(this.onSave);

      return true;
    }

    /// <summary>
    /// überschreibt <see cref="IViewer"/>
    /// </summary>
    public bool OnViewerDeActivate()
    {
      // This stays false unless both checks pass; when the object itself is invalid, DialogResult
      // is left unchanged.
      bool retVal = false;

      AnsprechPartner.Anrede      = this.tbAnrede.Text.Trim();
      AnsprechPartner.BriefAnrede = this.tbBAnrede.Text.Trim();
      AnsprechPartner.Email       = this.tbEMail.Text.Trim();
      AnsprechPartner.Fax         = this.tbFax.Text.Trim();
      AnsprechPartner.Telefon1    = this.tbTel.Text.Trim();
      AnsprechPartner.Vorname     = this.tbVorname.Text.Trim();
      // This removes the marker that OnViewerActivate shows for a missing last name, so the marker
      // is never stored as the name; the text box is cleared as well.
      if(this.tbNachname.Text.Trim() == "<undefiniert>")
        this.tbNachname.Text = string.Empty;
      AnsprechPartner.Nachname    = this.tbNachname.Text.ToString().Trim();
      // The bank is taken from the dialog's BankId, replacing whatever the object held.
      AnsprechPartner.BankID      = BankId;

      if(AnsprechPartner.IsValid)
      {
        if(ViewerValidator.OnValidate(this))
        {
          DialogResult = DialogResult.OK;
          retVal       = true;
        }
        else
        {
          // On a modal form, OK closes the dialog, while None keeps it open so the user can
          // correct the input.
          DialogResult = DialogResult.None;
        }
      }

      return retVal;
    }

    /// <summary>
    /// überschreibt <see cref="IViewer"/>
    /// </summary>
    public bool OnViewerActivate()
    {
      this.tbAnrede.Text      = AnsprechPartner.Anrede.ToString().Trim();
      this.tbBAnrede.Text     = AnsprechPartner.BriefAnrede.ToString().Trim();
      this.tbEMail.Text       = AnsprechPartner.Email.ToString().Trim();
      this.tbFax.Text         = AnsprechPartner.Fax.ToString().Trim();
      this.tbTel.Text         = AnsprechPartner.Telefon1.ToString().Trim();
      this.tbVorname.Text     = AnsprechPartner.Vorname.ToString().Trim();

      // The test runs before trimming, so a last name of only spaces shows as an empty box rather
      // than the marker.
      if(AnsprechPartner.Nachname.ToString() != string.Empty)
      {
        this.tbNachname.Text  = AnsprechPartner.Nachname.ToString().Trim();
      }
      else
      {
        this.tbNachname.Text  = "<undefiniert>";
      }
      return true;
    }

    private void onSave(object sender, EventArgs e)
    {
      // The object is saved only after the fields are written back and validated; on failure the
      // dialog stays open with the edits.
      if(OnViewerDeActivate())
      {
        AnsprechPartner.Save();
        Close();
      }
    }

    private void onExit(object sender, EventArgs e)
    {
      // This closes without copying the text boxes back, so the object keeps the values it had.
      Close();
    }

    #endregion

    private void InitializeComponent()
    {
      this.SuspendLayout();

      this.tbTel.Visible = true;
      this.lbTelefon.Visible=true;
      this.lbStrasse.Visible=true;
      this.pb_Ok.Visible = true;
      this.pb_Exit.Visible = true;
      this.tbBAnrede.Visible = true;
      this.lbBAnrede.Visible = true;
      this.lbVorname.Visible = true;
      this.lbAnrede.Visible = true;
      this.tbNachname.Visible = true;
      this.tbVorname.Visible = true;
      this.tbAnrede.Visible = true;
      this.tbFax.Visible = true;
      this.lbFax.Visible = true;
      this.tbEMail.Visible = true;
      this.lbEmail.Visible = true; 

      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(402, 151);
      this.Controls.AddRange(new System.Windows.Forms.Control[] {        
                                                                   this.tbEMail,
                                                                   this.lbEmail,
                                                                   this.tbTel,
                                                                   this.lbTelefon,
                                                                   this.tbFax,
                                                                   this.lbFax,
                                                                   this.tbNachname,
                                                                   this.lbStrasse,
                                                                   this.tbBAnrede,
                                                                   this.lbBAnrede,
                                                                   this.tbVorname,
                                                                   this.lbVorname,
                                                                   this.tbAnrede,
                                                                   this.lbAnrede,
                                                                   this.pb_Ok,
                                                                   this.pb_Exit});
      this.Name = "DlgEditAnsprechpartner";
      this.ResumeLayout(false);
    }

    #region IObserver Member

    /// <summary>
    /// <see cref="IObserver"/>
    /// </summary>
    public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
    {
      switch(e.EventType)
      {
        case "put your changes here":
          break;
      }
    }

    #endregion

  }
}
