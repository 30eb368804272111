/*
 * Edits a TextbausteinVorlage in a rich-text editor dialog. On Load it starts the editor viewer,
 * then Scatter fills the name box, the default checkbox and the editor with the object's RTF
 * content. OK runs IsValid, and only when that passes does Gather write the name, RTF content,
 * default flag and list position back to the object. It then marks the object changed and closes
 * with OK. Exit closes with Cancel and leaves the object untouched. Textbaustein must be assigned
 * before the form is shown, or Load throws through the property getter.
 */
#region System Imports
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion System Imports

#region TXTextControl Imports
using TXTextControl;
#endregion TXTextControl Imports

#region BriraFen.Wohnbau Imports
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kodex;
using BriraFen.Wohnbau.Utility.Windows.Gui;
#endregion BriraFen.Wohnbau Imports

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexTextbaustein.
	/// </summary>
	public class DlgKodexTextbaustein : DlgKodexTextbaustein_vo
	{
		#region Variables
		/// <summary>
		/// Backing field for Textbaustein; null until a caller sets it.
		/// </summary>
		TextbausteinVorlage tbs;
		#endregion Variables

		#region Constructor/Destructor
		public DlgKodexTextbaustein()
		{
			this.Load += new EventHandler(DlgKodexTextbaustein_Load);
			this.pbOk.Click += new EventHandler(pbOk_Click);
			this.pbExit.Click += new EventHandler(pbExit_Click);
			this.Editor.Menu_Popup +=new EventHandler(Editor_Menu_Popup);
		} // DlgKodexTextbaustein
		#endregion Constructor/Destructor

		#region Properties
		/// <summary>
		/// Only checks that the name is non-empty. On failure it shows the message next to tbName
		/// through the ErrorProvider and returns false.
		/// </summary>
		private bool IsValid {
			get {
				bool retVal = true;

				if (tbName.Text.Length == 0) {
					retVal = false;
					ErrorProvider.SetError(tbName, "Bitte der Gruppe einen Namen geben!");
				}			
				return retVal;
			} // get
		} // IsValid

		private ErrorProvider ErrorProvider {
			get {
				return(errorProvider);
			} // get
		} // ErrorProvider


		internal TextbausteinVorlage Textbaustein {
			get {
				if (this.tbs == null) {
					throw new System.NullReferenceException("DlgKodexTextbaustein.Textbaustein ist nicht initialisiert!");
				} // if
				return(this.tbs);
			} // get
			set {
				this.tbs = value;
			} // set
		} // Textbaustein
		#endregion Properties

		#region Factory Methods

		#endregion Factory Methods
	
		#region General Component Event Handlers

		/// <summary>
		/// Runs each time the editor's context menu opens and disables the "OnOpenMakros" entry, so
		/// macros cannot be opened from this dialog.
		/// </summary>
		private void Editor_Menu_Popup(object sender, System.EventArgs e) {
			XContextMenu sen = null;

			sen = sender as XContextMenu;
			sen.SetMenuItemStateVirtual("OnOpenMakros", ControlState.Disabled);
		} // Editor_Menu_Popup

		private void DlgKodexTextbaustein_Load(object sender, System.EventArgs e) {
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");

			// If the viewer fails to load, the exception stops Load before Scatter, so no content
			// reaches an editor that is not ready.
			if (Editor.OnViewerLoad() == false) {
				throw new ApplicationException("Editor konnte nicht geladen werden!");
			} // if

			Scatter();
		} // DlgKodexTextbaustein_Load
		#endregion General Component Event Handlers

		#region Private

		#region Data Transfer
		/// <summary>
		/// Überträgt Informationen auf die Oberfläche
		/// </summary>
		private void Scatter() {
			this.tbName.Text = Textbaustein.Name;
			this.chkDefault.Checked = Textbaustein.Standard;
			// Content is expected to be RTF, matching the format Gather saves back.
			this.Editor.LoadRtf(this.tbs.Content);
		} // Scatter
		

		/// <summary>
		/// Übernimmt Information aus der GUI in die Business Objects
		/// </summary>
		private void Gather() {
			string content = string.Empty;
			// Serialises the editor's current document as RTF into content, replacing the
			// empty-string start value.
			Editor.TextControl.Save(out content, StringStreamType.RichTextFormat);

			Textbaustein.Name = this.tbName.Text;
			Textbaustein.Content = content;
			Textbaustein.Standard = this.chkDefault.Checked;
			// Ordinal becomes the item's index in its group's Textbausteine list; for example, the
			// third entry gets 2.
			Textbaustein.Ordinal = Textbaustein.Gruppe.Textbausteine.IndexOf(Textbaustein);
			// Flags the object as modified so later processing can tell it needs saving.
			Textbaustein.SetChanged();
		} // Gather

		#endregion Data Transfer

		#endregion Private

		#region Control Event Handlers
		private void pbOk_Click(object sender, System.EventArgs e) {
			// When validation fails, nothing is gathered and DialogResult stays unset, so the
			// dialog remains open with the error shown.
			if (IsValid == true) {
				Gather();
				this.DialogResult = DialogResult.OK;
			} // if
		} // pbOk_Click

		private void pbExit_Click(object sender, System.EventArgs e) {
			// Cancelling skips Gather, so the TextbausteinVorlage keeps its previous values.
			this.DialogResult = DialogResult.Cancel;
		} // pbExit_Click

		#endregion Control Event Handlers
	} // DlgKodexTextbaustein
} // BriraFen.Wohnbau.Wartung.Client.Dialogs
