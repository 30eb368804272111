using System;

namespace BriraFen.Framework.Java {
	/// <summary>
	/// Event data passed to the observers on notification: a cargo object and 
	/// a description of the event type.
	/// </summary>
	public class ObserverUpdateEventArgs : EventArgs {
		private object cargo=null;
		private string description = "WhoCares";

		// empty constructor
		public ObserverUpdateEventArgs( ) {
		}
		
		public ObserverUpdateEventArgs( object cargo , string description) {
			this.cargo = cargo;
			this.description = description;
		}

		public object Cargo{
			get{
				return this.cargo;
			}
			set{
				this.cargo = value;
			}
		}
		public string EventType {
			get{
				return this.description;
			}
			set{
				this.description = value;
			}
		}
	} // end of class ObserverUpdateEventArgs
} // end of namespace
