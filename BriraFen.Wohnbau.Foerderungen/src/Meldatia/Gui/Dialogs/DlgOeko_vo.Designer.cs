namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs
{
	public class DlgOeko_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgOeko_vo()
			: base()
		{
			//
			// Required for Windows.Forms Class Composition Designer support
			//
			InitializeComponent();
		}
 		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pbOK = new System.Windows.Forms.Button();
            this.pbAbbruch = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(206, 302);
            this.pbOK.Name = "pbOK";
            this.pbOK.TabIndex = 2;
            this.pbOK.Text = "&OK";
            // 
            // pbAbbruch
            // 
            this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbruch.Location = new System.Drawing.Point(282, 302);
            this.pbAbbruch.Name = "pbAbbruch";
            this.pbAbbruch.TabIndex = 3;
            this.pbAbbruch.Text = "&Abbrechen";
            // 
            // panel
            // 
            this.panel.Location = new System.Drawing.Point(2, 2);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(366, 294);
            this.panel.TabIndex = 4;
            // 
            // DlgOeko_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(358, 327);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.pbAbbruch);
            this.Controls.Add(this.pbOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOeko_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ökologische Maßnahmen";
            this.ResumeLayout(false);

		}
		#endregion

		protected System.Windows.Forms.Button pbOK;
		protected System.Windows.Forms.Button pbAbbruch;
        protected System.Windows.Forms.Panel panel;
	}
}
