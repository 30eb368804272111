/*
 * Replaces the row with the fixed Id in [dbo].[BaukostenAssistentWbf] by the content of the
 * embedded Baukosten_Wbf_U7.xml. Execute deletes the row, loads the XML into a DataSet, checks for
 * exactly one table with exactly one row and inserts that row's IdMandant, Content and Version
 * under the same Id. The commands run without a transaction, so the DELETE is already in effect
 * when a later check or the INSERT fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace BriraFen.Wohnbau.Datenbank.Update.Types
{
    /// <summary>
    /// Datenbankupdater für die BaukostenAssistenten. 
    /// </summary>
    class BaukostenAssistentWbf7 : IUpdaterType
    {
        private const string Id = "9EFAA2B3-1E0D-4625-9A2B-370115A0C036";
        
        #region IUpdaterType Members
       
        /// <summary>
        /// Führt das Update auf Basis der XML Datei durch.
        /// </summary>
        public void Execute(string connectionstring)
        {
            SqlCommand              cmd         = null;
            DataSet                 quellDs     = null;
            DataTable               tempTbl     = null;

            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();

                // Zuerst den Assistenten löschen
                cmd = new SqlCommand(string.Format("DELETE FROM [dbo].[BaukostenAssistentWbf] WHERE Id='{0}'", Id), conn);
                cmd.ExecuteNonQuery();

                // Einlesen der Quelldaten die als eingebettete Ressource
                // im Resourcenverzeichnis abgelegt ist.
                // Wurde direkt per DataSet gemacht, da Objekt XML selbst generiert wird.
                quellDs = new DataSet();
                using (System.IO.Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.Key))
                {
                    quellDs.ReadXml(st, XmlReadMode.Auto);
                }
                // XmlReadMode.Auto reads an inline schema or infers the layout from the XML; the
                // columns IdMandant, Content and Version must exist or the row indexer throws
                // ArgumentException.
                if (quellDs.Tables.Count != 1)
                {
                    throw new ArgumentException("Anzahl der Tabellen muss eins sein! Quelldatenbank war nicht korrekt konfiguriert!");
                }

                if (quellDs.Tables[0].Rows.Count != 1)
                {
                    throw new ArgumentException("Anzahl der Zeilen muss 1 sein! Quelldatenbank war nicht korrekt konfiguriert!");
                }

                tempTbl = quellDs.Tables[0];

                // Jetzt den Datensatz in die Datenbank schreiben
                cmd = new SqlCommand("INSERT INTO [dbo].[BaukostenAssistentWbf] ([Id], [IdMandant], [Content], [Version] ) Values (@Id, @IdMandant, @Content, @Version)", conn);
                cmd.Parameters.AddWithValue("@Id", new Guid(Id));
                cmd.Parameters.AddWithValue("@IdMandant", tempTbl.Rows[0]["IdMandant"]);
                cmd.Parameters.AddWithValue("@Content", tempTbl.Rows[0]["Content"]);
                cmd.Parameters.AddWithValue("@Version", tempTbl.Rows[0]["Version"]);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        private string Key
        {
            get { return "BriraFen.Wohnbau.Datenbank.Update.resourcen.Baukosten_Wbf_U7.xml"; }
        }
    }
}
