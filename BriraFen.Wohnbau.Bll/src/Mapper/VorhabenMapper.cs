/*
 * Maps Vorhaben domain objects to and from the [dbo].[Vorhaben] table through SQL commands run on
 * the inherited Dal. The constructor declares the typed parameters that the command-building
 * methods later fill through GetParameter. Insert, Update, Remove and FindById cover single rows,
 * and FindById hands the row to MapRow. MapRow resolves the Kunde and Bundesland through the
 * ObjectFactory. GetVorhabenByQuery pairs with GetStatementByQuery to build a filtered search over
 * Vorhaben, Kunde, Mandant and Bundesland, and Bezeichnungen lists the distinct project names.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  /// <summary>
  /// Derives from DomainObjectMapper, which supplies Dal, ObjectFactory, AddParameter and
  /// GetParameter, and overrides its Insert, Remove, Update and FindById.
  /// </summary>
  public class VorhabenMapper : DomainObjectMapper
  {
    #region ctor
    public VorhabenMapper() : base()
    {
      this.AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
      this.AddParameter( new SqlParameter( "@IdKunde", SqlDbType.UniqueIdentifier ) );
      this.AddParameter( new SqlParameter( "@IdBundesland", SqlDbType.UniqueIdentifier ) );
      this.AddParameter( new SqlParameter( "@Bezeichnung", SqlDbType.VarChar , 30) );
      this.AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int ) );
      this.AddParameter( new SqlParameter("@Strasse", SqlDbType.VarChar, 40));
      this.AddParameter( new SqlParameter("@Plz", SqlDbType.VarChar, 6));
      this.AddParameter( new SqlParameter("@Ort", SqlDbType.VarChar, 30));

      this.AddParameter( new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
      this.AddParameter( new SqlParameter("@IdBenutzer", SqlDbType.UniqueIdentifier));
      this.AddParameter( new SqlParameter("@Wert", SqlDbType.VarChar, 25));
    }
    #endregion

    #region Methods

    #region GetVorhabenByQuery( QueryVorhaben q )
    /// <summary>
    /// Returns the search result as a raw DataTable with Id, Vorhaben, Bundesland, Strasse, Plz and
    /// Ort columns, not as domain objects.
    /// </summary>
    internal DataTable GetVorhabenByQuery(QueryVorhaben q)
    {
      SqlCommand cmd = null;
      DataTable dt = null;
      string wert = String.Empty;

      cmd = new SqlCommand( this.GetStatementByQuery( q ));
      // The value bound to @Wert depends on the mode. With StartsWith, "Haus" stays "Haus" for the
      // LEFT comparison. In any other mode it becomes "%Haus%", so LIKE also matches "Reihenhaus".
      if(q.QueryMode == QueryAbstract.StartsWith)
      {
        wert = q.Wert;
      }
      else
      {
        wert = "%" + q.Wert + "%";
      }
      cmd.Parameters.Add(this.GetParameter( "@Wert", wert));
      cmd.Parameters.Add(this.GetParameter("@IdMandant", q.Mandant.Id));
      // The user parameter is bound only when the query runs in a user context.
      if(q.UserContext == true)
      {
        cmd.Parameters.Add(this.GetParameter("@IdBenutzer", q.Benutzer.Id));
      }

      dt = this.Dal.GetDataTable( cmd );

      return dt;
    }
    #endregion
	
    #region GetStatementByQuery
    private string GetStatementByQuery(QueryVorhaben q)
    {
      StringBuilder sb = null;

      try
      {
        sb = new StringBuilder();
        sb.Append("SELECT V.[Id], V.[Bezeichnung] AS Vorhaben, BL.Bezeichnung AS Bundesland, V.[Strasse], V.[Plz], V.[Ort]  ");
        sb.Append("FROM [dbo].[Vorhaben] V,");
        sb.Append("[dbo].[Mandant] M,");
        sb.Append("[dbo].[Kunde] K,");
        sb.Append("[dbo].[Bundesland] BL ");
        // The joins are written as WHERE conditions. The Mandant filter applies to the Kunde that
        // owns each Vorhaben.
        sb.Append("WHERE K.[IdMandant] = @IdMandant AND ");
        sb.Append("M.[Id] = K.[IdMandant] AND ");
        sb.Append("BL.Id = V.IdBundesland AND ");
        sb.Append("K.[Id] = V.[IdKunde]");

        // An empty Wert adds no condition, so every Vorhaben of the Mandant is returned.
        if(q.QueryMode == QueryAbstract.Contains)
        {
          if(q.Wert != String.Empty)
          {
            sb.Append(" AND " + q.Kriterium + " LIKE @Wert");
          }
        }
        else
        {
          if(q.Wert != String.Empty)
          {
            // Prefix match: for @Wert = "Haus", LEN gives 4, and the first 4 characters of the
            // criterion column must equal "Haus".
            sb.Append(" AND LEFT( " + q.Kriterium + ", LEN( @Wert ))=@Wert");
          }
        }
        // Sorts by project name first, then by Bundesland name for equal project names.
        sb.Append(" ORDER BY [V].[Bezeichnung] ASC, [Bl].[Bezeichnung] ASC");
        return sb.ToString();
      }
      catch(Exception e)
      {
        // Any failure while building the string is wrapped in a WohnbauException tagged with the
        // public method's name.
        throw new WohnbauException("GetVorhabenByQuery()", e);
      }
    }
    #endregion

    #region GetVorhabenEinesKunden(Kunde k)
    /// <summary>
    /// Returnt die Vorhaben eines Kunden
    /// </summary>
    /// <param name="k">Kunde dessen Bauvorhaben gesucht sind</param>
    /// <returns>VorhabenCollection</returns>
    internal VorhabenCollection GetVorhabenEinesKunden(Kunde k)
    {
      VorhabenCollection col = null;
      SqlCommand cmd = null;
      DataTable dt = null;
      Vorhaben objV = null;

      // Rows come back ordered by Ordinal, so the collection keeps that order.
      cmd = new SqlCommand(this.Stmt_VorhabenEinesKunden);
      cmd.Parameters.Add( this.GetParameter("@IdKunde", k.Id));
      dt = this.Dal.GetDataTable(cmd);
      col = new VorhabenCollection(k);
      col.ObjectFactory = this.ObjectFactory;
      foreach(DataRow row in dt.Rows)
      {
        // Only the Id of each row is used. Each Vorhaben is opened through the ObjectFactory by
        // its key instead of being mapped from this row directly.
        objV = this.ObjectFactory.OpenObject(typeof(Vorhaben), new Key(row["Id"])) as Vorhaben;
        col.Add(objV);
      }
      return col;
    }
    #endregion

    #region <Insert>
    /// <summary>
    /// obj must be a Vorhaben. Otherwise the as cast yields null and the first access to v throws.
    /// Kunde and Bundesland must also be set, because their Ids are bound.
    /// </summary>
    public override void Insert(DomainObject obj)
    {
      SqlCommand cmd = null;
      Vorhaben v = null;

      v = obj as Vorhaben;
      cmd = new SqlCommand(this.Stmt_Insert);
      cmd.Parameters.Add( this.GetParameter("@Id", v.Id));
      cmd.Parameters.Add( this.GetParameter("@IdKunde", v.Kunde.Id));
      cmd.Parameters.Add( this.GetParameter("@Bezeichnung", v.Bezeichnung));
      cmd.Parameters.Add( this.GetParameter("@IdBundesland", v.Bundesland.Id));
      cmd.Parameters.Add( this.GetParameter("@Ordinal", v.Ordinal));
      cmd.Parameters.Add( this.GetParameter("@Strasse", v.Strasse));
      cmd.Parameters.Add( this.GetParameter("@Plz", v.Plz));
      cmd.Parameters.Add( this.GetParameter("@Ort", v.Ort));

      this.Dal.ExecuteNonQuery(cmd);
    }
    #endregion

    #region <Remove>
    /// <summary>
    /// Deletes by Id only. No other columns are read from the object.
    /// </summary>
    public override void Remove(DomainObject obj)
    {
      SqlCommand cmd = null;
      Vorhaben v = null;

      v = obj as Vorhaben;
      cmd = new SqlCommand(this.Stmt_Remove);
      cmd.Parameters.Add( this.GetParameter("@Id", v.Id));

      this.Dal.ExecuteNonQuery(cmd);
    }
    #endregion

    #region <Update>
    public override void Update(DomainObject obj)
    {
      SqlCommand cmd = null;
      Vorhaben v = null;

      v = obj as Vorhaben;
      cmd = new SqlCommand(this.Stmt_Update);
      cmd.Parameters.Add( this.GetParameter("@Id", v.Id));
      cmd.Parameters.Add( this.GetParameter("@IdKunde", v.Kunde.Id));
      cmd.Parameters.Add( this.GetParameter("@Bezeichnung", v.Bezeichnung));
      cmd.Parameters.Add( this.GetParameter("@IdBundesland", v.Bundesland.Id));
      cmd.Parameters.Add( this.GetParameter("@Ordinal", v.Ordinal));
      cmd.Parameters.Add( this.GetParameter("@Strasse", v.Strasse));
      cmd.Parameters.Add( this.GetParameter("@Plz", v.Plz));
      cmd.Parameters.Add( this.GetParameter("@Ort", v.Ort));

      this.Dal.ExecuteNonQuery(cmd);
    }
    #endregion

    #region <FindById>
    /// <summary>
    /// Returns null when no row matches the key. Otherwise it returns a new Vorhaben filled by
    /// MapRow.
    /// </summary>
    public override DomainObject FindById(Key key)
    {
      SqlCommand cmd = null;
      DataRow row = null;
      Vorhaben v = null;

      cmd = new SqlCommand(this.Stmt_FindbyId);
      cmd.Parameters.Add(this.GetParameter("@Id", key.Value));

      row = this.Dal.GetDataRow(cmd);
      if(row != null)
      {
        v = new Vorhaben();
        this.MapRow(row, v);
      }
      return v;
    }
    #endregion

    #region privat Mapping

    #region MapRow
    /// <summary>
    /// Expects every column that Stmt_FindbyId selects. The direct casts throw if Ordinal, Plz, Ort
    /// or Strasse is DBNull, while Bezeichnung goes through ToString.
    /// </summary>
    private void  MapRow(DataRow row, Vorhaben v)
    {
      Key key = null;

      key = new Key(((Guid)row["IdKunde"]));
      v.Id = (Guid)row["Id"];
      v.Kunde = this.ObjectFactory.OpenObject(typeof(Kunde), key) as Kunde;
      v.Bundesland = this.ObjectFactory.OpenObject(typeof(Bundesland), new Key((Guid)row["IdBundesland"])) as Bundesland;
      // The Bundesland is given the Mandant of the Vorhaben's Kunde, so Kunde must be opened
      // before this line.
      v.Bundesland.Mandant = v.Kunde.Mandant;
      v.Bezeichnung = row["Bezeichnung"].ToString();
      v.Ordinal = (int)row["Ordinal"];
      v.Plz = (string)row["Plz"];
      v.Ort = (string)row["Ort"];
      v.Strasse = (string)row["Strasse"];
    }
    #endregion

    #endregion

    #endregion

    #region Properties

    #region StmtFindById...
    /// <summary>
    /// Selects exactly the columns that MapRow reads.
    /// </summary>
    private string Stmt_FindbyId
    {
      get
      {
        return "SELECT [Id], [IdKunde], [Bezeichnung], [IdBundesland], [Strasse], [Plz], [Ort], [Ordinal] " +
          "FROM [dbo].[Vorhaben] " +
          "WHERE [Id] = @Id";
      }
    }
    #endregion

    #region StmtInsert...
    private string Stmt_Insert
    {
      get
      {
        return "INSERT INTO [dbo].[Vorhaben]( [Id], [IdKunde], " +
          "[IdBundesland], [Bezeichnung], [Strasse], [Plz], [Ort], [Ordinal] )" +
          " VALUES ( @Id, @IdKunde, @IdBundesland, @Bezeichnung, @Strasse, @Plz, @Ort, @Ordinal )";
      }
    }
    #endregion

    #region StmtUpdate...
    private string Stmt_Update
    {
      get
      {
        return "UPDATE [dbo].[Vorhaben] SET " +
          "[IdKunde]=@IdKunde, [Bezeichnung]=@Bezeichnung, [IdBundesland]=@IdBundesland, " +
          "[Strasse] = @Strasse, [Plz] = @Plz, [Ort] = @Ort, [Ordinal]=@Ordinal " +
          "WHERE [Id]=@Id";
      }
    }
    #endregion

    #region StmtRemove...
    private string Stmt_Remove
    {
      get
      {
        return "DELETE FROM [dbo].[Vorhaben] WHERE [Id]=@Id";
      }
    }
    #endregion

    #region StmtVorhabenEinesKunden...
    /// <summary>
    /// The ORDER BY [Ordinal] clause gives the collection order used by GetVorhabenEinesKunden.
    /// </summary>
    private string Stmt_VorhabenEinesKunden
    {
      get
      { 
        return "SELECT [Id], [IdKunde], [Bezeichnung], [IdBundesland], [Strasse], [Plz], [Ort], [Ordinal]" + 
               " FROM [dbo].[Vorhaben] WHERE [IdKunde]=@IdKunde ORDER BY [Ordinal]";
      }
    }
    #endregion

    #region StmtBezeichnungen...
    private string Stmt_Bezeichnungen
    {
      get
      {
        // GROUP BY on the single column returns each distinct Bezeichnung once, across all
        // Vorhaben regardless of Kunde or Mandant.
        return "SELECT [Bezeichnung] FROM [dbo].[Vorhaben] GROUP BY [Bezeichnung]";
      }
    }

    #region Bezeichnungen
    /// <summary>
    /// Runs a fresh query on every read and returns the raw column values in database order, with
    /// no sorting applied.
    /// </summary>
    internal System.Collections.ArrayList Bezeichnungen
    {
      get
      {
        System.Collections.ArrayList arl = null;
        SqlCommand cmd = null;
        DataTable dt = null;

        cmd = new SqlCommand(this.Stmt_Bezeichnungen);
        dt = this.Dal.GetDataTable(cmd);
        arl = new System.Collections.ArrayList();
        foreach(DataRow row in dt.Rows)
        {
          arl.Add(row["Bezeichnung"]);
        }
        return arl;
      }
    }
    #endregion
    #endregion

    #endregion
  }
}
