/*
 * Carries a preference change within a section: the section, the property and its old and new
 * values as strings, all read-only once built.
 */
using System;

namespace BriraFen.Wohnbau.Utility
{
	public partial class PreferencePropertyChangedEventArgs: EventArgs
	{
		/// <summary>
		/// These empty defaults are replaced by whatever the constructor receives, null included.
		/// </summary>
		private string section = string.Empty;
		private string property = string.Empty;
		private string oldValue = string.Empty;
		private string newValue = string.Empty;



		public PreferencePropertyChangedEventArgs(string section, string property, string oldValue, string newValue)
		{
			this.section = section;
			this.property = property;
			this.oldValue = oldValue;
			this.newValue = newValue;
		}

		public string Section
		{
			get
			{
				return section;
			}
		}

		public string Property
		{
			get
			{
				return property;
			}
		}

		public string OldValue
		{
			get
			{
				return oldValue;
			}
		}

		public string NewValue
		{
			get
			{
				return newValue;
			}
		}



	}
}
