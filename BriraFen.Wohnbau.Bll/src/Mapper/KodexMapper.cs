/*
 * Persists Kodex objects in the Kodex table and manages the Kredit_hat_Kodex table that pairs a
 * Kredit with a Kodex. FindById, Insert, Update and Remove handle the Kodex row itself, which has
 * only Id and Content. SetKreditLink, RemoveKreditLink and GetKodexByKredit work only on link
 * rows, and GetKodexByKredit opens the linked Kodex through ObjectFactory. The constructor
 * registers @IdKredit and @IdKodex for these link statements alongside the Kodex columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class KodexMapper : DomainObjectMapper
	{
		public KodexMapper()
		{
			AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@Content", SqlDbType.Text ) );
			AddParameter( new SqlParameter("@IdKredit", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@IdKodex", SqlDbType.UniqueIdentifier ) );

		}

		#region "overrides"
		public override DomainObject FindById(Key key)
		{
			SqlCommand			cmd = null;
			DataRow				dr = null;
			Kodex				k = null;

			cmd = new SqlCommand( this.Stmt_FindById );
			cmd.Parameters.AddWithValue( "@Id", key.Value );

			dr = this.Dal.GetDataRow( cmd );

			if (dr != null)
			{
				k = new Kodex();
				this.MapRow( dr, k );
			}

			return k;
		}

		/// <summary>
		/// Content is cast to string, so a NULL Content throws. No Kredit link is read into the
		/// Kodex here.
		/// </summary>
		private void MapRow(DataRow row, Kodex k)
		{
			k.Id = (System.Guid) row["Id"];
			k.Content = (string) row["Content"];
		}

		public override void Insert(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex	                k =  null;

			k = obj as Kodex;

			cmd = new SqlCommand( this.Stmt_Insert );

			cmd.Parameters.Add( this.GetParameter( "@Id", k.Id) );
			cmd.Parameters.Add( this.GetParameter( "@Content", k.Content ) );
			
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// One command serves two statements. The parameters are added once, Stmt_CheckKreditLink
		/// counts existing rows for the pair, and CommandText is switched to the insert only when
		/// that count is 0. For example, if the pair already exists, COUNT(*) returns 1 and nothing
		/// is written, so repeated calls add no duplicate link row.
		/// </summary>
		public void SetKreditLink(Kredit kredit, Kodex kodex)
		{
			SqlCommand			cmd =  null;
			int					erg = 0;

			cmd = new SqlCommand();

			cmd.Parameters.Add( this.GetParameter( "@IdKredit", kredit.Id) );
			cmd.Parameters.Add( this.GetParameter( "@IdKodex", kodex.Id ) );

			cmd.CommandText = this.Stmt_CheckKreditLink;

			// COUNT(*) comes back as an int, so the unboxing cast matches the scalar's type.
			erg = (int)this.Dal.ExecuteScalar( cmd );

			if (erg == 0)
			{
				cmd.CommandText = this.Stmt_InsertKreditLink;
				this.Dal.ExecuteNonQuery( cmd );
			}
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex	                k =  null;

			k = obj as Kodex;

			cmd = new SqlCommand( this.Stmt_Update );

			cmd.Parameters.Add( this.GetParameter( "@Id",k.Id) );
			cmd.Parameters.Add( this.GetParameter( "@Content", k.Content ) );
			
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Deletes only from Kodex; link rows in Kredit_hat_Kodex are removed through
		/// RemoveKreditLink.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			SqlCommand		cmd = null;

			cmd = new SqlCommand( this.Stmt_Remove );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );

			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Deletes the link row matching both Ids. When no such link exists, the statement affects
		/// no rows.
		/// </summary>
		public void RemoveKreditLink(Kredit kredit, Kodex kodex)
		{
			SqlCommand		cmd = null;

			cmd = new SqlCommand( this.Stmt_RemoveKreditLink );
			
			cmd.Parameters.Add( this.GetParameter( "@IdKredit", kredit.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdKodex", kodex.Id ) );

			this.Dal.ExecuteNonQuery( cmd );
		}
		
		/// <summary>
		/// Looks up a link row by Kredit Id and opens the Kodex named in its IdKodex column, or
		/// returns null when the Kredit has no link. The query filters only by IdKredit, so if
		/// there are several links, which one is used is left to Dal.GetDataRow.
		/// </summary>
		public Kodex GetKodexByKredit(Kredit kredit)
		{
			SqlCommand			cmd = null;
			Kodex				k = null;
			DataRow				dr = null;
		

			cmd = new SqlCommand( this.Stmt_FindKredit_hat_Kodex_Link );
			cmd.Parameters.Add( this.GetParameter("@IdKredit", kredit.Id ) );

			dr = this.Dal.GetDataRow( cmd );
			if (dr != null)
			{
				k = this.ObjectFactory.OpenObject( typeof(Kodex), new Key(dr["IdKodex"] ) ) as Kodex;
			}

			return k;
		}

		#endregion

		#region SQL-Statements
		private string Stmt_FindById
		{
			get
			{
				return	 "SELECT [Id], [Content] FROM [dbo].[Kodex] WHERE [Id] = @Id ";
			}
		}

		private string Stmt_FindKredit_hat_Kodex_Link
		{
			get
			{
				return	"SELECT [IdKredit], [IdKodex] FROM [dbo].[Kredit_hat_Kodex] WHERE [IdKredit] = @IdKredit";
			}
		}

		private string Stmt_Update
		{
			get
			{
				return	"UPDATE [dbo].[Kodex] SET [Content]=@Content " +
						"WHERE [Id] = @Id "; 
			}
		}

		private string Stmt_Insert
		{
			get
			{
				return	"INSERT INTO [dbo].[Kodex] ( [Id], [Content] ) " +
							"VALUES ( @Id, @Content )";
			}
		}

		private string Stmt_InsertKreditLink
		{
			get
			{
				return	"INSERT INTO [dbo].[Kredit_hat_Kodex] ( [IdKredit], [IdKodex] ) VALUES ( @IdKredit, @IdKodex )";
			}
		}

		private string Stmt_CheckKreditLink
		{
			get
			{
				return	"Select Count(*) FROM [dbo].[Kredit_hat_Kodex] WHERE [IdKredit]=@IdKredit AND [IdKodex]=@IdKodex";
			}
		}

		private string Stmt_RemoveKreditLink
		{
			get
			{
				return	"DELETE FROM [dbo].[Kredit_hat_Kodex] " +
						"WHERE [IdKredit]=@IdKredit AND [IdKodex]=@IdKodex";
			}
		}

		private string Stmt_Remove
		{
			get
			{
				return	"DELETE FROM [dbo].[Kodex] WHERE [Id] = @Id";
			}
		}
		#endregion
	}
}
