using System;
using System.Xml;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Klasse die die ini-Datei unter XP (registry) ersetzt.
	/// </summary>
	public class XmlIniStream : XmlIni
	{
		public XmlIniStream() : base()
		{

		}

		public XmlIniStream(string xml) : base(true)
		{
			doc = new XmlDocument();
			if(xml != string.Empty)
			{
				doc.LoadXml(xml);
			}
			else
			{
				this.Clear();
			}
		}

		/// <summary>
		/// Clear leert die XmlDatei komplett
		/// </summary>
		public override void Clear()
		{
			try
			{
				this.doc.LoadXml("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>");
			}
			catch(Exception ex)
			{
				XLog.WriteLine("XmlIni.save(): " + ex.Message);
			}
		}

		public string InnerXml
		{
			get
			{
				return this.doc.InnerXml;
			}
			set
			{
				try
				{
					this.doc.LoadXml(value);
				}
				catch(Exception)
				{
					this.Clear();
				}
			}
		}

		/// <summary>
		/// WriteKey schreibt einen Eintrag per Section, Item & ??, bei nicht vorhandensein wird eine Exception geworfen
		/// </summary>
		/// <param name="sectionName">zu schreibende(lesende) Sektion der xml-Datei</param>
		/// <param name="attributeName">zu schreibender/lesender Attribut/Item</param>
		/// <param name="attributeValue">Wert des zu schreibenden Attribut/Item</param>
		/// <returns>bool - true erfolgreich geschriben, false nicht geschrieben</returns>
		public override bool WriteString(string sectionName, string attributeName, string attributeValue)
		{
			XmlElement	section	= null;
			XmlElement	item	= null;
			bool		ok		= false;	

			try
			{
				section = getSection(sectionName);
				if (section == null)
				{
					section = createSection(sectionName);
					if (section == null)
					{
						throw new Exception(string.Format("Kein Element mit SectionName {0}", sectionName));
					}
				}

				item = this.getItem(sectionName, attributeName);
				if (item == null)
				{
					item = this.createItem(sectionName, attributeName, attributeValue);
				}
				if (item == null)
				{
					throw new Exception(string.Format("Kein Element mit SectionName {0}, AttributeName {1}", sectionName, attributeName));
				}

				item.SetAttribute("value", attributeValue);
				ok = true;

				return ok;
			}
			catch(Exception ex)
			{
				XLog.WriteLine("Fehler in XmlIniStream.WriteString(...) : " + ex.Message);
				return false;
			}
		}

		~XmlIniStream()
		{

		}
	}
}
