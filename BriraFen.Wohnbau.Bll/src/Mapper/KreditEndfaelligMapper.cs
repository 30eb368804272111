/*
 * Maps the endfällige Kredit of a Beratung onto [Kredit] and [KreditEndfaellig], two rows with the
 * same Id. KreditMapper supplies the base statements, FieldList, and the base parameter and row
 * mapping; this class adds the nine own columns, including ZinsenRate. Writes run both statements
 * as one batch. GetKredite lists a Beratung's Kredite through the ObjectFactory, ordered by
 * Ordinal.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Mapper des endfälligen Kredites: Basisdaten in [Kredit], eigene Daten in [KreditEndfaellig] (gleiche Id).
	/// </summary>
	public class KreditEndfaelligMapper : KreditMapper
	{
		#region - constructor -

		public KreditEndfaelligMapper()
		{
			AddParameter( new SqlParameter( "@Verzinsung", SqlDbType.Int ) );
			// Kommission (6, 3) holds up to 999.999. ZinsenRate, TTErlag and TTARate (11, 2) hold
			// up to 999999999.99, and Kurs (8, 5) up to 999.99999.
			AddParameter( new SqlParameter( "@Kommission", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Kommission", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@ZinsenRate", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "ZinsenRate", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@Waehrung", SqlDbType.NVarChar, 3 ) );
			AddParameter( new SqlParameter( "@Kurs", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 8, 5, "Kurs", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@TTReserve", SqlDbType.Int ) );
			AddParameter( new SqlParameter( "@TTRendite", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "TTRendite", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@TTErlag", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "TTErlag", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@TTARate", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "TTARate", DataRowVersion.Default, null ) );
		}

		#endregion

		#region - interface Bll.IMapper -

		/// <summary>
		/// An Id missing from either table yields null, because the query is an inner join.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KreditEndfaellig k = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.AddWithValue( "@Id", key.Value );
			row = Dal.GetDataRow( cmd );
			if( row != null )
			{
				k = new KreditEndfaellig();
				k.ObjectFactory = ObjectFactory;
				MapRow( row, k );
			}
			return k;
		}

		/// <summary>
		/// Appends to the caller's ArrayList without clearing it; the order follows k.[Ordinal].
		/// </summary>
		public void GetKredite( Beratung b, ArrayList list )
		{
			DataTable tab = null;
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Select );
			cmd.Parameters.AddWithValue( "@IdBeratung", b.Id );
			tab = Dal.GetDataTable( cmd );
			foreach (DataRow row in tab.Rows)
			{
				list.Add( ObjectFactory.OpenObject( typeof(KreditEndfaellig), new Key( row["Id"] )) as KreditEndfaellig );
			}
		}

		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = new SqlCommand( Stmt_Insert );

			MapParameters( cmd.Parameters, obj as KreditEndfaellig );
			Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = new SqlCommand( Stmt_Update );

			MapParameters( cmd.Parameters, obj as KreditEndfaellig );
			Dal.ExecuteNonQuery( cmd );
		}

		protected void MapParameters( SqlParameterCollection coll, KreditEndfaellig k )
		{
			coll.AddWithValue( "@Verzinsung", k.Verzinsung.Tag );
			coll.AddWithValue( "@Kommission", k.Kommission );
			coll.AddWithValue( "@ZinsenRate", k.ZinsenRate );
			coll.AddWithValue( "@Waehrung", k.Waehrung );
			coll.AddWithValue( "@Kurs", k.Kurs );
			coll.AddWithValue( "@TTReserve", k.TTReserve );
			coll.AddWithValue( "@TTRendite", k.TTRendite );
			coll.AddWithValue( "@TTErlag", k.TTErlag );
			coll.AddWithValue( "@TTARate", k.TTARate );

			MapParameters( coll, (Kredit)k );
		}

		private void MapRow( DataRow row, KreditEndfaellig k )
		{
			// base.MapRow fills the shared Kredit fields. This overload then reads the own columns
			// with direct casts, so DBNull in any of them throws.
			base.MapRow( row, k );
			k.Verzinsung = Kredit.Zinsperiode.GetPeriode( (int)row["Verzinsung"] );
			k.Kommission = (decimal)row["Kommission"];
			k.ZinsenRate = (decimal)row["ZinsenRate"];
			k.Waehrung = (string)row["Waehrung"];
			k.Kurs = (decimal)row["Kurs"];
			k.TTReserve = (int)row["TTReserve"];
			k.TTRendite = (decimal)row["TTRendite"];
			k.TTErlag = (decimal)row["TTErlag"];
			k.TTARate = (decimal)row["TTARate"];
		}

		#endregion

		#region - sql -

		private const string Fields = "e.[Verzinsung], e.[Kommission], e.[ZinsenRate], e.[Waehrung], e.[Kurs], e.[TTReserve], e.[TTRendite], e.[TTErlag], e.[TTARate]";

		protected override string Stmt_Insert
		{
			get
			{
				// The [Kredit] insert precedes the dependent row in the same batch, so one
				// ExecuteNonQuery call writes both rows.
				return String.Format( "{0} {1}", base.Stmt_Insert, @"INSERT INTO [dbo].[KreditEndfaellig]( [Id], [Verzinsung], [Kommission], [ZinsenRate], [Waehrung], [Kurs], [TTReserve], [TTRendite], [TTErlag], [TTARate] ) VALUES ( @Id, @Verzinsung, @Kommission, @ZinsenRate, @Waehrung, @Kurs, @TTReserve, @TTRendite, @TTErlag, @TTARate )" );
			}
		}

		protected override string Stmt_Update
		{
			get
			{
				// Both UPDATE statements match on the same @Id, so the two rows stay paired.
				return String.Format( "{0} {1}", base.Stmt_Update, @"UPDATE [dbo].[KreditEndfaellig] SET [Verzinsung] = @Verzinsung, [Kommission] = @Kommission, [ZinsenRate] = @ZinsenRate, [Waehrung] = @Waehrung, [Kurs] = @Kurs, [TTReserve] = @TTReserve, [TTRendite] = @TTRendite, [TTErlag] = @TTErlag, [TTARate] = @TTARate WHERE [Id] = @Id" );
			}
		}

		protected string Stmt_FindById
		{
			// FieldList must end in a FROM clause that introduces alias k for this comma join to
			// parse.
			get { return String.Format( "SELECT {0}, {1}, [dbo].[KreditEndfaellig] e WHERE k.[Id] = @Id AND k.[Id] = e.[Id]", Fields, FieldList ); }
		}

		protected override string Stmt_Select
		{
			// Filters on k.[IdBeratung], the parameter that GetKredite sets.
			get { return String.Format( "SELECT {0}, {1}, [dbo].[KreditEndfaellig] e WHERE k.[Id] = e.[Id] AND k.[IdBeratung] = @IdBeratung ORDER BY k.[Ordinal]", Fields, FieldList ); }
		}

		#endregion
	}
}
