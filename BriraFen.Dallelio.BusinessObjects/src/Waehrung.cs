namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Waehrung.
	/// </summary>
	public class Waehrung
	{
		private string waehrungKey;
		private string waehrungString;

		#region public properties
		/// <summary>
		/// Bsp: EUR, USD
		/// </summary>
		public string WaehrungKey
		{
			get { return waehrungKey; }
			set { waehrungKey = value; }
		}

		/// <summary>
		/// Bsp: Euro, US-Dollar
		/// </summary>
		public string WaehrungString
		{
			get { return waehrungString; }
			set { waehrungString = value; }
		}
		#endregion

		#region Constructor
		public Waehrung()
		{
		}
		#endregion

	} //class
} // namespace
