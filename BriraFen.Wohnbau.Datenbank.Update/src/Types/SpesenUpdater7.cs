/*
 * Reloads seven tables from the embedded Spesen_U7.xml. Execute clears [dbo].[KreditAssistent],
 * reads the XML into a DataSet, requires exactly seven tables named as in tabNames and then
 * inserts every row of each table with an INSERT built from that table's columns. Tables are
 * written in tabNames order, not in the order of the XML. No transaction is used, so rows already
 * deleted or inserted stay when a later table fails.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Reflection;

namespace BriraFen.Wohnbau.Datenbank.Update.Types
{
    class SpesenUpdater7 : IUpdaterType
    {
        #region IUpdaterType Members

        public void Execute(string connectionstring)
        {
            SqlCommand                  cmd      = null;
            StringBuilder               sb       = null;
            DataSet                     ds       = null;
            DataTable                   dataTbl  = null;
            // Both the table count check and the lookup by name depend on this list; an XML table
            // under any other name fails the lookup.
            string[]                    tabNames = {"KreditAssistent", "KreditAssistentAnnuitaet", "KreditAssistentKapitalraten", "KreditAssistentEndfaellig",
                                                    "SpesenAssistent", "SpesenAssistentAbsolut", "SpesenAssistentProzent"};
            
            using (SqlConnection conn = new SqlConnection(connectionstring))
            {
                conn.Open();

                // Zuerst alle Datensätze der Tabelle KreditAssistent löschen.
                cmd = new SqlCommand("DELETE FROM [dbo].[KreditAssistent]", conn);
                // Only KreditAssistent is cleared; rows already in the other six tables stay and
                // the new rows are added to them.
                cmd.ExecuteNonQuery();
                
                // Einlesen der Quelldaten die als eingebettete Ressource
                // im Resourcenverzeichnis abgelegt ist.
                // Kann direkt per DataSet gemacht werden, da Objekt XML selbst generiert wird.
                ds = new DataSet();
                using(System.IO.Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(this.Key))
                {
                    ds.ReadXml(st, XmlReadMode.Auto);
                }
                if (ds.Tables.Count != tabNames.Length)
                {
                    throw new ArgumentException("Anzahl der Tabellen nicht korrekt! Quelldatenbank war nicht korrekt konfiguriert!");
                }

                // Durchlauf über alle Tabellen
                foreach (string tabName in tabNames)
                {
                    // DataSet.Tables with an unknown name returns null, which becomes the
                    // ArgumentException below.
                    dataTbl = ds.Tables[tabName];
                    if (dataTbl == null)
                    {
                        throw new ArgumentException(string.Format("Tabelle mit dem Namen '{0}' muss existieren!", tabName));
                    }
                    
                    // Durchlauf über alle Datenzeilen in der Datensatz-Tabelle
                    // es wird ein entsprechendes einfaches Sql-Statement aufgebaut
                    foreach (DataRow row in dataTbl.Rows)
                    {
                        sb = new StringBuilder();

                        sb.Append(string.Format("INSERT INTO [dbo].[{0}] (", tabName));
                    
                        // alle Spaltennamen (Felder) anfügen
                        foreach (DataColumn col in dataTbl.Columns)
                        {
                            sb.Append(string.Format("[{0}], ", col.ColumnName));
                        }
                        // Shortening by two cuts the trailing comma and space: columns Id and
                        // Betrag give "INSERT INTO [dbo].[SpesenAssistent] ([Id], [Betrag]) VALUES
                        // ( @Id, @Betrag)".
                        sb.Length = sb.Length - 2;
                        sb.Append(") VALUES ( ");

                        // alle Parameternamen anfügen
                        foreach (DataColumn col in dataTbl.Columns)
                        {
                            sb.Append(string.Format("@{0}, ", col.ColumnName));
                        }
                        sb.Length = sb.Length - 2;
                        sb.Append(")");

                        // Sql-Insert-Statement aufbauen
                        cmd = new SqlCommand(sb.ToString(), conn);                        

                        // Sql-Parameter für die Werte
                        // alle Spaltennamen (Felder) anfügen
                        foreach (DataColumn col in dataTbl.Columns)
                        {
                            // Parameter names follow the column names, so every XML column must
                            // exist under the same name in the target table; values missing in the
                            // XML arrive as DBNull.
                            cmd.Parameters.AddWithValue(string.Format("@{0}", col.ColumnName), row[col.ColumnName]); 
                        }
                        // Kommando ausführen.
                        cmd.ExecuteNonQuery();
                    }
                }
            }

        }

        private string Key
        {
            get { return "BriraFen.Wohnbau.Datenbank.Update.resourcen.Spesen_U7.xml"; }
        }

        #endregion
    }

}
