/*
 * Lets the user pick one Vorlage for a new Verbraucherkreditinformation. The caller sets
 * VorlageTypKuerzel, Load fills the list with that type's Vorlagen from the VkiFacade, and after
 * an OK result the caller reads the choice from Current. Double-click, Enter and the OK button all
 * go through the same handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Chooses the Vorlage of a new Verbraucherkreditinformation among the Vorlagen of one type
	/// (VorlageTypKuerzel: Annuitäten- or endfälliger Kredit).
	/// </summary>
	public class DlgVkiSelect : DlgBaseClass
	{
		/// <summary>
		/// Starts empty, so it must be set before the dialog loads; Load uses it for both the
		/// caption and the query.
		/// </summary>
		private string vorlageTypKuerzel = string.Empty;

		protected ListBox lbVorlagen;
		protected XButton pbOk;
		protected XButton pbAbbrechen;

		public DlgVkiSelect()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgVkiSelect_Load);
		}

		public string VorlageTypKuerzel
		{
			get { return vorlageTypKuerzel; }
			set { vorlageTypKuerzel = value; }
		}

		public VerbraucherkreditInformation.Vorlage Current
		{
			get { return this.lbVorlagen.SelectedItem as VerbraucherkreditInformation.Vorlage; }
		}

		private void DlgVkiSelect_Load(object sender, EventArgs e)
		{
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			this.Text = "Verbraucherkreditinformation - " + VerbraucherkreditInformation.VorlageTyp.GetBezeichnungByKuerzel(VorlageTypKuerzel);

			this.lbVorlagen.DisplayMember = "Name";
			foreach (VerbraucherkreditInformation.Vorlage v in WohnbauExplorer.Instance.Adam.VkiFacade.GetVorlagenByTyp(VorlageTypKuerzel))
			{
				this.lbVorlagen.Items.Add(v);
			}
			// Preselecting the first entry lets OK work at once; with no Vorlagen nothing is
			// selected.
			if (this.lbVorlagen.Items.Count > 0) this.lbVorlagen.SelectedIndex = 0;

			this.lbVorlagen.DoubleClick += new EventHandler(pbOk_Click);
			this.pbOk.Click += new EventHandler(pbOk_Click);
			this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			// Without a selection, e.g. an empty list, the click is ignored and the dialog stays
			// open.
			if (Current != null)
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			this.lbVorlagen = new ListBox();
			this.pbOk = new XButton();
			this.pbAbbrechen = new XButton();
			this.SuspendLayout();
			this.lbVorlagen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lbVorlagen.Location = new Point(6, 6);
			this.lbVorlagen.Size = new Size(360, 200);
			this.lbVorlagen.Name = "lbVorlagen";
			this.pbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbOk.Location = new Point(210, 214);
			this.pbOk.Size = new Size(75, 24);
			this.pbOk.Text = "&OK";
			this.pbOk.Name = "pbOk";
			this.pbAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbAbbrechen.Location = new Point(291, 214);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "&Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.AcceptButton = this.pbOk;
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(372, 244);
			this.Controls.AddRange(new Control[] { this.lbVorlagen, this.pbOk, this.pbAbbrechen });
			this.ShowInTaskbar = false;
			this.Name = "DlgVkiSelect";
			this.Text = "Verbraucherkreditinformation";
			this.ResumeLayout(false);
		}
	}
}
