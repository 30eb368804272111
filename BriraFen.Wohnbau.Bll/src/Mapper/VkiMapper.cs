/*
 * Stores VerbraucherkreditInformation objects in dbo.Vki as an Id with a Metadaten text, and links
 * them to a Kredit through dbo.Kredit_hat_Vki. FindById maps the row and then calls
 * LoadVorlageFromMetadaten, so a loaded object has its Vorlage rebuilt from that text.
 * GetVkiByKredit follows the link row to the Vki, opens it through the object factory and sets the
 * Kredit as its context. If the Vorlage turns out to be deleted, it removes both link and Vki and
 * returns null. SetKreditLink and RemoveKreditLink manage link rows apart from the Vki row itself.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper {
	public class VkiMapper: DomainObjectMapper {
		public VkiMapper() {
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Metadaten", SqlDbType.Text));

			AddParameter(new SqlParameter("@IdKredit", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdVki", SqlDbType.UniqueIdentifier));
		}
		#region | SQL-Statements |

		#region || select ||
		private string Stmt_FindById {
			get {
				return "SELECT [Id], [Metadaten] "+
					"FROM [dbo].[Vki] "+
					"   WHERE [Id] = @Id ";
    		}
		}
		private string Stmt_FindKredit_hat_Vki_Link {
			get {
				return "SELECT [IdKredit], [IdVki] "+
					"FROM [dbo].[Kredit_hat_Vki] "+
					"	WHERE [IdKredit] = @IdKredit";
			}
		}
		#endregion || select ||

		#region || update ||
		private string Stmt_Update {
			get {
				return "UPDATE [dbo].[Vki] "+
					"SET [Metadaten]=@Metadaten "+
					"	WHERE [Id] = @Id ";
    		}
		}
		#endregion || update ||

		#region || insert ||
		private string Stmt_Insert {
			get {
				return "INSERT INTO [dbo].[Vki] ( "+
					"[Id], "+
					"[Metadaten] "+
					") VALUES ( @Id, @Metadaten )";
    		}
		}
		private string Stmt_InsertKreditLink {
			get {
				return "INSERT INTO [dbo].[Kredit_hat_Vki] ( "+
					"[IdKredit], "+
					"[IdVki] "+
					") VALUES ( @IdKredit, @IdVki )";
			}
		}
		private string Stmt_CheckKreditLink {
			get {
				return "Select Count(*) FROM [dbo].[Kredit_hat_Vki] "+
					"WHERE [IdKredit]=@IdKredit AND [IdVki]=@IdVki";
			}
		}
		#endregion || insert ||

		#region || remove ||
		private string Stmt_RemoveKreditLink {
			get {
				return "DELETE FROM [dbo].[Kredit_hat_Vki] "+
					"WHERE [IdKredit]=@IdKredit AND [IdVki]=@IdVki";
			}
		}
		private string Stmt_Remove {
			get {
				return "DELETE FROM [dbo].[Vki] WHERE [Id] = @Id";
			}
		}
		#endregion || remove ||

		#endregion


		#region | Mapper | 
		public override DomainObject FindById(Key key) {
			SqlCommand cmd = null;
			DataRow row = null;
			VerbraucherkreditInformation vki = null;
			
			cmd = new SqlCommand(this.Stmt_FindById);
			// AddWithValue infers the SQL type from key.Value rather than using the registered @Id
			// definition.
			cmd.Parameters.AddWithValue("@Id", key.Value);

			row = this.Dal.GetDataRow(cmd);
			if(row != null) {
				vki = new VerbraucherkreditInformation();
				MapRow(row, vki);
				// MapRow copies only Id and Metadaten, so the Vorlage is rebuilt from that text
				// here. Anything thrown by this call passes out of FindById.
				vki.LoadVorlageFromMetadaten();
			}
			return vki;
		}	

		private void MapRow(DataRow row, VerbraucherkreditInformation vki) {
			vki.Id = (Guid)row["Id"];
			// The string cast throws if Metadaten is DBNull.
			vki.Metadaten = (string)row["Metadaten"];
		}

		public override void Insert(DomainObject obj) {
			SqlCommand cmd = null;
			VerbraucherkreditInformation vki = null;

			vki = obj as VerbraucherkreditInformation;

			cmd = new SqlCommand(this.Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", vki.Id));
			cmd.Parameters.Add(this.GetParameter("@Metadaten", vki.Metadaten));

			this.Dal.ExecuteNonQuery(cmd);
		}

		public void SetKreditLink(Kredit kredit, VerbraucherkreditInformation vki) {
			SqlCommand cmd = null;
			int i = 0;

			// One command carries both parameters for the count check and then, with only its text
			// swapped, for the insert.
			cmd = new SqlCommand();
			cmd.Parameters.Add(this.GetParameter("@IdKredit",kredit.Id));
			cmd.Parameters.Add(this.GetParameter("@IdVki",vki.Id));

			cmd.CommandText = this.Stmt_CheckKreditLink;
			i = (int)this.Dal.ExecuteScalar(cmd);
			// Inserting only when the count is zero keeps a Kredit and Vki pair from being linked
			// twice, so repeated calls add no further rows.
			if(i==0) {
				cmd.CommandText = this.Stmt_InsertKreditLink;
				this.Dal.ExecuteNonQuery(cmd);
			}
		}
		public override void Update(DomainObject obj) {
			SqlCommand cmd = null;
			VerbraucherkreditInformation vki = null;

			vki = obj as VerbraucherkreditInformation;

			cmd = new SqlCommand(this.Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", vki.Id));
			cmd.Parameters.Add(this.GetParameter("@Metadaten", vki.Metadaten));
			this.Dal.ExecuteNonQuery(cmd);
		}

		public void RemoveLinkAndVki(Kredit kredit, Guid idVki) {
			SqlCommand cmd = null;
			// The link row is deleted before the Vki row, so no Kredit_hat_Vki row is left naming
			// a Vki that is already gone if the second delete fails.
			cmd = new SqlCommand(this.Stmt_RemoveKreditLink);
			cmd.Parameters.Add(this.GetParameter("@IdKredit", kredit.Id));
			cmd.Parameters.Add(this.GetParameter("@IdVki", idVki));
			this.Dal.ExecuteNonQuery(cmd);
			
			// remove VKI
			cmd = new SqlCommand(this.Stmt_Remove);
			cmd.Parameters.Add(this.GetParameter("@Id", idVki));
			this.Dal.ExecuteNonQuery(cmd);

		}

		public override void Remove(DomainObject obj) {
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);
			cmd .Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}

		public void RemoveKreditLink(Kredit kredit, VerbraucherkreditInformation vki) {
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_RemoveKreditLink);
			cmd .Parameters.Add(this.GetParameter("@IdKredit", kredit.Id));
			cmd .Parameters.Add(this.GetParameter("@IdVki", vki.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion

		public VerbraucherkreditInformation GetVkiByKredit(Kredit kredit) {
			SqlCommand cmd = null;
			DataRow row = null;
			Guid idVki = Guid.Empty;
			VerbraucherkreditInformation vki = null;

			cmd = new SqlCommand(this.Stmt_FindKredit_hat_Vki_Link);
			cmd.Parameters.Add(this.GetParameter("@IdKredit", kredit.Id));
			// Only the one row returned by GetDataRow is used. With no link row, the method
			// returns null.
			row = this.Dal.GetDataRow(cmd);
			if(row != null) {
				// Column 1 is IdVki in the select list. The parsed id is kept so the cleanup below
				// can still run after opening fails.
				idVki = new Guid(row[1].ToString());
				try { 
					vki = this.ObjectFactory.OpenObject(typeof(VerbraucherkreditInformation), new Key(row["IdVki"])) as VerbraucherkreditInformation;
					vki.LoadVorlageFromMetadaten();
					vki.Context = kredit;
				} 
				catch(VerbraucherkreditInformation.VorlageDeletedException) {
					vki = null;
					// Verknüpfung und VKI löschen
					if(idVki!=Guid.Empty) {
						this.RemoveLinkAndVki(kredit, idVki);
					}
				}
			}
			return vki;
		}
	}
}
