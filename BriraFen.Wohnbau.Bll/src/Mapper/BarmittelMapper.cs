/*
 * Maps Barmittel objects to rows of the dbo.Barmittel table and back, running SqlCommand
 * statements through the inherited Dal. The constructor registers one typed SqlParameter per
 * column. Each method then fills those names through GetParameter before it executes its
 * statement. FindById builds a Barmittel from a single row with MapRow, while GetBarMittel reads
 * only the Ids of one Beratung's rows and obtains each object through ObjectFactory.OpenObject.
 * Insert, Update and Remove each execute one non-query statement keyed on Id.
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
	/// Zusammenfassung für BarmittelMapper.
	/// </summary>
	public class BarmittelMapper: DomainObjectMapper
	{
		public string Stmt_Insert
		{
			get
			{
				// The column list and parameter names match the five parameters registered in the
				// constructor, and Insert supplies all five.
				return @"INSERT INTO [dbo].[Barmittel] ([Id], [IdBeratung], [Bezeichnung], [Betrag], [Ordinal]) VALUES ( @Id, @IdBeratung, @Bezeichnung, @Betrag, @Ordinal )";
			}
		}

		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id], [IdBeratung], [Bezeichnung], [Betrag], [Ordinal]  FROM [dbo].[Barmittel] WHERE [Id] = @Id ";
			}
		}

		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Barmittel] SET [IdBeratung] = @IdBeratung, [Bezeichnung] = @Bezeichnung, [Betrag] = @Betrag, [Ordinal] = @Ordinal WHERE [Id] = @Id ";
			}
		}

		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[Barmittel] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAllBarmittel
		{
			get
			{
				// Rows come back sorted by Ordinal, so the list built by GetBarMittel follows that
				// order.
				return "SELECT [Id], [Bezeichnung], [IdBeratung], [Betrag], [Ordinal] FROM [dbo].[Barmittel] WHERE [IdBeratung] = @IdBeratung ORDER BY [Ordinal]";
			}
		}

		/// <summary>
		/// Registers the typed parameters by name; the statements above use exactly these five
		/// names.
		/// </summary>
		public BarmittelMapper()
		{
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Id", System.Data.SqlDbType.UniqueIdentifier ) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@IdBeratung", System.Data.SqlDbType.UniqueIdentifier ) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Bezeichnung", System.Data.SqlDbType.VarChar, 35 ) );
            // Betrag is a decimal with precision 11 and scale 2, which allows at most nine digits
            // before the point and two after, for example 999999999.99.
            this.AddParameter(new System.Data.SqlClient.SqlParameter("@Betrag", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Betrag", DataRowVersion.Default, null));
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Ordinal", System.Data.SqlDbType.Int ) );

		}

		/// <summary>
		/// Returns null when no row matches the key; otherwise it returns a new Barmittel filled by
		/// MapRow, including the Beratung opened through ObjectFactory.
		/// </summary>
		public override BriraFen.Wohnbau.Core.Bll.DomainObject FindById( BriraFen.Wohnbau.Core.Bll.Key key )
		{
			SqlCommand cmd = null;
			DataRow datarow = null;
			Barmittel bestellung = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( this.GetParameter( "@Id", key.Value ) );
			datarow = this.Dal.GetDataRow( cmd );

			if ( datarow != null )
			{
				bestellung = new Barmittel();
				this.MapRow( datarow, bestellung );
			}
			return bestellung;	
		}

		public ArrayList GetBarMittel( Beratung beratung )
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			ArrayList arrbarmittel = new ArrayList();
			Barmittel barmittel = null;

			// Only the Id column of each row is used here, and the rest of each object comes from
			// ObjectFactory.OpenObject. An empty result gives an empty list, not null.
			cmd = new SqlCommand( Stmt_GetAllBarmittel );
			cmd.Parameters.Add( this.GetParameter( "@IdBeratung", beratung.Id ) );
			dt = this.Dal.GetDataTable( cmd );

			foreach ( DataRow dr in dt.Rows )
			{
				barmittel = this.ObjectFactory.OpenObject( typeof( BriraFen.Wohnbau.Bll.Barmittel ), new Key( dr[ "Id" ] ) ) as Barmittel;
				arrbarmittel.Add( barmittel );
			}
			return arrbarmittel;
		}

		/// <summary>
		/// obj must be a Barmittel whose Beratung is set; otherwise reading Beratung.Id throws a
		/// NullReferenceException before any command is sent.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Barmittel _barmittel = null;

			_barmittel = obj as Barmittel;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( this.GetParameter( "@Id", _barmittel.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdBeratung", _barmittel.Beratung.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", _barmittel.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Betrag", _barmittel.Betrag ) );
			cmd.Parameters.Add( this.GetParameter( "@Ordinal", _barmittel.Ordinal ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Overwrites every non-key column of the row with the matching Id. The result of
		/// ExecuteNonQuery is not looked at, so a missing row goes unnoticed here.
		/// </summary>
		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
            Barmittel barmittel = null;

			barmittel = obj as Barmittel;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( this.GetParameter( "@Id", barmittel.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdBeratung", barmittel.Beratung.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", barmittel.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Betrag", barmittel.Betrag) );
			cmd.Parameters.Add( this.GetParameter( "@Ordinal", barmittel.Ordinal) );
			this.Dal.ExecuteNonQuery( cmd );
			}

		/// <summary>
		/// Deletes by obj.Id alone, so any DomainObject carrying the right Id removes the row.
		/// </summary>
		public override void Remove( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Remove );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Id, Betrag and Ordinal are cast directly, so a DBNull in those columns throws
		/// InvalidCastException. Bezeichnung goes through ToString, which turns DBNull into an
		/// empty string.
		/// </summary>
		private void MapRow( DataRow row, Barmittel bm)
		{
			bm.Id = (Guid)row[ "Id" ];
			// The Beratung is not read from this row; it is opened by its IdBeratung through
			// ObjectFactory.
			bm.Beratung = (Beratung)this.ObjectFactory.OpenObject( typeof(BriraFen.Wohnbau.Bll.Beratung), new Key( row[ "IdBeratung" ] ) );
            bm.Betrag = (Decimal)row["Betrag"];
			bm.Bezeichnung = row[ "Bezeichnung" ].ToString();
			bm.Ordinal = (int) row["Ordinal"];

        }

	}
}
