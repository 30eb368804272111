namespace BriraFen.Wohnbau.Wartung.Client
{
	using System.Windows.Forms;

	/// <summary>
	/// Layout des WartungExplorers: Baum links, Titel und Inhaltsbereich rechts, Schließen unten.
	/// </summary>
	public class WartungExplorer_vo : Form
	{
		#region GUI
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTreeView tvWartung;
		protected Splitter splitter;
		protected Panel PaneContent;
		protected Label lbCaption;
		protected Panel panelBottom;
		protected Button pbClose;

		public WartungExplorer_vo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.tvWartung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTreeView();
			this.splitter = new Splitter();
			this.PaneContent = new Panel();
			this.lbCaption = new Label();
			this.panelBottom = new Panel();
			this.pbClose = new Button();
			this.SuspendLayout();
			// tvWartung
			this.tvWartung.Dock = DockStyle.Left;
			this.tvWartung.Width = 230;
			this.tvWartung.HideSelection = false;
			this.tvWartung.Name = "tvWartung";
			// splitter
			this.splitter.Dock = DockStyle.Left;
			this.splitter.Width = 4;
			// lbCaption
			this.lbCaption.Dock = DockStyle.Top;
			this.lbCaption.Height = 26;
			this.lbCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
			this.lbCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbCaption.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbCaption.ForeColor = System.Drawing.Color.White;
			this.lbCaption.Name = "lbCaption";
			// PaneContent
			this.PaneContent.Dock = DockStyle.Fill;
			this.PaneContent.Name = "PaneContent";
			// pbClose
			this.pbClose.Text = "Schließen";
			this.pbClose.DialogResult = DialogResult.OK;
			this.pbClose.Anchor = AnchorStyles.Right | AnchorStyles.Top;
			this.pbClose.Location = new System.Drawing.Point(862, 8);
			this.pbClose.Size = new System.Drawing.Size(88, 24);
			this.pbClose.Name = "pbClose";
			// panelBottom
			this.panelBottom.Dock = DockStyle.Bottom;
			this.panelBottom.Size = new System.Drawing.Size(960, 40);
			this.panelBottom.Controls.Add(this.pbClose);
			// WartungExplorer_vo
			this.ClientSize = new System.Drawing.Size(960, 600);
			this.Controls.Add(this.PaneContent);
			this.Controls.Add(this.lbCaption);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.tvWartung);
			this.Controls.Add(this.panelBottom);
			this.CancelButton = this.pbClose;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ShowInTaskbar = false;
			this.Text = "Optionen";
			this.Name = "WartungExplorer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
