/*
 * Maps the template for endfällige Kredite onto two tables that share one Id.
 * KreditAssistentMapper handles the base row and FieldList, and this class handles the columns in
 * [KreditAssistentEndfaellig]. Insert and Update send the base statement and the own statement as
 * one batch, with parameters from both MapParameters overloads. Reads join both tables and fill
 * the object through both MapRow overloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Mapper der Vorlage für endfällige Kredite: Basisdaten in [KreditAssistent], eigene Daten in [KreditAssistentEndfaellig].
	/// </summary>
	public class KreditAssistentEndfaelligMapper : KreditAssistentMapper
	{
		public KreditAssistentEndfaelligMapper()
		{
			this.AddParameter(new SqlParameter("@Verzinsung", SqlDbType.Int));
			// Precision 6, scale 3 allows Kommission up to 999.999. Kurs (8, 5) allows up to
			// 999.99999, and the TT amounts (11, 2) up to 999999999.99.
			this.AddParameter(new SqlParameter("@Kommission", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Kommission", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Waehrung", SqlDbType.NVarChar, 3));
			this.AddParameter(new SqlParameter("@Kurs", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 8, 5, "Kurs", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@TTReserve", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@TTRendite", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "TTRendite", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@TTErlag", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "TTErlag", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@TTARate", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "TTARate", DataRowVersion.Default, null));
		}

		#region Datenbankabfragen
		/// <summary>
		/// Because the query is an inner join, an Id with a base row but no
		/// [KreditAssistentEndfaellig] row returns null, just like an unknown Id.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KreditAssistentEndfaellig k = null;

			cmd = new SqlCommand(Stmt_FindById);
			cmd.Parameters.AddWithValue("@Id", key.Value);
			row = this.Dal.GetDataRow(cmd);
			if (row != null)
			{
				k = new KreditAssistentEndfaellig();
				k.ObjectFactory = this.ObjectFactory;
				this.MapRow(row, k);
			}
			return k;
		}

		/// <summary>
		/// Liefert alle Vorlagen für endfällige Kredite eines Mandanten
		/// </summary>
		public void GetKredite(Mandant m, List<KreditAssistent> list)
		{
			// Appends to the caller's list without clearing it: one object per row, sorted by
			// Bezeichnung and obtained from the ObjectFactory by Id.
			SqlCommand cmd = new SqlCommand(Stmt_Select);

			cmd.Parameters.AddWithValue("@IdMandant", m.Id);
			foreach (DataRow r in this.Dal.GetDataTable(cmd).Rows)
			{
				list.Add(this.ObjectFactory.OpenObject(typeof(KreditAssistentEndfaellig), new Key(r["Id"])) as KreditAssistentEndfaellig);
			}
		}
		#endregion

		#region DatabaseUpdate
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = new SqlCommand(this.Stmt_Insert);

			this.MapParameters(cmd.Parameters, obj as KreditAssistentEndfaellig);
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = new SqlCommand(this.Stmt_Update);

			this.MapParameters(cmd.Parameters, obj as KreditAssistentEndfaellig);
			this.Dal.ExecuteNonQuery(cmd);
		}

		protected void MapParameters(SqlParameterCollection coll, KreditAssistentEndfaellig k)
		{
			coll.AddWithValue("@Verzinsung", k.Verzinsung.Tag);
			coll.AddWithValue("@Kommission", k.Kommission);
			coll.AddWithValue("@Waehrung", k.Waehrung);
			coll.AddWithValue("@Kurs", k.Kurs);
			coll.AddWithValue("@TTReserve", k.TTReserve);
			coll.AddWithValue("@TTRendite", k.TTRendite);
			coll.AddWithValue("@TTErlag", k.TTErlag);
			coll.AddWithValue("@TTARate", k.TTaRate);
			this.MapParameters(coll, k as KreditAssistent);
		}
		#endregion

		/// <summary>
		/// The cast picks the base overload, which fills the shared fields first. The own columns
		/// are then read with direct casts, so DBNull in any of them throws.
		/// </summary>
		private void MapRow(DataRow row, KreditAssistentEndfaellig k)
		{
			this.MapRow(row, k as KreditAssistent);
			k.Verzinsung = Kredit.Zinsperiode.GetPeriode((int)row["Verzinsung"]);
			k.Kommission = (decimal)row["Kommission"];
			k.Waehrung = (string)row["Waehrung"];
			k.Kurs = (decimal)row["Kurs"];
			k.TTReserve = (int)row["TTReserve"];
			k.TTRendite = (decimal)row["TTRendite"];
			k.TTErlag = (decimal)row["TTErlag"];
			k.TTaRate = (decimal)row["TTARate"];
		}

		#region Properties
		private const string Fields = "e.[Verzinsung], e.[Kommission], e.[Waehrung], e.[Kurs], e.[TTReserve], e.[TTRendite], e.[TTErlag], e.[TTARate]";

		protected override string Stmt_Insert
		{
			// The base INSERT comes first in the batch, so the [KreditAssistent] row exists before
			// the row that reuses its Id.
			get { return String.Format("{0} {1}", base.Stmt_Insert, @"INSERT INTO [dbo].[KreditAssistentEndfaellig]( [Id], [Verzinsung], [Kommission], [Waehrung], [Kurs], [TTReserve], [TTRendite], [TTErlag], [TTARate] ) VALUES ( @Id, @Verzinsung, @Kommission, @Waehrung, @Kurs, @TTReserve, @TTRendite, @TTErlag, @TTARate )"); }
		}

		protected override string Stmt_Update
		{
			get { return String.Format("{0} {1}", base.Stmt_Update, @"UPDATE [dbo].[KreditAssistentEndfaellig] SET [Verzinsung] = @Verzinsung, [Kommission] = @Kommission, [Waehrung] = @Waehrung, [Kurs] = @Kurs, [TTReserve] = @TTReserve, [TTRendite] = @TTRendite, [TTErlag] = @TTErlag, [TTARate] = @TTARate WHERE [Id] = @Id"); }
		}

		protected string Stmt_FindById
		{
			// Valid only if FieldList ends with a FROM clause that introduces alias k. This table
			// is appended as a comma join with alias e and linked in the WHERE clause.
			get { return String.Format("SELECT {0}, {1}, [dbo].[KreditAssistentEndfaellig] e WHERE k.[Id] = @Id AND k.[Id] = e.[Id]", Fields, FieldList); }
		}

		protected override string Stmt_Select
		{
			get { return String.Format("SELECT {0}, {1}, [dbo].[KreditAssistentEndfaellig] e WHERE k.[Id] = e.[Id] AND k.[IdMandant] = @IdMandant ORDER BY k.[Bezeichnung]", Fields, FieldList); }
		}
		#endregion
	}
}
