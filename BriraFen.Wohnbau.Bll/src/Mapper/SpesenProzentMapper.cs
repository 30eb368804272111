/*
 * Maps percentage-based expense items between SpesenProzent objects and two tables. The shared
 * Spesen table holds the common columns, and the SpesenProzent table holds only Prozent under the
 * same Id. Reads join both tables on Id. Insert and Update each run one batch with one statement
 * per table, and Remove deletes by Id from Spesen. FindById builds one object from a single row
 * through MapRow, while GetSpesenByTyp uses only the Ids of a credit's expenses of one type and
 * opens each through the object factory.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// "SpesenProzentMapper" Mapper f SpesenProzent.
	/// </summary>
	public class SpesenProzentMapper : DomainObjectMapper
	{
		#region "Konstruktoren"
		/// <summary>
		/// Declares the SQL type and size for each parameter name. The commands below ask the base
		/// class for parameters by these same names, so renaming a parameter in a statement means
		/// renaming it here too.
		/// </summary>
		public SpesenProzentMapper()
		{
			base.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@IdKredit", SqlDbType.UniqueIdentifier ) ) ;
			base.AddParameter( new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35 ) ) ;
			base.AddParameter( new SqlParameter("@Typ", SqlDbType.Int ) ) ;
			base.AddParameter( new SqlParameter("@Gesamtbelastung", SqlDbType.Int ) ) ;
			base.AddParameter( new SqlParameter("@EffektivZins", SqlDbType.Int ) ) ;
			base.AddParameter( new SqlParameter("@Prozent", SqlDbType.Decimal ) ) ;
			base.AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ) ) ;
		}
		#endregion

		#region "DomainObjectMapper: FindById"
		public override DomainObject FindById( Core.Bll.Key key )
		{
			SpesenProzent spesenProzent = null ;

			// The select is an inner join, so an Id that exists in Spesen without a matching
			// SpesenProzent row returns no row, and FindById then returns null.
			SqlCommand command = new SqlCommand( this.Stmt_Select ) ;
			command.Parameters.Add( base.GetParameter( "@Id", key.Value ) ) ;
			DataRow row = base.Dal.GetDataRow( command ) ;

			if ( row != null )
			{
				spesenProzent = new SpesenProzent() ;
				this.MapRow( row, spesenProzent ) ;
			}

			return spesenProzent ;
		}
		#endregion

		#region "Eigene Methoden"
		/// <summary>
		/// Appends to the caller's list rather than replacing its contents, one entry per stored
		/// item of the given type that belongs to credit k, in ascending Ordinal order. An empty
		/// result leaves the list unchanged.
		/// </summary>
		public void GetSpesenByTyp( Spesen.SpesenTyp st, Kredit k, System.Collections.ArrayList list )
		{
			DataTable table = null ;

			SqlCommand command = new SqlCommand( this.Stmt_GetSpesenProzentByTyp ) ;
			// The type is compared by its integer Tag, the same value Insert and Update write and
			// MapRow turns back into a SpesenTyp.
			command.Parameters.Add( base.GetParameter( "@Typ", st.Tag ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdKredit", k.Id ) ) ;
			table = base.Dal.GetDataTable( command ) ;

			SpesenProzent s = null ;
			foreach ( DataRow row in table.Rows)
			{
				// Only the Id column of each row is used, and the object itself comes from the
				// object factory. Kredit is then set to the passed credit k. If the factory
				// returns another type, the as cast yields null and the next line throws.
				s = base.ObjectFactory.OpenObject( typeof( SpesenProzent ), new Key ( (Guid) row["Id"] ) ) as SpesenProzent ;
				s.Kredit = k ;
				list.Add( s ) ;
			}
		}
		#endregion

		#region "DomainObjectMapper: Insert/Update/Remove"
		public override void Insert( DomainObject obj )
		{
			SqlCommand command	= null ;
			SpesenProzent s	= null ;

			s = obj as SpesenProzent ;

			// Stmt_Insert writes the Spesen row first and then the SpesenProzent row with the same
			// @Id, so each object gets one row in each table. @Prozent goes only into the second
			// table.
			command = new SqlCommand( this.Stmt_Insert ) ;
			command.Parameters.Add( base.GetParameter( "@Id", s.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdKredit", s.Kredit.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Bezeichnung", s.Bezeichnung ) ) ;
			command.Parameters.Add( base.GetParameter( "@Typ", s.Typ.Tag ) ) ;
			command.Parameters.Add( base.GetParameter( "@Gesamtbelastung", s.Gesamtbelastung ) ) ;
			command.Parameters.Add( base.GetParameter( "@Prozent", s.Prozent ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", s.Ordinal ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand command	= null ;
			SpesenProzent s	= null ;

			s = obj as SpesenProzent ;

			// Both updates are keyed on @Id. The first changes the common columns in Spesen, and
			// the second changes only Prozent in SpesenProzent.
			command = new SqlCommand( this.Stmt_Update ) ;
			command.Parameters.Add( base.GetParameter( "@Id", s.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@IdKredit", s.Kredit.Id ) ) ;
			command.Parameters.Add( base.GetParameter( "@Bezeichnung", s.Bezeichnung ) ) ;
			command.Parameters.Add( base.GetParameter( "@Typ", s.Typ.Tag ) ) ;
			command.Parameters.Add( base.GetParameter( "@Gesamtbelastung", s.Gesamtbelastung ) ) ;
			command.Parameters.Add( base.GetParameter( "@Prozent", s.Prozent ) ) ;
			command.Parameters.Add( base.GetParameter( "@Ordinal", s.Ordinal ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand command	= null ;
			SpesenProzent s	= obj as SpesenProzent ;

			// The statement deletes only from the Spesen table.
			command = new SqlCommand( this.Stmt_Remove ) ;
			command.Parameters.Add( base.GetParameter( "@Id", s.Id ) ) ;
			base.Dal.ExecuteNonQuery( command ) ;
		}
		#endregion

		#region "Row zu Domainobject mappen"
		private void MapRow( DataRow row, SpesenProzent s )
		{
			// The casts need non-null values of matching SQL types, so a DBNull in Id,
			// Gesamtbelastung, Prozent or Ordinal throws InvalidCastException. A DBNull
			// Bezeichnung becomes an empty string through ToString.
			s.Id			= (Guid)row["Id"] ;
			s.Bezeichnung	= row["Bezeichnung"].ToString() ;
			// Convert.ToInt32 accepts any numeric column type before GetSpesenTyp turns the
			// integer back into a SpesenTyp.
			s.Typ			= Spesen.SpesenTyp.GetSpesenTyp( System.Convert.ToInt32 (row["Typ"] ) );
			s.Gesamtbelastung = (int)row["Gesamtbelastung"] ;
			s.Prozent		= (decimal)row["Prozent"] ;
			s.Ordinal		= (int)row["Ordinal"] ;
		}
		#endregion

		#region "Eigene SQL-Statements"
		public string Stmt_Insert
		{	// Paramter: @Id, @IdKredit, @Bezeichnung, @Typ, @Gesamtbelastung, @Prozent, @Ordinal
			get { return "INSERT INTO [dbo].[Spesen] ( [Id], [IdKredit], [Bezeichnung], [Typ], [Gesamtbelastung],  [Ordinal] ) "
					   + "VALUES ( @Id, @IdKredit, @Bezeichnung, @Typ, @Gesamtbelastung,  @Ordinal ) "
					   + "INSERT INTO [dbo].[SpesenProzent]( [Id], [Prozent] ) VALUES ( @Id, @Prozent )" ; }
		}

		public string Stmt_Select
		{	// Parameter: @Id
			get { return "SELECT s.[Id], s.[IdKredit], s.[Bezeichnung], s.[Typ], s.[Gesamtbelastung], s.[Ordinal], sp.[Prozent] FROM [dbo].[Spesen] s, [dbo].[SpesenProzent] sp WHERE s.[Id] = @Id AND s.[Id] = sp.[Id]" ; }
		}

		public string Stmt_Update
		{	// Parameter: @Id, @IdKredit, @Bezeichnung, @Typ, @Gesamtbelastung, @Prozent, @Ordinal
			get { return "UPDATE [dbo].[Spesen] SET [IdKredit] = @IdKredit, [Bezeichnung] = @Bezeichnung, Typ = @Typ, "
					   + "[Gesamtbelastung] = @Gesamtbelastung, [Ordinal] = @Ordinal WHERE [Id] = @Id "
					   + "UPDATE [dbo].[SpesenProzent] SET [Prozent] = @Prozent WHERE Id=@Id"; }
		}

		public string Stmt_Remove
		{	// Parameter: @Id
			get { return "DELETE FROM [dbo].[Spesen] WHERE [Id] = @Id" ; }
		}

		public string Stmt_GetSpesenProzentByTyp
		{
			// This is the same join as Stmt_Select, filtered by type and credit. ORDER BY Ordinal
			// gives GetSpesenByTyp its ordering.
			get { return "SELECT s.[Id], s.[IdKredit], s.[Bezeichnung], s.[Typ], s.[Gesamtbelastung], s.[Ordinal], sp.[Prozent] "
					   + "FROM [dbo].[Spesen] s, [dbo].[SpesenProzent] sp "
					   + "WHERE [Typ] = @Typ AND s.[Id] = sp.[Id] AND s.[IdKredit] = @IdKredit ORDER BY s.[Ordinal]" ; }
		}
		#endregion
	}	// end of public class SpesenProzentMapper
}	// end of namespace BriraFen.Wohnbau.Bll.Mapper
