using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll.Interfaces
{
	/// <summary>
	/// Ablage von Werten im INI-Format (Abschnitt/Eintrag) innerhalb eines XML-Dokuments
	/// (Beratung.Stammdaten, Foerderung.Content).
	/// </summary>
	public interface IXmlSlave
	{
		string GetString(string section, string entry, string defaultValue);
		void WriteString(string section, string entry, string value);
		WohnbauXmlParser Parser { get; }
	}
}
