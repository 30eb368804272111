/*
 * Maps Kunde objects to the dbo.Kunde table and runs the customer search, using the inherited Dal
 * for SQL and ObjectFactory to resolve each customer's Mandant. On the search path,
 * GetKundenByQuery has GetStatementByQuery build the SQL text from the query mode and criterion
 * column. It then binds @Wert and @IdMandant and returns the raw DataTable, not Kunde objects. The
 * other methods bind the named parameters registered in the constructor against fixed statements,
 * and FindById maps a single row through MapRow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
    public class KundeMapper : DomainObjectMapper
    {
        public KundeMapper()
        {
            AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
            AddParameter( new SqlParameter( "@IdMandant", SqlDbType.UniqueIdentifier ) );
            AddParameter( new SqlParameter( "@Kdnr", SqlDbType.VarChar, 20 ) );
            AddParameter( new SqlParameter( "@Name1", SqlDbType.VarChar, 30 ) );
            AddParameter( new SqlParameter( "@Name2", SqlDbType.VarChar, 30 ) );
            AddParameter( new SqlParameter( "@Anrede", SqlDbType.VarChar, 25 ) );
            AddParameter( new SqlParameter( "@Briefanrede", SqlDbType.VarChar, 80 ) );
            AddParameter( new SqlParameter( "@Strasse", SqlDbType.VarChar, 40 ) );
            AddParameter( new SqlParameter( "@Plz", SqlDbType.VarChar, 6 ) );
            AddParameter( new SqlParameter( "@Ort", SqlDbType.VarChar, 30 ) );
            AddParameter( new SqlParameter( "@Kommunikation", SqlDbType.Text ) );
            AddParameter( new SqlParameter( "@InfoIntern", SqlDbType.Text ) );
            AddParameter( new SqlParameter( "@Wert", SqlDbType.VarChar, 25 ) );
        }

        internal DataTable GetKundenByQuery(QueryKunde q)
        {
            SqlCommand cmd = null;
            DataTable dt = null;

            cmd = new SqlCommand( this.GetStatementByQuery( q ) );

            // For StartsWith the value is bound as is for the LEFT comparison. For any other mode
            // it is wrapped in % wildcards, so "Mei" becomes "%Mei%" and matches anywhere in the
            // column.
            if ( q.QueryMode == QueryAbstract.StartsWith ) cmd.Parameters.Add( this.GetParameter( "@Wert", q.Wert ) );
            else cmd.Parameters.Add( this.GetParameter( "@Wert", "%" + q.Wert + "%" ) );

            cmd.Parameters.Add( this.GetParameter( "@IdMandant", q.Mandant.Id ) );


            dt = this.Dal.GetDataTable( cmd );
            return dt;
        }

        private string GetStatementByQuery(QueryKunde q)
        {
            StringBuilder sb = null;
            // Any exception while building the text is rethrown as a WohnbauException with the
            // method label, and the original becomes the inner exception.
            try
            {
                sb = new StringBuilder();

                sb.Append( "SELECT [Id], [Kdnr], [Name1], [Name2], [Anrede], [Briefanrede], [Strasse], [Plz], [Ort], [Kommunikation], [InfoIntern] FROM [dbo].[Kunde] WHERE [IdMandant]=@IdMandant" );

                if ( q.QueryMode == QueryAbstract.Contains )
                {
                    if ( q.Wert != string.Empty ) sb.Append( string.Format( " AND {0} LIKE @Wert", this.QuoteColumn( q.Kriterium ) ) );
                }
                else
                {
                    if ( q.Wert != string.Empty ) sb.Append( string.Format( " AND LEFT( {0}, LEN( @Wert ))=@Wert", this.QuoteColumn( q.Kriterium ) ) );
                }

                sb.Append( " ORDER BY [Name1] ASC, [Name2] ASC" );

                return sb.ToString();
            }
            catch ( Exception ex ) { throw new WohnbauException( "GetKundeByQuery()", ex ); }
        }

        /// <summary>
        /// Turns the criterion into a bracketed identifier: surrounding brackets are trimmed, any
        /// remaining ] is doubled, and the result is wrapped in brackets. "Ort" and "[Ort]" both
        /// give "[Ort]", "a]b" gives "[a]]b]", and a null criterion gives "[]".
        /// </summary>
        private string QuoteColumn(object kriterium)
        {
            string name = Convert.ToString( kriterium ).Trim( '[', ']' ).Replace( "]", "]]" );
            return "[" + name + "]";
        }

        private string Stmt_FindById
        {
            // Includes IdMandant, which MapRow needs to resolve the Mandant; the search statement
            // leaves it out.
            get { return "SELECT [Id], [IdMandant], [Kdnr], [Name1], [Name2], [Anrede], [Briefanrede], [Strasse], [Plz], [Ort], [Kommunikation], [InfoIntern]  FROM [dbo].[Kunde] WHERE [Id]=@Id"; }
        }

        private string Stmt_Insert
        {
            get { return "INSERT INTO [dbo].[Kunde] ( [Id], [IdMandant], [Kdnr], [Name1],[Name2], [Anrede], [Briefanrede], [Strasse], [Plz], [Ort], [Kommunikation], [InfoIntern] ) VALUES ( @Id, @IdMandant, @Kdnr, @Name1, @Name2, @Anrede, @Briefanrede, @Strasse, @Plz, @Ort, @Kommunikation, @InfoIntern )"; }
        }

        private string Stmt_Update
        {
            get { return "UPDATE [dbo].[Kunde] SET [Kdnr]=@Kdnr, [IdMandant]=@IdMandant, [Name1]=@Name1, [Name2]=@Name2, [Anrede]=@Anrede, [Briefanrede] = @Briefanrede, [Strasse] = @Strasse, [Plz] =@Plz, [Ort] = @Ort, [Kommunikation] = @Kommunikation, [InfoIntern] = @InfoIntern WHERE [Id]=@Id"; }
        }

        private string Stmt_Remove
        {
            get { return "DELETE FROM [dbo].[Kunde] WHERE [Id]=@Id"; }
        }
        private string Kunde_ColumnList
        {
            get { return "[Id], [Kdnr], [Name1], [Name2], [Anrede], [Briefanrede], [Strasse], [Plz], [Ort], [Kommunikation], [InfoIntern]"; }
        }

        /// <summary>
        /// Returns null when no row has the key; otherwise it returns a new Kunde filled by MapRow.
        /// </summary>
        public override DomainObject FindById(Key key)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Kunde k = null;

            cmd = new SqlCommand( this.Stmt_FindById );
            cmd.Parameters.Add( GetParameter( "@Id", key.Value ) );

            row = Dal.GetDataRow( cmd );
            if ( row != null )
            {
                k = new Kunde();
                this.MapRow( row, k );
            }
            return k;
        }

        public override void Insert(DomainObject obj)
        {
            SqlCommand cmd = null;
            Kunde k = null;

            k = (Kunde)obj;

            cmd = new SqlCommand( Stmt_Insert );
            cmd.Parameters.Add( GetParameter( "@Id", k.Id ) );
            // k.Mandant must be set, because its Id fills the IdMandant column.
            cmd.Parameters.Add( GetParameter( "@IdMandant", k.Mandant.Id ) );
            cmd.Parameters.Add( GetParameter( "@Kdnr", k.Kdnr ) );
            cmd.Parameters.Add( GetParameter( "@Name1", k.Name1 ) );
            cmd.Parameters.Add( GetParameter( "@Name2", k.Name2 ) );
            cmd.Parameters.Add( GetParameter( "@Anrede", k.Anrede ) );
            cmd.Parameters.Add( GetParameter( "@Briefanrede", k.BriefAnrede ) );
            cmd.Parameters.Add( GetParameter( "@Strasse", k.Strasse ) );
            cmd.Parameters.Add( GetParameter( "@Plz", k.Plz ) );
            cmd.Parameters.Add( GetParameter( "@Ort", k.Ort ) );
            cmd.Parameters.Add( GetParameter( "@Kommunikation", k.Kommunikation ) );
            cmd.Parameters.Add( GetParameter( "@InfoIntern", k.InfoIntern ) );

            Dal.ExecuteNonQuery( cmd );
        }

        public override void Update(DomainObject obj)
        {
            SqlCommand cmd = null;
            Kunde k = null;

            k = (Kunde)obj;

            cmd = new SqlCommand( this.Stmt_Update );
            cmd.Parameters.Add( GetParameter( "@Id", k.Id ) );
            cmd.Parameters.Add( GetParameter( "@IdMandant", k.Mandant.Id ) );
            cmd.Parameters.Add( GetParameter( "@Kdnr", k.Kdnr ) );
            cmd.Parameters.Add( this.GetParameter( "@Name1", k.Name1 ) );
            cmd.Parameters.Add( this.GetParameter( "@Name2", k.Name2 ) );
            cmd.Parameters.Add( this.GetParameter( "@Anrede", k.Anrede ) );
            cmd.Parameters.Add( this.GetParameter( "@Briefanrede", k.BriefAnrede ) );
            cmd.Parameters.Add( this.GetParameter( "@Strasse", k.Strasse ) );
            cmd.Parameters.Add( this.GetParameter( "@Plz", k.Plz ) );
            cmd.Parameters.Add( this.GetParameter( "@Ort", k.Ort ) );
            cmd.Parameters.Add( this.GetParameter( "@Kommunikation", k.Kommunikation ) );
            cmd.Parameters.Add( this.GetParameter( "@InfoIntern", k.InfoIntern ) );

            Dal.ExecuteNonQuery( cmd );
        }

        /// <summary>
        /// Takes obj.Id directly, so no cast to Kunde is made and any DomainObject's Id is
        /// accepted.
        /// </summary>
        public override void Remove(DomainObject obj)
        {
            SqlCommand cmd = null;

            cmd = new SqlCommand( this.Stmt_Remove );
            cmd.Parameters.Add( this.GetParameter( "@Id", obj.Id ) );

            this.Dal.ExecuteNonQuery( cmd );
        }

        // MapRow: Initialisiert die Attribute einer Instanz
        private void MapRow(DataRow row, Kunde k)
        {
            Key mandantKey = null;

            // IdMandant is cast to Guid before the key is built, so a NULL there throws
            // InvalidCastException. The Mandant is then requested from the object factory.
            mandantKey = new Key( (Guid)row["IdMandant"] );

            k.Id = (Guid)row["Id"];

            k.Mandant = ObjectFactory.OpenObject( typeof( Mandant ), mandantKey ) as Mandant;

            k.Kdnr = (string)row["Kdnr"];
            k.Name1 = (string)row["Name1"];
            k.Name2 = (string)row["Name2"];
            k.Anrede = (string)row["Anrede"];
            // DataRow column lookup ignores case, so "BriefAnrede" finds the Briefanrede column
            // that the select returns.
            k.BriefAnrede = (string)row["BriefAnrede"];
            k.Strasse = (string)row["Strasse"];
            k.Plz = (string)row["Plz"];
            k.Ort = (string)row["Ort"];
            k.Kommunikation = (string)row["Kommunikation"];
            k.InfoIntern = (string)row["InfoIntern"];
        }
    }
}
