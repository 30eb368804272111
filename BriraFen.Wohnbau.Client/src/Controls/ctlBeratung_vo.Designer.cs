namespace BriraFen.Wohnbau.Client.Controls {
	public class ctlBeratung_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass {
		protected System.Windows.Forms.GroupBox gbBeratung;
		private BriraFen.Wohnbau.Client.Common.UI.CurvedPanel curvedPanel;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboStatus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStatus;
		protected System.Windows.Forms.DateTimePicker dtAntrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAntragsdatum;
		protected System.Windows.Forms.DateTimePicker dtBeratung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lblBeratung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected BeratungStatus beratungStatus;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlBeratung_vo() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.gbBeratung = new System.Windows.Forms.GroupBox();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboStatus = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbStatus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.dtAntrag = new System.Windows.Forms.DateTimePicker();
			this.lbAntragsdatum = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.dtBeratung = new System.Windows.Forms.DateTimePicker();
			this.lblBeratung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.curvedPanel = new BriraFen.Wohnbau.Client.Common.UI.CurvedPanel();
			this.beratungStatus = new BriraFen.Wohnbau.Client.Controls.BeratungStatus();
			this.gbBeratung.SuspendLayout();
			this.curvedPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbBeratung
			// 
			this.gbBeratung.Controls.Add( this.tbBezeichnung );
			this.gbBeratung.Controls.Add( this.xLabel1 );
			this.gbBeratung.Controls.Add( this.cboStatus );
			this.gbBeratung.Controls.Add( this.lbStatus );
			this.gbBeratung.Controls.Add( this.dtAntrag );
			this.gbBeratung.Controls.Add( this.lbAntragsdatum );
			this.gbBeratung.Controls.Add( this.dtBeratung );
			this.gbBeratung.Controls.Add( this.lblBeratung );
			this.gbBeratung.Location = new System.Drawing.Point( 4, 4 );
			this.gbBeratung.Name = "gbBeratung";
			this.gbBeratung.Size = new System.Drawing.Size( 498, 64 );
			this.gbBeratung.TabIndex = 0;
			this.gbBeratung.TabStop = false;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
			this.tbBezeichnung.Location = new System.Drawing.Point( 274, 16 );
			this.tbBezeichnung.MaxLength = 50;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size( 218, 20 );
			this.tbBezeichnung.TabIndex = 3;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point( 192, 18 );
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size( 76, 18 );
			this.xLabel1.TabIndex = 2;
			this.xLabel1.Text = "Bezeichnung";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboStatus
			// 
			this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboStatus.Location = new System.Drawing.Point( 274, 38 );
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Size = new System.Drawing.Size( 90, 21 );
			this.cboStatus.TabIndex = 7;
			// 
			// lbStatus
			// 
			this.lbStatus.Location = new System.Drawing.Point( 192, 40 );
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size( 76, 18 );
			this.lbStatus.TabIndex = 6;
			this.lbStatus.Text = "Status";
			this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtAntrag
			// 
			this.dtAntrag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtAntrag.Location = new System.Drawing.Point( 94, 38 );
			this.dtAntrag.Name = "dtAntrag";
			this.dtAntrag.Size = new System.Drawing.Size( 90, 20 );
			this.dtAntrag.TabIndex = 5;
			// 
			// lbAntragsdatum
			// 
			this.lbAntragsdatum.Location = new System.Drawing.Point( 8, 38 );
			this.lbAntragsdatum.Name = "lbAntragsdatum";
			this.lbAntragsdatum.Size = new System.Drawing.Size( 80, 20 );
			this.lbAntragsdatum.TabIndex = 4;
			this.lbAntragsdatum.Text = "Fertigstellung";
			this.lbAntragsdatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtBeratung
			// 
			this.dtBeratung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBeratung.Location = new System.Drawing.Point( 94, 16 );
			this.dtBeratung.Name = "dtBeratung";
			this.dtBeratung.Size = new System.Drawing.Size( 90, 20 );
			this.dtBeratung.TabIndex = 1;
			// 
			// lblBeratung
			// 
			this.lblBeratung.Location = new System.Drawing.Point( 8, 14 );
			this.lblBeratung.Name = "lblBeratung";
			this.lblBeratung.Size = new System.Drawing.Size( 80, 20 );
			this.lblBeratung.TabIndex = 0;
			this.lblBeratung.Text = "Beratung vom ";
			this.lblBeratung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// curvedPanel
			// 
			this.curvedPanel.AddToFormRegion = true;
			this.curvedPanel.Anchor = ( (System.Windows.Forms.AnchorStyles)(  ( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )  
						| System.Windows.Forms.AnchorStyles.Left )  
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.curvedPanel.BackColor = System.Drawing.Color.Transparent;
			this.curvedPanel.BottomMargin = 0;
			this.curvedPanel.Controls.Add( this.beratungStatus );
			this.curvedPanel.FillColor = System.Drawing.SystemColors.Window;
			this.curvedPanel.FillTransparency = 1;
			this.curvedPanel.LeftMargin = 0;
			this.curvedPanel.LineThickness = 2;
			this.curvedPanel.Location = new System.Drawing.Point( 4, 70 );
			this.curvedPanel.LowerLeftCornerRadius = 1;
			this.curvedPanel.LowerRightCornerRadius = 1;
			this.curvedPanel.Name = "curvedPanel";
			this.curvedPanel.RightMargin = 0;
			this.curvedPanel.Size = new System.Drawing.Size( 500, 302 );
			this.curvedPanel.TabIndex = 1;
			this.curvedPanel.TopMargin = 0;
			this.curvedPanel.UpperLeftCornerRadius = 1;
			this.curvedPanel.UpperRightCornerRadius = 26;
			// 
			// beratungStatus
			// 
			this.beratungStatus.Location = new System.Drawing.Point( 6, 6 );
			this.beratungStatus.Name = "beratungStatus";
			this.beratungStatus.Size = new System.Drawing.Size( 282, 252 );
			this.beratungStatus.TabIndex = 0;
			// 
			// ctlBeratung_vo
			// 
			this.Controls.Add( this.curvedPanel );
			this.Controls.Add( this.gbBeratung );
			this.Name = "ctlBeratung_vo";
			this.Size = new System.Drawing.Size( 508, 376 );
			this.Load += new System.EventHandler( this.ctlBeratung_vo_Load );
			this.gbBeratung.ResumeLayout( false );
			this.gbBeratung.PerformLayout();
			this.curvedPanel.ResumeLayout( false );
			this.ResumeLayout( false );

		}
		#endregion

		private void ctlBeratung_vo_Load(object sender, System.EventArgs e) {
		
		}
	}
}
