/*
 * Persists KreditKapitalraten objects split across two tables. The columns shared with every loan
 * go through the inherited KreditMapper statements, and the extension columns go to
 * [KreditKapitalraten] under the same Id. Insert and Update send one command whose text is the
 * base statement followed by the extension statement. Its parameters are filled first for the
 * extension and then by the Kredit overload. Reads fetch both tables in one row, which MapRow maps
 * base-first, while GetKredite only collects Ids and lets the ObjectFactory open each object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Mapper des Kapitalratenkredites: Basisdaten in [Kredit], eigene Daten in [KreditKapitalraten] (gleiche Id).
	/// </summary>
	public class KreditKapitalratenMapper : KreditMapper
	{
		#region - constructor -

		/// <summary>
		/// Declares the SQL types of the extension columns; Kommission allows 6 digits with 3
		/// decimals (e.g. 123.456) and Kurs 8 digits with 5 decimals (e.g. 123.45678).
		/// </summary>
		public KreditKapitalratenMapper()
		{
			AddParameter( new SqlParameter( "@Verzinsung", SqlDbType.Int ) );
			AddParameter( new SqlParameter( "@Kommission", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Kommission", DataRowVersion.Default, null ) );
			AddParameter( new SqlParameter( "@RueckzahlungPeriode", SqlDbType.Int ) );
			AddParameter( new SqlParameter( "@Waehrung", SqlDbType.NVarChar, 3 ) );
			AddParameter( new SqlParameter( "@Kurs", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 8, 5, "Kurs", DataRowVersion.Default, null ) );
		}

		#endregion

		#region - interface Bll.IMapper -

		/// <summary>
		/// Returns null when no joined row exists, e.g. for an Id that is in [Kredit] but not in
		/// [KreditKapitalraten]; the factory is assigned before MapRow so the object already
		/// carries it while being mapped.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KreditKapitalraten k = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.AddWithValue( "@Id", key.Value );
			row = Dal.GetDataRow( cmd );
			if( row != null )
			{
				k = new KreditKapitalraten();
				k.ObjectFactory = ObjectFactory;
				MapRow( row, k );
			}
			return k;
		}

		/// <summary>
		/// Appends to the caller's list rather than replacing it, in the Ordinal order of
		/// Stmt_Select; with no matching rows the list is left unchanged.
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
				// Only the Id column of the row is used; the object itself is obtained through the
				// ObjectFactory.
				list.Add( ObjectFactory.OpenObject( typeof(KreditKapitalraten), new Key( row["Id"] )) as KreditKapitalraten );
			}
		}

		/// <summary>
		/// The command text runs the Kredit insert before the [KreditKapitalraten] insert, so both
		/// rows are written by one ExecuteNonQuery call.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = new SqlCommand( Stmt_Insert );

			MapParameters( cmd.Parameters, obj as KreditKapitalraten );
			Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = new SqlCommand( Stmt_Update );

			MapParameters( cmd.Parameters, obj as KreditKapitalraten );
			Dal.ExecuteNonQuery( cmd );
		}

		protected void MapParameters( SqlParameterCollection coll, KreditKapitalraten k )
		{
			coll.AddWithValue( "@Verzinsung", k.Verzinsung.Tag );
			coll.AddWithValue( "@Kommission", k.Kommission );
			coll.AddWithValue( "@RueckzahlungPeriode", k.RueckzahlungPeriode.Tag );
			coll.AddWithValue( "@Waehrung", k.Waehrung );
			coll.AddWithValue( "@Kurs", k.Kurs );

			// The cast binds the call to the Kredit overload; without it this method would call
			// itself without end.
			MapParameters( coll, (Kredit)k );
		}

		private void MapRow( DataRow row, KreditKapitalraten k )
		{
			// Base columns are mapped first; each cast below throws if its column holds DBNull.
			base.MapRow( row, k );
			k.Verzinsung = Kredit.Zinsperiode.GetPeriode( (int)row["Verzinsung"] );
			k.Kommission = (decimal)row["Kommission"];
			k.RueckzahlungPeriode = BriraFen.Wohnbau.Bll.Periode.GetPeriode( (int)row["RueckzahlungPeriode"] );
			k.Waehrung = (string)row["Waehrung"];
			k.Kurs = (decimal)row["Kurs"];
		}

		#endregion

		#region - sql -

		/// <summary>
		/// Alias e is the extension table; the Kredit columns come from the inherited FieldList
		/// under alias k.
		/// </summary>
		private const string Fields = "e.[Verzinsung], e.[Kommission], e.[RueckzahlungPeriode], e.[Waehrung], e.[Kurs]";

		protected override string Stmt_Insert
		{
			get
			{
				return String.Format( "{0} {1}", base.Stmt_Insert, @"INSERT INTO [dbo].[KreditKapitalraten]( [Id], [Verzinsung], [Kommission], [RueckzahlungPeriode], [Waehrung], [Kurs] ) VALUES ( @Id, @Verzinsung, @Kommission, @RueckzahlungPeriode, @Waehrung, @Kurs )" );
			}
		}

		protected override string Stmt_Update
		{
			get
			{
				return String.Format( "{0} {1}", base.Stmt_Update, @"UPDATE [dbo].[KreditKapitalraten] SET [Verzinsung] = @Verzinsung, [Kommission] = @Kommission, [RueckzahlungPeriode] = @RueckzahlungPeriode, [Waehrung] = @Waehrung, [Kurs] = @Kurs WHERE [Id] = @Id" );
			}
		}

		protected string Stmt_FindById
		{
			// There is no FROM here, so FieldList must end with the FROM clause that introduces
			// alias k; [KreditKapitalraten] e is added to it as a comma join and matched in WHERE.
			get { return String.Format( "SELECT {0}, {1}, [dbo].[KreditKapitalraten] e WHERE k.[Id] = @Id AND k.[Id] = e.[Id]", Fields, FieldList ); }
		}

		protected override string Stmt_Select
		{
			get { return String.Format( "SELECT {0}, {1}, [dbo].[KreditKapitalraten] e WHERE k.[Id] = e.[Id] AND k.[IdBeratung] = @IdBeratung ORDER BY k.[Ordinal]", Fields, FieldList ); }
		}

		#endregion
	}
}
