using System;

namespace BriraFen.Wohnbau.Utility
{
	public enum NotifyEventId
	{
		Empty				= 0, 
		ListViewStyle		= 1,
		ApplicationLabel	= 2,

		BeratungAdded		= 3,
		VorhabenAdded		= 4,
		KundeAdded			= 5,
		BeratungChanged		= 6,
		BeratungDeleted		= 7,
		BeratungClonedWithOpen = 8,
		BeratungClonedWithOutOpen = 9,

		SzenarioAdded		= 10,
		SzenarioOpened		= 11,
		SzenarioRemoved		= 12
	}

	public delegate void NotifyEventHandler(object sender, NotifyEventArgs e);
	/// <summary>
	/// Summary description for NotifyEventArgs.
	/// </summary>
	public partial class NotifyEventArgs : EventArgs
	{
		#region constructor
		public NotifyEventArgs() : base()
		{
		}
		public NotifyEventArgs(NotifyEventId id) : base()
		{
			this.id = id;
		}
		~NotifyEventArgs()
		{
		}
		#endregion

		#region private memeber
		private NotifyEventId id;
		#endregion

		#region properties
		public NotifyEventId Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		#endregion
	}
}
