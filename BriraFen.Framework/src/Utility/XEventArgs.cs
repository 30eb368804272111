using System;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// The event can contain any type of data provided as a parameter in the 
	/// constructor. This is known as the cargo of the event
	/// </summary>
	public class XEventArgs : EventArgs
	{
		/// <summary>Konstructor</summary>
		/// <param name="cargo">Die Zieldaten ("The Event")</param>
		public XEventArgs(object cargo) : this (cargo, "WhoCares") { }

		private object cargo		= null;
		private string id			= "WhoCares";
		
		/// <summary>Konstructor</summary>
		/// <param name="cargo">Die Zieldaten ("The Event")</param>
		/// <param name="identifier">Der Identifier des Events</param> 
		public XEventArgs(object cargo, string identifier)
		{
			this.cargo = cargo;
			this.id = identifier;
		}

		#region public object Cargo
		/// <summary>Der payload eines Events</summary>
		public object Cargo
		{
			get { return cargo; }
			set { cargo = value; }
		}
		#endregion
		#region public string Identifier
		/// <summary>Der Identifier eines Events</summary>
		public string Identifier
		{
			get { return id; }
			set { id = value; }
		}
		#endregion
	}
}
