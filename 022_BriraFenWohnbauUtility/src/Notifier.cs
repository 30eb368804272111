namespace BriraFen.Wohnbau.Utility
{
	public class Notifier
	{
		public static event NotifyEventHandler NotifyEvent;


		static public void Notify(object sender, NotifyEventArgs e)
		{
			if(NotifyEvent != null)
			{
				NotifyEvent(sender, e);
			}
		}
	}

	public class NotifyEventArgs
	{
		private NotifyEventId id;
		private object tag;

		public NotifyEventArgs(NotifyEventId id, object tag)
		{
			this.id = id;
			this.tag = tag;
		}

		public NotifyEventId Id
		{
			get
			{
				return id;
			}
		}

		public object Tag
		{
			get
			{
				return tag;
			}
		}

	}

}
