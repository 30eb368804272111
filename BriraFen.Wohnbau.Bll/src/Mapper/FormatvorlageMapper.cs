/*
 * Persists Formatvorlage objects in the Formatvorlage table. Each one belongs to a Mandant and
 * carries a Bezeichnung, a Content text, an Intern value stored as int and an Ordinal. The
 * constructor registers the typed parameters that the other methods fetch by name through
 * GetParameter. GetFormatvorlagen lists a Mandant's entries sorted by Ordinal, opening each by Id
 * through the ObjectFactory. FindById and MapRow fill a single object from its row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class FormatvorlageMapper : DomainObjectMapper
	{
		#region "Ctor"
		public FormatvorlageMapper()
		{
			this.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ));
			this.AddParameter( new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			// Bezeichnung is the only parameter with a declared size: varchar of 35 characters.
			this.AddParameter( new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35 ));
			this.AddParameter( new SqlParameter("@Content", SqlDbType.Text ));
			this.AddParameter( new SqlParameter("@Intern", SqlDbType.Int ));
			this.AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ));
		}
		#endregion
		
		#region "IDomainObjectMapper Member"
		/// <summary>
		/// Returns null when no row has the Id, so callers must check the result before use.
		/// </summary>
		public override DomainObject FindById( Key key)
		{
			SqlCommand cmd = null;
			DataRow rowData = null;
			Formatvorlage f = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( GetParameter("@Id", (Guid) key.Value ));
			rowData = this.Dal.GetDataRow( cmd );

			if ( rowData != null )
			{
				f = new Formatvorlage();
				this.MapRow( rowData, f);
			}

			return f;
		}

		/// <summary>
		/// Only each row's Id is read here; the objects come from ObjectFactory.OpenObject. The
		/// query's ORDER BY keeps ascending Ordinal order, so rows with Ordinal 3, 1, 2 come back
		/// as 1, 2, 3.
		/// </summary>
		public System.Collections.ArrayList GetFormatvorlagen( Mandant m )
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			Formatvorlage r = null;

			cmd = new SqlCommand( Stmt_GetFormatvorlagen );
			cmd.Parameters.Add( this.GetParameter("@IdMandant", m.Id ));
			dt = this.Dal.GetDataTable( cmd );

			foreach( DataRow row in dt.Rows )
			{
				r = this.ObjectFactory.OpenObject( typeof(Formatvorlage), new Key( row["Id"]) ) as Formatvorlage;
				list.Add( r );
			}

			return list;
		}

		/// <summary>
		/// Mandant must be set, because its Id is read without a check.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Formatvorlage f = null;
			
			f = obj as Formatvorlage;
			cmd = new SqlCommand( Stmt_Insert );
			
				cmd.Parameters.Add( GetParameter( "@Id", f.Id ));
				cmd.Parameters.Add( GetParameter( "@IdMandant", f.Mandant.Id ));
				cmd.Parameters.Add( GetParameter( "@Bezeichnung", f.Bezeichnung ));
				cmd.Parameters.Add( GetParameter( "@Content", f.Content ));
				cmd.Parameters.Add( GetParameter( "@Intern", f.Intern ));
				cmd.Parameters.Add( GetParameter( "@Ordinal", f.Ordinal ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			Formatvorlage f = null;

			f = obj as Formatvorlage;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( GetParameter( "@Id", f.Id ));
			cmd.Parameters.Add( GetParameter( "@IdMandant", f.Mandant.Id ));
			cmd.Parameters.Add( GetParameter( "@Bezeichnung", f.Bezeichnung ));
			cmd.Parameters.Add( GetParameter( "@Content", f.Content ));
			cmd.Parameters.Add( GetParameter( "@Intern", f.Intern ));
			cmd.Parameters.Add( GetParameter( "@Ordinal", f.Ordinal ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Remove( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Remove );
			cmd.Parameters.Add( GetParameter( "@Id", obj.Id ));
			this.Dal.ExecuteNonQuery( cmd );
		}
		#endregion

		#region "Private"
		/// <summary>
		/// The owning Mandant is opened through the ObjectFactory rather than kept as a raw
		/// IdMandant. Intern and Ordinal are cast directly to int, so a NULL in either column
		/// throws, while a NULL Bezeichnung or Content becomes an empty string.
		/// </summary>
		private void MapRow( DataRow row, Formatvorlage f )
		{
			f.Id = (Guid) row["Id"];
			f.Mandant = this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
			f.Bezeichnung = row["Bezeichnung"].ToString();
			f.Content = row["Content"].ToString();
			f.Intern = (int) row["Intern"];
			f.Ordinal = (int) row["Ordinal"];
		}
		#endregion

		#region "SQL"

		#region "Insert"
		public string Stmt_Insert
		{
			get 
			{
				return @"INSERT INTO [dbo].[Formatvorlage]
										( [Id],
										[IdMandant],
										[Bezeichnung],
										[Content],
										[Intern],
										[Ordinal] )
								   VALUES
									   ( @Id,									   	 
										 @IdMandant,
										 @Bezeichnung,
										 @Content,
										 @Intern,
										 @Ordinal )";
			}
		}
		#endregion

		#region "FindById"
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id], [IdMandant], [Bezeichnung], [Content], [Intern], [Ordinal] FROM [dbo].[Formatvorlage] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Update"
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Formatvorlage] SET [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung, [Content] = @Content, [Intern] = @Intern, [Ordinal] = @Ordinal WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Remove"
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[Formatvorlage] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "GetFormatvorlagen"
		public string Stmt_GetFormatvorlagen
		{
			get 
			{
				return @"SELECT [Id], [IdMandant], [Bezeichnung], [Content], [Intern], [Ordinal] 
					FROM [dbo].[Formatvorlage] WHERE [IdMandant] = @IdMandant ORDER BY [Ordinal]";
			}
		}
		#endregion

		#endregion
	}
}
