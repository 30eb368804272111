/*
 * Maps Beratung domain objects to the dbo.Beratung table and supplies the searches and the bulk
 * update built around it. The constructor registers typed parameter templates, and each method
 * fills the ones its statement names through GetParameter before passing the command to Dal.
 * FindById is the only method that builds a Beratung from a row, via MapRow, which in turn opens
 * the linked Benutzer and Vorhaben through ObjectFactory. The list methods read only Ids and open
 * each Beratung through the same factory. GetBeratungenByQuery and GetStatementByQuery read the
 * same query flags, so a condition added to the statement needs its matching parameter added in
 * the other method.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

using BriraFen.Wohnbau.Bll.Collections;

using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Logging;

namespace BriraFen.Wohnbau.Bll.Mapper 
{
    /// <summary>
    /// Ablageort SQL-Statements
    /// Development/ManagementStudio/SQL-Statements/BeratungMapper.cs
    /// </summary>
    public class BeratungMapper : DomainObjectMapper 
    {
        #region Constructor

        public BeratungMapper() 
        {
            AddParameter (new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@IdBenutzer", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@IdVorhaben", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@Datum", SqlDbType.DateTime));
            AddParameter (new SqlParameter("@Antragsdatum", SqlDbType.DateTime));
            AddParameter (new SqlParameter("@Bezeichnung", SqlDbType.NVarChar, 35));
            AddParameter (new SqlParameter("@Status", SqlDbType.Int));
            AddParameter (new SqlParameter("@Kaufpreis", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Kaufpreis", DataRowVersion.Default, null));
            AddParameter (new SqlParameter("@Kaufnebenkosten", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Kaufnebenkosten", DataRowVersion.Default, null));
            AddParameter (new SqlParameter("@Baukosten", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Baukosten", DataRowVersion.Default, null));
            AddParameter (new SqlParameter("@Sanierungskosten", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Sanierungskosten", DataRowVersion.Default, null));
            AddParameter (new SqlParameter("@SonstigeKosten", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "SonstigeKosten", DataRowVersion.Default, null));
            AddParameter (new SqlParameter("@Einkommen", SqlDbType.Text));
            AddParameter (new SqlParameter("@Vorspann", SqlDbType.Text));
            AddParameter (new SqlParameter("@Nachspann", SqlDbType.Text));
            AddParameter (new SqlParameter("@Stammdaten", SqlDbType.Text));
            AddParameter (new SqlParameter("@InfoIntern", SqlDbType.Text));
            AddParameter (new SqlParameter("@Ordinal", SqlDbType.Int));
            AddParameter (new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@Begin", SqlDbType.DateTime));
            AddParameter (new SqlParameter("@End", SqlDbType.DateTime));
            AddParameter (new SqlParameter("@Wert", SqlDbType.VarChar, 25));
            AddParameter (new SqlParameter("@IdBenutzerSource", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@IdBenutzerTarget", SqlDbType.UniqueIdentifier));
            AddParameter (new SqlParameter("@FoerderModus", SqlDbType.NVarChar, 1));
        }
        #endregion


        internal DataTable GetBeratungenByQuery(QueryBeratung q)
        {
            SqlCommand cmd = null;
            DataTable dt = null;
            string wert = string.Empty;

            cmd = new SqlCommand(GetStatementByQuery(q));
            if (q.QueryMode == QueryAbstract.StartsWith) 
            {
                // StartsWith passes the text as is for the LEFT/LEN comparison, and every other
                // mode wraps it for LIKE, e.g. "Bau" becomes "%Bau%".
                wert = q.Wert;
            }
            else
            {
                wert = "%" + q.Wert + "%";
            }
            cmd.Parameters.Add(GetParameter("@Wert", wert));
            cmd.Parameters.Add(GetParameter("@IdMandant", q.Mandant.Id));
            if (q.UserContext)
            {
                // q.Benutzer must be set whenever UserContext is true, since its Id is read here.
                cmd.Parameters.Add(GetParameter("@IdBenutzer", q.Benutzer.Id));
            }
            if (q.DateRange)
            {
                cmd.Parameters.Add(GetParameter("@Begin", q.Begin));
                cmd.Parameters.Add(GetParameter("@End", q.End));
            }
            dt = Dal.GetDataTable(cmd);
            return dt;
        }

        private string GetStatementByQuery(QueryBeratung q)
        {
            StringBuilder sb = null;
            try
            {
                sb = new StringBuilder();
                sb.Append("SELECT B.[Id], B.[Datum], B.[Bezeichnung], K.[Name1] AS Kunde FROM [dbo].[Beratung] B, ");
                sb.Append("[dbo].[Mandant] M,");
                sb.Append("[dbo].[Kunde] K,");
                sb.Append("[dbo].[Benutzer] U, ");
                sb.Append("[dbo].[Vorhaben] V ");
                sb.Append("WHERE K.[IdMandant] = @IdMandant");
                sb.Append(" AND U.[IdMandant] = M.[Id]");
                sb.Append(" AND U.[Id] = B.[IdBenutzer]");
                sb.Append(" AND B.[IdVorhaben]= V.[Id]");
                sb.Append(" AND K.[Id]=V.[IdKunde]");
                if (q.UserContext)
                {
                    sb.Append(" AND B.[IdBenutzer]=@IdBenutzer ");
                }
                if (q.DateRange)
                {
                    // BETWEEN includes both ends, so a Beratung dated exactly at @End is found. If
                    // @End is midnight of a day, a Beratung later that day falls outside.
                    sb.Append(" AND B.Datum Between @Begin AND @End");
                }
                // Kriterium is written into the SQL text without brackets, so callers can pass a
                // table-qualified column such as B.[Bezeichnung] or K.[Name1], and IsColumnName
                // allows the dots and brackets this needs. A condition is added only when Wert is
                // non-empty and the name passes the check.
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
                        // Prefix match, e.g. Kriterium K.[Name1] with Wert "Bau" gives LEFT(
                        // K.[Name1], 3)='Bau'.
                        sb.Append(string.Format(" AND LEFT( {0}, LEN( @Wert ))=@Wert", q.Kriterium));
                    }
                }
                // Sorted by Bezeichnung, then by Datum among rows with equal Bezeichnung.
                sb.Append(" ORDER BY [B].[Bezeichnung] ASC, [B].[Datum] ASC");
                return sb.ToString();
            }
            catch (Exception ex)
            {
            	throw new WohnbauException("GetVorhabenByQuery()", ex);
            }
        }

        /// <summary>
        /// Accepts only non-empty names of letters, digits, underscores, dots and brackets.
        /// Anything else, e.g. a name containing a space or a semicolon, drops the search
        /// condition.
        /// </summary>
        private static bool IsColumnName(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[A-Za-z0-9_\.\[\]]+$");
        }

        /// <summary>
        /// Returns every Beratung assigned to the user, in the Ordinal order the select sorts by.
        /// Only each row's Id is used, and the objects come from ObjectFactory. No matching rows
        /// gives an empty list.
        /// </summary>
        internal ArrayList GetBeratungenEinesBenutzers(Benutzer user)
        {
            ArrayList beratungen = null;
            SqlCommand cmd = null;
            DataTable dt = null;
            Key key = null;
            Beratung b = null;

            cmd = new SqlCommand(Stmt_BeratungenEinesBenutzers);
            cmd.Parameters.Add(GetParameter("@IdBenutzer", user.Id));
            dt = Dal.GetDataTable(cmd);
            beratungen = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                key = new Key(row["Id"]);
                b = ObjectFactory.OpenObject(typeof(Beratung), key) as Beratung;
                beratungen.Add(b);
            }
            return beratungen;
        }

        /// <summary>
        /// Works like GetBeratungenEinesBenutzers but is filtered by Vorhaben and returns a
        /// BeratungCollection owned by v. The collection receives this mapper's ObjectFactory
        /// before any item is added.
        /// </summary>
        internal BeratungCollection GetBeratungenEinesVorhabens(Vorhaben v)
        {
            BeratungCollection beratungen = null;
            SqlCommand cmd = null;
            DataTable dt = null;
            Key key = null;
            Beratung b = null;

            cmd = new SqlCommand(Stmt_BeratungenEinesVorhabens);
            cmd.Parameters.Add(GetParameter("@IdVorhaben", v.Id));
            dt = Dal.GetDataTable(cmd);
            beratungen = new BeratungCollection(v);
            beratungen.ObjectFactory = ObjectFactory;
            foreach (DataRow row in dt.Rows)
            {
                key = new Key(row["Id"]);
                b = ObjectFactory.OpenObject(typeof(Beratung), key) as Beratung;
                beratungen.Add(b);
            }
            return beratungen;
        }

        /// <summary>
        /// Moves all Beratungen of one user to another in a single UPDATE and returns the value
        /// Dal.ExecuteNonQuery reports. The initial -1 is replaced whenever that call returns.
        /// </summary>
        internal int TransferBeratungen(Guid idBenutzerSource, Guid idBenutzerTarget)
        {
            int result = -1;
            SqlCommand cmd = null;
            cmd = new SqlCommand(Stmt_TransferBeratungen);
            cmd.Parameters.Add(GetParameter("@IdBenutzerSource", idBenutzerSource));
            cmd.Parameters.Add(GetParameter("@IdBenutzerTarget", idBenutzerTarget));
            result = Dal.ExecuteNonQuery(cmd);
            return result;
        }
        
        /// <summary>
        /// Writes a new row with all nineteen columns. The as-cast gives null for an object that is
        /// not a Beratung, and that then fails at b.Id. Fertigstellungsdatum is stored in the
        /// Antragsdatum column, and Einkommen is stored as its Content text. Benutzer, Vorhaben and
        /// Einkommen must be set because their members are read.
        /// </summary>
        public override void Insert(DomainObject obj)
        {
            SqlCommand cmd = null;
            Beratung b = null;

            b = obj as Beratung;
            cmd = new SqlCommand(Stmt_Insert);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@IdBenutzer", b.Benutzer.Id));
            cmd.Parameters.Add(GetParameter("@IdVorhaben", b.Vorhaben.Id));
            cmd.Parameters.Add(GetParameter("@Datum", b.Datum));
            cmd.Parameters.Add(GetParameter("@Antragsdatum", b.Fertigstellungsdatum));
            cmd.Parameters.Add(GetParameter("@Bezeichnung", b.Bezeichnung));
            cmd.Parameters.Add(GetParameter("@Status", b.Status));
            cmd.Parameters.Add(GetParameter("@Kaufpreis", b.Kaufpreis));
            cmd.Parameters.Add(GetParameter("@Kaufnebenkosten", b.Kaufnebenkosten));
            cmd.Parameters.Add(GetParameter("@Sanierungskosten", b.Sanierungskosten));
            cmd.Parameters.Add(GetParameter("@Baukosten", b.Baukosten));
            cmd.Parameters.Add(GetParameter("@SonstigeKosten", b.SonstigeKosten));
            cmd.Parameters.Add(GetParameter("@Einkommen", b.Einkommen.Content));
            cmd.Parameters.Add(GetParameter("@Vorspann", b.Vorspann));
            cmd.Parameters.Add(GetParameter("@Nachspann", b.Nachspann));
            cmd.Parameters.Add(GetParameter("@Stammdaten", b.Stammdaten));
            cmd.Parameters.Add(GetParameter("@InfoIntern", b.InfoIntern));
            cmd.Parameters.Add(GetParameter("@Ordinal", b.Ordinal));
            cmd.Parameters.Add(GetParameter("@FoerderModus", b.FoerderModus));
            // Any exception from the Dal is thrown on to the caller from here.
            try 
            {
                Dal.ExecuteNonQuery(cmd);
            }
            catch (Exception ex) 
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row by Id alone.
        /// </summary>
        public override void Remove(DomainObject obj)
        {
            SqlCommand cmd = null;
            Beratung b = null;

            b = obj as Beratung;
            cmd = new SqlCommand(Stmt_Remove);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Overwrites every column except Id with the object's current values, using the same
        /// field-to-column mapping as Insert. The parameter order differs from Insert, but
        /// parameters are bound by name.
        /// </summary>
        public override void Update(DomainObject obj)
        {
            SqlCommand cmd = null;
            Beratung b = null;

            b = obj as Beratung;
            cmd = new SqlCommand(Stmt_Update);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@IdBenutzer", b.Benutzer.Id));
            cmd.Parameters.Add(GetParameter("@IdVorhaben", b.Vorhaben.Id));
            cmd.Parameters.Add(GetParameter("@Antragsdatum", b.Fertigstellungsdatum));
            cmd.Parameters.Add(GetParameter("@Bezeichnung", b.Bezeichnung));
            cmd.Parameters.Add(GetParameter("@Status", b.Status));
            cmd.Parameters.Add(GetParameter("@Datum", b.Datum));
            cmd.Parameters.Add(GetParameter("@Kaufpreis", b.Kaufpreis));
            cmd.Parameters.Add(GetParameter("@Kaufnebenkosten", b.Kaufnebenkosten));
            cmd.Parameters.Add(GetParameter("@Sanierungskosten", b.Sanierungskosten));
            cmd.Parameters.Add(GetParameter("@Baukosten", b.Baukosten));
            cmd.Parameters.Add(GetParameter("@SonstigeKosten", b.SonstigeKosten));
            cmd.Parameters.Add(GetParameter("@Einkommen", b.Einkommen.Content));
            cmd.Parameters.Add(GetParameter("@Vorspann", b.Vorspann));
            cmd.Parameters.Add(GetParameter("@Nachspann", b.Nachspann));
            cmd.Parameters.Add(GetParameter("@Stammdaten", b.Stammdaten));
            cmd.Parameters.Add(GetParameter("@InfoIntern", b.InfoIntern));
            cmd.Parameters.Add(GetParameter("@Ordinal", b.Ordinal));
            cmd.Parameters.Add(GetParameter("@FoerderModus", b.FoerderModus));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Reads one row by Id and maps it through MapRow, returning null when no row matches.
        /// </summary>
        public override DomainObject FindById(Key key)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Beratung b = null;

            cmd = new SqlCommand(Stmt_FindbyId);
            cmd.Parameters.Add(GetParameter("@Id", key.Value));   
            row = Dal.GetDataRow(cmd);
            if (row != null)
            {
                b = new Beratung();
                MapRow(row, b);
            }
            return b;
        }

        /// <summary>
        /// Fills b from a full row, so the select used must contain every column read here. The
        /// direct casts throw InvalidCastException if a column holds DBNull. Only FoerderModus goes
        /// through ToString, so a NULL there becomes an empty string. The linked Benutzer and
        /// Vorhaben are opened through ObjectFactory from their Ids, and b.Einkommen must already
        /// exist because only its Content is assigned.
        /// </summary>
        private void MapRow(DataRow row, Beratung b)
        {
            Key keyBenutzer = null;
            Key keyVorhaben = null;

            keyBenutzer = new Key((Guid)row["IdBenutzer"]);
            keyVorhaben = new Key((Guid)row["IdVorhaben"]);

            b.Id = (Guid)row["Id"];
            b.Benutzer = ObjectFactory.OpenObject(typeof(Benutzer), keyBenutzer) as Benutzer;
            b.Vorhaben = ObjectFactory.OpenObject(typeof(Vorhaben), keyVorhaben) as Vorhaben;
            b.Datum = (DateTime)row["Datum"];
            b.Fertigstellungsdatum = (DateTime)row["Antragsdatum"];
            b.Bezeichnung = (string)row["Bezeichnung"];
            b.Status = (Int32)row["Status"];
            b.Kaufpreis = (Decimal)row["Kaufpreis"];
            b.Kaufnebenkosten = (Decimal)row["Kaufnebenkosten"];
            b.Baukosten = (Decimal)row["Baukosten"];
            b.Sanierungskosten = (Decimal)row["Sanierungskosten"];
            b.SonstigeKosten = (Decimal)row["SonstigeKosten"];
            b.Einkommen.Content = (string)row["Einkommen"];
            b.Vorspann = (string)row["Vorspann"];
            b.Nachspann = (string)row["Nachspann"];
            b.Stammdaten = (string)row["Stammdaten"];
            b.InfoIntern = (string)row["InfoIntern"];
            b.Ordinal = (Int32)row["Ordinal"];
            b.FoerderModus = row["FoerderModus"].ToString();
        }

        /// <summary>
        /// Used by TransferBeratungen. A source equal to the target rewrites the rows with the
        /// value they already hold.
        /// </summary>
        private string Stmt_TransferBeratungen
        {
            get { return "UPDATE [dbo].[Beratung] SET [IdBenutzer] = @IdBenutzerTarget WHERE [IdBenutzer] = @IdBenutzerSource"; }
        }
        private string Stmt_FindbyId
        {
            get { return "SELECT [Id], [IdBenutzer], [IdVorhaben], [Datum], [Antragsdatum], [Status], [Bezeichnung], [Kaufpreis], [Kaufnebenkosten], [SonstigeKosten], [Sanierungskosten], [Baukosten], [Einkommen], [Vorspann], [Nachspann], [Stammdaten], [InfoIntern], [Ordinal], [FoerderModus] FROM [dbo].[Beratung] WHERE [Id]=@Id"; }
        }

        private string Stmt_Insert
        {
            get { return "INSERT INTO [dbo].[Beratung]( [Id], [IdBenutzer], [IdVorhaben], [Datum], [Antragsdatum], [Status], [Bezeichnung], [Kaufpreis], [Kaufnebenkosten], [SonstigeKosten], [Sanierungskosten], [Baukosten], [Einkommen], [Vorspann], [Nachspann], [Stammdaten], [InfoIntern], [Ordinal], [FoerderModus] ) VALUES ( @Id, @IdBenutzer, @IdVorhaben, @Datum, @Antragsdatum, @Status, @Bezeichnung, @Kaufpreis, @Kaufnebenkosten, @SonstigeKosten, @Sanierungskosten, @Baukosten, @Einkommen, @Vorspann, @Nachspann, @Stammdaten, @InfoIntern, @Ordinal, @FoerderModus)"; }
        }

        private string Stmt_Update
        {
            get { return "UPDATE [dbo].[Beratung] SET [IdBenutzer]=@IdBenutzer, [IdVorhaben]=@IdVorhaben, [Datum]=@Datum, [Antragsdatum]=@Antragsdatum, [Status]=@Status, [Bezeichnung]=@Bezeichnung, [Kaufpreis]=@Kaufpreis, [Kaufnebenkosten]=@Kaufnebenkosten, [SonstigeKosten]=@SonstigeKosten, [Sanierungskosten]=@Sanierungskosten, [Baukosten]=@Baukosten, [Einkommen]=@Einkommen, [Vorspann]=@Vorspann, [Nachspann]=@Nachspann, [Stammdaten]=@Stammdaten, [InfoIntern]=@InfoIntern, [Ordinal]=@Ordinal, [FoerderModus]=@FoerderModus WHERE [Id]=@Id"; }
        }

        private string Stmt_Remove
        {
            get { return "DELETE FROM [dbo].[Beratung] WHERE [Id]=@Id"; }
        }

        /// <summary>
        /// Selects all columns even though GetBeratungenEinesBenutzers reads only Id, and ORDER BY
        /// Ordinal sets the list order.
        /// </summary>
        private string Stmt_BeratungenEinesBenutzers
        {
            get { return "SELECT  [Id], [IdBenutzer], [IdVorhaben], [Antragsdatum], [Status], [Bezeichnung], [Datum], [Kaufpreis], [Kaufnebenkosten], [SonstigeKosten], [Sanierungskosten], [Baukosten], [Einkommen], [Vorspann], [Nachspann], [Stammdaten], [InfoIntern], [Ordinal], [FoerderModus] FROM [dbo].[Beratung] WHERE [IdBenutzer]=@IdBenutzer ORDER BY [Ordinal]"; }
        }


        /// <summary>
        /// Uses the same column list, filtered by Vorhaben and sorted by Ordinal, which gives the
        /// order of the BeratungCollection.
        /// </summary>
        private string Stmt_BeratungenEinesVorhabens
        {
            get { return "SELECT  [Id], [IdBenutzer], [IdVorhaben], [Datum], [Antragsdatum], [Status], [Bezeichnung], [Kaufpreis], [Kaufnebenkosten], [SonstigeKosten], [Sanierungskosten], [Baukosten], [Einkommen], [Vorspann], [Nachspann], [Stammdaten], [InfoIntern], [Ordinal], [FoerderModus] FROM [dbo].[Beratung] WHERE [IdVorhaben]=@IdVorhaben ORDER BY [Ordinal]"; }
        }
    }
}
