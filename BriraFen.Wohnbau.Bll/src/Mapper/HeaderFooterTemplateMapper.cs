/*
 * Persists HeaderFooterTemplate objects in the HeaderFooterTemplate table and keeps the large
 * Content text apart from the other columns on reads. FindById and MapRow fill Id, Mandant,
 * Bezeichnung, Intern and Ordinal, and GetContent fetches Content for one template in a separate
 * query. Insert and Update write all six columns at once. GetHeaderFooter lists a Mandant's
 * templates by reading only their Ids and opening each one through ObjectFactory.OpenObject.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
    public class HeaderFooterTemplateMapper : DomainObjectMapper
    {
        public HeaderFooterTemplateMapper() : base()
        {
            AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
            // Bezeichnung is declared as VarChar with size 35, and Intern and Ordinal as Int, so
            // the object's values are sent with these types.
            AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
            AddParameter(new SqlParameter("@Content", SqlDbType.Text));
            AddParameter(new SqlParameter("@Intern", SqlDbType.Int));
            AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
        }


        #region Public Methods
        public override DomainObject FindById(Key key)
        {
	        SqlCommand	        cmd = null;
	        DataRow		        dr = null;
	        HeaderFooterTemplate    h = null;
	
	        cmd = new SqlCommand(Stmt_FindById);
	        cmd.Parameters.Add(GetParameter("@Id", key.Value));
	
	        dr = Dal.GetDataRow(cmd);
	
	        // A missing row gives null. A template returned here has no Content, because
	        // Stmt_FindById does not select that column.
	        if (dr != null)
	        {
		        h = new HeaderFooterTemplate();
		        MapRow(dr, h);
	        }
	
	        return h;
        }

        /// <summary>
        /// Returns an ArrayList of HeaderFooterTemplate in ascending Ordinal order; with no rows
        /// the list is empty, not null. Each row costs one OpenObject call, so three templates mean
        /// three lookups after the list query.
        /// </summary>
        public ArrayList GetHeaderFooter(Mandant m)
        {
	        DataTable           dt = null;
	        SqlCommand	        cmd = null;
            ArrayList           ar = new ArrayList();
	        HeaderFooterTemplate	h = null;
	
	        cmd = new SqlCommand(Stmt_GetHeaderFooter);
	        cmd.Parameters.Add(GetParameter("@IdMandant", m.Id));
	
	        dt = Dal.GetDataTable(cmd);
	
	        foreach (DataRow row in dt.Rows)
	        {
                h = ObjectFactory.OpenObject(typeof(HeaderFooterTemplate), new Key(row["Id"])) as HeaderFooterTemplate;
		        ar.Add(h);
	        }
	
	        return ar;
        }

        /// <summary>
        /// Loads the Content column for h.Id on demand and expects a row with that Id to exist,
        /// since dr is indexed directly. A NULL Content becomes an empty string through ToString.
        /// </summary>
        public string GetContent(HeaderFooterTemplate h)
        {
	        string              content = "";
	        DataRow		        dr = null;
	        SqlCommand	        cmd = null;

	        cmd = new SqlCommand(Stmt_GetContent);
	        cmd.Parameters.Add(GetParameter("@Id", h.Id));
	
	        dr = Dal.GetDataRow(cmd);
	
	        content = dr["Content"].ToString();
	
	        return content;
        }

        /// <summary>
        /// obj must be a HeaderFooterTemplate with Mandant set. Content is written along with the
        /// other five columns.
        /// </summary>
        public override void Insert(DomainObject obj)
        {
	        SqlCommand	        cmd =  null;
	        HeaderFooterTemplate	h =  null;

            h = obj as HeaderFooterTemplate;

	        cmd = new SqlCommand(Stmt_Insert);

	        cmd.Parameters.Add(GetParameter("@Id", h.Id));
	        cmd.Parameters.Add(GetParameter("@IdMandant", h.Mandant.Id));
	        cmd.Parameters.Add(GetParameter("@Bezeichnung", h.Bezeichnung));
	        cmd.Parameters.Add(GetParameter("@Content", h.Content));
	        cmd.Parameters.Add(GetParameter("@Intern", h.Intern));
	        cmd.Parameters.Add(GetParameter("@Ordinal", h.Ordinal));
	
	        Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Every column, Content included, is overwritten from the object. Because FindById does
        /// not load Content, a template read that way needs its Content set, for example from
        /// GetContent, before Update; otherwise the stored text is replaced with whatever the
        /// property holds.
        /// </summary>
        public override void Update(DomainObject obj)
        {
	        SqlCommand	        cmd =  null;
	        HeaderFooterTemplate	h =  null;

            h = obj as HeaderFooterTemplate;

	        cmd = new SqlCommand(Stmt_Update);

	        cmd.Parameters.Add(GetParameter("@Id", h.Id));
	        cmd.Parameters.Add(GetParameter("@IdMandant", h.Mandant.Id));
	        cmd.Parameters.Add(GetParameter("@Bezeichnung", h.Bezeichnung));
	        cmd.Parameters.Add(GetParameter("@Content", h.Content));
	        cmd.Parameters.Add(GetParameter("@Intern", h.Intern));
	        cmd.Parameters.Add(GetParameter("@Ordinal", h.Ordinal));
	
	        Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Needs only obj.Id, so any DomainObject is accepted.
        /// </summary>
        public override void Remove(DomainObject obj)
        {
	        SqlCommand	cmd = null;
	
	        cmd = new SqlCommand(Stmt_Remove);
		    cmd.Parameters.Add(GetParameter("@Id", obj.Id));
	
	        Dal.ExecuteNonQuery(cmd);
        }
        #endregion

        /// <summary>
        /// Intern and Ordinal are unboxed with (int), so those columns must hold non-null int
        /// values. Content is not touched here.
        /// </summary>
        private void MapRow(DataRow row, HeaderFooterTemplate h)
        {
            h.Id = (Guid)row["Id"];
            h.Mandant = ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
            h.Bezeichnung = row["Bezeichnung"].ToString();
            h.Intern = (int)row["Intern"];
            h.Ordinal = (int)row["Ordinal"];
        }

        #region SQL-Statements
        public string Stmt_Insert
        {
	        get
	        {
		        return "INSERT INTO [dbo].[HeaderFooterTemplate] ( [Id], [IdMandant], [Bezeichnung], [Content], [Intern], " +
				       "[Ordinal] ) VALUES ( @Id, @IdMandant, @Bezeichnung, @Content, @Intern, @Ordinal )";
	        }
        }

        public string Stmt_FindById
        {
	        get
	        {
		        return "SELECT [Id], [IdMandant], [Bezeichnung], [Intern], [Ordinal] FROM [dbo].[HeaderFooterTemplate] WHERE [Id] = @Id";
	        }
        }

        public string Stmt_Update
        {
	        get
	        {
		        return "UPDATE [dbo].[HeaderFooterTemplate] SET [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung, " +
				       "[Content] = @Content, [Intern] = @Intern, [Ordinal] = @Ordinal WHERE [Id] = @Id";
	        }
        }

        public string Stmt_Remove
        {
	        get
	        {
		        return "DELETE FROM [dbo].[HeaderFooterTemplate] WHERE [Id] = @Id";
	        }
        }

        /// <summary>
        /// ORDER BY [Ordinal] fixes the order of the list that GetHeaderFooter builds.
        /// </summary>
        public string Stmt_GetHeaderFooter
        {
	        get
	        {
		        return "SELECT [Id], [IdMandant], [Bezeichnung], [Intern], [Ordinal] FROM [dbo].[HeaderFooterTemplate] " +
				       "WHERE [IdMandant] = @IdMandant ORDER BY [Ordinal]";
	        }
        }

        public string Stmt_GetContent
        {
	        get
	        {
		        return "SELECT [Content] FROM [dbo].[HeaderFooterTemplate] WHERE [Id] = @Id";
	        }
        }
        #endregion
    }
}
