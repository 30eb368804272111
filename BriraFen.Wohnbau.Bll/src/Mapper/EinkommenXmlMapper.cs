/*
 * Keeps an Einkommen's XML document and its Content text in step with a list of income items, each
 * stored as a Kostenstelle child element of the root with Id, Bezeichnung, Periode, Typ and Betrag
 * attributes. Insert, Update and Remove edit the shared einkommen.XmlDoc and then copy its
 * InnerXml into einkommen.Content. Kostenstellen reads the elements back as EinkommenItem objects.
 * Errors in the three edits are rethrown as WohnbauException, tagged with the name of the method.
 */
using System;
using System.Xml;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class EinkommenXmlMapper
	{
		private Einkommen einkommen;

		public EinkommenXmlMapper( Einkommen einkommen )
		{
			this.Einkommen = einkommen;
		}
		
		public Einkommen Einkommen
		{
			get
			{
				return this.einkommen;
			}
			set
			{
				einkommen = value;
			}
		}

		#region "EinkommenMapper"
		/// <summary>
		/// When the document has no root element, nothing is done at all, not even the Betrag reset
		/// below.
		/// </summary>
		internal void Insert( EinkommenItem item )
		{
			XmlNode nodeContent = null;
			XmlNode nodeEinkommen = null;
			XmlAttribute attrId = null;
			XmlAttribute attrBez = null;
			XmlAttribute attrBetrag = null;
			XmlAttribute attrEP = null;
			XmlAttribute attrET = null;

			try
			{
				nodeContent = einkommen.XmlDoc.DocumentElement;
				if ( nodeContent != null )
				{
					nodeEinkommen = einkommen.XmlDoc.CreateNode(XmlNodeType.Element, "Kostenstelle", "");

					attrId = einkommen.XmlDoc.CreateAttribute("Id");
					// The Id is uppercased because Update and Remove match the Id attribute with a
					// case-sensitive XPath test against the uppercased Guid text, so both sides
					// must use the same case.
					attrId.Value = item.Id.ToString().ToUpper();

					attrBez = einkommen.XmlDoc.CreateAttribute("Bezeichnung");
					attrBez.Value = item.Bezeichnung;
	
					attrBetrag = einkommen.XmlDoc.CreateAttribute("Betrag");
					// The amount is written here, and later parsed by Kostenstellen, under the
					// current culture. For example, 1234.5 is stored as "1234,5" under a German
					// culture and reads back only where the decimal separator is the same.
					attrBetrag.Value = item.Betrag.ToString();

					attrEP = einkommen.XmlDoc.CreateAttribute("Periode");
					attrEP.Value = item.Periode.Tag.ToString();

					attrET = einkommen.XmlDoc.CreateAttribute("Typ");
					attrET.Value = item.Typ.Tag.ToString();

					nodeEinkommen.Attributes.Append( attrId );
					nodeEinkommen.Attributes.Append( attrBez );
					nodeEinkommen.Attributes.Append( attrEP );
					nodeEinkommen.Attributes.Append( attrET );
					nodeEinkommen.Attributes.Append( attrBetrag );

					// Resets the root's own Betrag attribute to 0 on every insert. If the root has
					// no Betrag attribute, the setter throws and the item is not added.
					this.EinkommenBetrag = 0.0M;
					
					nodeContent.AppendChild( nodeEinkommen );
					// Copied after the append, since the setter above stored Content before the
					// new element was attached.
					einkommen.Content = einkommen.XmlDoc.InnerXml;
				}
			}
			catch ( Exception ex )
			{
				throw new WohnbauException("EinkommenXmlMapper.Insert", ex );
			}
		}
   
		/// <summary>
		/// Builds a new element instead of editing the old one, and the new element takes the old
		/// one's position. An Id that matches nothing changes neither the document nor Content.
		/// </summary>
		internal void Update( EinkommenItem item )
		{
			XmlNode nodeContent = null;
			XmlNode nodeKostenstelle = null;
			XmlNode nodeEinkommen = null;
			XmlAttribute attrId = null;
			XmlAttribute attrBez = null;
			XmlAttribute attrBetrag = null;
			XmlAttribute attrET = null;
			XmlAttribute attrEP = null;

			try
			{
				// ReplaceChild is called on the root, so this only succeeds when the matched
				// element is a direct child of the root; otherwise the error is wrapped in a
				// WohnbauException.
				nodeKostenstelle = einkommen.XmlDoc.SelectSingleNode( string.Format( "//Einkommen/Kostenstelle[ @Id='{0}' ]", item.Id.ToString().ToUpper() ) );

				if ( nodeKostenstelle != null )
				{
					nodeContent = einkommen.XmlDoc.DocumentElement;
				
					attrId = einkommen.XmlDoc.CreateAttribute("Id");
					attrId.Value = item.Id.ToString().ToUpper();

					attrBez = einkommen.XmlDoc.CreateAttribute("Bezeichnung");
					attrBez.Value = item.Bezeichnung;
	
					attrBetrag = einkommen.XmlDoc.CreateAttribute("Betrag");
					attrBetrag.Value = item.Betrag.ToString();

					nodeEinkommen = einkommen.XmlDoc.CreateNode(XmlNodeType.Element, "Kostenstelle", "");

					attrEP = einkommen.XmlDoc.CreateAttribute("Periode");
					attrEP.Value = item.Periode.Tag.ToString();

					attrET = einkommen.XmlDoc.CreateAttribute("Typ");
					attrET.Value = item.Typ.Tag.ToString();

					nodeEinkommen.Attributes.Append( attrId );
					nodeEinkommen.Attributes.Append( attrBez );
					nodeEinkommen.Attributes.Append( attrEP );
					nodeEinkommen.Attributes.Append( attrET );
					nodeEinkommen.Attributes.Append( attrBetrag );

					nodeContent.ReplaceChild( nodeEinkommen, nodeKostenstelle );

					einkommen.Content = einkommen.XmlDoc.InnerXml;
				}
			}
			catch ( Exception ex )
			{
				throw new WohnbauException("EinkommenXmlMapper.Update", ex );
			}
		}

		/// <summary>
		/// An Id that matches nothing is ignored without error.
		/// </summary>
		internal void Remove( EinkommenItem item )
		{
			XmlNode nodeEinkommen = null;
			XmlNode nodeToRemove = null;

			try
			{
				nodeToRemove = einkommen.XmlDoc.SelectSingleNode( string.Format( "//Einkommen/Kostenstelle[ @Id='{0}' ]", item.Id.ToString().ToUpper() ) );

				if ( nodeToRemove != null )
				{
					nodeEinkommen = einkommen.XmlDoc.DocumentElement;
					nodeEinkommen.RemoveChild( nodeToRemove );
	                
					einkommen.Content = einkommen.XmlDoc.InnerXml;
				}
			}
			catch ( Exception ex )
			{
				throw new WohnbauException("EinkommenXmlMapper.Remove", ex );
			}
		}

		/// <summary>
		/// Builds a new list on each get, in document order. Every child of the root must be an
		/// element carrying all five attributes, or the read throws, and that error is not wrapped.
		/// </summary>
		internal System.Collections.ArrayList Kostenstellen
		{
			get 
			{
				EinkommenItem kostenstelle = null;
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				
				foreach ( XmlNode nodeKs in einkommen.XmlDoc.DocumentElement.ChildNodes )
				{
					kostenstelle = new EinkommenItem(new Guid( nodeKs.Attributes["Id"].Value), 
						nodeKs.Attributes["Bezeichnung"].Value, Convert.ToDecimal(nodeKs.Attributes["Betrag"].Value), 
						EinkommenTyp.GetEinkommenTyp(Convert.ToInt32(nodeKs.Attributes["Typ"].Value)), 
						EinkommenPeriode.GetEinkommenPeriode(Convert.ToInt32(nodeKs.Attributes["Periode"].Value)));
					list.Add( kostenstelle );
				}
    
				return list;
			}
		}

		/// <summary>
		/// Reads and writes the root's own Betrag attribute, not an item's. The setter also
		/// refreshes Content, and both directions use the current culture.
		/// </summary>
		internal decimal EinkommenBetrag
		{
			set 
			{
				XmlNode nodeEinkommen = einkommen.XmlDoc.DocumentElement;
				nodeEinkommen.Attributes["Betrag"].Value = value.ToString();
				
				einkommen.Content = einkommen.XmlDoc.InnerXml;
			}
			get 
			{
				decimal retval = 0.0M;
				XmlNode nodeEinkommen = einkommen.XmlDoc.DocumentElement;
				retval = Convert.ToDecimal(nodeEinkommen.Attributes["Betrag"].Value);
				return retval;
			}
		}
		#endregion
	}
}
