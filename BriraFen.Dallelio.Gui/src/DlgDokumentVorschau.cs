/*
 * Shows a document's bytes in a preview dialog, choosing the viewer control by document type when
 * the form loads: rtf and pdf go to an editor control, jpg and bmp to an image preview, and any
 * other type leaves the panel empty. The caller must set Content, and normally DocTyp, before the
 * dialog loads, because the Load handler reads both and Content throws when unset.
 */
using System;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
  public class DlgDokumentVorschau : DlgDokumentVorschau_vo
  {
 
    /// <summary>
    /// Starts as the type with id 0 until the caller assigns DocTyp.
    /// </summary>
    Dokument.Typ docTyp = Dokument.Typ.GetTypById(0);
    byte[] content      = null;

    
    public DlgDokumentVorschau()
    {
      Load += new EventHandler(this.DlgDokumentVorschau_Load);
    }
    
    
    public Dokument.Typ DocTyp
    {
      set{ docTyp = value; } 
      get{ return docTyp;  } 
    }


    public byte[] Content
    {
      set{ content = value; } 
      get
      {
        if (content == null) 
        {
          // Failing here stops the Load handler for the four previewable types when no bytes were
          // supplied, instead of passing null on to a viewer control.
          throw new NullReferenceException("Content nicht initialisiert!");
        }
        return content;  
      } 
    }


    #region Event Handling
    
    
    private void DlgDokumentVorschau_Load(
    object    sender,
    EventArgs e)
    {
      this.pb_Ende.Click += new System.EventHandler(this.pb_Ende_Click);

      if (DocTyp == Dokument.Typ.GetTypByBezeichnung("rtf") ||
          DocTyp == Dokument.Typ.GetTypByBezeichnung("pdf"))
      {
        ctlEditor ctrlEditor  = new ctlEditor();
        this.panel.Controls.Add(ctrlEditor);
        ctrlEditor.Dock = DockStyle.Fill;
        // The type name is passed with the bytes so the editor can tell which format it is
        // loading.
        ctrlEditor.LoadStream(this.Content, this.DocTyp.Bezeichnung);
      }
      else if (DocTyp == Dokument.Typ.GetTypByBezeichnung("jpg") ||
               DocTyp == Dokument.Typ.GetTypByBezeichnung("bmp"))
      {
        ctlPicPreview ctrlPicPreview  = new ctlPicPreview();
        // The preview receives its bytes and type before it is added to the panel and docked to
        // fill it.
        ctrlPicPreview.Content        = this.Content;
        ctrlPicPreview.DocTyp         = this.DocTyp;
        this.panel.Controls.Add(ctrlPicPreview);
        ctrlPicPreview.Dock           = DockStyle.Fill;
      }
    }
    

    private void pb_Ende_Click(
    object    sender,
    EventArgs e)
    {
      this.Close();
    }
    
    
  	#endregion
  }
}
