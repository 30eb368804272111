/*
 * Relays notifications through one static event that any code can raise by calling Notify.
 */
namespace BriraFen.Wohnbau.Utility
{
	public class Notifier
	{
		public static event NotifyEventHandler NotifyEvent;


		static public void Notify(object sender, NotifyEventArgs e)
		{
			// An event with no subscribers is null, so Notify then does nothing.
			if(NotifyEvent != null)
			{
				NotifyEvent(sender, e);
			}
		}
	}

	public partial class NotifyEventArgs
	{
		private object tag;

		public NotifyEventArgs(NotifyEventId id, object tag)
		{
			this.id = id;
			this.tag = tag;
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
