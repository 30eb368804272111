/*
 * Edits a document's title and short description, replaces its content from a chosen file, then
 * saves it through a Dokumentenmanager. The caller must set Dokument, Dokumentenmanager and
 * IdContext, plus IsNew for a new entry, before the dialog loads, because their getters throw when
 * unset. Assigning Dokument snapshots its current content and type. Loading a file overwrites
 * Dokument.Content and its type directly (a file that fails to load leaves both), and Cancel writes
 * the snapshot back. For a new document OK stays disabled until a file has loaded; OK then either
 * raises DocumentAdded and adds the document, or updates it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Zusammenfassung für Dokument.
    /// </summary>
    public class DlgDokument : DlgDokument_vo
    {
        #region Druchsichtige Felder
        /// <summary>
        /// Raised only for new documents, just before AddDocument is called, so handlers run before
        /// the document is stored.
        /// </summary>
        public event EventHandler DocumentAdded; 
        #endregion
        
        #region Private Felder
        private Dokument dokument = null;
        private Dokumentenmanager dm = null;
        private Guid idContext = Guid.Empty;
        private bool isNew = false;
        /// <summary>
        /// Snapshot of the content taken when Dokument was assigned; Cancel restores it, undoing
        /// any file loaded in between.
        /// </summary>
        private byte[] content = null;
        /// <summary>
        /// Snapshot of the type taken when Dokument was assigned; Cancel restores it together with
        /// the content.
        /// </summary>
        private Dokument.Typ docTyp = null;

        #region Tooltips
        private ToolTip tt = new ToolTip(); 
        #endregion
        #endregion

        #region Constructors
        public DlgDokument()
            : base()
        {
            this.Load += new EventHandler(DlgDokument_Load);
        }
        #endregion

        #region Public Properties

        public Dokument Dokument
        {
            get
            {
                if (dokument == null)
                {
                    throw new NullReferenceException("Dokument nicht initialisiert!");
                }
                return dokument;
            }
            set
            {
                dokument = value;
                // The assigned value must not be null, since its Content is read here; this is
                // where the snapshot for Cancel is taken.
                Content = dokument.Content;
                docTyp = dokument.DocTyp;
            }
        }

        public Dokumentenmanager Dokumentenmanager
        {
            get
            {
                if (dm == null)
                {
                    throw new NullReferenceException("Dokumentenmanager nicht initialisiert!");
                }
                return dm;
            }
            set { dm = value; }
        }

        public Guid IdContext
        {
            get
            {
                // Guid.Empty counts as unset, so an empty context id never reaches AddDocument or
                // UpdateDocument.
                if (idContext == Guid.Empty)
                {
                    throw new NullReferenceException("IdContext nicht initialisiert!");
                }
                return idContext;
            }
            set { idContext = value; }
        }

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        private byte[] Content
        {
            get { return content; }
            set { content = value; }
        }
        
        #endregion

        #region Standard Methods

        private void DlgDokument_Load(object sender, EventArgs e)
        {
            // event handlers
            this.pb_OK.Click += new EventHandler(pb_OK_Click);
            this.pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);
            
            // title bar icon
            this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_text");

            // event handlers
            this.lbDateiladen.Click += new EventHandler(lbDateiladen_Click);
            
            // daten holen
            this.tbBezeichnung.Text = this.Dokument.Bezeichnung;
            this.tbKurzbeschreibung.Text = this.Dokument.Kurzbeschreibung;

            // tool tips
            this.SetToolTips();

            // wenn neu, dann OK-Button disablen
            if (IsNew)
            {
                // A new document has no content yet, so saving is blocked until lbDateiladen_Click
                // loads a file and enables OK again.
                lbMessage.Text = "";
                pb_OK.Enabled = false;
            }
        }

        private void SetToolTips()
        {
            this.tt.SetToolTip(this.tbBezeichnung, "Kurzbezeichnung des Dokuments");
            this.tt.SetToolTip(this.tbKurzbeschreibung, "Kurzbeschreibung des Dokuments");
            this.tt.SetToolTip(this.lbDateiladen, "Datei laden...");
        }

        private void pb_OK_Click(object sender, EventArgs e)
        {
            // daten zusammenbauen
            this.Dokument.Bezeichnung = this.tbBezeichnung.Text;
            this.Dokument.Kurzbeschreibung = this.tbKurzbeschreibung.Text;

            // Dokument speichern
            if (IsNew)
            {
                if (DocumentAdded != null) DocumentAdded(this, EventArgs.Empty);
                
                Dokumentenmanager.AddDocument(Dokument, IdContext);
            }
            else
            {
                Dokumentenmanager.UpdateDocument(Dokument, IdContext);
            }
            // Setting DialogResult closes the modal dialog; this line is reached only when the add
            // or update call returned without throwing.
            DialogResult = DialogResult.OK;
        }

        private void pb_Abbruch_Click(object sender, EventArgs e)
        {
            // Restores the content and type snapshot, discarding any file loaded in this session.
            // Title and description need no undo, because they are only copied to the document on OK.
            Dokument.Content = Content;
            Dokument.DocTyp = docTyp;
            DialogResult = DialogResult.Abort;
        }

        private void lbDateiladen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = null;
            string fileName = string.Empty;
            
            dlg = new OpenFileDialog();
            dlg.Filter = "pdf files (*.pdf)|*.pdf|" +
                        "rtf files (*.rtf)|*.rtf|" +
                        "doc files (*.doc)|*.doc|" +
                        "jpg files (*.jpg)|*.jpg|" +
                        "Bitmap (*.bmp)|*.bmp|" +
                        "Excel (*.xls)|*.xls";
            
            // wenn neu, ist Dokument.Typ == 0, c1=pdf
            if (Dokument.DocTyp.Id == 0)
            {
                // FilterIndex is 1-based, so a new document with type id 0 starts on the first
                // filter, pdf. Otherwise the type id is used as the index; for example, id 4
                // preselects jpg.
                dlg.FilterIndex = 1;
            }
            else
            {
                dlg.FilterIndex = Dokument.DocTyp.Id;
            }
            dlg.Multiselect = false;
            dlg.RestoreDirectory = true;
            if(dlg.ShowDialog() == DialogResult.OK)
            {
                fileName = dlg.FileName;
                if (LoadDocument(fileName))
                {
                    // The type comes from the filter position chosen, not from the file's extension.
                    // For example, picking the Excel filter at index 6 assigns the type with id 6.
                    Dokument.DocTyp = Dokument.Typ.GetTypById(dlg.FilterIndex);
                    if (IsNew)
                    {
                        pb_OK.Enabled = true;
                    }
                    lbMessage.Text = "Dokument erfolgreich geladen!";
                }
            }
        }

        private bool LoadDocument(string filename)
        {
            // lädt Daten in Content
            byte[] b = null;
            string tmp = string.Empty;
            bool val = true;

            try
            {
                // Reads the file's bytes as they are (pictures, pdf and doc files are binary).
                // Dokument.Content is replaced only after the read has succeeded.
                b = File.ReadAllBytes(filename);
                Dokument.Content = b;
            } 
            catch
            {
                // Any exception ends up here, not only one from a locked file. Content keeps its
                // previous value, and returning false leaves OK disabled for a new document.
                MessageBox.Show(this,
                    "Datei konnte nicht geladen werden!" +
                    "\nÜberprüfen Sie bitte, ob die Datei gerade" +
                    "\nvon einem anderen Prozess verwendet wird!",
                     "Laden nicht möglich...!", 
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Error);
                val = false;
            }
            return val;
        }
        #endregion
    }
}
