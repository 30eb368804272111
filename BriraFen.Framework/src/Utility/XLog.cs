using System;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Datei für Logausgaben
	/// </summary>
	public class XLog
	{
		private static string appName = "XLog";
		private static string fileName = string.Empty;
		private static XmlIni logfile = null;

		#region public static string Application
		/// <summary>
		/// Setzt und liest den Root Node für das Logfile
		/// </summary>
		public static string Application
		{
			get { return appName; }
			set { appName = value; }
		}
		#endregion
		#region public static string FileName
		/// <summary>
		/// Setzt und liest den Filenamen des Logfiles
		/// </summary>
		public static string FileName
		{
			get { return fileName; }
			set { fileName = value; logfile = null; }
		}
		#endregion

		#region public static void Clear()
		/// <summary>
		/// Leert das Log das gerade aktiv ist
		/// </summary>
		public static void Clear()
		{
			if (logfile == null) { logfile = new XmlIni(FileName, true, true); }
			logfile.Clear();
		}
		#endregion

		#region private static string sectionName
		private static string sectionName
		{
			get 
			{ 
				string sgReturn = string.Empty;
				sgReturn = "Einträge vom: " + DateTime.Now.Year.ToString() + "." + DateTime.Now.Month.ToString() + "." + DateTime.Now.Day.ToString();
				return sgReturn;
			}
		}
		#endregion
		#region private static string entryName
		private static string lastEntryBase = string.Empty;
		private static int entrySeq = 0;
		private static string entryName
		{
			get 
			{ 
				string sgReturn = string.Empty;
				sgReturn = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString();
				if (sgReturn == lastEntryBase) { entrySeq++; } else { entrySeq = 0; lastEntryBase = sgReturn; }
				if (entrySeq > 0) { sgReturn = sgReturn + "." + entrySeq.ToString(); }
				return sgReturn; 
			}
		}
		#endregion

		#region public static void WriteLine(string message)
		/// <summary>
		/// Schreibt einen String ind das Log
		/// </summary>
		/// <param name="message">der String</param>
		public static void WriteLine(string message)
		{
			if (logfile == null) { logfile = new XmlIni(fileName, true, true); }

			logfile.WriteString(sectionName, entryName, message);
		}
		#endregion

		#region public static void WriteLine(string message, Exception innerException)
		/// <summary>
		/// Schreibt einen String und die innere Ausnahme (falls vorhanden) in das Log
		/// </summary>
		public static void WriteLine(string message, Exception innerException)
		{
			if (innerException != null) { message += " [" + innerException.Message + "]"; }
			WriteLine(message);
		}
		#endregion

	}
}
