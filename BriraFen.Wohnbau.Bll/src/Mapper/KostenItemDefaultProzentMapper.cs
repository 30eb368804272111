/*
 * Handles percentage default items the way the Absolut mapper handles fixed amounts. They are
 * KostenItemDefault elements with Typ="Prozent" under the first Assistent element of the
 * assistant's XmlDoc, alongside the Absolut items. Reads filter the children by Typ. Writes edit
 * the DOM and then copy XmlDoc.InnerXml into the assistant's Content. These elements carry only
 * Id, Bezeichnung, Ordinal, Typ and Prozent, with no unit, amount or multiplier.
 */
using System;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml;
using System.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper 
{
	public class KostenItemDefaultProzentMapper
	{
		public KostenItemDefaultProzentMapper()
		{
		}

		/// <summary>
		/// Uses the same walk as the Absolut reader with the opposite filter. A missing Assistent
		/// element gives an empty list, and a child without Typ or without attributes throws. The
		/// wrapping exception carries an empty message.
		/// </summary>
		public ArrayList ProzentItemsByKategorien (KostenItemAssistent kia)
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
					if( node.Attributes["Typ"].Value == "Prozent")
					{
						KostenItemDefaultProzent item = MapNode(node, kia);
						list.Add(item);
					}
					node = node.NextSibling;
				}
				return list;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("", ex);
			}
		}
		/// <summary>
		/// Prozent is parsed with the current culture, just as Insert and Update wrote it with
		/// ToString. So 7.5, for example, round-trips only if both sides use the same decimal
		/// separator.
		/// </summary>
		private KostenItemDefaultProzent MapNode (XmlNode node, KostenItemAssistent kia)
		{
			KostenItemDefaultProzent ret = null;
			
			ret = new KostenItemDefaultProzent();
			ret.Prozent = Convert.ToDecimal(node.Attributes["Prozent"].Value);
			ret.Id = new Guid(node.Attributes["Id"].Value );
			ret.Ordinal = Convert.ToInt32(node.Attributes["Ordinal"].Value );
			ret.Bezeichnung = node.Attributes["Bezeichnung"].Value;
			ret.Assistent = kia;
			return ret;

		}
		public void Insert(KostenItemDefaultProzent item)
		{
			XmlNode nodeKategorie = null;
			XmlNode newNode = null;
			XmlAttribute attBezeichnung = null;
			XmlAttribute attId = null;
			XmlAttribute attProzent = null;
			XmlAttribute attOrdinal = null;
			XmlAttribute attTyp = null;
	
			try
			{
				// Creates the container lazily, as the Absolut mapper does, so whichever mapper
				// inserts first creates the shared Assistent element with the assistant's Id and
				// Bezeichnung.
				nodeKategorie = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				if(nodeKategorie == null)
				{
					XmlNode doc = item.Assistent.XmlDoc.DocumentElement;
					nodeKategorie = item.Assistent.XmlDoc.CreateElement("Assistent");
					attId = item.Assistent.XmlDoc.CreateAttribute("Id");
					attId.Value = item.Assistent.Id.ToString();
					attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
					attBezeichnung.Value = item.Assistent.Bezeichnung;
					nodeKategorie.Attributes.Append(attId);
					nodeKategorie.Attributes.Append(attBezeichnung);
					doc.AppendChild(nodeKategorie);
				}
				
				newNode = item.Assistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItemDefault", "");
				attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
				attBezeichnung.Value = item.Bezeichnung;
				attId = item.Assistent.XmlDoc.CreateAttribute("Id");
				attId.Value = item.Id.ToString();
				attProzent = item.Assistent.XmlDoc.CreateAttribute("Prozent");
				attProzent.Value = item.Prozent.ToString();
				attOrdinal = item.Assistent.XmlDoc.CreateAttribute("Ordinal");
				attOrdinal.Value = item.Ordinal.ToString();
				attTyp = item.Assistent.XmlDoc.CreateAttribute("Typ");
				attTyp.Value = "Prozent";

				newNode.Attributes.Append(attId);
				newNode.Attributes.Append(attBezeichnung);
				newNode.Attributes.Append(attOrdinal);
				newNode.Attributes.Append(attTyp);
				newNode.Attributes.Append(attProzent);
				// Appended last, so reads return it after existing items whatever its Ordinal.
				nodeKategorie.AppendChild(newNode);
				item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultProzent.Insert fehlgeschlagen", ex);
			}
		}
		public void Remove (KostenItemDefaultProzent item)
		{
			XmlNode nodeToChange = null;
			XmlNode nodeAssistent = null;

			try
			{		
				nodeAssistent = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				// Matches by Id without checking Typ. Unlike the Absolut mapper, Content is
				// refreshed only when a node was actually removed, so an unknown Id leaves Content
				// exactly as it was.
				nodeToChange = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent/KostenItemDefault[@Id='{0}']", 
					item.Id.ToString()));

				if(nodeToChange != null)
				{
					nodeAssistent.RemoveChild(nodeToChange);
					item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultProzentMapper.Remove Fehlgeschlagen", ex);
			}
		}
		public void Update (KostenItemDefaultProzent item)
		{
			XmlNode nodeToChange = null;
			XmlNode newNode = null;
			XmlNode nodeAssistent = null;
			XmlAttribute attBezeichnung = null;
			XmlAttribute attId = null;
			XmlAttribute attProzent = null;
			XmlAttribute attOrdinal = null;
			XmlAttribute attTyp = null;

			try
			{		
				// The node found for the Id must be a child of this first Assistent element. An
				// unknown Id makes ReplaceChild throw, which is reported as a WohnbauException.
				nodeAssistent = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent"));
				nodeToChange = item.Assistent.XmlDoc.SelectSingleNode(string.Format("//Assistent/KostenItemDefault[@Id='{0}']", item.Id.ToString()));
				newNode = item.Assistent.XmlDoc.CreateNode(XmlNodeType.Element, "KostenItemDefault", "");
				attBezeichnung = item.Assistent.XmlDoc.CreateAttribute("Bezeichnung");
				attBezeichnung.Value = item.Bezeichnung;
				attId = item.Assistent.XmlDoc.CreateAttribute("Id");
				attId.Value = item.Id.ToString();
				attProzent = item.Assistent.XmlDoc.CreateAttribute("Prozent");
				attProzent.Value = item.Prozent.ToString();
				attOrdinal = item.Assistent.XmlDoc.CreateAttribute("Ordinal");
				attOrdinal.Value = item.Ordinal.ToString();
				attTyp = item.Assistent.XmlDoc.CreateAttribute("Typ");
				attTyp.Value = "Prozent";

				newNode.Attributes.Append(attId);
				newNode.Attributes.Append(attBezeichnung);
				newNode.Attributes.Append(attOrdinal);
				newNode.Attributes.Append(attTyp);
				newNode.Attributes.Append(attProzent);
				nodeAssistent.ReplaceChild(newNode, nodeToChange);
				item.Assistent.Content = item.Assistent.XmlDoc.InnerXml;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("KostenItemDefaultProzentMapper.Update Fehlgeschlagen", ex);
			}
		}
	}
}
