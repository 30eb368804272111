/*
 * Fetches exchange and interest rates for one day from a remote service and reads single values
 * out of the returned DataSet. Callers set Kurs_Am and Zins_Am, call Execute, and only then use
 * GetKurs or GetZins, because the response is stored only by Execute.
 */
using System;
using System.Data;
using BriraFen.Wohnbau.Bll.VelmeLia;

namespace BriraFen.Wohnbau.Bll
{
	public class KurseZinsenWrapper
	{
		#region Konstanten ---------------------------------------------------------
		
		private const string Service_Name = "KurseZinsenRequest";
		
		#endregion

		#region Properties ---------------------------------------------------------
		
		private DataSet ds;
		private int liveUpdateVersion = 0;
		/// <summary>
		/// Both dates default to today's date at construction.
		/// </summary>
		private DateTime kurs_am = DateTime.Today;
		private DateTime zins_am = DateTime.Today;

		
		public KurseZinsenWrapper()
		{
		}
		
		/// <summary>
		/// Gibt das Datum an für welches der Kurs abgefragt wird
		/// </summary>
		public DateTime Kurs_Am
		{
			get
			{
				return kurs_am;
			}
			set
			{
				kurs_am = value;
			}
		}


		/// <summary>
		/// Gibt das Datum an für welches der Zins abzufragen ist
		/// </summary>
		public DateTime Zins_Am
		{
			get
			{
				return zins_am;
			}
			set
			{
				zins_am = value;
			}
		}

		/// <summary>
		/// Gibt die Version für die die Daten bestimmt sind
		/// </summary>
		internal int LiveUpdateVersion
		{
			get
			{
				return liveUpdateVersion;
			}
			set
			{
				liveUpdateVersion = value;
			}
		}

		private DataSet Daten
		{
			get { return ds; }
			set { ds = value; }
		}
		#endregion
		
		#region Methoden ---------------------------------------------------------
		
		/// <summary>
		/// Führt die Initialisierung des Kurse- und Zinsenobjekts unter besonderer
		/// Verwendung des in der Registry hinterlegten Proxyservers durch
		/// </summary>

		public void Execute()
		{
			DataSet request = null;
			DataTable requests = null;
			ServiceFacade sf = new ServiceFacade();

			// A single row in the table Parameter describes the request, and the start and end of
			// each range are the same date, so exactly one day is asked for.
			request = new DataSet("Request");

			requests = request.Tables.Add("Parameter");
			
			requests.Columns.Add("Service", typeof(string));
			requests.Columns.Add("Kurs_Start", typeof(DateTime));
			requests.Columns.Add("Kurs_Ende", typeof(DateTime));
			requests.Columns.Add("Zins_Start", typeof(DateTime));
			requests.Columns.Add("Zins_Ende", typeof(DateTime));
			requests.Columns.Add("LiveUpdateVersion", typeof(int));
			
			requests.Rows.Add(new object[] {Service_Name, Kurs_Am, Kurs_Am, Zins_Am, Zins_Am, LiveUpdateVersion});
			
			sf.Proxy = Registry.Instance.Settings.GetProxy();

			// Replaces any earlier response, so the getters read whatever the latest Execute
			// returned.
			Daten = sf.Execute(request);
		}
		
		public decimal GetKurs(string waehrung)
		{
			decimal erg = 0.0m;
			DataTable dt = null;
			DataRow row = null;

			// Reads the table tdKurs from the response, where each rate sits in a column named
			// after its currency.
			dt = Daten.Tables["tdKurs"];

			waehrung = waehrung.ToLower();

			// Input is lowercased before matching, so "CHF" becomes "chf" and is then mapped to
			// the column sfr.
			if (waehrung == "chf") { waehrung = "sfr"; }

			// With no rows the method returns 0 instead of throwing, and only the first row is
			// ever read.
			if (dt.Rows.Count > 0)
			{
				row = dt.Rows[0];
				// The cell goes through ToString and Convert.ToDecimal, which parses with the
				// current culture.
				erg = Convert.ToDecimal(row[waehrung].ToString());
			}
			
			return erg;
		}

		public decimal GetZins(string waehrung, int periode)
		{
			decimal erg = 0.0m;
			string spalte = "";
			DataTable dt = null;
			DataRow row = null;

			// The column name is currency, underscore and period, so "eur" and 12 give "eur_12";
			// unlike GetKurs, the currency is not lowercased and chf is not mapped.
			spalte = waehrung + "_" + periode.ToString();
			
			dt = Daten.Tables["tdZins"];

			if (dt.Rows.Count > 0)
			{
				row = dt.Rows[0];
				erg = Convert.ToDecimal(row[spalte].ToString());
			}

			return erg;
		}
		
		#endregion
	}

}
