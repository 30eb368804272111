/*
 * Moves KostenItemAssistent objects to and from rows of the dbo.KostenItemAssistent table, using
 * SQL run through Dal. The constructor registers five typed parameters. The find, insert, update
 * and remove commands then fill these through GetParameter. Every read path ends in MapRow, which
 * turns one row into an object. The Content column carries the assistant's XML text, which the
 * default-item mappers rewrite in memory; Insert and Update here write that text to the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Collections;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper 
{
	public class KostenItemAssistentMapper: DomainObjectMapper 
	{
		/// <summary>
		/// Bezeichnung is sized at 35 characters and Content as unbounded Text. Each template is
		/// declared once here so that the commands below can request it by name together with a
		/// value.
		/// </summary>
		public KostenItemAssistentMapper()
		{
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdKostenTyp", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			AddParameter(new SqlParameter("@Content", SqlDbType.Text));
      AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
		}
		#region Find
		/// <summary>
		/// Returns null when no row has the given Id, so callers must check the result. A found row
		/// is mapped into a new object, not one obtained from ObjectFactory.
		/// </summary>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KostenItemAssistent  kia = null;

			cmd = new SqlCommand(Stmt_FindById); 
			cmd.Parameters.Add(GetParameter("@Id", key.Value)); 
			row = Dal.GetDataRow(cmd);
			if(row != null)
			{
				kia = new KostenItemAssistent();
				MapRow(row, kia);
			}
			return kia;
		}
		#endregion

		#region Insert, Update & Remove
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			KostenItemAssistent kia = null;

			kia = (KostenItemAssistent)obj;			
			
			cmd = new SqlCommand(Stmt_Insert);
			cmd.Parameters.Add(GetParameter("@Id", kia.Id));
			// The cost type is stored by its Tag value, which MapRow reads back through
			// KostenTyp.GetKostenTyp. A null Typ or Mandant throws here before anything is sent.
			cmd.Parameters.Add(GetParameter("@IdKostenTyp", kia.Typ.Tag));
      cmd.Parameters.Add(GetParameter("@IdMandant", kia.Mandant.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", kia.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Content", kia.Content));
			Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			KostenItemAssistent kia = null;
			
			kia = (KostenItemAssistent)obj;			
			
			// Rewrites all four non-key columns from the object, including Content with whatever
			// text the XML mappers last put there.
			cmd = new SqlCommand(Stmt_Update);
			cmd.Parameters.Add(GetParameter("@Id", kia.Id));
			cmd.Parameters.Add(GetParameter("@IdKostenTyp", kia.Typ.Tag));
      cmd.Parameters.Add(GetParameter("@IdMandant", kia.Mandant.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", kia.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Content", kia.Content));
			Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			KostenItemAssistent kia = null;
			
			kia = (KostenItemAssistent)obj;			
			
			// Only the key is bound, so the row is deleted by Id alone.
			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(GetParameter("@Id", kia.Id));
			Dal.ExecuteNonQuery(cmd);
		}
		#endregion
		#region Mapping
		/// <summary>
		/// Id is cast directly and throws on a NULL column. IdKostenTyp and IdMandant are parsed
		/// from their string form, so a NULL there becomes an empty string and new Guid fails with
		/// a FormatException. Bezeichnung and Content become empty strings on NULL.
		/// </summary>
		private void MapRow(DataRow row, KostenItemAssistent kia)
		{
			kia.Id = (Guid)row["Id"];
			kia.Bezeichnung = row["Bezeichnung"].ToString();
			kia.Typ = KostenTyp.GetKostenTyp(new Guid(row["IdKostenTyp"].ToString()));
			kia.Content = row["Content"].ToString();
      kia.Mandant = ObjectFactory.OpenObject(typeof(Mandant), 
        new Key(new Guid(row["IdMandant"].ToString()))) as Mandant;
		}
		#endregion

		#region Statements
		string Stmt_FindById
		{
			get{
				return "SELECT [Id], [IdKostenTyp], [Bezeichnung], [Content], [IdMandant] FROM [dbo].[KostenItemAssistent] WHERE [Id] = @Id";
			}
		}
		string Stmt_Insert
		{
			get{return "INSERT INTO [dbo].[KostenItemAssistent]([Id], [IdKostenTyp], [Bezeichnung], [Content], [IdMandant]) "
					  +"VALUES (@Id, @IdKostenTyp, @Bezeichnung, @Content, @IdMandant)";}
		}
		string Stmt_Update
		{
			get{
				return "UPDATE [dbo].[KostenItemAssistent] SET [IdKostenTyp] = @IdKostentyp, [Bezeichnung] = @Bezeichnung, [Content]= @Content,"
				+" [IdMandant]=@IdMandant "
				+"WHERE [Id]=@Id";
			}
		}
		string Stmt_Remove
		{
			get{return "DELETE FROM [dbo].[KostenItemAssistent] WHERE [Id]=@Id";}
		}
		string Stmt_AssistentenByKostenTyp
		{
			get{
				return "SELECT [Id], [IdKostenTyp], [Bezeichnung], [Content], [IdMandant] FROM [dbo].[KostenItemAssistent] WHERE [IdKostenTyp]=@IdKostenTyp";
			}
		}
		#endregion
		/// <summary>
		/// Loads every assistant of one cost type. Each object comes from ObjectFactory by Id and
		/// is then overwritten field by field from the same row, so whatever instance the factory
		/// returns is refreshed. No match yields an empty list. Any failure, including a null typ,
		/// is rethrown wrapped in a WohnbauException with an empty message.
		/// </summary>
		public ArrayList AssistentenByKostenTyp (KostenTyp typ)
		{
			SqlCommand cmd = null;
			ArrayList ret = null;
			DataTable dt = null;
			KostenItemAssistent kia = null;

			try
			{
				dt = new DataTable();
			
				cmd = new SqlCommand(Stmt_AssistentenByKostenTyp); 
				cmd.Parameters.Add(GetParameter("@IdKostenTyp", typ.Tag)); 
				ret = new ArrayList();
				dt = Dal.GetDataTable(cmd);
				foreach (DataRow row in dt.Rows)
				{
					kia = ObjectFactory.OpenObject(typeof(KostenItemAssistent), new Key(row["Id"])) as KostenItemAssistent;
					MapRow (row, kia);
					ret.Add(kia);
				}
				return ret;
			}
			catch (Exception ex)
			{
				throw new WohnbauException ("", ex);
			}
		}
	}
}
