/*
 * Holds a key string and a text string, both null until set, with no logic beyond plain get and
 * set.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for ZinsRech.
	/// </summary>
	public class ZinsRech
	{

		private string zinsRechKey;
		private string zinsRechString;


		public string ZinsRechKey
		{
			get
			{
				return zinsRechKey;
			}
			set
			{
				zinsRechKey = value;
			}
		}

		public string ZinsRechString
		{
			get
			{
				return zinsRechString;
			}
			set
			{
				zinsRechString = value;
			}
		}

	}
}
