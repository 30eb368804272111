/*
 * Maps Vorhabenliste objects, each a Bezeichnung with an Ordinal under one Mandant, to
 * dbo.Vorhabenliste. FindById fills a new object through MapRow, resolving its Mandant through the
 * object factory. GetVorhabenliste selects the rows of a Mandant ordered by Ordinal and opens each
 * by Id through the object factory. Insert, Update and Remove build one command from the
 * registered parameters and run it through the Dal.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper {
	/// <summary>
	/// Zusammenfassung für VorhabenlisteMapper.
	/// </summary>
	public class VorhabenlisteMapper: DomainObjectMapper {
		/// <summary>
		/// The parameter names must match the placeholders in the Stmt_ strings; Bezeichnung is
		/// declared as VarChar of 40.
		/// </summary>
		public VorhabenlisteMapper() {
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 40));
			AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
		}

		#region [ Mapper ]

		public override DomainObject FindById(Key key) {
			
			SqlCommand cmd = null;
			DataRow row = null;
			Vorhabenliste vorhabenliste = null;

			cmd = new SqlCommand(this.Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));

			// When the id has no row, nothing is mapped and the method returns null.
			row = this.Dal.GetDataRow(cmd);
			if(row != null) {
				vorhabenliste = new Vorhabenliste();
				this.MapRow(row, vorhabenliste);
			}
			
			return vorhabenliste;
		}	

		public ArrayList GetVorhabenliste(Mandant mandant) {
			DataTable result = null;
			SqlCommand cmd = null;
			ArrayList col = new ArrayList();

			Vorhabenliste vorhabenliste = null;

			cmd = new SqlCommand(this.Stmt_GetVorhabenliste);
			cmd.Parameters.Add(this.GetParameter("@IdMandant", mandant.Id));

			result = this.Dal.GetDataTable(cmd);

			// Only Id is read from each row. The list follows the Ordinal order of the query and
			// is empty when the Mandant has no entries.
			foreach(DataRow row in result.Rows) {
				vorhabenliste = this.ObjectFactory.OpenObject(typeof(Vorhabenliste), new Key(row["Id"])) as Vorhabenliste;
				col.Add(vorhabenliste);
			}

			return col;
		}

		public override void Insert(DomainObject obj) {
			SqlCommand cmd = null;
			Vorhabenliste vorhabenliste = null;

			// A non-Vorhabenliste argument becomes null here and fails at the first property read.
			vorhabenliste = obj as Vorhabenliste;

			cmd = new SqlCommand(this.Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", vorhabenliste.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", vorhabenliste.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", vorhabenliste.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", vorhabenliste.Ordinal));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Update(DomainObject obj) {
			SqlCommand cmd = null;
			Vorhabenliste vorhabenliste = null;

			vorhabenliste = obj as Vorhabenliste;

			cmd = new SqlCommand(this.Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", vorhabenliste.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", vorhabenliste.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", vorhabenliste.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", vorhabenliste.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Deletes by Id alone; an Id with no matching row leaves the table unchanged.
		/// </summary>
		public override void Remove(DomainObject obj) {
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);
			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		#region [ Private Methoden ]

		private void MapRow(DataRow row, Vorhabenliste v) {
			v.Id = (System.Guid)row["Id"];
			v.Mandant = this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
			// ToString yields an empty string for a DBNull Bezeichnung, while the Guid and int
			// casts throw on nulls.
			v.Bezeichnung = row["Bezeichnung"].ToString();
			v.Ordinal = (int)row["Ordinal"];
		}

		#endregion

		#endregion

		#region [ SQL-Statements ]

		public string Stmt_Insert {
			get {
				return "INSERT INTO [dbo].[Vorhabenliste] ( " +
							"[Id], " +
							"[IdMandant], " +
							"[Bezeichnung], " +
							"[Ordinal] " +
						") VALUES ( " +
							"@Id, " +
							"@IdMandant, " +
							"@Bezeichnung, " +
							"@Ordinal " +
						")";
			}
		}

		public string Stmt_FindById {
			get {
				return "SELECT " +
							"[Id], " +
							"[IdMandant], " +
							"[Bezeichnung], " +
							"[Ordinal] " +
						"FROM [dbo].[Vorhabenliste] " +
						"WHERE [Id] = @Id ";
			}
		}

		/// <summary>
		/// Mandant is updated too, so an entry can move to another Mandant through Update.
		/// </summary>
		public string Stmt_Update {
			get {
				return "UPDATE [dbo].[Vorhabenliste] SET " +
							"[IdMandant] = @IdMandant, " +
							"[Bezeichnung] = @Bezeichnung, " +
							"[Ordinal] = @Ordinal " +
						"WHERE [Id] = @Id ";
			}
		}

		public string Stmt_Remove {
			get {
				return "DELETE FROM [dbo].[Vorhabenliste] WHERE [Id] = @Id";
			}
		}

		/// <summary>
		/// Rows are sorted by Ordinal ascending, the default direction.
		/// </summary>
		public string Stmt_GetVorhabenliste {
			get {
				return "SELECT " +
							"[Id], " +
							"[Bezeichnung], " +
							"[IdMandant], " +
							"[Ordinal] " +
						"FROM [dbo].[Vorhabenliste] " +
						"WHERE [IdMandant] = @IdMandant " +
						"ORDER BY [Ordinal]";
			}
		}

		#endregion
	}
}
