/*
 * A list view that lets a caller edit one cell in place by laying any control over it, and that
 * takes its view mode from the user's preferences. EditItem places the editor and raises
 * BeforeItemEdit. While IsEdit is set, Tab or Return writes the editor's text into the cell and
 * Escape discards it. Either way Store hides the editor and raises AfterItemEdit. Losing focus
 * also commits, unless Escape was pressed.
 */
namespace BriraFen.Wohnbau.Client.Common.Helpers
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Bll.Events;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;


	public class WohnbauListView : BriraFen.Wohnbau.Utility.Windows.Gui.XListView
	{
		/// <summary>
		/// lvi and subItemSelected hold the cell being edited, from EditItem until the edit is
		/// committed.
		/// </summary>
		private ListViewItem lvi;
		private int subItemSelected;
		private Control ctrl = new Control();

		private bool isEscape;
		private bool isEdit;


    #region Events
		public event ListViewItemEditEvent AfterItemEdit;
		public event ListViewItemEditEvent BeforeItemEdit;
    #endregion

    #region WohnbauListView
		public WohnbauListView() : base()
		{
			Notifier.NotifyEvent += new NotifyEventHandler(Notifier_NotifyEvent);
			ctrl.Leave += new EventHandler(ctrl_Leave);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				Notifier.NotifyEvent -= new NotifyEventHandler(Notifier_NotifyEvent);
			}
			base.Dispose(disposing);
		}
    #endregion

    #region Properties
		bool IsEdit
		{
			get {return isEdit;}
			set{isEdit = value;}
		}

		bool IsEscape
		{
			get{return isEscape;}
			set{isEscape = value;}
		}

		/// <summary>
		/// Returns the first selected item, or null when nothing is selected.
		/// </summary>
		public ListViewItem SelectedItem
		{
			get
			{
				ListViewItem lvi = null;

				if(this.SelectedItems.Count > 0)
				{
					lvi = this.SelectedItems[0];
				}
				return lvi;
			}
		}
    #endregion

    #region SetCurrentView
    public void SetCurrentView()
    {
        // Reads the preferred mode name with a default of "Details". Enum.Parse throws if the
        // stored text names no View value.
        this.View = (View)Enum.Parse(typeof(View), Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
    }
    #endregion

    #region Notifier_NotifyEvent
    /// <summary>
    /// Applies a changed preference at once to every list view that is listening.
    /// </summary>
    private void Notifier_NotifyEvent(object sender, NotifyEventArgs e)
    {
      switch(e.Id)
      {
        case NotifyEventId.OptionenChanged:

					this.View = (View)Enum.Parse(typeof(View), Adam.Preferences.GetString("Ansicht", "ListView", "Details"));
          break;
      }
    }
    #endregion

    #region Find; EditItem
    public ListViewItem Find(object obj)
		{
			ListViewItem lvi = null;

			try
			{
				foreach (ListViewItem item in this.Items)
				{
					// Compares references, so only the very object stored in Tag matches. The
					// first match wins, and no match gives null.
					if(item.Tag == obj)
					{
						lvi = item;
						break;
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

			return lvi;
		}

		public void EditItem(ListViewItem item, int subItemIndex, Control ctrl)
		{
			try
			{
				lvi = item;
				bool isLocated = false;
				int total = 0;
				this.ctrl.Leave -= new EventHandler(ctrl_Leave);
				this.ctrl = ctrl;

				// Adds up the widths of the columns to the left of the target column to get its x
				// offset. Example: with widths 100, 80 and 120 and subItemIndex 2, total is 180,
				// so the editor goes to x 181 with width 119. An index beyond the last column
				// leaves isLocated false and nothing happens.
				for (int i = 0; i < this.Columns.Count; i++)
				{
					if(i == subItemIndex)
					{
						subItemSelected = i;
						isLocated = true;
						break;
					}

					total += this.Columns[i].Width;
				}
						
				if(isLocated)
				{
					Rectangle itemRect = this.GetItemRect(item.Index);
					
					// In the first column the small icon takes 20 pixels, so the editor starts
					// after it and is made narrower by that amount.
					if(this.SmallImageList != null && subItemIndex == 0)
					{
						this.ctrl.Location = new Point(total + 20, itemRect.Y);
						this.ctrl.Size = new Size(this.Columns[subItemIndex].Width - 1 - 20, itemRect.Height - 1);
					}
					else
					{
						this.ctrl.Location = new Point(total + 1, itemRect.Y);
						this.ctrl.Size = new Size(this.Columns[subItemIndex].Width - 1, itemRect.Height - 1);
					}

					this.Controls.Add(this.ctrl);
					this.ctrl.Show();
					ctrl.Focus();
					ctrl.Select();

					if(this.BeforeItemEdit != null)
					{
						ListViewItemEditEventArgs e = new ListViewItemEditEventArgs();
						e.Tag = this.ctrl;
						// The handler gets the editor in Tag and the cell's current text, for
						// example to preload the editor.
						e.Text = item.SubItems[subItemIndex].Text;
						this.BeforeItemEdit(this, e);
					}

					IsEdit = true;
					this.ctrl.Leave += new EventHandler(ctrl_Leave);
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// IsEscape is cleared only after the editor is hidden. If hiding moves the focus and
		/// raises Leave, ctrl_Leave still sees the Escape and writes nothing. After an Escape,
		/// AfterItemEdit reports the cell's unchanged text.
		/// </summary>
		void	Store()
			{
					ctrl.Hide();
					IsEscape = false;

					if(this.AfterItemEdit != null)
					{
							ListViewItemEditEventArgs e = new ListViewItemEditEventArgs();
							e.Text = lvi.SubItems[subItemSelected].Text;
							this.AfterItemEdit(this, e);
					}
			}
			protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
			{
					bool b = false;

					if(IsEdit)
					{
							if(keyData == Keys.Tab || keyData == Keys.Return)
							{
									lvi.SubItems[subItemSelected].Text = ctrl.Text;
									UpdateListViewItem(lvi);
									Store();
									IsEdit = false;
									b = true;
							}
							else if(keyData == Keys.Escape)
							{
									IsEscape = true;
									Store();
									IsEdit = false;
									b = true;
							}

							// While editing, other keys return false without base handling and go
							// on to the editor as normal input.
							return b;
					}

					return base.ProcessCmdKey (ref msg, keyData);
			}
    #endregion

    #region Events
    /// <summary>
    /// A commit by focus loss, for example a click elsewhere, is skipped only when Escape was
    /// pressed.
    /// </summary>
    private void ctrl_Leave(object sender, EventArgs e)
    {
      if(!IsEscape)
      {
        lvi.SubItems[subItemSelected].Text = ctrl.Text;
        UpdateListViewItem(lvi);
        Store();
      }
    }

    #endregion
  }
}
