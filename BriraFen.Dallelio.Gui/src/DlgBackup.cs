/*
 * Backs up a SQL Server database from a dialog. Assigning Connectionstring parses the server and
 * database names into labels. Load proposes a backup file name from them, and the backup button
 * runs BackupDb on the UI thread. BackupDb connects an MsdeManager, writes the database to the
 * entered file and disconnects in every case. It reports failures as text in the message box
 * instead of throwing. Connectionstring must be set before the dialog is shown, or the database
 * name and default file name stay empty.
 */
using System;
using System.Windows.Forms;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Management.Msde;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Dialog zur Datenbanksicherung.
	/// </summary>
	public class DlgBackup : DlgBackup_vo
	{
        // tool tip
        private ToolTip tt = new ToolTip(); 

        #region Felder
        /// <summary>
        /// Holds the connection string exactly as assigned, in its original case, for
        /// MsdeManager.Connect; Parse only works on a lowercased copy.
        /// </summary>
        private string cstr = string.Empty;
		#endregion
		
		public DlgBackup() : base()
		{
			this.Load += new EventHandler(DlgBackup_Load);
			this.pb_exit.Click += new EventHandler(pb_exit_Click);
			this.pb_backup.Click += new System.EventHandler(pb_backup_Click);

            // set up tool tips
            tt.SetToolTip(this, "Datenbanksicherung");
            tt.SetToolTip(this.pb_backup, "Datenbank sichern");
            tt.SetToolTip(this.pb_exit, "Fenster schließen");
            tt.SetToolTip(this.lbServer, "verfügbarer SQL Server");
            tt.SetToolTip(this.tbBackupFile, "Namen der Sicherungsdatei eingeben." + 
                "\r\nWenn Sie keinen absoluten Pfad angeben, wird der" +
                "\r\nStandardpfad für die Sicherung des SQL Servers verwendet.");
            tt.SetToolTip(this.tbMessage, "In diesem Bereich erhalten Sie Statusinformationen");
        }

		#region Properties

        public string Server
        {
            get {return lbServer.Text;}
        }

		public string Connectionstring
		{
			get
			{
				return cstr;
			}
			set
			{
				this.cstr = value;
				// Parsing on every assignment keeps the server and database labels in step with
				// the string the backup connects with.
				this.Parse(cstr);
			}
		}

		public string Database
		{
			get
			{
				return this.lbDatenbank.Text.Trim();
			}
		}
		#endregion

		#region Private Methoden
		private void Parse(string c)
		{
			// Only the exact keys "database" and "server" are matched, after lowercasing and
			// without trimming, and the values come out lowercased too. Example:
			// "Server=SRV1;Database=Dallelio" sets the labels to "srv1" and "dallelio".
			string tmp = c.ToLower();
			string[] s1, s2;
			s1 = tmp.Split(';');
			foreach(string x in s1)
			{
				s2 = x.Split('=');
				if(s2[0] == "database")
				{
					this.lbDatenbank.Text = s2[1];
				}
				if(s2[0] == "server")
				{
					this.lbServer.Text = s2[1];
				}
			}
		}
		#endregion

		#region Events

        private void DlgBackup_Load(object sender, System.EventArgs e)
        {
            // Example: database "dallelio" gives C:\dallelio_<short date>.dat, where the date text follows
            // the current culture.
            this.tbBackupFile.Text = "C:\\" + Database + "_" +
                                            DateTime.Today.ToShortDateString().Replace('/', '-').Replace('\\', '-') + ".dat";
        }

        private void pb_exit_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
		#endregion

        #region Knöpfe

        private void pb_backup_Click(object sender, System.EventArgs e)
        {
            this.tbMessage.Text = "Datenbanksicherung gestartet...";
            // Forces a repaint so the start message shows, because BackupDb blocks the UI thread
            // until it returns.
            this.tbMessage.Update();
            if (this.BackupDb())
            {
                this.tbMessage.Text = "Datenbank erfolgreich gesichert!";
            }
        }
        #endregion

        #region Datenbank Backup
        internal bool BackupDb()
        {
            bool val = false;
            MsdeManager man = null;
            try
            {
                man = new MsdeManager();

                man.Connect(Connectionstring);

                if (this.tbBackupFile.Text.Trim().Length == 0)
                {
                    throw new Exception("Bitte Sicherungsdatei angeben!");
                }

                man.BackupDatabase(Database, this.tbBackupFile.Text.Trim());

                val = true;
            }
            catch (Exception fehler)
            {
                // Errors are appended below the start message rather than rethrown, so the caller
                // only sees false.
                this.tbMessage.Text += Environment.NewLine;
                this.tbMessage.Text += fehler.Message;
            }
            finally
            {
                if (man != null && man.IsConnected)
                {
                    man.DisConnect();
                }
            }
            return val;
        }
        #endregion
	}
}
