/*
 * Stores Kodex.Group objects in the KodexGroup table; each row points to a Kodex through IdKodex
 * and to a Kodex.GroupVorlage through IdVorlage. FindById reads one row, and MapRow resolves both
 * references by opening the referenced objects through the base ObjectFactory. GetGroups builds
 * the group collection of one Kodex from the Ids of its rows. Insert and Update write all five
 * columns, so the Kodex and Vorlage references must be set beforehand.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class KodexGroupMapper : DomainObjectMapper
	{
		public KodexGroupMapper()
		{
			AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@IdKodex", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@IdVorlage", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@Name", SqlDbType.NVarChar, 35 ) );
			AddParameter( new SqlParameter("@Content", SqlDbType.Text ) );
		}

		#region Public Methods
		public override DomainObject FindById(Key key)
		{
			SqlCommand			cmd = null;
			DataRow				dr = null;
			Kodex.Group			k = null;

			cmd = new SqlCommand( this.Stmt_FindById );
			cmd.Parameters.AddWithValue( "@Id", key.Value );

			dr = this.Dal.GetDataRow( cmd );

			if (dr != null)
			{
				k = new Kodex.Group();
				this.MapRow( dr, k );
			}

			return k;
		}

		/// <summary>
		/// Name and Content are cast straight to string, so a NULL in either column (DBNull) throws
		/// InvalidCastException instead of becoming empty. IdKodex and IdVorlage are each wrapped
		/// in a Key and opened through ObjectFactory while this group is mapped.
		/// </summary>
		private void MapRow(DataRow row, Kodex.Group g)
		{
			g.Id = (System.Guid) row["Id"];
			g.Kodex = (Kodex) base.ObjectFactory.OpenObject( typeof( Kodex ), new Key( row["IdKodex"] ) );
			g.Vorlage = (Kodex.GroupVorlage) base.ObjectFactory.OpenObject( typeof( Kodex.GroupVorlage ), new Key( row["IdVorlage"] ) );
			g.Name = (string) row["Name"];
			g.Content = (string) row["Content"];
		}

		/// <summary>
		/// obj must be a Kodex.Group with both Kodex and Vorlage set. Name is bound to an
		/// NVarChar(35) parameter.
		/// </summary>
		public override void Insert(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex.Group				k =  null;

			k = obj as Kodex.Group;

			cmd = new SqlCommand( this.Stmt_Insert );

			cmd.Parameters.Add( this.GetParameter( "@Id",k.Id) );
			cmd.Parameters.Add( this.GetParameter( "@IdKodex", k.Kodex.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdVorlage", k.Vorlage.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Name", k.Name ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", k.Content ) );
			
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Rewrites IdKodex and IdVorlage along with the other columns, so a group can be moved to
		/// another Kodex or Vorlage.
		/// </summary>
		public override void Update(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex.Group				k =  null;

			k = obj as Kodex.Group;

			cmd = new SqlCommand( this.Stmt_Update );

			cmd.Parameters.Add( this.GetParameter( "@Id",k.Id) );
			cmd.Parameters.Add( this.GetParameter( "@IdKodex", k.Kodex.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdVorlage", k.Vorlage.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Name", k.Name ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", k.Content ) );
			
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Remove(DomainObject obj)
		{
			SqlCommand		cmd = null;

			cmd = new SqlCommand( this.Stmt_Remove );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );

			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// The collection is created with its owning Kodex and given this mapper's ObjectFactory,
		/// then filled with one opened group per row. Stmt_GetGroupsByKodex has no ORDER BY, so the
		/// order is whatever the server returns. No rows give an empty collection.
		/// </summary>
		public Kodex.Group.Collection GetGroups(Kodex k)
		{
			SqlCommand			            cmd = null;
			DataTable			            dt = null;
			Kodex.Group.Collection		    c = null;
			Kodex.Group			            g = null;

			cmd = new SqlCommand( this.Stmt_GetGroupsByKodex );
			cmd.Parameters.Add( this.GetParameter( "@IdKodex", k.Id ) );

			dt = this.Dal.GetDataTable( cmd );

			c = new Kodex.Group.Collection( k );
			c.ObjectFactory = ObjectFactory;

			foreach ( DataRow row in dt.Rows )
			{
				g = (Kodex.Group) this.ObjectFactory.OpenObject( typeof( Kodex.Group), new Key( row["Id"] ) );
				c.Add( g );
			}

			return c;
		}

		#endregion

		#region SQL-Statements
		private string Stmt_GetGroupsByKodex
		{
			get
			{
				return	"SELECT [Id], [IdVorlage], [Name], [Content] FROM [dbo].[KodexGroup] WHERE [IdKodex] = @IdKodex";
			}
		}

		private string Stmt_FindById
		{
			get
			{
				return	"SELECT [Id], [IdKodex], [IdVorlage], [Name], [Content] FROM [dbo].[KodexGroup] " +
						"WHERE [Id] = @Id ";
			}
		}

		private string Stmt_Update
		{
			get
			{
				return	"UPDATE [dbo].[KodexGroup] SET [IdKodex] = @IdKodex, [IdVorlage]=@IdVorlage, [Name]=@Name, [Content]=@Content " +
						"WHERE [Id] = @Id "; 
			}
		}

		private string Stmt_Insert
		{
			get
			{
				return	"INSERT INTO [dbo].[KodexGroup] ( [Id], [IdKodex], [IdVorlage], [Name], [Content] ) " +
							"VALUES ( @Id, @IdKodex, @IdVorlage, @Name, @Content )";
			}
		}

		/// <summary>
		/// Deletes only the KodexGroup row; the referenced Kodex and GroupVorlage rows stay.
		/// </summary>
		private string Stmt_Remove
		{
			get
			{
				return	"DELETE FROM [dbo].[KodexGroup] WHERE [Id] = @Id";
			}
		}
		#endregion
	}
}
