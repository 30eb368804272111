/*
 * Static logger that writes entries into an XmlIni file, one section per day and one key per
 * entry. The section name joins year, month and day without zero padding. The XmlIni is opened
 * lazily on the first write and dropped when FileName changes, so the next write opens the new
 * file.
 */
using System;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Utility
{
	public class XLog
	{
		private static string sectionName
		{
			get
			{
				string result = string.Empty;
				result = "Einträge vom: " + System.DateTime.Now.Year.ToString() + "." + System.DateTime.Now.Month.ToString() + "." + System.DateTime.Now.Day.ToString();
				return result;
			}
		}

		private static string lastEntryBase = string.Empty;
		private static int entrySeq = 0;
		/// <summary>
		/// The key is hour, minute, second and millisecond, unpadded. Repeated calls within the
		/// same millisecond get a suffix: base B, then B.1, then B.2; a new base resets to no
		/// suffix.
		/// </summary>
		private static string entryName
		{
			get
			{
				string result = string.Empty;
				result =  System.DateTime.Now.Hour.ToString() + ":" + System.DateTime.Now.Minute.ToString() + ":" + System.DateTime.Now.Second.ToString() + ":" + System.DateTime.Now.Millisecond.ToString();
				if(result == lastEntryBase)
				{
					entrySeq++;
				}
				else
				{
					entrySeq = 0;
					lastEntryBase = result;
				}
				if(entrySeq > 0)
				{
					result = result + "." + entrySeq.ToString();
				}
				return result;
			}
		}

 

		private static string appName = "XLog";
		private static string fileName = string.Empty;
		/// <summary>
		/// Shared by all writes until FileName changes.
		/// </summary>
		private static XmlIni logfile = null;


		/// <summary>
		/// Anwendungsname des beschreibbaren Prozesses
		/// </summary>
		public static string Application
		{
			get
			{
				return appName;
			}
			set
			{
				appName = value;
			}
		}


		/// <summary>
		/// Name des Logbuchs
		/// </summary>
		public static string FileName
		{
			get
			{
				return fileName;
			}
			set
			{
				if (value != fileName)
				{
					logfile = null;
				}
				fileName = value;
			}
		}


		/// <summary>
		/// Alle Einträge im Logbuch löschen
		/// </summary>
		public static void Clear()
		{
			if(XLog.logfile == null)
			{
				// Clear and both exception writers open the file with case-sensitive section
				// names.
				logfile = new XmlIni(XLog.FileName, true, true);
			}

			XLog.logfile.Clear();
		}


		/// <summary>
		/// Schreibt einen <see cref="Exception"/>-Information ins Logbuch
		/// </summary>
		/// <param name="description"></param>
		/// <param name="ex"></param>
		public static void WriteLine(string description, Exception ex)
		{
			string entry = string.Empty;

			if(XLog.logfile == null)
			{
				XLog.logfile = new XmlIni(XLog.fileName, true, true);
			}

			entry = entryName;

			XLog.logfile.WriteString(sectionName, entry, "Beschreibung: " + description + " - " + ex.ToString());
		}


		public static void WriteLine(Exception ex)
		{
			string entry = string.Empty;

			if(XLog.logfile == null)
			{
				XLog.logfile = new XmlIni(XLog.fileName, true, true);
			}

			entry = entryName;

			XLog.logfile.WriteString(sectionName, entry, ex.ToString());
		}


		/// <summary>
		/// Schreibt einen einfachen Eintrag ins Log
		/// </summary>
		/// <param name="message"></param>
		public static void WriteLine(string message)
		{
			if(XLog.logfile == null)
			{
				// This overload opens the file with case-insensitive, upper-cased section names;
				// whichever write opens the file first sets that mode for all later entries.
				XLog.logfile = new XmlIni(XLog.FileName, false, true);
			}

			XLog.logfile.WriteString(sectionName, entryName, message);
		}

	}
}
