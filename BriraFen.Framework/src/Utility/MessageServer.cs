namespace BriraFen.Framework.Utility
{
	#region Publisher
	/// <summary>
	/// Provide static members that can be accessed on a type (class) rather than an instance
	/// </summary>
	public class MessageServer
	{
		#region public event MessageServerEvent OnMessageServerEvent
		public static event MessageServerEvent OnMessageServerEvent;
		#endregion

		#region public static void OnServerEvent(object sender, string identifier)
		/// <summary>
		/// Raises OnMessageServerEvent for all subscribers
		/// </summary>
		/// <param name="sender">the sending object</param>
		/// <param name="identifier">the identification string</param>
		public static void OnServerEvent(object sender, string identifier)
		{
			XEventArgs e = new XEventArgs(sender, identifier); 
			if (OnMessageServerEvent != null) { OnMessageServerEvent(sender, e); }
		}
		#endregion
		#region public static void OnServerEvent(object sender, string identifier, object cargo)
		/// <summary>Erhebt das Event zur Feuerung</summary>
		public static void OnServerEvent(object sender, string identifier, object cargo)
		{
			XEventArgs e = new XEventArgs(sender, identifier); e.Cargo = cargo;
			if (OnMessageServerEvent != null) { OnMessageServerEvent(sender, e); }
		}
		#endregion
		#region public static void StatusMessage(string message)
		/// <summary>
		/// Ruft den Statubusbalken mit einem Infotext auf
		/// </summary>
		/// <param name="message">Die Statusmessage</param>
		public static void StatusMessage(string message)
		{
			if (OnMessageServerEvent != null)
				OnMessageServerEvent.Invoke(null, new XEventArgs(message, "OnStatusMessage"));
		}
		#endregion

	}
	#endregion
}
