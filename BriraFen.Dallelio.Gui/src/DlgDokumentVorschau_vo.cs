/*
 * Lays out a sizable preview dialog whose empty panel, anchored to all four edges, grows and
 * shrinks with the window, while the end button, anchored bottom-right, stays in that corner.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Dialog: Vorschau des Dokuments
	/// Klasse ist abgeleitet von System.Windows.Forms.Form.
	/// </summary>
	public class DlgDokumentVorschau_vo : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds no controls here; because it is protected, a derived class can place the preview
		/// content in it.
		/// </summary>
		protected System.Windows.Forms.Panel panel;
		protected System.Windows.Forms.Button pb_Ende;

		private System.ComponentModel.Container components = null;


		public DlgDokumentVorschau_vo()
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
				if( components != null )
					components.Dispose();
			}
			// Runs in both cases, after the component container has been handled.
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_Ende = new System.Windows.Forms.Button();
			this.panel = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// pb_Ende
			// 
			this.pb_Ende.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_Ende.Location = new System.Drawing.Point(238, 260);
			this.pb_Ende.Name = "pb_Ende";
			this.pb_Ende.TabIndex = 1;
			this.pb_Ende.Text = "&Ende";
			// 
			// panel
			// 
			this.panel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panel.Location = new System.Drawing.Point(4, 2);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(310, 254);
			this.panel.TabIndex = 2;
			// 
			// DlgDokumentVorschau_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(316, 287);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.pb_Ende);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDokumentVorschau_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vorschau...";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
