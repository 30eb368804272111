/*
 * Keeps fixed-amount default cost items as KostenItemDefault elements with Typ="Absolut" inside
 * the assistant's XmlDoc, not in tables. They sit under the first Assistent element found. Reads
 * walk that element's children and map the matching ones. Insert, Update and Remove edit the DOM
 * in place and then copy XmlDoc.InnerXml into the assistant's Content, so Content mirrors the
 * edited document. Prozent-typed siblings written by KostenItemDefaultProzentMapper share the same
 * element and are skipped here. Every public method rethrows failures as a WohnbauException.
 */
using System;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml;
using System.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper 
{
	public class KostenItemDefaultAbsolutMapper
	{
		public KostenItemDefaultAbsolutMapper()
		{
		}

		/// <summary>
		/// If no Assistent element exists, the loop never runs and an empty list comes back. Each
		/// child must be an element with a Typ attribute. A child lacking it, or a text or comment
		/// node whose Attributes is null, throws and aborts the whole read. Items keep document
		/// order, not Ordinal order.
		/// </summary>
		public ArrayList AbsolutItemsByKategorien(KostenItemAssistent kia)
		{
			XmlNode node = null;
			ArrayList list = null;

			try
			{
				node = kia.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				if(node != null)
					node = node.FirstChild;
				list = new ArrayList();
				while(node != null)
				{
					if(node.Attributes["Typ"].Value == "Absolut")
					{
						KostenItemDefaultAbsolut kia2 = MapNode(node, kia);
						list.Add(kia2);
					}
					node = node.NextSibling;
				}
				return list;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemAbsolutMapper.AbsolutItmsByKategorien", ex);
			}
		}

		/// <summary>
		/// Numbers are parsed with the current culture, matching the plain ToString used when
		/// writing. For example, a Betrag of 12.5 written as "12,5" under a German culture reads
		/// back correctly only under a culture with the same decimal separator. If any of the five
		/// attributes read here is absent, the method throws.
		/// </summary>
		private KostenItemDefaultAbsolut MapNode(XmlNode node, KostenItemAssistent kia)
		{
			KostenItemDefaultAbsolut ret = null;

			ret = new KostenItemDefaultAbsolut();
			ret.Id = new Guid(node.Attributes["Id"].Value);
			ret.Ordinal = Convert.ToInt32(node.Attributes["Ordinal"].Value);
			ret.Betrag = Convert.ToDecimal(node.Attributes["Betrag"].Value);
			ret.Bezeichnung = node.Attributes["Bezeichnung"].Value;
			ret.Assistent = kia;
			ret.KostenEinheit = KostenEinheit.GetKostenEinheit(new Guid(node.Attributes["Einheit"].Value));
			
			return ret;
		}

		public void Insert (KostenItemDefaultAbsolut item)
		{
			XmlNode nodeAssistent = null;
			XmlNode newNode = null;
			XmlAttribute attBezeichnung = null;
			XmlAttribute attId = null;
			XmlAttribute attBetrag = null;
			XmlAttribute attMultiplikator = null;
			XmlAttribute attOrdinal = null;
			XmlAttribute attEinheit = null;
			XmlAttribute attTyp = null;
	
			try
			{
				// The container is created on the first insert. The new Assistent element takes
				// the assistant's own Id and Bezeichnung and is appended under the document's root
				// element, which must exist or the append throws.
				nodeAssistent = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				if(nodeAssistent == null)
				{
					XmlNode doc = item.Assistent.XmlDoc.DocumentElement;
					nodeAssistent = item.Assistent.XmlDoc.CreateElement("Assistent");
					attId = item.Assistent.XmlDoc.CreateAttribute("Id");
					attId.Value = item.Assistent.Id.ToString();
					attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
					attBezeichnung.Value = item.Assistent.Bezeichnung;
					nodeAssistent.Attributes.Append(attId);
					nodeAssistent.Attributes.Append(attBezeichnung);
					doc.AppendChild(nodeAssistent);
				}
					
				
				// The element is created without a namespace, so the unqualified XPath queries in
				// Update and Remove can find it again.
				newNode = item.Assistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItemDefault", "");

				attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
				attBezeichnung.Value = item.Bezeichnung;
				attId = item.Assistent.XmlDoc.CreateAttribute("Id");
				attId.Value = item.Id.ToString();
				attMultiplikator = item.Assistent.XmlDoc.CreateAttribute("Multiplikator");
				attMultiplikator.Value = item.Multiplikator.ToString();
				attBetrag = item.Assistent.XmlDoc.CreateAttribute("Betrag");
				attBetrag.Value = item.Betrag.ToString();
				attOrdinal = item.Assistent.XmlDoc.CreateAttribute("Ordinal");
				attOrdinal.Value = item.Ordinal.ToString();
				attEinheit = item.Assistent.XmlDoc.CreateAttribute("Einheit");
				// The unit is stored as its Tag, which MapNode turns back into a KostenEinheit
				// through GetKostenEinheit. Tag's string form must therefore parse as a Guid.
				attEinheit.Value = item.KostenEinheit.Tag.ToString();
				attTyp = item.Assistent.XmlDoc.CreateAttribute("Typ");
				attTyp.Value = "Absolut";

				newNode.Attributes.Append(attId);
				newNode.Attributes.Append(attBezeichnung);
				newNode.Attributes.Append(attOrdinal);
				newNode.Attributes.Append(attTyp);
				newNode.Attributes.Append(attBetrag);
				newNode.Attributes.Append(attEinheit);
				newNode.Attributes.Append(attMultiplikator);
				// The new item is appended last, so a later read lists it after all existing items
				// regardless of its Ordinal.
				nodeAssistent.AppendChild(newNode);
				// Content has to be refreshed after each DOM change; without this the edit stays
				// only in XmlDoc.
				item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultAbsolut.Insert fehlgeschlagen", ex);
			}
		}
		public void Remove (KostenItemDefaultAbsolut item)
		{
			XmlNode nodeToChange = null;
			XmlNode nodeCategory = null;

			try
			{		
				nodeCategory = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				// The lookup matches by Id only, without checking Typ. If nothing matches, the
				// document stays unchanged, but Content is still rewritten from it.
				nodeToChange = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent/KostenItemDefault[@Id='{0}']",
					item.Id.ToString()));
				if(nodeToChange != null)
					nodeCategory.RemoveChild(nodeToChange);
				item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultAbsolutMapper.Remove Fehlgeschlagen", ex);
			}
		}

		/// <summary>
		/// Replaces the stored element with a freshly built one instead of editing its attributes,
		/// so any attribute not written here is lost. An unknown Id or a missing Assistent element
		/// makes the replace throw, which surfaces as a WohnbauException. Unlike Insert, Update
		/// never creates the container.
		/// </summary>
		public void Update (KostenItemDefaultAbsolut item)
		{
			XmlNode nodeToChange = null;
			XmlNode nodeNew = null;
			XmlNode nodeCategory = null;
			XmlAttribute attBezeichnung = null;
			XmlAttribute attId = null;
			XmlAttribute attBetrag = null;
			XmlAttribute attMultiplikator = null;
			XmlAttribute attEinheit = null;
			XmlAttribute attOrdinal = null;
			XmlAttribute attTyp = null;

			try
			{		
				nodeCategory = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				nodeToChange = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent/KostenItemDefault[@Id='{0}']", item.Id.ToString()));
				nodeNew = item.Assistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItemDefault", "");
				attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
				attBezeichnung.Value = item.Bezeichnung;
				attId = item.Assistent.XmlDoc.CreateAttribute("Id");
				attId.Value = item.Id.ToString();
				attMultiplikator = item.Assistent.XmlDoc.CreateAttribute("Multiplikator");
				attMultiplikator.Value = item.Multiplikator.ToString();
				attBetrag = item.Assistent.XmlDoc.CreateAttribute("Betrag");
				attBetrag.Value = item.Betrag.ToString();
				attOrdinal = item.Assistent.XmlDoc.CreateAttribute("Ordinal");
				attOrdinal.Value = item.Ordinal.ToString();
				attEinheit = item.Assistent.XmlDoc.CreateAttribute("Einheit");
				attEinheit.Value = item.KostenEinheit.Tag.ToString();
				attTyp = item.Assistent.XmlDoc.CreateAttribute("Typ");
				attTyp.Value = "Absolut";

				nodeNew.Attributes.Append(attId);
				nodeNew.Attributes.Append(attBezeichnung);
				nodeNew.Attributes.Append(attOrdinal);
				nodeNew.Attributes.Append(attTyp);
				nodeNew.Attributes.Append(attBetrag);
				nodeNew.Attributes.Append(attEinheit);
				nodeNew.Attributes.Append(attMultiplikator);
				nodeCategory.ReplaceChild(nodeNew, nodeToChange);
				item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultAbsolutMapper.Update Fehlgeschlagen", ex);
			}
		}

	}
}
