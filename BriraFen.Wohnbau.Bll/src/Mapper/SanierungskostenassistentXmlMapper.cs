/*
 * Edits the cost items stored as KostenItem elements in the XML document of a Mandant's
 * Sanierungskostenassistent. Insert appends an element, Update replaces the element with a
 * matching Id, and Remove deletes it. Each edit then copies the document's InnerXml back into
 * Content, so the text form follows the DOM. KostenItems reads every child of the root back into
 * KostenItemAbsolut objects, and any exception during an edit is rethrown wrapped in a
 * WohnbauException.
 */
using System;
using System.Collections;
using System.Xml;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class SanierungskostenassistentXmlMapper
	{
		private Mandant mandant;

		public SanierungskostenassistentXmlMapper(Mandant mandant)
		{
			this.mandant = mandant;
		}
		
		public Mandant Mandant
		{
			get
			{
				return this.mandant;
			}
			set
			{
				this.mandant = value;
			}
		}

		internal void Insert(KostenItemAbsolut item)
		{
			XmlNode root = null;
			
			XmlNode node = null;
			XmlAttribute idAttr = null;
			XmlAttribute bezeichnungAttr = null;
			XmlAttribute betragAttr = null;
			
			try
			{
				root = this.Mandant.Sanierungskostenassistent.XmlDoc.DocumentElement;
				
				// A document without a root element is left untouched, and the item is not added.
				if(root != null)
				{
					node = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItem", "");
				
					idAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateNode(XmlNodeType.Attribute, "Id", "")  as XmlAttribute;
					// Guid.ToString yields lower case, and the XPath lookups in Update and Remove
					// compare upper-case text exactly. For example, "3f2a..." is stored as
					// "3F2A...".
					idAttr.Value = item.Id.ToString().ToUpper();
									
					bezeichnungAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateAttribute("Bezeichnung");
					bezeichnungAttr.Value = item.Bezeichnung;
				
					betragAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateAttribute("Betrag");
					// Betrag is written with the current culture, which Convert.ToDecimal in
					// KostenItems also uses. For example, 1234.5 is written as "1234,5" under a
					// German culture and reads back only under a culture with the same decimal
					// separator.
					betragAttr.Value = item.Betrag.ToString();
				
					node.Attributes.Append(idAttr);
					node.Attributes.Append(bezeichnungAttr);
					node.Attributes.Append(betragAttr);

					root.AppendChild(node);
			
					this.Mandant.Sanierungskostenassistent.Content = this.Mandant.Sanierungskostenassistent.XmlDoc.InnerXml;
				}
			}
			catch(Exception oEx)
			{
				throw new WohnbauException("SanierungskostenassistentXmlMapper.Insert", oEx);
			}
		}

		internal void Update(KostenItemAbsolut item)
		{
			XmlNode root = null;
			XmlNode selectedNode = null;
			XmlNode newNode	= null;
			XmlAttribute idAttr = null;
			XmlAttribute bezeichnungAttr = null;
			XmlAttribute betragAttr = null;
			
			try
			{				
				// The path finds a KostenItem that is a direct child of a Sanierungskosten
				// element; if none has this Id, nothing changes.
				selectedNode = this.Mandant.Sanierungskostenassistent.XmlDoc.SelectSingleNode( string.Format("//Sanierungskosten/KostenItem[ @Id='{0}' ]",item.Id.ToString().ToUpper()));

				if(selectedNode != null)
				{
					root = this.Mandant.Sanierungskostenassistent.XmlDoc.DocumentElement;
					
					idAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateAttribute("Id");
					idAttr.Value = item.Id.ToString().ToUpper();

					bezeichnungAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateAttribute("Bezeichnung");
					bezeichnungAttr.Value = item.Bezeichnung;

					betragAttr = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateAttribute("Betrag");
					betragAttr.Value = item.Betrag.ToString();

					newNode = this.Mandant.Sanierungskostenassistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItem", "");

					newNode.Attributes.Append(idAttr);
					newNode.Attributes.Append(bezeichnungAttr);
					newNode.Attributes.Append(betragAttr);
					
					// ReplaceChild requires the found node to be a direct child of the root. The
					// new node carries only Id, Bezeichnung and Betrag, so any other attributes of
					// the old element are dropped.
					root.ReplaceChild(newNode, selectedNode);
			
					this.Mandant.Sanierungskostenassistent.Content = this.Mandant.Sanierungskostenassistent.XmlDoc.InnerXml;
				}
			}
			catch(Exception oEx)
			{
				throw new WohnbauException("SanierungskostenassistentXmlMapper.Update", oEx);
			}
		}

		internal void Remove(KostenItemAbsolut item)
		{
			XmlNode root = null;
			XmlNode selectedNode = null;
			
			try
			{
				selectedNode = this.Mandant.Sanierungskostenassistent.XmlDoc.SelectSingleNode( string.Format("//Sanierungskosten/KostenItem[ @Id='{0}' ]",item.Id.ToString().ToUpper()));

				if(selectedNode != null)
				{
					root = this.Mandant.Sanierungskostenassistent.XmlDoc.DocumentElement;

					root.RemoveChild(selectedNode);
			
					this.Mandant.Sanierungskostenassistent.Content = this.Mandant.Sanierungskostenassistent.XmlDoc.InnerXml;
				}
			}
			catch(Exception oEx)
			{
				throw new WohnbauException("EinkommenXmlMapper.Remove", oEx);
			}
		}

		internal ArrayList KostenItems
		{
			get
			{
				KostenItemAbsolut item = null;
				ArrayList items = new ArrayList();

				// Every child of the root must carry Id, Bezeichnung and Betrag attributes. Each
				// item gets the Sanierungskosten cost type, and the list is rebuilt on each
				// access, so changing it does not alter the XML.
				foreach(XmlNode node in this.Mandant.Sanierungskostenassistent.XmlDoc.DocumentElement.ChildNodes)
				{
					item = new KostenItemAbsolut( new Guid(node.Attributes["Id"].Value), node.Attributes["Bezeichnung"].Value, System.Convert.ToDecimal(node.Attributes["Betrag"].Value) );				
					item.KostenTyp = KostenTyp.GetKostenTyp(KostenTyp.ID_Sanierungskosten);
					items.Add(item);			
				}

				return items;
			}
		}
	}
}
