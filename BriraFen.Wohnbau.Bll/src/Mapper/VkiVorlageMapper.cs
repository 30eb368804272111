/*
 * Maps VerbraucherkreditInformation.Vorlage objects to dbo.VkiVorlage, whose row keeps the Vorlage
 * content and the content of its Formular in separate columns. FindById maps one row through
 * MapRow, which resolves the Mandant through the object factory. GetVorlagen selects all rows of a
 * Mandant and opens each through the object factory. It then overwrites the object's fields from
 * the row and sets the passed Mandant directly. The one-argument GetVorlagen creates a collection
 * tied to this mapper's object factory and hands it to the two-argument form.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper {
	public class VkiVorlageMapper: DomainObjectMapper {
		/// <summary>
		/// Name is declared as NVarChar of 35 characters and Typ as a single NVarChar character.
		/// </summary>
		public VkiVorlageMapper() {
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Name", SqlDbType.NVarChar, 35));
			AddParameter(new SqlParameter("@Content", SqlDbType.Text));
			AddParameter(new SqlParameter("@ContentFormular", SqlDbType.Text));
			AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
			AddParameter(new SqlParameter("@Typ", SqlDbType.NVarChar, 1));
		}
		#region | SQL-Statements |
		/// <summary>
		/// Filters by Mandant only and has no ORDER BY, so the rows come back in whatever order the
		/// server returns them.
		/// </summary>
		private string Stmt_GetVorlagenByKreditTyp {
			get {
				return "SELECT [Id], [Name], [Content], [ContentFormular], [Ordinal], [Typ] "+
					"FROM [dbo].[VkiVorlage] "+
					"	WHERE [IdMandant]=@IdMandant";
			}
		}
		private string Stmt_FindById {
			get {
				return "SELECT [Id], [IdMandant], [Name], [Content], [ContentFormular], [Ordinal], [Typ] "+
					"FROM [dbo].[VkiVorlage] "+
					"   WHERE [Id] = @Id ";
    		}
		}

		private string Stmt_Update {
			get {
				return "UPDATE [dbo].[VkiVorlage] "+
					"SET [Name]=@Name, [ContentFormular]=@ContentFormular, [Content]=@Content, [Ordinal] =@Ordinal, "+
					"[Typ]=@Typ "+
					"	WHERE [Id] = @Id ";
    		}
		}


		private string Stmt_Insert {
			get {
				return "INSERT INTO [dbo].[VkiVorlage] ( "+
					"[Id], "+
					"[IdMandant], "+
					"[Name], "+
					"[Content], "+
					"[ContentFormular], "+
					"[Ordinal], "+
					"[Typ]"+
					") VALUES ( @Id, @IdMandant, @Name, @Content, @ContentFormular, @Ordinal, @Typ )";
    		}
		}

		private string Stmt_Remove {
			get {
				return "DELETE FROM [dbo].[VkiVorlage] WHERE [Id] = @Id";
			}
		}
		#endregion


		#region | Mapper | 
		public override DomainObject FindById(Key key) {
			SqlCommand cmd = null;
			DataRow row = null;
			VerbraucherkreditInformation.Vorlage vorlage = null;
			
			cmd = new SqlCommand(this.Stmt_FindById);
			// AddWithValue infers the SQL type from key.Value instead of using the registered @Id
			// definition.
			cmd.Parameters.AddWithValue("@Id", key.Value);

			row = this.Dal.GetDataRow(cmd);
			if(row != null) {
				vorlage = new VerbraucherkreditInformation.Vorlage();
				MapRow(row, vorlage);
			}
			return vorlage;
		}	

		private void MapRow(DataRow row, VerbraucherkreditInformation.Vorlage v) {
			v.Id = (Guid)row["Id"];
			v.Mandant = (Mandant)this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"]));
			// These string and int casts throw InvalidCastException when a column holds DBNull.
			v.Name = (string)row["Name"];
			v.Content = (string)row["Content"];
			// Formular must already exist on a new Vorlage, since only its Content is assigned
			// here.
			v.Formular.Content = (string)row["ContentFormular"];
			v.Ordinal = (int)row["Ordinal"];
			v.Typ = (string)row["Typ"];
			
		}

		public override void Insert(DomainObject obj) {
			SqlCommand cmd = null;
			VerbraucherkreditInformation.Vorlage vorlage = null;

			vorlage = obj as VerbraucherkreditInformation.Vorlage;

			cmd = new SqlCommand(this.Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", vorlage.Id));
			cmd.Parameters.Add(this.GetParameter("@Name", vorlage.Name));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", vorlage.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", vorlage.Content));
			// Formular's content goes to its own column, so a Vorlage is stored and read back
			// through two text fields.
			cmd.Parameters.Add(this.GetParameter("@ContentFormular", vorlage.Formular.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", vorlage.Ordinal));
			cmd.Parameters.Add(this.GetParameter("@Typ", vorlage.Typ));

			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Update(DomainObject obj) {
			SqlCommand cmd = null;
			VerbraucherkreditInformation.Vorlage vorlage = null;

			vorlage = obj as VerbraucherkreditInformation.Vorlage;

			cmd = new SqlCommand(this.Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", vorlage.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", vorlage.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Name", vorlage.Name));
			cmd.Parameters.Add(this.GetParameter("@Content", vorlage.Content));
			cmd.Parameters.Add(this.GetParameter("@ContentFormular", vorlage.Formular.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", vorlage.Ordinal));
			cmd.Parameters.Add(this.GetParameter("@Typ", vorlage.Typ));
			this.Dal.ExecuteNonQuery(cmd);
		}

		public override void Remove(DomainObject obj) {
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);
			cmd .Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion

		/// <summary>
		/// The rows are added to the given collection without clearing it, and the same collection
		/// is returned. An empty result leaves the collection as it was.
		/// </summary>
		public VerbraucherkreditInformation.Vorlage.Collection GetVorlagen(Mandant m, VerbraucherkreditInformation.Vorlage.Collection c) {
			SqlCommand cmd = null;
			DataTable result = null;

			cmd = new SqlCommand(this.Stmt_GetVorlagenByKreditTyp);
			cmd.Parameters.Add(this.GetParameter("@IdMandant",m.Id));

			result = this.Dal.GetDataTable(cmd);
			VerbraucherkreditInformation.Vorlage v;
			foreach(DataRow row in result.Rows) {
				v = (VerbraucherkreditInformation.Vorlage)this.ObjectFactory.OpenObject(typeof(VerbraucherkreditInformation.Vorlage), new Key(row["Id"]));
				// Fields are copied from the row even when the factory returns an existing object,
				// so each call refreshes them with the stored values.
				v.Mandant = m;
				v.Name = (string)row["Name"];
				v.Content = (string)row["Content"];
				v.Formular.Content = (string)row["ContentFormular"];
				v.Ordinal = (int)row["Ordinal"];
				v.Typ = (string)row["Typ"];
				c.Add(v);
			}
			return c;
		}
		public VerbraucherkreditInformation.Vorlage.Collection GetVorlagen(Mandant m) {
			VerbraucherkreditInformation.Vorlage.Collection c = null;
			c = new VerbraucherkreditInformation.Vorlage.Collection();
			// The collection receives the object factory before it is filled.
			c.ObjectFactory = this.ObjectFactory;
			return GetVorlagen(m, c);
		}
	}
}
