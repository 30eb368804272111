/*
 * Lets a loan's consumer credit information be filled in from a template, whose Formular holds an
 * XML document split into ini-style sections. FormularParser turns the lines of the "formular"
 * section into items, each naming a description, a field type, a position and either a default
 * text or a list of choices. The first read of CurrentFormularProviderContainer wraps each item in
 * a matching IFormularProvider, then reloads the template by the id stored in Metadaten and pushes
 * any saved values back into the providers. Metadaten is an "assistent" XML element carrying the
 * template name and id plus one "data" element per saved field value. Static macro tables pair
 * placeholder keys with loan property paths for annuity and bullet loans, and Facade loads
 * templates per Mandant and creates new records linked to a Kredit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Specialized;
using System.Threading;
using System.Globalization;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	///		Repräsentiert Verbraucherkreditinformationen
	/// </summary>
    public class VerbraucherkreditInformation : DomainObject
    {
        /// <summary>
        /// Cached metadata XML. The empty string means it has not been generated yet, so the
        /// Metadaten getter builds it from the template and the providers on first read.
        /// </summary>
        string metadaten = "";
        string formular = "";
        /// <summary>
        /// Template whose form definition feeds the container. It must be set before
        /// CurrentFormularProviderContainer or Metadaten is first read, and
        /// LoadVorlageFromMetadaten replaces it with the template found by the id in the metadata.
        /// </summary>
        Vorlage vkiVorlage;
        /// <summary>
        /// Loan object the record belongs to. GetMakros and Beratung switch on its runtime type, so
        /// it is checked for KreditAnnuitaet, KreditEndfaellig, Kredit or Bauspardarlehen.
        /// </summary>
        object context;
        /// <summary>
        /// Built lazily by CurrentFormularProviderContainer. While it is null,
        /// IsFormularInitialized reports the form as not built.
        /// </summary>
        FormularProviderContainer formularProviderContainer;

        #region Constructors

        public VerbraucherkreditInformation()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The first read builds the container from VkiVorlage and restores saved values from
        /// Metadaten; later reads return the same instance.
        /// </summary>
        public FormularProviderContainer CurrentFormularProviderContainer
        {
            get
            {
                if (null == this.formularProviderContainer)
                {
                    // The field is assigned before the two setup calls, so when they read
                    // CurrentFormularProviderContainer again they get this same instance instead
                    // of starting another build. The items must exist before
                    // LoadVorlageFromMetadaten deserializes saved values, because SetItemWert only
                    // updates items it can find by classname and title.
                    this.formularProviderContainer = new FormularProviderContainer();
                    try
                    {
                        InitializeFormularProviderContainer();
                        LoadVorlageFromMetadaten();
                    }
                    catch
                    {
                        this.formularProviderContainer = null;
                        throw;
                    }
                }
                return this.formularProviderContainer;
            }
        }

        /// <summary>
        /// Consultation of the context loan, taken from either a Kredit or a Bauspardarlehen; any
        /// other context, including null, yields null.
        /// </summary>
        private Beratung Beratung
        {
            get
            {
                if (this.Context is Kredit)
                {
                    return ((Kredit)this.Context).Beratung;
                }
                if (this.Context is Bausparkasse.TarifVorlage.Bauspardarlehen)
                {
                    return ((Bausparkasse.TarifVorlage.Bauspardarlehen)this.Context).Beratung;
                }
                return null;
            }
        }

        [Cloneable]
        public string Metadaten
        {
            get
            {
                // An empty string, not null, marks the cache as unset. Assigning "" through the
                // setter forces regeneration on the next read, while an assigned null is returned
                // as is.
                if (this.metadaten == "")
                {
                    this.metadaten = this.MetadatenXmlFromProviders;
                }
                return this.metadaten;
            }
            set { this.metadaten = value; }
        }

        /// <summary>
        /// Reads the field directly rather than CurrentFormularProviderContainer, so asking the
        /// question never triggers the lazy build, which itself reads Metadaten.
        /// </summary>
        private bool IsFormularInitialized
        {
            get { return !(null == this.formularProviderContainer); }
        }

        /// <summary>
        /// Generates the metadata document in memory: an "assistent" root carrying the template
        /// name and id as attributes, followed by a "formular" child only when the container has
        /// been built and has Values. Resulting shape: assistent with vorlageName and vorlageId,
        /// containing formular, containing data elements with classname, title, panel and wert
        /// attributes.
        /// </summary>
        private string MetadatenXmlFromProviders
        {
            get
            {
                string result = string.Empty;
                XmlTextWriter w = null;

                using (MemoryStream ms = new MemoryStream())
                {
                    // Writer and reader both use the system default code page, so the bytes are
                    // read back with the same encoding they were written in.
                    w = new XmlTextWriter(ms, Encoding.Default);
                    w.Formatting = Formatting.Indented;
                    // Writes the XML declaration with standalone set to yes.
                    w.WriteStartDocument(true);
                    w.WriteStartElement("assistent");
                    // A missing template throws WohnbauException here, before any XML is returned.
                    if (null == this.VkiVorlage)
                    {
                        throw new WohnbauException("Keine VkiVorlage vorgesetzt. Xml-Metadaten können nicht ermittelt werden!");
                    }
                    // Attributes must be written while the root start tag is still open, so the
                    // template name and id go out before any child element.
                    Document.Serialize(this.VkiVorlage.Name, (Guid)this.VkiVorlage.Id, w);
                    // Skipped while the container is unbuilt, so metadata produced before the form
                    // is loaded holds only the template reference.
                    if (this.IsFormularInitialized)
                    {
                        this.CurrentFormularProviderContainer.Serialize(w, "formular");
                    }
                    w.WriteEndElement();
                    w.WriteEndDocument();
                    w.Flush();
                    // Flush pushes the writer's buffer into the stream; rewinding to 0 lets the
                    // reader see everything from the declaration on.
                    ms.Position = 0;
                    using (StreamReader reader = new StreamReader(ms, Encoding.Default))
                    {
                        result = reader.ReadToEnd();
                    }
                }
                return result;
            }
        }

        [Cloneable]
        public Vorlage VkiVorlage
        {
            get { return this.vkiVorlage; }
            set { this.vkiVorlage = value; }
        }

        public object Context
        {
            get { return this.context; }
            set { this.context = value; }
        }

        #endregion

        #region Makros

        /// <summary>
        /// Each row is { label, placeholder key, property path on the loan, format code } and is
        /// passed in that order to the Makro constructor. A new list with new arrays is built on
        /// every read, so a caller may change it without affecting others.
        /// </summary>
        public static List<string[]> MakroDefinitionKreditAnnuitaet
        {
            get
            {
                return new List<string[]>()
                {
                    new string[] { "Kreditbetrag", "[K00]", "Kreditbetrag", "2" },
                    new string[] { "effektiver Jahreszins", "[K01]", "Effektivzins", "1" },
                    new string[] { "Spesen (einmalig) relevant für Gesamtbetrag", "[K02]", "Vki_Spesen_Relevant", "S" },
                    new string[] { "Kredit-Information", "[K03]", "Info", "S" },
                    new string[] { "Kredit-Enddatum", "[K04]", "KreditEnddatum", "D" },
                    new string[] { "Spesen (einmalig) nicht relevant für Gesamtbetrag", "[K05]", "Vki_Spesen_Nicht_Relevant", "S" },
                    new string[] { "Summe Spesen (einmalig) relevant für Gesamtbetrag", "[K06]", "SpesenEinmaligValueGesamtbelastung", "2" },
                    new string[] { "Summe Spesen (einmalig) nicht relevant für Gesamtbetrag", "[K07]", "SpesenEinmaligValueNichtGesamtbelastung", "2" },
                    new string[] { "Summe Spesen (einmalig)", "[K08]", "SpesenEinmaligValue", "2" },
                    new string[] { "Gesamtkreditbetrag", "[KA01]", "Auszahlung", "2" },
                    new string[] { "Abschlussspesen/Periode", "[KA02]", "SpesenAbschlussAbsolut", "2" },
                    new string[] { "Rückzahlung", "[KA03]", "RueckzahlungPeriode.Text", "S" },
                    new string[] { "Zahlungsweise", "[KA04]", "Zahlungsweise.Text", "S" },
                    new string[] { "Verzinsung", "[KA05]", "VerzinsungPeriode.Text", "S" },
                    new string[] { "Zinstage", "[KA06]", "Zinstage.Text", "S" },
                    new string[] { "Zinssatzbezeichnung", "[KA07]", "ZinsBezeichnung", "S" },
                    new string[] { "Zinssatz", "[KA08]", "ZinssatzGerundet", "3" },
                    new string[] { "Zinsmarge", "[KA09]", "Zinsmarge", "3" },
                    new string[] { "Rundung", "[KA10]", "ZinsRundung.Text", "S" },
                    new string[] { "Genauigkeit", "[KA11]", "Genauigkeit.Text", "S" },
                    new string[] { "Laufzeit", "[KA12]", "Monate", "0" },
                    new string[] { "Rate", "[KA13]", "Rate", "2" },
                    new string[] { "Zinssatz Fixzinsperiode", "[KA14]", "ZinssatzFixText", "S" },
                    new string[] { "Monate Fixzinsperiode", "[KA15]", "LaufzeitFixText", "S" },
                    new string[] { "Rate Fixzinsperiode", "[KA16]", "RueckzahlungFixText", "S" },
                    new string[] { "Gesamtbetrag", "[KA17]", "Gesamtbelastung", "2" },
                    new string[] { "Fixzinsperiode", "[KA18]", "HatFixzinsperiode", "S" }
                };
            }
        }

        /// <summary>
        /// Same row layout as the annuity table, for bullet loans. It shares the keys K00 to K07
        /// with the annuity table and adds KE keys, and some paths are nested, such as
        /// KreditEngine.Ansparrate_Basis.
        /// </summary>
        public static List<string[]> MakroDefinitionKreditEndfaellig
        {
            get
            {
                return new List<string[]>()
                {
                    new string[] { "Kreditbetrag", "[K00]", "Kreditbetrag", "2" },
                    new string[] { "effektiver Jahreszins", "[K01]", "Effektivzins", "1" },
                    new string[] { "Spesen (einmalig)", "[K02]", "Vki_Spesen_Relevant", "S" },
                    new string[] { "Kredit-Information", "[K03]", "Info", "S" },
                    new string[] { "Kredit-Enddatum", "[K04]", "KreditEnddatum", "D" },
                    new string[] { "Spesen (einmalig) nicht relevant für Gesamtbetrag", "[K05]", "Vki_Spesen_Nicht_Relevant", "S" },
                    new string[] { "Summe Spesen (einmalig)  relevant für Gesamtbetrag", "[K06]", "SpesenEinmaligValueGesamtbelastung", "2" },
                    new string[] { "Summe Spesen (einmalig) nicht relevant für Gesamtbetrag", "[K07]", "SpesenEinmaligValueNichtGesamtbelastung", "2" },
                    new string[] { "Abschlussspesen/Periode", "[KE01]", "SpesenAbschlussAbsolut", "2" },
                    new string[] { "Laufzeit in Monaten", "[KE02]", "Monate", "0" },
                    new string[] { "Devisenspesen", "[KE03]", "Kommission", "3" },
                    new string[] { "Zinsenrate/Periode", "[KE04]", "ZinsenRate", "2" },
                    new string[] { "Verzinsung", "[KE05]", "Zinstage.Text", "S" },
                    new string[] { "Verzinsung (Periode)", "[KE06]", "Verzinsung.Text", "S" },
                    new string[] { "Bezeichnung des Zinssatzes", "[KE07]", "ZinsBezeichnung", "S" },
                    new string[] { "Zinsbasis", "[KE08]", "Zinssatz", "3" },
                    new string[] { "Zinsmarge", "[KE09]", "Zinsmarge", "3" },
                    new string[] { "Rundung", "[KE10]", "ZinsRundung.Text", "S" },
                    new string[] { "Genauigkeit", "[KE11]", "Genauigkeit.Text", "S" },
                    new string[] { "Zinssatz (gerundet)", "[KE12]", "ZinssatzGerundet", "3" },
                    new string[] { "Tilgungsträger Reserve", "[KE13]", "TTReserve", "0" },
                    new string[] { "Tilgungsträger erford. Kapital", "[KE14]", "KreditEngine.Ansparrate_Basis", "2" },
                    new string[] { "Tilgungsträger Renditeerwartung netto", "[KE15]", "TTRendite", "3" },
                    new string[] { "Tilgungsträger Einmalerlag", "[KE16]", "TTErlag", "2" },
                    new string[] { "Tilgungsträger monatl. Ansparrate", "[KE17]", "TTARate", "2" },
                    new string[] { "monatliche Belastung", "[KE18]", "MonatlicheBelastung", "2" },
                    new string[] { "Gesamtbetrag", "[KE19]", "Gesamtbelastung", "2" },
                    new string[] { "Währung", "[KE20]", "Waehrung", "S" },
                    new string[] { "Fremdwährungsbetrag", "[KE21]", "KreditbetragFwUI", "2" },
                    new string[] { "Kurs", "[KE22]", "Kurs", "5" },
                    new string[] { "Gesamtkreditbetrag (€)", "[KE23]", "Auszahlung", "2" },
                    new string[] { "Gesamtspesen", "[KE24]", "SpesenEinmalig.Value", "2" },
                    new string[] { "Zinsenrate/Monat", "[KE25]", "ZinsenRateMonatlich", "2" }
                };
            }
        }

        /// <summary>
        /// Turns every definition row into a Makro, then points all of them at the given loan as
        /// their Context. The list is new on each call.
        /// </summary>
        public static List<Makro> GetKreditAnnuitaetMakros(KreditAnnuitaet k)
        {
            List<Makro> list = new List<Makro>();

            foreach (string[] definition in MakroDefinitionKreditAnnuitaet)
            {
                list.Add(new Makro(definition[0], definition[1], definition[2], definition[3]));
            }
            foreach (Makro makro in list)
            {
                makro.Context = k;
            }
            return list;
        }

        /// <summary>
        /// Same as the annuity variant, but built from the bullet loan table.
        /// </summary>
        public static List<Makro> GetKreditEndfaelligMakros(KreditEndfaellig k)
        {
            List<Makro> list = new List<Makro>();

            foreach (string[] definition in MakroDefinitionKreditEndfaellig)
            {
                list.Add(new Makro(definition[0], definition[1], definition[2], definition[3]));
            }
            foreach (Makro makro in list)
            {
                makro.Context = k;
            }
            return list;
        }

        /// <summary>
        /// Chooses the table by the runtime type of Context; any other context, including a plain
        /// Kredit or null, gives an empty list.
        /// </summary>
        public List<Makro> GetMakros()
        {
            List<Makro> list = new List<Makro>();

            if (this.Context is KreditAnnuitaet)
            {
                list.AddRange(GetKreditAnnuitaetMakros(this.Context as KreditAnnuitaet));
            }
            else if (this.Context is KreditEndfaellig)
            {
                list.AddRange(GetKreditEndfaelligMakros(this.Context as KreditEndfaellig));
            }
            return list;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Only the id "formular" is known; any other id throws NotImplementedException. The
        /// key/value rows of that section in the template's ini document are handed to
        /// FormularParser. Each valid parsed line becomes a container item whose classname is the
        /// provider class name resolved from the line's type key.
        /// </summary>
        private ArrayList Formular_GetProviderItemsById(string id)
        {
            ArrayList result = new ArrayList();
            FormularParser parser = null;
            object datasource = null;

            switch (id)
            {
                case "formular":
                    // Requires VkiVorlage and its Formular.Ini to be set; Ini exists only after
                    // Formular.Content has been assigned through the property.
                    parser = new FormularParser(this.VkiVorlage.Formular.Ini.GetSectionAsList(String.Format("{0}", id)));
                    foreach (FormularParser.Item item in parser.Items)
                    {
                        // Lines with a choice list get the ListItem array as data source, and
                        // free-text lines get their default text string. Whether the source is
                        // used depends on which type each provider accepts in SetDataSource.
                        if (item.IsClassified) { datasource = item.Choice; }
                        else { datasource = item.StandardWert; }
                        result.Add(new FormularProviderContainer.Item(item.Description, item.Typ, datasource, item.Position, item.Options));
                    }
                    break;
                default:
                    throw new NotImplementedException(String.Format("Schlüssel mit Id '{0}' nicht gefunden!", id));
            }
            return result;
        }

        /// <summary>
        /// Reads the template id out of Metadaten, fetches that template, then copies saved field
        /// values into the matching container items. When Metadaten is still empty, it is first
        /// generated from the current VkiVorlage, so that template's own id is looked up again.
        /// </summary>
        public void LoadVorlageFromMetadaten()
        {
            XmlDocument doc = new XmlDocument();
            Guid vorlageId;
            Vorlage vorlage = null;

            vorlageId = Document.GetVorlageIdFromSource(this.Metadaten);
            vorlage = Registry.Instance.Adam.VkiFacade.GetVorlage(vorlageId);
            // A template id that no longer resolves raises VorlageDeletedException before
            // vkiVorlage or any value is changed.
            if (null == vorlage) { throw new VorlageDeletedException(); }
            this.vkiVorlage = vorlage;
            // A null resolver keeps the document from fetching external resources such as DTDs
            // while loading the stored XML.
            doc.XmlResolver = null;
            doc.LoadXml(this.Metadaten);
            // Only data elements under assistent/formular are read, so metadata without a formular
            // element leaves all provider values as they were.
            this.CurrentFormularProviderContainer.DeSerialize(doc.SelectNodes("//assistent/formular/data"));
        }

        /// <summary>
        /// Regenerates the metadata from the current template and container, feeds it straight back
        /// into the container, and returns one TextValuePair per remaining item with its title and
        /// the provider's status items. It works from freshly generated XML and neither reads nor
        /// changes the cached Metadaten.
        /// </summary>
        public BriraFen.Wohnbau.Utility.TextValuePair[] GetVkiTextValuePairItems()
        {
            XmlDocument doc = new XmlDocument();
            BriraFen.Wohnbau.Utility.TextValuePair[] result = null;
            ArrayList list = new ArrayList();

            doc.LoadXml(this.MetadatenXmlFromProviders);
            this.CurrentFormularProviderContainer.DeSerialize(doc.SelectNodes("//assistent/formular/data"));
            foreach (FormularProviderContainer.Item item in this.CurrentFormularProviderContainer.Items)
            {
                // Items dropped during initialization are no longer in the container, so they
                // produce no pair.
                list.Add(new BriraFen.Wohnbau.Utility.TextValuePair(item.Title, item.Provider.Items));
            }
            result = list.ToArray(typeof(BriraFen.Wohnbau.Utility.TextValuePair)) as BriraFen.Wohnbau.Utility.TextValuePair[];
            return result;
        }

        /// <summary>
        /// Fills the container from the template's "formular" section and attaches a provider to
        /// each item. An unknown provider name throws WohnbauException after the item has already
        /// been added. Items whose provider rejects its data source, options or starting value are
        /// collected and removed after the loop, so only items that initialized stay in the
        /// container.
        /// </summary>
        private void InitializeFormularProviderContainer()
        {
            ArrayList items = null;
            IFormularProvider provider = null;
            List<FormularProviderContainer.Item> invalidItems = new List<FormularProviderContainer.Item>();

            items = Formular_GetProviderItemsById("formular");
            foreach (FormularProviderContainer.Item item in items)
            {
                this.CurrentFormularProviderContainer.Add(item);
                // Providers are picked by case-insensitive substring tests. Lowercased,
                // "OneFromManyProvider" matches only the onefrommany branch and
                // "ManyFromManyProvider" only the manyfrommany branch, because neither contains
                // the other.
                if (item.Classname.ToLower().Contains("date")) { provider = new DateProvider(); }
                else if (item.Classname.ToLower().Contains("onefrommany")) { provider = new OneFromManyProvider(); }
                else if (item.Classname.ToLower().Contains("singleline")) { provider = new SingleLineProvider(); }
                else if (item.Classname.ToLower().Contains("multiline")) { provider = new MultiLineProvider(); }
                else if (item.Classname.ToLower().Contains("manyfrommany")) { provider = new ManyFromManyProvider(); }
                else
                {
                    throw new WohnbauException(String.Format("Provider {0} nicht verfügbar!", item.Classname));
                }
                try
                {
                    // Example: an "Auswahl" line whose value has no ';' gets a plain string
                    // source, which OneFromManyProvider ignores. Its SetValue then throws because
                    // no list was set, so the item ends up in invalidItems.
                    provider.SetDataSource(item.Datasource);
                    provider.Options = item.Options;
                    item.Provider = provider;
                    // At this point item.Value is still empty, so the text and date providers keep
                    // their defaults; saved values arrive later through DeSerialize.
                    provider.SetValue(item.Value);
                }
                catch
                {
                    invalidItems.Add(item);
                }
            }
            foreach (FormularProviderContainer.Item item in invalidItems)
            {
                this.CurrentFormularProviderContainer.Remove(item);
            }
        }

        /// <summary>
        /// Stores the link through the VkiMapper only when both the loan and this record are
        /// already persistent; otherwise nothing happens.
        /// </summary>
        public void Link(Kredit k)
        {
            BriraFen.Wohnbau.Bll.Mapper.VkiMapper mapper = null;

            if (k.IsPersistent && this.IsPersistent)
            {
                mapper = this.ObjectFactory.MapperRegistry[typeof(VerbraucherkreditInformation)] as BriraFen.Wohnbau.Bll.Mapper.VkiMapper;
                mapper.SetKreditLink(k, this);
            }
        }

        /// <summary>
        /// The link is removed only when both objects are persistent, but with removeVki set the
        /// record itself is removed in every case.
        /// </summary>
        public void Unlink(Kredit k, bool removeVki)
        {
            BriraFen.Wohnbau.Bll.Mapper.VkiMapper mapper = null;

            if (k.IsPersistent && this.IsPersistent)
            {
                mapper = this.ObjectFactory.MapperRegistry[typeof(VerbraucherkreditInformation)] as BriraFen.Wohnbau.Bll.Mapper.VkiMapper;
                mapper.RemoveKreditLink(k, this);
            }
            if (removeVki)
            {
                Remove();
            }
        }

        #endregion

        #region Exceptions

        /// <summary>
        /// Raised by LoadVorlageFromMetadaten when the template referenced by the stored id cannot
        /// be found.
        /// </summary>
        public class VorlageDeletedException : Exception { public VorlageDeletedException() { } }

        #endregion

        #region FormularParser

        /// <summary>
        /// Splits a form definition into lines of the form "description;typekey;position|value" and
        /// keeps only the lines that pass Item.IsValid. The value part is either a default text or
        /// a ';'-separated choice list, optionally ending with an "options:key=value" segment.
        /// </summary>
        public class FormularParser
        {

            #region Attributes

            Item[] items = new Item[] { };

            #endregion

            #region Constructor

            private FormularParser()
            {
            }

            /// <summary>
            /// Each entry is a {key, value} pair from XmlParser.GetSectionAsList. Only the values
            /// are used, one per line, so the keys only fix the order.
            /// </summary>
            public FormularParser(ArrayList list)
            {
                StringBuilder sb = null;

                sb = new StringBuilder();
                foreach (string[] l in list)
                {
                    sb.Append(String.Format("{0}{1}", l[1], Environment.NewLine));
                }
                Parse(sb.ToString());
            }

            public FormularParser(string content)
            {
                Parse(content);
            }

            /// <summary>
            /// Reading stops at the end of the content or at the first empty line, so an empty
            /// value in the section hides every line after it. Items is rebuilt after each line and
            /// holds the valid lines read so far; if the first line is empty, it stays the empty
            /// array.
            /// </summary>
            private void Parse(string content)
            {
                ArrayList list = new ArrayList();
                Item item = null;
                string line = ".start";
                using (StringReader reader = new StringReader(content))
                {
                    while (true)
                    {
                        line = reader.ReadLine();
                        if (null == line || line.Length == 0) { break; }
                        item = new Item(line);
                        // Lines that fail validation are skipped silently. A position that is not
                        // an integer instead throws FormatException out of the parse.
                        if (item.IsValid()) { list.Add(item); }
                        this.items = (Item[])list.ToArray(typeof(Item));
                    }
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Ergebnis eines VerbraucherkreditInormation-Parse-Vorgangs.
            /// </summary>
            public Item[] Items
            {
                get { return items; }
            }

            /// <summary>
            /// Rebuilds the definition text from the valid items only, one source line each, so
            /// invalid input lines do not reappear.
            /// </summary>
            public string Content
            {
                get
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (Item item in this.Items)
                    {
                        sb.Append(String.Format("{0}{1}", item.Source, Environment.NewLine));
                    }
                    return sb.ToString();
                }
            }

            #endregion

            #region Nested Class Item

            /// <summary>
            ///		Container für Formularelement - wird als Tokenthread/arraylist durch den 
            ///		Parser zurückgegeben
            /// </summary>
            public class Item
            {
                #region Attributes

                string source = "";
                string typ = "";
                string description = "";
                string standardWert = "";
                ListItem[] choice = new ListItem[] { };
                int position = 1;
                /// <summary>
                /// Maps a type key in the definition to a provider class name. Each item builds its
                /// own copy in the constructor, and Typ looks the key up in it.
                /// </summary>
                Hashtable provider = new Hashtable();
                Hashtable options = new Hashtable(); // im Item-instanz

                #endregion

                #region Constructors

                private Item()
                {
                }

                /// <summary>
                /// Stores the raw line; all parsing happens later in IsValid, which fills
                /// description, type, position, default value, choices and options. The known type
                /// keys are Text, Auswahl, Liste, Memo and Datum.
                /// </summary>
                internal Item(string source)
                {
                    this.source = source;
                    Provider.Add("Text", "SingleLineProvider");
                    Provider.Add("Auswahl", "OneFromManyProvider");
                    Provider.Add("Liste", "ManyFromManyProvider");
                    Provider.Add("Memo", "MultiLineProvider");
                    Provider.Add("Datum", "DateProvider");
                }

                #endregion

                #region Properties

                /// <summary>
                /// Implementierungsspezifische Optionen
                /// </summary>
                public Hashtable Options
                {
                    get { return options; }
                }

                /// <summary>
                /// Standardwert falls Freitext Formularelement ist
                /// </summary>
                public string StandardWert
                {
                    get { return standardWert; }
                }

                /// <summary>
                /// Liste der unterstützten Formularelemente
                /// </summary>
                private Hashtable Provider
                {
                    get { return provider; }
                }

                /// <summary>
                /// Typ des Formularelements - bestimmt Userinterface
                /// </summary>
                public string Typ
                {
                    // Resolves the type key to a provider class name, for example "Auswahl" to
                    // "OneFromManyProvider". Only items that passed IsValid are sure to have a key
                    // that is in the map.
                    get
                    {
                        return Provider[this.typ].ToString();
                    }
                }

                /// <summary>
                /// Beschreibung des Formularelements - Promptlabel im UI
                /// </summary>
                public string Description
                {
                    get { return description; }
                }

                /// <summary>
                /// ListItems des Formularelements
                /// -> OnFromMany
                /// -> ManyFromMany
                /// </summary>
                public ListItem[] Choice
                {
                    get { return choice; }
                }

                /// <summary>
                /// Quellcode des gesamten Tokens
                /// </summary>
                public string Source
                {
                    get { return this.source; }
                }

                /// <summary>
                /// Flag ob Element mit Auswahl arbeitet.
                /// </summary>
                public bool IsClassified
                {
                    // True when the value part held a ';', because only then are choices set.
                    get { return this.Choice.Length > 0; }
                }

                /// <summary>
                /// Einfügeposition des Formularelements in der Spalte
                /// -> aktueller default: 1
                /// -> optional: 2
                /// </summary>
                public int Position
                {
                    get { return position; }
                }

                #endregion

                #region Methods

                /// <summary>
                /// A line is valid when it has exactly one '|' and its text part yields a
                /// description, a known type key and a position; the value part is always accepted.
                /// Example: "Laufzeit;Auswahl;1|10 Jahre;20 Jahre" gives description "Laufzeit",
                /// class "OneFromManyProvider", position 1 and two choices.
                /// </summary>
                public bool IsValid()
                {
                    bool result = false;
                    string[] tokens = this.Source.Split (new char[] { '|' });
                    if (tokens.Length == 2)
                    {
                        // Only the two halves are trimmed. Spaces around ';' stay in the
                        // description, the type key and the choices, so " Auswahl" would not match
                        // a known key.
                        string textToken = tokens[0].Trim();
                        string wertToken = tokens[1].Trim(); 
                        if (IsTextDefinitionOK (textToken) && IsWertDefinitionOK (wertToken))
                        {
                            result = true;
                        }
                    }
                    return result;
                }

                /// <summary>
                /// Parst die Quelldaten für den TextToken. Gibt true zurück falls die Quelldaten OK sind, sonst false
                /// </summary>
                /// <param name="token"></param>
                /// <returns></returns>
                private bool IsTextDefinitionOK(string token)
                {
                    string label = String.Empty;
                    string mode = String.Empty;
                    string position = String.Empty;
                    string[] parts;
                    bool result = false;

                    parts = token.Split(new char[] { ';' });
                    // Needs exactly three parts, a non-empty description and position, and a type
                    // key of at least two characters. Description, type and position are stored
                    // before the key is checked, even when the line is then rejected.
                    if (parts.Length == 3
                        && parts[0].Length > 0
                        && parts[1].Length > 1
                        && parts[2].Length > 0)
                    {
                        this.description = parts[0];
                        this.typ = parts[1];
                        // A non-numeric position throws FormatException here instead of returning
                        // false.
                        this.position = Convert.ToInt32(parts[2]);
                        if (this.Provider.ContainsKey(parts[1]))
                        {
                            result = true;
                        }
                    }
                    return result;
                }

                private bool IsWertDefinitionOK(string token)
                {
                    // Always returns true; it only decides whether the value part is a choice list
                    // or a default text and stores it accordingly.
                    bool result = true;

                    if (IsMultiSelection(token))
                    {
                        // The options segment is removed before splitting, so it never becomes a
                        // choice. Example: "rot;grün;Options:Visible=3" leaves the choices "rot"
                        // and "grün" and the option visible = "3".
                        if (HasOptions(token)) { token = StripOptions(token); }
                        setChoice(token);
                    }
                    else
                    {
                        this.standardWert = token;
                    }

                    return result;
                }

                /// <summary>
                /// Entfernt Options: aus dem tokenstring
                /// </summary>
                /// <param name="token"></param>
                private string StripOptions(string token)
                {
                    string[] tokens;
                    StringBuilder sb = new StringBuilder();

                    // Everything before the last ';' is kept as choice text and the last segment
                    // goes to SetOptions. So only one key=value pair per line reaches the options;
                    // earlier option-like segments stay among the choices.
                    tokens = token.Split(new char[] { ';' });
                    if (tokens.Length >= 1)
                    {
                        for (int i = 0; i < tokens.Length - 1; i++)
                        {
                            sb.Append(String.Format("{0};", tokens[i]));
                        }
                        // Drops the trailing ';' appended after the last kept segment.
                        sb.Length = sb.Length - 1;
                        this.SetOptions(tokens[tokens.Length - 1]);
                    }

                    return sb.ToString();
                }

                /// <summary>
                /// Setzt die Providerspezifischen Optionen
                /// </summary>
                /// <param name="token"></param>
                private void SetOptions(string token)
                {
                    // Lowercasing before removing the prefix makes "Options:" match in any case.
                    // It also lowercases option keys and values, which is why readers look up
                    // lowercase keys such as "defaultvalue".
                    token = token.ToLower();
                    token = token.Replace("options:", "");
                    string[] tokens = token.Split(new char[] { ';' });
                    string[] opt;
                    foreach (string s in tokens)
                    {
                        // Segments without exactly one '=' are skipped, and a key that already
                        // exists makes Hashtable.Add throw ArgumentException.
                        opt = s.Split(new char[] { '=' });
                        if (opt.Length == 2)
                        {
                            this.Options.Add(opt[0], opt[1]);
                        }
                    }
                }

                /// <summary>
                /// Bestimmt ob Formularelement eine Mehrfachauswahl ist
                /// </summary>
                /// <param name="token"></param>
                /// <returns></returns>
                private bool IsMultiSelection(string token)
                {
                    // Any ';' in the value part makes the line a choice list, so a default text
                    // cannot contain ';'.
                    return !(token.IndexOf(";") == -1);
                }

                /// <summary>
                /// Bestimmt ob Auswahl Optionen enthält
                /// </summary>
                /// <param name="token"></param>
                /// <returns></returns>
                private bool HasOptions(string token)
                {
                    token = token.ToLower();
                    return !(token.IndexOf("options:") == -1);
                }

                private void setChoice(string token)
                {
                    string[] choices;
                    int index = 0;
                    StringBuilder sb = new StringBuilder();

                    // Every segment becomes a choice whose text is also its tag. Empty segments
                    // are kept, so "a;;b" gives three choices with an empty middle one.
                    choices = token.Split(new char[] { ';' });
                    ListItem[] items = new ListItem[choices.Length];
                    foreach (string c in choices)
                    {
                        items[index++] = new ListItem(c);
                    }
                    this.choice = items;
                }

                #endregion
            }

            #endregion

        }

        #endregion

        #region Facade

        /// <summary>
        /// Entry point for template lookups and for creating records. Instances come only from
        /// CreateInstance, which binds the Adam instance that supplies the object factory, the
        /// mandant and the mapper registry.
        /// </summary>
        public class Facade
        {
            Adam adam;

            #region Constructors

            private Facade()
            {
            }

            #endregion

            #region Properties

            /// <summary>
            /// Throws when no Adam was set, so every member that goes through Factory, Mandant or
            /// MapperRegistry fails the same way.
            /// </summary>
            internal BriraFen.Wohnbau.Bll.Adam Adam
            {
                get
                {
                    if (null == adam)
                    {
                        throw new System.NullReferenceException("Vki.Facade.Adam ist nicht initialisiert!");
                    }
                    return adam;
                }
                set { adam = value; }
            }

            internal BriraFen.Wohnbau.Core.Bll.ObjectFactory Factory
            {
                get { return this.Adam.ObjectFactory; }
            }

            internal BriraFen.Wohnbau.Bll.Mandant Mandant
            {
                get { return this.Adam.Mandant; }
            }

            internal BriraFen.Wohnbau.Core.Bll.MapperRegistry MapperRegistry
            {
                get { return this.Factory.MapperRegistry; }
            }

            #endregion

            #region Methods

            public static Facade CreateInstance(Adam adam)
            {
                return new Facade() { Adam = adam };
            }

            /// <summary>
            /// Loads all templates of the current mandant through the VkiVorlageMapper and sorts
            /// them; Vorlage.CompareTo orders by Ordinal.
            /// </summary>
            public Vorlage.Collection GetVorlagen()
            {
                BriraFen.Wohnbau.Bll.Mapper.VkiVorlageMapper mapper = null;
                Vorlage.Collection collection = null;

                mapper = MapperRegistry[typeof(Vorlage)] as BriraFen.Wohnbau.Bll.Mapper.VkiVorlageMapper;
                collection = mapper.GetVorlagen(this.Mandant);
                collection.Sort();
                return collection;
            }

            /// <summary>
            /// Filters the sorted templates by exact, case-sensitive type code, for example
            /// VorlageTyp.KuerzelEndfaellig. An unknown code gives an empty collection.
            /// </summary>
            public Vorlage.Collection GetVorlagenByTyp(string kuerzel)
            {
                Vorlage.Collection list = null;
                Vorlage.Collection result = null;

                result = GetVorlagen();
                list = new Vorlage.Collection();

                foreach (Vorlage v in result)
                {
                    if (v.Typ == kuerzel)
                    {
                        list.Add(v);
                    }
                }
                return list;
            }

            /// <summary>
            /// Looks a template up by id through the mapper. The result is null when the mapper
            /// finds nothing or returns an object of another type.
            /// </summary>
            public Vorlage GetVorlage(Guid vorlageId)
            {
                BriraFen.Wohnbau.Bll.Mapper.VkiVorlageMapper mapper = null;
                Vorlage vorlage = null;
                BriraFen.Wohnbau.Core.Bll.Key key = new BriraFen.Wohnbau.Core.Bll.Key(vorlageId);

                mapper = MapperRegistry[typeof(Vorlage)] as BriraFen.Wohnbau.Bll.Mapper.VkiVorlageMapper;
                vorlage = mapper.FindById(key) as Vorlage;
                return vorlage;
            }

            /// <summary>
            /// Creates a new record through the object factory, gives it the template, links it to
            /// the loan, and makes the loan its Context so GetMakros and Beratung see it. The
            /// template must not be null, and the link is stored only when both objects are
            /// persistent, as Link requires.
            /// </summary>
            public VerbraucherkreditInformation Create(Kredit k, Vorlage v)
            {
                BriraFen.Wohnbau.Bll.Mapper.VkiMapper mapper = null;
                VerbraucherkreditInformation vki = null;

                if (null == v) { throw new WohnbauException ("Keine Vorlage für die Erstellung der VerbraucherkreditInformation übergeben!"); }
                mapper = MapperRegistry[typeof(VerbraucherkreditInformation)] as BriraFen.Wohnbau.Bll.Mapper.VkiMapper;
                vki = mapper.ObjectFactory.CreateObject(typeof(VerbraucherkreditInformation)) as VerbraucherkreditInformation;
                if (null == vki) { throw new WohnbauException("VerbraucherkreditInformation konnte nicht erstellt werden!"); }
                // The template is set before anything reads the container or Metadaten, since both
                // depend on it.
                vki.VkiVorlage = v;
                vki.Link(k);
                vki.Context = k;
                return vki;
            }

            /// <summary>
            /// Always throws WohnbauException, so no record is created for a Bauspardarlehen
            /// through this facade.
            /// </summary>
            public VerbraucherkreditInformation Create(Bausparkasse.TarifVorlage.Bauspardarlehen darlehen, Vorlage v)
            {
                throw new WohnbauException("Not yet implemented");
            }


            #endregion
        }

        #endregion

        #region VorlageTyp

        /// <summary>
        /// Pairs a template type code with its display name; Vorlage.Typ stores the code.
        /// </summary>
        public class VorlageTyp
        {
            #region Attributes

            string kuerzel = "";
            string bezeichnung = "";

            #endregion

            #region Constructors

            public VorlageTyp(string kuerzel, string bezeichnung)
            {
                this.Kuerzel = kuerzel;
                this.Bezeichnung = bezeichnung;
            }

            #endregion

            #region Properties

            public string Kuerzel
            {
                get { return this.kuerzel; }
                set { this.kuerzel = value; }
            }

            public string Bezeichnung
            {
                get { return this.bezeichnung; }
                set { this.bezeichnung = value; }
            }

            #endregion

            #region Statics

            public static string KuerzelAnnuitaet
            {
                get { return "A"; }
            }

            public static string KuerzelEndfaellig
            {
                get { return "E"; }
            }

            /// <summary>
            /// Built fresh on every read with the two known types, annuity "A" and bullet "E".
            /// </summary>
            public static List<VorlageTyp> Typen
            {
                get 
                {
                    List<VorlageTyp> list = null;

                    list = new List<VorlageTyp>();
                    list.Add(new VorlageTyp(KuerzelAnnuitaet, "Annuitätenkredit"));
                    list.Add(new VorlageTyp(KuerzelEndfaellig, "Endfälliger Kredit"));
                    return list;
                }
            }

            /// <summary>
            /// Returns the display name for a code, for example "Annuitätenkredit" for "A". An
            /// unknown code or null gives an empty string.
            /// </summary>
            public static string GetBezeichnungByKuerzel(string kuerzel)
            {
                string result = "";

                foreach (VorlageTyp t in VorlageTyp.Typen)
                {
                    if (t.Kuerzel == kuerzel)
                    {
                        result = t.Bezeichnung;
                        break;
                    }
                }

                return result;
            }


            #endregion
        }
        #endregion

        #region Vorlage

        /// <summary>
        /// A consumer credit information template owned by a mandant, with a sort position, a name,
        /// a type code and the Formular that holds the form definition.
        /// </summary>
        public class Vorlage : DomainObject, IComparable
        {
            #region Attributes

            Mandant m;
            int ordinal = 0;
            string name = string.Empty;
            string content = string.Empty;
            Formular formular = new Formular();
            /// <summary>
            /// New templates default to the annuity type.
            /// </summary>
            string typ = VorlageTyp.KuerzelAnnuitaet;

            #endregion

            #region Constructors

            public Vorlage()
            {
            }

            #endregion

            #region Properties

            public Formular Formular
            {
                get { return this.formular; }
                set { this.formular = value; }
            }

            public int Ordinal
            {
                get
                {
                    return this.ordinal;
                }
                set { this.ordinal = value; }
            }

            public string Typ
            {
                get { return typ; }
                set { typ = value; }
            }

            public string Typbezeichnung
            {
                get { return VorlageTyp.GetBezeichnungByKuerzel(this.Typ); }
            }

            /// <summary>
            /// Throws when no mandant was assigned; Collection.Create sets it right after creating
            /// the object.
            /// </summary>
            public BriraFen.Wohnbau.Bll.Mandant Mandant
            {
                get
                {
                    if (null == m)
                    {
                        throw new System.NullReferenceException("VerbraucherkreditInformation.Vorlage.Mandant ist nicht initialisiert!");
                    }
                    return this.m;
                }
                set { this.m = value; }
            }

            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    // Both checks run on every assignment, before the value is stored; an empty
                    // name and a name over 35 characters are the conditions passed to
                    // BrokenRules.Assert. A null value throws NullReferenceException on the length
                    // check.
                    BrokenRules.Assert("NameReq", "Bitte Bezeichnung eintragen", value.Length == 0);
                    BrokenRules.Assert("NameLengh", "Name darf nicht länger als 35 Zeichen sein", value.Length > 35);
                    this.name = value;
                }
            }

            public string Content
            {
                get { return this.content; }
                set { this.content = value; }
            }

            #endregion

            #region Collection

            public class Collection : DomainObjectCollection
            {
                #region Constructors

                public Collection() { }

                #endregion

                #region Properties

                public new Vorlage this[int i]
                {
                    get { return base[i] as Vorlage; }
                }

                /// <summary>
                /// One more than the highest ordinal present, or 1 for an empty collection;
                /// ordinals 2, 5 and 3 give 6.
                /// </summary>
                public int NextOrdinal
                {
                    get
                    {
                        int result = 0;
                        foreach (Vorlage v in this)
                        {
                            result = Math.Max(result, v.Ordinal);
                        }
                        result++;
                        return result;
                    }
                }

                #endregion

                #region Methods

                public void Add(Vorlage v)
                {
                    base.Add(v);
                }

                public void Remove(Vorlage v)
                {
                    base.Remove(v);
                }

                /// <summary>
                /// Creates the template through the collection's object factory, assigns the
                /// mandant and adds the template to this collection before returning it.
                /// </summary>
                public Vorlage Create(Mandant m)
                {
                    Vorlage v = null;

                    v = this.ObjectFactory.CreateObject(typeof(Vorlage)) as Vorlage;
                    v.Mandant = m;
                    this.Add(v);
                    return v;
                }

                #endregion
            }

            #endregion

            #region Members

            /// <summary>
            /// Orders templates by ascending Ordinal. Equal ordinals compare as 0, so this method
            /// alone does not decide their order after sorting.
            /// </summary>
            public int CompareTo(object y)
            {
                Vorlage left = null;
                Vorlage right = null;
                int result = 0;

                left = this;
                right = y as Vorlage;
                if (left.Ordinal < right.Ordinal) { result = -1; }
                else if (left.Ordinal > right.Ordinal) { result = 1; }
                else { result = 0; }
                return result;
            }

            #endregion

        }

        #endregion

        #region Formular

        /// <summary>
		///		Spezielle Loogik zum Handling der VKI-Formulare
		/// </summary>
		public class Formular : DomainObject
		{
			#region Attributes

			/// <summary>
			/// Parsed form of content. It stays null until Content is assigned through the
			/// property.
			/// </summary>
			XmlParser ini;
			string content = string.Empty;

			#endregion

			#region Constructor

			public Formular()
			{
			}

			/// <summary>
			/// Stores the text without parsing, so Ini remains null after this constructor until
			/// Content is set.
			/// </summary>
			public Formular(string content)
			{
				this.content = content;
			}

			#endregion

			#region Methods

			/// <summary>
			/// Parsed content
			/// </summary>
			private void ParseContent()
			{
                ini = new XmlParser(content);
			}

			#endregion

			#region Properties

            public XmlParser Ini
            {
                get { return ini; }
            }

			public string Content
			{
				get { return content; }
				// Every assignment reparses the text. XML that fails to parse does not throw here;
				// XmlParser replaces it with an empty root/ini document.
				set { this.content = value; ParseContent(); }
			}

			#endregion
		}

		#endregion

		#region ListItem

		/// <summary>
		///		Einzelne Liste von Formularelementen
		/// </summary>
		public class ListItem
		{
			#region Attributes

			object tag;
			string text = string.Empty;

			#endregion

			#region Constructor

			/// <summary>
			/// The text is shown to the user; the tag carries the associated value.
			/// </summary>
			public ListItem(string text, object tag)
			{
				this.text = text;
				this.tag = tag;
			}

			/// <summary>
			/// Uses the text as its own tag, which is how parsed choices are built.
			/// </summary>
			public ListItem(string text) : this(text, text)
			{
			}

			private ListItem()
			{
			}

			#endregion

			#region Properties

			public string Text
			{
				get { return text; }
			}

			public object Tag
			{
				get { return tag; }
			}

			#endregion
		}

		#endregion

		#region StatusListItem

		/// <summary>
		/// Erweiterung eines ListItems um Status
		/// </summary>
		public class StatusListItem : ListItem
		{
			/// <summary>
			/// Set only by the constructor that takes text and a flag; the other constructors leave
			/// it false.
			/// </summary>
			bool selected;
			#region Constructor

			public StatusListItem(string text) : base(text)
			{
			}

			public StatusListItem(string text, object tag)
				: base(text, tag)
			{
			}

			public StatusListItem(string text, bool selected)
				: this(text)
			{
				this.selected = selected;
			}
			#endregion

			#region Properties

			public bool Selected
			{
				get { return selected; }
			}

			#endregion
		}

		#endregion

		#region Document

		/// <summary>
		///		Ausgabeformatstuff
		/// </summary>
		public class Document
		{
			#region Constructors

			private Document()
			{
			}

			#endregion

			#region Static Methods

			/// <summary>
			/// Adds the template name and id as attributes of the element currently open on the
			/// writer. It must be called right after WriteStartElement, before any child is
			/// written.
			/// </summary>
			public static void Serialize(string vorlageName, Guid vorlageId, XmlTextWriter w)
			{
				w.WriteAttributeString("vorlageName", vorlageName);
				w.WriteAttributeString("vorlageId", vorlageId.ToString());
			}

			public static void DeSerialize(XmlDocument doc)
			{
			}

			/// <summary>
			/// Returns the raw vorlageId attribute of the first assistent element. Unlike
			/// GetVorlageIdFromSource it does not wrap failures, so a missing element or attribute
			/// throws NullReferenceException.
			/// </summary>
			public static string GetIdFromSource(string xml)
			{
				XmlDocument doc = null;
				XmlNode root = null;
				string result = "";

				doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				root = doc.SelectSingleNode("//assistent");
				result = root.Attributes["vorlageId"].Value;
				return result;
			}

            /// <summary>
            /// Parses the vorlageId attribute of the assistent element into a Guid. Any failure,
            /// including empty input, malformed XML, a missing attribute or a value that is not a
            /// Guid, becomes a WohnbauException.
            /// </summary>
            public static Guid GetVorlageIdFromSource(string xml)
            {
                XmlDocument doc = null;
                XmlNode root = null;
                Guid result = Guid.Empty;

                try
                {
                    doc = new XmlDocument();
                    doc.XmlResolver = null;
                    doc.LoadXml(xml);
                    root = doc.SelectSingleNode("//assistent");
                    result = new Guid(root.Attributes["vorlageId"].Value);
                }
                catch (Exception)
                {
                    throw new WohnbauException("Attribut 'vorlageId' konnte aus Metadaten nicht gelesen werden...");
                }
                return result;
            }

			#endregion
        }

        #endregion

        #region FormularProviderContainer

        /// <summary>
        /// Ordered list of form items, each with its provider, plus the Values rows that Serialize
        /// writes. When saved values are read back, items are matched by classname and title.
        /// </summary>
        public class FormularProviderContainer : IEnumerable
		{
			#region Daten

			ArrayList list = new ArrayList();

			#endregion

			#region Attributes

			/// <summary>
			/// Rows written by Serialize, each a string[4] of classname, title, panel and value.
			/// While this is null, Serialize writes nothing.
			/// </summary>
			ArrayList values;

			#endregion

			#region Contstructors

			public FormularProviderContainer()
			{
			}

            #endregion

            #region Methods

            /// <summary>
            /// Returns the first item with both the given classname and title, or null. If two
            /// items share the pair, only the first ever receives values.
            /// </summary>
            private Item GetItemByClassnameTitle(string classname, string title)
            {
                Item result = null;
                foreach (Item item in this.Items)
                {
                    if (item.Classname == classname
                        && item.Title == title)
                    {
                        result = item;
                        break;
                    }
                }
                return result;
            }

            public void Add(Item i)
            {
                this.Items.Add(i);
            }

            public void Remove(Item i)
            {
                this.Items.Remove(i);
            }

            /// <summary>
            /// Builds an item without a provider; its Provider getter throws until one is assigned.
            /// </summary>
            public void Add(string title, string classname, object datasource, int panel, Hashtable options)
            {
                Item item = new Item(title, classname, datasource, panel, options);
                this.Items.Add(item);
            }

            #region IEnumerable Members

            public IEnumerator GetEnumerator()
            {
                return Items.GetEnumerator();
            }

            #endregion

            /// <summary>
            /// Writes one element named nodetitle with a "data" child per Values row; each row
            /// needs at least four entries.
            /// </summary>
            public void Serialize(XmlTextWriter w, string nodetitle)
            {
                if (null == this.Values) { return; }

                w.WriteStartElement(nodetitle);
                foreach (string[] values in this.Values)
                {
                    w.WriteStartElement("data");
                    w.WriteAttributeString("classname", values[0]);
                    w.WriteAttributeString("title", values[1]);
                    w.WriteAttributeString("panel", values[2]);
                    w.WriteAttributeString("wert", values[3]);
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }

            /// <summary>
            /// Reads classname, title and value from each data element and hands them to the
            /// matching item. A missing attribute throws WohnbauException out of the loop, while
            /// any failure inside SetItemWert is swallowed, so one bad value does not stop the
            /// rest.
            /// </summary>
            public void DeSerialize(XmlNodeList list)
            {
                string sClassname = string.Empty;
                string sTitle = string.Empty;
                string sWert = string.Empty;

                if (null == list) { return; }
                foreach (XmlNode n in list)
                {
                    sClassname = VerbraucherkreditInformation.Xml.GetAttString(n, "classname");
                    sTitle = VerbraucherkreditInformation.Xml.GetAttString(n, "title");
                    // The panel attribute must be present and is parsed, but the number is not
                    // used.
                    VerbraucherkreditInformation.Xml.ToInt(VerbraucherkreditInformation.Xml.GetAttString(n, "panel"));
                    sWert = VerbraucherkreditInformation.Xml.GetAttString(n, "wert");
                    try { SetItemWert(sClassname, sTitle, sWert); }
                    catch (Exception) { }
                }
            }

            /// <summary>
            /// Data for items not in the container, such as items removed during initialization, is
            /// silently ignored.
            /// </summary>
            private void SetItemWert(string classname, string title, string wert)
            {
                Item item = null;
                item = GetItemByClassnameTitle(classname, title);
                if (null != item)
                {
                    // The raw stored value is kept on the item and then handed to the provider,
                    // which decodes or matches it in its own format.
                    item.Value = wert;
                    item.Provider.SetValue(item.Value);
                }
            }

            #endregion

            #region Properties

            public ArrayList Items
            {
                get { return this.list; }
            }

            public ArrayList Values
            {
                get { return this.values; }
                set { this.values = value; }
            }

            #endregion

            #region Nested Class Item

            /// <summary>
            ///		Ein einzelnes Formularelement
            /// </summary>
            public class Item
            {
                #region Attributes


                object datasource;
                IFormularProvider provider;
                string title = string.Empty;
                string classname = string.Empty;
                int panel = 1;
                string wert = string.Empty;
                Hashtable options = new Hashtable();

                #endregion

                #region Constructors

                public Item(string title, string classname, object datasource, int panel, Hashtable options)
                {
                    this.title = title;
                    this.classname = classname;
                    this.datasource = datasource;
                    this.panel = panel;
                    this.options = options;
                }

                #endregion

                #region Properties

                public Hashtable Options
                {
                    get { return options; }
                }

                /// <summary>
                /// Throws until InitializeFormularProviderContainer has assigned a provider.
                /// </summary>
                public IFormularProvider Provider
                {
                    get
                    {
                        if (null == this.provider) { throw new System.NullReferenceException("FormularContainerProvider.Item.Provider nicht inititalisiert!"); }
                        return this.provider;
                    }
                    set { this.provider = value; }
                }

                /// <summary>
                /// Title text before the first '#': "Zins#2" gives "Zins", and a title without '#'
                /// is returned unchanged.
                /// </summary>
                public string TitleDescription
                {
                    get
                    {
                        if (this.title.Contains("#"))
                        { return this.title.Substring(0, this.title.IndexOf("#")); }
                        return this.title;
                    }
                }

                /// <summary>
                /// Titel des FormularElementes. Initialen für VKI.GetValueByTitle
                /// </summary>
                public string Title
                {
                    get { return title; }
                }

                /// <summary>
                /// Klassenname des FormularProviders (Formularelement)
                /// </summary>
                public string Classname
                {
                    get { return classname; }
                }

                /// <summary>
                /// Provider spezifische Daten: z.B. für OneFromMany: string[] items
                /// </summary>
                public object Datasource
                {
                    get { return datasource; }
                }

                /// <summary>
                /// Referenz auf das Panel (default ist 1) -> wichtig ist, daß alle Panels immer sequentiell verwendet werden für den Renderer
                /// </summary>
                public int Panel
                {
                    get { return panel; }
                }

                /// <summary>
                /// Defaultwert für das FormularElement aus VKI-Kreditsumme z.B.
                /// </summary>
                public string DefaultValue
                {
                    // Reads the lowercase "defaultvalue" option; the parser lowercases option
                    // keys, so the template may spell the key in any case. Returns an empty string
                    // when the option is absent.
                    get
                    {
                        string result = "";

                        if (null != this.Options
                            && this.Options.ContainsKey("defaultvalue"))
                        {
                            result = this.Options["defaultvalue"].ToString();
                        }
                        return result;
                    }
                }

                /// <summary>
                /// In die Metadaten serialisierter Wert des Formularelements
                /// </summary>
                public string Value
                {
                    // Value in stored form: Base64 text, choice text, a 1/0 flag string or date
                    // text, depending on the provider.
                    get { return wert; }
                    set { wert = value; }
                }

                #endregion

            }

            #endregion
        }

        #endregion

        #region IFormularProvider

        /// <summary>
		///		FormularProvider Interface - jedes neues Element
		///		muß dieses Interface implementieren.
		/// </summary>
		public interface IFormularProvider
        {
            #region Properties

            /// <summary>
            /// Quelldaten für das Formularelement
            /// </summary>
            void SetDataSource(object datasource);

            /// <summary>
            /// Setzt einen Wert für das Formularelement
            /// </summary>
            /// <param name="wert"></param>
            void SetValue(string wert);

            /// <summary>
            /// Options für das FormularElement ( grob spez. für jeden Provider zu erweitern )
            /// </summary>
            Hashtable Options { set; }

            /// <summary>
            /// Liste der enthaltenen Items des Formularelementes
            /// </summary>
            StatusListItem[] Items { get; }

            /// <summary>
            /// Wert des Formularelementes in eine Datenbank oder Xml ausgabefertig
            /// </summary>
            string ValueString { get; }

            #endregion
        }
        #endregion

        #region XmlParser

        /// <summary>
        ///		Parser für eine XML, der das Xml unterteilt in Sektionen "Sections",
        ///		in denen Key/Value-Paare "Items" abgelegt werden. Wie galt dies alles in der
        ///		alten .ini-Welt.
        /// </summary>
        public class XmlParser
        {
            #region DataMembers

            /// <summary>
            /// Ini-style view over an XML document shaped as root, then ini, then section elements
            /// with a name attribute, each holding item elements with key and value attributes.
            /// Root and ini are configurable element names.
            /// </summary>
            protected System.Xml.XmlDocument doc;
            protected StringCollection sections = new StringCollection();
            protected bool caseSensitive = true;
            protected bool autoFlush = true;
            protected string rootSection = string.Empty;
            protected string iniSection = string.Empty;

            #endregion

            #region Constructors

            /// <summary>
            /// Uses "root" and "ini" as the default element names.
            /// </summary>
            public XmlParser(System.Xml.XmlDocument doc) : this(doc, "root", "ini")
            {
            }

            public XmlParser(System.Xml.XmlDocument doc, string root, string ini)
            {
                // Wraps the given document as is.
                this.doc = doc;
                this.RootSection = root;
                this.IniSection = ini;
            }

            public XmlParser(string xml) : this(xml, "root", "ini")
            {
            }

            public XmlParser(string xml, string root, string ini)
            {
                doc = new XmlDocument();
                doc.XmlResolver = null;
                try
                {
                    this.Doc.LoadXml(xml);
                    this.RootSection = root;
                    this.IniSection = ini;
                }
                catch (XmlException ex)
                {
                    this.Log(String.Format("Fehler beim Parsen des XmlStrings -> {0}", ex.ToString()));
                    // XML that fails to parse is not rethrown. The names are set first because
                    // Clear builds the empty skeleton document from them.
                    this.RootSection = root;
                    this.IniSection = ini;
                    this.Clear();
                }
            }

            #endregion

            #region Destructor

            ~XmlParser()
            {
                if (!this.AutoFlush)
                {
                    this.Save();
                }
            }

            #endregion

            #region Properties

            /// <summary>
            /// Returns an XPath of the form "//name". When no name is set, it falls back to the
            /// document element's name.
            /// </summary>
            protected string RootSection
            {
                get
                {
                    if (this.rootSection.Length == 0)
                    { this.rootSection = this.Doc.DocumentElement.Name; }
                    return string.Format("//{0}", this.rootSection);
                }
                set { rootSection = value; }
            }

            /// <summary>
            /// Combines the root path with the ini element name, for example "//root/ini"; an empty
            /// ini name throws.
            /// </summary>
            protected string IniSection
            {
                get 
                {
                    if (this.iniSection.Length == 0) { throw new System.NullReferenceException("Name der Sektion für 'Ini' nicht definiert"); }
                    return string.Format(String.Format("{0}/{1}", this.RootSection, this.iniSection)); 
                }
                set { this.iniSection = value; }
            }

            protected bool CaseSensitive
            {
                get { return this.caseSensitive; }
            }

            protected bool AutoFlush
            {
                get { return this.autoFlush; }
            }

            System.Collections.Specialized.StringCollection Sections
            {
                get { return this.sections; }
            }

            private System.Xml.XmlDocument Doc
            {
                get
                {
                    if (null == this.doc) { throw new System.NullReferenceException("Document nicht initialisiert!"); }
                    return this.doc;
                }
            }

            /// <summary>
            /// The ini element itself; throws when the document has no element at the ini path.
            /// </summary>
            private System.Xml.XmlElement IniRoot
            {
                get
                {
                    System.Xml.XmlElement result = null;

                    result = this.Doc.SelectSingleNode(this.IniSection) as System.Xml.XmlElement;
                    if (null == result) { throw new System.NullReferenceException("Root konnte nicht ermittelt werden!"); }
                    return result;
                }
            }

            /// <summary>
            /// The last section created through this instance, or the ini element when none has
            /// been created.
            /// </summary>
            private System.Xml.XmlElement LastElement
            {
                get
                {
                    if (this.Sections.Count == 0)
                    {
                        return this.IniRoot;
                    }
                    return this.GetSection(this.sections[this.sections.Count - 1]);
                }
            }

            /// <summary>
            /// Reads or replaces the whole document as XML text.
            /// </summary>
            public string InnerXml
            {
                get
                {
                    return doc.InnerXml;
                }
                set
                {
                    this.doc.InnerXml = value;
                }
            }

            #endregion

            #region Methods

            internal void Log(string s)
            {
            }

            /// <summary>
            /// Bestimmt, ob eine Section vorhanden ist, oder nicht
            /// </summary>
            /// <param name="sectionName">Section</param>
            /// <returns>true wenn die Gesuchte Section gefunden wurde, sonst false</returns>
            public bool IsSection(string sectionName)
            {
                System.Xml.XmlElement element = null;
                try
                {
                    element = this.GetSection(sectionName);
                    if (element != null)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (System.Exception e)
                {
                    throw e;
                }
            }

            /// <summary>
            /// Gibt einen Verweis auf die Section in der XML-Struktur zurück.
            /// </summary>
            /// <param name="sectionName">gewünschte Section</param>
            /// <returns>Verweis auf Section im XML oder null falls nicht gefunden</returns>
            protected System.Xml.XmlElement GetSection(string sectionName)
            {
                // With CaseSensitive off, the name is uppercased and so matches only sections that
                // were also stored uppercased. Returns null when no section has that name
                // attribute.
                System.Xml.XmlElement result = null;

                if (!this.CaseSensitive)
                {
                    sectionName = sectionName.ToUpper();
                }
                result = (System.Xml.XmlElement)this.Doc.SelectSingleNode(String.Format("{0}/section[@name='{1}']", this.IniSection, sectionName));
                return result;
            }

            /// <summary>
            /// Erstellt eine Section im XML und gibt einen Verweis auf die Section zurück
            /// </summary>
            /// <param name="sectionName">Name der Section</param>
            /// <returns>Verweis auf die Section oder null, falls nicht erstellt</returns>
            protected System.Xml.XmlElement CreateSection(string sectionName)
            {
                // Appends a new section element under the ini element and records its name. It
                // does not check for an existing section, so callers such as WriteString look one
                // up first.
                System.Xml.XmlElement section = null;
                System.Xml.XmlAttribute att = null;

                if (!this.CaseSensitive)
                { sectionName = sectionName.ToUpper(); }
                section = this.Doc.CreateElement("section");
                if (null == section) { throw new System.NullReferenceException(String.Format("Section 'section' in {0} konnte nicht erstellt werden!",sectionName)); }
                att = this.Doc.CreateAttribute("name");
                att.Value = sectionName;
                section.Attributes.SetNamedItem(att);
                this.IniRoot.AppendChild(section);
                this.Sections.Add(att.Value);
                return section;
            }

            /// <summary>
            /// Liest den Wert eines Items aus.
            /// </summary>
            /// <param name="sectionName">Name der Section (Bsp.: [SectionName])</param>
            /// <param name="attributeName">Name des Schlüssels (Bsp.: KEY=Value)</param>
            /// <returns>Value bei vorhandenem Key, sonst kein Eintrag</returns>
            public string GetString(string sectionName, string attributeName)
            {
                return GetString(sectionName, attributeName, string.Empty);
            }

            /// <summary>
            /// Liest den Wert eines Items aus.
            /// </summary>
            /// <param name="sectionName">Name der Section (Bsp.: [SectionName])</param>
            /// <param name="attributeName">Name des Schlüssels (Bsp.: KEY=Value)</param>
            /// <param name="attributeValue">Wert des Schlüssels</param>
            /// <returns>Value bei vorhandenem Key, ansonsten attributeValue</returns>
            public string GetString(string sectionName, string attributeName, string attributeValue)
            {
                // The value attribute of the matching item, or the given default when the section
                // or item is missing.
                System.Xml.XmlNode item = null;

                item = this.GetItem(sectionName, attributeName);
                if (null != item)
                { attributeValue = item.Attributes.GetNamedItem("value").Value; }
                return attributeValue;
            }

            /// <summary>
            /// Erstellt einen String-Eintrag (muss in der Datei noch nicht vorhanden sein.
            /// Wird automatisch erstellt)
            /// </summary>
            /// <param name="sectionName">Name der Section (Bsp.: [SectionName])</param>
            /// <param name="attributeName">Name des Schlüssels (Bsp.: KEY=Value)</param>
            /// <param name="attributeValue">Wert des Schlüssels</param>
            /// <returns></returns>
            protected System.Xml.XmlElement CreateItem(string sectionName, string attributeName, string attributeValue)
            {
                // Requires the section to exist; the new item is appended at the end of it.
                System.Xml.XmlElement section = null;
                System.Xml.XmlElement item = null;

                section = this.GetSection(sectionName);
                if (null == section) { throw new System.NullReferenceException(String.Format("Sektion {0} konnte nicht erstellt werden", sectionName)); }
                item = this.doc.CreateElement("item");
                item.SetAttribute("key", attributeName);
                item.SetAttribute("value", attributeValue);
                section.AppendChild(item);
                return item;
            }

            /// <summary>
            /// Schreibt einen Ganzzahl-Eintrag in die INI-Datei
            /// </summary>
            /// <param name="sectionName">Abschnittsname</param>
            /// <param name="attributeName">Name des Attributs</param>
            /// <param name="attributeValue">Wert als Ganzzahl</param>
            /// <returns>true wenn Parameter in Inidatei geschrieben wurden, ansonsten false</returns>
            public virtual bool WriteInt(string sectionName, string attributeName, int attributeValue)
            {
                return WriteString(sectionName, attributeName, attributeValue.ToString());
            }

            /// <summary>
            /// Schreibt einen Dezimal-Eintrag in die INI-Datei
            /// </summary>
            /// <param name="sectionName">Abschnittsname</param>
            /// <param name="attributeName">Name des Attributs</param>
            /// <param name="attributeValue">Wert als Dezimalzahl</param>
            /// <returns>true wenn Parameter in Inidatei geschrieben wurden, ansonsten false</returns>
            public virtual bool WriteDecimal(string sectionName, string attributeName, decimal attributeValue)
            {
                return WriteString(sectionName, attributeName, attributeValue.ToString());
            }

            /// <summary>
            /// Liest einen Ganzzahl-Eintrag aus
            /// </summary>
            /// <param name="sectionName">Abschnittsname</param>
            /// <param name="attributeName">Name des Attributs</param>
            /// <param name="standard">Defaultwert</param>
            /// <returns>Ganzzahl-Wert des Attributs</returns>
            public virtual int ReadInt(string sectionName, string attributeName, int standard)
            {
                // Missing entries and text that is not an integer both yield the default, while a
                // number outside the int range throws OverflowException.
                int result = standard;

                try { result = System.Convert.ToInt32(GetString(sectionName, attributeName, standard.ToString())); }
                catch (System.FormatException) { result = standard; }
                return result;
            }

            /// <summary>
            /// Liest einen Dezimal-Eintrag aus
            /// </summary>
            /// <param name="sectionName">Abschnittsname</param>
            /// <param name="attributeName">Name des Attributs</param>
            /// <param name="standard">Defaultwert</param>
            /// <returns>Dezimal-Wert des Attributs</returns>
            public virtual decimal ReadDecimal(string sectionName, string attributeName, decimal standard)
            {
                // Uses '.' for groups and ',' for decimals, so "1.234,5" reads as 1234.5. The
                // default is formatted the same way, so a missing entry reads back as standard.
                decimal result = standard;
                System.Globalization.NumberFormatInfo nfi = null;

                nfi = new System.Globalization.NumberFormatInfo();
                nfi.CurrencyGroupSeparator = ".";
                nfi.CurrencyDecimalSeparator = ",";
                nfi.NumberGroupSeparator = ".";
                nfi.NumberDecimalSeparator = ",";

                try { result = System.Convert.ToDecimal(GetString(sectionName, attributeName, XmlParser.DecimalToString(standard)), nfi); }
                catch (System.FormatException) { result = standard; }
                return result;
            }

            /// <summary>
            /// Same number format as ReadDecimal but without a fallback; invalid text throws.
            /// </summary>
            public static decimal ToDecimal(string number)
            {
                System.Globalization.NumberFormatInfo nfi = null;

                nfi = new System.Globalization.NumberFormatInfo();
                nfi.CurrencyGroupSeparator = ".";
                nfi.CurrencyDecimalSeparator = ",";
                nfi.NumberGroupSeparator = ".";
                nfi.NumberDecimalSeparator = ",";
                return decimal.Parse(number, nfi);
            }

            /// <summary>
            /// Formats with ',' as decimal separator, so 2.5m becomes "2,5", which ToDecimal and
            /// ReadDecimal parse back.
            /// </summary>
            public static string DecimalToString(decimal wert)
            {
                System.Globalization.NumberFormatInfo nfi = null;

                nfi = new System.Globalization.NumberFormatInfo();
                nfi.CurrencyGroupSeparator = ".";
                nfi.CurrencyDecimalSeparator = ",";
                nfi.NumberGroupSeparator = ".";
                nfi.NumberDecimalSeparator = ",";
                return wert.ToString(nfi);
            }

            /// <summary>
            /// Schreibt einen String-Eintrag in die INI-Datei (muss in der Datei noch nicht vorhanden sein -> 
            /// wird automatisch erstellt)
            /// </summary>
            /// <param name="sectionName">Name der Section</param>
            /// <param name="attributeName">Name des Attributes (Bsp.: KEY=Value -> KEY ist das Attribut)</param>
            /// <param name="attributeValue">Wert des Schlüssels (Bsp.: KEY=Value -> Value ist der Wert)</param>
            /// <returns>true wenn Eintrag in die INI-Date geschrieben wurden, ansonsten false</returns>
            public virtual bool WriteString(string sectionName, string attributeName, string attributeValue)
            {
                // Creates the section and item when missing and then overwrites the value, so
                // repeated writes update a single item. Example: WriteString("formular", "1", "x")
                // on an empty ini element adds a section named formular holding one item with key
                // "1" and value "x".
                System.Xml.XmlElement section = null;
                System.Xml.XmlElement item = null;
                bool result = false;

                section = this.GetSection(sectionName);
                if (null == section)
                {
                    section = this.CreateSection(sectionName);
                    if (null == section)
                    {
                        throw new System.NullReferenceException(String.Format("Kein Element mit SectionName {0}", sectionName));
                    }
                }

                item = this.GetItem(sectionName, attributeName);
                if (null == item)
                {
                    item = this.CreateItem(sectionName, attributeName, attributeValue);
                }
                if (null == item)
                {
                    throw new System.NullReferenceException(String.Format("Kein Element mit SectionName {0}, AttributeName {1}", sectionName, attributeName));
                }
                // Setting the value again does nothing new for a freshly created item and is what
                // updates an existing one.
                item.SetAttribute("value", attributeValue);
                this.Save();
                result = true;
                return result;
            }

            /// <summary>
            /// Löscht einen Eintrag in einer Section, wenn dieser Eintrag vorhanden ist.
            /// </summary>
            /// <param name="sectionName">Name der Section</param>
            /// <param name="attributeName">Name des Attributes (Bsp.: KEY=Value -> KEY ist das Attribut)</param>
            public void DeleteEntry(string sectionName, string attributeName)
            {
                // Removes the item with that key if it exists; a missing section or item leaves
                // the document unchanged.
                System.Xml.XmlElement item = null;

                item = this.GetItem(sectionName, attributeName);
                if (null != item) 
                {
                    item.ParentNode.RemoveChild(item);
                    this.Save();
                }
            }

            /// <summary>
            /// Löscht eine Section, sofern diese vorhanden ist.
            /// </summary>
            /// <param name="sectionName">Name der Section, die gelöscht warten soll.</param>
            public void DeleteSection(string sectionName)
            {
                System.Xml.XmlElement section = null;

                // Removes the whole section with all its items; a missing section leaves the
                // document unchanged.
                section = this.GetSection(sectionName);
                if (null != section)
                {
                    section.ParentNode.RemoveChild(section);
                    this.UpdateSections();
                    this.Save();
                }
            }

            /// <summary>
            /// Löscht alle gespeicherten Einträge
            /// </summary>
            public virtual void Clear()
            {
                // Replaces the whole document with an empty root element holding an empty ini
                // element. It uses the raw names rather than their XPath forms.
                this.Doc.LoadXml(String.Format("<?xml version=\"1.0\" encoding=\"Windows-1252\"?><{0}><{1}></{1}></{0}>",
                    this.rootSection, this.iniSection));
            }

            private void Save()
            {
                if (this.AutoFlush)
                {
                }
            }

            /// <summary>
            /// Liefert den Item zurück, wenn der Item in einer Section vorhanden ist.
            /// </summary>
            /// <param name="sectionName">Name der Section</param>
            /// <param name="attributeName">Name des Attributes im Item</param>
            /// <returns></returns>
            protected System.Xml.XmlElement GetItem(string sectionName, string attributeName)
            {
                System.Xml.XmlElement result = null;
                System.Xml.XmlElement section = null;

                section = this.GetSection(sectionName);
                if (null == section) { return null; }
                // An empty key never matches, even if an item has an empty key attribute.
                if (attributeName == string.Empty) { return null; }
                result = (System.Xml.XmlElement)section.SelectSingleNode("item[@key='" + attributeName + "']");
                return result;
            }

            /// <summary>
            /// Aktualisiert die Sections
            /// </summary>
            protected void UpdateSections()
            {
                this.sections = new System.Collections.Specialized.StringCollection();
                foreach (System.Xml.XmlElement element in doc.SelectNodes(String.Format("{0}/section", this.IniSection)))
                {
                    this.Sections.Add(element.GetAttribute("name"));
                }
            }

            /// <summary>
            /// Returns each item of the section as a string[2] of {key, value} in document order. A
            /// missing or empty section gives an empty list, and an item without a key or value
            /// attribute throws.
            /// </summary>
            public System.Collections.ArrayList GetSectionAsList(string sectionName)
            {
                System.Collections.ArrayList result = new System.Collections.ArrayList();
                System.Xml.XmlNodeList items = null;
                System.Xml.XmlNode section = null;

                section = this.GetSection(sectionName);
                if (null != section)
                {
                    items = section.SelectNodes("item");
                    if (items.Count > 0)
                    {
                        result = new System.Collections.ArrayList(items.Count - 1);
                        foreach (System.Xml.XmlNode item in items)
                        {
                            result.Add(new string[] { item.Attributes.GetNamedItem("key").Value, item.Attributes.GetNamedItem("value").Value });
                        }
                    }
                }
                return result;
            }

            #endregion
        }

        #endregion

        #region Wohnbau-Xml-Tools

        /// <summary>
		///		WohnbauEnigineXml parsed es Xml und bietet 
		///		diverse komfortunktionen an. 
		/// </summary>
		public class Xml
		{
			#region Constructors

			public Xml()
			{
			}

			#endregion

			#region Methods

			/// <summary>
			///		Return der parameter aus einem XmlNode
			/// </summary>
			public static string GetAttString(XmlNode n, string name)
			{
				// Throws WohnbauException when the attribute is missing; the standard value is
				// never returned.
				return Xml.GetAttString(n,name,"");
			}

			/// <summary>
			///		Return der parameter aus einem XmlNode
			/// </summary>
			public static string GetAttString(XmlNode n, string name, string standard)
			{
				XmlAttribute att = null;
				string result = standard;

				att = n.Attributes[name];
				if ( null == att)
				{
					throw new WohnbauException(String.Format("Attribut mit Namen '{0}' nicht gefunden!", name));
				}
				result = att.Value;
				return result;
			}

			/// <summary>
			///		Wandelt one Rundung in einen Integerwert
			/// </summary>
			public static int ToInt(string wert)
			{
				// Truncates toward zero, so "2.7" gives 2 and "-2.7" gives -2; text that does not
				// parse gives 0.
				int result = 0;
				result = (int)Xml.ToDecimal(wert);
				return result;
			}

			/// <summary>
			///		Wandelt ein Menütextstring in einen Dezimalwert
			/// </summary>
			public static decimal ToDecimal(string wert)
			{
				// Parses with '.' as decimal separator and ',' as group separator, independent of
				// the thread culture, so "1,234.5" gives 1234.5. Text that does not parse returns
				// zero with one decimal place, and null input is not caught.
				CultureInfo temp = null;
				System.Globalization.NumberFormatInfo nfi = null;
				decimal result = new Decimal(0,0,0,false,1);

				try
				{
					temp = Thread.CurrentThread.CurrentUICulture;
					nfi = new System.Globalization.NumberFormatInfo();
					nfi.NumberDecimalSeparator = ".";
					nfi.NumberGroupSeparator = ",";
					result = Decimal.Parse(wert, nfi);
					Thread.CurrentThread.CurrentUICulture = temp;
				}
				catch (FormatException) 
				{
					result = new Decimal(0,0,0,false,1);
				}
				return result;
			}

			/// <summary>
			///		Erstellt ein Menütextstring aus einer Rundungszahl
			/// </summary>
			public static string ToString(int wert)
			{
				return Xml.ToString((decimal)wert);
			}

			/// <summary>
			///		Erstellt ein Menütextstring aus einem Dezimalwert
			/// </summary>
			public static string ToString(decimal wert)
			{
				CultureInfo temp = null;
				System.Globalization.NumberFormatInfo nfi = null;
				string result = "";

				// Formats with '.' as decimal separator and no grouping, so 1234.5m gives
				// "1234.5", which ToDecimal reads back.
				temp = Thread.CurrentThread.CurrentUICulture;
				nfi = new System.Globalization.NumberFormatInfo();
				nfi.NumberDecimalSeparator = ".";
				nfi.NumberGroupSeparator = ",";
				result = wert.ToString(nfi);
				Thread.CurrentThread.CurrentUICulture = temp;
				return result;
			}

			#endregion

		}
		#endregion

		#region FormularProvider

		#region OneFromManyProvider

		/// <summary>
		///		OneFromManyProvider
		/// </summary>
		public class OneFromManyProvider : IFormularProvider
		{
			#region Attributes

			/// <summary>
			/// The choices and the index of the chosen one; selected is reset to 0 whenever a new
			/// list is assigned.
			/// </summary>
			ListItem[] datasource;
			int selected = 0;

			#endregion

			#region Constructor

			public OneFromManyProvider()
			{
			}

			#endregion

			#region Properties

			public Hashtable Options
			{
				set
				{
				}
			}

			private ListItem[] Datasource
			{
				set
				{
					this.datasource = null;
					this.datasource = value;
					this.selected = 0;
				}
			}

            /// <summary>
            /// Returns only the chosen entry, marked as selected; the other choices are not listed.
            /// </summary>
            public StatusListItem[] Items
            {
                get
                {
                    ListItem item = null;

                    item = this.datasource[selected];
                    return new StatusListItem[] { new StatusListItem(item.Text, true) };
                }
            }

			/// <summary>
			/// The chosen entry's text, which SetValue matches back by text.
			/// </summary>
			public string ValueString
			{
				get
				{
					string result = string.Empty;
					foreach (StatusListItem item in this.Items)
					{
						result += item.Text;
					}
					return result;
				}
			}

			#endregion

			#region Methods

			public void SetDataSource(object source)
			{
				// Only an exact ListItem[] is accepted. Any other source, including a string
				// default, is ignored and leaves the list unset.
				if (null != source && source.GetType().Equals(typeof(ListItem[])))
				{
					this.Datasource = (ListItem[])source;
				}
			}

			public void SetValue(string wert)
			{
				// Unknown text selects the first choice, and with duplicate texts the last match
				// wins. Example: with choices "fix" and "variabel", SetValue("variabel") selects
				// index 1 and SetValue("x") index 0. Throws when no list has been set.
				selected = 0;
				if (null == datasource)
				{
					throw new WohnbauException("'datasource' für OnefromManyProvider nicht definiert oder ungültig!");
				}

				for (int i = 0; i < datasource.Length;i++)
				{
					if (datasource[i].Text == wert)
					{
						selected = i;
					}
				}
			}

			#endregion
		}

		#endregion

		#region SingleLineProvider

		/// <summary>
		///		SingleLineString Warenform Input
		/// </summary>
		public class SingleLineProvider : IFormularProvider
		{
			#region Attributes

			/// <summary>
			/// Sizes held for callers; nothing in this class applies them to Text.
			/// </summary>
			int maxLength = 80;

			int maxHeight = 20;

			string text = "";

			#endregion

			#region Constructor

			public SingleLineProvider()
			{
			}

			#endregion

			#region Properties

			public Hashtable Options
			{
				set
				{
				}
			}


			/// <summary>
			/// Maximale Häche: aktueller Default: 20
			/// </summary>
			public int MaxHeight
			{
				get
				{
					return maxHeight;
				}
				set
				{
					maxHeight = value;
				}
			}

			public int MaxLength
			{
				get
				{
					return maxLength;
				}
				set
				{
					maxLength = value;
				}
			}

			/// <summary>
			/// Text im Feld
			/// </summary>
			public string Text
			{
				get
				{
					return text;
				}
				set
				{
					text = value;
				}
			}

            public StatusListItem[] Items
            {
                get { return new StatusListItem[] { new StatusListItem(this.Text, true) }; }
            }

			public string ValueString
			{
				get
				{
					string result = string.Empty;
					foreach (StatusListItem item in this.Items)
					{
						// Stored as Base64 of the UTF-8 bytes, so quotes, line breaks and umlauts
						// pass through the XML attribute unchanged; "Syverex" is stored as
						// "V2llbg==".
						result += Encode(item.Text);
					}
					return result;
				}
			}

			#endregion

			#region Events

			private void SingleLineProvider_Load(object sender, EventArgs e)
			{
				this.Text = "";
			}

			#endregion

			#region Methods

			public void SetDataSource(object source)
			{
				// A string source becomes the initial text, which is the template's default value.
				if (null != source && source.GetType().Equals(typeof(String)))
				{
					this.Text = (string)source;
				}
			}

			private string Encode(string clear)
			{
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(clear);
				return Convert.ToBase64String(bytes);
			}

			private string Decode(string encoded)
			{
				byte[] bytes = Convert.FromBase64String(encoded);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			public void SetValue(string wert)
			{
				// An empty stored value keeps the current text, so the template default stays.
				// Anything else must be Base64, or FormatException is thrown, which DeSerialize
				// swallows.
				if (wert.Length > 0)
				{
					this.text = Decode(wert);
				}
			}

			#endregion
		}

		#endregion

		#region MultiLineProvider

		/// <summary>
		///		MultiLine = Memoform
		/// </summary>
		public class MultiLineProvider : IFormularProvider
		{
			#region Attributes

			/// <summary>
			/// Same model as SingleLineProvider with a different default size.
			/// </summary>
			int maxLength = 50;
			string text = "";

			#endregion

			#region Constructors

			public MultiLineProvider()
			{
			}

			#endregion

			#region Properties

			public int MaxLength
			{
				get
				{
					return maxLength;
				}
				set
				{
					maxLength = value;
				}
			}

			public Hashtable Options
			{
				set
				{
				}
			}

			public string Text
			{
				get
				{
					return text;
				}
				set
				{
					text = value;
				}
			}

            public StatusListItem[] Items
            {
                get { return new StatusListItem[] { new StatusListItem(this.Text, true) }; }
            }

			public string ValueString
			{
				get
				{
					string result = string.Empty;
					foreach (StatusListItem item in this.Items)
					{
						// Encodes the whole text, line breaks included, as Base64 of its UTF-8
						// bytes.
						result += Encode(item.Text);
					}
					return result;
				}
			}


			#endregion

			#region Events

			private void MultiLineProvider_Load(object sender, EventArgs e)
			{
				text = "";
			}

			#endregion

			#region Methods

			public void SetDataSource(object source)
			{
				if (null != source && source.GetType().Equals(typeof(String)))
				{
					this.Text = (string)source;
				}
			}

			private string Encode(string clear)
			{
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(clear);
				return Convert.ToBase64String(bytes);
			}

			private string Decode(string encoded)
			{
				byte[] bytes = Convert.FromBase64String(encoded);
				return System.Text.Encoding.UTF8.GetString(bytes);
			}

			public void SetValue(string wert)
			{
				// An empty stored value keeps the current text; any other input must be Base64.
				if (wert.Length > 0)
				{
					this.text = Decode(wert);
				}
			}

            #endregion
        }

        #endregion

        #region ManyFromManyProvider

        /// <summary>
        ///		Implementiert einen MehrfachAuswahl-Provider -> 
        ///		implementiert alle Methoden und Propertys des IFormularProviders
        /// </summary>
        public class ManyFromManyProvider : IFormularProvider
        {
            #region Constants

			const int HEIGHT_OFFSET = 25;
			const int HEIGHT_ITEM = 17;

            #endregion

            #region Attributes

            Hashtable options = new Hashtable();
			/// <summary>
			/// An in-memory list modelled on a list view; each entry keeps its text, a checked flag
			/// and the source ListItem as tag.
			/// </summary>
			ListView listview = new ManyFromManyProvider.ListView();
			#endregion

			#region Constructors

			public ManyFromManyProvider()
			{
			}

			#endregion

			#region Properties
				
			/// <summary>
			/// Storing options triggers ApplyOptions, which converts a "visible" option to an
			/// integer. A non-numeric value throws, and InitializeFormularProviderContainer then
			/// drops the item.
			/// </summary>
			public Hashtable Options
			{
				get 
				{
					return this.options;
				}
				set
				{
					this.options = value;
					ApplyOptions();
				}
			}

			private ListView LV
			{
				get { return this.listview; }
			}

			/// <summary>
			/// Replaces all entries with unchecked ones, one per choice in the same order; SetValue
			/// and ValueString map their flag characters to entries in this order.
			/// </summary>
			private ListItem[] Datasource
			{
				set
				{
					ListViewItem lvitem = null;
					this.LV.Items.Clear();
					foreach (ListItem litem in value)
					{
						lvitem = new ListViewItem();
						lvitem.Text = litem.Text;
						lvitem.Tag = litem;
						lvitem.Checked = false;
						this.LV.Items.Add(lvitem);
					}
				}
			}

            /// <summary>
            /// Returns every choice with its checked flag.
            /// </summary>
            public StatusListItem[] Items
            {
                get
                {
                    ArrayList items = new ArrayList();
                    ListItem item = null;
                   
                    foreach (ListViewItem lvitem in this.LV.Items)
                    {
                        item = lvitem.Tag as ListItem;
                        items.Add(new StatusListItem(item.Text, lvitem.Checked));
                    }
     
                    return (StatusListItem[])items.ToArray(typeof(StatusListItem));
                }
            }

			/// <summary>
			/// One character per entry in list order, "1" for checked and "0" otherwise; three
			/// choices with the first and last checked give "101".
			/// </summary>
			public string ValueString
			{
				get
				{
					string result = string.Empty;
					foreach (StatusListItem item in this.Items)
					{
						result += item.Selected ? "1" : "0";
					}
					return result;
				}
			}

			#endregion

			#region Methods

			private void ApplyOptions()
			{
				object tmp = null;

				if (this.Options.Contains("visible"))
				{
					tmp = this.Options["visible"];
					int i = Convert.ToInt32(tmp);
				}
			}
			public void SetDataSource(object source)
			{
				if (null != source && source.GetType().Equals(typeof(ListItem[])))
				{
					this.Datasource = (ListItem[])source;
				}
			}

			public void SetValue(string wert)
			{
				string buffer = String.Empty;
				// A flag string whose length differs from the number of entries is ignored, so
				// "10" against three entries, or an empty value, keeps the current flags.
				if (wert.Length != this.LV.Items.Count) { return; }
				for (int i = 0; i < this.LV.Items.Count; i++)
				{
					buffer = wert.Substring(i,1);
					// Any character other than "1" unchecks the entry.
					this.LV.Items[i].Checked = (buffer == "1") ? true : false;
				}
			}

			#endregion

			#region Statics

			public class ListView
			{
				#region Attributes

				public System.Collections.Generic.List<ListViewItem> Items;
				#endregion

				#region Constructors

				public ListView()
				{
					this.Items = new System.Collections.Generic.List<ListViewItem>();
				}

				#endregion
			}

			public class ListViewItem
			{
				#region Attributes

				public string Text = "";
				public bool Checked = false;
				public object Tag = null;

				#endregion

				#region Constructors

				public ListViewItem()
				{
				}

				#endregion
			}

            #endregion
        }

        #endregion

        #region DateProvider

        /// <summary>
        ///		Implementiert einen DatumAuswahl-Provider -> 
        ///		implementiert alle Methoden und Propertys des IFormularProviders.
        /// </summary>
        public class DateProvider : IFormularProvider
        {
            #region Attributes

            /// <summary>
            /// DateTime.MinValue.Date stands for "no date entered" and is shown as "keine Angabe".
            /// </summary>
            DateTime date;

            #endregion

            #region Constructors

            public DateProvider()
            {
                this.date = DateTime.MinValue.Date;
            }

            #endregion

            #region Events

            private void DateProvider_Load(object sender, EventArgs e)
            {
                this.date = DateTime.Today.Date;
            }

            #endregion

            #region Methods

            private string GetIsoFormat(DateTime date)
            {
                return String.Format("{0}{1}{2}", this.Date.Year.ToString(), this.Date.Month.ToString().PadLeft(2, '0'), this.Date.Day.ToString().PadLeft(2, '0'));
            }

            #endregion

            #region Properties

            public void SetDataSource(object source)
            {
                if (null != source && source.GetType().Equals(typeof(DateTime)))
                {
                    DateTime result = (DateTime)source;
                }
            }

            private DateTime Date
            {
                get
                {
                    return this.date;
                }
                set { this.date = value; }
            }

            /// <summary>
            /// Parses with the thread culture and keeps only the date part. Empty input,
            /// unparseable text and DateTime.MinValue all leave the current date unchanged.
            /// </summary>
            public void SetValue(string wert)
            {
                DateTime result = DateTime.Today;
                try
                {
                    if (wert.Length > 0)
                    {
                        result = Convert.ToDateTime(wert);
                        if (result.GetType().Equals(typeof(DateTime))
                            && result != System.DateTime.MinValue)
                        {
                            this.Date = result.Date;
                        }
                    }
                }
                catch (FormatException) { }
            }

            public Hashtable Options
            {
                set
                {
                }
            }

            /// <summary>
            /// Day first, with day and month padded to two digits and separated by dots, so day 5
            /// of month 3 gives "05.03." followed by the year.
            /// </summary>
            public string Text
            {
                get
                {
                    string result = string.Empty;
                    DateTime d = this.Date;
                    return String.Format("{0}.{1}.{2}", d.Day.ToString().PadLeft(2, '0'),
                        d.Month.ToString().PadLeft(2, '0'),
                        d.Year.ToString());
                }
            }

            public StatusListItem[] Items
            {
                get
                {
                    StatusListItem[] result = new StatusListItem[1];
                    // The single entry is the formatted date, or "keine Angabe" while no date is
                    // set.
                    result[0] = new StatusListItem(this.Date != DateTime.MinValue.Date ? this.Text : "keine Angabe", true);
                    return result;
                }
            }

            /// <summary>
            /// Stores the display text. Reading it back through SetValue relies on the thread
            /// culture accepting day.month.year, and "keine Angabe" does not parse, so the date
            /// stays unset.
            /// </summary>
            public string ValueString
            {
                get
                {
                    string result = string.Empty;
                    foreach (StatusListItem item in this.Items)
                    {
                        result += item.Text;
                    }
                    return result;
                }
            }

            #endregion
        }

        #endregion

        #endregion
    }
}
