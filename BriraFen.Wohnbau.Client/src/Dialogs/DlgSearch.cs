// Search dialog of OnOpen: hosts ctlSearch and hands back the context ("Kunde", "Vorhaben", "Beratung") and Id of the chosen row (written from WohnbauExplorer.OnOpen and ctlSearch).
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Controls;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgSearch : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		protected ctlSearch ctlSearch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAbbruch;
		private string context = String.Empty;

		public DlgSearch()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgSearch_Load);
		}

		#region Properties
		public Adam Adam
		{
			// Passes straight through to the hosted search control.
			get { return ctlSearch.Adam; }
			set { ctlSearch.Adam = value; }
		}

		/// <summary>
		/// Stays empty until a row is accepted, and is then filled from the control's Current.
		/// </summary>
		public string Context
		{
			get { return context; }
		}

		/// <summary>
		/// Read live from the search control, so it reflects that control's selection even after
		/// the dialog is cancelled.
		/// </summary>
		public Guid Id
		{
			get { return ctlSearch.Id; }
		}
		#endregion

		#region Events
		private void DlgSearch_Load(object sender, EventArgs e)
		{
			Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_home") as Icon;
			pb_OK.Click += new EventHandler(pb_OK_Click);
			pbAbbruch.Click += new EventHandler(pbAbbruch_Click);
			// A selection event from the search control accepts through the same path as the
			// Öffnen button.
			ctlSearch.ItemSelected += new EventHandler(pb_OK_Click);
		}

		private void ctlSearch_StatusChanged(object sender, XEventArgs e)
		{
			// The control reports its status as a bool in Tag. A Tag of any other type makes this
			// cast throw.
			pb_OK.Enabled = (bool)e.Tag;
		}

		private void pb_OK_Click(object sender, EventArgs e)
		{
			// Guid.Empty means no row is chosen, so the dialog stays open.
			if (ctlSearch.Id == Guid.Empty)
				return;
			context = ctlSearch.Current.ToString();
			// Search defaults are saved only when a row is accepted.
			ctlSearch.SaveDefaultValues();
			DialogResult = DialogResult.OK;
		}

		private void pbAbbruch_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.ctlSearch = new ctlSearch();
			this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbAbbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.SuspendLayout();
			// 
			// ctlSearch
			// 
			this.ctlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ctlSearch.Location = new System.Drawing.Point(2, 2);
			this.ctlSearch.Name = "ctlSearch";
			this.ctlSearch.Size = new System.Drawing.Size(520, 380);
			this.ctlSearch.TabIndex = 0;
			this.ctlSearch.StatusChanged += new XEventHandler(this.ctlSearch_StatusChanged);
			// 
			// pb_OK
			// 
			this.pb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pb_OK.Enabled = false;
			this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_OK.Location = new System.Drawing.Point(370, 388);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 1;
			this.pb_OK.Text = "&Öffnen";
			// 
			// pbAbbruch
			// 
			this.pbAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbruch.Location = new System.Drawing.Point(446, 388);
			this.pbAbbruch.Name = "pbAbbruch";
			this.pbAbbruch.TabIndex = 2;
			this.pbAbbruch.Text = "&Abbrechen";
			// 
			// DlgSearch
			// 
			this.AcceptButton = this.pb_OK;
			this.CancelButton = this.pbAbbruch;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(524, 417);
			this.Controls.Add(this.pbAbbruch);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.ctlSearch);
			this.MinimizeBox = false;
			this.Name = "DlgSearch";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Suchen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
