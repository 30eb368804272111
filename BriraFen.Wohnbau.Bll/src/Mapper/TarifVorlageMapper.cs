/*
 * Maps the tariff templates of a Bausparkasse to the TarifVorlage table and offers several lookups
 * over them. FindById and MapRow build a single template and open its Bausparkasse through the
 * object factory. The list methods select matching rows but use only their Ids: each template is
 * opened through the factory and added to a TarifVorlage.Collection that carries this mapper's
 * factory. Aktiv is an integer column, and only the two Laufzeit-based statements filter on it,
 * keeping rows where it equals 1. GetLaufzeitenForBausparkasse returns plain integers instead of
 * objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// "TarifVorlageMapper" Mapper f Bausparkasse.TarifVorlage.
	/// </summary>
	public class TarifVorlageMapper : DomainObjectMapper
	{
		#region "Konstruktoren"
		public TarifVorlageMapper()
		{
			base.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@IdBausparkasse", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@Name", SqlDbType.VarChar, 40 ) ) ;
			base.AddParameter( new SqlParameter("@Darlehen", SqlDbType.Decimal ) ) ;
			base.AddParameter( new SqlParameter("@Laufzeit", SqlDbType.Int ) ) ;
			base.AddParameter( new SqlParameter("@Text", SqlDbType.Text ) ) ;
			base.AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ) ) ;
			// Aktiv is declared as Int, and the filtering statements below treat only the value 1
			// as active.
			base.AddParameter( new SqlParameter("@Aktiv", SqlDbType.Int ) ) ;

		}
		#endregion

		#region "DomainObjectMapper: FindById"
		/// <summary>
		/// Returns null when no row matches the key; otherwise returns a new template filled by
		/// MapRow.
		/// </summary>
		public override DomainObject FindById( Key key )
		{
			Bausparkasse.TarifVorlage tarifVorlage	= null ;

			SqlCommand command	= new SqlCommand( this.Stmt_FindById ) ;
			command.Parameters.Add( base.GetParameter( "@Id", key.Value ) ) ;
			DataRow row = base.Dal.GetDataRow( command ) ;

			if ( row != null )
			{
				tarifVorlage = new Bausparkasse.TarifVorlage() ;
				this.MapRow( row, tarifVorlage ) ;
			}

			return tarifVorlage ;
		}
		#endregion

		#region "Eigene Methoden"
		/// <summary>
		/// Returns every template of b in Ordinal order, active or not. Unlike the condition
		/// collection built in TarifKonditionMapper, this collection is created without an owner.
		/// </summary>
		public Bausparkasse.TarifVorlage.Collection GetTarifVorlagen( Bausparkasse b )
		{
			DataTable table    = null ;
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.Collection collection	= null ;
			Bausparkasse.TarifVorlage tarifVorlage = null ;

			command = new SqlCommand( this.Stmt_GetTarifVorlagen ) ;
			command.Parameters.Add( base.GetParameter( "@IdBausparkasse", b.Id ) ) ;
			table = base.Dal.GetDataTable( command ) ;

			collection = new Bausparkasse.TarifVorlage.Collection() ;
			collection.ObjectFactory = this.ObjectFactory;

			foreach ( DataRow row in table.Rows)
			{
				tarifVorlage = this.ObjectFactory.OpenObject( typeof( Bausparkasse.TarifVorlage ), new Key ( row["Id"] ) ) as Bausparkasse.TarifVorlage ;
				collection.Add( tarifVorlage ) ;
			}

			return collection ;
		}
		#endregion

		/// <summary>
		/// Returns only the active templates of b (Aktiv = 1) with exactly the given Laufzeit. The
		/// statement has no ORDER BY, so the order is whatever the database returns.
		/// </summary>
		public Bausparkasse.TarifVorlage.Collection GetTarifVorlagenByLaufzeit(Bausparkasse b, int laufzeit)
		{
			DataTable table    = null ;
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.Collection collection	= null ;
			Bausparkasse.TarifVorlage tarifVorlage = null ;

			command = new SqlCommand( this.Stmt_GetTarifeForLaufzeitAndBausparkasse ) ;
			command.Parameters.Add( base.GetParameter( "@IdBausparkasse", b.Id ) ) ;
			// AddWithValue creates a new parameter whose type is inferred from the int argument,
			// rather than taking the definition registered in the constructor.
			command.Parameters.AddWithValue("@Laufzeit", laufzeit);
			table = base.Dal.GetDataTable( command ) ;

			collection = new Bausparkasse.TarifVorlage.Collection() ;
			collection.ObjectFactory = this.ObjectFactory;

			foreach ( DataRow row in table.Rows)
			{
				tarifVorlage = this.ObjectFactory.OpenObject( typeof( Bausparkasse.TarifVorlage ), new Key ( row["Id"] ) ) as Bausparkasse.TarifVorlage ;
				collection.Add( tarifVorlage ) ;
			}

			return collection ;
		}

		/// <summary>
		/// Reads every template of every Bausparkasse, active or not, ordered only by Ordinal, so
		/// templates of different Bausparkassen are interleaved.
		/// </summary>
		public Bausparkasse.TarifVorlage.Collection GetAllTarifVorlagen()
		{
			DataTable table    = null ;
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage.Collection collection	= null ;
			Bausparkasse.TarifVorlage tarifVorlage = null ;

			command = new SqlCommand( this.Stmt_GetAllTarifVorlagen ) ;
			table =  base.Dal.GetDataTable( command ) ;

			collection = new Bausparkasse.TarifVorlage.Collection() ;
			collection.ObjectFactory = this.ObjectFactory;

			foreach ( DataRow row in table.Rows)
			{
				tarifVorlage = this.ObjectFactory.OpenObject( typeof( Bausparkasse.TarifVorlage ), new Key ( row["Id"] ) ) as Bausparkasse.TarifVorlage ;
				collection.Add( tarifVorlage ) ;
			}

			return collection ;
		}

		/// <summary>
		/// Returns each distinct Laufzeit among b's active templates in ascending order. For active
		/// templates with Laufzeit 10, 15 and 10 the list is [10, 15]; with no active templates it
		/// is empty.
		/// </summary>
		public System.Collections.Generic.List<int> GetLaufzeitenForBausparkasse( Bausparkasse b)
		{						
			System.Collections.Generic.List<int> list = new System.Collections.Generic.List<int>();
			DataTable table = null;										
			SqlCommand comand = null;
			int laufzeit  = 0 ;										
			comand = new SqlCommand( Stmt_GetLaufzeitenForBausparkasse);
			// Passing the Guid b.Id makes AddWithValue infer UniqueIdentifier as the parameter
			// type.
			comand.Parameters.AddWithValue( "@IdBausparkasse",  b.Id ) ;
			table = base.Dal.GetDataTable( comand ) ;
			foreach ( DataRow row in table.Rows)
			{		
				// The direct cast needs an int value. A NULL Laufzeit would form its own group in
				// the result and make this cast throw InvalidCastException.
				laufzeit = (int) row["Laufzeit"];
				list.Add( laufzeit );
			}		
			return list; 
		}


		#region "DomainObjectMapper: Insert/Update/Remove"
		public override void Insert( DomainObject obj )
		{
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage tarifVorlage	= null ;

			tarifVorlage = obj as Bausparkasse.TarifVorlage ;

			command = new SqlCommand( this.Stmt_Insert ) ;
			command.Parameters.Add( base.GetParameter( "@Id", tarifVorlage.Id ) ) ;
			// Bausparkasse must be set, because its Id is the foreign key written for the
			// template.
			command.Parameters.Add( base.GetParameter( "@IdBausparkasse", tarifVorlage.Bausparkasse.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Name", tarifVorlage.Name ) ) ;
			command.Parameters.Add( base.GetParameter( "@Darlehen", tarifVorlage.Darlehen ) ) ;
			command.Parameters.Add( base.GetParameter( "@Laufzeit", tarifVorlage.Laufzeit ) ) ;
			command.Parameters.Add( base.GetParameter( "@Text", tarifVorlage.Text ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", tarifVorlage.Ordinal ) ) ;
			command.Parameters.Add( base.GetParameter( "@Aktiv", tarifVorlage.Aktiv ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand command	= null ;
			Bausparkasse.TarifVorlage tarifVorlage	= null ;

			tarifVorlage = obj as Bausparkasse.TarifVorlage ;

			command = new SqlCommand( this.Stmt_Update ) ;
			command.Parameters.Add( base.GetParameter( "@Id", tarifVorlage.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdBausparkasse", tarifVorlage.Bausparkasse.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Name", tarifVorlage.Name ) ) ;
			command.Parameters.Add( base.GetParameter( "@Darlehen", tarifVorlage.Darlehen ) ) ;
			command.Parameters.Add( base.GetParameter( "@Laufzeit", tarifVorlage.Laufzeit ) ) ;
			command.Parameters.Add( base.GetParameter( "@Text", tarifVorlage.Text ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", tarifVorlage.Ordinal ) ) ;
			command.Parameters.Add( base.GetParameter( "@Aktiv", tarifVorlage.Aktiv ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand command	= null ;

			command = new SqlCommand( this.Stmt_Remove ) ;
			// Deletes by obj.Id alone, so no cast to TarifVorlage is needed.
			command.Parameters.Add( base.GetParameter( "@Id", obj.Id ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}
		#endregion

		#region "Row zu Domainobject mappen"
		private void MapRow( DataRow row, Bausparkasse.TarifVorlage t )
		{
			t.Id = (Guid)row["Id"] ;
			// The owning Bausparkasse is opened through the object factory from IdBausparkasse.
			t.Bausparkasse = this.ObjectFactory.OpenObject( typeof( Bausparkasse ), new Key( row["IdBausparkasse"] ) ) as Bausparkasse ;
			// ToString turns a DBNull Name or Text into an empty string. The casts for Darlehen,
			// Laufzeit, Ordinal and Aktiv throw InvalidCastException on DBNull.
			t.Name = row["Name"].ToString() ;
			t.Darlehen = (decimal)row["Darlehen"] ;
			t.Laufzeit = (int)row["Laufzeit"] ;
			t.Text = row["Text"].ToString() ;
			t.Ordinal = (int)row["Ordinal"] ;
			t.Aktiv = (int)row["Aktiv"] ;
		}
		#endregion

		#region "Eigene SQL-Statements"
		public string Stmt_Insert
		{	// Paramter: @Id, @IdBausparkasse, @Name, @Darlehen, @Laufzeit, @Text, @Ordinal, @Aktiv
			get { return "INSERT INTO [dbo].[TarifVorlage] ( [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv] ) "
					   + "VALUES ( @Id, @IdBausparkasse, @Name, @Darlehen, @Laufzeit, @Text, @Ordinal, @Aktiv )" ; }
		}

		public string Stmt_FindById
		{	// Parameter: @Id
			get { return "SELECT [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv] FROM [dbo].[TarifVorlage] WHERE [Id] = @Id" ; }
		}

		public string Stmt_Update
		{	// Parameter: @Id, @IdBausparkasse, @Name, @Darlehen, @Laufzeit, @Text, @Ordinal, @Aktiv
			get { return "UPDATE [dbo].[TarifVorlage] SET [IdBausparkasse] = @IdBausparkasse, [Name] = @Name, [Darlehen] = @Darlehen, "
					   + "[Laufzeit] = @Laufzeit, [Text] = @Text, [Ordinal] = @Ordinal, [Aktiv] = @Aktiv WHERE [Id] = @Id" ; }
		}

		public string Stmt_Remove
		{	// Parameter: @Id
			get { return "DELETE FROM [dbo].[TarifVorlage] WHERE [Id] = @Id" ; }
		}

		public string Stmt_GetTarifVorlagen
		{
			get { return "SELECT [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv]  " 
					   + "FROM [dbo].[TarifVorlage] WHERE [IdBausparkasse] = @IdBausparkasse ORDER BY [Ordinal]" ; }
		}

		public string Stmt_GetAllTarifVorlagen
		{
			get { return "SELECT [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv]  " 
					   + "FROM [dbo].[TarifVorlage] ORDER BY [Ordinal]" ; }
		}

		public string Stmt_GetLaufzeitenForBausparkasse
		{
			// GROUP BY Laufzeit returns one row per distinct term. Aktiv = 1 leaves out rows with
			// any other value, including 0.
			get { return "SELECT [Laufzeit]  "
					   + "FROM [dbo].[TarifVorlage] WHERE idBausparkasse = @IdBausparkasse AND "
					   + "[Aktiv] = 1 group by [Laufzeit] order by [Laufzeit]" ; }
		}

		public string Stmt_GetTarifeForLaufzeitAndBausparkasse
		{
			// Filters on Bausparkasse, Laufzeit and Aktiv = 1 together. The columns match the
			// other selects, but GetTarifVorlagenByLaufzeit reads only Id.
			get { return "SELECT [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv] "  
					   + "FROM [dbo].TarifVorlage WHERE [IdBausparkasse] = @IdBausparkasse AND "
					   + "[Laufzeit] = @Laufzeit AND [Aktiv] = 1" ; }
		}
		#endregion
	}	// end of public class TarifVorlageMapper
}	// end of namespace BriraFen.Wohnbau.Bll.Mapper
