/*
 * Persists Foerderung objects in the Foerderung table; each row belongs to a Beratung and names a
 * Vorlage by Id. FindById loads a row, and MapRow rebuilds the object graph around it. It opens
 * the Beratung through the ObjectFactory, resolves the Vorlage through that Beratung's Vorhaben
 * and Bundesland, and attaches the Zwischenfinanzierung through the mapper registered for that
 * type. GetFoerderungen gathers all Foerderungen of a Beratung into a FoerderungCollection by
 * opening each row's Id through the ObjectFactory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class FoerderungMapper : DomainObjectMapper
	{
		#region "Ctor"
		public FoerderungMapper()
		{
			this.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ));
			this.AddParameter( new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
			this.AddParameter( new SqlParameter("@IdVorlage", SqlDbType.UniqueIdentifier));
			this.AddParameter( new SqlParameter("@Content", SqlDbType.Text ));
			this.AddParameter( new SqlParameter("@Ordinal", SqlDbType.Int ));
		}
		#endregion

		#region "IDomainObjectMapper Member"
		/// <summary>
		/// Returns null when no row has the Id.
		/// </summary>
		public override DomainObject FindById( Key key)
		{
			SqlCommand cmd = null;
			DataRow rowData = null;
			Foerderung f = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( this.GetParameter("@Id", (Guid) key.Value ));
			rowData = this.Dal.GetDataRow( cmd );

			if ( rowData != null )
			{
				f = new Foerderung();
				this.MapRow( rowData, f);
			}

			return f;
	    }

		/// <summary>
		/// Only each row's Id is used here; the objects themselves come from
		/// ObjectFactory.OpenObject. The query has no ORDER BY, so the collection follows whatever
		/// order the database returns, not Ordinal.
		/// </summary>
		public FoerderungCollection GetFoerderungen( Beratung b )
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			Foerderung f = null;
			FoerderungCollection list= null;

			list = new FoerderungCollection(b);
			cmd = new SqlCommand( Stmt_GetFoerderungen );
			cmd.Parameters.Add( this.GetParameter("@IdBeratung", b.Id ));
			dt = this.Dal.GetDataTable( cmd );

			foreach( DataRow row in dt.Rows )
			{
				f = this.ObjectFactory.OpenObject( typeof(Foerderung), new Key( row["Id"]) ) as Foerderung;
				list.Add( f );
			}

			return list;
		}

		/// <summary>
		/// Beratung and Vorlage must be set, since their Ids are read without a null check.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Foerderung f = null;
			
			f = obj as Foerderung;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( GetParameter( "@Id", f.Id ));
			cmd.Parameters.Add( GetParameter( "@IdBeratung", f.Beratung.Id ));
			cmd.Parameters.Add( GetParameter( "@IdVorlage", f.Vorlage.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", f.Content ));
			cmd.Parameters.Add( GetParameter( "@Ordinal", f.Ordinal ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			Foerderung f = null;

			f = obj as Foerderung;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( GetParameter( "@Id", f.Id ));
			cmd.Parameters.Add( GetParameter( "@IdBeratung", f.Beratung.Id ));
			cmd.Parameters.Add( GetParameter( "@IdVorlage", f.Vorlage.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", f.Content ));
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
		/// The order of steps matters. Beratung has to be opened before the Vorlage, which is
		/// looked up in Beratung.Vorhaben.Bundesland by the stored IdVorlage; the Vorlage then
		/// receives f as its Context. If no mapper is registered for Zwischenfinanzierung, the
		/// as-cast yields null and the last step throws.
		/// </summary>
		private void MapRow( DataRow row, Foerderung f )
		{
			ZwischenfinanzierungMapper zfMapper = null;

			zfMapper = this.ObjectFactory.MapperRegistry[typeof(Zwischenfinanzierung)] as ZwischenfinanzierungMapper; 

			f.Id = (Guid) row["Id"];
			f.Beratung = this.ObjectFactory.OpenObject( typeof(Beratung), new Key( row["IdBeratung"])) as Beratung;
			f.Vorlage = f.Beratung.Vorhaben.Bundesland.GetVorlageById((Guid) row["IdVorlage"]);
			f.Vorlage.Context = f;
			f.Content = row["Content"].ToString();
			// The value is cast directly, so a NULL in this column throws an InvalidCastException.
			f.Ordinal = (int) row["Ordinal"];

			f.Zwischenfinanzierung = zfMapper.GetZwischenfinanzierung((Guid) f.Id);
		}
		#endregion

		#region "SQL"

		#region "Insert"
		public string Stmt_Insert
		{
			get 
			{
				return @"INSERT INTO [dbo].[Foerderung]
										( [Id],
										[IdBeratung],
										[IdVorlage],										
										[Content],
										[Ordinal] )
								   VALUES
									   ( @Id,
									   	 @IdBeratung,
										 @IdVorlage,										
										 @Content,
										 @Ordinal )";
			}
		}
		#endregion

		#region "FindById"
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id],[IdBeratung], [IdVorlage], [Content], [Ordinal] FROM [dbo].[Foerderung] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Update"
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Foerderung] SET [IdBeratung] = @IdBeratung, [IdVorlage] = @IdVorlage, [Content] = @Content, [Ordinal] = @Ordinal WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Remove"
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[Foerderung] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "GetFoerderungen"
		public string Stmt_GetFoerderungen
		{
			get 
			{
				return @"SELECT [Id], [IdBeratung], [IdVorlage]  [Content], [Ordinal] FROM [dbo].[Foerderung] WHERE [IdBeratung] = @IdBeratung";
			}
		}
		#endregion

		#endregion
	}
}
