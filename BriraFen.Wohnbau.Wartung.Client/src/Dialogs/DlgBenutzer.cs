/*
 * Edits a Benutzer together with an Adam object, whose User decides whether the role may be
 * changed; both must be set before Load, or their getters throw. Load fills the fields and
 * decrypts the stored password into both password boxes. It also preselects the highest role and
 * hands Adam and Benutzer to the embedded ctlBenutzerAllgemein. OK checks the input and writes
 * back the name, login, encrypted password and role. It then deactivates the embedded control and
 * closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Dialog zum Anlegen und Bearbeiten eines Benutzers: Name, Anmeldename, Kennwort, Rolle und Institutsdaten.
	/// </summary>
	public class DlgBenutzer : DlgBenutzer_vo
	{
		#region Members
		private Benutzer benutzer;
		private Adam adam;
		#endregion

		#region Konstruktoren
		public DlgBenutzer()
		{
			this.Load += new EventHandler(this.DlgBenutzer_Load);
		}
		#endregion

		#region Properties
		public Benutzer Benutzer
		{
			get
			{
				if (this.benutzer == null) throw new NullReferenceException("DlgBenutzer.Benutzer nicht initialisiert!");
				return this.benutzer;
			}
			set { this.benutzer = value; }
		}

		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("DlgBenutzer.Adam nicht initialisiert!");
				return this.adam;
			}
			set { this.adam = value; }
		}
		#endregion

		#region Eventhandler
		private void DlgBenutzer_Load(object sender, EventArgs e)
		{
			try
			{
				this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
				this.tc.ImageList = WartungExplorer.GetSmallImageList("tabpage");
				this.pb_OK.Click += new EventHandler(this.pb_OK_Click);
				this.pb_Abbrechen.Click += new EventHandler(this.pb_Abbrechen_Click);

				// The role list is bound here, before SelectedValue is set below, so that the
				// selection can find its item by Id.
				this.cboRolle.DataSource = Rolle.AsListForGUI;
				this.cboRolle.DisplayMember = "Name";
				this.cboRolle.ValueMember = "Id";

				this.tbName.Text = this.Benutzer.Name;
				this.tbLoginName.Text = this.Benutzer.LoginName;
				// A null or empty stored password leaves both boxes empty.
				if (this.Benutzer.Passwort != null && this.Benutzer.Passwort != string.Empty)
				{
					this.tbKennwort.Text = this.tbKennwort2.Text = Crypter.Decrypt(this.Benutzer.Passwort);
				}
				// die höchste Rolle des Benutzers
				this.cboRolle.SelectedValue = this.Benutzer.IsSysAdmin ? Rolle.SysAdmin : (this.Benutzer.IsAdmin ? Rolle.Admin : Rolle.Benutzer);
				// Rollen vergibt nur ein Administrator, und nicht sich selbst
				this.cboRolle.Enabled = this.Adam.User.IsAdmin && this.Adam.User != this.Benutzer;

				this.ctlBenutzerAllgemein.Adam = this.Adam;
				this.ctlBenutzerAllgemein.Benutzer = this.Benutzer;
				// The embedded control is loaded and then activated; OK later calls
				// OnViewerDeactivate to close this cycle.
				this.ctlBenutzerAllgemein.OnViewerLoad();
				this.ctlBenutzerAllgemein.OnViewerActivate();
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgBenutzer.Load", ex);
			}
		}

		private void pb_OK_Click(object sender, EventArgs e)
		{
			try
			{
				// A name or login made only of spaces counts as empty.
				if (this.tbName.Text.Trim() == string.Empty || this.tbLoginName.Text.Trim() == string.Empty)
				{
					MessageBox.Show(this, "Bitte geben Sie Name und Anmeldename ein!", "Benutzer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				// Any difference between the two password entries blocks saving.
				if (this.tbKennwort.Text.CompareTo(this.tbKennwort2.Text) != 0)
				{
					MessageBox.Show(this, "Passwörter stimmen nicht überein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.Benutzer.Name = this.tbName.Text.Trim();
				this.Benutzer.LoginName = this.tbLoginName.Text.Trim();
				// Runs on every OK, so an unchanged password is encrypted again, and empty boxes
				// store the encrypted empty text.
				this.Benutzer.Passwort = Crypter.Encrypt(this.tbKennwort.Text);
				// With no selection, Roles keeps its previous value; otherwise it receives the
				// selected role Id as text.
				if (this.cboRolle.SelectedValue != null)
				{
					this.Benutzer.Roles = this.cboRolle.SelectedValue.ToString();
				}
				// Called only on OK; Abbrechen closes without deactivating the embedded control.
				this.ctlBenutzerAllgemein.OnViewerDeactivate();
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgBenutzer.pb_OK_Click", ex);
			}
		}

		private void pb_Abbrechen_Click(object sender, EventArgs e)
		{
			// Closes with Abort, not Cancel, so callers must test for OK rather than for Cancel.
			this.DialogResult = DialogResult.Abort;
		}
		#endregion
	}
}
