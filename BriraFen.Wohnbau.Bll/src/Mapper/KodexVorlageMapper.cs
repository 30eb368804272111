/*
 * Stores templates tied to a Mandant and a KreditTyp in [dbo].[KodexVorlage] and rebuilds them
 * from rows. FindById reads one row, and MapRow fills a new Vorlage, getting the KreditTyp from
 * KreditTyp.GetKreditTypById and opening the Mandant through ObjectFactory. Insert, Update and
 * Remove bind values by parameter name and run one statement through Dal. The GetVorlagen
 * overloads query by Mandant and KreditTyp and fill either a new collection or one the caller
 * passes in. The Mandant-only overload runs that query once for each entry of KreditTyp.List.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using static BriraFen.Wohnbau.Bll.Kodex;
using static BriraFen.Wohnbau.Bll.Kredit;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  public class KodexVorlageMapper : DomainObjectMapper
  {
    #region Methoden

    public KodexVorlageMapper()
    {
      // Registers typed parameters under the names the commands below request through
      // GetParameter. Name allows 35 characters.
      AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@IdMandant", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@IdKreditTyp", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@Name", SqlDbType.NVarChar, 35 ) );
      AddParameter( new SqlParameter( "@Content", SqlDbType.Text ) );
      AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int ) );
    }
 
    public override DomainObject FindById( Key key )
    {
      SqlCommand stmt = null;
      DataRow row = null;

      Vorlage v = null;

      stmt = new SqlCommand( Stmt_FindById );
      stmt.Parameters.AddWithValue( "@Id", key.Value );

      // If no row has this Id, the method returns null.
      row = Dal.GetDataRow( stmt );

      if ( row != null )
      {
        v = new Vorlage();
        MapRow( row, v);
      }

      return v;
    }

    private void MapRow( DataRow row, Vorlage v ) 
    {
      v.Id = (Guid) row[ "Id" ];
      // The credit type comes from KreditTyp's own lookup by Guid, while the Mandant is opened as
      // a domain object by key through ObjectFactory.
      v.Typ = KreditTyp.GetKreditTypById( (Guid) row["IdKreditTyp"] );
      v.Mandant = (Mandant) ObjectFactory.OpenObject( typeof(Mandant), new Key( row[ "IdMandant" ] ) );
      v.Name = (string) row[ "Name" ];
      v.Content = (string) row[ "Content" ];
      v.Ordinal = (int) row[ "Ordinal" ];
    }

    public override void Insert( DomainObject obj )
    {
      SqlCommand stmt = null;
      Vorlage v = null;

      v = obj as Vorlage;

      stmt = new SqlCommand( Stmt_Insert );
      // Parameters are matched to the SQL text by name, so these Add calls can follow a different
      // order than the column list. obj must be a Vorlage with Mandant and Typ set, or the
      // property reads throw.
      stmt.Parameters.Add( GetParameter( "@Id", v.Id ) );
      stmt.Parameters.Add( GetParameter( "@Name", v.Name ) );
      stmt.Parameters.Add( GetParameter( "@IdMandant", v.Mandant.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdKreditTyp", v.Typ.Id ) );
      stmt.Parameters.Add( GetParameter( "@Content", v.Content ) );
      stmt.Parameters.Add( GetParameter( "@Ordinal", v.Ordinal ) );
      
      Dal.ExecuteNonQuery( stmt );      
    }
 
    public override void Update( DomainObject obj )
    {
      SqlCommand stmt = null;
      Vorlage v = null;

      v = obj as Vorlage;

      // Stmt_Update sets type, name, content and ordinal but not IdMandant, so the stored Mandant
      // keeps the value written by Insert.
      stmt = new SqlCommand( Stmt_Update );
      stmt.Parameters.Add( GetParameter( "@Id", v.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdMandant", v.Mandant.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdKreditTyp", v.Typ.Id ) );
      stmt.Parameters.Add( GetParameter( "@Name", v.Name ) );
      stmt.Parameters.Add( GetParameter( "@Content", v.Content ) );
      stmt.Parameters.Add( GetParameter( "@Ordinal", v.Ordinal ) );

      Dal.ExecuteNonQuery( stmt );      
    }
 
    public override void Remove( DomainObject obj )
    {
      SqlCommand stmt = null;
      
      stmt = new SqlCommand( Stmt_Remove );
      stmt.Parameters.Add( GetParameter( "@Id", obj.Id ) );

      Dal.ExecuteNonQuery( stmt );      
    }

    public Vorlage.Collection GetVorlagen( Mandant m ) 
    {
      Vorlage.Collection vorlagen = new Vorlage.Collection();
      vorlagen.ObjectFactory = ObjectFactory;

      // Runs one query per entry of KreditTyp.List and appends every result to the same
      // collection. Results are therefore grouped by type in list order, and with n types this
      // runs n queries.
      foreach ( KreditTyp tp in KreditTyp.List )
      {
        GetVorlagen( m, tp, vorlagen );
      }

      return vorlagen;
    }

    /// <summary>
    /// Appends to the caller's collection c and returns that same instance, so several calls can
    /// add to one collection. c must not be null.
    /// </summary>
    public Vorlage.Collection GetVorlagen( Mandant m, KreditTyp typ, Vorlage.Collection c )
    {
      SqlCommand stmt = null;
      DataTable table = null;

      stmt = new SqlCommand( Stmt_GetVorlagenByKreditTyp );
      stmt.Parameters.Add( GetParameter( "@IdMandant", m.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdKreditTyp", typ.Id ) );          
      table = Dal.GetDataTable( stmt );

      Vorlage v;
      foreach ( DataRow row in table.Rows )
      {
        // Each object is opened by Id, then filled from the row and the arguments, because the
        // statement selects only Id, Name, Content and Ordinal. Mandant and Typ are taken from m
        // and typ, which the WHERE clause guarantees match.
        v = (Vorlage) ObjectFactory.OpenObject( typeof(Vorlage), new Key( row[ "Id" ] ) );
        v.Mandant = m;
        v.Typ = typ;
        v.Name = (string) row[ "Name" ];
        v.Content = (string) row[ "Content" ];
        v.Ordinal = (int) row[ "Ordinal" ];
        c.Add( v );
      }

      return c;
    }

    public Vorlage.Collection GetVorlagen( Mandant m, KreditTyp typ ) 
    {
      Vorlage.Collection vorlagen = null;
      
      vorlagen = new Vorlage.Collection();
      vorlagen.ObjectFactory = ObjectFactory;

      // Passes a new collection carrying this mapper's ObjectFactory to the three-argument
      // overload.
      return GetVorlagen( m, typ, vorlagen );
    }

    #endregion

    #region Eigenschaften

    private string Stmt_GetVorlagenByKreditTyp
    {
      get
      {
        // There is no ORDER BY, so rows within one type come in the database's order. Ordinal is
        // read but not used for sorting.
        return
          "SELECT [Id], [Name], [Content], [Ordinal] " +
          "FROM [dbo].[KodexVorlage] " +
          "WHERE [IdMandant]=@IdMandant AND [IdKreditTyp]=@IdKreditTyp ";
      }
    }

    private string Stmt_FindById
    {
      get
      {
        return
          "SELECT [Id], [IdMandant], [IdKreditTyp], [Name], [Content], [Ordinal] " +
          "FROM [dbo].[KodexVorlage] " +
          "WHERE [Id] = @Id " ;
      }
    }
 
    private string Stmt_Update
    {
      get
      {
        return "UPDATE [dbo].[KodexVorlage] " +
          "SET [IdKreditTyp] = @IdKreditTyp, [Name]=@Name, [Content]=@Content, [Ordinal] =@Ordinal " +
          "WHERE [Id] = @Id "; 
      }
    }
 
    private string Stmt_Insert
    {
      get
      {
        return "INSERT INTO [dbo].[KodexVorlage] ( [Id], [IdMandant], [IdKreditTyp], [Name], [Content], [Ordinal] ) " +
          "VALUES ( @Id, @IdMandant, @IdKreditTyp, @Name, @Content, @Ordinal )"; 
      }
    }

    private string Stmt_Remove
    {
      get
      {
        return "DELETE FROM [dbo].[KodexVorlage] " +
          "WHERE [Id] = @Id"; 
      }
    }

    #endregion
  }
}
