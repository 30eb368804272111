/*
 * Lays out a resizable staff list dialog. A details-view list fills the window, and an info label
 * with OK and abort buttons stays pinned to the bottom edge as the window is resized.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui 
{
public class DlgMitarbeiter_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
{
	protected System.Windows.Forms.ListView lvMitarbeiter;
	/// <summary>
	/// On a dialog shown with ShowDialog, OK closes it with DialogResult.OK. Abbruch closes it with
	/// DialogResult.Abort, not Cancel, so callers must test for Abort.
	/// </summary>
	protected System.Windows.Forms.Button pb_Ok;
	protected System.Windows.Forms.Button pb_Abbruch;
	protected BriraFen.Framework.UI.Controls.XLabel lbInfo;
	/// <summary>
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.Container components = null;

	public DlgMitarbeiter_vo()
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
			if(components != null)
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
			this.lvMitarbeiter = new System.Windows.Forms.ListView();
			this.pb_Ok = new System.Windows.Forms.Button();
			this.pb_Abbruch = new System.Windows.Forms.Button();
			this.lbInfo = new BriraFen.Framework.UI.Controls.XLabel();
			this.SuspendLayout();
			// 
			// lvMitarbeiter
			// 
			this.lvMitarbeiter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lvMitarbeiter.Name = "lvMitarbeiter";
			this.lvMitarbeiter.Size = new System.Drawing.Size(488, 304);
			this.lvMitarbeiter.TabIndex = 0;
			this.lvMitarbeiter.View = System.Windows.Forms.View.Details;
			// 
			// pb_Ok
			// 
			this.pb_Ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.pb_Ok.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pb_Ok.Location = new System.Drawing.Point(320, 312);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.TabIndex = 1;
			this.pb_Ok.Text = "&Ok";
			// 
			// pb_Abbruch
			// 
			this.pb_Abbruch.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_Abbruch.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.pb_Abbruch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pb_Abbruch.Location = new System.Drawing.Point(400, 312);
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.pb_Abbruch.TabIndex = 2;
			this.pb_Abbruch.Text = "&Abbruch";
			// 
			// lbInfo
			// 
			this.lbInfo.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.lbInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lbInfo.Location = new System.Drawing.Point(8, 312);
			this.lbInfo.Name = "lbInfo";
			this.lbInfo.Size = new System.Drawing.Size(304, 23);
			this.lbInfo.TabIndex = 3;
			this.lbInfo.Text = "...";
			this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgMitarbeiter_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(488, 341);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lbInfo,
																		  this.pb_Abbruch,
																		  this.pb_Ok,
																		  this.lvMitarbeiter});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgMitarbeiter_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mitarbeiterliste";
			this.ResumeLayout(false);

	}
	#endregion
}
}
