using System;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Summary description for PreferencePropertyChangedEventArgs.
	/// </summary>
	public partial class PreferencePropertyChangedEventArgs : EventArgs
	{
		#region constructor
		public PreferencePropertyChangedEventArgs(string propertyName, object propertyValue) : base()
		{
			this.propertyName = propertyName;
			this.propertyValue = propertyValue;
		}
		#endregion

		#region properties
		/*
		 * member to handle the property value
		 */
		private string propertyName;
		private object propertyValue;
		/// <summary>
		/// get/set the property value
		/// </summary>
		public object PropertyValue
		{
			get
			{
				return this.propertyValue;
			}
			set
			{
				this.propertyValue = value;
			}
		}
		/// <summary>
		/// gets the property name
		/// </summary>
		public object PropertyName
		{
			get
			{
				return this.propertyName;
			}
		}
		#endregion

		#region destructor
		~PreferencePropertyChangedEventArgs()
		{
		}
		#endregion
	}
}
