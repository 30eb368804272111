using System;
using System.Xml;
using System.Collections;
using System.Collections.Specialized;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Klasse die die ini-Datei unter XP (registry) ersetzt.
	/// </summary>
	public class XmlIniParser 
	{
		#region Konstruktor/Destruktor
		public XmlIniParser(XmlDocument doc) : this(doc, "root", "ini")
		{

		}

		public XmlIniParser(XmlDocument doc, string root, string ini)
		{
			this.doc = doc;

			RootSection = root;
			IniSection = ini;
		}

		public XmlIniParser(string xml) : this(xml, "root", "ini")
		{

		}

		public XmlIniParser(string xml, string root, string ini)
		{
			doc = new XmlDocument();
			try
			{
				this.Doc.LoadXml(xml);

				RootSection = root;
				IniSection = ini;
			}
			catch(XmlException ex)
			{
				Log(string.Format("Fehler beim Parsen des XmlStrings -> {0}", ex.ToString()));
				RootSection = root;
				IniSection = ini;
				this.Clear();
			}
		}

		~XmlIniParser()
		{
			if(!AutoFlush)
			{
				this.Save();
			}
		}
		#endregion

		#region Private Member
		/// <summary>
		/// das zugrunde liegende XmlDocument
		/// </summary>
		protected XmlDocument doc;
		/// <summary>
		/// StringCollection mit der aktuellen ini-Section
		/// </summary>
		protected StringCollection sections = new StringCollection();
		/// <summary>
		/// true case-unterscheidung wird beachtet, false beachtet nicht
		/// </summary>
		protected bool caseSensitive = true;
		/// <summary>
		/// true aktuiere die XmlDatei bei änderung, false nicht (spart performance)
		/// </summary>
		protected bool autoFlush = true;
		/// <summary>
		/// aktuelle rootSection der XmlDatei
		/// </summary>
		protected string rootSection = string.Empty;
		/// <summary>
		/// SectionName Section "ini"
		/// </summary>
		protected string iniSection = string.Empty;

		#endregion

		#region Eigenschaften
		/// <summary>
		/// Property RootSection
		/// </summary>
		protected string RootSection
		{
			get
			{
				if(rootSection.Length == 0)
				{
					this.rootSection = this.Doc.DocumentElement.Name;
				}
				return	string.Format("//{0}", this.rootSection);
			}
			set
			{
				rootSection = value;
			}
		}

		protected string IniSection
		{
			get
			{
				if(iniSection.Length == 0)
				{
					throw new NullReferenceException("Name der Sektion für 'Ini' nicht definiert");
				}
				return string.Format(string.Format("{0}/{1}", RootSection, iniSection));
			}
			set
			{
				iniSection = value;
			}
		}
		protected bool CaseSensitive
		{
			get
			{
				return this.caseSensitive;
			}
		}
		protected bool AutoFlush
		{
			get
			{
				return this.autoFlush;
			}
		}
		/// <summary>
		/// Property sections
		/// </summary>
		private StringCollection Sections
		{
			get 
			{
				return this.sections;
			}
		}
		/// <summary>
		/// Property Doc
		/// </summary>
		private XmlDocument Doc
		{
			get
			{
				if(doc == null)
				{
					throw new NullReferenceException("Document nicht initialisiert!");
				}
				return this.doc;
			}
		}
		/// <summary>
		/// Property IniRoot
		/// </summary>
		private XmlElement IniRoot 
		{
			get
			{
				XmlElement root = null;	
				root = Doc.SelectSingleNode(IniSection) as XmlElement;
				if(root == null)
				{
					throw new NullReferenceException("Root konnte nicht ermittelt werden!");
				}
				return root;
			}
		}
		/// <summary>
		/// Property LasteElement
		/// </summary>
		private XmlElement LastElement
		{
			get
			{
				if(this.Sections.Count == 0)
				{
					return this.IniRoot;
				}
				return this.GetSection(this.sections[(this.sections.Count-1)]);
			}
		}
		#endregion

		#region Methoden
		public string InnerXml
		{
			get
			{
				return this.doc.InnerXml;
			}
			set
			{
				this.doc.InnerXml = value;
			}
		}
		internal void Log(string s)
		{
		}

		public bool IsSection(string sectionName)
		{
			XmlElement section = null;

			try
			{
				section = this.GetSection(sectionName);
				if(section != null)
				{
					return true;
				}
				return false;
			}	
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// XPathLiteral erzeugt ein XPath-Stringliteral für den übergebenen Wert
		/// </summary>
		/// <param name="value">Wert der als Literal verwendet werden soll</param>
		/// <returns>XPath-Literal</returns>
		private static string XPathLiteral(string value)
		{
			if(value == null)
			{
				value = string.Empty;
			}
			if(value.IndexOf('\'') < 0)
			{
				return "'" + value + "'";
			}
			if(value.IndexOf('"') < 0)
			{
				return "\"" + value + "\"";
			}
			return "concat('" + value.Replace("'", "', \"'\", '") + "')";
		}

		/// <summary>
		/// GetSektion ermittelt die gewünschte Section
		/// </summary>
		/// <param name="sectionName">Name der Sektion der zurückgegeben werden soll</param>
		/// <returns>gefundene Sektion</returns>
		protected XmlElement GetSection(string sectionName)
		{
			XmlElement section = null;

			if(CaseSensitive == false)
			{
				sectionName = sectionName.ToUpper();
			}

			section = (XmlElement)this.Doc.SelectSingleNode(string.Format("{0}/section[@name={1}]", IniSection, XPathLiteral(sectionName)));

			return section;
		}


		/// <summary>
		/// CreateSection erzeugt eine neue Section mit dem Namen sectionName
		/// </summary>
		/// <param name="sectionName">Name der zu erzeugenden Section</param>
		protected XmlElement CreateSection(string sectionName)
		{
			XmlElement	section	 = null;
			XmlAttribute attr	 = null;

			if(CaseSensitive == false)
			{
				sectionName = sectionName.ToUpper();
			}
			
			section = this.Doc.CreateElement("section");
			if(section == null)
			{
				throw new NullReferenceException(string.Format("Section 'section' in {0} konnte nicht erstellt werden!", 
					sectionName));
			}
			attr = this.Doc.CreateAttribute("name");
			attr.Value = sectionName;
			section.Attributes.SetNamedItem(attr);
			
			//Anhängen an das Original
			this.IniRoot.AppendChild(section);
			this.Sections.Add(attr.Value);
			
			return section;
		}

		/// <summary>
		/// GetString ermittelt den Wert eines Items/Attributes
		/// </summary>
		/// <param name="sectionName">Section im Original(ini-file) in der gesucht wird</param>
		/// <param name="attributeName">gesuchtes Item</param>
		/// <returns>der gefundene Wert oder string.Empty</returns>
		public string GetString(string sectionName, string attributeName)
		{
			return this.GetString(sectionName, attributeName, string.Empty);
		}

		public string GetString(string sectionName, string attributeName, string attributeValue)
		{
			XmlNode item = null;
			
			item = GetItem(sectionName, attributeName);

			if(item != null)
			{
				attributeValue = item.Attributes.GetNamedItem("value").Value;
			}
			return attributeValue;
		}

		/// <summary>
		/// Create Item erzeugt ein neues Item das an den aktuellen Parent angehängt wird
		/// </summary>
		/// <param name="sectionName">Name der Section</param>
		/// <param name="attributeName">Name des zu erzeigenden Attributes</param>
		/// <param name="attributeValue">Wert des Attributes</param>
		protected XmlElement CreateItem(string sectionName, string attributeName, string attributeValue)
		{
			XmlElement	section	= null;
			XmlElement	item	= null;

			section = GetSection(sectionName);
			if(section == null)
			{
				throw new NullReferenceException(string.Format("Sektion {0} konnte nicht erstellt werden", sectionName));
			}
			item = this.doc.CreateElement("item");
			item.SetAttribute("key", attributeName);
			item.SetAttribute("value", attributeValue);
			section.AppendChild(item);

			return item;
		}

		/// <summary>
		/// WriteKey schreibt einen Eintrag per Section, Item & ??, bei nicht vorhandensein wird eine Exception geworfen
		/// </summary>
		/// <param name="sectionName">zu schreibende(lesende) Sektion der xml-Datei</param>
		/// <param name="attributeName">zu schreibender/lesender Attribut/Item</param>
		/// <param name="attributeValue">Wert des zu schreibenden Attribut/Item</param>
		/// <returns>bool - true erfolgreich geschriben, false nicht geschrieben</returns>
		public virtual bool WriteString(string sectionName, string attributeName, string attributeValue)
		{
			XmlElement	section	= null;
			XmlElement	item	= null;
			bool		ok		= false;	

			section = GetSection(sectionName);
			if (section == null)
			{
				section = CreateSection(sectionName);
				if (section == null)
				{
					throw new NullReferenceException(string.Format("Kein Element mit SectionName {0}", sectionName));
				}
			}

			item = GetItem(sectionName, attributeName);
			if (item == null)
			{
				item = CreateItem(sectionName, attributeName, attributeValue);
			}
			if (item == null)
			{
				throw new NullReferenceException(string.Format("Kein Element mit SectionName {0}, AttributeName {1}", sectionName, attributeName));
			}

			item.SetAttribute("value", attributeValue);
			Save();
			ok = true;

			return ok;
		}

		/// <summary>
		/// DeleteEntry löscht einen Eintrag
		/// </summary>
		/// <param name="sectionName">Section on which entry should be deleted</param>
		/// <param name="attributeName">Entry that shoulb be deleted</param>
		public void DeleteEntry(string sectionName, string attributeName)
		{
			XmlElement	item	= null;

			item = GetItem(sectionName, attributeName);
			if (item != null)
			{
				item.ParentNode.RemoveChild(item);
				this.Save();
			}
		}

		/// <summary>
		/// DeleteSection löscht eine komplette Section
		/// </summary>
		/// <param name="sectionName">Section that should get deleted</param>
		public void DeleteSection(string sectionName)
		{
			XmlElement	section	= null;

			section = GetSection(sectionName);
			if (section != null)
			{
				section.ParentNode.RemoveChild(section);
				this.UpdateSections();
				this.Save();
			}
		}

		/// <summary>
		/// Clear leert die XmlDatei komplett
		/// </summary>
		public virtual void Clear()
		{
			this.Doc.LoadXml(string.Format("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><{0}><{1}></{1}></{0}>", rootSection, iniSection));
		}

		/// <summary>
		/// Save schreibt die Änderung auf die Festplatte der ini 
		/// </summary>
		private void Save()
		{
			if(this.AutoFlush == true)
			{
			}
		}

		/// <summary>
		/// GetItem ermittelt den gewünschten Eintrag(Item) in einer Sektion
		/// </summary>
		/// <param name="sectionName">Sektion im Original(ini-file) in der gesucht wird</param>
		/// <param name="attributeName">gesuchtes Item</param>
		/// <returns>der gefundene Eintrag in Section</returns>
		protected XmlElement GetItem(string sectionName, string attributeName)
		{
			XmlElement item = null;
			XmlElement section = null;

			section = this.GetSection(sectionName);
			if(section == null)
			{
				return null;
			}
			if(attributeName == string.Empty)
			{
				return null;
			}

			item = (XmlElement)section.SelectSingleNode("item[@key=" + XPathLiteral(attributeName) + "]");
			return item;
		}

		/// <summary>
		/// UpdateSections updatet den internen StringCollection
		/// </summary>
		protected void UpdateSections()
		{
			XmlNodeList list = null;
			this.sections = new StringCollection();

			list = this.doc.SelectNodes(string.Format("{0}/section", this.IniSection));
			foreach(XmlElement node in list)
			{
				this.Sections.Add(node.GetAttribute("name"));
			}
		}

		/// <summary>
		/// GetSectionAsList liefert eine angegebene Section als ArrayList (2-Dim)
		/// </summary>
		/// <param name="sectionName">Section die zurückgegeben werden soll</param>
		/// <returns>ArrayList(string, string) gefundene bzw. gültige Einträge</returns>
		public ArrayList GetSectionAsList(string sectionName)
		{
			ArrayList result = null;
			XmlNodeList section = null;
			XmlNode node = null;

			node = this.GetSection(sectionName);
			if(node == null)
			{
				throw new NullReferenceException(string.Format("XmlIni.GetSection( {0} ) liefert null", sectionName));
			}
			section = node.SelectNodes("item");
			if(section.Count > 0)
			{
				result = new ArrayList(section.Count - 1);
				foreach(XmlNode item in section)
				{
					result.Add(new string[]{ item.Attributes.GetNamedItem("key").Value, 
											 item.Attributes.GetNamedItem("value").Value});
				}
			}
			return result;
		}
		#endregion
	}
}
