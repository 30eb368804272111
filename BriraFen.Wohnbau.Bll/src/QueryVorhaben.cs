/*
 * Describes the search options for projects: five searchable fields mapped to alias-qualified
 * column references such as V.[Plz], the two match modes, and the label shown in the context list.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Query-Objekt für Vorhaben-Object.
	/// </summary>
	public class QueryVorhaben : QueryAbstract
	{
		public QueryVorhaben()
		{
		}

		#region Properties

		/// <summary>
		/// Abzufragende Columns dieser Abfrageart. 
		/// </summary>
		public override ArrayList Kriterien
		{
			get
			{
				ArrayList value = null;
				// A fresh list is built on every read, so callers may change it without affecting
				// later reads.
				value = new ArrayList();
				value.Add(new TextValuePair("Bundesland", "BL.[Bezeichnung]"));
				value.Add(new TextValuePair("Vorhaben", "V.[Bezeichnung]"));
				value.Add(new TextValuePair("Strasse", "V.[Strasse]"));
				value.Add(new TextValuePair("Plz", "V.[Plz]"));
				value.Add(new TextValuePair("Ort", "V.[Ort]"));

				return value;	
			}
		}

		/// <summary>
		/// Query-Modes.
		/// </summary>
		public override ArrayList QueryModeList
		{
			get
			{
				ArrayList value = null;
				value = new ArrayList();
				value.Add(new TextValuePair("enthält", QueryAbstract.Contains));
				value.Add(new TextValuePair("beginnt mit", QueryAbstract.StartsWith));

				return value;	
			}
		}
	
		/// <summary>
		/// Abfrage-Objekttyp.
		/// </summary>
		public override string ToString()
		{
			// QueryAbstract.GetContextList uses this text as the display label for the project
			// query entry.
			return "Vorhaben";
		}
		#endregion
	}
}
