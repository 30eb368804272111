/*
 * Supplies the search options for user lookups: the columns Name and LoginName with their display
 * labels, plus the two match modes. Both lists are built on first read and cached per instance.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;
	using System.Data.SqlClient;

	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Query-Objekt für die Benutzerverwaltung.
	/// </summary>
	public class QueryBenutzer : QueryAbstract
	{
		public QueryBenutzer()
		{
		}

		#region Properties

		private ArrayList kriterien;
		private ArrayList qMode;

		/// <summary>
		/// Abzufragende Columns dieser Abfrageart ("Name"). 
		/// </summary>
		public override ArrayList Kriterien
		{
			get
			{
				// Because the list is cached, later reads return the same list, and any edits a
				// caller makes to it persist.
				if(this.kriterien == null)
				{
					kriterien = new ArrayList();
					kriterien.Add(new TextValuePair("Name", "Name"));
					kriterien.Add(new TextValuePair("Anmeldename", "LoginName"));
				}
				return kriterien; 
			}
		}

		/// <summary>
		/// Abzufragender Textabschnitt bzw. Vergleichsart (`Enthält` / `BeginntMit`).
		/// </summary>
		public override ArrayList QueryModeList
		{
			get
			{
				if(this.qMode == null)
				{
					qMode = new ArrayList();
					// The values are the shared codes from QueryAbstract: "0" for contains and "1"
					// for starts with.
					qMode.Add(new TextValuePair("enthält", QueryAbstract.Contains));
					qMode.Add(new TextValuePair("beginnt mit", QueryAbstract.StartsWith));
				}

				return qMode; 
			}
		}
	
		#endregion
	}
}
