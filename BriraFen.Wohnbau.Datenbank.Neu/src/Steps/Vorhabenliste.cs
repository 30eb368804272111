/*
 * Seeds the Vorhabenliste table for one Mandant from the same embedded resources file that the
 * Textbaustein step reads. Run finds the entry keyed "Vorhabenliste" and hands its string to
 * Execute. Execute parses it as XML into a DataSet, and WriteVorhabenliste inserts each row of the
 * Vorhabenliste table through one reused command. ExecuteCommand raises BeforeScriptRun and runs
 * that command on the step's Connection and Transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Collections;
using System.IO;
using BriraFen.Wohnbau.Datenbank.Core;
namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class Vorhabenliste : Step
    {
        public override event ScriptEventHandler BeforeScriptRun;

        #region Constructor
        public Vorhabenliste()
            : base("Vorhabenliste")
        {
            Mandant = true;
        }
        #endregion

        #region IStep Implementation
        public override void Run()
        {
            System.IO.Stream _stream = null;
            ResourceReader _resource = null;

            try
            {
                // A missing manifest resource returns null here and is reported with its name.
                _stream = DbCreator.RessourcenAssembly.GetManifestResourceStream(ResourceLocation);
                if (_stream == null)
                    throw new Exception(string.Format("Manifest Resource '{0}' wurde nicht gefunden!", ResourceLocation));

                _resource = new ResourceReader(_stream);
                IDictionaryEnumerator _enumerator = _resource.GetEnumerator();

                string _resourcestring = string.Empty;
                object _xmlstring = null;
                // The first entry whose key is "Vorhabenliste" wins; with no match the null check
                // below throws.
                while (_enumerator.MoveNext())
                {
                    _resourcestring = (string)_enumerator.Key;
                    if (_resourcestring == "Vorhabenliste")
                    {
                        _xmlstring = _enumerator.Value;
                        break;
                    }
                }

                if (_xmlstring == null)
                    throw new NullReferenceException("Vorhabenliste konnte in Resource nicht gefunden werden!");

                Execute((string)_xmlstring);
            }
            finally
            {
                // Both the stream and the reader are closed whether or not the step succeeds.
                if (_stream != null)
                    _stream.Close();

                if (_resource != null)
                    _resource.Close();
            }
        }
        #endregion

        #region Private Members
        private string ResourceLocation
        {
            get { return "BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources"; }
        }
        private void Execute(string xml_stream)
        {
            DataSet _xmldata = null;
            StringReader _reader = null;

            _xmldata = new DataSet("Vorhabenliste");
            using (_reader = new StringReader(xml_stream))
            {
                _xmldata.ReadXml(_reader, XmlReadMode.Auto);
            }

            // Nothing is inserted when the XML produces no tables.
            if (_xmldata.Tables.Count > 0)
                WriteVorhabenliste(_xmldata.Tables["Vorhabenliste"]);
        }
        private void WriteVorhabenliste(DataTable t)
        {
            SqlCommand _cmd = null;

            _cmd = new SqlCommand();
            // Only Id, Bezeichnung and Ordinal are parameters; '{Mandant.Id}' stays literal text
            // until the BeforeScriptRun handler returns its Script.
            _cmd.CommandText = "INSERT INTO [dbo].[Vorhabenliste] ( [Id], [IdMandant], [Bezeichnung], [Ordinal] ) Values ( @Id, '{Mandant.Id}', @Bezeichnung, @Ordinal )";
            _cmd.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
            _cmd.Parameters.Add("@Bezeichnung", SqlDbType.VarChar, 40);
            _cmd.Parameters.Add("@Ordinal", SqlDbType.Int);


            foreach (DataRow _datarow in t.Rows)
            {
                // Each row overwrites the shared parameter values; a non-GUID Id throws
                // FormatException and stops the loop.
                _cmd.Parameters["@Id"].Value = new Guid(_datarow["Id"].ToString());
                _cmd.Parameters["@Bezeichnung"].Value = _datarow["Bezeichnung"].ToString();
                // Ordinal is converted, so "2" becomes 2; a DBNull throws InvalidCastException.
                _cmd.Parameters["@Ordinal"].Value = Convert.ToInt32(_datarow["Ordinal"]);

                ExecuteCommand(_cmd);
            }
        }
        private void ExecuteCommand(SqlCommand cmd)
        {
            ScriptEventArgs _e = null;
            try
            {
                // The args carry the current SQL to the handler, and the command executes the
                // Script value the handler leaves behind.
                if (BeforeScriptRun != null)
                    BeforeScriptRun(this, _e = new ScriptEventArgs(cmd.CommandText));

                cmd.CommandText = _e.Script;
                // The command inherits the connection's timeout and the step's transaction, so
                // these inserts share that transaction.
                cmd.CommandTimeout = Connection.ConnectionTimeout;
                cmd.Connection = Connection;
                cmd.Transaction = Transaction;
                cmd.ExecuteNonQuery();
            }
            catch (SqlException sex)
            {
                throw sex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
	}
}
