/*
 * Designer layout for the backup and restore viewer. One group holds a target file box, a "<"
 * browse button and a backup link; a second group holds the same three controls for the source
 * file. Below them sits a read-only, borderless multiline box for result messages. The protected
 * controls get their behaviour from the subclass viewBR.
 */
using BriraFen.Framework.UI.Core;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Framework.SqlAdmin
{
	public class viewBR_vo : UserControlBaseClass
	{
		private BriraFen.Framework.UI.Controls.XGroupBox grpBackup;
		private BriraFen.Framework.UI.Controls.XLabel lbSichern;
		/// <summary>
		/// MaxLength limits the file path to 260 characters; the placeholder text set here is
		/// cleared again in viewBR.OnViewerLoad.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbTargetFile;
		protected BriraFen.Framework.UI.Controls.XButton pb_backupFile;
		protected BriraFen.Framework.UI.Controls.XLinkLabel linkBackup;
		private BriraFen.Framework.UI.Controls.XGroupBox grpRestore;
		protected BriraFen.Framework.UI.Controls.XTextBox tbSourceFile;
		private BriraFen.Framework.UI.Controls.XLabel xLabel1;
		protected BriraFen.Framework.UI.Controls.XButton pb_restoreFile;
		protected BriraFen.Framework.UI.Controls.XLinkLabel linkRestore;
		protected BriraFen.Framework.UI.Controls.XTextBox tbInfo;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public viewBR_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpBackup = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.tbTargetFile = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbSichern = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_backupFile = new BriraFen.Framework.UI.Controls.XButton();
			this.linkBackup = new BriraFen.Framework.UI.Controls.XLinkLabel();
			this.grpRestore = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.tbSourceFile = new BriraFen.Framework.UI.Controls.XTextBox();
			this.xLabel1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_restoreFile = new BriraFen.Framework.UI.Controls.XButton();
			this.linkRestore = new BriraFen.Framework.UI.Controls.XLinkLabel();
			this.tbInfo = new BriraFen.Framework.UI.Controls.XTextBox();
			this.grpBackup.SuspendLayout();
			this.grpRestore.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBackup
			// 
			this.grpBackup.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbTargetFile,
																					this.lbSichern,
																					this.pb_backupFile,
																					this.linkBackup});
			this.grpBackup.Location = new System.Drawing.Point(10, 14);
			this.grpBackup.Name = "grpBackup";
			this.grpBackup.Size = new System.Drawing.Size(414, 72);
			this.grpBackup.TabIndex = 0;
			this.grpBackup.TabStop = false;
			this.grpBackup.Text = "Datenbank sichern";
			// 
			// tbTargetFile
			// 
			this.tbTargetFile.Length = 260;
			this.tbTargetFile.Location = new System.Drawing.Point(76, 22);
			this.tbTargetFile.MaxLength = 260;
			this.tbTargetFile.Name = "tbTargetFile";
			this.tbTargetFile.RequiredColor = System.Drawing.Color.Yellow;
			this.tbTargetFile.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbTargetFile.Size = new System.Drawing.Size(310, 20);
			this.tbTargetFile.TabIndex = 1;
			this.tbTargetFile.Text = "< bitte Dateinamen eintragen >";
			// 
			// lbSichern
			// 
			this.lbSichern.Location = new System.Drawing.Point(10, 24);
			this.lbSichern.Name = "lbSichern";
			this.lbSichern.Size = new System.Drawing.Size(62, 20);
			this.lbSichern.TabIndex = 0;
			this.lbSichern.Text = "Dateiname:";
			// 
			// pb_backupFile
			// 
			this.pb_backupFile.Location = new System.Drawing.Point(388, 22);
			this.pb_backupFile.Name = "pb_backupFile";
			this.pb_backupFile.Size = new System.Drawing.Size(20, 20);
			this.pb_backupFile.TabIndex = 1;
			this.pb_backupFile.Text = "<";
			// 
			// linkBackup
			// 
			this.linkBackup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkBackup.Location = new System.Drawing.Point(330, 46);
			this.linkBackup.Name = "linkBackup";
			this.linkBackup.Size = new System.Drawing.Size(76, 20);
			this.linkBackup.TabIndex = 1;
			this.linkBackup.TabStop = true;
			this.linkBackup.Text = "Sichern ...";
			this.linkBackup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grpRestore
			// 
			this.grpRestore.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.tbSourceFile,
																					 this.xLabel1,
																					 this.pb_restoreFile,
																					 this.linkRestore});
			this.grpRestore.Location = new System.Drawing.Point(12, 88);
			this.grpRestore.Name = "grpRestore";
			this.grpRestore.Size = new System.Drawing.Size(412, 74);
			this.grpRestore.TabIndex = 1;
			this.grpRestore.TabStop = false;
			this.grpRestore.Text = "Datenbank wiederherstellen";
			// 
			// tbSourceFile
			// 
			this.tbSourceFile.Length = 260;
			this.tbSourceFile.Location = new System.Drawing.Point(88, 22);
			this.tbSourceFile.MaxLength = 260;
			this.tbSourceFile.Name = "tbSourceFile";
			this.tbSourceFile.RequiredColor = System.Drawing.Color.Yellow;
			this.tbSourceFile.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbSourceFile.Size = new System.Drawing.Size(298, 20);
			this.tbSourceFile.TabIndex = 1;
			this.tbSourceFile.Text = "< bitte Dateinamen eintragen >";
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 22);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(76, 20);
			this.xLabel1.TabIndex = 0;
			this.xLabel1.Text = "Dateiname";
			// 
			// pb_restoreFile
			// 
			this.pb_restoreFile.Location = new System.Drawing.Point(388, 22);
			this.pb_restoreFile.Name = "pb_restoreFile";
			this.pb_restoreFile.Size = new System.Drawing.Size(20, 20);
			this.pb_restoreFile.TabIndex = 1;
			this.pb_restoreFile.Text = "<";
			// 
			// linkRestore
			// 
			this.linkRestore.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkRestore.Location = new System.Drawing.Point(302, 46);
			this.linkRestore.Name = "linkRestore";
			this.linkRestore.Size = new System.Drawing.Size(104, 20);
			this.linkRestore.TabIndex = 1;
			this.linkRestore.TabStop = true;
			this.linkRestore.Text = "Wiederherstellen ...";
			this.linkRestore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbInfo
			// 
			this.tbInfo.BackColor = System.Drawing.SystemColors.Control;
			this.tbInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tbInfo.ForeColor = System.Drawing.Color.Black;
			this.tbInfo.Location = new System.Drawing.Point(12, 164);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.RequiredColor = System.Drawing.Color.Yellow;
			this.tbInfo.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbInfo.Size = new System.Drawing.Size(412, 128);
			this.tbInfo.TabIndex = 2;
			this.tbInfo.Text = "";
			this.tbInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// viewBR_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpRestore,
																		  this.grpBackup,
																		  this.tbInfo});
			this.Name = "viewBR_vo";
			this.Size = new System.Drawing.Size(430, 298);
			this.grpBackup.ResumeLayout(false);
			this.grpRestore.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
