/*
 * Edits the client's global settings by copying values between form controls and
 * `Registry.Instance`. The settings are the authentication mode, the proxy options and
 * credentials, the live update password and a maximum document size. `OnViewerLoad` fills the
 * authentication combo box, loads the proxy fields and attaches the handlers. `OnViewerActivate`
 * reselects the stored login mode and shows the document size. `OnViewerDeactivate` writes every
 * control back and commits through `base.Adam`, and the save button runs that same write-back. The
 * two proxy checkbox handlers keep the Enabled state of the three group boxes consistent with both
 * boxes.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers {

    #region ViewSystemSettings
    public class ViewSystemSettings : ViewSystemSettings_vo, BriraFen.Wohnbau.Wartung.Client.Interfaces.IViewerWartung
    {
        /// <summary>
        /// Backing field for `EditObject`; it is only stored and returned here.
        /// </summary>
        private object editObject;

        #region Construction
        public ViewSystemSettings () {}
        #endregion

        #region Properties
        /// <summary>
        /// Reads the enum from the `Tag` of the selected `TextValuePair` with no null check, so it
        /// needs one of the pairs added in `OnViewerLoad` to be selected.
        /// </summary>
        private BriraFen.Wohnbau.Bll.Registry.Global.Authentication Current
        {
            get {
                BriraFen.Wohnbau.Utility.TextValuePair tvp = null;
                tvp = (this.cboAuthentifizierung.SelectedItem as BriraFen.Wohnbau.Utility.TextValuePair);
                return (BriraFen.Wohnbau.Bll.Registry.Global.Authentication)tvp.Tag;
            }
        }
        
		public object EditObject
		{
			get {return this.editObject;}
			set {this.editObject = value;}
		}

		/// <summary>
		/// This view is its own viewer context.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get {return this;}
		}
		#endregion

		#region IViewerWartung Member

		public bool OnViewerLoad()
		{
            System.Collections.ArrayList al = null;

            al = new System.Collections.ArrayList();
            // Each pair's `Tag` carries the enum value, and both `Current` and the selection loops
            // compare against `Tag`.
            al.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Windows", BriraFen.Wohnbau.Bll.Registry.Global.Authentication.Windows));
            al.Add(new BriraFen.Wohnbau.Utility.TextValuePair("Custom", BriraFen.Wohnbau.Bll.Registry.Global.Authentication.Custom));

            this.cboAuthentifizierung.DisplayMember = "Text";
            this.cboAuthentifizierung.ValueMember = "Value";
            this.cboAuthentifizierung.DataSource = al;

            BriraFen.Wohnbau.Bll.Registry.Global.Authentication login = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.Login;

            // Selects the pair whose `Tag` equals the stored `Login`. If none matches, the combo
            // box keeps the selection it got from data binding.
            foreach (BriraFen.Wohnbau.Utility.TextValuePair tvp in this.cboAuthentifizierung.Items)
            {
                if ((BriraFen.Wohnbau.Bll.Registry.Global.Authentication)tvp.Tag == login)
                {
                    this.cboAuthentifizierung.SelectedItem = tvp;
                    break;
                }
            }
            /*auto detect proxy, proxy verwenden, bypas for local, use default credentials*/
            this.cbAutoDetectProxy.Checked = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.AutoDetectProxy;
            this.cbProxyVerwenden.Checked = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyVerwenden;
            this.cbByPassOnLocal.Checked = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ByPassProxyOnLocal;
            this.cbUseDefaultCredentials.Checked = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.UseDefaultCredentials;
            /*proxy address*/
            this.tbProxyAdresse.Text = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyAddress;
            /*proxy username, proxy password, proxy domain*/
            this.tbProxyDomain.Text = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyDomain;
            this.tbUsername.Text = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyUserName;
            this.tbPassword.Text = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyPassword;
            /*live update passwort*/
            this.tbLiveUpdatePasswort.Text = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.UpdateLocationPassword;

            // Handlers are attached only after the checkboxes are filled, so setting `Checked`
            // above raises no handler.
            this.pb_save.Click += new System.EventHandler(pb_save_Click);
            this.cbUseDefaultCredentials.CheckedChanged += new System.EventHandler(cbUseDefaultCredentials_CheckedChanged);
            this.cbProxyVerwenden.CheckedChanged += new System.EventHandler(cbProxyVerwenden_CheckedChanged);

            // Runs the handler chain once so the group boxes match the checkbox values just
            // loaded.
            cbProxyVerwenden_CheckedChanged(this, System.EventArgs.Empty);
			return true;
		}

        void cbProxyVerwenden_CheckedChanged(object sender, System.EventArgs e)
        {
            // All three groups are disabled first, so an unchecked proxy box leaves every group
            // disabled.
            this.grpAdresse.Enabled = false;
            this.grpCredentials.Enabled = false;
            this.grpProxySettings.Enabled = false;

            if (this.cbProxyVerwenden.Checked)
            {
                this.grpAdresse.Enabled = true;
                this.grpCredentials.Enabled = true;
                this.grpProxySettings.Enabled = true;
            }
            // The credentials group depends on both checkboxes. Without this call, checking the
            // proxy box would enable `grpCredentials` even while default credentials are checked.
            cbUseDefaultCredentials_CheckedChanged(this, System.EventArgs.Empty);
        }



        void cbUseDefaultCredentials_CheckedChanged(object sender, System.EventArgs e)
        {
            // Example: with proxy checked and default credentials checked, this gives true &&
            // false, so the credentials group is disabled.
            this.grpCredentials.Enabled = this.cbProxyVerwenden.Checked && !this.cbUseDefaultCredentials.Checked;
        }

		public bool OnViewerDeactivate()
		{
            // `Current` turns the combo selection back into the enum stored as `Login`.
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.Login = Current;
			// The document size goes to `Registry.Instance.Dokumente`, not to `Settings`.
			BriraFen.Wohnbau.Bll.Registry.Instance.Dokumente.Size = this.tbmaxDokSize.Value;
            
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.AutoDetectProxy = this.cbAutoDetectProxy.Checked;
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyVerwenden = this.cbProxyVerwenden.Checked;
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ByPassProxyOnLocal = this.cbByPassOnLocal.Checked;
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.UseDefaultCredentials = this.cbUseDefaultCredentials.Checked;
            /*proxy address*/
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyAddress = this.tbProxyAdresse.Text;
            /*proxy domain, proxy username, proxy password*/
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyDomain = this.tbProxyDomain.Text;
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyUserName = this.tbUsername.Text;
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.ProxyPassword = this.tbPassword.Text;
            /*live update password*/
            BriraFen.Wohnbau.Bll.Registry.Instance.Settings.UpdateLocationPassword = this.tbLiveUpdatePasswort.Text;
            
            #region Commit
            // Commit runs once, after every field has been assigned, so one call covers the whole
            // set of changes.
            base.Adam.Commit();
            #endregion
            return true;

		}

		public bool OnViewerActivate()
		{
            BriraFen.Wohnbau.Bll.Registry.Global.Authentication login;
            BriraFen.Wohnbau.Bll.Registry.Dokumentenstandards dokumente = null;

            login = BriraFen.Wohnbau.Bll.Registry.Instance.Settings.Login;
            dokumente = BriraFen.Wohnbau.Bll.Registry.Instance.Dokumente;

            // Same matching loop as in `OnViewerLoad`; on each activation the stored login
            // replaces any unsaved combo box choice.
            foreach (BriraFen.Wohnbau.Utility.TextValuePair tvp in this.cboAuthentifizierung.Items)
            {
                if ((BriraFen.Wohnbau.Bll.Registry.Global.Authentication)tvp.Tag == login)
                {
                    this.cboAuthentifizierung.SelectedItem = tvp;
                    break;
                }
            }

            // `tbmaxDokSize` is filled only here, not in `OnViewerLoad`.
            this.tbmaxDokSize.Value = dokumente.Size;
			return true;
		}

        #endregion

        /// <summary>
        /// Saving reuses the deactivate write-back, so it commits the same values without leaving
        /// the view.
        /// </summary>
        private void pb_save_Click(object sender, System.EventArgs e)
        {
            this.OnViewerDeactivate();
        }

    }
    #endregion

}
