/*
 * Holds one postal address as four read/write strings. Person keeps one instance of it, and Bank
 * maps its street, postcode, place and nation columns onto that instance.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System.Windows.Forms;

	/// <summary>
	/// Summary description for Adresse
	/// </summary>
	public class Adresse
	{
		/// <summary>
		/// Every field starts as an empty string, not null, so the Trim calls in
		/// Bank.LongDescription also work on a fresh object.
		/// </summary>
		protected string strasse = string.Empty;
		protected string plz = string.Empty;
		protected string ort = string.Empty;
		protected string nationKey = string.Empty;

		public Adresse()
		{
		}

		public string Strasse
		{
			get
			{
				return this.strasse;
			}
			set
			{
				this.strasse = value;
			}
		}
		public string Plz
		{
			get
			{
				return this.plz;
			}
			set
			{
				this.plz = value;
			}
		}
		public string Ort
		{
			get
			{
				return this.ort;
			}
			set
			{
				this.ort = value;
			}
		}
		public string NationKey
		{
			get
			{
				return this.nationKey;
			}
			set
			{
				this.nationKey = value;
			}
		}
	}
}
