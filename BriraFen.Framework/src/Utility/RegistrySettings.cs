using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Handling von Registryeinstellungen
	/// </summary>
	public abstract class RegistrySettings
	{
		private const string vendor = @"SOFTWARE\Northwind Tools";

		#region public RegistrySettings(string application)
    /// <summary>Konstuktor</summary>
    /// <param name="application">Applikationsname mit Pfad [HKEY_CURRENT_USER\Vendor\application]</param>
    public RegistrySettings(string application) : this(application, string.Empty) { }
		#endregion

		private string application = string.Empty;
		private string version = string.Empty;
		private string subKeyName = string.Empty;

		#region public RegistrySettings(string application, string version)
    /// <summary>Konstuktor</summary>
    /// <param name="application">Name der Applikation [ApplicationName]</param>
    /// <param name="version">Pfad des Operators des weiteren Pfades der Applikation [HKEY_CURRENT_USER\Vendor\application\version].</param>
    public RegistrySettings(string application, string version)
    {
      this.application = application;
      this.version = version;

      subKeyName = vendor + @"\" + this.application;
      if (this.version != string.Empty)
        subKeyName += @"\" + this.version;
    }
		#endregion

		#region public bool WriteString(string sectionName, string keyName, string valueName)
    /// <summary>
    /// Schreibt einen Wert in die Registry
    /// </summary>
    /// <param name="sectionName">Setionname (HKEY_CURRENT_USER\SOFTWARE\ApplicationKey\VersionKey\SectionName)</param>
    /// <param name="keyName">Name des Eintrages ohne Pfad</param>
    /// <param name="valueName">Schreibt den Wert valueName</param>
    /// <returns>True - Wert konnte geschrieben werden / False - konnte nicht geschrieben werden</returns>
    public bool WriteString(string sectionName, string keyName, string valueName)
    {
      RegistryKey rkey = null;

      try
      {
				rkey = Registry.CurrentUser.CreateSubKey(subKeyName + @"\" + sectionName);
				rkey.SetValue(keyName, valueName);
        return true;
      }
      catch(Exception ex) 
      {
        throw ex;
      }
      finally
      {
        if (rkey != null) { rkey.Close(); }
      }
    }
		#endregion

		#region public string GetString(string sectionName, string keyName)
    /// <summary>
    /// Ließt einen String aus der Registry
    /// </summary>
    /// <param name="sectionName">Setionname (HKEY_CURRENT_USER\ApplicationKey\VersionKey\SectionName)</param>
    /// <param name="keyName">Name des Eintrages ohne Pfad </param>
    /// <returns>Rückgabe des Eintrages als string</returns>
    public string GetString(string sectionName, string keyName)
    { return GetString(sectionName, keyName, string.Empty); }
		#endregion
		#region public string GetString(string sectionName, string keyName, string defaultValue)
    /// <summary>
    /// Ließt einen String aus der Registry
    /// </summary>
    /// <param name="sectionName">Setionname (HKEY_CURRENT_USER\ApplicationKey\VersionKey\SectionName)</param>
    /// <param name="keyName">Name des Eintrages ohne Pfad </param>
    /// <param name="defaultValue">Wenn der Eintrag nicht vorhanden ist wird defaultValue zurückgegeben</param>
    /// <returns>Rückgabe des Eintrages als string - oder defaultValue wenn nicht vorhanden</returns>
    public string GetString(string sectionName, string keyName, string defaultValue)
    {
      RegistryKey rkey = null;
      string sgReturn = string.Empty;
      try
      {
				rkey = Registry.CurrentUser.OpenSubKey(subKeyName + @"\" + sectionName);
        if (rkey == null) { return defaultValue; }
        sgReturn = (string)rkey.GetValue(keyName, defaultValue);
        return sgReturn;
      }
      catch(Exception ex) 
      {
        throw ex;
      }
      finally
      {
        if (rkey != null) { rkey.Close(); }
      }
    }
		#endregion

	}
}
