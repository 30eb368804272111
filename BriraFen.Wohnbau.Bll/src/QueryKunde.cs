namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Query-Objekt für Kunde-Object.
	/// </summary>
	public class QueryKunde : QueryAbstract
	{
		public QueryKunde()
		{
		}
		
		#region Properties

		/// <summary>
		/// Abzufragende Columns dieser Abfrageart ("Kdnr" und "Name1"). 
		/// </summary>
		public override ArrayList Kriterien
		{
			get
			{
				ArrayList value = null;
				value = new ArrayList();
				value.Add(new TextValuePair("Kundennummer", "Kdnr"));
				value.Add(new TextValuePair("Name", "Name1"));
				return value;
			}
		}

		/// <summary>
		/// Abzufragende Textabschnitt bzw. Vergleichsart (`Enthält` / `BeginntMit`).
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
		
		public override string ToString()
		{
			return "Kunde";
		}
	}
}
