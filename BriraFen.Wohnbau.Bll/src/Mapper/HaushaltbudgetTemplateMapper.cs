/*
 * Maps Haushaltbudget.Template objects to rows of the HaushaltbudgetTemplate table and back.
 * FindById reads a row by Id and fills a new template through MapRow. GetTemplate only looks up
 * the Id stored for a Mandant and leaves loading to ObjectFactory.OpenObject. Insert and Update
 * send all three columns from the object, while Remove deletes by Id alone. Each command takes its
 * SQL from a Stmt_ property and its values through GetParameter, whose names must match those
 * registered in the constructor.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
    public class HaushaltbudgetTemplateMapper : DomainObjectMapper
    {
        public HaushaltbudgetTemplateMapper() : base()
        {
            // Registers the typed parameters that GetParameter later fills by name, so every
            // placeholder in the Stmt_ strings must be one of these three names.
            AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
            AddParameter(new SqlParameter("@Content", SqlDbType.Text));
        }


        #region Public Methods
        public override DomainObject FindById(Key key)
        {
	        SqlCommand	cmd = null;
	        DataRow		dr = null;
	        Haushaltbudget.Template		h = null;
	
	        cmd = new SqlCommand(Stmt_FindById);
	        cmd.Parameters.Add(GetParameter("@Id", key.Value));
	
	        dr = Dal.GetDataRow(cmd);
	
	        // When Dal.GetDataRow yields null because no row has this Id, the method returns null
	        // rather than an empty template.
	        if (dr != null)
	        {
		        h = new Haushaltbudget.Template();
		        MapRow(dr, h);
	        }
	
	        return h;
        }

        /// <summary>
        /// Reads only the Id column of the Mandant's row and loads the template through
        /// ObjectFactory instead of MapRow, so the other selected columns are not used here.
        /// Returns null when the Mandant has no template row.
        /// </summary>
        public Haushaltbudget.Template GetTemplate(Mandant m)
        {
	        DataRow		        dr = null;
	        SqlCommand	        cmd = null;
	        Haushaltbudget.Template	h = null;
	
	        cmd = new SqlCommand(Stmt_GetTemplate);
	        cmd.Parameters.Add(GetParameter("@IdMandant", m.Id));
	
	        dr = Dal.GetDataRow(cmd);

	        if (dr != null)
	        {
                h = ObjectFactory.OpenObject(typeof(Haushaltbudget.Template), new Key(dr["Id"])) as Haushaltbudget.Template;
	        }
	
            return h;
        }

        /// <summary>
        /// obj must be a Haushaltbudget.Template with Mandant set. The as-cast gives null for any
        /// other type, and the first property access then throws.
        /// </summary>
        public override void Insert(DomainObject obj)
        {
	        SqlCommand	                cmd =  null;
	        Haushaltbudget.Template		h =  null;

            h = obj as Haushaltbudget.Template;

	        cmd = new SqlCommand(Stmt_Insert);

	        cmd.Parameters.Add(GetParameter("@Id", h.Id));
            cmd.Parameters.Add(GetParameter("@IdMandant", h.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Content", h.Content));
	
	        Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Rewrites IdMandant and Content of the row with h.Id, so a template can also be moved to
        /// another Mandant. If no row has that Id, the statement matches nothing.
        /// </summary>
        public override void Update(DomainObject obj)
        {
	        SqlCommand	                cmd =  null;
	        Haushaltbudget.Template		h =  null;

            h = obj as Haushaltbudget.Template;

	        cmd = new SqlCommand(Stmt_Update);

	        cmd.Parameters.Add(GetParameter("@Id", h.Id));
	        cmd.Parameters.Add(GetParameter("@IdMandant", h.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Content", h.Content));
	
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
        /// Content goes through ToString, so a NULL column (DBNull) becomes an empty string. The Id
        /// cast, by contrast, needs a non-null uniqueidentifier.
        /// </summary>
        private void MapRow(DataRow row, Haushaltbudget.Template t)
        {
            t.Id = (Guid)row["Id"];
            t.Mandant = ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
            t.Content = row["Content"].ToString();
        }

        #region SQL-Statements
        public string Stmt_Insert
        {
	        get
	        {
		        return "INSERT INTO [dbo].[HaushaltbudgetTemplate] ( [Id], [IdMandant], [Content] ) " +
				       "VALUES ( @Id, @IdMandant, @Content )";
	        }
        }

        public string Stmt_FindById
        {
	        get
	        {
		        return "SELECT [Id],[IdMandant], [Content] FROM [dbo].[HaushaltbudgetTemplate] WHERE [Id] = @Id";
	        }
        }

        public string Stmt_Update
        {
	        get
	        {
		        return "UPDATE [dbo].[HaushaltbudgetTemplate] SET [IdMandant] = @IdMandant, [Content] = @Content WHERE [Id] = @Id";
	        }
        }

        public string Stmt_Remove
        {
	        get
	        {
		        return "DELETE FROM [dbo].[HaushaltbudgetTemplate] WHERE [Id] = @Id";
	        }
        }

        /// <summary>
        /// Filters by IdMandant only. If several rows match, which one GetTemplate uses is left to
        /// Dal.GetDataRow.
        /// </summary>
        public string Stmt_GetTemplate
        {
	        get
	        {
		        return "SELECT [Id], [IdMandant],  [Content] FROM [dbo].[HaushaltbudgetTemplate] WHERE [IdMandant] = @IdMandant";
	        }
        }
        #endregion
    }
}
