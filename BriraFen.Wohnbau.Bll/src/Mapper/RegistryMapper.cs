/*
 * Maps Registry.Item entries, which are text content owned by a Mandant, to the dbo.Registry
 * table. Items are read by Id through FindById or GetRegistryItem and written with Insert and
 * Update. Remove deletes an item and also requires the owning Mandant to match. The insert, lookup
 * and update statements are virtual, so a subclass can swap the SQL while reusing the parameter
 * handling.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
		
namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class RegistryMapper : DomainObjectMapper
	{
		public RegistryMapper()
		{
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Content", SqlDbType.Text));
		}

		#region SQL Statements
		
		protected virtual string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[Registry]([Id], [IdMandant], [Content]) " +
					"VALUES (@Id, @IdMandant, @Content)";
			}
		}
		
		protected virtual string Stmt_FindItem
		{
			get
			{
				return "SELECT [Id], [IdMandant], [Content] FROM [dbo].[Registry] " +
					"WHERE [Id]=@Id";
			}
		}
	
		protected virtual string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[Registry] SET [IdMandant]=@IdMandant, [Content] = @Content " +
					"WHERE [Id]=@Id";
			}
		}
		
		private string Stmt_Remove
		{
			get
			{
				// Matching on IdMandant as well as Id means that an item whose Mandant differs
				// from the stored one deletes nothing.
				return "DELETE FROM [dbo].[Registry] WHERE [Id]=@Id AND IdMandant=@IdMandant";
			}
		}
		
		
		#endregion

		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			Registry.Item obj = null;

			cmd = new SqlCommand(this.Stmt_FindItem);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));
		
			row = this.Dal.GetDataRow(cmd);

			if(row != null )
			{
				obj = new Registry.Item();
				this.MapRow(row, obj);
			}
		
			return obj;
		}
	
		private void MapRow(DataRow row, Registry.Item item)
		{
			item.Id			= (Guid) row["Id"];
			// This is a hard cast, so it throws if the factory returns anything other than a
			// Mandant, unlike the as-casts in the other mappers.
			item.Mandant    = (Mandant) this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"]));
			item.Content    = row["Content"].ToString();			
		}


		public Registry.Item GetRegistryItem( Mandant m, Guid id)
		{
			SqlCommand cmd = null;
			Registry.Item item = null;

			DataRow row = null;

			cmd = new SqlCommand(this.Stmt_FindItem);
			
			cmd.Parameters.Add( this.GetParameter("@Id", id));

			row = this.Dal.GetDataRow(cmd);  
			
			// The item is opened through the factory with the requested Id whether or not a row
			// was found. If the row exists, its Content column overwrites the item's Content; if
			// not, the factory's object is returned as it came.
			item = (Registry.Item) this.ObjectFactory.OpenObject(typeof(Registry.Item), new Key(id));

			if( row != null ) 
			{	
				item.Content = row["Content"].ToString();				
			}
			
			return item;
		}

		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;

			Registry.Item item = null;

			item = obj as Registry.Item;
	
			cmd = new SqlCommand(this.Stmt_Insert);
			
			cmd.Parameters.Add(this.GetParameter("@Id", item.Id));
			// Item.Mandant must be set, because its Id fills the IdMandant column.
			cmd.Parameters.Add(this.GetParameter("@IdMandant", item.Mandant.Id));		
			cmd.Parameters.Add(this.GetParameter("@Content", item.Content));
			this.Dal.ExecuteNonQuery(cmd);
			
		}
		
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			
			Registry.Item item = null;
			item = obj as Registry.Item;

			cmd = new SqlCommand(this.Stmt_Update);

			cmd.Parameters.Add(this.GetParameter("@Id", item.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", item.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Content", item.Content));
			
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			Registry.Item item = null;

			item = obj as Registry.Item;
			
			cmd = new SqlCommand(this.Stmt_Remove);

			cmd.Parameters.Add(this.GetParameter("@Id", item.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", item.Mandant.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}	}
}
