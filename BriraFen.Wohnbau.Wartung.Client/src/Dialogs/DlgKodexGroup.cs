/*
 * Edits the name and Kuerzel of a GroupVorlage within its Kodex template. Assigning Group raises
 * Initialize, whose handler wires the buttons and copies the values into the text boxes. So Group
 * must be set after construction and before showing, and setting it again wires the buttons again.
 * OK first copies the text into the group and marks it changed, and only then checks the business
 * rules. If a check fails, the group keeps the entered values and the dialog stays open with error
 * marks.
 */
#region System Imports
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion System Imports

#region BriraFen.Wohnbau Imports
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Kodex;
#endregion BriraFen.Wohnbau Imports

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexGroup.
	/// </summary>
	public class DlgKodexGroup : DlgKodexGroup_vo
	{
		#region Variables
		private GroupVorlage group;
		#endregion Variables

		#region Events
		/// <summary>
		/// Raised only by the Group setter.
		/// </summary>
		internal event EventHandler Initialize;
		#endregion Events

		#region Constructor/Destructor
		public DlgKodexGroup()
		{
			this.Initialize +=new EventHandler(DlgKodexGruppe_Initialize);

			// The same icon is loaded again in the Initialize handler.
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
		} // DlgKodexGroup
		#endregion Constructor/Destructor

		#region Properties
		private ErrorProvider ErrorProvider {
			get {
				return(this.errorProvider);
			} // get
		} // ErrorProvider

		/// <summary>
		/// Runs every check rather than stopping at the first; if both rules for one field fail,
		/// the later SetError replaces the earlier message on that box.
		/// </summary>
		private bool IsValid {     
			get {
				bool retVal = true;

				// Gruppe
				// Name
				if (Group.BrokenRules["NameReq"] != null) {
					retVal = false;
					ErrorProvider.SetError(tbName, Group.BrokenRules["NameReq"].Description);
				} // if
                // Name
				if (Group.BrokenRules["NameLength"] != null) {
					retVal = false;
					ErrorProvider.SetError(tbName, Group.BrokenRules["NameLength"].Description);
				} // if

				// Kuerzel
				if (Group.BrokenRules["KuerzelReq"] != null) {
					retVal = false;
					ErrorProvider.SetError(tbKuerzel, Group.BrokenRules["KuerzelReq"].Description);
				} // if
				// Kuerzel
				if (Group.BrokenRules["KuerzelLength"] != null) {
					retVal = false;
					ErrorProvider.SetError(tbKuerzel, Group.BrokenRules["KuerzelLength"].Description);
				} // if

				// Checks the entered Kuerzel against all groups of the template, passing this
				// group along with the text.
				if (GroupVorlage.Collection.ValidateKuerzel(Group.Vorlage.Groups, this.Group, tbKuerzel.Text)==false) {
					retVal = false;
					ErrorProvider.SetError(tbKuerzel, "Bitte ein Kürzel eintragen, das in diesem Kodex noch nicht existiert!");
				} // if

				return retVal;
			} // get
		} // IsValid


		public GroupVorlage Group {
			get {
				if (this.group == null) {
					throw new System.NullReferenceException("DlgKodexGruppe.Group ist nicht initialisiert!");
				} // if
				return(this.group);
			} // get
			set {
				group = value;
				
				// Raises Initialize only if a handler is attached; the constructor always attaches
				// one.
				if (Initialize != null) {
					Initialize(this, EventArgs.Empty);
				} // if
			} // set
		} // Group

		#endregion Properties

		#region Factory Methods
		#endregion Factory Methods
	
		#region General Component Event Handlers

		private void DlgKodexGruppe_Initialize(object sender, EventArgs e) {
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
			pb_ok.Click	+= new EventHandler(pb_ok_Click);
			pb_exit.Click += new EventHandler(pb_exit_Click);

			Scatter();
		} // DlgKodexGruppe_Initialize
		#endregion General Component Event Handlers

		#region Private
		#region Data Transfer
		
		private void Scatter() {
			tbName.Text = Group.Name;
			tbKuerzel.Text = Group.Kuerzel;
		} // Scatter

		private void Gather() {
			Group.Name = this.tbName.Text;
			Group.Kuerzel = this.tbKuerzel.Text;
			// Stores the group's current position in the template's group list as its Ordinal.
			Group.Ordinal = Group.Vorlage.Groups.IndexOf(Group);
			// Marks the group changed before validation, so a rejected entry is still marked.
			Group.SetChanged();
		} // Gather
		#endregion Data Transfer
		#endregion Private
		#region Control Event Handlers
		private void pb_ok_Click(object sender, System.EventArgs e) {
			// Gather must run first, because BrokenRules reflect the values stored in the group,
			// not the text boxes.
			Gather();
			if (this.IsValid) {
				this.DialogResult = DialogResult.OK;
			} // if
		} // pb_ok_Click

		private void pb_exit_Click(object sender, System.EventArgs e) {
			// Closes with Cancel, unlike the other dialogs here, which use Abort.
			this.DialogResult = DialogResult.Cancel;
		} // pb_exit_Click
		#endregion Control Event Handlers
	} // DlgKodexGroup
} // BriraFen.Wohnbau.Wartung.Client.Dialogs
