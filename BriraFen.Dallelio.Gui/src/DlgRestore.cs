/*
 * Restores a SQL Server database from a backup file picked by the user. The caller sets
 * Connectionstring, which also parses the server and database names into labels. Picking a file
 * calls restoreFileList, which reads the logical and physical file names from the backup. The
 * logical names go into fields and the physical paths go into text boxes that become editable only
 * through chkOptions. The restore button calls RestoreDb, which connects again and restores with
 * those values. The one MsdeManager is connected separately for each operation and disconnected
 * afterwards, and errors are written to tbMessage instead of being thrown.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using BriraFen.Framework.Utility;
using BriraFen.Management;
using BriraFen.Management.Msde;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Zusammenfassung für DlgRestore.
    /// </summary>
    public class DlgRestore : DlgRestore_vo
    {
        #region private
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// The logical database and log names come from the backup's file list and are set only by
        /// restoreFileList; RestoreDb passes them unchanged.
        /// </summary>
        private string log_dbName = string.Empty;
        private string log_logname = string.Empty;
        /// <summary>
        /// This is empty until the caller sets Connectionstring, and the getter throws while it is
        /// empty.
        /// </summary>
        private string cstr = string.Empty;

        /// <summary>
        /// One manager instance is shared by restoreFileList and RestoreDb; each of them connects
        /// at its start and disconnects in its finally block.
        /// </summary>
        private MsdeManager m = new MsdeManager();
        #endregion

        #region public

        #region public Ctor
        public DlgRestore()
        {
            this.Load += new EventHandler(DlgRestore_Load);
            // The tooltip is disposed together with the form.
            this.Disposed += delegate(object sender, EventArgs e) { this.tt.Dispose(); };

            this.pb_exit.Click += new EventHandler(this.pb_exit_Click);
            this.pb_restore.Click += new EventHandler(this.pb_restore_Click);
            this.pb_open.Click += new EventHandler(this.pb_open_Click);


            this.tt.SetToolTip(this, "Datenbankwiederherstellung");
            this.tt.SetToolTip(this.pb_restore, "Datenbank wiederherstellen");
            this.tt.SetToolTip(this.pb_exit, "Fenster schließen");
            this.tt.SetToolTip(this.lbServer, "verfügbare SQL Server");
            this.tt.SetToolTip(this.tbMessage, "In diesem Bereich erhalten Sie Statusmeldungen");

            this.tt.SetToolTip(this.chkOptions, "Hier können Sie den Pfad und den Dateinamen für die Wiederherstellung ändern!");
            this.tt.SetToolTip(this.tbBackupSet, "Die Sicherungsdatei, von der aus Sie die Datenbank wiederherstellen möchten!");
            this.tt.SetToolTip(this.tbDb_PName, "Die Datenbankdatei\r\nBeachten Sie, dass Sie hier das \r\nDateisystem des Servers zu berücksichtigen ist.");
            this.tt.SetToolTip(this.tbLog_PName, "Die Logdatei\r\nBeachten Sie, dass Sie hier das \r\nDateisystem des Servers zu berücksichtigen ist.");
            this.tt.SetToolTip(this.pb_open, "Sicherungsdatei auswählen.");
        }
        #endregion

        #region public Connectionstring
        /// <summary>
        /// Die vom Updater bereitgestellte Angbe des <c>Connectionstring</c>
        /// für die Wiederherstellung der Datenbank
        /// </summary>
        public string Connectionstring
        {
            get
            {
                // An empty string raises NullReferenceException with its own message, even though
                // the field itself is not null.
                if (this.cstr.Length == 0)
                {
                    throw new NullReferenceException(
                        "Connectionstring ist nicht initialisiert!");
                }

                // The check is case-sensitive. If it finds no match, ";pooling=false" is appended
                // to the stored field, so "server=a;database=b" becomes
                // "server=a;database=b;pooling=false" and later reads return it unchanged. With
                // ADO.NET pooling off, closing a connection ends its server session.
                if (cstr.IndexOf("pooling") == -1)
                {
                    cstr += ";pooling=false";
                }
                return this.cstr;
            }
            set
            {
                this.cstr = value;
                // Every assignment reparses the string, so the server and database labels always
                // reflect the latest value.
                this.Parse(this.cstr);
            }
        }
        #endregion

        #region public Manager
        /// <summary>
        /// Den <see cref="MsdeManager"/> zur Wiederherstellung.
        /// </summary>
        public MsdeManager Manager
        {
            get
            {
                return this.m;
            }
        }
        #endregion

        #region public IsLoaded
        /// <summary>
        /// Abfrage, ob eine Datei eingelesen wurde.
        /// </summary>
        public bool IsLoaded
        {
            get
            {
                // A file counts as loaded only while tbBackupSet holds non-blank text;
                // restoreFileList clears that box when reading fails.
                return this.tbBackupSet.Text.Trim().Length > 0;
            }
        }
        #endregion

        #region public Database
        /// <summary>
        /// Die Datenbank in welcher wiederhergestellt oder geprüft wird
        /// </summary>
        public string Database
        {
            get
            {
                // This returns the label that Parse fills, so the value is in lower case.
                return this.lbDatenbank.Text.Trim();
            }
        }
        #endregion

        #region public RestoreDb
        /// <summary>
        /// Dsa wiederherstellen der Datenbank
        /// </summary>
        internal bool RestoreDb()
        {
            bool result = false;
            try
            {
                // The exception is thrown inside the try so that its message ends up in tbMessage
                // and the method returns false.
                if (!this.IsLoaded)
                {
                    throw new Exception(
                        "Wählen Sie bitte zuerst eine Sicherungsdatei!");
                }

                // The Connectionstring getter can throw here when no string has been set; that
                // case is caught below as well.
                this.Manager.Connect(this.Connectionstring);
                this.Manager.RestoreDatabase(
                    // Datenbankname in dieser Installation
                    this.Database,
                    // Sicherungssatz, der die Sicherung enthält, von der
                    // aus die Datenbank wiederhergestellt werden soll.
                    this.tbBackupSet.Text.Trim(),
                    // der logische NAme der Datenbank in der Sicherung
                    this.log_dbName,
                    // Speicherort der Datenbankdateien.
                    this.tbDb_PName.Text.Trim(),
                    // der logische name des Transaktionslog in de Sicherung
                    this.log_logname,
                    // Speicherort der Logdatei.
                    this.tbLog_PName.Text.Trim());
                result = true;
            }
            catch (Exception ex)
            {
                this.tbMessage.Text = ex.Message;
            }
            finally
            {
                // Disconnects only if connected, because Connect itself may be what failed.
                if (this.Manager.IsConnected)
                {
                    this.Manager.DisConnect();
                }
            }
            return result;
        }
        #endregion

        #endregion

        #region private, internal

        #region parse
        /// <summary>
        /// zerlegt den Connectionstring aus dem Updater in einzelne Komponenten
        /// für den Dialog.
        /// Wird der Dialog aufgerufen, kann man sehen auf welchem Server und
        /// auf welche Datenbank der Updater zugreifen will.
        /// </summary>
        /// <param name="cs"></param>
        private void Parse(string cs)
        {
            // The whole string is lowercased, so keys match in any case, but the values are
            // lowercased too; "Server=Host1;Database=DbA" shows "host1" and "dba".
            string lowerCase = cs.ToLower();

            string[] strArray1 = lowerCase.Split(new char[] { ';' });
            foreach (string item in strArray1)
            {
                // Keys are compared without trimming, so a part such as "database = x" matches
                // neither key.
                string[] strArray2 = item.Split(new char[] { '=' });

                if (strArray2[0] == "database")
                {
                    this.lbDatenbank.Text = strArray2[1];
                }
                if (strArray2[0] == "server")
                {
                    this.lbServer.Text = strArray2[1];
                }
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Die eigentliche Sicherungsdatei wählen
        /// die zum Wiederherstellen verwendet wird.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pb_open_Click(object sender, EventArgs e)
        {
            DialogResult result = this.dlgOpenFile.ShowDialog(this);

            if (result == DialogResult.OK)
            {
                // Only a non-empty file name is accepted, and its file list is read at once so the
                // path boxes get filled.
                if (this.dlgOpenFile.FileName != string.Empty)
                {
                    this.tbBackupSet.Text = this.dlgOpenFile.FileName;
                    this.restoreFileList();
                }
            }
        }
        #endregion

        #region private DlgRestore_Load
        private void DlgRestore_Load(object sender, EventArgs e)
        {
            // The handler is attached on Load and then called directly, because setting Checked to
            // false raises CheckedChanged only if the value changes; the direct call makes the
            // read-only state apply in every case.
            this.chkOptions.CheckedChanged +=
                new EventHandler(this.chkOptions_CheckedChanged);

            this.chkOptions.Checked = false;
            this.chkOptions_CheckedChanged(this.chkOptions, new EventArgs());
        }
        #endregion

        #region pb_exit_Click
        private void pb_exit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion

        #region pb_restore_Click
        private void pb_restore_Click(object sender, EventArgs e)
        {
            // The status box is repainted before the restore runs.
            this.tbMessage.Text = "Starte Wiederherstellung...";
            this.tbMessage.Update();

            if (this.RestoreDb())
            {
                // After a successful restore the open, restore and options controls are disabled,
                // so the restore cannot be run again from this dialog; on failure RestoreDb has
                // already written the error.
                this.pb_open.Enabled = false;
                this.pb_restore.Enabled = false;
                this.chkOptions.Enabled = false;

                this.tbMessage.Text =
                    "Datenbank erfolgreich wiederhergestellt!";
            }
        }
        #endregion

        #region chkOptions_CheckedChanged
        private void chkOptions_CheckedChanged(object sender, EventArgs e)
        {
            // The path boxes are editable only when a file is loaded and the box is checked; with
            // no file loaded both stay read-only whatever the check state is.
            bool b = false;

            if (this.IsLoaded)
            {
                b = this.chkOptions.Checked;
            }

            this.tbDb_PName.ReadOnly = !b;
            this.tbLog_PName.ReadOnly = !b;

            // Unchecking with a file loaded reloads the paths from the backup and discards manual
            // edits.
            if (this.IsLoaded && !b)
            {
                this.restoreFileList();
            }
        }
        #endregion

        #region restoreFileList
        private void restoreFileList()
        {
            FileListInfo info = null;

            try
            {
                this.Manager.Connect(this.Connectionstring);
                info = this.Manager.RestoreFileList(
                    this.tbBackupSet.Text.Trim());

                this.log_dbName = info.Db_LName;
                this.tbDb_PName.Text = info.Db_PName;
                this.log_logname = info.Log_LName;
                this.tbLog_PName.Text = info.Log_PName;
            }
            catch (Exception ex)
            {
                // On failure the error text gets a hint appended and tbBackupSet is cleared, so
                // IsLoaded turns false and RestoreDb refuses until a valid file is chosen.
                this.tbMessage.Text = ex.Message;
                this.tbMessage.Text += Environment.NewLine;
                this.tbMessage.Text += "Ungültige Sicherungsdatei...";
                this.tbBackupSet.Text = "";
            }
            finally
            {
                // KillProcesses for the target database and DisConnect both run in finally, even
                // when Connect or the file-list read failed.
                this.Manager.KillProcesses(this.Database);
                this.Manager.DisConnect();
            }
        }
        #endregion

        #endregion	//internal und privat
    }
}
