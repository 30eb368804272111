/*
 * Lays out the Kodex template dialog: a name box limited to 35 characters, a credit-type
 * drop-down, a thin separator line, and a rich-text viewer that fills a group box, plus a load
 * link and OK and Ende buttons. Only the layout is built here. The combo box gets no items in this
 * class, so its items must be supplied before a type can be chosen.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexVorlage_vo.
	/// </summary>
	public class DlgKodexVorlage_vo : Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Label lbKredit;
		protected System.Windows.Forms.TextBox tbKodex;
		private System.Windows.Forms.GroupBox grpKodex;
		protected System.Windows.Forms.Button pb_exit;
		protected System.Windows.Forms.LinkLabel lnkLoadDocument;
		/// <summary>
		/// Docked to fill the group box and starting with empty RTF, so it follows the dialog's
		/// size and stays blank until content is set.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Controls.RichTextViewer Viewer;
		protected System.Windows.Forms.Button pb_ok;
		/// <summary>
		/// DropDownList style allows only listed items, so no free text can be entered.
		/// </summary>
		protected System.Windows.Forms.ComboBox cboKreditTyp;
		/// <summary>
		/// A 3-pixel-high label with a workspace background, drawn as a rule between the header
		/// fields and the preview.
		/// </summary>
		private System.Windows.Forms.Label lbLine;
		protected System.Windows.Forms.ErrorProvider errorProvider;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgKodexVorlage_vo()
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
			this.grpKodex = new System.Windows.Forms.GroupBox();
			this.Viewer = new BriraFen.Wohnbau.Wartung.Client.Controls.RichTextViewer();
			this.pb_exit = new System.Windows.Forms.Button();
			this.lnkLoadDocument = new System.Windows.Forms.LinkLabel();
			this.pb_ok = new System.Windows.Forms.Button();
			this.cboKreditTyp = new System.Windows.Forms.ComboBox();
			this.lbLine = new System.Windows.Forms.Label();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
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
			// grpKodex
			// 
			this.grpKodex.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.grpKodex.Controls.Add(this.Viewer);
			this.grpKodex.Location = new System.Drawing.Point(2, 50);
			this.grpKodex.Name = "grpKodex";
			this.grpKodex.Size = new System.Drawing.Size(582, 414);
			this.grpKodex.TabIndex = 4;
			this.grpKodex.TabStop = false;
			// 
			// Viewer
			// 
			this.Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Viewer.Location = new System.Drawing.Point(3, 16);
			this.Viewer.Name = "Viewer";
			this.Viewer.Rtf = "";
			this.Viewer.Size = new System.Drawing.Size(576, 395);
			this.Viewer.TabIndex = 0;
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_exit.Location = new System.Drawing.Point(514, 468);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(68, 23);
			this.pb_exit.TabIndex = 5;
			this.pb_exit.Text = "&Ende";
			// 
			// lnkLoadDocument
			// 
			this.lnkLoadDocument.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.lnkLoadDocument.Location = new System.Drawing.Point(488, 10);
			this.lnkLoadDocument.Name = "lnkLoadDocument";
			this.lnkLoadDocument.Size = new System.Drawing.Size(92, 23);
			this.lnkLoadDocument.TabIndex = 6;
			this.lnkLoadDocument.TabStop = true;
			this.lnkLoadDocument.Text = "Kodex laden...";
			this.lnkLoadDocument.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_ok.Location = new System.Drawing.Point(442, 468);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(68, 23);
			this.pb_ok.TabIndex = 7;
			this.pb_ok.Text = "&OK";
			// 
			// cboKreditTyp
			// 
			this.cboKreditTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKreditTyp.Location = new System.Drawing.Point(110, 22);
			this.cboKreditTyp.Name = "cboKreditTyp";
			this.cboKreditTyp.Size = new System.Drawing.Size(226, 21);
			this.cboKreditTyp.TabIndex = 8;
			// 
			// lbLine
			// 
			this.lbLine.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lbLine.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.lbLine.Location = new System.Drawing.Point(0, 46);
			this.lbLine.Name = "lbLine";
			this.lbLine.Size = new System.Drawing.Size(586, 3);
			this.lbLine.TabIndex = 9;
			this.lbLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// DlgKodexVorlage_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(588, 493);
			this.Controls.Add(this.lbLine);
			this.Controls.Add(this.cboKreditTyp);
			this.Controls.Add(this.pb_ok);
			this.Controls.Add(this.lnkLoadDocument);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.grpKodex);
			this.Controls.Add(this.tbKodex);
			this.Controls.Add(this.lbKredit);
			this.Controls.Add(this.lbName);
			this.MinimizeBox = false;
			this.Name = "DlgKodexVorlage_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kodex";
			this.grpKodex.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
