/*
 * A pane whose title can be set directly through ApplicationLabel or indirectly through Notifier
 * messages, and whose Content panel holds the pane's body.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Client.Panes
{
	/// <summary>
	/// PaneContent.
	/// </summary>
	public class PaneContent : PaneContent_vo
    {
		#region Ctor
		public PaneContent()
		{
			// Every constructed pane subscribes here, so each instance reacts to every PaneCaption
			// notification.
			Notifier.NotifyEvent += new NotifyEventHandler(Notifier_NotifyEvent);
		}
		#endregion
		
		#region Properties
		public string ApplicationLabel
		{
			get
			{
				return paneTitle.Text;
			}
			set
			{
				paneTitle.Text = value;
			} 
		}
		
		public Panel Content
		{
			get
			{
				return content;
			}
		}
		#endregion
		
		
		#region Methods
		private void DomainObject_OnValidate(object sender, ValidationEventArgs e)
		{
			
		}
		#endregion
		
		#region Notifier
		private void Notifier_NotifyEvent(object sender, NotifyEventArgs e)
		{
			switch (e.Id)
			{
				case NotifyEventId.PaneCaption:
					// Any notification id other than PaneCaption is ignored. The caption is
					// e.Tag's string form, so e.Tag must not be null.
					paneTitle.Text = e.Tag.ToString();
					break;
			}
		}
		#endregion
	}
}
