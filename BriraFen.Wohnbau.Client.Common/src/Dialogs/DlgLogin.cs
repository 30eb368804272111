/*
 * A login dialog that runs in two modes, chosen by LoadData. If the ConnectionInfo in Ci reports a
 * stored configuration, the login panel shows a server list, a user, a password and the domain and
 * auto-login options. Otherwise the connection panel asks for server, database and SQL
 * credentials. OK dispatches on connectionMode: connection mode writes a generated connection
 * string through Ci.Write and reruns LoadData to switch to login, while login mode hands the
 * chosen server's connection string to Adam and calls Adam.Login. Adam must be assigned before the
 * form loads, because Load reads its AutoLogin and DomainLogin flags.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

#endregion

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Summary description for DlgLogin.
	/// </summary>
    public class DlgLogin : BriraFen.Wohnbau.Client.Common.Dialogs.DlgLogin_vo
	{
        #region Data
        /// <summary>
        /// Overwritten with Mandant.Default on every login attempt.
        /// </summary>
        Guid idMandant = Guid.Empty;
        string connectionstring = string.Empty;
        string loginName = string.Empty;
        /// <summary>
        /// After WriteLogin this holds the encrypted password, not the typed text.
        /// </summary>
        string pwd = string.Empty;
        bool autoLogin = true;
        /// <summary>
        /// When false, Load disables and unchecks auto-login, so WriteLogin never stores the user
        /// or password.
        /// </summary>
        bool allowsave = true;
        ArrayList mandanten;
        Adam adam;
        ToolTip tt = new ToolTip();
        ConnectionInfo ci;
        /// <summary>
        /// True while no stored connection exists, so OK writes a connection instead of logging in.
        /// </summary>
        bool connectionMode;
		#endregion

		#region Public Properties
        public bool AllowSaveCredentials
            {
                get { return allowsave; }
                set { allowsave = value; }
            }
        private bool IsWindowsAuthentication
            {
                get { return chkWindows.Checked; }
            }
        private bool ConnectionMode
            {
                get {return this.connectionMode;} 
                set { this.connectionMode = value; }
            }
        public bool AutomLogin
            {
                get { return this.autoLogin; }
                set { this.autoLogin = value; }
            }
        public ConnectionInfo Ci
            {
                get
                    {
                        // Created on first access and reused, so every caller works on the same
                        // ConnectionInfo.
                        if (ci == null)
                            {
                                ci = new ConnectionInfo();
                            }
                        return ci;
                    }
            }
        internal string DefaultServer
            {
                get 
                    {
                        string s= string.Empty;
                        s = Adam.Preferences.GetString("Login", "DefaultServer");
                        return s;
                    }
                set
                    {
                        Adam.Preferences.WriteString("Login", "DefaultServer", value.Trim());
                    }
            }
        internal int DefaultServerCbo
            {
                get
                    {
                        int s = 0;
                        // Reads the saved combo index and resets it to 0 when it exceeds the list;
                        // for example, a saved 3 with two servers (last index 1) becomes 0. It
                        // compares against cboServer.Items, so it must be read after the
                        // DataSource is set.
                        s = System.Convert.ToInt32(Adam.Preferences.GetString("Login", "cboServer", "0"));
                        if (s > this.cboServer.Items.Count-1)
                            {
                                s = 0;
                            }
                        return s;
                    }
                set
                    {
                        Adam.Preferences.WriteString("Login", "cboServer", value.ToString());
                    }
            }
        internal string DefaultBenutzer
            {
                set { Adam.Preferences.WriteString("Login", "tbBenutzer", value.Trim()); }
                // Falls back to "Admin" when nothing has been stored.
                get { return Adam.Preferences.GetString("Login", "tbBenutzer", "Admin"); }
            }
        internal string DefaultPasswort
            {
                // Stored encrypted and decrypted again by the getter.
                set { Adam.Preferences.WriteString("Login", "tbPasswort", Benutzer.Encrypt(value.Trim())); }
                get 
                    {
                        string s = string.Empty;
                        // The fallback default password goes through Decrypt like a stored value.
                        s = Adam.Preferences.GetString("Login", "tbPasswort", Benutzer.DefaultAdminPasswort);
                        return Benutzer.Decrypt(s);
                    }
            }
        public string Connectionstring
            {
                set {connectionstring = value; }
                get {return connectionstring; }
            }
        public string LoginName
            {
                set {loginName = value; }
                get {return loginName; }
            }
        public string Pwd
            {
                set {pwd = value; }
                get {return pwd; }
            }
        public Guid IdMandant
            {
                set {idMandant = value; }
                get
                    {
                        return idMandant;
                    }
            }
        public ArrayList Mandanten
            {
                set {mandanten = value; }
                get 
                    { 
                        if (mandanten == null)
                            {
                                // Filled from Ci only if no list was assigned first.
                                mandanten = this.Ci.Mandanten;
                            }
                        return mandanten;
                    }
            }

        public Adam Adam
            {
                set {adam = value; }
                get {return adam; }
            }
        #endregion

        #region Event Handling
		#endregion

		#region Invocation

        public DlgLogin()
            {
                Load+=new EventHandler(DlgLogin_Load);
            }
		#endregion

		#region Other Methods
        private void pb_ok_Click(object sender, EventArgs e)
            {
                    // The same OK button either saves the connection or performs the login,
                    // depending on the current panel.
                    if (!this.ConnectionMode)
                        {
                            this.WriteLogin();
                        }
                    else
                        {
                            this.WriteConnection();
                        }
            }
        private void WriteConnection()
            {
                // On success, LoadData checks Ci.Exists again, so the dialog stays open and
                // switches to the login panel.
                if (this.Commit())
                    {
                        LoadData();
                    }
            }
        private void WriteLogin()
            {
                TextValuePair servertvp = null;
                Benutzer user = null;
                try
                    {
                        // Only an empty field is rejected; a name of only spaces passes.
                        if (this.tbbenutzer.Text.Length == 0)
                            {
                                MessageBox.Show(this, "Bitte Loginname eintragen", "Hinweis...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        IdMandant = Wohnbau.Bll.Mandant.Default;

                        // Each combo item is a TextValuePair whose Tag holds that server's
                        // connection string. The server text is saved here, before the login
                        // attempt, so it is kept even if the login fails.
                        servertvp = (TextValuePair)this.cboServer.SelectedItem;
                        this.DefaultServer = servertvp.Text;
                        this.connectionstring = (string)servertvp.Tag; 

                        this.LoginName = this.tbbenutzer.Text;
                        this.pwd = this.tbPwd.Text;
                        // Reads back the plain text from pwd, so pwd ends up encrypted and is
                        // passed to Adam.Login in that form.
                        this.Pwd = Benutzer.Encrypt(this.Pwd);

                        // Adam needs the connection string before Login runs.
                        this.Adam.ConnectionString = this.connectionstring;
                        if (chkDomain.Checked)
                            {
                                // Domain login passes no password.
                                user = Adam.Login(this.IdMandant, this.LoginName);
                            }
                        else
                            {
                                user = Adam.Login(this.IdMandant, this.LoginName, this.pwd);
                                if (chkAutoLogin.Checked)
                                    {
                                        // The credentials are stored before it is known whether
                                        // the login succeeded. The plain trimmed text is passed
                                        // here because DefaultPasswort encrypts it itself; passing
                                        // pwd would encrypt it twice.
                                        this.DefaultBenutzer = this.LoginName;
                                        this.DefaultPasswort = this.tbPwd.Text.Trim();
                                    }
                            }
                        // The combo index and the auto-login and domain flags are saved only after
                        // a successful login. Setting DialogResult closes the modal dialog in both
                        // branches.
                        if (user != null)
                            {
                                this.DefaultServerCbo = cboServer.SelectedIndex;
                                Adam.AutoLogin = chkAutoLogin.Checked;
                                Adam.DomainLogin = chkDomain.Checked;
                                DialogResult = DialogResult.OK;
                            }
                        else
                            {
                                DialogResult = DialogResult.Abort;
                            }
                    }
                catch (System.Exception ex)
                    {
                        // Every failure is rethrown as a WohnbauException that carries the full
                        // text of the inner exception.
                        throw new WohnbauException(string.Format("Fehler in DlgLogin.OnViewerDeactivate(): {0}", ex.ToString()));
                    }
            }
        private void pb_abbruch_Click(object sender, EventArgs e)
            {
                // Cancel clears any user already set on Adam.
                Adam.User = null;
                DialogResult = DialogResult.Abort;
            }
        private void DlgLogin_Load(object sender, EventArgs e)
            {
                try
                    {
                        Icon = ((System.Drawing.Icon)(Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_login")));
                        this.ImageLogon.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "logon");
                        pb_ok.Click+=new EventHandler(this.pb_ok_Click);
                        pb_abbruch.Click+=new EventHandler(this.pb_abbruch_Click);

                        // The combo shows each TextValuePair's Text and uses its Tag as the value.
                        cboServer.DisplayMember = "Text";
                        cboServer.ValueMember = "Tag";
                        if (AllowSaveCredentials)
                            {
                                chkAutoLogin.Checked = Adam.AutoLogin;
                            }
                        else
                            {
                                chkAutoLogin.Enabled = false;
                                chkAutoLogin.Checked = false;
                            }
                        // Set before the handler below is attached, so this does not call
                        // SetDomainPanel; LoadData does that itself.
                        chkDomain.Checked = Adam.DomainLogin;
                        this.chkWindows.CheckStateChanged += new EventHandler(chkWindows_CheckStateChanged);
                        this.chkDomain.CheckedChanged += new EventHandler(chkDomain_CheckedChanged);
                        LoadData();
                    }
                catch (System.Exception ex)
                    {
                        throw new WohnbauException(string.Format("Fehler in DlgLogin.Load(): {0}", ex.ToString()));
                    }
            }
        private void LoadData()
            {
                bool exists = false;
                // If Ctrl alone is held when LoadData runs and the user answers Yes, exists stays
                // false and the connection panel appears even though a stored configuration
                // exists. This applies on first load and after a connection is written.
                if (ModifierKeys == Keys.Control)
                    {
                        if(MessageBox.Show(this, "Möchten Sie die Verbindungsinformationen\nverwerfen und neu eintragen?", "Server", MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            exists = this.Ci.Exists;
                        }
                    }
                else
                    {
                        exists = this.Ci.Exists;
                    }
                // The two panels are mutually exclusive; auto-login and domain are only offered in
                // login mode.
                this.connectionMode = !exists; 
                this.panelConnection.Visible = !exists;
                this.panelLogin.Visible = exists;
                this.chkAutoLogin.Visible = exists;
                this.chkDomain.Visible = exists;
                if(exists)
                    {
                        this.cboServer.DataSource = this.Ci.GetServers(BriraFen.Wohnbau.Bll.Mandant.Default);
                        // Must follow the DataSource assignment, because DefaultServerCbo checks
                        // the index against the filled list.
                        this.cboServer.SelectedIndex = this.DefaultServerCbo;
                        this.tbbenutzer.Text = DefaultBenutzer;
                        this.tbPwd.Text = DefaultPasswort;
                        this.SetDomainPanel();
                    }
                else //Verbindung wird erstellt
                    {
                        // Suggested defaults; a machine named PC1 gives "PC1\BriraFen".
                        tbServer.Text = string.Format(@"{0}\BriraFen", System.Environment.MachineName);
                        tbBenutzer1.Text = "sa";
                        tbDatenbank.Text = "Wohnbau";
                        tbPasswort1.Text = "";
                        // The CheckedChanged handler is already attached, so a change here also
                        // runs SetDomainPanel.
                        this.chkDomain.Checked = false;
                        this.SetDomainPanel();
                    }
            }
        private void chkWindows_CheckStateChanged(object sender, EventArgs e)
            {
                // Windows authentication needs no SQL user or password, so both fields are
                // disabled.
                this.tbBenutzer1.Enabled = !this.chkWindows.Checked;
                this.tbPasswort1.Enabled = !this.chkWindows.Checked;
            }
        private string GeneratedConnectionstring
            {
                get 
                    {
                        string connstr = string.Empty;
                        if (this.IsWindowsAuthentication)
                            {
                                // Example: server "PC1\BriraFen" and database "Wohnbau" give
                                // "server=PC1\BriraFen;database=Wohnbau;trusted_connection=yes".
                                connstr = string.Format(@"server={0};database={1};trusted_connection=yes", this.tbServer.Text.Trim(), this.tbDatenbank.Text.Trim());
                            }
                        else
                            {
                                System.Text.StringBuilder sb = new System.Text.StringBuilder(string.Format(@"server={0};database={1};uid={2}", this.tbServer.Text.Trim(), this.tbDatenbank.Text.Trim(), this.tbBenutzer1.Text.Trim()));
                                // AppendKeyValuePair adds the separator and quotes the value when
                                // needed, so a password containing ';' cannot split the string.
                                System.Data.Common.DbConnectionStringBuilder.AppendKeyValuePair(sb, "pwd", this.tbPasswort1.Text.Trim());
                                connstr = sb.ToString();
                            }
                        return connstr;
                    }
            }
        private string Server
            {
                get 
                    {
                        string server = string.Empty;
                        server = this.tbServer.Text.Trim();
                        string[] parts;
                        // "PC1\BriraFen" splits into two parts and yields "PC1". Text with no
                        // backslash, or with more than one, is returned whole.
                        parts = server.Split('\\');
                        if (parts.Length == 2)
                            {
                                server = parts[0];
                            }
                        return server;
                    }
            }
        private bool Commit()
            {
                bool ok = false;
                try
                    {
                        if(this.ConnectionTest())
                            {
                                // Stores the server name without its instance part, together with
                                // the full connection string.
                                this.Ci.Write(this.Server, this.GeneratedConnectionstring);
                                ok = true;
                            }
                    }
                catch (System.Exception ex)
                    {
                        // Any write error is shown with a hint about permissions, and false keeps
                        // the dialog in connection mode.
                        MessageBox.Show(this, ex.Message + "\nSie benötigen eventuell mehr Berechtigungen!", "Fehler");
                    }
                return ok;
            }
        private bool ConnectionTest()
            {
                return true;
            }
        private void chkDomain_CheckedChanged(object sender, EventArgs e)
            {
                this.SetDomainPanel();
            }
        private void SetDomainPanel()
            {
                if(this.chkDomain.Checked)
                    {
                        // In domain mode the user name comes from Benutzer.UserDomainName and
                        // cannot be edited, and the password is hidden.
                        this.tbbenutzer.Text = BriraFen.Wohnbau.Bll.Benutzer.UserDomainName;
                        this.tbbenutzer.Enabled = false;
                        this.tbPwd.Visible = false;
                        this.lbPasswort.Visible = false;
                    }
                else
                    {
                        // Unchecking domain mode leaves the domain user name in the field; only
                        // editing and the password row come back.
                        this.tbbenutzer.Enabled = true;
                        this.tbPwd.Visible = true;
                        this.lbPasswort.Visible = true;
                    }
            }
		#endregion
	}
}
