/*
 * Persists Kreditreferat objects to the dbo.Kreditreferat table with fixed parameterized SQL.
 * Statements run through the inherited Dal, and related objects come from the inherited
 * ObjectFactory. FindById reads one row, and MapRow fills a new instance: it asks the factory for
 * the linked Beratung and rebuilds the item list from the XML text in the Items column via
 * GetItems. Insert and Update bind the same ten values and serialize the items back to XML with
 * SetItems, so SetItems and GetItems must agree on element and attribute names.
 * GetKreditreferatByBeratung finds the single record of a consultation and opens it through the
 * factory by its Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Xml;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
    public class KreditreferatMapper : DomainObjectMapper
    {
        /// <summary>
        /// Registers the parameter templates by name, and every name later passed to GetParameter
        /// in this class appears here. The five rate and percentage parameters are declared
        /// decimal(14,4), giving up to 10 integer and 4 fractional digits, each tied to the source
        /// column of the same name. Stellungnahme and Items are Text, so the XML item list has no
        /// declared length.
        /// </summary>
        public KreditreferatMapper()
        {
            AddParameter( new SqlParameter( "@Id", SqlDbType.UniqueIdentifier ) );
            AddParameter( new SqlParameter( "@IdBeratung", SqlDbType.UniqueIdentifier ) );
            AddParameter( new SqlParameter( "@ZinsAnnuitaet", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 14, 4, "ZinsAnnuitaet", DataRowVersion.Default, null ) );
            AddParameter( new SqlParameter( "@ZinsEndfaellig", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 14, 4, "ZinsEndfaellig", DataRowVersion.Default, null ) );
            AddParameter( new SqlParameter( "@ZinsKapitalraten", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 14, 4, "ZinsKapitalraten", DataRowVersion.Default, null ) );
            AddParameter( new SqlParameter( "@ZinsTilgungstraeger", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 14, 4, "ZinsTilgungstraeger", DataRowVersion.Default, null ) );
            AddParameter( new SqlParameter( "@ProzentTTKapital", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 14, 4, "ProzentTTKapital", DataRowVersion.Default, null ) );
            AddParameter( new SqlParameter( "@Datum", SqlDbType.DateTime ) );
            AddParameter( new SqlParameter( "@Stellungnahme", SqlDbType.Text ) );
            AddParameter( new SqlParameter( "@Items", SqlDbType.Text ) );
        }

        /// <summary>
        /// The column list must contain every column MapRow reads, Items included.
        /// </summary>
        private string Stmt_FindById
        {
            get { return "SELECT [Id], [IdBeratung], [ZinsAnnuitaet], [ZinsEndfaellig], [ZinsKapitalraten], [ZinsTilgungstraeger], [ProzentTTKapital], [Datum], [Stellungnahme], [Items] FROM [dbo].[Kreditreferat] WHERE [Id] = @Id"; }
        }

        private string Stmt_Insert
        {
            get { return "INSERT INTO [dbo].[Kreditreferat] ([Id], [IdBeratung], [ZinsAnnuitaet], [ZinsEndfaellig], [ZinsKapitalraten], [ZinsTilgungstraeger], [ProzentTTKapital], [Datum], [Stellungnahme], [Items]  ) VALUES (@Id, @IdBeratung, @ZinsAnnuitaet, @ZinsEndfaellig, @ZinsKapitalraten, @ZinsTilgungstraeger, @ProzentTTKapital, @Datum, @Stellungnahme, @Items )"; }
        }

        private string Stmt_Update
        {
            get { return "UPDATE [dbo].[Kreditreferat] SET [IdBeratung] = @IdBeratung, [ZinsAnnuitaet] = @ZinsAnnuitaet, [ZinsEndfaellig] = @ZinsEndfaellig, [ZinsKapitalraten]=@ZinsKapitalraten, [ZinsTilgungstraeger] = @ZinsTilgungstraeger, [ProzentTTKapital] = @ProzentTTKapital, [Datum] = @Datum, [Stellungnahme] = @Stellungnahme, [Items] = @Items WHERE [Id]=@Id"; }
        }

        private string Stmt_Remove
        {
            get { return "DELETE FROM [dbo].[Kreditreferat] WHERE [Id]=@Id"; }
        }

        /// <summary>
        /// Has the same columns as Stmt_FindById but filters by the consultation id;
        /// GetKreditreferatByBeratung reads only the Id column of the result.
        /// </summary>
        private string Stmt_GetKreditreferat
        {
            get { return "SELECT [Id], [IdBeratung], [ZinsAnnuitaet], [ZinsEndfaellig], [ZinsKapitalraten], [ZinsTilgungstraeger], [ProzentTTKapital], [Datum], [Stellungnahme], [Items] FROM [dbo].[Kreditreferat] WHERE [IdBeratung] = @IdBeratung"; }
        }

        public override DomainObject FindById(Key key)
        {
            SqlCommand cmd = null;
            DataRow row = null;
            Kreditreferat k = null;

            cmd = new SqlCommand( this.Stmt_FindById );
            cmd.Parameters.Add( GetParameter( "@Id", key.Value ) );

            row = this.Dal.GetDataRow( cmd );
            if ( row != null )
            {
                k = new Kreditreferat();
                this.MapRow( row, k );
            }
            return k;
        }

        public override void Insert(DomainObject obj)
        {
            SqlCommand cmd = null;
            Kreditreferat k = null;

            k = obj as Kreditreferat;

            cmd = new SqlCommand( this.Stmt_Insert );
            cmd.Parameters.Add( this.GetParameter( "@Id", k.Id ) );
            // k.Beratung must be set, because its Id fills the IdBeratung column.
            cmd.Parameters.Add( this.GetParameter( "@IdBeratung", k.Beratung.Id ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsAnnuitaet", k.ZinsAnnuitaet ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsEndfaellig", k.ZinsEndfaellig ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsKapitalraten", k.ZinsKapitalraten ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsTilgungstraeger", k.ZinsTilgungstraeger ) );
            cmd.Parameters.Add( this.GetParameter( "@ProzentTTKapital", k.ProzentTTKapital ) );
            cmd.Parameters.Add( this.GetParameter( "@Datum", k.Datum ) );
            cmd.Parameters.Add( this.GetParameter( "@Stellungnahme", k.Stellungsnahme ) );
            // The item collection has no table of its own; it is stored as one XML string in the
            // Items column.
            cmd.Parameters.Add( this.GetParameter( "@Items", this.SetItems( k ) ) );
            this.Dal.ExecuteNonQuery( cmd );
        }
        public override void Update(DomainObject obj)
        {
            SqlCommand cmd = null;
            Kreditreferat k = null;

            k = obj as Kreditreferat;

            cmd = new SqlCommand( this.Stmt_Update );
            cmd.Parameters.Add( this.GetParameter( "@Id", k.Id ) );
            cmd.Parameters.Add( this.GetParameter( "@IdBeratung", k.Beratung.Id ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsAnnuitaet", k.ZinsAnnuitaet ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsEndfaellig", k.ZinsEndfaellig ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsKapitalraten", k.ZinsKapitalraten ) );
            cmd.Parameters.Add( this.GetParameter( "@ZinsTilgungstraeger", k.ZinsTilgungstraeger ) );
            cmd.Parameters.Add( this.GetParameter( "@ProzentTTKapital", k.ProzentTTKapital ) );
            cmd.Parameters.Add( this.GetParameter( "@Datum", k.Datum ) );
            cmd.Parameters.Add( this.GetParameter( "@Stellungnahme", k.Stellungsnahme ) );
            cmd.Parameters.Add( this.GetParameter( "@Items", this.SetItems( k ) ) );
            this.Dal.ExecuteNonQuery( cmd );
        }
        public override void Remove(DomainObject obj)
        {
            SqlCommand cmd = null;
            Kreditreferat k = null;

            // Only the Id is needed, but the direct cast throws InvalidCastException for any other
            // DomainObject type.
            k = (Kreditreferat)obj;

            cmd = new SqlCommand( this.Stmt_Remove );
            cmd.Parameters.Add( this.GetParameter( "@Id", k.Id ) );
            this.Dal.ExecuteNonQuery( cmd );
        }

        /// <summary>
        /// The direct casts turn a NULL column, which arrives as DBNull, into an
        /// InvalidCastException, so every column is expected to be filled.
        /// </summary>
        private void MapRow(DataRow row, Kreditreferat k)
        {
            k.Id = (Guid)row["Id"];

            // The raw IdBeratung value becomes the key, and the consultation is requested from the
            // object factory as part of mapping.
            k.Beratung = this.ObjectFactory.OpenObject( typeof( Beratung ), new Key( row["IdBeratung"] ) ) as Beratung;

            k.ZinsAnnuitaet = (decimal)row["ZinsAnnuitaet"];
            k.ZinsEndfaellig = (decimal)row["ZinsEndfaellig"];
            k.ZinsKapitalraten = (decimal)row["ZinsKapitalraten"];
            k.ZinsTilgungstraeger = (decimal)row["ZinsTilgungstraeger"];
            k.ProzentTTKapital = (decimal)row["ProzentTTKapital"];
            k.Datum = (DateTime)row["Datum"];
            k.Stellungsnahme = (string)row["Stellungnahme"];

            // An empty Items string means no items and skips parsing, because LoadXml throws on
            // empty text.
            if ( (string)row["Items"] != string.Empty ) this.GetItems( k, (string)row["Items"] );
        }

        /// <summary>
        /// Parses text in the layout SetItems writes. It appends one Vorlast per
        /// items/vorlasten/vorlast element and then one Sicherheit per
        /// items/sicherheiten/sicherheit element, both into k.Items, so Vorlasten are added before
        /// Sicherheiten.
        /// </summary>
        private void GetItems(Kreditreferat k, string itemsStream)
        {
            XmlDocument doc = null;
            XmlNodeList nl = null;
            Kreditreferat.Collection.Vorlast v = null;
            Kreditreferat.Collection.Sicherheit s = null;

            doc = new XmlDocument();
            // With no resolver, LoadXml fetches no external DTDs or entities that the text refers
            // to.
            doc.XmlResolver = null;
            doc.LoadXml( itemsStream );

            nl = doc.SelectNodes( "//items/vorlasten/vorlast");
            foreach ( XmlNode n in nl )
            {
                v = new Kreditreferat.Collection.Vorlast();
                // Every attribute must be present, because a missing one makes Attributes[...]
                // return null and the Value access then throws.
                v.Text =  n.Attributes["Text"].Value;
                v.Betrag = ParseBetrag(n.Attributes["Betrag"].Value);
                v.Description = n.Attributes["Description"].Value;
                // Typ, like Art below, is written as an integer by SetItems; Convert.ToInt32
                // throws FormatException on any other text.
                v.Typ = Convert.ToInt32(n.Attributes["Typ"].Value);
                k.Items.Add( v );
            }

            nl = doc.SelectNodes( "//items/sicherheiten/sicherheit" );
            foreach ( XmlNode n in nl )
            {
                s = new Kreditreferat.Collection.Sicherheit();
                s.Text = n.Attributes["Text"].Value;
                s.Betrag = ParseBetrag(n.Attributes["Betrag"].Value);
                s.Description = n.Attributes["Description"].Value;
                s.Art = Convert.ToInt32(n.Attributes["Art"].Value);
                k.Items.Add( s );
            }
        }

        /// <summary>
        /// Reads the amounts that SetItems writes with decimal.ToString(), which follows the
        /// current culture. Example: 1234.5 written under a culture with a comma separator becomes
        /// "1234,5", is changed to "1234.5" and parses to 1234.5. "-7.25" parses unchanged.
        /// </summary>
        private static decimal ParseBetrag(string value)
        {
            decimal result;
            // decimal.ToString() writes no group separator, so a comma can only be the decimal separator
            if ( decimal.TryParse( value.Replace( ',', '.' ), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out result ) ) return result;
            // This fallback runs when the invariant parse fails, for example "1.234,50", which
            // becomes "1.234.50". Convert.ToDecimal then parses with the current culture and
            // throws FormatException if that also fails.
            return Convert.ToDecimal( value );
        }

        /// <summary>
        /// Builds the Items text: an XML declaration, then
        /// &lt;items&gt;&lt;vorlasten&gt;…&lt;/vorlasten&gt;&lt;sicherheiten&gt;…&lt;/sicherheiten&gt;&lt;/items&gt;,
        /// with one element per entry carrying its values as attributes. Empty collections still
        /// produce both empty container elements, so the result is never an empty string.
        /// </summary>
        private string SetItems(Kreditreferat k)
        {
            string stream = string.Empty;
            MemoryStream ms = new MemoryStream();
            XmlTextWriter writer = null;
            StreamReader reader = null;

            writer = new XmlTextWriter( ms, System.Text.Encoding.UTF8 );

            // Kreditreferat-Items
            writer.WriteStartDocument();
            writer.WriteStartElement( "items" );

            // Vorlasten
            writer.WriteStartElement( "vorlasten" );
            foreach ( Kreditreferat.Collection.Vorlast v in k.Items.Vorlasten )
            {
                writer.WriteStartElement( "vorlast" );
                writer.WriteAttributeString( "Text", v.Text );
                // Betrag is written with the current culture's decimal separator, and ParseBetrag
                // accepts either a comma or a point when reading it back.
                writer.WriteAttributeString( "Betrag", v.Betrag.ToString() );
                writer.WriteAttributeString( "Description", v.Description );
                writer.WriteAttributeString( "Typ", v.Typ.ToString() );
                writer.WriteEndElement();
            }
            writer.WriteEndElement();


            // Sicherheiten
            writer.WriteStartElement( "sicherheiten" );
            foreach ( Kreditreferat.Collection.Sicherheit s in k.Items.Sicherheiten )
            {
                writer.WriteStartElement( "sicherheit" );
                writer.WriteAttributeString( "Text", s.Text );
                writer.WriteAttributeString( "Betrag", s.Betrag.ToString() );
                writer.WriteAttributeString( "Description", s.Description );
                writer.WriteAttributeString( "Art", s.Art.ToString() );
                writer.WriteEndElement();
            }
            writer.WriteEndElement();

            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Flush pushes the writer's buffered output into the MemoryStream; without it, the
            // read below could miss the end of the document.
            writer.Flush();

            // The stream is rewound so the reader starts at the first byte. The StreamReader
            // decodes the UTF-8 bytes and skips the byte order mark, and disposing it also closes
            // the MemoryStream.
            ms.Position = 0;
            using ( reader = new StreamReader( ms, System.Text.Encoding.UTF8 ) ) stream = reader.ReadToEnd();
            return stream;
        }

        /// <summary>
        /// Returns null when the consultation has no record and throws NotSupportedException when
        /// it has more than one. For exactly one row, only its Id is used: the object is opened
        /// through the object factory instead of being mapped from this row.
        /// </summary>
        public Kreditreferat GetKreditreferatByBeratung(Beratung b)
        {
            DataTable parent = null;
            DataRow row = null;
            SqlCommand command = null;
            Kreditreferat k = null;

            command = new SqlCommand( this.Stmt_GetKreditreferat );
            command.Parameters.Add( this.GetParameter( "@IdBeratung", b.Id ) );
            parent = this.Dal.GetDataTable( command );

            if ( parent.Rows.Count > 1 ) throw new NotSupportedException( "KreditreferatMapper.GetKreditreferatByBeratung unterstützt nur ein Kreditreferat pro Beratung." );

            if ( parent.Rows.Count == 1 )
            {
                row = parent.Rows[0];
                k = this.ObjectFactory.OpenObject( typeof( Kreditreferat ), new Key( row["Id"] ) ) as Kreditreferat;
            }
            return k;
        }
    }
}
