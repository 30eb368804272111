/*
 * Reads and writes documents in one of two SQL tables with the same columns, chosen by the context
 * passed at construction: one table for customer documents, one for account documents. Each public
 * method builds a parameterised SqlCommand, gets the table name from TableName, and runs the
 * command through a Dal created on first use from the connection string. Listing returns only
 * metadata; LoadDocumentContent then fills one passed Dokument with its content. A manager created
 * with context Keiner throws ArgumentException on its first query, and an empty connection string
 * throws when the Dal is first needed.
 */
using System;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using System.Data.SqlClient;
using System.Collections;

namespace BriraFen.Dallelio.BusinessObjects
{


	public class Dokumentenmanager
	{
		/// <summary>
		/// TableName maps Kunde and Konto to their tables; Keiner has no table and is rejected
		/// there.
		/// </summary>
		public enum DokumentKontext
		{

			Keiner = 0,
			Kunde = 1,
			Konto = 2
		}

		private string				connectionstring = string.Empty;		
		private DokumentKontext		kontext = DokumentKontext.Keiner;
		/// <summary>
		/// Created lazily by the Dal property and reused for every later command of this manager.
		/// </summary>
		private Dal					dal = null;

		#region constructor

		public Dokumentenmanager( string connectionstring, DokumentKontext kontext)
		{
			this.connectionstring = connectionstring;
			this.kontext = kontext;
		}


		/// <summary>
		/// Private, so every manager receives a connection string and a context.
		/// </summary>
		private Dokumentenmanager()
		{
		}

		#endregion

		#region Properties

		private string Connectionstring
		{
			get
			{
				// This check runs on first access, not in the constructor, so an empty string
				// fails only when the Dal is first built.
				if( connectionstring.Length == 0 )
				{
					throw new NullReferenceException("Connectionstring nicht initialisiert!");
				}
				return connectionstring;
			}
		}

		private DokumentKontext Kontext
		{
			get
			{
				return kontext;
			}
		}

		private Dal Dal
		{
			get
			{
				if( dal == null )
				{
					dal = new Dal( Connectionstring );
				}
				return dal;
			}
		}

		/// <summary>
		/// The table name goes into the SQL through string.Format because identifiers cannot be
		/// parameters; it comes only from the two literals below.
		/// </summary>
		private string TableName
		{
			get
			{
				string	tableName = string.Empty;

				if( Kontext == DokumentKontext.Konto )
				{
					tableName = "DokumentKonto";
				}
				else if( Kontext == DokumentKontext.Kunde )
				{
					tableName = "DokumentKunde";
				}
				else
				{
					throw new ArgumentException("Ungültiger Dokumentenkontext!");
				}
				return tableName;
			}
		}
		#endregion

		#region public methods


		public ArrayList GetDocumentsByContext( Guid id )
		{
			ArrayList			list = new ArrayList();
			string				sql = string.Empty;
			SqlCommand			cmd = null;
			SqlParameter		param = null;

			// Content is left out so a listing does not transfer binary data; call
			// LoadDocumentContent per document to get it.
			sql = string.Format("SELECT [Id], [Bezeichnung], [Kurzbeschreibung], [Typ] FROM {0} WHERE [IdContext] = @IdContext", TableName );
			cmd = new SqlCommand( sql );

	
			param = new SqlParameter("@IdContext", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = id;
			cmd.Parameters.Add( param );		
		
			list = GetData( cmd );

			return list;
		}

		/// <summary>
		/// Reader columns follow the SELECT order: 0 Id, 1 Bezeichnung, 2 Kurzbeschreibung, 3 Typ.
		/// Content stays null on the returned objects.
		/// </summary>
		private ArrayList GetData( SqlCommand cmd )
		{
			SqlDataReader		reader = null;
			ArrayList			list = new ArrayList();
			Dokument			doc = null;

			reader = Dal.ExecuteReader( cmd );
			try
			{
				while( reader.Read() )
				{
					// The Guid that Create assigns is replaced by the stored Id on the next line.
					doc = Dokument.Create();
					doc.Id = reader.GetGuid(0);
					doc.Bezeichnung = reader.GetString(1);
					doc.Kurzbeschreibung = reader.GetString(2);
					doc.DocTyp = Dokument.Typ.GetTypById( reader.GetInt32(3) );
					list.Add( doc );
				}	
			}
			finally
			{
				// The finally block closes the reader even when mapping a row throws, for example
				// on an unknown type id.
				reader.Close();			
			}
			return list;
		}


		/// <summary>
		/// Methode lädt den abgelegten Dokumenteninhalt anhand der Id des übergebenen Dokuments.
		/// </summary>
		public void LoadDocumentContent(  Dokument doc )
		{
			string				sql = string.Empty;
			SqlParameter		param = null;
			SqlCommand			cmd = null;

			sql = string.Format("SELECT [Content] FROM {0} WHERE [Id] = @Id", TableName);
			cmd = new SqlCommand( sql );

			param = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = doc.Id;

			cmd.Parameters.Add( param );
			GetContent( cmd, doc );
		}

		/// <summary>
		/// When no row matches, doc.Content keeps its previous value; a DBNull column cannot be
		/// cast to byte[] and throws InvalidCastException.
		/// </summary>
		private void GetContent(  SqlCommand cmd, Dokument doc )
		{
			SqlDataReader		reader = null;

			reader = Dal.ExecuteReader( cmd );
			try
			{
				while( reader.Read() )
				{
					doc.Content = (byte[]) reader["Content"];
				}
			}
			finally
			{
				reader.Close();				
			}
		}


		/// <summary>
		/// Dokument updaten.
		/// </summary>
		public void UpdateDocument( Dokument doc, Guid idContext )
		{
			string				sql = string.Empty;
			SqlCommand			cmd = null;
			SqlParameter		param = null;

			cmd = new SqlCommand();
			// Content is written only when it is present and non-empty, so an update with null or
			// empty Content keeps the stored bytes.
			if( ( doc.Content != null ) && ( doc.Content.Length > 0 ) )
			{
				sql = string.Format("UPDATE [dbo].[{0}] SET [Bezeichnung] = @Bezeichnung, [Kurzbeschreibung]=@Kurzbeschreibung, [Content] = @Content, [Typ]= @Typ  WHERE [Id] = @Id", TableName);

				param = new SqlParameter( "@Content", System.Data.SqlDbType.Image );
				// Size is the array length, so a 2048-byte document declares a 2048-byte
				// parameter.
				param.Size = doc.Content.Length;
				param.Value = doc.Content;
				cmd.Parameters.Add( param );
			}
			else
			{
				sql = string.Format("UPDATE [dbo].[{0}] SET [Bezeichnung] = @Bezeichnung, [Kurzbeschreibung]=@Kurzbeschreibung, [Typ]= @Typ  WHERE [Id] = @Id", TableName);
			}
			cmd.CommandText = sql;

			param = new SqlParameter( "@Id", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = doc.Id;
			cmd.Parameters.Add( param );

			// Declared lengths here, 30 and 255 characters, are the same as in AddDocument.
			param = new SqlParameter( "@Bezeichnung", System.Data.SqlDbType.VarChar, 30 );
			param.Value = doc.Bezeichnung;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Kurzbeschreibung", System.Data.SqlDbType.VarChar, 255 );
			param.Value = doc.Kurzbeschreibung;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Typ", System.Data.SqlDbType.Int );
			// The stored Typ is the numeric id, which GetData turns back into the shared Typ
			// instance.
			param.Value = doc.DocTyp.Id;
			cmd.Parameters.Add( param );		

			Dal.ExecuteNonQuery( cmd );
		}

	
		/// <summary>
		/// Insert eines Dokumentes.
		/// </summary>
		public void AddDocument( Dokument doc, Guid idContext )
		{
			SqlCommand		cmd = null;
			string			sql = string.Empty;
			SqlParameter	param = null;

			cmd = new SqlCommand();
			// IdContext is written here, and GetDocumentsByContext later finds the document by
			// that value.
			sql = string.Format("INSERT INTO [dbo].[{0}] ([Id], [IdContext], [Bezeichnung], [Kurzbeschreibung], [Content], [Typ]) VALUES (@Id, @IdContext, @Bezeichnung, @Kurzbeschreibung, @Content, @Typ)", TableName );
			cmd.CommandText = sql;

			param = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = doc.Id;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@IdContext", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = idContext;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Bezeichnung", System.Data.SqlDbType.VarChar, 30 );
			param.Value = doc.Bezeichnung;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Kurzbeschreibung", System.Data.SqlDbType.VarChar, 255 );
			param.Value = doc.Kurzbeschreibung;
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Content", System.Data.SqlDbType.Image );
			// Null content is stored as DBNull; an empty array is sent as is, with Size 0.
			if( doc.Content != null )
			{
				param.Value = doc.Content;
				param.Size = doc.Content.Length;
			}
			else
			{
				param.Value = DBNull.Value;
			}
			cmd.Parameters.Add( param );

			param = new SqlParameter("@Typ", System.Data.SqlDbType.Int  );
			param.Value = doc.DocTyp.Id;
			cmd.Parameters.Add( param );

			Dal.ExecuteNonQuery( cmd );
		}


		public void RemoveDocument( Dokument doc )
		{
			SqlCommand		cmd = null;
			string			sql = string.Empty;
			SqlParameter	param = null;

			cmd = new SqlCommand();
			// Deletes by Id only, and only within the current context's table.
			sql = string.Format("DELETE FROM [dbo].[{0}] WHERE [Id]=@Id", TableName );
			cmd.CommandText = sql;

			param = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier );
			param.Value = doc.Id;
			cmd.Parameters.Add( param );
			Dal.ExecuteNonQuery( cmd );
		}


		#endregion
	}
}
