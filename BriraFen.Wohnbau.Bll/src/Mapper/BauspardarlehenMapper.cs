/*
 * Stores Bausparkasse.TarifVorlage.Bauspardarlehen objects in the dbo.Bauspardarlehen table, using
 * the Dal and ObjectFactory of its DomainObjectMapper base. Each operation builds a SqlCommand
 * from one of the Stmt_ properties and fills it with values passed through GetParameter under the
 * names registered in the constructor. Reads go through MapRow, which resolves the owning Beratung
 * through the object factory. GetBauspardarlehen loads the loans of one Beratung by asking the
 * factory for each object by key.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll.Mapper {
    public class BauspardarlehenMapper : DomainObjectMapper {
        /// <summary>
        /// Registers one typed parameter per column with the base mapper, using the same names that
        /// are passed to GetParameter and used in the statements; Bausparkasse is limited to 40
        /// characters.
        /// </summary>
        public BauspardarlehenMapper() {
            base.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            base.AddParameter(new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
            base.AddParameter(new SqlParameter("@Name", SqlDbType.VarChar));
            base.AddParameter(new SqlParameter("@Darlehen", SqlDbType.Decimal));
            base.AddParameter(new SqlParameter("@Bausparkasse", SqlDbType.VarChar, 40));
            base.AddParameter(new SqlParameter("@Text", SqlDbType.Text));
            base.AddParameter(new SqlParameter("@Vki", SqlDbType.Image));
        }

        /// <summary>
        /// Returns null when no row has the key; otherwise a new object is filled by MapRow.
        /// </summary>
        public override DomainObject FindById(Key key) {
            SqlCommand cmd = null;
            DataRow row = null;
            Bausparkasse.TarifVorlage.Bauspardarlehen obj = null;

            cmd = new SqlCommand(this.Stmt_FindById);
            cmd.Parameters.Add(GetParameter("@Id", key.Value));
            row = base.Dal.GetDataRow(cmd);
            if (row != null) {
                obj = new Bausparkasse.TarifVorlage.Bauspardarlehen();
                this.MapRow(row, obj);
            }

            return obj;
        }

        /// <summary>
        /// Reads all rows for the Beratung but uses only their Id column: each object is requested
        /// from the object factory by key, so its fields do not come from this row. No rows yield
        /// an empty collection, still bound to the Beratung and given the same factory.
        /// </summary>
        public Bausparkasse.TarifVorlage.Bauspardarlehen.Collection GetBauspardarlehen(Beratung beratung) {
            DataTable dt = null;
            SqlCommand cmd = null;
            Bausparkasse.TarifVorlage.Bauspardarlehen downloading = null;
            Bausparkasse.TarifVorlage.Bauspardarlehen.Collection col = null;

            cmd = new SqlCommand(this.Stmt_GetBauspardarlehen);
            cmd.Parameters.Add(GetParameter("@IdBeratung", beratung.Id));

            dt = Dal.GetDataTable(cmd);
            col = new Bausparkasse.TarifVorlage.Bauspardarlehen.Collection(beratung);
            col.ObjectFactory = ObjectFactory;

            foreach (DataRow row in dt.Rows) {
                downloading = base.ObjectFactory.OpenObject(typeof(Bausparkasse.TarifVorlage.Bauspardarlehen), new Key(row["Id"])) as Bausparkasse.TarifVorlage.Bauspardarlehen;
                col.Add(downloading);
            }
            return col;
        }

        public override void Insert(DomainObject obj) {
            SqlCommand cmd = null;
            Bausparkasse.TarifVorlage.Bauspardarlehen b = null;

            // Any DomainObject that is not a Bauspardarlehen makes b null, and the first property
            // access throws.
            b = obj as Bausparkasse.TarifVorlage.Bauspardarlehen;
            cmd = new SqlCommand(this.Stmt_Insert);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@IdBeratung", b.Beratung.Id));
            cmd.Parameters.Add(GetParameter("@Name", b.Name));
            cmd.Parameters.Add(GetParameter("@Darlehen", b.Darlehen));
            cmd.Parameters.Add(GetParameter("@Bausparkasse", b.BskName));
            cmd.Parameters.Add(GetParameter("@Text", b.Text));
            // A missing Vki is sent as DBNull.Value so the Image column is stored as SQL NULL.
            if (b.Vki == null) {
                cmd.Parameters.Add(GetParameter("@Vki", DBNull.Value));
            }
            else {
                cmd.Parameters.Add(GetParameter("@Vki", b.Vki));
            }
            Dal.ExecuteNonQuery(cmd);
        }

        public override void Update(DomainObject obj) {
            SqlCommand cmd = null;
            Bausparkasse.TarifVorlage.Bauspardarlehen b = null;

            b = obj as Bausparkasse.TarifVorlage.Bauspardarlehen;
            // Writes every column except Id from the object's current values to the row with the
            // same Id.
            cmd = new SqlCommand(this.Stmt_Update);
            cmd.Parameters.Add(GetParameter("@Id", b.Id));
            cmd.Parameters.Add(GetParameter("@IdBeratung", b.Beratung.Id));
            cmd.Parameters.Add(GetParameter("@Name", b.Name));
            cmd.Parameters.Add(GetParameter("@Darlehen", b.Darlehen));
            cmd.Parameters.Add(GetParameter("@Bausparkasse", b.BskName));
            cmd.Parameters.Add(GetParameter("@Text", b.Text));
            cmd.Parameters.Add(GetParameter("@Vki", b.Vki));
            Dal.ExecuteNonQuery(cmd);
        }

        public override void Remove(DomainObject obj) {
            SqlCommand cmd = null;

            // Deletes by Id alone, so the object's other fields play no part.
            cmd = new SqlCommand(Stmt_Remove);
            cmd.Parameters.Add(GetParameter("@Id", obj.Id));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Name, Bausparkasse and Text go through ToString, so a NULL in those columns becomes an
        /// empty string, while Darlehen is cast directly and a NULL there throws. The Beratung is
        /// resolved through the object factory from IdBeratung.
        /// </summary>
        private void MapRow(DataRow row, Bausparkasse.TarifVorlage.Bauspardarlehen b) {
            b.Id = (Guid)row["Id"];
            b.Beratung = base.ObjectFactory.OpenObject(typeof(Beratung), new Key(row["IdBeratung"])) as Beratung;
            b.Name = row["Name"].ToString();
            b.Darlehen = (decimal)row["Darlehen"];
            b.BskName = row["Bausparkasse"].ToString();
            b.Text = row["Text"].ToString();
            // Vki stays null when the column is NULL, mirroring how Insert writes a null Vki.
            b.Vki = row["Vki"] != DBNull.Value ? (row["Vki"] as byte[]) : null;
        }

        /// <summary>
        /// The insert, select and update texts name the same seven columns for which the
        /// constructor registers parameters.
        /// </summary>
        public string Stmt_Insert {
            get {
                return "INSERT INTO [dbo].[Bauspardarlehen] ( [Id], [IdBeratung], [Name], [Darlehen], [Bausparkasse], [Text], [Vki] ) VALUES ( @Id, @IdBeratung, @Name, @Darlehen, @Bausparkasse, @Text, @Vki )";
            }
        }

        public string Stmt_FindById {
            get {
                return "SELECT [Id], [IdBeratung], [Name], [Darlehen], [Bausparkasse], [Text], [Vki] FROM [dbo].[Bauspardarlehen] WHERE [Id] = @Id";
            }
        }

        public string Stmt_Update {
            get {
                return "UPDATE [dbo].[Bauspardarlehen] SET [IdBeratung] = @IdBeratung, [Name] = @Name, [Darlehen] = @Darlehen, [Bausparkasse]=@Bausparkasse, [Text]=@Text, [Vki]=@Vki WHERE [Id] = @Id";
            }
        }

        public string Stmt_Remove {
            get {
                return "DELETE FROM [dbo].[Bauspardarlehen] WHERE [Id] = @Id";
            }
        }

        /// <summary>
        /// Uses the same column list as Stmt_FindById, filtered by the owning Beratung instead of
        /// by Id.
        /// </summary>
        public string Stmt_GetBauspardarlehen {
            get {
                return "SELECT [Id], [IdBeratung], [Name], [Darlehen], [Bausparkasse], [Text], [Vki] FROM [dbo].[Bauspardarlehen] WHERE [IdBeratung] = @IdBeratung";
            }
        }
    }
}
