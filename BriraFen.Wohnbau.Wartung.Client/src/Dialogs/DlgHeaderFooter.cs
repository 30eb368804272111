/*
 * Lets the user name a header/footer template and load its content from an RTF file. The caller
 * sets HeaderFooterTemplate before OnViewerLoad, which shows the current name, wires the buttons
 * and the file link, and shows the configured size limit. The link opens a file dialog, then
 * checks the extension and the limit from Registry.Instance.Dokumente.Size. If both pass, it reads
 * the whole file as text into the template's Content. OK accepts only when both a name and content
 * are present; nothing is saved here, and only the name is written back to the template.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using System.IO;
using System.Text;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgHeaderFooter.
	/// </summary>
	public class DlgHeaderFooter : Dialogs.DlgHeaderFooter_vo
    {
        #region "declarations"
        /// <summary>
        /// The object being edited, supplied by the caller. The file link writes its Content
        /// directly, so a loaded file stays on the object even if the dialog is then aborted.
        /// </summary>
        private HeaderFooterTemplate headerFooterTemplate;
        private Adam adam;
        private bool isNew;
		#endregion



        #region "constructor / destructor"
        public DlgHeaderFooter()
        {
        }
        #endregion


        #region "properties"
        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public HeaderFooterTemplate HeaderFooterTemplate
        {
            get { return headerFooterTemplate; }
            set { headerFooterTemplate = value; }
        }

        /// <summary>
        /// If no value was set, the getter throws NullReferenceException with a message instead of
        /// returning null.
        /// </summary>
        public Adam Adam
        {
            get
            {
                if (adam == null) throw new NullReferenceException("Adam nicht initialisiert!");
                return adam;
            }
            set { adam = value; }
        }
 
        #endregion
    
        

        #region "methods"
        /// <summary>
        /// Callback function. Gets called from WohnbauViewLoader if Viewer gets activated.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            bool b = false;
            try
            {
                System.Drawing.Icon icon  = null;
                // Throws if HeaderFooterTemplate was not set, and the catch below wraps that
                // error.
                tbName.Text = this.HeaderFooterTemplate.Bezeichnung;

                icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
                this.Icon = icon;

                pb_ok.Click += new EventHandler(pb_ok_Click);
                pb_exit.Click += new EventHandler(pb_exit_Click);
                lnkFile.LinkClicked+=new LinkLabelLinkClickedEventHandler(lnkFile_LinkClicked);
                SetMaxSize();

                b = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnViewerLoad() -> {1}", this.GetType().FullName, ex.ToString()));
            }

            return b;
        }

        /// <summary>
        /// The limit label is set only for a positive size; otherwise it keeps its current text. A
        /// size of zero or less means no limit, which matches the check in lnkFile_LinkClicked.
        /// </summary>
        private void SetMaxSize()
        {
          if (Registry.Instance.Dokumente.Size > 0)
          {
            this.lbInfo.Text = string.Format("max. Dateigröße {0} kB", Format.Betrag(Registry.Instance.Dokumente.Size, 0));
          }
        }

        /// <summary>
        /// Returns true only when the name is not blank and Content is not the empty string. It
        /// stores just the trimmed name; unlike the Formatvorlage dialog, it commits nothing.
        /// </summary>
        public bool OnViewerDeActivate()
        {
            bool b = false;
            try
            {
                if (tbName.Text.Trim() != String.Empty &&
                  HeaderFooterTemplate.Content != string.Empty)
                {
                    HeaderFooterTemplate.Bezeichnung = tbName.Text.Trim();
                    b = true;
                }
                else MessageBox.Show(this, "Bitte prüfen Sie Ihre Eingaben!", "Hinweis");
            }
            catch (Exception ex)
            {
                throw new WohnbauException(string.Format("Fehler in {0}.OnViewerDeactivate() -> {1}", this.GetType().FullName, ex.ToString()));
            }

            return b;
        }




        #region "event-listeners"
        private void pb_ok_Click(object sender, EventArgs e)
        {
            if ((OnViewerDeActivate() == true))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


        private void pb_exit_Click(object sender, EventArgs e)
        {
            // Closes with DialogResult.Abort, not Cancel, so a caller checking for Cancel will not
            // match it.
            this.DialogResult = DialogResult.Abort;
            this.Close();
        }

        private void lnkFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
          OpenFileDialog fd = null;
          StreamReader sr = null;
          FileInfo fi = null;
          decimal d1 = 0.0M;
          decimal d2 = 0.0M;
          
          // Size is treated as kilobytes, and d2 is the byte limit. For example, a Size of 200
          // gives 204800 bytes, so a 300000-byte file is rejected. A Size of 0 or less turns the
          // check off.
          d1 = Registry.Instance.Dokumente.Size;
          d2 = d1 * 1024;
          this.lbInfo.Text = "";

          fd = new OpenFileDialog();
          fd.CheckFileExists = true;
          fd.CheckPathExists = true;
          fd.Multiselect = false;
          fd.RestoreDirectory = true;
          fd.Title = "Kopf- und Fußzeile - Datei öffnen...";
          fd.Filter = "Rich Text Format (*.rtf)|*.rtf";
          fd.FilterIndex = 0;
         
          if (fd.ShowDialog(this)==System.Windows.Forms.DialogResult.OK)
          {
            if (System.IO.File.Exists(fd.FileName))
            {
              // The extension is checked again after the dialog, ignoring case, because the filter
              // alone does not stop a typed name with another extension.
              if (fd.FileName.ToLower().EndsWith(".rtf"))
              {
                fi = new FileInfo(fd.FileName);
                if (d1 > 0 && fi.Length > (double)d2)
                {
                  MessageBox.Show(this, string.Format("Fehler beim Laden der Datei!\nDie Datei darf eine Dateigröße von {0} kB nicht überschreiten!",Format.Betrag(d1, 0)), "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                  return;
                }

                try
                {
                  // The whole file is read as text using the system's default ANSI code page and
                  // stored in Content as raw RTF markup, without parsing.
                  sr = new StreamReader(fd.FileName, System.Text.Encoding.Default);
                  fi = new FileInfo(fd.FileName);
                  this.HeaderFooterTemplate.Content = sr.ReadToEnd();
                  this.lbInfo.Text = "Datei erfolgreich geladen!";
                  try
                  {
                    // The file name without its extension becomes the template name only while the
                    // name box is still empty, so a typed name is never overwritten.
                    if (tbName.Text == "")
                    {
                      this.tbName.Text = Path.GetFileNameWithoutExtension(fi.Name);
                    }
                  }
                  catch
                  {
                    MessageBox.Show(this, "Dateiname konnte nicht übernommen werden.", "Hinweis",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                  }
                }
                catch
                {
                  // Any failure while opening or reading shows the locked-file hint. Content is
                  // replaced only after ReadToEnd has returned.
                  MessageBox.Show(this, "Fehler beim Laden der Datei!\n Überprüfen Sie, ob die Datei gerade von einem\nanderen Programm verwendet wird!", "Fehler",
                                  MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                finally
                {
                  // The reader is closed on every path, including after a read failure.
                  if (sr != null) sr.Close();
                }
              }
              else
                MessageBox.Show(this, "Es werden nur Dateien mit der Endung 'rtf' unterstützt!", "Hinweis");
            }
          }
        }

        #endregion
		#endregion
	}
}
