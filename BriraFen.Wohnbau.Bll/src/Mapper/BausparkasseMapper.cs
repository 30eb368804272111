/*
 * Moves Bausparkasse rows, with their TarifVorlagen and TarifKonditionen, between the database,
 * domain objects and an XML exchange file. WriteToXml loads a Mandant's three tables into one
 * DataSet, links them by primary keys and nested relations, and writes XML with an inline schema
 * plus the export day in the "Datum" property. ReadFromXml loads such a file with its schema.
 * ReadFromDataSet then creates or updates the domain objects through the Mandant's collections,
 * but only if that day is later than the registry's LastTarifUpdate. FindById, GetBausparkassen,
 * Insert, Update and Remove persist single Bausparkasse rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Xml;

using BriraFen.Logging;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper {
    public class BausparkasseMapper : DomainObjectMapper {
        /// <summary>
        /// The parameter definitions carry SQL types and lengths: Name takes up to 40 characters
        /// and Kuerzel up to 5. FindById, Insert, Update and Remove request them by these same
        /// names through GetParameter.
        /// </summary>
        public BausparkasseMapper() {
            base.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
            base.AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
            base.AddParameter(new SqlParameter("@Name", SqlDbType.VarChar, 40));
            base.AddParameter(new SqlParameter("@Kuerzel", SqlDbType.VarChar, 5));
            base.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
        }

        /// <summary>
        /// Exports in three steps. It fills the tables on one open connection, adds keys and
        /// relations after the connection is closed, and then writes the file. The other mappers
        /// are taken from the Mandant's registry only for their SQL text.
        /// </summary>
        public static void WriteToXml(Mandant m, string file) {
            DataSet ds = null;
            SqlDataAdapter da = null;
            SqlCommand cmd = null;
            SqlParameter parmIdMandant = null;
            SqlParameter parmIdBsk = null;
            SqlParameter parmIdTarif = null;
            BausparkasseMapper bskMapper;
            TarifVorlageMapper tarifMapper;
            TarifKonditionMapper kondMapper;
            DataTable dtBsk = null;
            DataTable dtTarif = null;
            DataTable dtKond = null;
            XmlTextWriter writer = null;

            bskMapper = m.ObjectFactory.MapperRegistry[typeof(Bausparkasse)] as BausparkasseMapper;
            tarifMapper = m.ObjectFactory.MapperRegistry[typeof(Bausparkasse.TarifVorlage)] as TarifVorlageMapper;
            kondMapper = m.ObjectFactory.MapperRegistry[typeof(Bausparkasse.TarifVorlage.TarifKondition)] as TarifKonditionMapper;
            ds = new DataSet("Bausparkassen");
            ds.Namespace = "Bausparkassen";
            // ReadFromDataSet parses this string back with Convert.ToDateTime and compares it with
            // LastTarifUpdate, so only the day decides whether a file is imported.
            ds.ExtendedProperties.Add("Datum", DateTime.Today.ToShortDateString());
            using (SqlConnection con = new SqlConnection(m.ObjectFactory.ConnectionString)) {
                con.Open();

                cmd = new SqlCommand(bskMapper.Stmt_GetBausparkassen, con);
                parmIdMandant = new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier);
                parmIdMandant.Value = m.Id;
                cmd.Parameters.Add(parmIdMandant);
                da = new SqlDataAdapter(cmd);
                da.Fill(ds, "Bausparkasse");

                dtBsk = ds.Tables["Bausparkasse"];
                // The tenant id is dropped from the export. On import, each Bausparkasse is
                // attached to the Mandant passed to ReadFromDataSet instead.
                dtBsk.Columns.Remove("IdMandant");

                cmd = new SqlCommand(tarifMapper.Stmt_GetTarifVorlagen, con);
                parmIdBsk = new SqlParameter("@IdBausparkasse", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add(parmIdBsk);

                da = new SqlDataAdapter(cmd);

                // Each Fill into the same table name appends rows, so after the loop
                // "Tarifvorlage" holds the templates of all exported Bausparkassen.
                foreach (DataRow row in dtBsk.Rows) {
                    parmIdBsk.Value = (Guid)row["Id"];
                    da.Fill(ds, "Tarifvorlage");
                }
                // With no Bausparkasse rows the loop never runs, so Fill never creates the table.
                // One fill with a null id creates it with its columns, because the constraint and
                // relation code below indexes the table directly.
                if (ds.Tables["Tarifvorlage"] == null) {
                    parmIdBsk.Value = DBNull.Value;
                    da.Fill(ds, "Tarifvorlage");
                }

                cmd = new SqlCommand(kondMapper.Stmt_GetTarifKonditionen, con);
                parmIdTarif = new SqlParameter("@IdTarifVorlage", SqlDbType.UniqueIdentifier);
                cmd.Parameters.Add(parmIdTarif);
                dtTarif = ds.Tables["Tarifvorlage"];
                da = new SqlDataAdapter(cmd);
                // Same pattern one level down: one query per template, with all results appended
                // to "Tarifkondition".
                foreach (DataRow row in dtTarif.Rows) {
                    parmIdTarif.Value = (Guid)row["Id"];
                    da.Fill(ds, "Tarifkondition");
                }
                if (ds.Tables["Tarifkondition"] == null) {
                    parmIdTarif.Value = DBNull.Value;
                    da.Fill(ds, "Tarifkondition");
                }
            }

            dtBsk = ds.Tables["Bausparkasse"];
            dtTarif = ds.Tables["Tarifvorlage"];
            dtKond = ds.Tables["Tarifkondition"];

            // Each call makes Id the primary key of its table. The relations below also add
            // foreign key constraints, so every template row needs a matching Bausparkasse Id and
            // every Kondition row a matching template Id, otherwise adding the relation fails.
            dtBsk.Constraints.Add("Bausparkasse_Id", dtBsk.Columns["Id"], true);
            dtTarif.Constraints.Add("Tarifvorlage_Id", dtTarif.Columns["Id"], true);
            dtKond.Constraints.Add("Tarifkondition_Id", dtKond.Columns["Id"], true);
            // ReadFromDataSet walks the hierarchy with GetChildRows using exactly these two
            // relation names, which reach it through the written schema. Renaming one here breaks
            // the import.
            ds.Relations.Add("Bausparkasse2Tarifvorlage", dtBsk.Columns["Id"], dtTarif.Columns["IdBausparkasse"], true);
            ds.Relations.Add("Tarifvorlage2Tarifkondition", dtTarif.Columns["Id"], dtKond.Columns["IdTarifvorlage"], true);
            // Nested makes WriteXml place each template element inside its Bausparkasse and each
            // Kondition inside its template.
            ds.Relations["Bausparkasse2Tarifvorlage"].Nested = true;
            ds.Relations["Tarifvorlage2Tarifkondition"].Nested = true;
            // Id is written as an XML attribute instead of a child element.
            dtBsk.Columns["Id"].ColumnMapping = MappingType.Attribute;
            dtTarif.Columns["Id"].ColumnMapping = MappingType.Attribute;
            dtKond.Columns["Id"].ColumnMapping = MappingType.Attribute;

            // ReadFromXml sets the same locale on the DataSet it reads into.
            ds.Locale = new CultureInfo("de-AT");
            try {
                writer = new XmlTextWriter(file, System.Text.Encoding.UTF8);
                writer.Formatting = Formatting.Indented;
                // The argument writes standalone="yes" into the XML declaration.
                writer.WriteStartDocument(true);
                ds.WriteXml(writer, XmlWriteMode.WriteSchema);
                writer.WriteEndDocument();
            }
            finally {
                // The writer is closed even when WriteXml fails; in that case a partly written
                // file remains.
                if (writer != null) {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// Returns 1 after an import and 0 when the file day is not later than LastTarifUpdate. It
        /// returns -1 when the day is later but the Bausparkasse table has no rows. Example: the
        /// registry holds one day, the file the next day, and it contains two Bausparkassen. Both
        /// are committed, the registry date moves to the file day, and 1 is returned; importing the
        /// same file again returns 0. Entries absent from the file are only left alone, never
        /// removed.
        /// </summary>
        public static int ReadFromDataSet(Mandant m, DataSet ds) {
            DataTable dtBausparkasse = null;
            DataTable dtTarif = null;
            DataTable dtKond = null;
            Bausparkasse bsk = null;
            Bausparkasse.TarifVorlage tarif = null;
            DateTime regDate;
            DateTime fileDate;
            Bausparkasse.TarifVorlage.TarifKondition kond = null;
            DataRow[] rowTarif;
            DataRow[] rowKond;
            int ret = -1;

            regDate = Registry.Instance.Settings.LastTarifUpdate;

            if (ds.ExtendedProperties["Datum"] != null) {
                fileDate = Convert.ToDateTime((string)ds.ExtendedProperties["Datum"]);
            }
            else {
                // Without "Datum", the file counts as one day older than the last update, so it is
                // skipped and 0 is returned.
                fileDate = regDate.AddDays(-1);
            }

            if (fileDate > regDate) {
                dtBausparkasse = ds.Tables["Bausparkasse"];
                if (dtBausparkasse == null) {
                    throw new ArgumentException("Tabelle Bausparkasse nicht im Dataset");
                }
                dtTarif = ds.Tables["Tarifvorlage"];
                if (dtTarif == null) {
                    throw new ArgumentException("Tabelle Tarifvorlage nicht im Dataset");
                }
                dtKond = ds.Tables["Tarifkondition"];
                if (dtKond == null) {
                    throw new ArgumentException("Tabelle Kondition nicht im Dataset");
                }
                // Each level looks the object up by the file's Id and creates it under that same
                // Id when missing, so repeated imports update rather than duplicate. The direct
                // casts need non-null values of the column types; a DBNull field throws
                // InvalidCastException.
                foreach (DataRow rowBsk in dtBausparkasse.Rows) {
                    bsk = m.Bausparkassen[new Key(rowBsk["Id"])] as Bausparkasse;
                    if (bsk == null) {
                        bsk = m.Bausparkassen.Create(typeof(Bausparkasse), new Key(rowBsk["Id"])) as Bausparkasse;
                        bsk.Mandant = m;
                    }
                    bsk.Name = (string)rowBsk["Name"];
                    bsk.Kuerzel = (string)rowBsk["Kuerzel"];
                    bsk.Ordinal = (int)rowBsk["Ordinal"];
                    bsk.SetChanged();
                    // The parent is committed before its templates are read, and each template is
                    // committed before its Konditionen.
                    bsk.Commit();
                    rowTarif = rowBsk.GetChildRows("Bausparkasse2Tarifvorlage");
                    foreach (DataRow row in rowTarif) {
                        tarif = bsk.Tarife[new Key(row["Id"])] as Bausparkasse.TarifVorlage;
                        if (tarif == null) {
                            tarif = bsk.Tarife.Create(typeof(Bausparkasse.TarifVorlage), new Key(row["Id"])) as Bausparkasse.TarifVorlage;
                            tarif.Bausparkasse = bsk;
                        }
                        tarif.Name = (string)row["Name"];
                        tarif.Aktiv = (int)row["Aktiv"];
                        tarif.Ordinal = (int)row["Ordinal"];
                        tarif.Text = (string)row["Text"];
                        tarif.Laufzeit = (int)row["Laufzeit"];
                        tarif.Darlehen = (decimal)row["Darlehen"];
                        tarif.SetChanged();
                        tarif.Commit();
                        rowKond = row.GetChildRows("Tarifvorlage2Tarifkondition");
                        foreach (DataRow r in rowKond) {
                            kond = tarif.Konditionen[new Key(r["Id"])] as Bausparkasse.TarifVorlage.TarifKondition;
                            if (kond == null) {
                                kond = tarif.Konditionen.Create(typeof(Bausparkasse.TarifVorlage.TarifKondition), new Key(r["Id"])) as Bausparkasse.TarifVorlage.TarifKondition;
                                kond.TarifVorlage = tarif;
                            }
                            kond.Faktor = (decimal)r["Faktor"];
                            kond.Laufzeit = (int)r["Laufzeit"];
                            kond.Ordinal = (int)r["Ordinal"];
                            kond.SetChanged();
                            kond.Commit();
                        }
                    }
                    // This is set inside the loop, so the registry date and the return value of 1
                    // are only written when at least one Bausparkasse row exists.
                    Registry.Instance.Settings.LastTarifUpdate = fileDate;
                    Registry.Instance.Settings.Commit();
                    ret = 1;
                }
            }
            else {
                ret = 0;
            }
            return ret;
        }

        public static int ReadFromXml(Mandant m, string file) {
            DataSet ds = null;
            XmlReaderSettings settings = null;

            ds = new DataSet();
            ds.Locale = new CultureInfo("de-AT");
            settings = new XmlReaderSettings();
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            // Prohibiting DTDs makes reading throw on a document that contains one, and with no
            // resolver no external resource is fetched. ReadSchema rebuilds the tables, keys and
            // both relations from the inline schema that WriteToXml writes.
            using (XmlReader reader = XmlReader.Create(file, settings)) {
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            }
            return ReadFromDataSet(m, ds);
        }

        /// <summary>
        /// The locale assignment changes the caller's DataSet in place. The DataSet must already
        /// contain the three tables and both named relations.
        /// </summary>
        public static int ReadFromXml(Mandant m, DataSet ds) {
            ds.Locale = new CultureInfo("de-AT");
            return ReadFromDataSet(m, ds);
        }

        /// <summary>
        /// Returns null when no row has this Id.
        /// </summary>
        public override DomainObject FindById(Key key) {
            SqlCommand cmd = null;
            DataRow row = null;
            Bausparkasse obj = null;

            cmd = new SqlCommand(Stmt_FindById);
            cmd.Parameters.Add(GetParameter("@Id", key.Value));
            row = base.Dal.GetDataRow(cmd);
            if (row != null) {
                obj = new Bausparkasse();
                this.MapRow(row, obj);
            }

            return obj;
        }

        public Bausparkasse.Collection GetBausparkassen(Mandant m) {
            DataTable dt = null;
            SqlCommand cmd = null;
            Bausparkasse downloading = null;
            Bausparkasse.Collection col = null;

            // The query only supplies Ids in Ordinal order. Each object is obtained from the
            // ObjectFactory and added to the collection in that order.
            cmd = new SqlCommand(Stmt_GetBausparkassen);
            cmd.Parameters.Add(GetParameter("@IdMandant", m.Id));

            col = new Bausparkasse.Collection();
            col.ObjectFactory = ObjectFactory;

            dt = Dal.GetDataTable(cmd);
            foreach (DataRow row in dt.Rows) {
                downloading = base.ObjectFactory.OpenObject(typeof(Bausparkasse), new Key(row["Id"])) as Bausparkasse;
                col.Add(downloading);
            }
            return col;
        }

        /// <summary>
        /// Insert and Update send the same five values; Update matches on Id and can also move the
        /// row to another Mandant. Both need obj to be a Bausparkasse with Mandant set.
        /// </summary>
        public override void Insert(DomainObject obj) {
            SqlCommand cmd = null;
            Bausparkasse bsk = null;

            bsk = obj as Bausparkasse;
            cmd = new SqlCommand(this.Stmt_Insert);
            cmd.Parameters.Add(GetParameter("@Id", bsk.Id));
            cmd.Parameters.Add(GetParameter("@IdMandant", bsk.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Name", bsk.Name));
            cmd.Parameters.Add(GetParameter("@Kuerzel", bsk.Kuerzel));
            cmd.Parameters.Add(GetParameter("@Ordinal", bsk.Ordinal));
            Dal.ExecuteNonQuery(cmd);
        }

        public override void Update(DomainObject obj) {
            SqlCommand cmd = null;
            Bausparkasse bsk = null;

            bsk = obj as Bausparkasse;
            cmd = new SqlCommand(this.Stmt_Update);
            cmd.Parameters.Add(GetParameter("@Id", bsk.Id));
            cmd.Parameters.Add(GetParameter("@IdMandant", bsk.Mandant.Id));
            cmd.Parameters.Add(GetParameter("@Name", bsk.Name));
            cmd.Parameters.Add(GetParameter("@Kuerzel", bsk.Kuerzel));
            cmd.Parameters.Add(GetParameter("@Ordinal", bsk.Ordinal));
            Dal.ExecuteNonQuery(cmd);
        }

        public override void Remove(DomainObject obj) {
            SqlCommand cmd = null;

            cmd = new SqlCommand(Stmt_Remove);
            cmd.Parameters.Add(GetParameter("@Id", obj.Id));
            Dal.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Name and Kuerzel go through ToString, so DBNull becomes an empty string, while a DBNull
        /// Ordinal makes the cast throw.
        /// </summary>
        private void MapRow(DataRow row, Bausparkasse b) {
            b.Id = (Guid)row["Id"];
            b.Mandant = ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant;
            b.Name = row["Name"].ToString();
            b.Kuerzel = row["Kuerzel"].ToString();
            b.Ordinal = (int)row["Ordinal"];
        }

        public string Stmt_Insert {
            get {
                return "INSERT INTO [dbo].[Bausparkasse] ( [Id], [IdMandant], [Name], [Kuerzel], [Ordinal] ) VALUES ( @Id, @IdMandant, @Name, @Kuerzel, @Ordinal )";
            }
        }

        public string Stmt_FindById {
            get {
                return "SELECT [Id], [IdMandant], [Name], [Kuerzel], [Ordinal] FROM [dbo].[Bausparkasse] WHERE [Id] = @Id";
            }
        }

        /// <summary>
        /// GROUP BY returns each Laufzeit of the Bausparkasse's templates once, in ascending order.
        /// </summary>
        public string Stmt_GetLaufzeitenForBausparkasse {
            get {
                return "SELECT [Laufzeit]  FROM [dbo].[TarifVorlage] WHERE idBausparkasse = @IdBausparkasse group by [Laufzeit] order by [Laufzeit]";
            }
        }


        public string Stmt_Update {
            get {
                return "UPDATE [dbo].[Bausparkasse] SET [IdMandant] = @IdMandant, [Name] = @Name, [Kuerzel] = @Kuerzel, [Ordinal] = @Ordinal WHERE [Id] = @Id";
            }
        }

        public string Stmt_Remove {
            get {
                return "DELETE FROM [dbo].[Bausparkasse] WHERE [Id] = @Id";
            }
        }

        public string Stmt_GetBausparkassen {
            get {
                return "SELECT [Id], [IdMandant], [Name], [Kuerzel], [Ordinal]  FROM [dbo].[Bausparkasse] WHERE [IdMandant] = @IdMandant ORDER BY [Ordinal]";
            }
        }
    }
}
