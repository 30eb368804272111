/*
 * Maps Mandant objects to the dbo.Mandant table with fixed parameterized SQL for lookup by Id,
 * insert, update and delete, all executed through the inherited Dal. FindById returns null when no
 * row matches; otherwise it fills a new Mandant through MapRow, which copies the three columns and
 * loads no related objects.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
    public class MandantMapper : DomainObjectMapper
    {
        /// <summary>
        /// Registers templates for the three columns. InstitutDaten is Text, so it has no declared
        /// length.
        /// </summary>
        public MandantMapper() : base()
        {
            AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
            AddParameter( new SqlParameter( "@Name", SqlDbType.VarChar, 30 ) );
            AddParameter( new SqlParameter( "@InstitutDaten", SqlDbType.Text ) );
        }

        private string Stmt_FindById
        {
            get { return "SELECT [Id], [Name], [InstitutDaten]  FROM [dbo].[Mandant] WHERE [Id] = @Id"; }

        }

        private string Stmt_Insert
        {
            get { return "INSERT INTO [dbo].[Mandant] ([Id], [Name], [InstitutDaten] ) VALUES (@Id, @Name, @InstitutDaten )"; }
        }

        private string Stmt_Update
        {
            get { return "UPDATE [dbo].[Mandant] SET  [Name]= @Name, [InstitutDaten] = @InstitutDaten  WHERE [Id]=@Id"; }
        }

        private string Stmt_Remove
        {
            get { return "DELETE FROM [dbo].[Mandant] WHERE [Id]=@Id"; }
        }

        public override DomainObject FindById(Key key)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Mandant m = null;

            cmd = new SqlCommand( this.Stmt_FindById );
            cmd.Parameters.Add( this.GetParameter( "@Id", key.Value ) );

            row = this.Dal.GetDataRow( cmd );
            if ( row != null )
            {
                m = new Mandant();
                this.MapRow( row, m );
            }
            return m;
        }

        public override void Insert(DomainObject obj)
        {
            SqlCommand cmd = null;
            Mandant m = null;

            m = obj as Mandant;

            cmd = new SqlCommand( this.Stmt_Insert );
            cmd.Parameters.Add( this.GetParameter( "@Id", m.Id ) );
            cmd.Parameters.Add( this.GetParameter( "@Name", m.Name ) );
            cmd.Parameters.Add( this.GetParameter( "@InstitutDaten", m.InstitutDaten ) );

            this.Dal.ExecuteNonQuery( cmd );
        }

        public override void Update(DomainObject obj)
        {
            SqlCommand cmd = null;
            Mandant m = null;

            m = obj as Mandant;

            // Changes Name and InstitutDaten of the row picked by @Id; the Id itself is never
            // updated.
            cmd = new SqlCommand( this.Stmt_Update );
            cmd.Parameters.Add( this.GetParameter( "@Id", m.Id ) );
            cmd.Parameters.Add( this.GetParameter( "@Name", m.Name ) );
            cmd.Parameters.Add( this.GetParameter( "@InstitutDaten", m.InstitutDaten ) );

            this.Dal.ExecuteNonQuery( cmd );
        }

        public override void Remove(DomainObject obj)
        {
            SqlCommand cmd = null;
            Mandant m = null;

            m = (Mandant)obj;

            cmd = new SqlCommand( this.Stmt_Remove );
            cmd.Parameters.Add( this.GetParameter( "@Id", m.Id ) );

            this.Dal.ExecuteNonQuery( cmd );
        }


        /// <summary>
        /// Every column must be non-NULL, because the direct casts throw InvalidCastException on
        /// DBNull.
        /// </summary>
        private void MapRow(DataRow row, Mandant m)
        {
            m.Id = (Guid)row["Id"];
            m.Name = (string)row["Name"];
            m.InstitutDaten = (string)row["InstitutDaten"];
        }
    }
}
