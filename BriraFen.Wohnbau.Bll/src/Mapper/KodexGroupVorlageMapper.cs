/*
 * Stores Kodex.GroupVorlage objects in the KodexGroupVorlage table, each linked to a Kodex.Vorlage
 * through IdVorlage. It follows the same pattern as KodexGroupMapper. FindById and MapRow read one
 * row and resolve the Vorlage through ObjectFactory. GetGroups collects all entries of one Vorlage
 * by Id, and Insert, Update and Remove write or delete single rows. KodexGroupMapper refers to
 * these objects through its own IdVorlage column.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class KodexGroupVorlageMapper : DomainObjectMapper
	{
		public KodexGroupVorlageMapper()
		{
			AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@IdVorlage", SqlDbType.UniqueIdentifier ) );
			AddParameter( new SqlParameter("@Name", SqlDbType.NVarChar, 35 ) );
			// Kuerzel is limited to NVarChar(5) and Name to NVarChar(35), and Ordinal is sent as
			// Int.
			AddParameter( new SqlParameter("@Kuerzel", SqlDbType.NVarChar, 5 ) );
			AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ) );
		}

		#region Public Methods
		public override DomainObject FindById(Key key)
		{
			SqlCommand			cmd = null;
			DataRow				dr = null;
			Kodex.GroupVorlage  g = null;

			cmd = new SqlCommand( this.Stmt_FindById );
			cmd.Parameters.AddWithValue( "@Id", key.Value );

			dr = this.Dal.GetDataRow( cmd );

			if (dr != null)
			{
				g = new Kodex.GroupVorlage();
				this.MapRow( dr, g );
			}

			return g;
		}

		/// <summary>
		/// Name and Kuerzel are cast to string and Ordinal is unboxed to int, so a NULL in any of
		/// them throws instead of taking a default.
		/// </summary>
		private void MapRow(DataRow row, Kodex.GroupVorlage g)
		{
			g.Id = (System.Guid) row["Id"];
			g.Vorlage = (Kodex.Vorlage) base.ObjectFactory.OpenObject( typeof( Kodex.Vorlage ), new Key( row["IdVorlage"] ) );
			g.Name = (string) row["Name"];
			g.Kuerzel = (string) row["Kuerzel"];
			g.Ordinal = (int) row["Ordinal"];
		}

		/// <summary>
		/// obj must be a Kodex.GroupVorlage whose Vorlage is set, and all five columns come from
		/// the object.
		/// </summary>
		public override void Insert(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex.GroupVorlage		g =  null;

			g = obj as Kodex.GroupVorlage;

			cmd = new SqlCommand( this.Stmt_Insert );

			cmd.Parameters.Add( this.GetParameter( "@Id",g.Id) );
			cmd.Parameters.Add( this.GetParameter( "@IdVorlage", g.Vorlage.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Name", g.Name ) );
			cmd.Parameters.Add( this.GetParameter( "@Kuerzel", g.Kuerzel ) );
			cmd.Parameters.Add( this.GetParameter( "@Ordinal", g.Ordinal ) );
			
			
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Rewrites every column but Id, including IdVorlage, so an entry can be moved to another
		/// Vorlage.
		/// </summary>
		public override void Update(DomainObject obj)
		{
			SqlCommand				cmd =  null;
			Kodex.GroupVorlage		g =  null;

			g = obj as Kodex.GroupVorlage;

			cmd = new SqlCommand( this.Stmt_Update );

			cmd.Parameters.Add( this.GetParameter( "@Id",g.Id) );
			cmd.Parameters.Add( this.GetParameter( "@IdVorlage", g.Vorlage.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Name", g.Name ) );
			cmd.Parameters.Add( this.GetParameter( "@Kuerzel", g.Kuerzel ) );
			cmd.Parameters.Add( this.GetParameter( "@Ordinal", g.Ordinal ) );

			
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Needs only obj.Id, so any DomainObject is accepted.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			SqlCommand		cmd = null;

			cmd = new SqlCommand( this.Stmt_Remove );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );

			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Unlike the Kodex.Group collection, this one is created without an owner and only
		/// receives the ObjectFactory. Although each row carries Ordinal, the query has no ORDER
		/// BY, so entries arrive in server order rather than sorted by Ordinal. An empty result
		/// gives an empty collection.
		/// </summary>
		public Kodex.GroupVorlage.Collection GetGroups(Kodex.Vorlage v)
		{
			SqlCommand			            cmd = null;
			DataTable			            dt = null;
			Kodex.GroupVorlage.Collection	c = null;
			Kodex.GroupVorlage  			g = null;

			cmd = new SqlCommand( this.Stmt_GetGroupsByVorlage );
			cmd.Parameters.Add( this.GetParameter( "@IdVorlage", v.Id ) );

			dt = this.Dal.GetDataTable( cmd );

			c = new Kodex.GroupVorlage.Collection();
			c.ObjectFactory = ObjectFactory;

			foreach ( DataRow row in dt.Rows )
			{
				g = (Kodex.GroupVorlage) this.ObjectFactory.OpenObject( typeof( Kodex.GroupVorlage), new Key( row["Id"] ) );
				c.Add( g );
			}

			return c;
		}

		#endregion

		#region SQL-Statements
		private string Stmt_GetGroupsByVorlage
		{
			get
			{
				return	"SELECT [Id], [IdVorlage], [Kuerzel], [Name], [Ordinal] FROM [dbo].[KodexGroupVorlage] WHERE [IdVorlage] = @IdVorlage";
			}
		}

		private string Stmt_FindById
		{
			get
			{
				return	"SELECT [Id], [IdVorlage], [Name], [Kuerzel], [Ordinal] FROM [dbo].[KodexGroupVorlage] " +
						"WHERE [Id] = @Id ";
			}
		}

		private string Stmt_Update
		{
			get
			{
				return	"UPDATE [dbo].[KodexGroupVorlage] SET [IdVorlage]=@IdVorlage, [Name]=@Name, [Kuerzel]=@Kuerzel, [Ordinal] =@Ordinal " +
						"WHERE [Id] = @Id "; 
			}
		}

		private string Stmt_Insert
		{
			get
			{
				return	"INSERT INTO [dbo].[KodexGroupVorlage] ( [Id], [IdVorlage], [Name], [Kuerzel],[Ordinal] ) " +
							"VALUES ( @Id, @IdVorlage, @Name, @Kuerzel, @Ordinal )";
			}
		}

		private string Stmt_Remove
		{
			get
			{
				return	"DELETE FROM [dbo].[KodexGroupVorlage] WHERE [Id] = @Id";
			}
		}


		#endregion
	}
}
