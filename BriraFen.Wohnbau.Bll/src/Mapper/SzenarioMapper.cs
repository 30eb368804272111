/*
 * Loads and stores Szenario records in the Szenario table, where a scenario's items are kept as
 * one serialized text in the Content column. Writes take that text from ItemsAsString. MapRow
 * turns it back into an item collection through Szenario.Deserialize and points the collection at
 * its owning scenario. The linked Beratung is opened through the object factory from IdBeratung.
 * GetSzenarien opens every scenario of a Beratung the same way, with one factory call per Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// "SzenarioMapper" Mapper f Szenario.
	/// </summary>
	public class SzenarioMapper : DomainObjectMapper
	{
		#region "Konstruktoren"
		public SzenarioMapper()
		{
			base.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@Name", SqlDbType.VarChar, 35 ) ) ;
			base.AddParameter( new SqlParameter("@Beschreibung", SqlDbType.Text ) ) ;
			base.AddParameter( new SqlParameter("@Content", SqlDbType.Text ) ) ;
		}
		#endregion

		#region "DomainObjectMapper: FindById"
		public override DomainObject FindById( Key key )
		{
			Szenario szenario = null ;

			SqlCommand command	= new SqlCommand( this.Stmt_FindById ) ;
			command.Parameters.Add( base.GetParameter( "@Id", key.Value ) ) ;
			DataRow row = base.Dal.GetDataRow( command ) ;

			if ( row != null )
			{
				szenario = new Szenario() ;
				this.MapRow( row, szenario ) ;
			}

			return szenario ;
		}
		#endregion

		#region "DomainObjectMapper: Insert/Update/Remove"
		public override void Insert( DomainObject obj )
		{
			SqlCommand command	= null ;
			Szenario szenario = null ;

			szenario = obj as Szenario ;

			command = new SqlCommand( this.Stmt_Insert ) ;
			command.Parameters.Add( base.GetParameter( "@Id", szenario.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdBeratung", szenario.Beratung.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Name", szenario.Name ) ) ;
			command.Parameters.Add( base.GetParameter( "@Beschreibung", szenario.Beschreibung ) ) ;
			// The items are stored as the string ItemsAsString produces, and MapRow relies on
			// Szenario.Deserialize reading that same form back.
			command.Parameters.Add( base.GetParameter( "@Content", szenario.ItemsAsString) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand command	= null ;
			Szenario szenario = null ;

			szenario = obj as Szenario ;

			command = new SqlCommand( this.Stmt_Update ) ;
			command.Parameters.Add( base.GetParameter( "@Id", szenario.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdBeratung", szenario.Beratung.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Name", szenario.Name ) ) ;
			command.Parameters.Add( base.GetParameter( "@Beschreibung", szenario.Beschreibung ) ) ;
			command.Parameters.Add( base.GetParameter( "@Content", szenario.ItemsAsString) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand command	= null ;
			// Insert and Update use an as cast, but this is a direct cast. Passing another
			// DomainObject type therefore throws InvalidCastException here rather than a
			// NullReferenceException on the next line.
			Szenario szenario = (Szenario) obj ;

			command = new SqlCommand( this.Stmt_Remove ) ;
			command.Parameters.Add( base.GetParameter( "@Id", szenario.Id ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}
		#endregion

		#region "Row zu Domainobject mappen"
		private void MapRow( DataRow row, Szenario s )
		{
			string serialized = string.Empty ;

			s.Id = (Guid)row["Id"] ;
			// Key is built from the raw IdBeratung column value, and the Beratung object itself
			// comes from the object factory.
			s.Beratung =  this.ObjectFactory.OpenObject( typeof( Beratung ), new Key( row["IdBeratung"] ) )  as Beratung ;
			// The direct string casts throw InvalidCastException when Name or Beschreibung is
			// DBNull.
			s.Name = (string) row["Name"] ;
			s.Beschreibung = (string) row["Beschreibung"] ;
			// The as cast turns a DBNull Content into null, which selects the empty-collection
			// branch below.
			serialized = row["Content"] as string ;
			if (serialized != null)
			{
				s.Items = Szenario.Deserialize(serialized) ;
				// The deserialized collection is given its owner here, matching the else branch,
				// where the empty collection is built with s.
				s.Items.Szenario = s ;
			}
			else
				s.Items = new Szenario.Item.Collection(s) ;
		}
		#endregion

		#region "Eigene Methoden"
		/// <summary>
		/// Returns a collection owned by b that holds each scenario of that Beratung, ordered by
		/// name. With no rows the collection is empty, not null.
		/// </summary>
		public SzenarioCollection GetSzenarien( Beratung b )
		{
			DataTable table = null ;
			SqlCommand command = null ;
			Szenario szenario = null ;
			SzenarioCollection collection = null ;

			command = new SqlCommand( Stmt_GetSzenarien ) ;
			command.Parameters.Add( base.GetParameter( "@IdBeratung", b.Id ) ) ;
			table = base.Dal.GetDataTable( command ) ;

			collection = new SzenarioCollection(b) ;

			foreach ( DataRow row in table.Rows)
			{
				// Only the Id column is read here. The other selected columns are not used, and
				// the object comes from the object factory.
				szenario = this.ObjectFactory.OpenObject( typeof( Szenario ), new Key ( row["Id"] ) ) as Szenario ;
				collection.Add( szenario ) ;
			}

			return collection ;
		}
		#endregion

		#region "Eigene SQL-Statements"
		private string Stmt_FindById
		{
			get { return "SELECT [Id], [IdBeratung], [Name], [Beschreibung], [Content] FROM [dbo].[Szenario] WHERE [Id] = @Id" ; }
		}

		private string Stmt_Insert
		{
			get { return "INSERT INTO [dbo].[Szenario] ([Id], [IdBeratung], [Name], [Beschreibung], [Content] ) "
					   + "VALUES (@Id, @IdBeratung, @Name, @Beschreibung,  @Content )" ; }
		}

		private string Stmt_Update
		{
			get { return "UPDATE [dbo].[Szenario] SET [IdBeratung] = @IdBeratung, [Name]= @Name, [Beschreibung] = @Beschreibung, " 
					   + "[Content] = @Content  WHERE [Id]=@Id" ; }
		}

		private string Stmt_Remove
		{
			get { return "DELETE FROM [dbo].[Szenario] WHERE [Id]=@Id" ; }
		}

		private string Stmt_GetSzenarien
		{
			get { return "SELECT [Id], [IdBeratung], [Name], [Beschreibung], [Content] "
					   + "FROM [dbo].[Szenario] WHERE [IdBeratung] = @IdBeratung ORDER BY NAME" ; }
		}
		#endregion
	}
}	// end of namespace BriraFen.Wohnbau.Bll.Mapper
