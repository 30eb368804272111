/*
 * Persists Baukostenassistent objects in the dbo.Baukostenassistent table as Id, owning Mandant
 * Id, Bezeichnung and a Content text. Each method builds a SqlCommand from one statement property,
 * fills the parameters registered in the constructor through GetParameter, and runs it on the Dal.
 * FindById maps a row onto a new object with MapRow. GetAllBaukostenassistenten uses only the Ids
 * of one Mandant's rows and gets each object through ObjectFactory.OpenObject. Insert and Update
 * write Content as a whole, so edits that BaukostenassistentXmlMapper copies into Content are
 * stored when one of them next runs.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Core.Dal;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// Zusammenfassung für BaukostenassistentMapper.
	/// </summary>
	public class BaukostenassistentMapper : DomainObjectMapper
	{
		public string Stmt_Insert
		{
			get
			{
				return @"INSERT INTO [dbo].[Baukostenassistent] ( [Id], [IdMandant], [Bezeichnung], [Content] ) VALUES ( @Id, @IdMandant,@Bezeichnung, @Content )";
			}
		}

		public string Stmt_FindById
		{
			get
			{
				return @"SELECT [Id],[IdMandant], [Bezeichnung], [Content] FROM [dbo].[Baukostenassistent] WHERE [Id] = @Id";
			}
		}

		public string Stmt_Update
		{
			get
			{
				return @"UPDATE [dbo].[Baukostenassistent] SET [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung,  [Content] = @Content WHERE [Id] = @Id";
			}
		}

		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[Baukostenassistent] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAllBaukostenassistenten
		{
			get
			{
				// There is no ORDER BY, so the order of the returned list is whatever the server
				// delivers.
				return "SELECT [Id], [IdMandant], [Bezeichnung], [Content] FROM [dbo].[Baukostenassistent] WHERE [IdMandant] = @IdMandant";
			}
		}

		/// <summary>
		/// Bezeichnung is registered as VarChar of 35 and Content as Text with no size.
		/// </summary>
		public BaukostenassistentMapper()
		{
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Id", System.Data.SqlDbType.UniqueIdentifier ) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@IdMandant", System.Data.SqlDbType.UniqueIdentifier) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Bezeichnung", System.Data.SqlDbType.VarChar, 35 ) );
			this.AddParameter( new System.Data.SqlClient.SqlParameter( "@Content", System.Data.SqlDbType.Text ) );
		}

		/// <summary>
		/// Returns null for an unknown key; otherwise MapRow fills a new object and opens its
		/// Mandant through ObjectFactory.
		/// </summary>
		public override BriraFen.Wohnbau.Core.Bll.DomainObject FindById( BriraFen.Wohnbau.Core.Bll.Key key )
		{
			SqlCommand cmd = null;
			DataRow datarow = null;
			Baukostenassistent baukostenassistent = null;

			cmd = new SqlCommand( Stmt_FindById );
			cmd.Parameters.Add( this.GetParameter( "@Id", key.Value ) );
			datarow = this.Dal.GetDataRow( cmd );

			if ( datarow != null )
			{
				baukostenassistent = new Baukostenassistent();
				this.MapRow( datarow, baukostenassistent );
			}
			return baukostenassistent;	
		}

		public ArrayList GetAllBaukostenassistenten( Mandant m )
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			ArrayList arrbaukostenassistenten = new ArrayList();
			Baukostenassistent baukostenassistent = null;

			cmd = new SqlCommand( Stmt_GetAllBaukostenassistenten );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant",  m.Id ) );
			dt = this.Dal.GetDataTable( cmd );

			// Only the Id of each row is read here; an empty table gives an empty list.
			foreach ( DataRow dr in dt.Rows )
			{
				baukostenassistent = this.ObjectFactory.OpenObject( typeof( BriraFen.Wohnbau.Bll.Baukostenassistent ), new Key( dr[ "Id" ] ) ) as Baukostenassistent;
				arrbaukostenassistenten.Add( baukostenassistent );
			}		
			return arrbaukostenassistenten;
		}

		/// <summary>
		/// obj must be a Baukostenassistent with a Mandant. A null from the as-cast or a missing
		/// Mandant throws NullReferenceException before the command runs.
		/// </summary>
		public override void Insert( DomainObject obj )
		{
			SqlCommand cmd = null;
			Baukostenassistent _baukostenassistent = null;

			_baukostenassistent = obj as Baukostenassistent;
			cmd = new SqlCommand( Stmt_Insert );
			cmd.Parameters.Add( this.GetParameter( "@Id", _baukostenassistent.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant", _baukostenassistent.Mandant.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", _baukostenassistent.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", _baukostenassistent.Content ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Content is sent as it stands, so changes to the object's Document are included only if
		/// they were copied into Content first, as the write methods of BaukostenassistentXmlMapper
		/// do.
		/// </summary>
		public override void Update( DomainObject obj )
		{
			SqlCommand cmd = null;
			Baukostenassistent baukostenassistent = null;

			baukostenassistent = obj as Baukostenassistent;
			cmd = new SqlCommand( Stmt_Update );
			cmd.Parameters.Add( this.GetParameter( "@Id", baukostenassistent.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@IdMandant", baukostenassistent.Mandant.Id ) );
			cmd.Parameters.Add( this.GetParameter( "@Bezeichnung", baukostenassistent.Bezeichnung ) );
			cmd.Parameters.Add( this.GetParameter( "@Content", baukostenassistent.Content ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// Only obj.Id is used, so any DomainObject with the right Id removes the row.
		/// </summary>
		public override void Remove( DomainObject obj )
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand( Stmt_Remove );
			cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );
			this.Dal.ExecuteNonQuery( cmd );
		}

		/// <summary>
		/// A DBNull in Id throws on the Guid cast, while DBNull in the text columns becomes an
		/// empty string.
		/// </summary>
		private void MapRow( DataRow row, Baukostenassistent b)
		{
			b.Id = (Guid) row[ "Id" ];
			b.Mandant = (Mandant)this.ObjectFactory.OpenObject( typeof(BriraFen.Wohnbau.Bll.Mandant), new Key( row[ "IdMandant" ] ) );
			b.Bezeichnung = row[ "Bezeichnung" ].ToString();
			b.Content = row[ "Content" ].ToString();
		}
		
	}
}
