/*
 * Tree node for backing up and restoring the database, shown with the text
 * "Sichern/Wiederherstellen" and tied to the "viewBR" viewer.
 */
using BriraFen.Framework.Common;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.SqlAdmin;

namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Knoten für das Sichern und Wiederherstellen der Datenbank.
	/// </summary>
	public class SqlBR: SqlNode 
	{
		#region SqlBR ...
		public SqlBR():base("Sichern/Wiederherstellen","viewBR")
		{
		}
		#endregion
	}
}
