/*
 * Loads and saves FoerderStichtagTemplate objects in the FoerderungStichtagTemplate table, where
 * each row ties a Mandant and a FoerderStichtag to a Content text. The constructor registers the
 * typed SQL parameters once, and each command fetches them through GetParameter under the same
 * names the Stmt_ properties use. GetTemplate is the lookup by Mandant and Stichtag: it either
 * opens the stored template by its Id through the ObjectFactory or creates a new one. MapRow fills
 * a loaded object, resolving its Stichtag through the Mandant's Bundeslaender.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class FoerderStichtagTemplateMapper : DomainObjectMapper
	{
		#region "Ctor"
		public FoerderStichtagTemplateMapper()
		{
			// These names must match the @-placeholders in the statements below, because each
			// method looks them up by name.
			base.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ));
			base.AddParameter( new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			base.AddParameter( new SqlParameter("@IdStichtag", SqlDbType.UniqueIdentifier));
			base.AddParameter( new SqlParameter("@Content", SqlDbType.Text ));
		}
		#endregion

		#region "IDomainObjectMapper Member"
		/// <summary>
		/// Unlike the other mappers here, this returns a new, empty FoerderStichtagTemplate rather
		/// than null when no row has the Id, so callers cannot detect a missing row by a null
		/// result.
		/// </summary>
		public override DomainObject FindById( Key key)
		{
			SqlCommand cmd = null;
			DataRow rowData = null;
			FoerderStichtagTemplate f = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( this.GetParameter("@Id", (Guid) key.Value ));
			rowData = this.Dal.GetDataRow( cmd );

			f = new FoerderStichtagTemplate();
			if ( rowData != null )
			{
				this.MapRow( rowData, f);
			}

			return f;
		}

		/// <summary>
		/// Always returns a template linked to m and s. With no matching row, a fresh object comes
		/// from ObjectFactory.CreateObject; otherwise the row's Id is opened. Stichtag and Mandant
		/// are then assigned in both cases, overriding whatever loading set.
		/// </summary>
		public FoerderStichtagTemplate GetTemplate( Mandant m, FoerderStichtag s )
		{
			DataRow rowData = null;
			SqlCommand cmd = null;
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			FoerderStichtagTemplate retVal = null;

			cmd = new SqlCommand( Stmt_GetStichtagTemplate );
			cmd.Parameters.Add( this.GetParameter("@IdMandant", m.Id ));
			cmd.Parameters.Add( this.GetParameter("@IdStichtag", s.Id ));
			rowData = this.Dal.GetDataRow( cmd );

			if ( rowData == null )
			{
				retVal = this.ObjectFactory.CreateObject( typeof(FoerderStichtagTemplate)) as FoerderStichtagTemplate;
			}
			else
			{
				retVal = this.ObjectFactory.OpenObject( typeof(FoerderStichtagTemplate), new Key( rowData["Id"]) ) as FoerderStichtagTemplate;
			}

			retVal.Stichtag = s;
			retVal.Mandant = m;
	
			return retVal;
		}

		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			FoerderStichtagTemplate st = null;
			
			st = obj as FoerderStichtagTemplate;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( GetParameter( "@Id", st.Id ));
			cmd.Parameters.Add( GetParameter( "@IdMandant", st.Mandant.Id ));
			cmd.Parameters.Add( this.GetParameter( "@IdStichtag", st.Stichtag.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", st.Content ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			FoerderStichtagTemplate st = null;

			st = obj as FoerderStichtagTemplate;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( GetParameter( "@Id", st.Id ));
			cmd.Parameters.Add( GetParameter( "@IdMandant", st.Mandant.Id ));
			cmd.Parameters.Add( this.GetParameter( "@IdStichtag", st.Stichtag.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", st.Content ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Deletes by Id only, so just the object's Id needs to be set.
		/// </summary>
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
		/// Mandant is loaded first because the Stichtag is not fetched by its own Id but searched
		/// among the FoerderStichtage of that Mandant's Bundeslaender. The search runs only while
		/// f.Stichtag is null and stops at the first Id match. The inner break leaves only the
		/// inner loop, which is why the outer check follows. If no Bundesland holds the Id,
		/// Stichtag stays null.
		/// </summary>
		private void MapRow( DataRow row, FoerderStichtagTemplate f )
		{
			Guid guidStichtag;
			System.Collections.ArrayList blListe = null;

			f.Id = (Guid) row["Id"];
			f.Mandant = this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;

			if ( f.Stichtag == null )
			{
				guidStichtag = (Guid) row["IdStichtag"];
				blListe = new System.Collections.ArrayList();
				blListe = f.Mandant.Bundeslaender;
				foreach ( Bundesland bl in blListe )
				{
					foreach ( FoerderStichtag s in bl.FoerderStichtage )
					{
						if ( s.Id.Equals( guidStichtag ))
						{
							f.Stichtag = s;
							break;
						}
					}
					if ( f.Stichtag != null )
						break;
				}
			}

			// A NULL Content becomes an empty string, since DBNull.ToString returns one.
			f.Content = row["Content"].ToString();
		}
		#endregion

		#region SQL

		#region "Insert"
		public string Stmt_Insert
		{
			get 
			{
				return @"INSERT INTO [dbo].[FoerderungStichtagTemplate]
										( [Id],
										[IdMandant],
										[IdStichtag],
										[Content] )
								   VALUES
									   ( @Id,
									   	 @IdMandant,
										 @IdStichtag,
										 @Content )";
			}
		}
		#endregion

		#region "FindById"
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id],[IdMandant], [IdStichtag], [Content] FROM [dbo].[FoerderungStichtagTemplate] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Update"
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[FoerderungStichtagTemplate] SET [IdMandant] = @IdMandant, [IdStichtag] = @IdStichtag, [Content] = @Content WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Remove"
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[FoerderungStichtagTemplate] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "GetStichtagTemplate"
		/// <summary>
		/// Mandant and Stichtag together select the template, and GetTemplate reads a single row
		/// from this query.
		/// </summary>
		public string Stmt_GetStichtagTemplate
		{
			get 
			{
				return @"SELECT [Id], [IdMandant], [IdStichtag], [Content] FROM [dbo].[FoerderungStichtagTemplate] WHERE [IdMandant] = @IdMandant AND [IdStichtag] = @IdStichtag";				
			}
		}
		#endregion

		#endregion
	}
}
