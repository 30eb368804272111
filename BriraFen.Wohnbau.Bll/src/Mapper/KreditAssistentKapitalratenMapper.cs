/*
 * Maps the template for Kapitalratenkredite onto [KreditAssistent] and
 * [KreditAssistentKapitalraten], joined on a shared Id. The base mapper owns the base row and
 * FieldList. Each write runs the base statement followed by this one in a single command. Each
 * read fills the base fields before the five own columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Mapper der Vorlage für Kapitalratenkredite: Basisdaten in [KreditAssistent], eigene Daten in [KreditAssistentKapitalraten].
	/// </summary>
	public class KreditAssistentKapitalratenMapper : KreditAssistentMapper
	{
		public KreditAssistentKapitalratenMapper()
		{
			this.AddParameter(new SqlParameter("@Verzinsung", SqlDbType.Int));
			// Kommission holds up to 999.999 (precision 6, scale 3), and Kurs holds up to
			// 999.99999 (8, 5).
			this.AddParameter(new SqlParameter("@Kommission", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Kommission", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Waehrung", SqlDbType.NVarChar, 3));
			this.AddParameter(new SqlParameter("@Kurs", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 8, 5, "Kurs", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@RueckzahlungPeriode", SqlDbType.Int));
		}

		#region Datenbankabfragen
		/// <summary>
		/// Returns null unless both tables contain the Id, because the query joins them.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KreditAssistentKapitalraten k = null;

			cmd = new SqlCommand(Stmt_FindById);
			cmd.Parameters.AddWithValue("@Id", key.Value);
			row = this.Dal.GetDataRow(cmd);
			if (row != null)
			{
				k = new KreditAssistentKapitalraten();
				k.ObjectFactory = this.ObjectFactory;
				this.MapRow(row, k);
			}
			return k;
		}

		/// <summary>
		/// Liefert alle Vorlagen für Kapitalratenkredite eines Mandanten
		/// </summary>
		public void GetKredite(Mandant m, List<KreditAssistent> list)
		{
			// Adds to the caller's list in Bezeichnung order; entries already in the list stay
			// there.
			SqlCommand cmd = new SqlCommand(Stmt_Select);

			cmd.Parameters.AddWithValue("@IdMandant", m.Id);
			foreach (DataRow r in this.Dal.GetDataTable(cmd).Rows)
			{
				list.Add(this.ObjectFactory.OpenObject(typeof(KreditAssistentKapitalraten), new Key(r["Id"])) as KreditAssistentKapitalraten);
			}
		}
		#endregion

		#region DatabaseUpdate
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = new SqlCommand(this.Stmt_Insert);

			this.MapParameters(cmd.Parameters, obj as KreditAssistentKapitalraten);
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = new SqlCommand(this.Stmt_Update);

			this.MapParameters(cmd.Parameters, obj as KreditAssistentKapitalraten);
			this.Dal.ExecuteNonQuery(cmd);
		}

		protected void MapParameters(SqlParameterCollection coll, KreditAssistentKapitalraten k)
		{
			coll.AddWithValue("@Verzinsung", k.Verzinsung.Tag);
			coll.AddWithValue("@Kommission", k.Kommission);
			coll.AddWithValue("@Waehrung", k.Waehrung);
			coll.AddWithValue("@Kurs", k.Kurs);
			coll.AddWithValue("@RueckzahlungPeriode", k.RueckzahlungsPeriode.Tag);
			this.MapParameters(coll, k as KreditAssistent);
		}
		#endregion

		private void MapRow(DataRow row, KreditAssistentKapitalraten k)
		{
			// Base fields are filled first. The own columns are cast directly, so DBNull in any of
			// them throws.
			this.MapRow(row, k as KreditAssistent);
			k.Verzinsung = Kredit.Zinsperiode.GetPeriode((int)row["Verzinsung"]);
			k.Kommission = (decimal)row["Kommission"];
			k.Waehrung = (string)row["Waehrung"];
			k.Kurs = (decimal)row["Kurs"];
			k.RueckzahlungsPeriode = Periode.GetPeriode((int)row["RueckzahlungPeriode"]);
		}

		#region Properties
		private const string Fields = "e.[Verzinsung], e.[Kommission], e.[Waehrung], e.[Kurs], e.[RueckzahlungPeriode]";

		protected override string Stmt_Insert
		{
			// The base INSERT runs first, so the row in [KreditAssistent] exists before the one
			// sharing its Id.
			get { return String.Format("{0} {1}", base.Stmt_Insert, @"INSERT INTO [dbo].[KreditAssistentKapitalraten]( [Id], [Verzinsung], [Kommission], [Waehrung], [Kurs], [RueckzahlungPeriode] ) VALUES ( @Id, @Verzinsung, @Kommission, @Waehrung, @Kurs, @RueckzahlungPeriode )"); }
		}

		protected override string Stmt_Update
		{
			get { return String.Format("{0} {1}", base.Stmt_Update, @"UPDATE [dbo].[KreditAssistentKapitalraten] SET [Verzinsung] = @Verzinsung, [Kommission] = @Kommission, [Waehrung] = @Waehrung, [Kurs] = @Kurs, [RueckzahlungPeriode] = @RueckzahlungPeriode WHERE [Id] = @Id"); }
		}

		protected string Stmt_FindById
		{
			// FieldList must end with a FROM clause that introduces alias k for this comma join to
			// work.
			get { return String.Format("SELECT {0}, {1}, [dbo].[KreditAssistentKapitalraten] e WHERE k.[Id] = @Id AND k.[Id] = e.[Id]", Fields, FieldList); }
		}

		protected override string Stmt_Select
		{
			get { return String.Format("SELECT {0}, {1}, [dbo].[KreditAssistentKapitalraten] e WHERE k.[Id] = e.[Id] AND k.[IdMandant] = @IdMandant ORDER BY k.[Bezeichnung]", Fields, FieldList); }
		}
		#endregion
	}
}
