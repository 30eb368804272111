/*
 * Holds a key string and a text string, both null until assigned, with nothing beyond plain get
 * and set.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for ZinsArt.
	/// </summary>
	public class ZinsArt
	{
		private string zinsArtKey;
		private string zinsArtString;


		public string ZinsArtKey
		{
			get
			{
				return zinsArtKey;
			}
			set
			{
				zinsArtKey = value;
			}
		}

		public string ZinsArtString
		{
			get
			{
				return zinsArtString;
			}
			set
			{
				zinsArtString = value;
			}
		}




		public ZinsArt()
		{

		}
	}
}
