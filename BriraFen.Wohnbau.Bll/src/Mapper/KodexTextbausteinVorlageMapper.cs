/*
 * Stores text-block templates in [dbo].[KodexTextbausteinVorlage] and rebuilds them from rows.
 * FindById reads one row, and MapRow copies its columns onto a new object, opening the group
 * through ObjectFactory. Insert and Update bind the same six values by name, and Remove deletes by
 * Id, each running a single statement through Dal. GetTextbausteine lists a group's templates by
 * reading their Ids and opening each one again through ObjectFactory. The constructor registers
 * typed parameters under the names that the commands later ask GetParameter for.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using static BriraFen.Wohnbau.Bll.Kodex;
using static BriraFen.Wohnbau.Bll.Kredit;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  public class KodexTextbausteinVorlageMapper : DomainObjectMapper
  {
    #region Methoden

    public KodexTextbausteinVorlageMapper()
    {
      // Every name passed to GetParameter in this class is registered here. Name is limited to 35
      // characters, and Content uses the SQL Server Text type.
      AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@IdGruppe", SqlDbType.UniqueIdentifier ) );
      AddParameter( new SqlParameter( "@Name", SqlDbType.NVarChar, 35 ) );
      AddParameter( new SqlParameter( "@Standard", SqlDbType.Int ) );
      AddParameter( new SqlParameter( "@Content", SqlDbType.Text ) );
      AddParameter( new SqlParameter( "@Ordinal", SqlDbType.Int ) );
    }
 
    public override DomainObject FindById( Key key )
    {
      SqlCommand stmt = null;
      DataRow row = null;

      TextbausteinVorlage v = null;

      stmt = new SqlCommand( Stmt_FindById );
      // Unlike the other commands, the key is bound with AddWithValue and does not go through
      // GetParameter, so its SQL type is inferred from key.Value.
      stmt.Parameters.AddWithValue( "@Id", key.Value );

      row = Dal.GetDataRow( stmt );

      // If no row matches, the method returns null instead of throwing, so callers must check the
      // result.
      if ( row != null )
      {
        v = new TextbausteinVorlage();
        MapRow( row, v);
      }

      return v;
    }

    private void MapRow( DataRow row, TextbausteinVorlage v ) 
    {
      v.Id = (Guid) row[ "Id" ];
      // The group is not read from this row. It is opened through ObjectFactory by its key, so
      // loading a template also opens its group.
      v.Gruppe = (GroupVorlage) ObjectFactory.OpenObject( typeof(GroupVorlage), new Key( row[ "IdGruppe" ] ) );
      v.Name = (string) row[ "Name" ];
      // Standard is stored as an int flag: 1 becomes true, and any other value, for example 0 or
      // 2, becomes false. Insert and Update write it back as 1 or 0.
      v.Standard = (int) row["Standard"] == 1;
      v.Content = (string) row[ "Content" ];
      v.Ordinal = (int) row[ "Ordinal" ];
    }

    public override void Insert( DomainObject obj )
    {
      SqlCommand stmt = null;
      TextbausteinVorlage v = null;

      // obj must be a TextbausteinVorlage with Gruppe set. Otherwise v or v.Gruppe is null and the
      // parameter lines throw.
      v = obj as TextbausteinVorlage;

      stmt = new SqlCommand( Stmt_Insert );
      stmt.Parameters.Add( GetParameter( "@Id", v.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdGruppe", v.Gruppe.Id ) );
      stmt.Parameters.Add( GetParameter( "@Name", v.Name ) );
      stmt.Parameters.Add( GetParameter( "@Content", v.Content ) );
      stmt.Parameters.Add( GetParameter( "@Standard", v.Standard ? 1 : 0 ) );
      stmt.Parameters.Add( GetParameter( "@Ordinal", v.Ordinal ) );
      
      Dal.ExecuteNonQuery( stmt );      
    }
 
    public override void Update( DomainObject obj )
    {
      SqlCommand stmt = null;
      TextbausteinVorlage v = null;

      v = obj as TextbausteinVorlage;

      // The update is keyed on Id and rewrites every other column, including the group. An Id with
      // no row changes nothing.
      stmt = new SqlCommand( Stmt_Update );
      stmt.Parameters.Add( GetParameter( "@Id", v.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdGruppe", v.Gruppe.Id ) );
      stmt.Parameters.Add( GetParameter( "@Name", v.Name ) );
      stmt.Parameters.Add( GetParameter( "@Content", v.Content ) );
      stmt.Parameters.Add( GetParameter( "@Standard", v.Standard ? 1 : 0 ) );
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

    public TextbausteinVorlage.Collection GetTextbausteine( GroupVorlage v )
    {
      SqlCommand stmt = null;
      DataTable table = null;
      TextbausteinVorlage.Collection textbausteine = null;
      TextbausteinVorlage textbaustein = null;

      // Only the Id column of each row is used; the rest of each object is filled by opening it
      // through ObjectFactory. The statement has no ORDER BY, so the collection follows the
      // database's row order. A group without templates gives an empty collection, not null.
      stmt = new SqlCommand( Stmt_GetTextbausteineByGruppe );
      stmt.Parameters.Add( GetParameter( "@IdGruppe", v.Id ) );
      table = Dal.GetDataTable( stmt );

      textbausteine = new TextbausteinVorlage.Collection();
      textbausteine.ObjectFactory = ObjectFactory;

      foreach ( DataRow row in table.Rows )
      {
        textbaustein = (TextbausteinVorlage) ObjectFactory.OpenObject(
          typeof( TextbausteinVorlage ),
          new Key( row[ "Id" ] )
          );
        textbausteine.Add( textbaustein );
      }

      return textbausteine;
    }

    #endregion

    #region Eigenschaften

    private string Stmt_GetTextbausteineByGruppe
    {
      get
      {
        return "SELECT [Id], [IdGruppe], [Name], [Content], [Standard], [Ordinal] " +
                "FROM [dbo].[KodexTextbausteinVorlage] " +
                "WHERE [IdGruppe] = @IdGruppe";
      }
    }

    private string Stmt_FindById
    {
      get
      {
        return
          "SELECT [Id], [IdGruppe], [Name], [Content], [Standard], [Ordinal] " +
          "FROM [dbo].[KodexTextbausteinVorlage] " +
          "WHERE [Id] = @Id " ;
      }
    }
 
    private string Stmt_Update
    {
      get
      {
        return "UPDATE [dbo].[KodexTextbausteinVorlage] " +
          "SET [IdGruppe]=@IdGruppe, [Name]=@Name, [Content]=@Content, [Standard]=@Standard, [Ordinal]=@Ordinal " +
          "WHERE [Id] = @Id "; 
      }
    }
 
    private string Stmt_Insert
    {
      get
      {
        return "INSERT INTO [dbo].[KodexTextbausteinVorlage] ( [Id], [IdGruppe], [Name], [Content], [Standard], [Ordinal] ) " +
          "VALUES ( @Id, @IdGruppe, @Name, @Content, @Standard, @Ordinal )"; 
      }
    }

    private string Stmt_Remove
    {
      get
      {
        return "DELETE FROM [dbo].[KodexTextbausteinVorlage] " +
          "WHERE [Id] = @Id"; 
      }
    }

    #endregion
  }
}
