/*
 * Edits a Vki Vorlage's name, RTF content and type. On Load, cboTyp is bound to VorlageTyp.Typen
 * and Scatter copies the template into the controls. On OK, Gather copies them back and IsValid
 * checks the template's broken rules; only a valid template is marked changed and closed with OK.
 * The Formular button edits Vorlage.Formular in a nested dialog, and the link loads an RTF file
 * into both the viewer and the template. Vorlage must be assigned before the form loads, since its
 * getter throws when it is unset.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Bll;
    using static BriraFen.Wohnbau.Bll.VerbraucherkreditInformation;

    public class DlgVkiVorlage : BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgVkiVorlage_vo
    {
        private Vorlage vorlage = null;

        public DlgVkiVorlage()
        {
            this.Load += new EventHandler(this.DlgVkiVorlage_Load);
        }

        /// <summary>
        /// Runs after Gather, so it checks the values just typed, and a rule counts as broken when
        /// the indexer returns non-null. Both rules report on tbVkiTitel, and ErrorProvider keeps
        /// one message per control, so when both are broken the NameLength text replaces the
        /// NameReq text.
        /// </summary>
        private bool IsValid
        {
            get
            {
                bool ret = true;

                if (Vorlage.BrokenRules["NameReq"] != null)
                {
                    ret = false;
                    ErrorProvider.SetError(tbVkiTitel, Vorlage.BrokenRules["NameReq"].Description);
                }
                if (Vorlage.BrokenRules["NameLength"] != null)
                {
                    ret = false;
                    ErrorProvider.SetError(tbVkiTitel, Vorlage.BrokenRules["NameLength"].Description);
                }
                if (Vorlage == null)
                {
                    ret = false;
                }

                return ret;
            }
        }

        private ErrorProvider ErrorProvider
        {
            get
            {
                return this.errorProvider;
            }
        }

        public Vorlage Vorlage
        {
            // Get
            get
            {
                if (this.vorlage == null)
                {
                    throw new NullReferenceException("DlgVkiGroupVorlage.Vorlage nicht initialisiert!");
                }
                return this.vorlage;
            }

            // Set
            set { this.vorlage = value; }
        }

        private void DlgVkiVorlage_Load(object sender, System.EventArgs e)
        {
            pb_exit.Click += new EventHandler(this.pb_exit_Click);
            pb_ok.Click += new EventHandler(this.pb_ok_Click);
            lnkLoadDocument.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoadDocument_LinkClicked);
            this.pbFormular.Click += new EventHandler(this.pbFormular_Click);

            base.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");

            // Items show Bezeichnung but use Kuerzel as their value, so Scatter and Gather
            // exchange Vorlage.Typ as a Kuerzel. The binding is set before Scatter so that
            // SelectedValue can match an item.
            cboTyp.DataSource = VorlageTyp.Typen;
            cboTyp.DisplayMember = "Bezeichnung";
            cboTyp.ValueMember = "Kuerzel";

            Scatter();
        }

        /// <summary>
        /// Shows a message and returns when the path does not exist; otherwise Process.Start opens
        /// the file with the program the shell associates with it.
        /// </summary>
        private void OpenFile(string file)
        {
            if (!File.Exists(file))
            {
                MessageBox.Show(String.Format("Datei '{0}' nicht gefunden...", file), "Datei nicht gefunden", MessageBoxButtons.OK);
                return;
            }

            System.Diagnostics.Process.Start(file);
        }

        /// <summary>
        /// The nested dialog edits the same Formular object, so its Content is saved first and
        /// restored unless the dialog ends with OK. Only Content is restored.
        /// </summary>
        private void pbFormular_Click(object sender, System.EventArgs e)
        {
            DlgVkiFormular dlg = new DlgVkiFormular();
            string letzterStand = "";

            dlg.MakroManager = this.Vorlage.Mandant.MakroManager;

            letzterStand = this.Vorlage.Formular.Content;
            dlg.Formular = this.Vorlage.Formular;

            dlg.ShowDialog();
            if (dlg.DialogResult != DialogResult.OK)
            {
                this.Vorlage.Formular.Content = letzterStand;
            }
            dlg.Dispose();
        }

        private void pb_exit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }

        private void Scatter()
        {
            tbVkiTitel.Text = this.Vorlage.Name;
            this.Viewer.Rtf = this.Vorlage.Content;
            cboTyp.SelectedValue = this.Vorlage.Typ;
        }

        private void Gather()
        {
            this.Vorlage.Name = tbVkiTitel.Text;
            this.Vorlage.Content = this.Viewer.Rtf;
            // With no item selected, Typ keeps its previous value.
            if (cboTyp.SelectedValue != null)
                this.Vorlage.Typ = cboTyp.SelectedValue.ToString();
        }

        private void pb_ok_Click(object sender, System.EventArgs e)
        {
            Gather();
            // Gather has already written into the template, so invalid input leaves the dialog
            // open with those values in Vorlage.
            if (this.IsValid)
            {
                this.Vorlage.SetChanged();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void lnkLoadDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenFileDialog oFileDialog = null;

            StreamReader sr = null;

            try
            {
                oFileDialog = new OpenFileDialog();
                oFileDialog.CheckFileExists = true;
                oFileDialog.CheckPathExists = true;
                oFileDialog.Multiselect = false;
                oFileDialog.RestoreDirectory = true;
                oFileDialog.Title = "Vki laden...";
                oFileDialog.Filter = "Rich Text Format (*.rtf)|*.rtf";
                oFileDialog.FilterIndex = 0;

                if (oFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    if (File.Exists(oFileDialog.FileName))
                    {
                        // The suffix is compared case-insensitively, so 'Vorlage.RTF' is loaded
                        // while a file not ending in '.rtf' gets the hint instead.
                        if (oFileDialog.FileName.ToLower().EndsWith(".rtf"))
                        {
                            try
                            {
                                sr = new StreamReader(oFileDialog.FileName, Encoding.Default);
                                string content = sr.ReadToEnd();
                                // The viewer is set before the template, so if that assignment
                                // throws, the template keeps its old content. On success the
                                // template changes at once, not only on OK.
                                this.Viewer.Rtf = content;
                                this.Vorlage.Content = content;
                                sr.Close();
                            }
                            catch (System.IO.IOException ex)
                            {
                                // Read and format errors are shown as messages. Any other
                                // exception propagates out of this method after the file dialog is
                                // disposed.
                                MessageBox.Show(this, String.Format("Datei konnte nicht geladen werden!\r\nUrsache: {0}", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            catch (ArgumentException ex)
                            {
                                MessageBox.Show(this, String.Format("Datei konnte nicht geladen werden!\r\nUrsache: {0}", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            finally
                            {
                                if (sr != null)
                                {
                                    sr.Close();
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, "Es werden nur Dateien mit der Endung 'rtf' unterstützt!", "Hinweis");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (oFileDialog != null)
                {
                    oFileDialog.Dispose();
                }
            }
        }
    }
}
