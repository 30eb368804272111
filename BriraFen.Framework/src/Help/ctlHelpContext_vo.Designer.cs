namespace BriraFen.Framework.Help {
	public class ctlHelpContext_vo : System.Windows.Forms.UserControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary> 
		/// Constructor
		/// </summary>
		public ctlHelpContext_vo() {
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.tc = new System.Windows.Forms.TabControl();
			this.tabHelp = new System.Windows.Forms.TabPage();
			this.pb_try = new System.Windows.Forms.Button();
			this.tbMapId = new System.Windows.Forms.TextBox();
			this.lbMapId = new System.Windows.Forms.Label();
			this.lbFile = new System.Windows.Forms.Label();
			this.cboFile = new System.Windows.Forms.ComboBox();
			this.tc.SuspendLayout();
			this.tabHelp.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Controls.Add(this.tabHelp);
			this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tc.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tc.Location = new System.Drawing.Point(0, 0);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(464, 336);
			this.tc.TabIndex = 0;
			// 
			// tabHelp
			// 
			this.tabHelp.Controls.Add(this.pb_try);
			this.tabHelp.Controls.Add(this.tbMapId);
			this.tabHelp.Controls.Add(this.lbMapId);
			this.tabHelp.Controls.Add(this.lbFile);
			this.tabHelp.Controls.Add(this.cboFile);
			this.tabHelp.Location = new System.Drawing.Point(4, 23);
			this.tabHelp.Name = "tabHelp";
			this.tabHelp.Size = new System.Drawing.Size(456, 309);
			this.tabHelp.TabIndex = 0;
			this.tabHelp.Text = "Eigenschaften";
			// 
			// pb_try
			// 
			this.pb_try.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_try.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.pb_try.Location = new System.Drawing.Point(206, 43);
			this.pb_try.Name = "pb_try";
			this.pb_try.Size = new System.Drawing.Size(52, 23);
			this.pb_try.TabIndex = 4;
			this.pb_try.Text = "&Test";
			// 
			// tbMapId
			// 
			this.tbMapId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.tbMapId.Location = new System.Drawing.Point(120, 43);
			this.tbMapId.Name = "tbMapId";
			this.tbMapId.Size = new System.Drawing.Size(82, 22);
			this.tbMapId.TabIndex = 3;
			this.tbMapId.Text = "";
			this.tbMapId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbMapId
			// 
			this.lbMapId.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbMapId.Location = new System.Drawing.Point(10, 42);
			this.lbMapId.Name = "lbMapId";
			this.lbMapId.TabIndex = 2;
			this.lbMapId.Text = "Kontext Id";
			this.lbMapId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFile
			// 
			this.lbFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbFile.Location = new System.Drawing.Point(10, 15);
			this.lbFile.Name = "lbFile";
			this.lbFile.TabIndex = 1;
			this.lbFile.Text = "Datei";
			this.lbFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFile
			// 
			this.cboFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.cboFile.Location = new System.Drawing.Point(120, 15);
			this.cboFile.Name = "cboFile";
			this.cboFile.Size = new System.Drawing.Size(224, 22);
			this.cboFile.TabIndex = 0;
			// 
			// ctlHelpContext_vo
			// 
			this.Controls.Add(this.tc);
			this.Name = "ctlHelpContext_vo";
			this.Size = new System.Drawing.Size(464, 336);
			this.tc.ResumeLayout(false);
			this.tabHelp.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		protected System.Windows.Forms.TabControl tc;
		protected System.Windows.Forms.TabPage tabHelp;
		protected System.Windows.Forms.ComboBox cboFile;
		private System.Windows.Forms.Label lbFile;
		private System.Windows.Forms.Label lbMapId;
		protected System.Windows.Forms.TextBox tbMapId;
		protected System.Windows.Forms.Button pb_try;
	}
}
