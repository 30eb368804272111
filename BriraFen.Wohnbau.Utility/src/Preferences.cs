using System;

namespace BriraFen.Wohnbau.Utility
{
	public class Preferences
	{
		private XmlIni ini = null;

		public event PreferencePropertyChanged PropertyChanged;

		/// <summary>
		/// Enthält den Namen zu Preferences.xml
		/// </summary>
		private string file = string.Empty;


		/// <summary>
		/// Konstruktor erwartet den Namen zu Preferences.xml
		/// </summary>
		/// <param name="file"></param>
		public Preferences(string file)
		{
			this.file = file;
			this.ini = new XmlIni(file, true, true);
		}


		public void Clear()
		{
			ini = new XmlIni(file, true, true);
		}


		/// <summary>
		/// Setzt den String eines Properties in XmlIni
		/// </summary>
		/// <param name="section">Sektion</param>
		/// <param name="entry">Eigenschaft</param>
		/// <param name="wert">Wert</param>
		public bool WriteString(string section, string entry, string wert)
		{
			string alterWert = this.GetString(section, entry);
			bool ok = false;

			if(wert.Trim() != alterWert.Trim())
			{
				ok = ini.WriteString(section, entry, wert.Trim());

				if(PropertyChanged != null)
				{
					PropertyChanged(this, new PreferencePropertyChangedEventArgs(section, entry, alterWert, wert));					

				}

			}

			return ok;
		}


		/// <summary>
		/// Liest die Zeichenkette des Schlüssels <see langword="entry"/> in der Sektion <see langword="section"/> aus.
		/// </summary>
		/// <param name="section">[IN] Abschnitt, dessen Schlüssel gesucht werden soll</param>
		/// <param name="entry">[IN] Entrie dessen Wert ausgelesen werden soll</param>
		/// <returns>Wert des Schlüssels bzw leere Zeichenkette wenn der Schlüssel nicht existiert.</returns>
		public string GetString(string section, string entry)
		{
			// Leere Zeichenkette als Vorgabewert
			return GetString(section, entry, string.Empty);
		}

		/// <summary>
		/// Liest die Zeichenkette aus dem Eintrag in Preferences.xml aus
		/// </summary>
		/// <param name="section">[IN] Abschnitt, dessen Schlüssel gesucht werden soll</param>
		/// <param name="entry">[IN] Entry dessen Wert gesucht wird</param>
		/// <param name="default_value">[IN] Wert, falls der Schlüssel nicht gefunden wird</param>
		/// <returns>Wert des Schlüssels bzw <paramref name="default_value"/> wenn der Schlüssel nicht existiert</returns>
		public string GetString(string section, string entry, string default_value)
		{
			return ini.GetString(section, entry, default_value).Trim();
		}

	}
}
