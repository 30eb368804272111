/*
 * Builds a fixed-size dialog for naming a cost allocation: one labelled text box with OK and
 * cancel buttons, centred on its parent form. InitializeComponent creates and places all controls
 * in the constructor, and Dispose frees them before calling the base class.
 */
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgBaukostenaufteilung_vo.
	/// </summary>
	public class DlgBaukostenaufteilung_vo : DlgBaseClass
	{
		/// <summary>
		/// Tab indices run from the text box (4) to cancel (5), OK (6) and the label (7), so the
		/// tab key reaches cancel before OK.
		/// </summary>
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Button pbAbbrechen;
		protected System.Windows.Forms.TextBox tbBezeichnung;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgBaukostenaufteilung_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose frees the container; a finalizer call goes straight to the
			// base class.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}

			// Basisklasse aufrufen
			base.Dispose(disposing);	// dies muss der letzte Befehl in Dispose-Methode sein!
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.pbOk = new System.Windows.Forms.Button();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 4);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(74, 23);
			this.lbBezeichnung.TabIndex = 7;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(124, 34);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 6;
			this.pbOk.Text = "&OK";
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(200, 34);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 5;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(82, 6);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(196, 20);
			this.tbBezeichnung.TabIndex = 4;
			this.tbBezeichnung.Text = "";
			// 
			// DlgBaukostenaufteilung_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(282, 63);
			this.Controls.Add(this.lbBezeichnung);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.tbBezeichnung);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBaukostenaufteilung_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Baukostenaufteilung...";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
