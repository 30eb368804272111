/*
 * Saves and loads Sanierungskostenassistent records, each one a text Content in a Mandant's row of
 * dbo.Sanierungskostenassistent. FindById maps a single row through MapRow, which resolves the
 * Mandant through ObjectFactory.OpenObject. GetAssistent finds every row for a Mandant and opens
 * each one by Id through the same factory. Insert, Update and Remove build parameterised commands
 * and pass them to Dal.ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using System.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class SanierungskostenassistentMapper : DomainObjectMapper
	{
		public SanierungskostenassistentMapper()
		{
			// Content is typed Text, the large-text type, so it carries the full serialised
			// content without a VarChar length limit.
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));	
			this.AddParameter(new SqlParameter("@Content", SqlDbType.Text));
		}
		
		#region SQL Statement Properties
		
		public string Stmt_Insert
		{
			get
			{
				return @"INSERT INTO [dbo].[Sanierungskostenassistent] ( [Id], [IdMandant], [Content] ) " +
					"VALUES ( @Id, @IdMandant, @Content )";
			}
		}
		
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id],[IdMandant], [Content] FROM [dbo].[Sanierungskostenassistent] " +
					"WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Sanierungskostenassistent] SET [IdMandant] = @IdMandant, " +
					"[Content] = @Content WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[Sanierungskostenassistent] WHERE [Id] = @Id";
			}
		}
		public string Stmt_GetAssistent
		{
			get
			{
				// The query has no ORDER BY, so the order of a Mandant's rows, and therefore of
				// the returned list, is not fixed.
				return @"SELECT [Id], [IdMandant],  [Content] FROM [dbo].[Sanierungskostenassistent] " + 
					"WHERE [IdMandant] = @IdMandant";
			}
		}
		#endregion

		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			Sanierungskostenassistent obj = null;

			cmd = new SqlCommand(this.Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));
		
			row = this.Dal.GetDataRow(cmd);

			// A missing row returns null to the caller.
			if(row != null )
			{
				obj = new Sanierungskostenassistent();
				this.MapRow(row, obj);
			}
		
			return obj;
		}
		
		public ArrayList GetAssistent( Mandant m)
		{
			DataTable table = null;		
			SqlCommand cmd = null;
			ArrayList assistent = new ArrayList();
			Sanierungskostenassistent item = null;

			cmd = new SqlCommand(this.Stmt_GetAssistent);

			cmd.Parameters.Add(this.GetParameter("@IdMandant", m.Id));
			
			table = this.Dal.GetDataTable(cmd);

			// Each row contributes only its Id. With no rows, the returned ArrayList is empty,
			// never null.
			foreach(DataRow row in table.Rows)
			{
				item = this.ObjectFactory.OpenObject(typeof(Sanierungskostenassistent), new Key(row["Id"]))  as Sanierungskostenassistent;

				assistent.Add(item);
			}

			return assistent;
		}

		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;

			Sanierungskostenassistent item = null;

			// obj must be a Sanierungskostenassistent with Mandant set. Any other type becomes
			// null through the as-cast, and the parameter lines then throw.
			item = obj as Sanierungskostenassistent;
	
			cmd = new SqlCommand(this.Stmt_Insert);
			
			cmd.Parameters.Add(this.GetParameter("@Id", item.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", item.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", item.Content));
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			
			Sanierungskostenassistent item = null;
			item = obj as Sanierungskostenassistent;

			cmd = new SqlCommand(this.Stmt_Update);

			cmd.Parameters.Add(this.GetParameter("@Id", item.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", item.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", item.Content));
		
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);

			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}	
		
		private void MapRow(DataRow row, Sanierungskostenassistent s)
		{
			// The Guid cast needs a non-null Id, while a null Content becomes an empty string
			// through ToString.
			s.Id	= (Guid) row["Id"];
			s.Mandant		= this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
			s.Content		= row["Content"].ToString();		
		}

	}
}
