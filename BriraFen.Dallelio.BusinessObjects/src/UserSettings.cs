/*
 * Keeps per-user settings in one XML ini file held in a static field, so every static member reads
 * or writes that file through a section, key and default. The field is null until assigned, which
 * the constructor does, so an instance has to be created before the static members are used, and
 * each new instance replaces the file for all callers. Values are stored as strings and typed
 * properties convert them on each access. The database members combine several stored parts into a
 * connection string.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Setting.
	/// </summary>
	public class UserSettings
	{
		/// <summary>
    /// umgebung/windows-benutzer-verzeichnis
		/// </summary>
    public static XmlIni ini=null;

    public UserSettings(string fileName)
    {
      // Sets the shared static field, not instance state.
      ini = new XmlIni(fileName);
    }


    public static string GetString(string section, string entry, string wert)
    {
      return ini.GetString(section, entry, wert);
    }

    public static bool WriteString(string section, string entry, string wert)
    {
      return ini.WriteString(section, entry, wert);
    }


    #region network

    /// <summary>
    /// do we use a proxy server to access the internet?
    /// </summary>
    public static bool ProxyUse
    {
      get { 
        // Any stored text other than exactly "false", including "False", reads as true.
        return (ini.GetString("Proxy", "Use", "false") == "false") ? false : true; 
      }
      set { ini.WriteString("Proxy", "Use", (value == false) ? "false" : "true"); }
    }

    /// <summary>
    /// if ProxyUse==true this is off: "http://proxyhostname:port"
    /// </summary>
    public static string ProxyUri
    {
      get { return ini.GetString("Proxy", "Uri", ""); }
      set { ini.WriteString("Proxy", "Uri", value); }
    }

    /// <summary>
    /// the user used to access the proxy: [domain\]user
    /// </summary>
    public static string ProxyUser
    {
      get { return ini.GetString("Proxy", "User", ""); }
      set { ini.WriteString("Proxy", "User", value); }
    }

    /// <summary>
    /// the matching password to access the proxy
    /// </summary>
    public static string ProxyPassword
    {
      get { return ini.GetString("Proxy", "Password", ""); }
      set { ini.WriteString("Proxy", "Password", value); }
    }

    public static string ProxyDomain
    {
      get { return ini.GetString("Proxy", "Domain", ""); }
      set { ini.WriteString("Proxy", "Domain", value); }
    }

    #endregion


		#region Allgemein
		public static bool ShowQuickInfo
		{
			// The test runs the other way here: only an exact "true" reads as true, so a stored
			// "True" gives false.
			get { return (ini.GetString("Allgemein", "ShowQuickInfo", "true") == "true") ? true : false; }
			set { ini.WriteString("Allgemein", "ShowQuickInfo", (value == true) ? "true" : "false"); }
		}

    public static string Basis_Kurs
    {
      get { return ini.GetString("Allgemein", "Basis_Kurs", "E"); }
      // Trim throws on a null value.
      set { ini.WriteString("Allgemein", "Basis_Kurs", value.Trim()); }
    }

    public static string Basis_Zins
    {
      get { return ini.GetString("Allgemein", "Basis_Zins", "E"); }
      set { ini.WriteString("Allgemein", "Basis_Zins", value.Trim()); }
    }

		public static bool AutoLoadQuickInfo
		{
			get { return (ini.GetString("Allgemein", "AutoLoadQuickInfo", "true") == "true") ? true : false; }
			set { ini.WriteString("Allgemein", "AutoLoadQuickInfo", (value == true) ? "true" : "false"); }
		}
		public static bool AskBeforeClose
		{
			get { return (ini.GetString("Allgemein", "AskBeforeClose", "true") == "true") ? true : false; }
			set { ini.WriteString("Allgemein", "AskBeforeClose", (value == true) ? "true" : "false"); }
		}
		public static int ROMonths
		{
			// Convert.ToInt32 throws FormatException when the stored text is not a number, and
			// nothing here catches it.
			get { return Convert.ToInt32(ini.GetString("Allgemein", "ROMonths", "3")); }
			set { ini.WriteString("Allgemein", "ROMonths", value.ToString()); }
		}
		#endregion

		#region Ansicht
		public static string ToolbarButtonStyle
		{
			get { return ini.GetString("Ansicht", "ToolbarButtonStyle", "large"); }
			set { ini.WriteString("Ansicht", "ToolbarButtonStyle", value.ToLower()); }
		}

		public static string ToolbarAppearance
		{
			// The default is the name of ToolBarAppearance.Normal, so stored values follow the
			// enum's names.
			get { return ini.GetString("Ansicht", "ToolbarAppearance", ToolBarAppearance.Normal.ToString()); }
			set { ini.WriteString("Ansicht", "ToolbarAppearance", value); }
		}

		public static string Toc
		{
			get { return ini.GetString("Ansicht", "Toc", "on"); }
			set { ini.WriteString("Ansicht", "Toc", value.ToLower()); }
		}


		public static string ListView
		{
			get { return ini.GetString("Ansicht", "ListView", "OnDetailsView"); }
			set { ini.WriteString("Ansicht", "ListView", value); }
		}



		public static View ListView_View
		{
			get 
			{ 
				// Reads the same key as ListView; any name not listed, including the default
				// "OnDetailsView", maps to View.Details.
				switch(ini.GetString("Ansicht", "ListView", "OnDetailsView"))
				{
					case "OnSmallIconView":
						return View.SmallIcon;

					case "OnLargeIconView":
						return View.LargeIcon;

					case "OnListView":
						return View.List;
				}
				return View.Details;
			}
		}
		#endregion

		#region Database
		public static int MaxRowsInResultSet
		{
			get { return Convert.ToInt32(ini.GetString("Database", "MaxRowsInResultSet", "1000")); }
			set { ini.WriteString("Database", "MaxRowsInResultSet", value.ToString()); }
		}
		#endregion

		#region tabSearches
		public static string DefaultValue_tabSearchKunde
		{
			get { return ini.GetString("tabSearchKunde", "SearchOption", "Nachname"); }
			set { ini.WriteString("tabSearchKunde", "SearchOption", value); }
		}
		#endregion

		#region DlgKurseZinsen
		public static string DlgKurseZinsen_Passwort
		{
			get { return ini.GetString("DlgKurseZinsen", "Passwort", ""); }
			set { ini.WriteString("DlgKurseZinsen", "Passwort", value); }
		}
		#endregion

		#region for DatabaseException
		public static string ServerName
		{
			get
			{
				string s = string.Empty;
				// Falls back to the local machine name when the entry is missing.
				s = ini.GetString("Database", "ServerName", System.Environment.MachineName);

				// "." and "(local)", compared trimmed and case-insensitively, are replaced by the
				// machine name and written back through the setter, so the file keeps the resolved
				// name from then on.
				if(s.Trim() == "." || s.Trim().ToLower() == "(local)")
				{
					s = System.Environment.MachineName;
					ServerName = s;
				}

				return s;
			}
			set { ini.WriteString("Database", "ServerName", value); }
		}

		public static string InstanceName
		{
			get { return ini.GetString("Database", "InstanceName", "BriraFen"); }
			set { ini.WriteString("Database", "InstanceName", value); }
		}
		public static string Password
		{
			get { return ini.GetString("Database", "Password", ""); }
			set { ini.WriteString("Database", "Password", value.Trim()); }
		}

		public static string UserID
		{
			get { return ini.GetString("Database", "UserID", "sa"); }
			set { ini.WriteString("Database", "UserID", value.Trim()); }
		}
		public static string DatabaseName
		{
			get { return ini.GetString("Database", "DatabaseName", "Dallelio"); }
			set { ini.WriteString("Database", "DatabaseName", value); }
		}

		/// <summary>
		/// give back template for ConnectionString
		/// 0 = Servername
		/// 1 = Database
		/// 2 = UserID
		/// 3 = Password
		/// </summary>
		public static string ConnectionTemplate
		{
			// Uses the same key and default as ConnectionString but returns the text with its
			// placeholders unfilled.
			get { return ini.GetString("Database", "ConnectionString", "server={0};database={1};{2}{3}Pooling=true"); }
		}

		public static string ConnectionString
		{
			get
			{
        string s = ini.GetString("Database", "ConnectionString", "server={0};database={1};{2}{3}Pooling=true");
				string server = ServerName;
				string instance = InstanceName;
				string db = DatabaseName;
				string uid = UserID;
				string pwd = Password;

				// With an instance name the server part becomes server\instance; an empty instance
				// leaves the plain server.
				if(instance != string.Empty)
					server = server + @"\" + instance;

				// User and password become complete "uid=...;" and "pwd=...;" fragments, or stay
				// empty so that slots {2} and {3} vanish from the result.
				if(uid != string.Empty)
					uid = "uid=" + uid + ";";

				if(pwd != string.Empty)
					pwd = "pwd=" + pwd + ";";

				// Example: server DB1, instance BriraFen, database Dallelio, user sa and an empty
				// password give "server=DB1\BriraFen;database=Dallelio;uid=sa;Pooling=true" with
				// the default template.
				return string.Format(s, server, db, uid, pwd);
			}
		}

		#endregion

	}
}
