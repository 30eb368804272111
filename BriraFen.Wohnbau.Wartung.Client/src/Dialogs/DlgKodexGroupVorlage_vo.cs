/*
 * Lays out a fixed Kodex group dialog: a Kodex name box, a read-only Kredit box, a group list
 * inside a titled box, a load link and an Ende button. The constructor builds every control
 * through InitializeComponent, and the class has no event handling of its own. The anchors keep
 * the group list growing with the dialog, the link at the bottom left and the button at the bottom
 * right.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexGroupVorlage_vo.
	/// </summary>
	public class DlgKodexGroupVorlage_vo : Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbKredit;
		/// <summary>
		/// Protected, like the other interactive controls, so a derived class can fill and read it;
		/// it accepts at most 35 characters.
		/// </summary>
		protected System.Windows.Forms.TextBox tbKodex;
		private System.Windows.Forms.GroupBox grpKodex;
		protected System.Windows.Forms.Button pb_exit;
		protected System.Windows.Forms.LinkLabel lnkLoadDocument;
		/// <summary>
		/// Read-only, so the credit can be shown here but not typed.
		/// </summary>
		protected System.Windows.Forms.TextBox tbKredit;
		protected BriraFen.Wohnbau.Wartung.Client.Controls.KodexGroupVorlageListe KodexGroupVorlageListe;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgKodexGroupVorlage_vo()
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
			if( disposing )
			{
				// The shown code never assigns components, so this check keeps Dispose from
				// calling into null.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbName = new System.Windows.Forms.Label();
			this.lbKredit = new System.Windows.Forms.Label();
			this.tbKodex = new System.Windows.Forms.TextBox();
			this.tbKredit = new System.Windows.Forms.TextBox();
			this.grpKodex = new System.Windows.Forms.GroupBox();
			this.KodexGroupVorlageListe = new BriraFen.Wohnbau.Wartung.Client.Controls.KodexGroupVorlageListe();
			this.pb_exit = new System.Windows.Forms.Button();
			this.lnkLoadDocument = new System.Windows.Forms.LinkLabel();
			this.grpKodex.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbName
			// 
			this.lbName.Location = new System.Drawing.Point(6, 2);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(100, 20);
			this.lbName.TabIndex = 0;
			this.lbName.Text = "Kodex";
			this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKredit
			// 
			this.lbKredit.Location = new System.Drawing.Point(6, 24);
			this.lbKredit.Name = "lbKredit";
			this.lbKredit.Size = new System.Drawing.Size(100, 20);
			this.lbKredit.TabIndex = 1;
			this.lbKredit.Text = "Kredit";
			this.lbKredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKodex
			// 
			this.tbKodex.Location = new System.Drawing.Point(110, 2);
			this.tbKodex.MaxLength = 35;
			this.tbKodex.Name = "tbKodex";
			this.tbKodex.Size = new System.Drawing.Size(226, 20);
			this.tbKodex.TabIndex = 2;
			this.tbKodex.Text = "textBox1";
			// 
			// tbKredit
			// 
			this.tbKredit.Location = new System.Drawing.Point(110, 24);
			this.tbKredit.MaxLength = 35;
			this.tbKredit.Name = "tbKredit";
			this.tbKredit.ReadOnly = true;
			this.tbKredit.Size = new System.Drawing.Size(226, 20);
			this.tbKredit.TabIndex = 3;
			this.tbKredit.Text = "textBox1";
			// 
			// grpKodex
			// 
			this.grpKodex.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.grpKodex.Controls.Add(this.KodexGroupVorlageListe);
			this.grpKodex.Location = new System.Drawing.Point(6, 50);
			this.grpKodex.Name = "grpKodex";
			this.grpKodex.Size = new System.Drawing.Size(330, 182);
			this.grpKodex.TabIndex = 4;
			this.grpKodex.TabStop = false;
			this.grpKodex.Text = "Gruppen";
			// 
			// KodexGroupVorlageListe
			// 
			this.KodexGroupVorlageListe.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.KodexGroupVorlageListe.Location = new System.Drawing.Point(6, 18);
			this.KodexGroupVorlageListe.Name = "KodexGroupVorlageListe";
			this.KodexGroupVorlageListe.Size = new System.Drawing.Size(320, 160);
			this.KodexGroupVorlageListe.TabIndex = 0;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_exit.Location = new System.Drawing.Point(266, 236);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(68, 23);
			this.pb_exit.TabIndex = 5;
			this.pb_exit.Text = "&Ende";
			// 
			// lnkLoadDocument
			// 
			this.lnkLoadDocument.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lnkLoadDocument.Location = new System.Drawing.Point(10, 236);
			this.lnkLoadDocument.Name = "lnkLoadDocument";
			this.lnkLoadDocument.Size = new System.Drawing.Size(118, 23);
			this.lnkLoadDocument.TabIndex = 6;
			this.lnkLoadDocument.TabStop = true;
			this.lnkLoadDocument.Text = "Kodex laden...";
			this.lnkLoadDocument.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgKodexGroupVorlage_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(340, 261);
			this.Controls.Add(this.lnkLoadDocument);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.grpKodex);
			this.Controls.Add(this.tbKredit);
			this.Controls.Add(this.tbKodex);
			this.Controls.Add(this.lbKredit);
			this.Controls.Add(this.lbName);
			this.MinimizeBox = false;
			this.Name = "DlgKodexGroupVorlage_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kodexgruppen";
			this.grpKodex.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
