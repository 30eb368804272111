namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Query-Objekt für Beratung-Object.
	/// </summary>
	public class QueryBeratung : QueryAbstract
	{
		public QueryBeratung()
		{
		}

		#region Properties

		/// <summary>
		/// Ist diese Abfrage für den Benutzer selbst gedacht true/false.
		/// </summary>
		public override bool CanBenutzer
		{
			get {return true;}
		}

		/// <summary>
		/// Ist dieses Object für Abfragen von Datum zu Datum anwendbar.
		/// </summary>
		public override bool CanDateRange
		{
			get {return true;}
		}

		/// <summary>
		/// Abzufragende Columns dieser Abfrageart. 
		/// </summary>
		public override ArrayList Kriterien
		{
			get
			{
				ArrayList value = null;
				value = new ArrayList();
				value.Add(new TextValuePair("Bezeichnung", "B.[Bezeichnung]"));
				value.Add(new TextValuePair("Kunde", "K.[Name1]"));
				value.Add(new TextValuePair("Berater", "U.[Name]"));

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
		#endregion

		/// <summary>
		/// Abfrage-Objekttyp.
		/// </summary>
		public override string ToString()
		{
			return "Beratung";
		}
	}
}
