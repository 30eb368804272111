/*
 * Lists the Mandant's renovation cost items with checkboxes, each row tagged with its item. On OK,
 * every checked row is copied as a new absolute item, with the same Bezeichnung and Betrag, into
 * the Sanierungskosten of the current Beratung. Adam must be set before Load, because Load reads
 * it.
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
	/// Offers the renovation cost items of the Mandant's Sanierungskostenassistent; each checked item
	/// is taken over into the Sanierungskosten of the current Beratung with its amount.
	/// </summary>
	public class DlgSanierungskostenassistent : DlgBaseClass
	{
		/// <summary>
		/// Read through the Adam property, which throws while this is still null.
		/// </summary>
		private Adam adam;

		protected ListView lvKostenItems;
		protected XButton pbOk;
		protected XButton pbAbbrechen;

		public DlgSanierungskostenassistent()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgSanierungskostenassistent_Load);
		}

		public Adam Adam
		{
			get
			{
				if (adam == null)
					throw new NullReferenceException("DlgSanierungskostenassistent.Adam nicht initialisiert!");
				return adam;
			}
			set { adam = value; }
		}

		private void DlgSanierungskostenassistent_Load(object sender, EventArgs e)
		{
			ListViewItem lvi = null;

			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			foreach (KostenItemAbsolut item in Adam.Mandant.Sanierungskostenassistent.KostenItems)
			{
				// The amount is shown with two decimal places, and the row's Tag keeps the item
				// itself for pbOk_Click.
				lvi = new ListViewItem(new string[] { item.Bezeichnung, Format.Betrag(item.Betrag, 2) });
				lvi.Tag = item;
				this.lvKostenItems.Items.Add(lvi);
			}
			// The buttons are wired on Load, not in the constructor, so they do nothing until the
			// form has loaded.
			this.pbOk.Click += new EventHandler(pbOk_Click);
			this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			KostenItemAbsolut vorlage = null;
			KostenItemAbsolut neu = null;

			try
			{
				// With nothing checked, no items are created and the dialog still ends with OK.
				foreach (ListViewItem lvi in this.lvKostenItems.CheckedItems)
				{
					vorlage = lvi.Tag as KostenItemAbsolut;
					neu = Adam.CurrentBeratung.Projektkosten.Sanierungskosten.List.CreateAbsolut();
					neu.Bezeichnung = vorlage.Bezeichnung;
					neu.Betrag = vorlage.Betrag;
				}
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// Any failure while copying is rethrown as a WohnbauException that names this
				// method.
				throw new WohnbauException("DlgSanierungskostenassistent.pbOk_Click", ex);
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			// Ends with Abort, not Cancel.
			this.DialogResult = DialogResult.Abort;
		}

		private void InitializeComponent()
		{
			this.lvKostenItems = new ListView();
			this.pbOk = new XButton();
			this.pbAbbrechen = new XButton();
			this.SuspendLayout();
			this.lvKostenItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lvKostenItems.CheckBoxes = true;
			this.lvKostenItems.FullRowSelect = true;
			this.lvKostenItems.GridLines = true;
			this.lvKostenItems.Location = new Point(6, 6);
			this.lvKostenItems.Size = new Size(420, 260);
			this.lvKostenItems.View = View.Details;
			this.lvKostenItems.Columns.Add("Bezeichnung", 290, HorizontalAlignment.Left);
			this.lvKostenItems.Columns.Add("Betrag", 110, HorizontalAlignment.Right);
			this.lvKostenItems.Name = "lvKostenItems";
			this.pbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbOk.Location = new Point(270, 274);
			this.pbOk.Size = new Size(75, 24);
			this.pbOk.Text = "&OK";
			this.pbOk.Name = "pbOk";
			this.pbAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbAbbrechen.Location = new Point(351, 274);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "&Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.AcceptButton = this.pbOk;
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(432, 304);
			this.Controls.AddRange(new Control[] { this.lvKostenItems, this.pbOk, this.pbAbbrechen });
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgSanierungskostenassistent";
			this.Text = "Sanierungskostenassistent";
			this.ResumeLayout(false);
		}
	}
}
