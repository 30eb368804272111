/*
 * Pairs a text with any object held in Tag; both can be replaced later through their setters.
 */
namespace BriraFen.Wohnbau.Utility
{
	public class TextValuePair
	{
		private object tag = null;
		private string textValue = string.Empty;



		/// <summary>
		/// Stores both arguments as given, without checks, so either may be null.
		/// </summary>
		public TextValuePair(string textValue, object tag)
		{
			this.textValue = textValue;
			this.tag = tag;
		}


		public string Text
		{
			get
			{
				return textValue;
			}
			set
			{
				textValue = value;
			}
		}

		public object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

	}
}
