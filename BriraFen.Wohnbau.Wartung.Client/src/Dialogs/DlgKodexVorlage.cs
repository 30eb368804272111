/*
 * Edits a Kodex.Vorlage: its name, credit type and an RTF letter that can be replaced from an .rtf
 * file. The caller must set Vorlage before Load. OK requires a non-blank name and writes the name,
 * type and RTF into the template. It then runs KodexVorlageEngine.Validate, and if the result is
 * not empty, the user can still choose to save.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Kodex-Vorlage: Name, Kreditart und das Schreiben (RTF, aus einer Datei geladen). Beim OK prüft die
	/// KodexVorlageEngine, ob jedes Gruppenkürzel als [Kuerzel] im Schreiben steht.
	/// </summary>
	public class DlgKodexVorlage : DlgKodexVorlage_vo
	{
		#region Members
		private Kodex.Vorlage vorlage = null;
		#endregion

		#region Konstruktoren
		public DlgKodexVorlage()
		{
			this.Load += new EventHandler(this.DlgKodexVorlage_Load);
		}
		#endregion

		#region Properties
		public Kodex.Vorlage Vorlage
		{
			get
			{
				if (this.vorlage == null) throw new NullReferenceException("DlgKodexVorlage.Vorlage nicht initialisiert!");
				return this.vorlage;
			}
			set { this.vorlage = value; }
		}
		#endregion

		#region Eventhandler
		private void DlgKodexVorlage_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
			this.cboKreditTyp.DataSource = Kredit.KreditTyp.List;
			this.cboKreditTyp.DisplayMember = "Text";
			// Takes effect only if Vorlage.Typ matches an item of KreditTyp.List.
			this.cboKreditTyp.SelectedItem = this.Vorlage.Typ;
			this.tbKodex.Text = this.Vorlage.Name;
			// Null content is shown as empty text.
			this.Viewer.Rtf = this.Vorlage.Content == null ? string.Empty : this.Vorlage.Content;
			this.lnkLoadDocument.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoadDocument_LinkClicked);
			this.pb_ok.Click += new EventHandler(this.pb_ok_Click);
			this.pb_exit.Click += new EventHandler(this.pb_exit_Click);
		}

		private void lnkLoadDocument_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog();

			dialog.Filter = "Rich Text Format (*.rtf)|*.rtf";
			dialog.Title = "Kodex laden...";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				// Reads the file with the system's default code page and replaces the whole viewer
				// content.
				this.Viewer.Rtf = File.ReadAllText(dialog.FileName, System.Text.Encoding.Default);
			}
		}

		private void pb_ok_Click(object sender, EventArgs e)
		{
			KodexVorlageEngine engine = null;
			string fehler = null;

			// Clears any earlier error before checking again.
			this.errorProvider.SetError(this.tbKodex, string.Empty);
			if (this.tbKodex.Text.Trim() == string.Empty)
			{
				this.errorProvider.SetError(this.tbKodex, "Bitte der Vorlage einen Namen geben!");
				return;
			}
			this.Vorlage.Name = this.tbKodex.Text.Trim();
			// Becomes null if nothing is selected.
			this.Vorlage.Typ = this.cboKreditTyp.SelectedItem as Kredit.KreditTyp;
			this.Vorlage.Content = this.Viewer.Rtf;

			engine = new KodexVorlageEngine();
			engine.Vorlage = this.Vorlage;
			fehler = engine.Validate();
			// Only a non-empty result prompts the user; answering No returns, but the template
			// already holds the new name, type and content.
			if (fehler != string.Empty && MessageBox.Show(this, fehler + Environment.NewLine + "Vorlage trotzdem speichern?", "Kodex", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
			{
				return;
			}
			// A new template is not marked changed here.
			if (!this.Vorlage.IsNew) this.Vorlage.SetChanged();
			this.DialogResult = DialogResult.OK;
		}

		private void pb_exit_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}
		#endregion
	}
}
