/*
 * Holds a display text, a value and an optional tag object for one entry; Text and TextValue read
 * and write the same field.
 */
namespace BriraFen.Framework.Utility
{
	public class TextValuePair
	{
		private string textValue = string.Empty;
		private object theValue = null;
		private object tag = null;

		public TextValuePair(string textValue, object theValue, object tag)
		{
			this.textValue = textValue;
			this.theValue = theValue;
			this.tag = tag;
		}

		/// <summary>
		/// The two-argument form leaves Tag null.
		/// </summary>
		public TextValuePair(string textValue, object theValue) : this(textValue, theValue, null) { }

		public string TextValue
		{
			get { return textValue; }
			set { textValue = value; }
		}
		
		/// <summary>
		/// Aliases TextValue, so setting either changes both.
		/// </summary>
		public string Text
		{
			get { return textValue; }
			set { textValue = value; }
		}
		
		public object Value
		{
			get { return theValue; }
			set { theValue = value; }
		}

		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}
	}
}
