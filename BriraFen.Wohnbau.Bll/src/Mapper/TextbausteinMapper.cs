/*
 * Maps Textbaustein objects to rows of dbo.Textbaustein and back, using the parameters registered
 * in the constructor and the SQL held in the Stmt_ properties. FindById reads one row and fills a
 * new object through MapRow, which resolves the Mandant through the object factory and the type
 * through TextbausteinTyp. GetTextbausteine selects the rows of one Mandant and type ordered by
 * Ordinal. It opens each row by its Id through the object factory instead of mapping the row
 * itself. Insert, Update and Remove each build one command and run it through the Dal without
 * reading a result.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper {
	/// <summary>
	/// Zusammenfassung für TextbausteinMapper.
	/// </summary>
	public class TextbausteinMapper: DomainObjectMapper {
		/// <summary>
		/// Registers the parameter definitions that GetParameter later looks up by name. The names
		/// must match the placeholders in the Stmt_ strings, and Bezeichnung is declared as VarChar
		/// of 60.
		/// </summary>
		public TextbausteinMapper() {
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdTyp", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 60));
			AddParameter(new SqlParameter("@Content", SqlDbType.Text));
			AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
		}

		#region [ Mapper ]

		public override DomainObject FindById(Key key) {
			SqlCommand cmd = null;

			DataRow row = null;
			Textbaustein textbaustein = null;

			cmd = new SqlCommand(this.Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));

			// When no row matches the key, the method returns null, so callers must handle a
			// missing Textbaustein.
			row = this.Dal.GetDataRow(cmd);
			if(row != null) {
				textbaustein = new Textbaustein();
				this.MapRow(row, textbaustein);
			}

			return textbaustein;
		}	

		public ArrayList GetTextbausteine(Mandant m, TextbausteinTyp typ) {
			DataTable result = null;
			SqlCommand cmd = null;
			ArrayList col = new ArrayList();

			Textbaustein textbaustein = null;

			cmd = new SqlCommand(this.Stmt_GetTextbausteine);
			cmd.Parameters.Add(this.GetParameter("@IdMandant", m.Id));
			cmd.Parameters.Add(this.GetParameter("@IdTyp", typ.Tag));

			result = this.Dal.GetDataTable(cmd);

			// Only the Id column of each row is used. An empty result gives an empty list, and the
			// list keeps the Ordinal order of the query.
			foreach(DataRow row in result.Rows) {
				textbaustein = this.ObjectFactory.OpenObject(typeof(Textbaustein), new Key(row["Id"])) as Textbaustein;
				col.Add(textbaustein);
			}

			return col;
		}

		public override void Insert(DomainObject obj) {
			SqlCommand cmd = null;
			Textbaustein textbaustein = null;

			// The as cast yields null for any other object type, which then fails with a
			// NullReferenceException on the first property read.
			textbaustein = obj as Textbaustein;

			cmd = new SqlCommand(this.Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", textbaustein.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", textbaustein.Mandant.Id));
			// The type is stored by its Tag, which MapRow turns back into a TextbausteinTyp with
			// GetTextbausteinTyp.
			cmd.Parameters.Add(this.GetParameter("@IdTyp", textbaustein.Typ.Tag));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", textbaustein.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@Content", textbaustein.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", textbaustein.Ordinal));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Update(DomainObject obj) {
			SqlCommand cmd = null;
			Textbaustein textbaustein = null;

			textbaustein = obj as Textbaustein;

			cmd = new SqlCommand(this.Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", textbaustein.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", textbaustein.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@IdTyp", textbaustein.Typ.Tag));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", textbaustein.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@Content", textbaustein.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", textbaustein.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Remove(DomainObject obj) {
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);
			// Only Id is read, so any DomainObject can be passed and no type check takes place.
			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		#region [ Private Methoden ]

		private void MapRow(DataRow row, Textbaustein t) {
			t.Id = (System.Guid)row["Id"];
			t.Mandant = this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
			t.Typ = TextbausteinTyp.GetTextbausteinTyp((System.Guid)row["IdTyp"]);
			// ToString turns a DBNull into an empty string, whereas the casts for Id, IdTyp and
			// Ordinal throw on a null column.
			t.Bezeichnung = row["Bezeichnung"].ToString();
			t.Content = row["Content"].ToString(); ;
			t.Ordinal = (int)row["Ordinal"];
		}

		#endregion

		#endregion

		#region [ SQL-Statements ]

		public string Stmt_Insert {
			get {
				return "INSERT INTO [dbo].[Textbaustein] ( " +
							"[Id], " +
							"[IdMandant], " +
							"[IdTyp], " +
							"[Bezeichnung], " +
							" [Content], " +
							"[Ordinal] " +
						") VALUES ( " +
							"@Id, " +
							"@IdMandant, " +
							"@IdTyp, " +
							"@Bezeichnung, " +
							"@Content, " +
							"@Ordinal " +
						")";
			}
		}

		public string Stmt_FindById {
			get {
				return "SELECT " +
							"[Id], " +
							"[IdMandant], " +
							"[IdTyp], " +
							"[Bezeichnung], " +
							"[Content], " +
							"[Ordinal] " +
						"FROM [dbo].[Textbaustein] " +
						"WHERE [Id] = @Id";
			}
		}

		/// <summary>
		/// Every column except Id is overwritten, so Update needs a fully loaded object. An Id with
		/// no row affects nothing, because the WHERE matches no row.
		/// </summary>
		public string Stmt_Update {
			get {
				return "UPDATE [dbo].[Textbaustein] SET " +
							"[IdMandant] = @IdMandant, " +
							"[IdTyp] = @IdTyp, " +
							"[Bezeichnung] = @Bezeichnung, " +
							"[Content] = @Content, " +
							"[Ordinal] = @Ordinal " +
						"WHERE [Id] = @Id";
			}
		}

		public string Stmt_Remove {
			get {
				return "DELETE FROM [dbo].[Textbaustein] WHERE [Id] = @Id";
			}
		}

		/// <summary>
		/// Rows come back sorted by Ordinal ascending; rows with equal Ordinal have no defined
		/// order among themselves.
		/// </summary>
		public string Stmt_GetTextbausteine {
			get {
				return "SELECT " +
							"[Id], " +
							"[IdMandant], " +
							"[IdTyp], " +
							"[Bezeichnung], " +
							"[Content], " +
							"[Ordinal] " +
						"FROM [dbo].[Textbaustein] " +
						"WHERE [IdMandant] = @IdMandant " +
						"AND [IdTyp] = @IdTyp " +
						"ORDER BY [Ordinal]";
			}
		}

		#endregion
	}
}
