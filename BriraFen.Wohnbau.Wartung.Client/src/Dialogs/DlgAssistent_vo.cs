/*
 * Builds a fixed-size dialog with one labelled name text box and OK and cancel buttons. The dialog
 * is centred on the screen and does not appear in the taskbar. The constructor creates and places
 * every control through InitializeComponent, and Dispose releases them before calling the base
 * class.
 */
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgAssistent_vo.
	/// </summary>
	public class DlgAssistent_vo : DlgBaseClass
	{
		/// <summary>
		/// Protected, like the buttons, so subclasses of this dialog can read the entered name.
		/// </summary>
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Button pbAbbrechen;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Label lbBezeichnung;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgAssistent_vo()
		{
			
			// Required designer support
			InitializeComponent();
		}
	
		/// <summary>
		/// Releases the resources used by the Dialogue.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The inner if binds to this one without braces, so base.Dispose below runs for both
			// values of disposing.
			if(disposing)	
				if (components != null)
					components.Dispose();

			// Basisklasse aufrufen
			base.Dispose(disposing);	// dies muss der letzte Befehl in Dispose-Methode sein!
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.pbOk = new System.Windows.Forms.Button();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(88, 8);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(212, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(226, 36);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 3;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(146, 36);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&OK";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 6);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgAssistent_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(306, 63);
			this.Controls.Add(this.lbBezeichnung);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.tbBezeichnung);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAssistent_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DlgAssistent";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
