/*
 * Holds a nation key together with its display string; both start as empty strings rather than
 * null.
 */
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Persistence;


namespace BriraFen.Dallelio.BusinessObjects
{
	#region Nation
	public class Nation
	{
		private string nationKey	= string.Empty;
		private string nationString	= string.Empty;


		public Nation(){}

		public string NationKey
		{
			get{ return this.nationKey; }
			set{ this.nationKey = value; }
		}

		public string NationString
		{
			get{ return this.nationString; }
			set{ this.nationString = value; }
		}
	}
	#endregion
}
