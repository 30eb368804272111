/*
 * Reads and changes values inside the XML Document of the one Baukostenassistent passed to the
 * constructor. Lookups are XPath queries on that Document keyed by Guid Ids, which are upper-cased
 * first, so Id attributes in the XML must be stored in upper case to match. The two write methods
 * set a Betrag attribute and then copy Document.InnerXml back into Content, the field
 * BaukostenassistentMapper stores. Every method wraps any exception, including its own not-found
 * errors, in a WohnbauException.
 */
using System;
using System.Collections;
using System.Xml;
using System.Data.OleDb;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Dal;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Zusammenfassung für BaukostenassistentXmlMapper.
	/// </summary>
	public class BaukostenassistentXmlMapper
	{
		/// <summary>
		/// The wrapped object; it is set only in the constructor.
		/// </summary>
		private Baukostenassistent assistent;

		public BaukostenassistentXmlMapper( Baukostenassistent assistent)
		{
			this.assistent = assistent;
		}


		/// <summary>
		/// Guards every access to the wrapped object. A null passed to the constructor surfaces
		/// here as a NullReferenceException, which the calling methods then wrap in a
		/// WohnbauException.
		/// </summary>
		private Baukostenassistent Baukostenassistent
		{
			get
			{
				if ( assistent == null)
				{
					throw new NullReferenceException("BaukostenassistentMapper.Baukostenassistent nicht initialisiert");
				}
				return assistent;
			}
		}

		internal ArrayList GetGebaeudeteile( Guid id )
		{
			XmlNode node = null;
			ArrayList arr = null;
			TextValuePair tv = null;

			try
			{
				arr = new ArrayList();
				// Guid.ToString produces lower-case hex, which is upper-cased here because XPath
				// string comparison is case-sensitive.
				node = this.Baukostenassistent.Document.SelectSingleNode(string.Format( "//Baukostenassistent/Einheit[@Id='{0}']", id.ToString().ToUpper() ));
				if ( node == null)
				{
					throw new NullReferenceException( string.Format( "BaukostenMapper.GetGebaeudeTeile: Keinen passenden Eintrag für Id: {0} gefunden! ", id.ToString() ) );
				}

				// Every child of the Einheit becomes one pair of its Bezeichnung and its Id kept
				// as a string. A child lacking either attribute throws, as does a non-element
				// child such as a comment, whose Attributes is null.
				foreach ( XmlNode n in node.ChildNodes)
				{
					tv = new TextValuePair( n.Attributes[ "Bezeichnung" ].Value, n.Attributes[ "Id" ].Value);
					arr.Add( tv );
				}
				return arr;
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "BaukostenassistentMaqpper. GetGebaeudeteile()", ex );
			}
		}

		internal decimal GetAusstattung(Guid idGebaeudeTeil, int typ)
		{
			XmlNode node = null;
			string zahl = string.Empty;
			decimal m_betrag = 0.0m;

			try
			{
				// typ is matched as text, so typ 2 selects an Ausstattung with Typ='2'; if several
				// match, the first one is used.
				node = this.Baukostenassistent.Document.SelectSingleNode( string.Format("//Baukostenassistent/Einheit/Gebaeudeteil[ @Id='{0}' ]/Ausstattung[ @Typ='{1}']", idGebaeudeTeil.ToString().ToUpper(), typ.ToString() ) );
				
				if ( node == null)
				{
					throw new NullReferenceException( string.Format( "BaukostenMapperXml.GetAusstattung: Keine Ausstattung für Id: {0} gefunden!", idGebaeudeTeil.ToString() ) );
				}

				zahl = node.Attributes[ "Betrag" ].Value;
				// An empty Betrag counts as 0; any other text is parsed with Convert.ToDecimal in
				// the current culture, matching how WriteAusstattung formats it.
				if ( zahl != string.Empty)
				{
					m_betrag  = Convert.ToDecimal( zahl );
				}
				else
				{
					m_betrag = 0.0m;
				}
				return m_betrag;
			}
			catch (Exception ex)
			{
				throw new WohnbauException( "BaukostenassistentMapper. GetGebaeudeteile()", ex );
			}
			
		}

		internal void WriteAusstattung ( Guid idGebaeudeteil, int typ, decimal betrag )
		{
			XmlNode node = null;
			
			try
			{
				node = this.Baukostenassistent.Document.SelectSingleNode( string.Format("//Baukostenassistent/Einheit/Gebaeudeteil[ @Id='{0}' ]/Ausstattung[ @Typ='{1}']", idGebaeudeteil.ToString().ToUpper(), typ.ToString() ) );
				
				if ( node == null)
				{
					throw new NullReferenceException( string.Format( "BaukostenMapperXml.GetAusstattung: Keine Ausstattung für Id: {0} gefunden!", idGebaeudeteil.ToString() ) );
				}

				// decimal.ToString uses the current culture, so GetAusstattung reads the value
				// back as written only under the same culture.
				node.Attributes[ "Betrag" ].Value = betrag.ToString();
				// Without this copy, Content would keep the old XML, and saving the assistant
				// through BaukostenassistentMapper would leave out the change.
				this.Baukostenassistent.Content = this.Baukostenassistent.Document.InnerXml;
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "BaukostenassistentXmlMapper.WriteAusstattung", ex );
			}
		}

		internal ArrayList GetGaragen( System.Guid IdEinheit )
		{
			XmlNode node = null;
			ArrayList arr = new ArrayList();

			try
			{
				// The Einheit is located by Baukostenassistent.IdEinheit_Garage, upper-cased like
				// the other Ids.
				node = this.Baukostenassistent.Document.SelectSingleNode(string.Format( "//Baukostenassistent/Einheit[@Id='{0}']", Bll.Baukostenassistent.IdEinheit_Garage.ToString().ToUpper() ));	
				if ( node == null)
				{ 
					throw new NullReferenceException( string.Format( "BaukostenXmlMapper.GetGaragen: Keine Einheit Garage mit der Id: {0} gefunden! ", Bll.Baukostenassistent.IdEinheit_Garage.ToString() ) );
				}
				foreach (XmlNode n in node.ChildNodes)
				{
					// Unlike GetGebaeudeteile, the Id is converted to a Guid here, so an Id
					// attribute that is not a Guid string throws a FormatException, which is
					// wrapped below.
					arr.Add( new TextValuePair( n.Attributes[ "Bezeichnung" ].Value, new Guid( n.Attributes[ "Id" ].Value ) ) );
				}
				return arr;
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "BaukostenXmlMapper.GetGarage", ex );
			}
		}

		internal decimal GetGaragenBetrag( System.Guid idGarage )
		{
			XmlNode node = null;
			decimal retval = 0.0m;
			string betrag = string.Empty;
			string sIdEinheit = string.Empty;
			string sIdGarage = string.Empty;

			try
			{
				sIdGarage = idGarage.ToString();
				sIdGarage = sIdGarage.ToUpper();

				sIdEinheit = Bll.Baukostenassistent.IdEinheit_Garage.ToString();
				sIdEinheit = sIdEinheit.ToUpper();
				// Matches a Garage directly under any Einheit by its upper-cased Id; an empty
				// Betrag below yields 0.
				node = this.Baukostenassistent.Document.SelectSingleNode(string.Format( "//Baukostenassistent/Einheit/Garage[@Id='{0}']", idGarage.ToString().ToUpper() ));
				if ( node == null)
				{ 
					throw new NullReferenceException( string.Format( "BaukostenXmlMapper.GetGaragenBetrag: Keine Garage mit Id: {0} gefunden!", idGarage.ToString() ) );
				}

				betrag = node.Attributes[ "Betrag" ].Value;
				if ( betrag != string.Empty)
				{
					retval  = Convert.ToDecimal( betrag );
				}
				else
				{
					retval = 0.0m;
				}
				return retval;
			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "BaukostenXmlMapper.GetGaragenBetrag", ex );
			}
		}

		internal void WriteGarageBetrag ( Guid idGarage, decimal betrag )
		{
			XmlNode node = null;
			
			try
			{
				node = this.Baukostenassistent.Document.SelectSingleNode(string.Format( "//Baukostenassistent/Einheit/Garage[@Id='{0}']", idGarage.ToString().ToUpper() ));
				if ( node == null)
				{ 
					throw new NullReferenceException( string.Format( "BaukostenXmlMapper.GetGaragenBetrag: Keine Garage mit Id: {0} gefunden!", idGarage.ToString() ) );
				}

				// Uses the same culture-dependent formatting as WriteAusstattung, followed by the
				// same copy into Content so that a later save includes the change.
				node.Attributes[ "Betrag" ].Value = betrag.ToString();
				this.Baukostenassistent.Content = this.Baukostenassistent.Document.InnerXml;

			}
			catch ( Exception ex )
			{
				throw new WohnbauException( "BaukostenXmlMapper.WriteGarageBetrag", ex );
			}
		}
	}
}
