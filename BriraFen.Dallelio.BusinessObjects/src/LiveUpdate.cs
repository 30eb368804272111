/*
 * Exposes the stored live-update version number through DbLiveUpdate.
 */
using BriraFen.Framework;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.BusinessObjects
{
	using BriraFen.Dallelio.BusinessObjects.DataLayer;

	public class LiveUpdate
	{
		protected DbLiveUpdate lu = null;


		public LiveUpdate( string connectionString )
		{
			lu = new DbLiveUpdate( connectionString );
		}

		/// <summary>
		/// Reads and writes go straight to the data layer on each access.
		/// </summary>
		public int LiveUpdateVersion
		{
			get{ return lu.LiveUpdateVersion; }
			set{ lu.LiveUpdateVersion = value; }
		}
	}
}
