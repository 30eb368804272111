/*
 * Turns the XML of a resourcenN.xml file into statement objects and updater type names for
 * DbUpdater. The constructor loads the whole document; PrepareUpdateStatements builds a Statement
 * with name, command text and parameters from each updateDB/statements/statement element, and
 * PrepareUpdateTypes returns the type attribute of each updateDB/updater/updater element. A
 * parameter value comes from its value attribute or, for Text parameters with source type File,
 * from an embedded resource file. Statement and Statement.Parameter are plain holders that
 * DbUpdater.RunStatements turns into SqlCommand and SqlParameter objects.
 */
using System;
using System.Xml;
using System.Data;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Reflection;

namespace BriraFen.Wohnbau.Datenbank.Update
{
    /// <summary>
    /// Parser für allgemeine Ressourcen-Files die nach einem Datenbankupdate
    /// ausgeführt werden können. Ermöglicht das Einlesen von SQL Statements
    /// die dann direkt via Sql_Command Objekten ausgeführt werden können
    /// </summary>
    public class ResourcenParser
    {
        private XmlDocument doc;

        /// <summary>
        /// LoadXml throws XmlException on malformed content, so a broken file stops its number
        /// before any of its statements or types run.
        /// </summary>
        public ResourcenParser(string content)
        {
            this.doc = new XmlDocument();
            this.Doc.LoadXml(content);
        }

        private XmlDocument Doc
        {
            get { return this.doc; }
        }

        #region Metharden

        /// <summary>
        /// Paths start with //, so updateDB is found at any depth; each statement needs a name
        /// attribute and a commandtext child, otherwise reading Value or InnerText of null throws
        /// NullReferenceException. No matching element gives an empty array.
        /// </summary>
        internal Statement[] PrepareUpdateStatements()
        {
            XmlNodeList nodes           = null;
            Statement stmt              = null;
            XmlNode cmdNode             = null;
            List<Statement> coll        = new List<Statement>();

            nodes = Doc.SelectNodes("//updateDB/statements/statement");
            if (nodes.Count > 0)
            {
                foreach (XmlNode node in nodes)
                {
                    stmt = new Statement();
                    stmt.Name = node.Attributes["name"].Value;
                    cmdNode = node.SelectSingleNode("commandtext");
                    stmt.Text = cmdNode.InnerText;

                    // Einlesen der Parameter
                    this.GetParameter(node, stmt);

                    coll.Add(stmt);

                }
            }
            return coll.ToArray();
        }

        /// <summary>
        /// DbUpdater calls this only after the statements have committed, so this ArgumentException
        /// leaves them in place and stops every updater type of the file.
        /// </summary>
        internal string[] PrepareUpdateTypes()
        {
            XmlNodeList nodes = null;
            List<string> coll = new List<string>();
            XmlAttribute nameAttr = null;

            nodes = Doc.SelectNodes("//updateDB/updater/updater");
            if (nodes.Count > 0)
            {
                foreach (XmlNode node in nodes)
                {
                    nameAttr = node.Attributes["type"];
                    if (nameAttr == null)
                    {
                        throw new ArgumentException("Attribut 'type' nicht in XmlNode definiert!");
                    }
                    coll.Add(nameAttr.Value);
                }
            }
            return coll.ToArray();
        }
        #endregion


        /// <summary>
        /// Parameters come from parameters/parameter below the statement in document order; the
        /// array is sized to their count first, so a statement without parameters gets an empty
        /// array, never null. Each parameter element must carry name, precision, scale, typ, value
        /// and sourcetype; precision and scale may be empty to keep 0.
        /// </summary>
        private void GetParameter(XmlNode node, Statement stmt)
        {
            XmlNodeList parameters          = null;
            Statement.Parameter actParameter= null;
            string actValue                 = string.Empty; 
            int   cnt                       = 0;

            parameters = node.SelectNodes("parameters/parameter");
            stmt.Parameters = new Statement.Parameter[parameters.Count];

            
            foreach (XmlNode para in parameters)
            {
                actParameter = new Statement.Parameter();
                actParameter.Name      = para.Attributes["name"].Value;
                if (para.Attributes["precision"].Value != string.Empty)
                {
                    // Convert.ToDecimal parses with the current culture, so the decimal separator
                    // in precision and scale follows the machine settings.
                    actParameter.Precision = Convert.ToDecimal(para.Attributes["precision"].Value);
                }
                if (para.Attributes["scale"].Value != string.Empty)
                {
                    actParameter.Scale     = Convert.ToDecimal(para.Attributes["scale"].Value);
                }
                actParameter.Typ       = para.Attributes["typ"].Value;
                actValue               = para.Attributes["value"].Value;
                actParameter.SourceType = para.Attributes["sourcetype"].Value;

                // Im Bedarfsfall die Werte aus den Ressourcen auslesen
                this.EvaluateParaValue(actValue, actParameter);

                // Parameter dem Statement übergeben
                stmt.Parameters[cnt] = actParameter;
                cnt++;
            }
        }

        /// <summary>
        /// Prüfung der Werte im Parameter. Ist in der Konfiguration des Parameters
        /// als Quelle File angegeben, dann werden der korrekte Inhalt des
        /// Parameters anhand des eingetragenen Wertes bestimmt.
        /// </summary>
        /// <param name="paraValue">
        /// Wert der Eingetragen wurde
        /// </param>
        /// <param name="parameter">
        /// Aktueller Parameter
        /// </param>
        private void EvaluateParaValue(string paraValue, Statement.Parameter parameter)
        {
            // SqlType is evaluated first and throws NotSupportedException for an unknown typ, also
            // for parameters not read from a file. Only typ Text with sourcetype exactly "File"
            // loads a file: value "a.sql" reads the embedded resource
            // BriraFen.Wohnbau.Datenbank.Update.resourcen.a.sql.
            if (parameter.SqlType == SqlDbType.Text && parameter.SourceType == "File")
            {
                // falls die SqlDbType Text ist und als QuellType 'FILE' angegeben
                // wurde muss eine Datei im ResourcenVerzeichnis liegen und als Wert 
                // in diesen Parameter übergeben werden.
                using(Stream st = Assembly.GetExecutingAssembly().GetManifestResourceStream(String.Format("BriraFen.Wohnbau.Datenbank.Update.resourcen.{0}", paraValue)))
                {
                    if (st == null)
                    {
                        throw new Exception(string.Format("Datei mit Name {0} nicht gefunden!", paraValue));
                    }
                    parameter.ParaValue = this.GetParaValue(st);
                }
            }
            else
            {
                // Every other parameter keeps the attribute text: typ Int with value "5" stores
                // the string "5", which SqlClient converts to the declared type when the command
                // runs.
                parameter.ParaValue = paraValue;
            }
        }

        /// <summary>
        /// Decodes as ISO-8859-1 like the scripts; disposing the reader also closes the stream
        /// passed in.
        /// </summary>
        private string GetParaValue(Stream stream)
        {
            string str = string.Empty;
            using(StreamReader sr = new StreamReader(stream, System.Text.Encoding.GetEncoding("iso-8859-1")))
            {
                str = sr.ReadToEnd();
            }

            return str;
        }


        #region Statement Klasse
        /// <summary>
        /// Repräsentiert eine allgemeines Statement
        /// </summary>
        public class Statement
        {
            #region Parameter Klasse

            /// <summary>
            /// Typ holds the type name exactly as written in the XML; SqlType derives the SqlDbType
            /// from it.
            /// </summary>
            public class Parameter
            {
                #region Member
                private object paraValue     = null;
                private string typ           = string.Empty;
                private string name          = string.Empty;
                private decimal size         = 0.0M;
                private decimal precision    = 0.0M;
                private decimal scale        = 0.0M;
                private string sourceType    = string.Empty;
                #endregion

                #region Konstruktor
                public Parameter(string typ, string name, decimal size, decimal precision, decimal scale, object paraValue, string sourcetype)
                {
                    this.typ        = typ;
                    this.name       = name;
                    this.size       = size;
                    this.precision  = precision;
                    this.scale      = scale;
                    this.paraValue  = paraValue;
                    this.sourceType = sourcetype;

                }

                public Parameter()
                {

                }

                #endregion

                #region Eigenschaften
                public string Typ
                {
                    get { return this.typ; }
                    set { this.typ = value; }
                }

                public string Name
                {
                    get { return this.name; }
                    set { this.name = value; }
                }

                public decimal Size
                {
                    get { return this.size; }
                    set { this.size = value; }
                }

                public decimal Precision
                {
                    get { return this.precision; }
                    set { this.precision = value; }
                }

                public decimal Scale
                {
                    get { return this.scale; }
                    set { this.scale = value; }
                }

                public object ParaValue
                {
                    get { return this.paraValue; }
                    set { this.paraValue = value; }
                }

                public string SourceType
                {
                    get { return this.sourceType; }
                    set { this.sourceType = value; }
                }

                /// <summary>
                /// Exact, case-sensitive match on five names: "Varchar" gives VarChar, while
                /// "varchar" throws NotSupportedException.
                /// </summary>
                public SqlDbType SqlType
                {
                    get
                    {
                        if (Typ == "Text") return SqlDbType.Text;
                        else if (Typ == "Image") return SqlDbType.Image;
                        else if (Typ == "Varchar") return SqlDbType.VarChar;
                        else if (Typ == "Decimal") return SqlDbType.Decimal;
                        else if (Typ == "Int") return SqlDbType.Int;
                        else throw new NotSupportedException(string.Format("SqlDbTyp '{0}' wird nicht unterstützt!", Typ));
                    }
                }
                #endregion
            }
            #endregion

            #region Member
            private string name = string.Empty;
            private string text = string.Empty;
            /// <summary>
            /// Stays null after either constructor until set; ResourcenParser always sets it,
            /// possibly to an empty array, and RunStatements iterates it directly.
            /// </summary>
            private Parameter[] parameters;
            #endregion

            #region Konstruktoren
            public Statement()
            {
            }
            /// <summary>
            /// Initialisierung eines Statement-Objektes
            /// </summary>
            /// <param name="name">Name des Statements</param>
            /// <param name="text">Text des Statements</param>
            public Statement(string name, string text)
            {
                this.name = name;
                this.text = text;
            }
            #endregion

            #region Eigenschaften
            public string Name
            {
                get { return this.name; }
                set { this.name = value; }
            }

            public string Text
            {
                get { return this.text; }
                set { this.text = value; }
            }

            public Parameter[] Parameters
            {
                get { return this.parameters; }
                set { this.parameters = value; }
            }
            #endregion

        }
        #endregion
    }
}
