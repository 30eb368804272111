/*
 * Defines the error-report dialog: a title and two info lines, the user's e-mail address, a
 * description of the fault, a contact checkbox, links to send or show the report and to the forum,
 * a status line and the exit button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Holds only the layout; no event is wired here, and DlgError attaches all behavior to these
	/// protected controls in its own constructor.
	/// </summary>
	public class DlgError_vo : DlgBaseClass
	{
		protected System.Windows.Forms.Label lbTitle;
		protected System.Windows.Forms.Label lbInfo1;
		protected System.Windows.Forms.Label lbInfo2;
		protected System.Windows.Forms.Label lbEMail;
		protected System.Windows.Forms.TextBox tbEMail;
		protected System.Windows.Forms.Label lbBeschreibung;
		protected System.Windows.Forms.TextBox tbBeschreibung;
		protected System.Windows.Forms.CheckBox chkContact;
		protected System.Windows.Forms.LinkLabel lnkReportError;
		protected System.Windows.Forms.LinkLabel lnkShowError;
		protected System.Windows.Forms.LinkLabel lnkForen;
		protected System.Windows.Forms.Label lbError;
		protected System.Windows.Forms.Button pb_exit;
		/// <summary>
		/// InitializeComponent never creates this container, so it stays null and Dispose only
		/// reaches the base disposal.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgError_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// lbError starts empty and is two lines high for the status and error texts written later;
		/// the form has a fixed border and no minimize or maximize box.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbTitle = new System.Windows.Forms.Label();
			this.lbInfo1 = new System.Windows.Forms.Label();
			this.lbInfo2 = new System.Windows.Forms.Label();
			this.lbEMail = new System.Windows.Forms.Label();
			this.tbEMail = new System.Windows.Forms.TextBox();
			this.lbBeschreibung = new System.Windows.Forms.Label();
			this.tbBeschreibung = new System.Windows.Forms.TextBox();
			this.chkContact = new System.Windows.Forms.CheckBox();
			this.lnkReportError = new System.Windows.Forms.LinkLabel();
			this.lnkShowError = new System.Windows.Forms.LinkLabel();
			this.lnkForen = new System.Windows.Forms.LinkLabel();
			this.lbError = new System.Windows.Forms.Label();
			this.pb_exit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbTitle
			// 
			this.lbTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
			this.lbTitle.Location = new System.Drawing.Point(8, 8);
			this.lbTitle.Name = "lbTitle";
			this.lbTitle.Size = new System.Drawing.Size(400, 20);
			this.lbTitle.TabIndex = 0;
			this.lbTitle.Text = "Es ist ein Fehler aufgetreten";
			// 
			// lbInfo1
			// 
			this.lbInfo1.Location = new System.Drawing.Point(8, 32);
			this.lbInfo1.Name = "lbInfo1";
			this.lbInfo1.Size = new System.Drawing.Size(400, 30);
			this.lbInfo1.TabIndex = 1;
			this.lbInfo1.Text = "Bitte beschreiben Sie, was Sie zuletzt getan haben, und senden Sie uns den Fehlerbericht.";
			// 
			// lbInfo2
			// 
			this.lbInfo2.Location = new System.Drawing.Point(8, 64);
			this.lbInfo2.Name = "lbInfo2";
			this.lbInfo2.Size = new System.Drawing.Size(280, 18);
			this.lbInfo2.TabIndex = 2;
			this.lbInfo2.Text = "Antworten auf häufige Fragen finden Sie im Forum:";
			// 
			// lnkForen
			// 
			this.lnkForen.Location = new System.Drawing.Point(290, 64);
			this.lnkForen.Name = "lnkForen";
			this.lnkForen.Size = new System.Drawing.Size(118, 18);
			this.lnkForen.TabIndex = 3;
			this.lnkForen.TabStop = true;
			this.lnkForen.Text = "Forum";
			// 
			// lbEMail
			// 
			this.lbEMail.Location = new System.Drawing.Point(8, 92);
			this.lbEMail.Name = "lbEMail";
			this.lbEMail.Size = new System.Drawing.Size(90, 20);
			this.lbEMail.TabIndex = 4;
			this.lbEMail.Text = "E-Mail";
			this.lbEMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEMail
			// 
			this.tbEMail.Location = new System.Drawing.Point(100, 92);
			this.tbEMail.Name = "tbEMail";
			this.tbEMail.Size = new System.Drawing.Size(308, 20);
			this.tbEMail.TabIndex = 5;
			// 
			// lbBeschreibung
			// 
			this.lbBeschreibung.Location = new System.Drawing.Point(8, 118);
			this.lbBeschreibung.Name = "lbBeschreibung";
			this.lbBeschreibung.Size = new System.Drawing.Size(200, 18);
			this.lbBeschreibung.TabIndex = 6;
			this.lbBeschreibung.Text = "Fehlerbeschreibung";
			// 
			// tbBeschreibung
			// 
			this.tbBeschreibung.Location = new System.Drawing.Point(8, 138);
			this.tbBeschreibung.Multiline = true;
			this.tbBeschreibung.Name = "tbBeschreibung";
			this.tbBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbBeschreibung.Size = new System.Drawing.Size(400, 110);
			this.tbBeschreibung.TabIndex = 7;
			// 
			// chkContact
			// 
			this.chkContact.Location = new System.Drawing.Point(8, 254);
			this.chkContact.Name = "chkContact";
			this.chkContact.Size = new System.Drawing.Size(250, 20);
			this.chkContact.TabIndex = 8;
			this.chkContact.Text = "Kontaktaufnahme erwünscht";
			// 
			// lnkReportError
			// 
			this.lnkReportError.Location = new System.Drawing.Point(8, 280);
			this.lnkReportError.Name = "lnkReportError";
			this.lnkReportError.Size = new System.Drawing.Size(150, 18);
			this.lnkReportError.TabIndex = 9;
			this.lnkReportError.TabStop = true;
			this.lnkReportError.Text = "Fehlerbericht senden";
			// 
			// lnkShowError
			// 
			this.lnkShowError.Location = new System.Drawing.Point(170, 280);
			this.lnkShowError.Name = "lnkShowError";
			this.lnkShowError.Size = new System.Drawing.Size(150, 18);
			this.lnkShowError.TabIndex = 10;
			this.lnkShowError.TabStop = true;
			this.lnkShowError.Text = "Fehlerbericht anzeigen";
			// 
			// lbError
			// 
			this.lbError.Location = new System.Drawing.Point(8, 304);
			this.lbError.Name = "lbError";
			this.lbError.Size = new System.Drawing.Size(310, 30);
			this.lbError.TabIndex = 11;
			// 
			// pb_exit
			// 
			this.pb_exit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_exit.Location = new System.Drawing.Point(333, 306);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 12;
			this.pb_exit.Text = "&Beenden";
			// 
			// DlgError_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 340);
			this.Controls.Add(this.lbTitle);
			this.Controls.Add(this.lbInfo1);
			this.Controls.Add(this.lbInfo2);
			this.Controls.Add(this.lnkForen);
			this.Controls.Add(this.lbEMail);
			this.Controls.Add(this.tbEMail);
			this.Controls.Add(this.lbBeschreibung);
			this.Controls.Add(this.tbBeschreibung);
			this.Controls.Add(this.chkContact);
			this.Controls.Add(this.lnkReportError);
			this.Controls.Add(this.lnkShowError);
			this.Controls.Add(this.lbError);
			this.Controls.Add(this.pb_exit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgError_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fehlerbericht";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
