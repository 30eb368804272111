/*
 * Base mapper for KostenItem subclasses that holds the parameters and SQL for the shared
 * [dbo].[KostenItem] columns. FindById, Insert and Update throw NotImplementedException, so only a
 * subclass that overrides them can load or save items. Remove deletes the shared row by Id.
 * Stmt_Insert and Stmt_Update are virtual so a subclass can append its own statements to them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  public class KostenItemMapper : DomainObjectMapper
  {
    #region Methoden

    public KostenItemMapper()
    {
      AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@IdKostenTyp", SqlDbType.UniqueIdentifier ) );
      // Bezeichnung is VarChar, not NVarChar, and is limited to 35 characters.
      AddParameter( new SqlParameter( "@Bezeichnung", SqlDbType.VarChar, 35 ) );
      AddParameter( new SqlParameter( "@IdBeratung", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int ) );
    }

    public override DomainObject FindById( Key key )
    {
      throw new NotImplementedException("Nach KostenItems kann nicht gesucht werden.");
    }

    public override void Insert( DomainObject obj )
    {
      throw new NotImplementedException("KostenItems können nicht hinzugefügt werden.");
    }

    public override void Update( DomainObject obj )
    {
      throw new NotImplementedException("KostenItems können nicht geändert werden.");      
    }

    public override void Remove( DomainObject obj )
    {
      SqlCommand stmt = null;
      // obj must be a KostenItem. Otherwise i is null and reading i.Id throws.
      KostenItem i =  obj as KostenItem;

      stmt = new SqlCommand( Stmt_Remove );
      stmt.Parameters.Add( GetParameter( "@Id", i.Id ) );

      Dal.ExecuteNonQuery( stmt );      
    }
 
    #endregion
 
    #region Eigenschaften

    protected virtual string Stmt_Insert
    {
      get
      {
        // Subclasses append their own statement directly after this text, so any change to it also
        // changes their batches.
        return
          "INSERT INTO [dbo].[KostenItem]" +
          "([Id], [IdBeratung], [IdKostenTyp], [Bezeichnung], [Ordinal])" +
          " VALUES (@Id, @IdBeratung, @IdKostenTyp, @Bezeichnung, @Ordinal)";
      }
    }

    protected virtual string Stmt_Update
    {
      get
      {
        return
          "UPDATE [dbo].[KostenItem] SET" +
          " [IdKostenTyp] = @IdKostenTyp, [IdBeratung]= @IdBeratung, " +
          "[Bezeichnung]=@Bezeichnung, [Ordinal]=@Ordinal " +
          "WHERE [Id]=@Id";
      }
    }

    private string Stmt_Remove
    {
      get
      {
        return "DELETE FROM [dbo].[KostenItem] WHERE [Id]=@Id";
      }
    }

    #endregion
  }
}
