/*
 * Displays a Vorlage in a dialog. When the form loads, it sets the window icon, hooks up the exit
 * button, and copies the Vorlage's name and type text into two text boxes. It also hands the same
 * Vorlage object to the embedded KodexGroupVorlageListe control. Callers must assign Vorlage
 * before the form loads, because Scatter reads it through the throwing getter.
 */
#region System Imports
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;

using static BriraFen.Wohnbau.Bll.Kodex;
#endregion System Imports

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexGroupVorlage.
	/// </summary>
	public class DlgKodexGroupVorlage : DlgKodexGroupVorlage_vo
	{

		#region Variables
		/// <summary>
		/// Backing field for Vorlage; stays null until a caller assigns it.
		/// </summary>
		private Vorlage vorlage;
		#endregion Variables

		#region Events
		#endregion Events

		#region Constructor/Destructor
		public DlgKodexGroupVorlage() {
			this.Load += new System.EventHandler(DlgKodexGroupVorlage_Load);
		} // DlgKodexGroupVorlage

		#endregion Constructor/Destructor

		#region Properties
		/// <summary>
		/// The getter throws a NullReferenceException when no Vorlage was assigned, so an unset
		/// dialog fails on Load instead of showing empty fields.
		/// </summary>
		public Vorlage Vorlage {
			get {
				if (this.vorlage == null) {
					throw new NullReferenceException("DlgKodexGroupVorlage.Vorlage nicht initialisiert!");
				} // if
				return(this.vorlage);
			} // get
			set {
				this.vorlage = value;
			} // set
		} // Vorlage
		#endregion Properties

		#region Factory Methods
		#endregion Factory Methods
	
		#region General Component Event Handlers

		/// <summary>
		/// The exit handler is attached here rather than in the constructor, so it is only
		/// connected once the form actually loads.
		/// </summary>
		private void DlgKodexGroupVorlage_Load(object sender, System.EventArgs e) {
			this.pb_exit.Click	+= new EventHandler(pb_exit_Click);
			this.Icon = (Icon)BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_editor");
			Scatter();
		} // DlgKodexGroupVorlage_Load
		#endregion General Component Event Handlers

		#region Private
		#region Data Transfer

		/// <summary>
		/// Copies the Vorlage into the controls. The list control receives the object itself, not a
		/// copy of its fields.
		/// </summary>
		private void Scatter() {
			this.tbKodex.Text = this.Vorlage.Name;
			this.tbKredit.Text = this.Vorlage.Typ.Text;
			this.KodexGroupVorlageListe.Vorlage = this.Vorlage;
		} // Scatter
		#endregion Data Transfer
		#region Database Access

		#endregion Database Access

		#endregion Private

		#region Protected
		#endregion Protected

		#region Control Event Handlers

		private void pb_exit_Click(object sender, System.EventArgs e) {
			// Closing always reports OK; the dialog itself writes nothing back to the Vorlage.
			this.DialogResult = DialogResult.OK;
		} // pb_exit_Click

		#endregion Control Event Handlers

		#region Public
		#endregion Public
	} // DlgKodexGroupVorlage
} // BriraFen.Wohnbau.Wartung.Client.Dialogs
