/*
 * Persists OnlineFoerderung objects in the dbo.OnlineFoerderung table and loads them back, either
 * singly by Id or as the ordered list belonging to one Beratung. Each operation builds a
 * SqlCommand from one of the statement properties, fills it through GetParameter using parameter
 * names registered in the constructor, and hands it to Dal. FindById turns a DataRow into an
 * object through MapRow, which resolves the referenced Beratung through ObjectFactory.OpenObject.
 * GetFoerderungen reads only Ids and obtains each object through that same factory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class OnlineFoerderungMapper : DomainObjectMapper
	{
		/// <summary>
		/// Declares the SQL type for each parameter name the statements use. Bezeichnung is limited
		/// to 50 characters, and FoerderId travels as an integer although the object holds it as a
		/// string.
		/// </summary>
		public OnlineFoerderungMapper()
		{
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 50));
			this.AddParameter(new SqlParameter("@FoerderId", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Content", SqlDbType.Text));
			this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
		}
		
		#region SQL Statement Properties
		
		public string Stmt_Insert
		{
			get
			{
				return @"INSERT INTO [dbo].[OnlineFoerderung] ([Id], [IdBeratung], [FoerderId], [Bezeichnung], [Content],[Ordinal]) VALUES ( @Id, @IdBeratung, @FoerderId, @Bezeichnung, @Content, @Ordinal )";
			}
		}
		
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id], [IdBeratung], [Bezeichnung], [FoerderId], [Content], [Ordinal] " + 
					" FROM [dbo].[OnlineFoerderung] WHERE [Id] = @Id ";
			}
		}
		
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[OnlineFoerderung] SET [IdBeratung] = @IdBeratung, [FoerderId] = @FoerderId, [Bezeichnung] = @Bezeichnung, [Content] = @Content, [Ordinal] = @Ordinal " +
					"WHERE [Id] = @Id ";
			}
		}
		
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[OnlineFoerderung] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAll
		{
			get
			{
				// Ordering by Ordinal fixes the sequence of entries in the collection
				// GetFoerderungen builds. The column order differs from Stmt_FindById, which is
				// harmless because rows are read by column name.
				return @"SELECT [Id], [Bezeichnung], [IdBeratung], [FoerderId], [Content], [Ordinal] FROM [dbo].[OnlineFoerderung] WHERE [IdBeratung] = @IdBeratung ORDER BY [Ordinal]";
			}
		}

		#endregion

		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			OnlineFoerderung obj = null;

			cmd = new SqlCommand(this.Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));
		
			row = this.Dal.GetDataRow(cmd);

			// When no row matches, obj stays null, so callers get null rather than an exception
			// for an unknown Id.
			if(row != null )
			{
				obj = new OnlineFoerderung();
				this.MapRow(row, obj);
			}
		
			return obj;
		}

		public OnlineFoerderungCollection GetFoerderungen(Beratung beratung)
		{
			DataTable table = null;		
			SqlCommand cmd = null;

			OnlineFoerderungCollection foerderungen = new OnlineFoerderungCollection( beratung );
			OnlineFoerderung foerderung = null;

			foerderungen.ObjectFactory = this.ObjectFactory;
			
			cmd = new SqlCommand(this.Stmt_GetAll);

			cmd.Parameters.Add(this.GetParameter("@IdBeratung", beratung.Id));
			
			table = this.Dal.GetDataTable(cmd);

			// Only the Id column of each row is used; the object itself comes from
			// ObjectFactory.OpenObject. Zero rows yield an empty collection that still carries the
			// Beratung and the factory.
			foreach(DataRow row in table.Rows)
			{
				foerderung = this.ObjectFactory.OpenObject( typeof( OnlineFoerderung), new Key( row["Id"]))  as OnlineFoerderung;

				foerderungen.Add( foerderung );
			}

			return foerderungen;
		}
		
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;

			OnlineFoerderung foerderung = null;

			// The as-cast gives null for any other DomainObject type, and the parameter lines
			// below then throw. Callers must pass an OnlineFoerderung with Beratung set.
			foerderung = obj as OnlineFoerderung;
	
			cmd = new SqlCommand(this.Stmt_Insert);
			
			cmd.Parameters.Add(this.GetParameter("@Id", foerderung.Id));
			cmd.Parameters.Add(this.GetParameter("@IdBeratung", foerderung.Beratung.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", foerderung.Bezeichnung));
			// FoerderId is held as text and converted here. For example, " 42 " is trimmed to "42"
			// and sent as 42, while a non-numeric value makes Convert.ToInt32 throw before the
			// command runs.
			cmd.Parameters.Add(this.GetParameter("@FoerderId", Convert.ToInt32(foerderung.FoerderId.Trim())));
			cmd.Parameters.Add(this.GetParameter("@Content", foerderung.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", foerderung.Ordinal));
		
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			
			OnlineFoerderung foerderung = null;
			foerderung = obj as OnlineFoerderung;

			cmd = new SqlCommand(this.Stmt_Update);

			cmd.Parameters.Add(this.GetParameter("@Id", foerderung.Id));
			cmd.Parameters.Add(this.GetParameter("@IdBeratung", foerderung.Beratung.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", foerderung.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@FoerderId", Convert.ToInt32(foerderung.FoerderId.Trim())));
			cmd.Parameters.Add(this.GetParameter("@Content", foerderung.Content));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", foerderung.Ordinal));
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);

			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		private void MapRow(DataRow row, OnlineFoerderung f)
		{
			// The Guid and int casts need non-null Id and Ordinal columns. ToString turns a
			// database null in the text columns into an empty string, and FoerderId 42 comes back
			// as "42".
			f.Id			= (Guid) row["Id"];
			f.Beratung		= this.ObjectFactory.OpenObject(typeof(Beratung), new Key(row["IdBeratung"])) as Beratung;
			f.FoerderId		= row["FoerderId"].ToString();
			f.Bezeichnung   = row["Bezeichnung"].ToString();
			f.Content		= row["Content"].ToString();
			f.Ordinal		= (int) row["Ordinal"];
		}

	}
}
