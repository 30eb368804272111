using System;
using BriraFen.Dallelio.Gui.Core;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
    public class DlgError_vo : DlgBaseClass
    {
        protected Button pb_exit;
        protected Label lbTitle;
        protected Label lbInfo1;
        protected Label lbError;
        private TabControl tabError;
        protected TabPage tabReport;
        private GroupBox grpFehlerbericht;
        protected LinkLabel lnkReportError;
        protected CheckBox chkContact;
        protected TextBox tbBeschreibung;
        protected TextBox tbEMail;
        private Label lbMail;
        protected LinkLabel lnkShowError;
        protected CheckBox checkBox1;
        protected TabPage tabForum;
        protected Label lbInfo2;
        protected LinkLabel lnkForen;
        private System.ComponentModel.IContainer components = null;
        public DlgError_vo()
        {
            InitializeComponent();
        }
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DlgError_vo));
            this.lbTitle = new System.Windows.Forms.Label();
            this.pb_exit = new System.Windows.Forms.Button();
            this.lbInfo1 = new System.Windows.Forms.Label();
            this.lbError = new System.Windows.Forms.Label();
            this.tabError = new System.Windows.Forms.TabControl();
            this.tabForum = new System.Windows.Forms.TabPage();
            this.lnkForen = new System.Windows.Forms.LinkLabel();
            this.lbInfo2 = new System.Windows.Forms.Label();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.grpFehlerbericht = new System.Windows.Forms.GroupBox();
            this.lnkReportError = new System.Windows.Forms.LinkLabel();
            this.chkContact = new System.Windows.Forms.CheckBox();
            this.tbBeschreibung = new System.Windows.Forms.TextBox();
            this.tbEMail = new System.Windows.Forms.TextBox();
            this.lbMail = new System.Windows.Forms.Label();
            this.lnkShowError = new System.Windows.Forms.LinkLabel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabError.SuspendLayout();
            this.tabForum.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.grpFehlerbericht.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(350, 20);
            this.lbTitle.TabIndex = 1;
            this.lbTitle.Text = "< .. >";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_exit.Location = new System.Drawing.Point(270, 209);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.TabIndex = 2;
            this.pb_exit.Text = "&Ende";
            // 
            // lbInfo1
            // 
            this.lbInfo1.Location = new System.Drawing.Point(7, 8);
            this.lbInfo1.Name = "lbInfo1";
            this.lbInfo1.Size = new System.Drawing.Size(323, 53);
            this.lbInfo1.TabIndex = 3;
            this.lbInfo1.Text = "Es ist ein Fehler aufgetreten. Der Fehler wurde protokolliert. Sie können den Feh" +
                "ler direkt an die Firma Beispielhaus AG weiterleiten. Dazu benötigen Sie jedoc" +
                "h eine aktive Internetverbindung und Windows 2000/XP oder höher.";
            this.lbInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbError
            // 
            this.lbError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lbError.Location = new System.Drawing.Point(9, 210);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(249, 21);
            this.lbError.TabIndex = 6;
            this.lbError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabError
            // 
            this.tabError.Controls.Add(this.tabForum);
            this.tabError.Controls.Add(this.tabReport);
            this.tabError.Location = new System.Drawing.Point(4, 25);
            this.tabError.Name = "tabError";
            this.tabError.SelectedIndex = 0;
            this.tabError.ShowToolTips = true;
            this.tabError.Size = new System.Drawing.Size(344, 178);
            this.tabError.TabIndex = 7;
            // 
            // tabForum
            // 
            this.tabForum.BackColor = System.Drawing.SystemColors.Control;
            this.tabForum.Controls.Add(this.lnkForen);
            this.tabForum.Controls.Add(this.lbInfo2);
            this.tabForum.Controls.Add(this.lbInfo1);
            this.tabForum.Location = new System.Drawing.Point(4, 22);
            this.tabForum.Name = "tabForum";
            this.tabForum.Size = new System.Drawing.Size(336, 152);
            this.tabForum.TabIndex = 1;
            this.tabForum.Text = "Fehler";
            this.tabForum.ToolTipText = "Fehler";
            // 
            // lnkForen
            // 
            this.lnkForen.Location = new System.Drawing.Point(8, 107);
            this.lnkForen.Name = "lnkForen";
            this.lnkForen.Size = new System.Drawing.Size(212, 20);
            this.lnkForen.TabIndex = 5;
            this.lnkForen.TabStop = true;
            this.lnkForen.Text = "Die Anwenderforen besuchen Sie hier...";
            this.lnkForen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbInfo2
            // 
            this.lbInfo2.Location = new System.Drawing.Point(7, 67);
            this.lbInfo2.Name = "lbInfo2";
            this.lbInfo2.Size = new System.Drawing.Size(323, 33);
            this.lbInfo2.TabIndex = 4;
            this.lbInfo2.Text = "Sie erhalten auch Online Hilfe über die Anwenderforen für Fremdwährungskreditmana" +
                "gement.";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.grpFehlerbericht);
            this.tabReport.Location = new System.Drawing.Point(4, 22);
            this.tabReport.Name = "tabReport";
            this.tabReport.Size = new System.Drawing.Size(336, 152);
            this.tabReport.TabIndex = 0;
            this.tabReport.Text = "Bericht";
            this.tabReport.ToolTipText = "Fehlerbericht";
            // 
            // grpFehlerbericht
            // 
            this.grpFehlerbericht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFehlerbericht.BackColor = System.Drawing.SystemColors.Control;
            this.grpFehlerbericht.Controls.Add(this.lnkReportError);
            this.grpFehlerbericht.Controls.Add(this.chkContact);
            this.grpFehlerbericht.Controls.Add(this.tbBeschreibung);
            this.grpFehlerbericht.Controls.Add(this.tbEMail);
            this.grpFehlerbericht.Controls.Add(this.lbMail);
            this.grpFehlerbericht.Controls.Add(this.lnkShowError);
            this.grpFehlerbericht.Controls.Add(this.checkBox1);
            this.grpFehlerbericht.Location = new System.Drawing.Point(4, 3);
            this.grpFehlerbericht.Name = "grpFehlerbericht";
            this.grpFehlerbericht.Size = new System.Drawing.Size(329, 145);
            this.grpFehlerbericht.TabIndex = 6;
            this.grpFehlerbericht.TabStop = false;
            // 
            // lnkReportError
            // 
            this.lnkReportError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkReportError.Location = new System.Drawing.Point(269, 118);
            this.lnkReportError.Name = "lnkReportError";
            this.lnkReportError.Size = new System.Drawing.Size(52, 23);
            this.lnkReportError.TabIndex = 7;
            this.lnkReportError.TabStop = true;
            this.lnkReportError.Text = "&Senden";
            this.lnkReportError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkContact
            // 
            this.chkContact.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkContact.Location = new System.Drawing.Point(10, 117);
            this.chkContact.Name = "chkContact";
            this.chkContact.Size = new System.Drawing.Size(177, 23);
            this.chkContact.TabIndex = 3;
            this.chkContact.Text = "&Kontaktaufnahme erwünscht";
            // 
            // tbBeschreibung
            // 
            this.tbBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBeschreibung.Location = new System.Drawing.Point(8, 45);
            this.tbBeschreibung.Multiline = true;
            this.tbBeschreibung.Name = "tbBeschreibung";
            this.tbBeschreibung.Size = new System.Drawing.Size(314, 69);
            this.tbBeschreibung.TabIndex = 2;
            this.tbBeschreibung.Text = "";
            // 
            // tbEMail
            // 
            this.tbEMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbEMail.Location = new System.Drawing.Point(104, 20);
            this.tbEMail.Name = "tbEMail";
            this.tbEMail.Size = new System.Drawing.Size(218, 20);
            this.tbEMail.TabIndex = 1;
            this.tbEMail.Text = "< eMailadresse eintragen >";
            // 
            // lbMail
            // 
            this.lbMail.Location = new System.Drawing.Point(8, 19);
            this.lbMail.Name = "lbMail";
            this.lbMail.Size = new System.Drawing.Size(92, 23);
            this.lbMail.TabIndex = 0;
            this.lbMail.Text = "&Ihre Mailadresse";
            this.lbMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkShowError
            // 
            this.lnkShowError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkShowError.Location = new System.Drawing.Point(205, 118);
            this.lnkShowError.Name = "lnkShowError";
            this.lnkShowError.Size = new System.Drawing.Size(56, 23);
            this.lnkShowError.TabIndex = 6;
            this.lnkShowError.TabStop = true;
            this.lnkShowError.Text = "&Ansehen";
            this.lnkShowError.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox1.Location = new System.Drawing.Point(14, 118);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(177, 23);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "&Bitte um Kontaktaufnahme";
            // 
            // DlgError_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(350, 239);
            this.Controls.Add(this.tabError);
            this.Controls.Add(this.lbError);
            this.Controls.Add(this.pb_exit);
            this.Controls.Add(this.lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgError_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fehlerbericht...";
            this.Load += new System.EventHandler(this.DlgError_vo_Load);
            this.tabError.ResumeLayout(false);
            this.tabForum.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.grpFehlerbericht.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void pb_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DlgError_vo_Load(object sender, EventArgs e)
        {
            
        }
    }
}
