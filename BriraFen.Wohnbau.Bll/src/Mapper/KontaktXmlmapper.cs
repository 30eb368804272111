/*
 * Reads and edits the contact entries kept in a Kunde's XmlDoc. WriteKontakt changes one entry's
 * Value attribute and writes the whole document back into Kunde.Kommunikation. Kontakte builds
 * Kontakt objects from the root element's children. Both wrap any failure in a WohnbauException
 * that names the method.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Xml;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  public class KontaktXmlmapper
  {
    private Kunde kunde;

    public KontaktXmlmapper( Kunde k )
    {
      kunde = k;
    }

    public Kunde Kunde
    {
      get { return kunde; }
      set { kunde = value; }
    }

    internal void WriteKontakt( Kontakt k )
    {
      XmlNode kontaktNode = null;
		
      try 
      {
        // The Id is matched in uppercase, and the XPath comparison is case-sensitive, so a stored
        // Id attribute must be uppercase to be found. If nothing matches, the document is still
        // written back unchanged.
        kontaktNode = Kunde.XmlDoc.SelectSingleNode( string.Format( "//Kontakt/Kontaktstelle[ @Id='{0}' ]", k.Id.ToString().ToUpper() ) );
			
        if ( kontaktNode != null )
        {
          kontaktNode.Attributes[ "Value" ].Value = k.Value;
        }

        Kunde.Kommunikation = Kunde.XmlDoc.InnerXml;
      }
      catch (Exception e)
      {
        throw new WohnbauException( "KontaktXmlMapper.WriteKontakt", e );
      }
    }

    internal ArrayList Kontakte
    {
      get
      {
        XmlNode node = null;
        ArrayList liste = null;
        
        try 
        {
          liste = new ArrayList();
          node = Kunde.XmlDoc.DocumentElement;
          // Each child of the root needs Id, Name, Value and Protokoll attributes, and its Id must
          // parse as a Guid. Otherwise the getter throws.
          foreach ( XmlNode item in node.ChildNodes )
          {
            Kontakt k = new Kontakt(
              new Guid( item.Attributes[ "Id" ].Value ),
              item.Attributes[ "Name" ].Value,
              item.Attributes[ "Value" ].Value,
              item.Attributes[ "Protokoll" ].Value
              );

            liste.Add( k );
          }
          return liste;
        }
        catch ( Exception e )
        {
          throw new WohnbauException( "KontaktXmlMapper.Kontakte", e );
        }
      }
    }
  }
}
