namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Zahlung.
	/// </summary>
	public class Zahlung
	{
		private string zahlungKey;
		private string zahlungString;

		#region public properties
		/// <summary>
		/// Key für ActionSpecifier
		/// </summary>
		public string ZahlungKey
		{
			get { return zahlungKey; }
			set { zahlungKey = value; }
		}

		/// <summary>
		/// Anzeige - Beschreibung
		/// </summary>
		public string ZahlungString
		{
			get { return zahlungString; }
			set { zahlungString = value; }
		}
		#endregion

		#region constructor
		public Zahlung()
		{
		}
		#endregion
	}
}
