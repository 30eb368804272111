/*
 * Extends XListView with in-place editing of one cell at a time: EditItem lays a caller's control
 * over the cell and raises BeforeItemEdit, then Tab, Return or leaving the control writes its text
 * back to the cell, Escape discards it, and AfterItemEdit follows in every case. The view style
 * follows the "Ansicht"/"ListView" preference and is re-read whenever the notifier reports changed
 * settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Report.GUI.Utility
{
	// *****************************
	// WohnbauListView
	// *****************************
	public class WohnbauListView : XListView
	{
    #region fields

    /// <summary>
    /// Backing delegates for the events below; each is null until a handler is added, so every call
    /// site checks for null first.
    /// </summary>
    private BriraFen.Wohnbau.Bll.Events.ListViewItemEditEvent afterItemEdit;
    private BriraFen.Wohnbau.Bll.Events.ListViewItemEditEvent beforeItemEdit;

    #endregion

    #region constructor

		public WohnbauListView() 
		{ 
			// Subscribes to the notifier so the view style follows the settings; Dispose removes
			// this handler again.
			Notifier.NotifyEvent += new NotifyEventHandler(Notifier_NotifyEvent);
			// Hooks Leave on the placeholder control; EditItem unhooks it before putting the real
			// editor in its place.
			ctrl.Leave+=new EventHandler(ctrl_Leave);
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

    #region events

    /// <summary>
    /// Event nach dem Edit eines Items
    /// </summary>
    public event BriraFen.Wohnbau.Bll.Events.ListViewItemEditEvent AfterItemEdit
    {
      add
      {
        afterItemEdit+=value;
      }
      remove 
      {
        afterItemEdit-=value;
      }
    }

    /// <summary>
    /// Event vor dem Edit eines Items
    /// </summary>
    public event BriraFen.Wohnbau.Bll.Events.ListViewItemEditEvent BeforeItemEdit
    {
      add
      {
        beforeItemEdit+=value;
      }
      remove 
      {
        beforeItemEdit-=value;
      }
    }

	  #endregion

    #region editfields
    /// <summary>
    /// Edit state shared by EditItem, ProcessCmdKey, ctrl_Leave and Store: the row, the column
    /// index and whether an edit or an Escape is pending.
    /// </summary>
    private ListViewItem lvi;       // the current item to edit
		private	int subItemSelected;
		private bool isEscape;
		private bool isEdit;

		private Control ctrl = new Control();

		private bool IsEdit
		{get {return isEdit;} 
		 set {isEdit = value;}
		}
		private bool IsEscape
		{get {return isEscape;}
     set {isEscape = value;}
		}
    #endregion

    #region properties
		/// <summary>
		/// Returns the first selected item, or null when nothing is selected.
		/// </summary>
		public ListViewItem SelectedItem 
		{
			get 
			{
				ListViewItem item=null;

				if(SelectedItems.Count>0) item = this.SelectedItems[0];
				
				return item;
			}
		}
    #endregion

    #region public methods

    /// <summary>
    /// Setzt die aktuelle Ansicht der ListView
    /// </summary>
    public void SetCurrentView()
    {
      // Enum.Parse throws if the stored string is not a View name; with no stored value "Details"
      // is used.
      this.View = (System.Windows.Forms.View) Enum.Parse(
        typeof(System.Windows.Forms.View), Adam.Preferences.GetString("Ansicht","ListView", "Details"));
    }

    #region private methods

    /// <summary>
    /// Eventroutine für Events im NotifierService
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Notifier_NotifyEvent( object sender, NotifyEventArgs e )
    {
      switch (e.Id)
      {
        case NotifyEventId.SettingsChanged:
        {
          this.View = (System.Windows.Forms.View) Enum.Parse(
            typeof(System.Windows.Forms.View), Adam.Preferences.GetString("Ansicht","ListView", "Details"));
          break;
        }
      }
    }
    #endregion

		/// <summary>
		/// Tag values are compared by reference; the first matching item is returned, or null when
		/// none matches.
		/// </summary>
		public ListViewItem Find(object obj) 
		{
			ListViewItem lvi = null;
			try 
			{
				foreach (ListViewItem item in this.Items)
					if (item.Tag == obj)
					{
						lvi = item;
						break;
					}
			} 
			catch (Exception e) {throw e;}
			return lvi;
		}
		/// <summary>
		/// Sums the widths of the columns left of subItemIndex to find the editor's x position;
		/// widths 100, 80, 60 with index 2 give left 180. An index outside the columns leaves the
		/// editor unplaced and no edit begins.
		/// </summary>
		public void EditItem(ListViewItem item, int subItemIndex, Control ctrl)
		{
			try 
			{
				lvi = item;
				bool found = false;
				int left = 0;

				// Detaches the handler from the previous editor so that leaving it later cannot
				// write into the new cell.
				this.ctrl.Leave-=new EventHandler(ctrl_Leave);
				this.ctrl = ctrl;

				for (int i=0; i<this.Columns.Count; i++)
				{
					if (i == subItemIndex) 
					{
						subItemSelected = i;
						found = true;
						break;
					}
					else
						left += this.Columns[i].Width;
				}

				if (found) 
				{
					Rectangle r = base.GetItemRect(item.Index);

					// With a small image list the first column starts with an icon, so the editor
					// is moved 20 pixels right and made 20 pixels narrower.
					if ( (this.SmallImageList != null) && (subItemIndex == 0) )
					{
						this.ctrl.Location = new Point(left+20, r.Y);
						this.ctrl.Size = new Size(this.Columns[subItemIndex].Width-1-20, r.Height-1);
					} 
					else 
					{
						this.ctrl.Location = new Point(left+1, r.Y);
						this.ctrl.Size = new Size(this.Columns[subItemIndex].Width-1, r.Height-1);
					}

					this.Controls.Add(this.ctrl);
					this.ctrl.Show();
					ctrl.Focus();
					ctrl.Select();
          
          // Handlers receive the editor control as Tag and the cell's current text.
          if (beforeItemEdit!=null) {
            ListViewItemEditEventArgs e = new ListViewItemEditEventArgs();
            e.Tag=this.ctrl;
            e.Text = item.SubItems[subItemIndex].Text;
            this.beforeItemEdit.Invoke(this,e);}
					IsEdit = true;
					this.ctrl.Leave+=new EventHandler(ctrl_Leave);
				}
			} 
			catch (Exception e) {throw e;}
		}
  	/// <summary>
  	/// Hides the editor before clearing IsEscape, so a Leave raised while hiding after Escape still
  	/// skips the write-back. AfterItemEdit then gets the cell text, which is unchanged after
  	/// Escape.
  	/// </summary>
  	private void Store()
		{
			ctrl.Hide();
			IsEscape=false;
      if (afterItemEdit!=null) {
        ListViewItemEditEventArgs e = new ListViewItemEditEventArgs();
        e.Text=lvi.SubItems[subItemSelected].Text;
        afterItemEdit.Invoke(this,e);
      }
		}

    /// <summary>
    /// Processes Keys befor the are going to the containing control
    /// </summary>
    /// <param name="keyData"></param>
    /// <param name="msg"></param>
    /// <returns></returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// While editing, Tab and Return commit and Escape cancels; other keys return false and
			// are not passed to the base class.
			bool ret = false;
			if (IsEdit) 
			{
				if (keyData == Keys.Tab || keyData == Keys.Return) 
				{//TH: Tab abhandeln
					lvi.SubItems[subItemSelected].Text = ctrl.Text;
					XListView.UpdateListViewItem(lvi);
					Store();
					IsEdit = false;
					ret = true;
				}
        else if (keyData == Keys.Escape) 
				{
					IsEscape=true;
					Store();
					IsEdit = false;
					ret = true;
				}
				return ret;
			} 
			else 
				return base.ProcessCmdKey(ref msg,keyData);
		}
		/// <summary>
		/// Leaving the editor commits its text unless Escape started the close.
		/// </summary>
		private void ctrl_Leave(object sender, EventArgs e)
		{
			if (!IsEscape) 
			{
				lvi.SubItems[subItemSelected].Text = ctrl.Text;
				XListView.UpdateListViewItem(lvi);
				Store();
			}
		}
    #endregion
	} 
}
