/*
 * Stores KostenItemAbsolut objects, whose data spans a [dbo].[KostenItem] row and a
 * [dbo].[KostenItemAbsolut] row with the same Id. The class extends KostenItemMapper and appends
 * its own INSERT and UPDATE to the base statements, so one command writes both tables. Reads use a
 * join of the two tables. FindById and MapRow rebuild a single item, using static lookups for
 * KostenTyp and KostenEinheit and ObjectFactory for the Beratung. GetKostenItemsEinerBeratung
 * lists a Beratung's items of one type by Id and opens each through ObjectFactory. Remove is left
 * to the base class.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
  public class KostenItemAbsolutMapper : KostenItemMapper
  {
    #region Methoden

    public KostenItemAbsolutMapper() 
    {
      // Runs after the base constructor has registered the shared parameters, so only the detail
      // columns are added here. Betrag and Multiplikator have precision 11 and scale 2, which
      // allows values up to 999999999.99.
      AddParameter(  new SqlParameter("@Betrag", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Betrag", DataRowVersion.Default, null) );
      AddParameter(  new SqlParameter("@IdEinheit", SqlDbType.UniqueIdentifier) );
      AddParameter(  new SqlParameter("@Multiplikator", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Multipliator", DataRowVersion.Default, null) );
    }

    protected override string Stmt_Insert 
    {
      get 
      { 
        // The base INSERT runs first in the same batch. The leading space keeps the two statements
        // apart. Both statements use @Id, so the command must bind both the shared and the detail
        // parameters.
        return base.Stmt_Insert  +
               " INSERT INTO [dbo].[KostenItemAbsolut]" +
               "( [Id], [Betrag], [IdEinheit], [Multiplikator])" +
               " VALUES(@Id, @Betrag, @IdEinheit, @Multiplikator)";
      }
    }

    protected override string Stmt_Update 
    {
      get 
      { 
        // Uses the same batching as Stmt_Insert: the base UPDATE of [dbo].[KostenItem] runs first,
        // then the detail columns for the same Id are updated.
        return base.Stmt_Update +
                " UPDATE [dbo].[KostenItemAbsolut] SET [Betrag]=@Betrag, [IdEinheit]=@IdEinheit, " +
                "[Multiplikator]=@Multiplikator " +
                "WHERE [Id]=@Id";
      }
    }

    private string Stmt_FindById
    {
      get
      {
        // The join finds only items that have a row in both tables.
        return 
          "SELECT [a].[Id] AS Id, [a].[IdBeratung] AS IdBeratung, [a].[IdKostenTyp] AS IdKostenTyp," +
          " [a].[Bezeichnung] AS Bezeichnung, [a].[Ordinal] AS Ordinal, " +
          " [b].[Betrag] AS Betrag, [b].[IdEinheit] AS IdEinheit, " +
          "[b].[Multiplikator] AS Multiplikator " +
          "FROM [dbo].[KostenItem] a, [dbo].[KostenItemAbsolut] b " +
          "WHERE [a].[Id] = [b].[Id] AND [a].[Id]=@Id";
      }

    }

    private string Stmt_KostenItemsEinerBeratung
    {
      get
      {
        // Rows are ordered by Ordinal, so the returned collection follows that order.
        return 
          "SELECT [a].[Id] AS Id, [a].[IdBeratung] AS IdBeratung, [a].[IdKostenTyp] AS IdKostenTyp," +
          " [a].[Bezeichnung] AS Bezeichnung, [a].[Ordinal], " +
          " [b].[Betrag] AS Betrag, [b].[IdEinheit] AS IdEinheit, " +
          "[b].[Multiplikator] AS Multiplikator " +
          "FROM [dbo].[KostenItem] a, [dbo].[KostenItemAbsolut] b " +
          "WHERE [a].[Id] = [b].[Id] AND [a].[IdBeratung]=@IdBeratung AND [a].[IdKostenTyp]=@IdKostenTyp " +
          "ORDER BY a.[Ordinal]";
      }
    }

    internal KostenItemCollection GetKostenItemsEinerBeratung( Beratung b, KostenTyp typ )
    {
      KostenItemCollection k = null;
      SqlCommand stmt = null;
      DataTable table = null;
      KostenItemAbsolut item = null;

      stmt = new SqlCommand( Stmt_KostenItemsEinerBeratung );
      stmt.Parameters.Add( GetParameter( "@IdBeratung", b.Id ) );
      // The KostenTyp's Tag is the value stored as IdKostenTyp. MapRow turns it back into a
      // KostenTyp with GetKostenTyp.
      stmt.Parameters.Add( GetParameter( "@IdKostenTyp", typ.Tag ) );

      table = Dal.GetDataTable( stmt );

      k = new KostenItemCollection( b );
      k.ObjectFactory = ObjectFactory;

      foreach ( DataRow row in table.Rows )
      {
        item = ObjectFactory.OpenObject( 
          typeof( KostenItemAbsolut ), 
          new Key( row[ "Id" ] )
          ) as KostenItemAbsolut;

        k.Add( item );
      }

      // The collection is tied to the Beratung when it is created and gets the type only after
      // filling. An empty result still returns a collection that carries b and typ.
      k.KostenTyp = typ;
      return k;
    }

    public override DomainObject FindById( Key key )
    {
      SqlCommand stmt = null;
      DataRow row = null;

      KostenItemAbsolut item = null;

      stmt = new SqlCommand( Stmt_FindById );
      stmt.Parameters.Add( GetParameter( "@Id", key.Value ) );

      row = Dal.GetDataRow( stmt );

      // If no row is found, the method returns null.
      if ( row != null )
      {
        item = new KostenItemAbsolut();
        MapRow( row, item );
      }

      return item;
    }

    private void MapRow( DataRow row, KostenItemAbsolut item ) 
    {
      item.Id = row[ "Id" ];
      item.Bezeichnung = (string) row[ "Bezeichnung" ];
      item.KostenTyp = KostenTyp.GetKostenTyp( (Guid) row[ "IdKostenTyp" ] );
      item.Ordinal = (int) row[ "Ordinal" ];
      item.Betrag = (decimal) row[ "Betrag" ];
      // The unit is stored by its Tag on insert and resolved back from that Guid here.
      item.KostenEinheit = KostenEinheit.GetKostenEinheit( (Guid) row[ "IdEinheit" ] );
      item.Multiplikator = (decimal) row[ "Multiplikator" ];
      item.Beratung = ObjectFactory.OpenObject( 
        typeof( Beratung ), 
        new Key( row[ "IdBeratung"] )
        ) as Beratung;
    }

    public override void Insert( DomainObject obj )
    {
      SqlCommand stmt = null;
      // The direct cast throws for any object that is not a KostenItemAbsolut. All eight
      // parameters are bound because the batched statement writes both tables.
      KostenItemAbsolut item =  (KostenItemAbsolut) obj;

      stmt = new SqlCommand( Stmt_Insert );
      stmt.Parameters.Add( GetParameter( "@Id", item.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdKostenTyp", item.KostenTyp.Tag ) );
      stmt.Parameters.Add( GetParameter( "@Bezeichnung", item.Bezeichnung ) );
      stmt.Parameters.Add( GetParameter( "@IdBeratung", item.Beratung.Id ) );
      stmt.Parameters.Add( GetParameter( "@Ordinal", item.Ordinal ) );
      stmt.Parameters.Add( GetParameter( "@Betrag", item.Betrag ) );
      stmt.Parameters.Add( GetParameter( "@IdEinheit", item.KostenEinheit.Tag ) );
      stmt.Parameters.Add( GetParameter( "@Multiplikator", item.Multiplikator ) );

      Dal.ExecuteNonQuery( stmt );      
    }

    public override void Update( DomainObject obj )
    {
      SqlCommand stmt = null;
      KostenItemAbsolut item =  (KostenItemAbsolut) obj;

      // Update follows the same pattern as Insert: one batch updates both tables for item.Id, so
      // all eight parameters are needed.
      stmt = new SqlCommand( Stmt_Update );
      stmt.Parameters.Add( GetParameter( "@Id", item.Id ) );
      stmt.Parameters.Add( GetParameter( "@IdKostenTyp", item.KostenTyp.Tag ) );
      stmt.Parameters.Add( GetParameter( "@Bezeichnung", item.Bezeichnung ) );
      stmt.Parameters.Add( GetParameter( "@IdBeratung", item.Beratung.Id ) );
      stmt.Parameters.Add( GetParameter( "@Ordinal", item.Ordinal ) );
      stmt.Parameters.Add( GetParameter( "@Betrag", item.Betrag ) );
      stmt.Parameters.Add( GetParameter( "@IdEinheit", item.KostenEinheit.Tag ) );
      stmt.Parameters.Add( GetParameter( "@Multiplikator", item.Multiplikator ) );

      Dal.ExecuteNonQuery( stmt );      
    }

    public override void Remove( DomainObject obj ) 
    {
      // Deletes through the base statement, which removes the row from [dbo].[KostenItem] by Id.
      base.Remove( obj );
    }

    #endregion
  }
}
