/*
 * Stores settings in an XML document whose root sections element holds section elements with a
 * name attribute, each containing item elements with key and value attributes. Lookups go through
 * getSection and getItem, which build XPath queries with quoted literals from xpathLiteral. Writes
 * create missing sections and items on demand and then call save. The sections field caches the
 * section names; updateSections rebuilds it after loading or deleting, and createSection appends
 * to it. Public methods log their own errors and return false, null or empty, while the
 * file-loading constructor wraps and rethrows them.
 */
using System;
using System.IO;

using System.Xml;
using System.Collections;
using System.Collections.Specialized;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Zusammenfassung für XmlIni.
	/// </summary>
	public class XmlIni
	{
		protected XmlDocument doc = null;
		private string fileName = string.Empty;
		protected StringCollection sections = new StringCollection();
		/// <summary>
		/// When false, section names are upper-cased on both creation and lookup, so "Db" and "DB"
		/// reach the same section; item keys are always matched exactly as given.
		/// </summary>
		protected bool caseSensitive = true;
		/// <summary>
		/// When true, every successful write or delete saves the file at once; when false, changes
		/// stay in memory until the finalizer saves them. Clear saves regardless of this flag.
		/// </summary>
		protected bool autoFlush = true;
		//-------------------------------------------------------------
		public XmlIni()
		{
		}
		//-------------------------------------------------------------
		public XmlIni( bool caseSensitive )
		{
			// No file name is set here, so the finalizer's empty-name check skips saving for
			// instances built this way.
			this.caseSensitive = caseSensitive;
			this.autoFlush = false;
		}
		//-------------------------------------------------------------
		public XmlIni( string fileName )
			: this( fileName, true )
		{
		}
		//-------------------------------------------------------------
		public XmlIni( string fileName, bool caseSensitive )
			: this( fileName, caseSensitive, true )
		{
		}
		//-------------------------------------------------------------
		public XmlIni( string fileName, bool caseSensitive, bool autoFlush ) 
		{
            this.fileName = fileName;
			this.caseSensitive = caseSensitive;
			this.autoFlush = autoFlush;

			try 
			{
        doc = new XmlDocument();
        // Clearing the resolver keeps loading from fetching external DTDs or entities.
        doc.XmlResolver = null;
        if (File.Exists(this.fileName))
        {
          try
          {
            doc.Load(this.fileName);
          }
          catch (XmlException) // maybe this says no "document Root element"
          {
            // A file that exists but cannot be parsed, for example an empty one, is replaced by an
            // empty sections document, and the save below overwrites the file on disk.
            doc.LoadXml("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>");
          }
          // Fills the cached section names from the loaded document before any lookup uses them.
          this.updateSections();
          doc.Save(this.fileName);
        }
        else
        {
           // A missing file is created immediately with an empty root, so the path must be
           // writable when the object is constructed.
           doc.LoadXml("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>");
           doc.Save(this.fileName);
        }
			}
			catch (Exception ex) {
				// Any load or save failure is wrapped with the constructor's name as message and
				// rethrown.
				throw new BaseException("XmlIni.ctor", ex );
			}
		}
		//-------------------------------------------------------------
		~XmlIni()
		{
			// Only deferred-write instances save here, because auto-flush instances have already
			// saved after each change.
			if (! this.autoFlush && this.fileName != string.Empty) 
			{
				try
				{
					doc.Save(this.fileName);
				}
				catch (Exception ex)
				{
					XLog.WriteLine("XmlIni.~XmlIni(): " + ex.Message);
				}
			}
		}
		//-------------------------------------------------------------
		private XmlElement root
		{
			get 
			{
				return doc.DocumentElement;
			}
		}
		//-------------------------------------------------------------
		private XmlElement lastElement
		{
			get 
			{
				if (this.sections.Count == 0) 
					return this.root;

				// Returns the element of the last recorded section name, or the root when no name
				// is recorded.
				return this.getSection(this.sections[this.sections.Count - 1]);
			}
		}
		//-------------------------------------------------------------
		private static string xpathLiteral(string value)
		{
			// XPath 1.0 has no escape character, so the literal uses single quotes when possible,
			// then double quotes. When both kinds appear, the value is split at each single quote
			// and joined with concat: a'b"c becomes concat('a',"'",'b"c'). Null becomes ''.
			if (value == null) value = string.Empty;
			if (value.IndexOf('\'') < 0) return "'" + value + "'";
			if (value.IndexOf('"') < 0) return "\"" + value + "\"";
			return "concat('" + value.Replace("'", "',\"'\",'") + "')";
		}
		//-------------------------------------------------------------
		public bool IsSection(string sectionName)
		{
            XmlElement el = null;
			try 
			{
				el = this.getSection(sectionName);

				if (el != null) 
				{
					return true;
				}

				return false;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.IsSection: " + ex.Message);
				return false;
			}
		}
		//-------------------------------------------------------------
		protected XmlElement getSection(string sectionName) 
		{
			XmlElement ret = null;
			try 
			{
				// This upper-casing must match the one in createSection so that case-insensitive
				// lookups find what was created.
				if (! this.caseSensitive) sectionName = sectionName.ToUpper();
				// The // axis matches a section element at any depth; with duplicate names, the
				// first in document order is returned.
				ret = (XmlElement)this.doc.SelectSingleNode("//section[@name=" + xpathLiteral(sectionName) + "]");
				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("XmlIni.getSection(" + sectionName + ") " + ex.Message);
				return ret;
			}
		}
		//-------------------------------------------------------------
		protected XmlElement createSection(string sectionName) 
		{
			XmlElement ret = null;
			XmlAttribute newAttr = null;
			try 
			{
				if (! this.caseSensitive) sectionName = sectionName.ToUpper();
				ret = this.doc.CreateElement("section");
				newAttr = doc.CreateAttribute("name");
				newAttr.Value = sectionName;
				ret.Attributes.SetNamedItem(newAttr);

				doc.DocumentElement.AppendChild(ret);
				// Records the stored, possibly upper-cased name so the cache matches the document
				// without a full rebuild.
				this.sections.Add(newAttr.Value);

				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("XmlIni.createSection(" + sectionName + ") " + ex.Message);
				return null; 
			}
		}
		//-------------------------------------------------------------
		public string GetString(string sectionName, string attributeName) 
		{
			return this.GetString(sectionName, attributeName, string.Empty);
		}
		//-------------------------------------------------------------
		public string GetString(string sectionName, string attributeName, string attributeValue) 
		{
			XmlNode node = null;
			try 
			{
				node = this.getItem(sectionName, attributeName);

				// A missing item returns the caller's default, but an exception, such as an item
				// without a value attribute, returns an empty string instead.
				if (node != null) 
					attributeValue = node.Attributes.GetNamedItem("value").Value;

				return attributeValue;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.GetString(...) : " + ex.Message);
				return string.Empty;
			}
		}
		//-------------------------------------------------------------
		protected XmlElement createItem(string sectionName, string attributeName, string attributeValue) 
		{
			XmlElement section = null;
			XmlElement element = null;

			try 
			{
				section = this.getSection(sectionName);

				// Items are only added to existing sections; WriteString creates the section first
				// when it is missing.
				if (section == null)
					throw new Exception("XmlIni.createItem(...)");

				element = this.doc.CreateElement("item");
				element.SetAttribute("key", attributeName);
				element.SetAttribute("value", attributeValue);
				section.AppendChild(element);
				return element;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine(string.Format("XmlIni.createItem( {0}, {1}, {2}: ", 
                                             sectionName, attributeName, attributeValue) + " " + ex.Message);
				return null;
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		/// Schreibt/überschreibt einen Wert in die XmlIni Datei
		/// </summary>
		/// <param name="sectionName">Name der Sektion</param>
		/// <param name="attributeName">Schlüsselname</param>
		/// <param name="attributeValue">Schlüsselwert</param>
		/// <returns></returns>
		public virtual bool WriteString(string sectionName, string attributeName, string attributeValue) 
		{
			XmlElement section = null;
			XmlElement element = null;
			bool ret = false;

			try 
			{
				section = this.getSection(sectionName);

				if (section == null) 
				{
					section = this.createSection(sectionName);

					if (section == null) 
					{
						throw new Exception(string.Format("Kein Element mit SectionName {0}", sectionName));
					}
				}

				// getItem normalizes the name again through getSection, so the section just found
				// or created is the one searched.
				element = this.getItem(sectionName, attributeName);

				if (element == null) 
				{
					element = this.createItem(sectionName, attributeName, attributeValue);
				}

				if (element == null) 
				{
					throw new Exception(string.Format("Kein Element mit SectionName {0}, AttributeName {1}", sectionName, attributeName));
				}
				// Needed for an existing item; for a newly created item this writes the same value
				// again.
				element.SetAttribute("value", attributeValue);
				// With autoFlush off this writes nothing, and the change lives only in memory.
				this.save();
				ret = true;
				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.WriteString(...) : " + ex.Message);
				return false;
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		/// Löscht einen Schlüssel aus der XmlINI-Datei
		/// </summary>
		/// <param name="sectionName">Name der Sektion</param>
		/// <param name="attributeName">Name des Schlüssels</param>
		/// <returns></returns>
		public bool DeleteEntry(string sectionName, string attributeName) 
		{
			XmlElement element = null;
			bool ret = false;
			try 
			{
				element = this.getItem(sectionName, attributeName);
				if (element != null) 
				{
					// Removes the item from whichever section holds it; the section element stays
					// even when it becomes empty.
					element.ParentNode.RemoveChild(element);
					this.save();
					ret = true;
				} 
				else 
				{
					ret = false;
				}
				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine(string.Format("XmlIni.DeleteEntry({0},{1}): ", sectionName, attributeName) + ex.Message);
				return false;
			}
		}
		//-------------------------------------------------------------
		/// <summary>
		/// Löscht den Gesamten Inhalt eines Abschnitts
		/// </summary>
		/// <param name="sectionName">Name der Section</param>
		/// <returns></returns>
		public bool DeleteSection(string sectionName) 
		{
			XmlElement element = null;
			bool ret = false;

			try 
			{
				element = this.getSection(sectionName);

				if (element != null) 
				{
					element.ParentNode.RemoveChild(element);
					// The cache is rebuilt from the document rather than edited, so it reflects
					// the removal.
					this.updateSections();
					this.save();
					ret = true;
				}

				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine(string.Format("XmlIni.DeleteSection({0}): ", sectionName) + ex.Message);
				return false;
			}
		}
		//-------------------------------------------------------------
		public virtual void Clear() 
		{
			try 
			{
				// Discards all sections and items and writes the file at once.
				doc.LoadXml("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><sections></sections>");
				doc.Save(this.fileName);
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("XmlIni.save(): " + ex.Message);
			}
		}
		//-------------------------------------------------------------
		private void save() 
		{
			try 
			{
				if (this.autoFlush) 
				{
					doc.Save(this.fileName);
				}
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("XmlIni.save(): " + ex.Message);
			}
		}
		//-------------------------------------------------------------
		protected XmlElement getItem(string sectionName, string attributeName) 
		{
			XmlElement section = null;
			XmlElement ret = null;

			try 
			{
                ret = null;
				section = this.getSection(sectionName);

				if (section == null)
					return ret;

                // An empty key never matches, so null is returned without querying.
                if ( attributeName == string.Empty )
                    return ret;

                // The relative path considers only direct item children of this section; with
                // duplicate keys, the first one wins.
                ret = (XmlElement)section.SelectSingleNode("item[@key=" + xpathLiteral(attributeName) + "]");

				return ret;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.getItem( " + sectionName + ", " + attributeName + ") : " + ex.Message);
				return null;
			}
		}
		//-------------------------------------------------------------
		protected void updateSections() 
		{
			try {
				this.sections = new StringCollection();

				// Matches only section elements that are direct children of the root sections
				// element.
				foreach (XmlElement elem in this.doc.SelectNodes("sections/section")) 
				{
					this.sections.Add(elem.GetAttribute("name"));
				}
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.updateSections(...) : " + ex.Message);
			}
		}
		//-------------------------------------------------------------
		public ArrayList GetSection( string sectionName ) 
		{
			ArrayList list = null;
		    XmlNodeList elementList = null;
		    XmlNode section = null;

			try 
			{
				section = this.getSection(sectionName);

				if (section == null) throw new Exception(string.Format("XmlIni.GetSection( {0} ): ", sectionName));

				elementList = section.SelectNodes("item");
				// A section without items returns null rather than an empty list, and an unknown
				// section also yields null through the catch below.
				if (elementList.Count > 0) 
				{ 
					list = new ArrayList(elementList.Count - 1);

					// Each item becomes a TextValuePair built from its key and value attributes,
					// in document order.
					foreach (XmlNode n in elementList) 
						list.Add(
                        new TextValuePair(n.Attributes.GetNamedItem("key").Value, n.Attributes.GetNamedItem("value").Value)
                        ); 
				}

				return list;
			}
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in XmlIni.updateSections(...) : " + ex.Message);
				return null;
			}
		}
	}
}
