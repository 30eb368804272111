/*
 * Persists a Haushaltbudget, a Content text linked to one Beratung, in the Haushaltbudget table.
 * GetHaushaltbudget finds the budget of a Beratung and opens it by Id through the ObjectFactory.
 * FindById together with MapRow rebuilds one object, including its Beratung. Insert, Update and
 * Remove each run a single statement through the Dal, using parameters registered in the
 * constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class HaushaltbudgetMapper : DomainObjectMapper
	{
		#region "Ctor"
		public HaushaltbudgetMapper()
		{
			this.AddParameter( new SqlParameter("@Id", SqlDbType.UniqueIdentifier ));
			this.AddParameter( new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
			this.AddParameter( new SqlParameter("@Content", SqlDbType.Text ));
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
			Haushaltbudget h = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( this.GetParameter("@Id", (Guid) key.Value ));
			rowData = this.Dal.GetDataRow( cmd );

			if ( rowData != null )
			{
				h = new Haushaltbudget();
				this.MapRow( rowData, h);
			}

			return h;
	    }

		/// <summary>
		/// Returns null when the Beratung has no budget row. Unlike GetTemplate in the Stichtag
		/// template mapper, nothing is created here, so the caller must handle the missing case.
		/// </summary>
		public Haushaltbudget GetHaushaltbudget( Beratung b )
		{
			DataRow rowData = null;
			SqlCommand cmd = null;
			System.Collections.ArrayList list = new System.Collections.ArrayList();
			Haushaltbudget retVal = null;

			cmd = new SqlCommand( Stmt_GetHaushaltbudget );
			cmd.Parameters.Add( this.GetParameter("@IdBeratung", b.Id ));
			rowData = this.Dal.GetDataRow( cmd );

			if ( rowData != null )
			{
				retVal = this.ObjectFactory.OpenObject( typeof(Haushaltbudget), new Key( rowData["Id"]) ) as Haushaltbudget;
			}
			return retVal;
		}

		/// <summary>
		/// Beratung must be set, as its Id is read without a check.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Haushaltbudget h = null;
			
			h = obj as Haushaltbudget;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( GetParameter( "@Id", h.Id ));
			cmd.Parameters.Add( GetParameter( "@IdBeratung", h.Beratung.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", h.Content ));
		
			this.Dal.ExecuteNonQuery( cmd );
		}

		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			Haushaltbudget h = null;

			h = obj as Haushaltbudget;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( GetParameter( "@Id", h.Id ));
			cmd.Parameters.Add( GetParameter( "@IdBeratung", h.Beratung.Id ));
			cmd.Parameters.Add( GetParameter( "@Content", h.Content ));
		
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
		/// The Beratung is opened through the ObjectFactory from IdBeratung rather than kept as a
		/// raw Id. A NULL Content becomes an empty string through DBNull.ToString.
		/// </summary>
		private void MapRow( DataRow row, Haushaltbudget h )
		{
			h.Id = (Guid) row["Id"];
			h.Beratung = this.ObjectFactory.OpenObject(typeof(Beratung), new Key(row["IdBeratung"])) as Beratung;
			h.Content = row["Content"].ToString();
		}
		#endregion

		#region "SQL"

		#region "Insert"
		public string Stmt_Insert
		{
			get 
			{
				return @"INSERT INTO [dbo].[Haushaltbudget]
										( [Id],
										[IdBeratung],
										[Content] )
								   VALUES
									   ( @Id,
									   	 @IdBeratung,
										 @Content )";
			}
		}
		#endregion

		#region "FindById"
		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id],[IdBeratung], [Content] FROM [dbo].[Haushaltbudget] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Update"
		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Haushaltbudget] SET [IdBeratung] = @IdBeratung, [Content] = @Content WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "Remove"
		public string Stmt_Remove
		{
			get
			{
				return @"DELETE FROM [dbo].[Haushaltbudget] WHERE [Id] = @Id";
			}
		}
		#endregion

		#region "GetHaushalte"
		/// <summary>
		/// The budget is selected by Beratung alone, and GetHaushaltbudget takes a single row from
		/// this query.
		/// </summary>
		public string Stmt_GetHaushaltbudget
		{
			get 
			{
				return @"SELECT [Id], [IdBeratung],  [Content] FROM [dbo].[Haushaltbudget] WHERE [IdBeratung] = @IdBeratung";
			}
		}
		#endregion

		#endregion
	}
}
