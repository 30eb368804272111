/*
 * Builds a fixed-size dialog that shows the ctlOeko control above a single OK button. The button
 * position and the client size are computed from the control's bounds, so the control must be
 * sized and placed before either is set.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	/// <summary>
	/// Dialog der Ökopunkte: zeigt das Steuerelement ctlOeko und die Schaltfläche Ende.
	/// </summary>
	public class DlgOeko_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.ComponentModel.Container components = null;
		protected System.Windows.Forms.Button pb_Ende;
		protected Controls.ctlOeko ctlOeko;

		public DlgOeko_vo()
			: base()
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

		#region Designer generated code
		private void InitializeComponent()
		{
			this.ctlOeko = new Controls.ctlOeko();
			this.pb_Ende = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// ctlOeko
			// 
			this.ctlOeko.Location = new System.Drawing.Point(4, 4);
			this.ctlOeko.Name = "ctlOeko";
			this.ctlOeko.TabIndex = 0;
			// 
			// pb_Ende
			// 
			this.pb_Ende.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_Ende.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Ende.Location = new System.Drawing.Point(this.ctlOeko.Right - 75, this.ctlOeko.Bottom + 8);
			this.pb_Ende.Name = "pb_Ende";
			this.pb_Ende.TabIndex = 1;
			this.pb_Ende.Text = "&OK";
			// 
			// DlgOeko_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(this.ctlOeko.Right + 4, this.pb_Ende.Bottom + 8);
			this.Controls.Add(this.pb_Ende);
			this.Controls.Add(this.ctlOeko);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgOeko_vo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ökopunkte";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
