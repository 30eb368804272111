/*
 * Persists Zwischenfinanzierung objects in the single table [Zwischenfinanzierung], each with its
 * own Id, the Id of its context and a reference to a Mandant. FindById builds and maps the object
 * directly, opening its Mandant through the ObjectFactory. FindByContext and
 * GetZwischenfinanzierung look up a row by context and then open the object by its Id through the
 * factory. Insert, Update and Remove each build a command from the matching statement property and
 * fill it with parameters obtained from GetParameter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class ZwischenfinanzierungMapper : DomainObjectMapper
  {

    #region ctor
    /// <summary>
    /// Typ is one character holding a ZwischenfinanzierungTyp tag such as "P" or "Z"; Zinssatz
    /// allows 6 digits with 3 decimals (e.g. 4.125).
    /// </summary>
    public ZwischenfinanzierungMapper() : base()
    {
      this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
      this.AddParameter(new SqlParameter("@IdContext", SqlDbType.UniqueIdentifier));
			this.AddParameter( new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier ) );
			this.AddParameter( new SqlParameter("@Faelligkeit", SqlDbType.DateTime));
      this.AddParameter(new SqlParameter("@Inanspruchnahme", SqlDbType.DateTime));
      this.AddParameter( new SqlParameter("@Zinssatz", System.Data.SqlDbType.Decimal, 0, System.Data.ParameterDirection.Input, false, 6, 3, "Zinssatz", System.Data.DataRowVersion.Default, null));
      this.AddParameter( new SqlParameter("@Typ", SqlDbType.VarChar, 1));
    }
    #endregion
    
    #region Methods

    #region <FindById>
    /// <summary>
    /// Returns null when no row has the Id; otherwise MapRow copies every column into a new object.
    /// </summary>
    public override DomainObject FindById(Key key)
    {
      DataRow dr = null;
      SqlCommand cmd = null;
      Zwischenfinanzierung zf = null;

      cmd = new SqlCommand(this.Stmt_FindById);
      cmd.Parameters.Add( this.GetParameter("@Id", key.Value));
      dr = this.Dal.GetDataRow(cmd);
      if (dr != null)
      {
        zf = new Zwischenfinanzierung();
        this.MapRow(dr, zf);
      }
      return zf;
    }
    #endregion

    #region FindByContext( Guid idContext )
    /// <summary>
    /// The row is used only for its Id, and the object is opened through the ObjectFactory; when no
    /// row matches the context, null is returned.
    /// </summary>
    internal Zwischenfinanzierung FindByContext(Guid idContext)
    {
      DataRow dr = null;
      Key key = null;
      SqlCommand cmd = null;
      Zwischenfinanzierung zf = null;

      cmd = new SqlCommand(this.Stmt_FindByContext);
      cmd.Parameters.Add(this.GetParameter("@IdContext", idContext));
      dr = this.Dal.GetDataRow(cmd);
      if(dr != null)
      {
        key = new Key(dr["Id"]);
        zf = this.ObjectFactory.OpenObject(typeof(Zwischenfinanzierung), key) as Zwischenfinanzierung;
      }
      return zf;
    }
    #endregion
		
    #region <Insert>
    /// <summary>
    /// zf and zf.Mandant are dereferenced without checks, so obj must be a Zwischenfinanzierung
    /// with a Mandant, or a NullReferenceException follows.
    /// </summary>
    public override void Insert(DomainObject obj)
    {
      SqlCommand cmd = null;
      Zwischenfinanzierung zf = null;

      zf = obj as Zwischenfinanzierung;
      cmd = new SqlCommand(this.Stmt_Insert);
      cmd.Parameters.Add( this.GetParameter("@Id", zf.Id));
      cmd.Parameters.Add(this.GetParameter("@IdContext", zf.IdContext));
			cmd.Parameters.Add( this.GetParameter("@IdMandant", zf.Mandant.Id));
			cmd.Parameters.Add( this.GetParameter("@Faelligkeit", zf.Faelligkeit));
			cmd.Parameters.Add( this.GetParameter("@Inanspruchnahme", zf.Inanspruchnahme));
			cmd.Parameters.Add( this.GetParameter("@Zinssatz", zf.Zinssatz));
      // The type is stored by its tag, which MapRow resolves again with GetTyp.
      cmd.Parameters.Add( this.GetParameter("@Typ", zf.Typ.Tag));
      this.Dal.ExecuteNonQuery(cmd);
    }
    #endregion
		
		#region <Update>
		/// <summary>
		/// Overwrites every column except Id with the object's current values; the same null rules
		/// as in Insert apply to obj and its Mandant.
		/// </summary>
		public override void Update(DomainObject obj)
		{
      SqlCommand cmd = null;
      Zwischenfinanzierung zf = null;

      zf = obj as Zwischenfinanzierung;
			cmd = new SqlCommand(this.Stmt_Update);
      cmd.Parameters.Add(this.GetParameter("@Id", zf.Id));
			cmd.Parameters.Add(this.GetParameter("@IdContext", zf.IdContext));
			cmd.Parameters.Add( this.GetParameter("@IdMandant", zf.Mandant.Id));
			cmd.Parameters.Add( this.GetParameter("@Faelligkeit", zf.Faelligkeit));
      cmd.Parameters.Add(this.GetParameter("@Inanspruchnahme", zf.Inanspruchnahme));
			cmd.Parameters.Add( this.GetParameter("@Zinssatz", zf.Zinssatz));
			cmd.Parameters.Add( this.GetParameter("@Typ", zf.Typ.Tag));
      this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion
		
		#region <Remove>
		/// <summary>
		/// Needs only obj.Id, so the row is deleted without casting obj to Zwischenfinanzierung.
		/// </summary>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null; 

			cmd = new SqlCommand(this.Stmt_Remove);
      cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion
		
		
    #region private Mapping Methods

    #region MapRow
    /// <summary>
    /// Values are cast directly, so DBNull in Id, IdContext, the dates or Zinssatz throws
    /// InvalidCastException; a Typ tag unknown to GetTyp leaves Typ null.
    /// </summary>
    private void MapRow(DataRow row, Zwischenfinanzierung zf)
		{
			Key key = null;

      zf.Id = (Guid)row["Id"];
      zf.IdContext = (Guid)row["IdContext"];
			key = new Key(row["IdMandant"]);
			// The Mandant is opened through the factory from its Id rather than being read from
			// this row.
			zf.Mandant = this.ObjectFactory.OpenObject(typeof (Mandant), key) as Mandant;
			zf.Faelligkeit = (DateTime)row["Faelligkeit"];
      zf.Inanspruchnahme = (DateTime)row["Inanspruchnahme"];
			zf.Zinssatz = (decimal)row["Zinssatz"];
      zf.Typ = ZwischenfinanzierungTyp.GetTyp(row["Typ"].ToString());
		}
    #endregion

    #endregion
    #endregion

    #region Properties

    #region GetZwischenfinanzierung
    /// <summary>
    /// Runs the same context lookup as FindByContext and returns null when nothing matches; it is
    /// public where FindByContext is internal.
    /// </summary>
    public Zwischenfinanzierung GetZwischenfinanzierung( Guid idContext )
    {
      SqlCommand cmd = null;
      DataRow row = null;
      Zwischenfinanzierung zf = null;

      cmd = new SqlCommand(this.Stmt_GetZwischenfinanzierung);
      cmd.Parameters.Add(this.GetParameter("@IdContext", idContext));
      row = this.Dal.GetDataRow(cmd);
      if(row != null)
      {
        zf = this.ObjectFactory.OpenObject(typeof(Zwischenfinanzierung), new Key(row["Id"])) as Zwischenfinanzierung;
      }
      return zf;
    }
    #endregion
    
    #region <StmtInsert>
    /// <summary>
    /// Parameters are bound by name, so the column order here need not match the SELECT statements.
    /// </summary>
    public string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[Zwischenfinanzierung] " + 
					 "([Id], [IdContext], " +"[IdMandant], "+ 
					 "[Inanspruchnahme], " + "[Faelligkeit], " + "[Zinssatz], " + "[Typ]" +") " +
					" VALUES ( @Id, @IdContext, @IdMandant, " +
					" @Inanspruchnahme, " + "@Faelligkeit, "+ "@Zinssatz, " + "@Typ" +" )";
			}
		} 
		#endregion
		
		#region <StmtFindById>
		public string Stmt_FindById
		{
			get
			{
				return "SELECT [Id], [IdContext], [IdMandant], [Inanspruchnahme], [Faelligkeit], [Typ], [Zinssatz] " +
					"FROM [dbo].[Zwischenfinanzierung] " +
					"WHERE [Id] = @Id";
			}
		} 
		#endregion
		
    #region <StmtFindByContext>
    public string Stmt_FindByContext
    {
      get
      {
        return "SELECT [Id], [IdContext], [IdMandant], [Inanspruchnahme], [Faelligkeit], [Typ], [Zinssatz] " +
          "FROM [dbo].[Zwischenfinanzierung] " +
          "WHERE [IdContext] = @IdContext";
      }
    }
    #endregion

		#region <StmtUpdate>
		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[Zwischenfinanzierung] SET " +
					"[IdContext] = @IdContext, " +
					"[IdMandant] = @IdMandant, " +
					"[Inanspruchnahme] = @Inanspruchnahme, " +
					"[Faelligkeit] = @Faelligkeit, " +
					"[Zinssatz] = @Zinssatz, " +
					"[Typ] = @Typ " +
					"WHERE [Id] = @Id";
			}
		} 
		#endregion
		
		#region <StmtRemove>
		/// <summary>
		/// Deletes by Id alone; this statement touches no other table.
		/// </summary>
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[Zwischenfinanzierung] WHERE [Id] = @Id";
			}
		} 
		#endregion

    #region Stmt_GetZwischenfinanzierung
    private string Stmt_GetZwischenfinanzierung
    {
      get
      {
        return "SELECT [Id], [IdContext], [IdMandant], [Inanspruchnahme], [Faelligkeit], [Typ], [Zinssatz] " +
          "FROM [dbo].[Zwischenfinanzierung] " +
          "WHERE [IdContext] = @IdContext";
      }
    }
    #endregion
    #endregion

  }
}
