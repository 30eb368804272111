/*
 * Maps Benutzer domain objects to rows of the dbo.Benutzer table and back. The constructor
 * registers typed parameter templates, and every method later fills them by name through
 * GetParameter. Each method builds a SqlCommand from one of the private statement properties and
 * runs it through Dal. FindById is the only place that turns a row into a new Benutzer, via
 * MapRow; the list and login methods read only the Id of each matching row and hand it to
 * ObjectFactory.OpenObject. GetBenutzerByQuery and GetStatementByQuery must agree on the query
 * mode so that the shape of the @Wert value fits the condition that is built.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

using BriraFen.Wohnbau.Bll.Collections;

using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Bll.Mapper 
{
    /// <summary>
	/// Ablageort SQL-Statements
	/// Development/ManagementStudio/SQL-Statements/BenutzerMapper.cs
	/// </summary>
    public class BenutzerMapper : DomainObjectMapper 
    {
        #region Constructor

        public BenutzerMapper() 
        {
            AddParameter (new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@Name", SqlDbType.VarChar, 35));
            AddParameter (new SqlParameter("@LoginName", SqlDbType.VarChar, 100));
            AddParameter (new SqlParameter("@Passwort", SqlDbType.VarChar, 35));
            AddParameter (new SqlParameter("@Rollen", SqlDbType.VarChar, 10));
            AddParameter (new SqlParameter("@InstitutDaten", SqlDbType.Text));
            AddParameter (new SqlParameter("@Wert", SqlDbType.VarChar, 25));
        }

        #endregion


        /// <summary>
        /// Loads every Benutzer of every mandant, because the select has no WHERE clause. Only the
        /// Id column of each row is read, and the object itself comes from
        /// ObjectFactory.OpenObject. The list follows the order the database returns, and an empty
        /// table gives an empty list, never null.
        /// </summary>
        internal ArrayList BenutzerList
        {
            get
            {
                ArrayList list = null;
                SqlCommand cmd = null;
                DataTable dt = null;
                Benutzer b = null;
                Guid id;

                cmd = new SqlCommand(Stmt_Select);
                dt = Dal.GetDataTable(cmd);
                list = new ArrayList();
                foreach (DataRow row in dt.Rows)
                {
                    id = (Guid)row["Id"];
                    b = ObjectFactory.OpenObject(typeof(Benutzer), new Key(id)) as Benutzer;
                    list.Add(b);
                }
                return list;
            }
        }

        /// <summary>
        /// Returns a raw DataTable of matching users of the query's mandant rather than domain
        /// objects. The value shape must match the condition GetStatementByQuery picks: StartsWith
        /// passes the text unchanged for the LEFT/LEN comparison, and any other mode wraps it for
        /// LIKE, e.g. Wert "mei" becomes "%mei%".
        /// </summary>
        internal DataTable GetBenutzerByQuery(QueryBenutzer q)
        {
            SqlCommand cmd = null;
            DataTable dt = null;

            // The statement is built first. @Wert is still added below when the statement has no
            // condition on it (empty Wert or rejected Kriterium), and in that case all users of
            // the mandant come back.
            cmd = new SqlCommand(GetStatementByQuery(q));
            if (q.QueryMode == QueryAbstract.StartsWith)
            {
                cmd.Parameters.Add(GetParameter("@Wert", q.Wert));
            }
            else
            {
                cmd.Parameters.Add(GetParameter("@Wert", "%" + q.Wert + "%"));
            }
            cmd.Parameters.Add(GetParameter("@IdMandant", q.Mandant.Id));
            dt = Dal.GetDataTable(cmd);
            return dt;
        }

        /// <summary>
        /// Builds the select text for GetBenutzerByQuery. The mandant filter is always present. A
        /// second condition is appended only if Wert is non-empty and Kriterium passes
        /// IsColumnName, because the column name is written into the SQL text itself and cannot be
        /// a parameter. Any exception while building is rethrown wrapped in a WohnbauException.
        /// </summary>
        private string GetStatementByQuery(QueryBenutzer q)
        {
           
                StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();
                sb.Append("SELECT [Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen] FROM [dbo].[Benutzer] WHERE [IdMandant]=@IdMandant");
                if (q.QueryMode == QueryAbstract.Contains)
                {
                    if (q.Wert != string.Empty && IsColumnName(q.Kriterium))
                    {
                        sb.Append(string.Format(" AND {0} LIKE @Wert", q.Kriterium));
                    }
                }
                else
                {
                    if (q.Wert != string.Empty && IsColumnName(q.Kriterium))
                    {
                        // Prefix match compares the first LEN(@Wert) characters of the column with
                        // the value, e.g. Kriterium Name and Wert "Mei" gives LEFT([Name],
                        // 3)='Mei'. Here the column name is wrapped in brackets, unlike in the
                        // Contains branch.
                        sb.Append(string.Format(" AND LEFT( [{0}], LEN( @Wert ))=@Wert", q.Kriterium));
                    }
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
            	throw new WohnbauException("BenutzerMapper.GetBenutzerByQuery()", ex);
            }
       }

        /// <summary>
        /// Accepts only non-null, non-empty names made of letters, digits, underscores, dots and
        /// square brackets, e.g. "Name" or "[LoginName]" pass while "Name;" or "Name 1" fail. A
        /// failing name drops the search condition.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[A-Za-z0-9_\.\[\]]+$");
        }

        /// <summary>
        /// Reads one row by Id and maps it with MapRow, returning null when no row matches. The
        /// select must list every column MapRow reads, InstitutDaten included.
        /// </summary>
        public override DomainObject FindById(Key key)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Benutzer b = null;

            cmd = new SqlCommand(Stmt_FindById);
            cmd.Parameters.Add(GetParameter("@Id", key.Value));
            row = Dal.GetDataRow(cmd);
            if (row != null)
            {
                b = new Benutzer();
                MapRow(row, b);
            }
            return b;
        }

        /// <summary>
        /// Password login returns null without touching the database when either loginName or pwd
        /// is empty. It also returns null when no row matches mandant, login name and password
        /// together. A match yields only the Id, and the object is then opened through
        /// ObjectFactory.
        /// </summary>
        internal Benutzer Login(Guid idMandant, string loginName, string pwd)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Benutzer b = null;
            Key key = null;

            if (loginName.Length > 0 && pwd.Length > 0)
            {
                cmd = new SqlCommand(Stmt_Login);
                cmd.Parameters.Add(GetParameter("@IdMandant", idMandant));
                cmd.Parameters.Add(GetParameter("@LoginName", loginName));
                cmd.Parameters.Add(GetParameter("@Passwort", pwd));
                row = Dal.GetDataRow(cmd);
                if (row != null)
                {
                    key = new Key((Guid) row["Id"]);
                    b = ObjectFactory.OpenObject(typeof(Benutzer), key) as Benutzer;
                }
            }
            return b;
        }


        /// <summary>
        /// Login for a domain account matches on mandant and login name only, with no password
        /// condition. An empty domainuser returns null without a query.
        /// </summary>
        internal Benutzer Login(Guid idMandant, string domainuser)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Benutzer b = null;
            Key key = null;

            if (domainuser.Length > 0)
            {
                cmd = new SqlCommand(Stmt_Login_DomainUser);
                cmd.Parameters.Add(GetParameter("@IdMandant", idMandant));
                cmd.Parameters.Add(GetParameter("@LoginName", domainuser));
                row = Dal.GetDataRow(cmd);
                if (row != null)
                {
                    key = new Key((Guid)row["Id"]);
                    b = ObjectFactory.OpenObject(typeof(Benutzer), key) as Benutzer;
                }
            }
            return b;
        }


        /// <summary>
        /// Writes all seven columns of a new row. The cast throws if obj is not a Benutzer, and
        /// b.Mandant must be set because its Id is read.
        /// </summary>
        public override void Insert(DomainObject obj)
        {
            SqlCommand cmd = null;
            Benutzer b = null;

            b = (Benutzer)obj;
            cmd = new SqlCommand(Stmt_Insert);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@LoginName", b.LoginName));
            cmd.Parameters.Add(GetParameter("@Name", b.Name));
            cmd.Parameters.Add(GetParameter("@Passwort", b.Passwort));
            cmd.Parameters.Add(GetParameter("@IdMandant", b.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Rollen", b.Roles));
            cmd.Parameters.Add(GetParameter("@InstitutDaten", b.InstitutDaten));
            Dal.ExecuteNonQuery(cmd);
       }

        /// <summary>
        /// Overwrites every column of the row with this Id, including IdMandant and Passwort, with
        /// the object's current values.
        /// </summary>
        public override void Update(DomainObject obj)
        {
            SqlCommand cmd = null;
            Benutzer b = null;

            b = (Benutzer) obj;
            cmd = new SqlCommand(Stmt_Update);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@LoginName", b.LoginName));
            cmd.Parameters.Add(GetParameter("@Name", b.Name));
            cmd.Parameters.Add(GetParameter("@Passwort", b.Passwort));
            cmd.Parameters.Add(GetParameter("@IdMandant", b.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Rollen", b.Roles));
            cmd.Parameters.Add(GetParameter("@InstitutDaten", b.InstitutDaten));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Deletes by Id only, and none of the object's other fields are read.
        /// </summary>
        public override void Remove(DomainObject obj)
        {
            SqlCommand cmd = null;
            Benutzer b = null;
            b = (Benutzer) obj;

            cmd = new SqlCommand(Stmt_Remove);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Copies one row into b, with the mandant opened through ObjectFactory from the row's
        /// IdMandant. RemoveManagerRole is called only after Roles has been assigned from the row.
        /// Each column read here must be present in the select that produced the row.
        /// </summary>
        private void MapRow(DataRow row, Benutzer b)
        {
            b.Id = (Guid)row["Id"];
            b.Name = row["Name"].ToString();
            b.LoginName = row["LoginName"].ToString();
            b.Passwort = row["Passwort"].ToString();
            b.Mandant = ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
            b.Roles = row["Rollen"].ToString();
            b.RemoveManagerRole();
            b.InstitutDaten = row["InstitutDaten"].ToString();
        }

        private string Stmt_FindById
        {
            get { return "SELECT [Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen], [InstitutDaten] FROM [dbo].[Benutzer] WHERE [Id] = @Id"; }
        }

        private string Stmt_Insert
        {
            get { return "INSERT INTO [dbo].[Benutzer]([Id], [IdMandant], [Name], [LoginName],[Passwort], [Rollen], [InstitutDaten] ) VALUES (@Id, @IdMandant, @Name, @LoginName, @Passwort, @Rollen, @InstitutDaten )"; }
        }

        private string Stmt_Update
        {
            get { return "UPDATE [dbo].[Benutzer] SET [IdMandant] = @IdMandant, [Name] = @Name, [LoginName]= @LoginName, [Passwort]=@Passwort, [Rollen] = @Rollen, [InstitutDaten] = @InstitutDaten WHERE [Id]=@Id"; }
        }
        private string Stmt_Remove
        {
            get { return "DELETE FROM [dbo].[Benutzer] WHERE [Id]=@Id"; }
        }
        /// <summary>
        /// Selects without InstitutDaten, which is enough because Login reads only the Id from the
        /// result.
        /// </summary>
        private string Stmt_Login
        {
            get { return "SELECT [Id], [IdMandant],[Name], [LoginName], [Passwort], [Rollen] FROM [dbo].[Benutzer] WHERE [IdMandant] = @IdMandant AND  [LoginName] =@LoginName AND [Passwort] = @Passwort"; }
        }

        private string Stmt_Login_DomainUser
        {
            get { return "SELECT [Id], [IdMandant],[Name], [LoginName], [Passwort], [Rollen] FROM [dbo].[Benutzer] WHERE [IdMandant] = @IdMandant AND  [LoginName] =@LoginName"; }
        }

        private string Stmt_Select
        {
            get { return "SELECT [Id], [IdMandant], [Name], [LoginName], [Passwort], [Rollen], [InstitutDaten] FROM [dbo].[Benutzer]"; }
        }
    }
}
