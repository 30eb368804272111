/*
 * Builds a preview dialog whose constructor creates a viewer anchored to all four edges and an
 * exit button, while Dispose frees designer components before handing off to the base dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Controls;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Vorschau eines Dokuments.
	/// </summary>
	public class DlgDocumentPreview_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{	
		/// <summary>
		/// Protected, so derived dialogs can reach it, and it stretches with the dialog because it
		/// is anchored on all sides.
		/// </summary>
		protected RichTextViewer viewer;
		protected System.Windows.Forms.Button pb_exit;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// The controls stay null until InitializeComponent runs.
		/// </summary>
		public DlgDocumentPreview_vo()
		{
			//
			// Required designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// No shown code assigns components, so it stays null and this check skips the
				// call.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	

		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.viewer = new BriraFen.Wohnbau.Wartung.Client.Controls.RichTextViewer();
			this.pb_exit = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// viewer
			// 
			this.viewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.viewer.Location = new System.Drawing.Point(2, 2);
			this.viewer.Name = "viewer";
			this.viewer.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\uc0\\deff0{\\fonttbl\r\n{\\f0\\fswiss\\fcharset0\\fprq2 Arial;}\r\n{" +
				"\\f1\\froman\\fcharset2\\fprq2 Symbol;}}\r\n{\\colortbl;\\red0\\green0\\blue0;\\red255\\gr" +
				"een255\\blue255;}\r\n{\\stylesheet{\\s0\\f0\\fs24 [Normal];}{\\*\\cs10\\additive Default Parag" +
				"raph Font;}}\r\n{\\*\\generator TX_RTF32 10.1.323.500;}\r\n\\deftab1134\\paperw11894\\paperh1683" +
				"3\\margl1411\\margt1411\\margr1411\\margb1123\\pard\\plain\\f0\\fs20\\par }";
			this.viewer.Size = new System.Drawing.Size(388, 354);
			this.viewer.TabIndex = 0;
			// 
			// pb_exit
			// 
			this.pb_exit.Location = new System.Drawing.Point(314, 362);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 1;
			this.pb_exit.Text = "&Ende";
			// 
			// DlgDocumentPreview_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(392, 387);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.viewer);
			this.MinimizeBox = false;
			this.Name = "DlgDocumentPreview_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vorschau";
			this.ResumeLayout(false);

		}
		#endregion

		
		
	}
}
