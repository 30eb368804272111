/*
 * Pairs a display text with an arbitrary object value for one list entry, both writable after
 * construction.
 */
namespace BriraFen.Framework.Utility
{
	/// <summary>
	///  Eintrag mit Anzeigetext und Wert für Listen.
	/// </summary>
	public class ListItem
	{
		public ListItem(string textValue, object theValue)
		{
			this.textValue = textValue;
			this.theValue = theValue;
		}

		/// <summary>
		/// These defaults are always overwritten by the constructor, so textValue can still end up
		/// null.
		/// </summary>
		private string textValue = string.Empty;
		private object theValue = null;

		#region	public string TextValue

		public string TextValue
		{
			get { return textValue; }
			set { textValue = value; }
		}
		
		#endregion
		#region	public object Value

		public object Value
		{
			get { return theValue; }
			set { theValue = value; }
		}
		
		#endregion
	}
}
