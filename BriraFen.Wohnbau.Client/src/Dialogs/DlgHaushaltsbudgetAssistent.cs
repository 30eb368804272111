/*
 * Shows the items of a category as checkable list entries and returns the checked ones. Assigning
 * Kategorie raises Initialized, whose handler sets up the icons, adds the column and fills the
 * list, so the setter must run before the dialog is shown. Each entry keeps its item in Tag and
 * starts checked when Marker is "1". Selected reads those tags back, and OK/Cancel set
 * DialogResult to OK or Abort.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Haushaltbudget;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;



namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgHaushaltsbudgetAssistent : DlgHaushaltsbudgetAssistent_vo
	{

		#region privates

		private Kategorie k;

		#endregion

		#region Events

		event EventHandler Initialized;

		#endregion

		#region ctor

		public DlgHaushaltsbudgetAssistent()
		{
			this.Initialized += new EventHandler(DlgHaushaltsbudgetAssistent_Initialized);

			LV.SelectedIndexChanged += new EventHandler(LV_SelectedIndexChanged);
			// Check toggles go through the same handler, so the OK button follows the checked
			// count.
			LV.ItemChecked += new ItemCheckedEventHandler(LV_SelectedIndexChanged);
			pbOk.Click += new EventHandler(pbOk_Click);
			pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
		}

		#endregion

		#region wrappers

		/// <summary>
		/// Uses two passes: it counts the checked entries, then fills an array of exactly that size
		/// in list order. With five entries and the second and fourth checked, it returns those two
		/// items. An entry whose Tag is not a Kategorie.Item gives null in its slot.
		/// </summary>
		internal Kategorie.Item[] Selected
		{
			get
			{
				int count = 0;
				ListViewItem lvi = null;

				foreach (ListViewItem Item in LV.Items)
				{
					if (Item.Checked) count += 1;
				}

				Kategorie.Item[] items = new Kategorie.Item[count];
				count = 0;

				for (int i = 0; i < LV.Items.Count; i++)
				{
					lvi = LV.Items[i];

					if (lvi.Checked)
					{
						items[count] = lvi.Tag as Kategorie.Item;

						count += 1;
					}
				}

				return items;
			}

		}

		private ListView LV
		{
			get
			{
				return this.lvItems;
			}
		}

		#endregion

		#region Properties

		internal Kategorie Kategorie
		{
			get
			{
				// Reading this throws until the setter has run, and the list setup reads it.
				if (k == null)
				{
					throw new NullReferenceException("Assistent.Kategorie ist nicht initialisiert!");
				}

				return this.k;
			}
			set
			{
				this.k = value;

				// Every assignment runs the whole setup again.
				if(this.Initialized != null) this.Initialized(this, EventArgs.Empty);
			}
		}

		#endregion

		#region Dialog Initializations

		private void DlgHaushaltsbudgetAssistent_Initialized(object sender, EventArgs e)
		{
			Icon icoItem = null;
			ImageList imageList = null;
			Bitmap image = null;

			imageList = new ImageList();
			imageList.ImageSize = new Size(16, 16);

			//kleines icon erstellen
			icoItem = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_item");
			image = icoItem.ToBitmap();
			// Without an argument, the lower-left pixel's colour becomes transparent.
			image.MakeTransparent();
			imageList.Images.Add(image);

			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_wizard");

			LV.SmallImageList = imageList;
			LV.LargeImageList = imageList;

			CreateLV();

			FillLV();

			// The first enabled state depends on how many items exist. After that, the check
			// handler bases it on checked entries.
			this.pbOk.Enabled = this.Kategorie.Items.Count > 0;
		}

		private void CreateLV()
		{
			ColumnHeader header = null;
			
			try
			{
				header = new ColumnHeader();
				header.Text = "Richtwerte";
				header.Width = 350;
				LV.Columns.Add(header);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		private void FillLV()
		{
			//LV füllen
			LV.Items.Clear();

			foreach (Kategorie.Item item in Kategorie)
			{
				FillListViewItem(item, null);
			}
		}

		/// <summary>
		/// A null item adds a new entry. Otherwise the existing entry's text and Tag are updated in
		/// place.
		/// </summary>
		private void FillListViewItem(Kategorie.Item ele, ListViewItem item)
		{
			if (item == null)
			{
				item = new ListViewItem(new string[] {ele.ToString()});
				item.Tag = ele;
				item.ImageIndex = 0;
				item.Checked = ele.Marker == "1";

				LV.Items.Add(item);
			}
			else
			{
				item.SubItems[0].Text = ele.ToString();
				item.Tag = ele;
			}
		}

		#endregion

		#region Eventhandlers

		private void pbOk_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}

		private void LV_SelectedIndexChanged(object sender, EventArgs e)
		{
			pbOk.Enabled = LV.CheckedItems.Count > 0;
		}

		#endregion

	}
}
