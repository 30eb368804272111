/*
 * Maps the conditions nested under a tariff template to the TarifKondition table, one row per
 * condition with its template Id, Faktor, Laufzeit and Ordinal. FindById reads a single row, and
 * MapRow resolves the parent TarifVorlage through the object factory, so loading a condition also
 * opens its template. GetTarifKonditionen opens each of a template's conditions through the
 * factory by Id, in Ordinal order. It returns them in a collection bound to the template that
 * carries this mapper's factory. Insert, Update and Remove each run one parameterized statement
 * keyed on Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// "TarifKonditionMapper" Mapper f Bausparkasse.TarifVorlage.TarifKondition.
	/// </summary>
	public class TarifKonditionMapper : DomainObjectMapper
	{
		#region "Konstruktoren"
		public TarifKonditionMapper()
		{
			base.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@IdTarifVorlage", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@Faktor", SqlDbType.Decimal ) ) ;
			base.AddParameter( new SqlParameter("@Laufzeit", SqlDbType.Int ) ) ;
			base.AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ) ) ;

		}
		#endregion

		#region "DomainObjectMapper: FindById"
		/// <summary>
		/// Returns null when no row matches the key; otherwise returns a new condition filled by
		/// MapRow.
		/// </summary>
		public override DomainObject FindById( Key key )
		{
			Bausparkasse.TarifVorlage.TarifKondition tarifKondition	= null ;

			SqlCommand command	= new SqlCommand( this.Stmt_FindById ) ;
			command.Parameters.Add( base.GetParameter( "@Id", key.Value ) ) ;
			DataRow row = base.Dal.GetDataRow( command ) ;

			if ( row != null )
			{
				tarifKondition = new Bausparkasse.TarifVorlage.TarifKondition() ;
				this.MapRow( row, tarifKondition ) ;
			}

			return tarifKondition ;
		}
		#endregion

		#region "Eigene Methoden"
		/// <summary>
		/// The collection gets v as its owner and this mapper's ObjectFactory before any item is
		/// added. A template with no conditions gives an empty collection, not null.
		/// </summary>
		public Bausparkasse.TarifVorlage.TarifKondition.Collection GetTarifKonditionen( Bausparkasse.TarifVorlage v )
		{
			DataTable table    = null ;
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.TarifKondition tarifKondition = null ;
			Bausparkasse.TarifVorlage.TarifKondition.Collection collection	= null ;

			command = new SqlCommand( this.Stmt_GetTarifKonditionen ) ;
			command.Parameters.Add( base.GetParameter( "@IdTarifVorlage", v.Id ) ) ;
			table = base.Dal.GetDataTable( command ) ;

			collection = new Bausparkasse.TarifVorlage.TarifKondition.Collection(v) ;
			collection.ObjectFactory = this.ObjectFactory;

			foreach ( DataRow row in table.Rows)
			{
				// Only the Id column is used. If the factory returns another type, the as cast
				// gives null and that null is passed to Add.
				tarifKondition = this.ObjectFactory.OpenObject( typeof( Bausparkasse.TarifVorlage.TarifKondition ), new Key ( row["Id"] ) ) as Bausparkasse.TarifVorlage.TarifKondition ;
				collection.Add( tarifKondition ) ;
			}

			return collection ;
		}
		#endregion

		#region "DomainObjectMapper: Insert/Update/Remove"
		public override void Insert( DomainObject obj )
		{
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.TarifKondition tarifKondition	= null ;

			tarifKondition = obj as Bausparkasse.TarifVorlage.TarifKondition ;

			command = new SqlCommand( this.Stmt_Insert ) ;
			command.Parameters.Add( base.GetParameter( "@Id", tarifKondition.Id ) ) ;
			// TarifVorlage must be set, because its Id is the foreign key written for this
			// condition.
			command.Parameters.Add( base.GetParameter( "@IdTarifVorlage", tarifKondition.TarifVorlage.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Faktor", tarifKondition.Faktor ) ) ;
			command.Parameters.Add( base.GetParameter( "@Laufzeit", tarifKondition.Laufzeit ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", tarifKondition.Ordinal ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.TarifKondition tarifKondition	= null ;

			tarifKondition = obj as Bausparkasse.TarifVorlage.TarifKondition ;

			command = new SqlCommand( this.Stmt_Update ) ;
			command.Parameters.Add( base.GetParameter( "@Id", tarifKondition.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdTarifVorlage", tarifKondition.TarifVorlage.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Faktor", tarifKondition.Faktor ) ) ;
			command.Parameters.Add( base.GetParameter( "@Laufzeit", tarifKondition.Laufzeit ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", tarifKondition.Ordinal ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand command	= null ;

			command = new SqlCommand( this.Stmt_Remove ) ;
			// Only obj.Id is needed, so there is no cast to TarifKondition and any DomainObject's
			// Id is accepted.
			command.Parameters.Add( base.GetParameter( "@Id", obj.Id ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}
		#endregion

		#region "Row zu Domainobject mappen"
		private void MapRow( DataRow row, Bausparkasse.TarifVorlage.TarifKondition k )
		{
			k.Id = (Guid)row["Id"] ;
			// The parent template is opened through the object factory by IdTarifVorlage, not
			// built from this row's data.
			k.TarifVorlage = this.ObjectFactory.OpenObject( typeof( Bausparkasse.TarifVorlage ), new Key( row["IdTarifVorlage"] ) ) as Bausparkasse.TarifVorlage ;
			// These casts need non-null values of matching SQL types, so a DBNull in Faktor,
			// Laufzeit or Ordinal throws InvalidCastException.
			k.Faktor = (decimal)row["Faktor"] ;
			k.Laufzeit = (int)row["Laufzeit"] ;
			k.Ordinal = (int)row["Ordinal"] ;
		}
		#endregion

		#region "Eigene SQL-Statements"
		public string Stmt_Insert
		{	// Paramter: @Id, @IdTarifVorlage, @Faktor, @Laufzeit, @Ordinal
			get { return "INSERT INTO [dbo].[TarifKondition] ( [Id], [IdTarifVorlage], [Faktor], [Laufzeit], [Ordinal] ) "
					   + "VALUES ( @Id, @IdTarifVorlage, @Faktor, @Laufzeit, @Ordinal )" ; }
		}

		public string Stmt_FindById
		{	// Parameter: @Id
			get { return "SELECT [Id], [IdTarifVorlage], [Faktor], [Laufzeit], [Ordinal] FROM [dbo].[TarifKondition] WHERE [Id] = @Id" ; }
		}

		public string Stmt_Update
		{	// Parameter: @Id, @IdTarifVorlage, @Faktor, @Laufzeit, @Ordinal
			get { return "UPDATE [dbo].[TarifKondition] SET [IdTarifVorlage] = @IdTarifVorlage, [Faktor] = @Faktor, [Laufzeit] = @Laufzeit, "
					   + "[Ordinal] = @Ordinal WHERE [Id] = @Id" ; }
		}

		public string Stmt_Remove
		{	// Parameter: @Id
			get { return "DELETE FROM [dbo].[TarifKondition] WHERE [Id] = @Id" ; }
		}

		public string Stmt_GetTarifKonditionen
		{
			// ORDER BY Ordinal gives GetTarifKonditionen its order. Rows with equal Ordinal come
			// back in no defined order.
			get { return "SELECT [Id], [IdTarifVorlage], [Faktor], [Laufzeit], [Ordinal] "
					   + "FROM [dbo].[TarifKondition] WHERE [IdTarifVorlage] = @IdTarifVorlage ORDER BY [Ordinal]" ; }
		}
		#endregion
	}	// end of public class TarifKonditionMapper
}	// end of namespace BriraFen.Wohnbau.Bll.Mapper
