/*
 * Maps Bundesland records, each an Id plus a Bezeichnung, to and from the Bundesland table.
 * FindById fills a new object through MapRow. GetAllBundeslaender reads the whole table, opens
 * each entry through the ObjectFactory and attaches the given Mandant to it. Insert, Update and
 * Remove bind the parameters registered in the constructor by name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class BundeslandMapper : DomainObjectMapper
	{
		public BundeslandMapper()
		{
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 20));
		}
		
		public override DomainObject FindById(Key key)
		{
			SqlCommand command = null;
			DataRow row = null;
			Bundesland result = null;
			
			command = new SqlCommand(this.SelectByIdStatement);
			command.Parameters.Add(this.GetParameter("@Id", key.Value));
			row = this.Dal.GetDataRow(command);
			// When the lookup finds no row for the Id, no object is created and null is returned.
			if (row != null)
			{
				result = new Bundesland();
				MapRow(row, result);
			}

			return result;
		}
		
	    /// <summary>
	    /// The query has no WHERE clause, so m does not limit which rows come back. It is only
	    /// assigned to each loaded Bundesland afterwards.
	    /// </summary>
	    public ArrayList GetAllBundeslaender(Mandant m)
		{
			DataTable bundeslaenderTable = null;
			SqlCommand command = null;
			ArrayList bundeslaenderList = new ArrayList();
			Bundesland bundesland = null;
			
			command = new SqlCommand(this.Stmt_GetAllBundeslaender);
			bundeslaenderTable = this.Dal.GetDataTable(command);

			foreach (DataRow row in bundeslaenderTable.Rows)
			{
				// Only the row's Id is used; the object itself comes from the ObjectFactory before
				// the Mandant is set on it.
				bundesland = (this.ObjectFactory.OpenObject(typeof(Bundesland), new Key(row["Id"])) as Bundesland);
				bundesland.Mandant = m;
				bundeslaenderList.Add(bundesland);
			}

			return bundeslaenderList;
		}

		public override void Insert(DomainObject obj)
		{
			SqlCommand command = null;
			Bundesland bundesland = null;
			
			bundesland = obj as Bundesland;
			command = new SqlCommand(this.InsertStatement);
			command.Parameters.Add(this.GetParameter("@Id", bundesland.Id));
			command.Parameters.Add(this.GetParameter("@Bezeichnung", bundesland.Bezeichnung));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand command = null;
			Bundesland bundesland = null;
			
			bundesland = obj as Bundesland;
			command = new SqlCommand(this.UpdateStatement);
			command.Parameters.Add(this.GetParameter("@Id", bundesland.Id));
			command.Parameters.Add(this.GetParameter("@Bezeichnung", bundesland.Bezeichnung));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Remove(DomainObject obj)
		{
			SqlCommand command = null;
			
			command = new SqlCommand(this.RemoveStatement);
			// Only the Id of the passed object is read, so the argument needs no cast.
			command.Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(command);
		}
		
		private void MapRow(DataRow row, Bundesland b)
		{
			b.Id = (Guid)row["Id"];
			// ToString turns a NULL Bezeichnung, which arrives as DBNull, into an empty string
			// instead of throwing.
			b.Bezeichnung = row["Bezeichnung"].ToString();
		}

		public string InsertStatement
		{
			get
			{
				return "INSERT INTO [dbo].[Bundesland] ( [Id], [Bezeichnung] ) VALUES ( @Id, @Bezeichnung )";
			}
		}
		
		public string SelectByIdStatement
		{
			get
			{
				return "SELECT [Id], [Bezeichnung] FROM [dbo].[Bundesland] WHERE [Id] = @Id";
			}
		}
		
		public string UpdateStatement
		{
			get
			{
				return "UPDATE [dbo].[Bundesland] SET [Bezeichnung] = @Bezeichnung WHERE [Id] = @Id";
			}
		}
		
		public string RemoveStatement
		{
			get
			{
				return "DELETE FROM [dbo].[Bundesland] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAllBundeslaender
		{
			get
			{
				// Without ORDER BY, the list follows whatever order the database returns.
				return "SELECT [Id], [Bezeichnung] FROM [dbo].[Bundesland]";
			}
		}

	}
}
