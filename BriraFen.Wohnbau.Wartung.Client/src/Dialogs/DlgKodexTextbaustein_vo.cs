/*
 * Lays out a text-block dialog with a dark header panel holding a name box of at most 35
 * characters and a default checkbox, an editor control filling the middle, and OK and Ende buttons
 * at the bottom right. Only layout is set here, and the data-carrying controls are protected so a
 * derived class can reach them.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Wartung.Client.Controls;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKodexTextbaustein_vo.
	/// </summary>
	public class DlgKodexTextbaustein_vo : Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.Button pbExit;
		protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlEditor Editor;
		/// <summary>
		/// The form is set as its container, so an error set on any control here shows beside that
		/// control.
		/// </summary>
		protected System.Windows.Forms.ErrorProvider errorProvider;
		protected System.Windows.Forms.TextBox tbName;
		private System.Windows.Forms.Label lbName;
		private System.Windows.Forms.Panel panel;
		/// <summary>
		/// Nothing in this class reads or sets its state.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkDefault;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgKodexTextbaustein_vo()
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
			// Runs whether or not disposing is true, so the base dialog always releases its own
			// resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbOk = new System.Windows.Forms.Button();
			this.pbExit = new System.Windows.Forms.Button();
			this.Editor = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlEditor();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.panel = new System.Windows.Forms.Panel();
			this.chkDefault = new System.Windows.Forms.CheckBox();
			this.tbName = new System.Windows.Forms.TextBox();
			this.lbName = new System.Windows.Forms.Label();
			this.panel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbOk
			// 
			this.pbOk.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pbOk.Location = new System.Drawing.Point(402, 410);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&OK";
			// 
			// pbExit
			// 
			this.pbExit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pbExit.Location = new System.Drawing.Point(480, 410);
			this.pbExit.Name = "pbExit";
			this.pbExit.TabIndex = 3;
			this.pbExit.Text = "&Ende";
			// 
			// Editor
			// 
			this.Editor.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
			this.Editor.Location = new System.Drawing.Point(4, 36);
			this.Editor.Name = "Editor";
			this.Editor.Size = new System.Drawing.Size(552, 370);
			this.Editor.TabIndex = 4;
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// panel
			// 
			this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel.BackColor = System.Drawing.SystemColors.ControlDark;
			this.panel.Controls.Add(this.chkDefault);
			this.panel.Controls.Add(this.tbName);
			this.panel.Controls.Add(this.lbName);
			this.panel.Location = new System.Drawing.Point(4, 2);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(552, 30);
			this.panel.TabIndex = 5;
			this.panel.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
			// 
			// chkDefault
			// 
			this.chkDefault.Location = new System.Drawing.Point(326, 6);
			this.chkDefault.Name = "chkDefault";
			this.chkDefault.Size = new System.Drawing.Size(214, 20);
			this.chkDefault.TabIndex = 4;
			this.chkDefault.Text = "Standard für Kodexerstellung";
			// 
			// tbName
			// 
			this.tbName.Location = new System.Drawing.Point(94, 5);
			this.tbName.MaxLength = 35;
			this.tbName.Name = "tbName";
			this.tbName.Size = new System.Drawing.Size(216, 20);
			this.tbName.TabIndex = 3;
			this.tbName.Text = "";
			// 
			// lbName
			// 
			this.lbName.Location = new System.Drawing.Point(4, 3);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(88, 23);
			this.lbName.TabIndex = 2;
			this.lbName.Text = "Name";
			this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgKodexTextbaustein_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(560, 437);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.Editor);
			this.Controls.Add(this.pbExit);
			this.Controls.Add(this.pbOk);
			this.MinimizeBox = false;
			this.Name = "DlgKodexTextbaustein_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Textbaustein";
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// This method is attached to the panel's Paint event but draws nothing, so the panel shows
		/// only its ControlDark background.
		/// </summary>
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}
	}
}
