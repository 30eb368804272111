/*
 * Dialog that lets the user pick one server name from a supplied list. The caller sets ServerList,
 * calls OnViewerLoad to attach the button handlers and select the first entry, then shows the
 * dialog. OK stores the selected value in ServerName and closes with DialogResult.OK. Cancel
 * closes with DialogResult.Cancel and leaves ServerName as it was, which is empty by default.
 */
using System;
using System.Windows.Forms;

using BriraFen.Framework.UI.Core;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.SqlAdmin
{
	#region DlgServerList ...

	public class DlgServerList : DlgServerList_vo
	{
		private string serverName = string.Empty;

		public DlgServerList()
		{
		}
		/// <summary>
		/// Accessor to the serverName
		/// </summary>
		public string ServerName
		{
			get 
			{
				return serverName;
			}
		}
		/// <summary>
		/// Accessor to the server list
		/// </summary>
		public string[] ServerList
		{
			set 
			{
				// The array becomes the list's data source, so each string is both the item shown
				// and its SelectedValue.
				lstServers.DataSource=value;
			}
		}

		#region [ Public Methods ]
		/// <summary>
		/// EventHandler for the ViewerLoad event.
		/// </summary>
		public bool OnViewerLoad()
		{
			try
			{
				pb_ok.Click+= new EventHandler(pb_ok_click);
				pb_exit.Click+= new EventHandler(pb_exit_click);
				// Needs a non-empty ServerList to be set first. Any exception in this block is
				// logged and reported as false.
				lstServers.SelectedIndex=0;
				KeyPreview=true;
				return true;
			}
			catch(Exception e)
			{
				XLog.WriteLine("DlgServerList.OnViewerLoad() -> "+e.Message,e.InnerException);
				return false;
			}
			finally
			{
			}
		}
		#endregion

		#region [ Callback Methods ]
		/// <summary>
		/// EventHandler for the pb_ok.Click event.
		/// </summary>
		private void pb_ok_click(object sender, EventArgs e)
		{
			// The dialog closes only if the selection was read without error.
			if(OnViewerDeActivate())
			{
				DialogResult=DialogResult.OK;
				Close();
			}
		}
		/// <summary>
		/// EventHandler for the pb_exit.Click event.
		/// </summary>
		private void pb_exit_click(object sender, EventArgs e)
		{
			DialogResult=DialogResult.Cancel;
			Close();
		}
		/// <summary>
		/// EventHandler for the OnViewerDeActivate event.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			try
			{
				serverName=(string)lstServers.SelectedValue;
				return true;
			}
			catch(Exception e)
			{
				XLog.WriteLine("DlgServerList.OnViewerDeActivate() -> "+e.Message,e.InnerException);
				return false;
			}
			finally
			{
			}
		}
		#endregion
	}
	#endregion 
}
