using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Controls;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    /// <summary>
    /// Bearbeiten einer XML-Daten-Tabelle
    /// </summary>
    public class DlgVkiVorlage_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
    {
        #region Windows-Komponenten Design
        private System.Windows.Forms.Label lbName;
        protected System.Windows.Forms.TextBox tbVkiTitel;
        private System.Windows.Forms.GroupBox grpVki;
        protected System.Windows.Forms.Button pb_exit;
        protected System.Windows.Forms.LinkLabel lnkLoadDocument;
        protected BriraFen.Wohnbau.Wartung.Client.Controls.RichTextViewer Viewer;
        protected System.Windows.Forms.Button pb_ok;

        private System.Windows.Forms.Label lbLine;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.LinkLabel pbFormular;
        protected XComboBox cboTyp;
        private System.Windows.Forms.Label tbTyp;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor + Destructor

        public DlgVkiVorlage_vo()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
        }
        /// <summary>
        /// Release Managed and Unmanaged Resources
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing==true)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows-Komponenten Design
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgVkiVorlage_vo));
            this.lbName = new System.Windows.Forms.Label();
            this.tbVkiTitel = new System.Windows.Forms.TextBox();
            this.grpVki = new System.Windows.Forms.GroupBox();
            this.Viewer = new BriraFen.Wohnbau.Wartung.Client.Controls.RichTextViewer();
            this.pb_exit = new System.Windows.Forms.Button();
            this.lnkLoadDocument = new System.Windows.Forms.LinkLabel();
            this.pb_ok = new System.Windows.Forms.Button();
            this.lbLine = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.pbFormular = new System.Windows.Forms.LinkLabel();
            this.tbTyp = new System.Windows.Forms.Label();
            this.cboTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.grpVki.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(6, 11);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(100, 20);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Titel";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbVkiTitel
            // 
            this.tbVkiTitel.Location = new System.Drawing.Point(110, 11);
            this.tbVkiTitel.MaxLength = 35;
            this.tbVkiTitel.Name = "tbVkiTitel";
            this.tbVkiTitel.Size = new System.Drawing.Size(257, 20);
            this.tbVkiTitel.TabIndex = 2;
            this.tbVkiTitel.Text = "textBox1";
            // 
            // grpVki
            // 
            this.grpVki.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVki.Controls.Add(this.Viewer);
            this.grpVki.Location = new System.Drawing.Point(2, 72);
            this.grpVki.Name = "grpVki";
            this.grpVki.Size = new System.Drawing.Size(582, 426);
            this.grpVki.TabIndex = 4;
            this.grpVki.TabStop = false;
            // 
            // Viewer
            // 
            this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Viewer.Location = new System.Drawing.Point(3, 16);
            this.Viewer.Name = "Viewer";
            this.Viewer.Rtf = resources.GetString("Viewer.Rtf");
            this.Viewer.Size = new System.Drawing.Size(576, 407);
            this.Viewer.TabIndex = 0;
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_exit.Location = new System.Drawing.Point(514, 502);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.Size = new System.Drawing.Size(68, 23);
            this.pb_exit.TabIndex = 5;
            this.pb_exit.Text = "&Ende";
            // 
            // lnkLoadDocument
            // 
            this.lnkLoadDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkLoadDocument.Location = new System.Drawing.Point(438, 9);
            this.lnkLoadDocument.Name = "lnkLoadDocument";
            this.lnkLoadDocument.Size = new System.Drawing.Size(138, 23);
            this.lnkLoadDocument.TabIndex = 6;
            this.lnkLoadDocument.TabStop = true;
            this.lnkLoadDocument.Text = "Vorlage aus Datei laden...";
            this.lnkLoadDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pb_ok
            // 
            this.pb_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_ok.Location = new System.Drawing.Point(442, 502);
            this.pb_ok.Name = "pb_ok";
            this.pb_ok.Size = new System.Drawing.Size(68, 23);
            this.pb_ok.TabIndex = 7;
            this.pb_ok.Text = "&OK";
            // 
            // lbLine
            // 
            this.lbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbLine.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.lbLine.Location = new System.Drawing.Point(0, 66);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(586, 3);
            this.lbLine.TabIndex = 9;
            this.lbLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // pbFormular
            // 
            this.pbFormular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFormular.Location = new System.Drawing.Point(373, 9);
            this.pbFormular.Name = "pbFormular";
            this.pbFormular.Size = new System.Drawing.Size(63, 23);
            this.pbFormular.TabIndex = 10;
            this.pbFormular.TabStop = true;
            this.pbFormular.Text = "Formular";
            this.pbFormular.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbTyp
            // 
            this.tbTyp.Location = new System.Drawing.Point(6, 31);
            this.tbTyp.Name = "tbTyp";
            this.tbTyp.Size = new System.Drawing.Size(100, 20);
            this.tbTyp.TabIndex = 12;
            this.tbTyp.Text = "Typ";
            this.tbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTyp
            // 
            this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTyp.FormattingEnabled = true;
            this.cboTyp.Location = new System.Drawing.Point(110, 35);
            this.cboTyp.Name = "cboTyp";
            this.cboTyp.Size = new System.Drawing.Size(257, 21);
            this.cboTyp.TabIndex = 13;
            // 
            // DlgVkiVorlage_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(588, 527);
            this.Controls.Add(this.cboTyp);
            this.Controls.Add(this.tbTyp);
            this.Controls.Add(this.pbFormular);
            this.Controls.Add(this.lbLine);
            this.Controls.Add(this.pb_ok);
            this.Controls.Add(this.lnkLoadDocument);
            this.Controls.Add(this.pb_exit);
            this.Controls.Add(this.grpVki);
            this.Controls.Add(this.tbVkiTitel);
            this.Controls.Add(this.lbName);
            this.MinimizeBox = false;
            this.Name = "DlgVkiVorlage_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Verbraucherkreditinformation";
            this.grpVki.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
