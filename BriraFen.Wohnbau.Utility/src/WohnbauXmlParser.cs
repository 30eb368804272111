using System.Text;
using System.Xml;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Diese Klasse stellt einen Xml-Parser für Eigenschaften im ini-Format dar
	/// </summary>
	public class WohnbauXmlParser
	{
		private XmlIniParser p = null;


		public WohnbauXmlParser(string xml)
		{
			p = new XmlIniParser(xml, "root", "ini");
		}


		public string InnerXml
		{
			get
			{
				return Parser.InnerXml;
			}
			set
			{
				Parser.InnerXml = value;
			}
		}


		/// <summary>
		/// Der aktuelle XmlIniParser
		/// </summary>
		private XmlIniParser Parser
		{
			get
			{
				return p;
			}
		}



		/// <summary>
		/// Schreibt die Zeichenkette <see langword="wert"/> in den Schlüssel <see langword="entry"/> im Abschnitt <see langword="section"/>
		/// </summary>
		/// <param name="section">[IN]Abschnitt, in den der Schlüssel geschrieben werden soll</param>
		/// <param name="entry">[IN]Name des Schlüssels der geschrieben werden soll</param>
		/// <param name="wert">[IN]Wert der in den Schlüssel geschrieben werden soll</param>
		public void WriteString(string section, string entry, string wert)
		{

			Parser.WriteString(section, entry, wert);

		}


		/// <summary>
		/// Liest die Zeichenkette im Schlüssel <see langword="entry" /> des Abschnitts <see langword="section" />
		/// aus
		/// </summary>
		/// <param name="section">[IN]Abschnitt, dessen Schlüssel gesucht werden soll</param>
		/// <param name="entry">[IN]Schlüssel dessen Wert gesucht wird</param>
		/// <param name="default_wert">[IN]Wert, falls der Schlüssel nicht gefunden wird</param>
		/// <returns>Wert des Schlüssels bzw <paramref name="default_wert" /> wenn der Schlüssel nicht existiert.</returns>
		public string GetString(string section, string entry, string default_wert)
		{

			return Parser.GetString(section, entry, default_wert);

		}


		/// <summary>
		/// DeleteSection löscht den Abschnitt <see langword="section" /> und alle zu ihm gehörenden 
		/// Schlüssel.
		/// </summary>
		/// <param name="section">[IN]Abschnitt, der gelöscht werden soll</param>
		public void DeleteSection(string section)
		{

			Parser.DeleteSection(section);

		}
	}
}
