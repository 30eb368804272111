/*
 * A tree view type with an empty constructor that adds nothing to XTreeView; it gives the client
 * its own named type to use.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Client.Helpers
{
	/// <summary>
	/// Summary description for WohnbauTreeView.
	/// </summary>
	public class WohnbauTreeView : XTreeView
	{
		#region Ctor
		public WohnbauTreeView()
		{
		}
		#endregion
	}
}
