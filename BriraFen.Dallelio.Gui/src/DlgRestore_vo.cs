/*
 * Lays out a fixed-size restore dialog: a server group with server and database name labels, a
 * file-system group with backup, data and log path boxes, a read-only note box, an options
 * checkbox and restore and exit buttons. No events are wired here, and the protected fields let
 * subclasses fill and handle these controls.
 */
namespace BriraFen.Dallelio.Gui
{
    using BriraFen.Dallelio.Gui.Core;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgRestore_vo : DlgBaseClass
    {
        protected Button pb_exit;
        private GroupBox grpServer;
        private Label label1;
        protected Label lbDatenbank;
        private Label label3;
        protected Button pb_restore;
        private Label label2;
        protected CheckBox chkOptions;
        private GroupBox grpDatenbank;
        protected TextBox tbDb_PName;
        private Label lbdbP;
        protected TextBox tbLog_PName;
        private Label label5;
        private GroupBox grpHinweis;
        protected TextBox tbMessage;
        protected TextBox tbBackupSet;
        protected Button pb_open;
        protected OpenFileDialog dlgOpenFile;
        /// <summary>
        /// Never assigned, so Dispose only forwards to the base class.
        /// </summary>
        private Container components = null;
        protected Label lbServer;

        public DlgRestore_vo()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended until every child is added, then resumed without an immediate layout
        /// pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager manager = new System.Resources.ResourceManager(typeof(DlgRestore_vo));
            this.pb_exit = new Button();
            this.pb_restore = new Button();
            this.grpServer = new GroupBox();
            this.lbServer = new Label();
            this.label1 = new Label();
            this.lbDatenbank = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tbBackupSet = new TextBox();
            this.pb_open = new Button();
            this.grpDatenbank = new GroupBox();
            this.tbDb_PName = new TextBox();
            this.lbdbP = new Label();
            this.label5 = new Label();
            this.tbLog_PName = new TextBox();
            this.chkOptions = new CheckBox();
            this.grpHinweis = new GroupBox();
            this.tbMessage = new TextBox();
            this.dlgOpenFile = new OpenFileDialog();
            this.grpServer.SuspendLayout();
            this.grpDatenbank.SuspendLayout();
            this.grpHinweis.SuspendLayout();
            base.SuspendLayout();
            this.pb_exit.FlatStyle = FlatStyle.Popup;
            this.pb_exit.Location = new Point(0x19c, 0x152);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.Size = new Size(100, 0x17);
            this.pb_exit.TabIndex = 6;
            this.pb_exit.Text = "&Ende";
            this.pb_restore.FlatStyle = FlatStyle.Popup;
            this.pb_restore.Location = new Point(0x134, 0x152);
            this.pb_restore.Name = "pb_restore";
            this.pb_restore.Size = new Size(100, 0x17);
            this.pb_restore.TabIndex = 5;
            this.pb_restore.Text = "&Wiederherstellen";
            this.grpServer.Controls.Add(this.lbServer);
            this.grpServer.Controls.Add(this.label1);
            this.grpServer.Controls.Add(this.lbDatenbank);
            this.grpServer.Controls.Add(this.label3);
            this.grpServer.Location = new Point(6, 6);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new Size(0x134, 0x4c);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Serverinformationen";
            this.lbServer.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbServer.Location = new Point(0x66, 20);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new Size(200, 0x17);
            this.lbServer.TabIndex = 4;
            this.lbServer.Text = "< server >";
            this.lbServer.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(8, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(90, 0x17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.lbDatenbank.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbDatenbank.Location = new Point(0x66, 0x2e);
            this.lbDatenbank.Name = "lbDatenbank";
            this.lbDatenbank.Size = new Size(200, 0x17);
            this.lbDatenbank.TabIndex = 3;
            this.lbDatenbank.Text = "< datenbank >";
            this.lbDatenbank.TextAlign = ContentAlignment.MiddleLeft;
            this.label3.Location = new Point(8, 0x2e);
            this.label3.Name = "label3";
            this.label3.Size = new Size(90, 0x17);
            this.label3.TabIndex = 2;
            this.label3.Text = "Datenbank";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.label2.Location = new Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(90, 0x17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Sicherungsdatei";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.tbBackupSet.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbBackupSet.Location = new Point(0x66, 0x16);
            this.tbBackupSet.MaxLength = 0xff;
            this.tbBackupSet.Name = "tbBackupSet";
            this.tbBackupSet.Size = new Size(0x176, 20);
            this.tbBackupSet.TabIndex = 1;
            this.tbBackupSet.Text = "";
            this.pb_open.FlatStyle = FlatStyle.Popup;
            this.pb_open.Location = new Point(0x1de, 0x16);
            this.pb_open.Name = "pb_open";
            this.pb_open.Size = new Size(0x15, 20);
            this.pb_open.TabIndex = 2;
            this.pb_open.Text = "?";
            this.grpDatenbank.Controls.Add(this.tbDb_PName);
            this.grpDatenbank.Controls.Add(this.lbdbP);
            this.grpDatenbank.Controls.Add(this.label5);
            this.grpDatenbank.Controls.Add(this.tbLog_PName);
            this.grpDatenbank.Controls.Add(this.label2);
            this.grpDatenbank.Controls.Add(this.tbBackupSet);
            this.grpDatenbank.Controls.Add(this.pb_open);
            this.grpDatenbank.Location = new Point(8, 0x56);
            this.grpDatenbank.Name = "grpDatenbank";
            this.grpDatenbank.Size = new Size(0x1fa, 0x62);
            this.grpDatenbank.TabIndex = 2;
            this.grpDatenbank.TabStop = false;
            this.grpDatenbank.Text = "Dateisystem";
            this.tbDb_PName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbDb_PName.Location = new Point(0x66, 0x30);
            this.tbDb_PName.MaxLength = 0xff;
            this.tbDb_PName.Name = "tbDb_PName";
            this.tbDb_PName.Size = new Size(0x18e, 20);
            this.tbDb_PName.TabIndex = 4;
            this.tbDb_PName.Text = "";
            this.lbdbP.Location = new Point(8, 0x2e);
            this.lbdbP.Name = "lbdbP";
            this.lbdbP.Size = new Size(90, 0x17);
            this.lbdbP.TabIndex = 3;
            this.lbdbP.Text = "Datenbank";
            this.lbdbP.TextAlign = ContentAlignment.MiddleLeft;
            this.label5.Location = new Point(8, 70);
            this.label5.Name = "label5";
            this.label5.Size = new Size(90, 0x17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Logdatei";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.tbLog_PName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbLog_PName.Location = new Point(0x66, 0x48);
            this.tbLog_PName.MaxLength = 0xff;
            this.tbLog_PName.Name = "tbLog_PName";
            this.tbLog_PName.Size = new Size(0x18e, 20);
            this.tbLog_PName.TabIndex = 6;
            this.tbLog_PName.Text = "";
            this.chkOptions.Location = new Point(10, 0x152);
            this.chkOptions.Name = "chkOptions";
            this.chkOptions.Size = new Size(0x124, 0x18);
            this.chkOptions.TabIndex = 4;
            this.chkOptions.Text = "erweiterte Optionen bearbeiten";
            this.grpHinweis.Controls.Add(this.tbMessage);
            this.grpHinweis.Location = new Point(8, 0xba);
            this.grpHinweis.Name = "grpHinweis";
            this.grpHinweis.Size = new Size(0x1fa, 0x92);
            this.grpHinweis.TabIndex = 3;
            this.grpHinweis.TabStop = false;
            this.grpHinweis.Text = "Hinweis";
            this.tbMessage.Location = new Point(6, 0x12);
            this.tbMessage.MaxLength = 0x1388;
            this.tbMessage.Multiline = true;
            this.tbMessage.Name = "tbMessage";
            this.tbMessage.ReadOnly = true;
            this.tbMessage.ScrollBars = ScrollBars.Vertical;
            this.tbMessage.Size = new Size(0x1ee, 0x7a);
            this.tbMessage.TabIndex = 0;
            this.tbMessage.Text = "";
            this.dlgOpenFile.DefaultExt = "dat";
            this.dlgOpenFile.Filter = "Sicherungsdateien (*.dat)|*.dat|Sicherungsdateien (*.bak)|*.bak|Alle Dateien|*.*";
            this.dlgOpenFile.Title = "Sicherungsdatei öffnen...";
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(520, 0x170);
            base.Controls.Add(this.grpHinweis);
            base.Controls.Add(this.chkOptions);
            base.Controls.Add(this.grpDatenbank);
            base.Controls.Add(this.pb_exit);
            base.Controls.Add(this.pb_restore);
            base.Controls.Add(this.grpServer);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "DlgRestore_vo";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Datenbank wiederherstellen...";
            this.grpServer.ResumeLayout(false);
            this.grpDatenbank.ResumeLayout(false);
            this.grpHinweis.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
