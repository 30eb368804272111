namespace BriraFen.Wohnbau.Client.Controls
{
	public partial class ctlSzenario_vo : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel panelContainer;
		protected System.Windows.Forms.Label lbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
		protected System.Windows.Forms.LinkLabel lbZeitlinie;
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;
		protected System.Windows.Forms.Splitter splitH;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbDetails;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBeschreibung;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlSzenario_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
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

		#region Vom Komponenten-Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelContainer = new System.Windows.Forms.Panel();
			this.gbDetails = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbBeschreibung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.splitH = new System.Windows.Forms.Splitter();
			this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
			this.panelContainer.SuspendLayout();
			this.gbDetails.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelContainer
			// 
			this.panelContainer.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.panelContainer.Controls.Add(this.gbDetails);
			this.panelContainer.Controls.Add(this.splitH);
			this.panelContainer.Controls.Add(this.lv);
			this.panelContainer.Location = new System.Drawing.Point(4, 34);
			this.panelContainer.Name = "panelContainer";
			this.panelContainer.Size = new System.Drawing.Size(428, 260);
			this.panelContainer.TabIndex = 0;
			// 
			// gbDetails
			// 
			this.gbDetails.Controls.Add(this.tbBeschreibung);
			this.gbDetails.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.gbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbDetails.Location = new System.Drawing.Point(0, 127);
			this.gbDetails.Name = "gbDetails";
			this.gbDetails.Size = new System.Drawing.Size(428, 133);
			this.gbDetails.TabIndex = 10;
			this.gbDetails.TabStop = false;
			this.gbDetails.Text = "Beschreibung";
			// 
			// tbBeschreibung
			// 
			this.tbBeschreibung.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.tbBeschreibung.Location = new System.Drawing.Point(4, 16);
			this.tbBeschreibung.Multiline = true;
			this.tbBeschreibung.Name = "tbBeschreibung";
			this.tbBeschreibung.Size = new System.Drawing.Size(420, 112);
			this.tbBeschreibung.TabIndex = 9;
			this.tbBeschreibung.Text = "";
			// 
			// splitH
			// 
			this.splitH.BackColor = System.Drawing.SystemColors.ControlLight;
			this.splitH.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitH.Location = new System.Drawing.Point(0, 122);
			this.splitH.Name = "splitH";
			this.splitH.Size = new System.Drawing.Size(428, 5);
			this.splitH.TabIndex = 9;
			this.splitH.TabStop = false;
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Top;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(0, 0);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(428, 122);
			this.lv.TabIndex = 8;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(4, 6);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(62, 23);
			this.lbBezeichnung.TabIndex = 11;
			this.lbBezeichnung.Text = "Szenario";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbBezeichnung.Location = new System.Drawing.Point(66, 8);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(252, 20);
			this.tbBezeichnung.TabIndex = 10;
			this.tbBezeichnung.Text = "";
			// 
			// lbZeitlinie
			// 
			this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbZeitlinie.Location = new System.Drawing.Point(324, 6);
			this.lbZeitlinie.Name = "lbZeitlinie";
			this.lbZeitlinie.Size = new System.Drawing.Size(80, 23);
			this.lbZeitlinie.TabIndex = 12;
			this.lbZeitlinie.TabStop = true;
			this.lbZeitlinie.Text = "Zeitlinie...";
			this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlSzenario_vo
			// 
			this.Controls.Add(this.lbBezeichnung);
			this.Controls.Add(this.tbBezeichnung);
			this.Controls.Add(this.panelContainer);
			this.Controls.Add(this.lbZeitlinie);
			this.Cursor = System.Windows.Forms.Cursors.HSplit;
			this.Name = "ctlSzenario_vo";
			this.Size = new System.Drawing.Size(436, 296);
			this.panelContainer.ResumeLayout(false);
			this.gbDetails.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
