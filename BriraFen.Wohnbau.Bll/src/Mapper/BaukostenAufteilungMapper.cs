/*
 * Stores Baukostenaufteilung objects in the dbo.BaukostenAufteilung table, one row per object
 * holding its Mandant's Id, a Bezeichnung and a free-text Content. The constructor registers the
 * four typed parameters that every statement uses. Each method fills them through GetParameter and
 * runs its SqlCommand through the Dal. Reads go through MapRow, which also opens the owning
 * Mandant through ObjectFactory. GetBaukostenAufteilung lists all objects of one Mandant, FindById
 * loads one, and Insert, Update and Remove write single rows keyed on Id.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Core.Dal;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Zusammenfassung für BaukostenAufteilung.
	/// </summary>
	public class BaukostenAufteilungMapper : DomainObjectMapper
	{
		public string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[BaukostenAufteilung] ( [Id], [IdMandant], [Bezeichnung], [Content] ) VALUES ( @Id, @IdMandant, @Bezeichnung, @Content )";
			}
		}
			
		public string Stmt_FindByID
		{
			get { return @"SELECT [Id], [IdMandant], [Bezeichnung], [Content] FROM [dbo].[BaukostenAufteilung] WHERE [Id] = @Id"; }
		}

		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[BaukostenAufteilung] SET [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung, [Content] = @Content WHERE [Id] = @Id";
			}
		}

		public string Stmt_Delete
		{
			get { return @"DELETE FROM [dbo].[BaukostenAufteilung] WHERE [Id] = @Id"; }
		}

		public string Stmt_BaukostenAufteilungByMandant
		{
			get
			{
				return @"SELECT [Id], [IdMandant], [Bezeichnung], [Content] FROM [dbo].[BaukostenAufteilung] WHERE [IdMandant] = @IdMandant";
			}
		}


		public BaukostenAufteilungMapper()
		{
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Id", System.Data.SqlDbType.UniqueIdentifier ) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter ("@IdMandant", System.Data.SqlDbType.UniqueIdentifier));
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Bezeichnung", System.Data.SqlDbType.VarChar, 35 ) );
			// Content is registered as Text with no length, unlike Bezeichnung, which is VarChar
			// of 35.
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Content", System.Data.SqlDbType.Text ) );
		}

		/// <summary>
		/// Unlike the list methods of the other mappers here, this one opens each object through
		/// ObjectFactory and then still applies MapRow to it. As a result, every returned object
		/// carries the column values of this query's row. An empty table gives an empty list.
		/// </summary>
		internal ArrayList GetBaukostenAufteilung( Mandant mandant )
		{
			SqlCommand cmd = null;
			DataTable dt = null;
			Baukostenaufteilung ba = null;
			ArrayList bakoarr = null;

			cmd = new SqlCommand( Stmt_BaukostenAufteilungByMandant );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant", mandant.Id ) );
			dt = this.Dal.GetDataTable( cmd );
			bakoarr = new ArrayList();
			foreach ( DataRow row in dt.Rows )
			{
				// The column is named "id" here; DataRow lookup by name falls back to a
				// case-insensitive match, so this reaches the Id column.
				ba = this.ObjectFactory.OpenObject( typeof ( Baukostenaufteilung ), new Key( row[ "id" ] ) ) as Baukostenaufteilung;
				this.MapRow( row, ba );
				bakoarr.Add( ba );
			}
			return bakoarr;
		}
			
		/// <summary>
		/// Returns null when no row has the key; otherwise it returns a fresh object built by
		/// MapRow.
		/// </summary>
		public override DomainObject FindById( Key key )
		{
			SqlCommand cmd = null;
			DataRow datarow = null;
			Baukostenaufteilung baukostenaufteilung = null;

			cmd = new SqlCommand( Stmt_FindByID );
			cmd.Parameters.Add( this.GetParameter( "@Id", key.Value ) );
			datarow = this.Dal.GetDataRow( cmd );

			if ( datarow != null )
			{
				baukostenaufteilung = new Baukostenaufteilung();
				this.MapRow( datarow, baukostenaufteilung );
			}
			return baukostenaufteilung;	
		}

		/// <summary>
		/// obj must be a Baukostenaufteilung with a Mandant set; otherwise reading Mandant.Id
		/// throws before the command runs.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Baukostenaufteilung _baukostenaufteilung = null;

			_baukostenaufteilung = obj as Baukostenaufteilung;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( this.GetParameter( "@Id", _baukostenaufteilung.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant", _baukostenaufteilung.Mandant.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", _baukostenaufteilung.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", _baukostenaufteilung.Content ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Rewrites Mandant, Bezeichnung and Content for the row with obj's Id; Id itself appears
		/// only in the WHERE clause.
		/// </summary>
		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			Baukostenaufteilung baukostenaufteilung = null;

			baukostenaufteilung = obj as Baukostenaufteilung;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( this.GetParameter( "@Id", baukostenaufteilung.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant", baukostenaufteilung.Mandant.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", baukostenaufteilung.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", baukostenaufteilung.Content ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Delete );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Id is cast straight to Guid, so a DBNull Id throws. Bezeichnung and Content become empty
		/// strings for DBNull through ToString.
		/// </summary>
		private void MapRow( DataRow row, Baukostenaufteilung b)
		{
			b.Id = (Guid) row[ "Id" ];
			// Each mapped row opens its Mandant through ObjectFactory, so listing n rows makes n
			// such calls.
			b.Mandant = (Mandant)this.ObjectFactory.OpenObject( typeof(BriraFen.Wohnbau.Bll.Mandant), new Key( row[ "IdMandant" ] ) );
			b.Bezeichnung = row[ "Bezeichnung" ].ToString();
			b.Content = row[ "Content" ].ToString();
		}
	
	}
}
