/*
 * Keeps the cost items captured in the renovation cost assistant for one Mandant and gives access
 * to them through an XML mapper that is created on first use. Content holds the XML text, and
 * XmlDoc parses it once, on first access. Insert, update and delete calls pass straight to the
 * mapper. Mandant must be set before KostenItems or any of these methods is used, because building
 * the mapper reads it.
 */
using System;
using System.Collections;
using System.Xml;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Sanierungskosten, die im Sanierungskostenassistent ersterfasst wurden.
    /// </summary>
    public class Sanierungskostenassistent : DomainObject
    {
        /// <summary>
        /// Stays null until the setter runs; the Mandant getter throws instead of returning null.
        /// </summary>
        private Mandant                         mandant         = null;
        private XmlDocument                     doc             = null;
        private SanierungskostenassistentXmlMapper mapper       = null;
        private string                          content         = string.Empty;

        #region Konstruktor
        public Sanierungskostenassistent()
        {
        }
        #endregion Konstruktor

        #region Propertys
        /// <summary>
        /// KostenItems im Sanierungskostenassistent.
        /// </summary>
        public ArrayList KostenItems
        {
            get
            {
                return this.Mapper.KostenItems;
            }
        }


        /// <summary>
        /// XmlMapper für die Sanierungskosten im Kostenassistenten.
        /// </summary>
        private SanierungskostenassistentXmlMapper Mapper
        {
            get
            {
                // Built only once, from the Mandant present at that moment, so setting a different
                // Mandant afterwards does not change the existing mapper.
                if (mapper == null)
                {
                    mapper = new SanierungskostenassistentXmlMapper (this.Mandant);
                }
                return mapper;
            }
        }


        /// <summary>
        /// Mandant dem die Liste mit den Sanierungskosten gehört.
        /// </summary>
        public Mandant Mandant
        {
            get
            {
                if (mandant == null)
                {
                    // Throws as soon as the Mandant is read, so that a missing Mandant is reported
                    // with a clear message.
                    throw new NullReferenceException("Sanierungskostenassistent.Mandant nicht initialisiert!");
                }
                return mandant;
            }
            set
            {
                mandant = value;
            }
        }


        /// <summary>
        /// XML-Dokument mit den im Kostenassistent erfassten Elementen.
        /// </summary>
        public string Content
        {
            get
            {
                // An empty value, including one set explicitly as string.Empty, is replaced by a
                // minimal document with an empty Sanierungskosten root and kept from then on.
                if (content == string.Empty)
                {
                    content = "<?xml version=\"1.0\" encoding=\"utf-8\" ?>"
                        + "<Sanierungskosten></Sanierungskosten> ";
                }
                return content;
            }
            set
            {
                content = value;
            }
        }

        public XmlDocument XmlDoc
        {
            get
            {
                // Parsed once and cached, so setting Content after the first access does not
                // change the document that is returned.
                if (doc == null)
                {
                    doc = new XmlDocument();
                    doc.LoadXml(this.Content);
                }
                return doc;
            }
        }
        #endregion Propertys


        #region Methoden


        #region Datenzugriff
        /// <summary>
        /// Fügt das übergebene KostenItem im XML-Document ein.
        /// </summary>
        /// <param name="item"></param>
        public void InsertKostenItem (KostenItemAbsolut item)
        {
            try
            {
                this.Mapper.Insert(item);
            }
            catch (Exception ex)
            {
                // Wraps every failure from the mapper and keeps the original exception as the
                // inner one; the update and delete methods below follow the same pattern, each
                // with its own method name.
                throw (new WohnbauException("Sanierungskostenassistent.InsertKostenItem", ex));
            }
        }


        /// <summary>
        /// Aktualisiert das übergebene KostenItem im XML-Document.
        /// </summary>
        /// <param name="item"></param>
        public void UpdateKostenItem (KostenItemAbsolut item)
        {
            try
            {
                this.Mapper.Update(item);
            }
            catch (Exception ex)
            {
                throw (new WohnbauException("Sanierungskostenassistent.UpdateKostenItem", ex));
            }
        }


        /// <summary>
        /// Löscht das übergebene KostenItem im XML-Document.
        /// </summary>
        /// <param name="item"></param>
        public void DeleteKostenItem (KostenItemAbsolut item)
        {
            try
            {
                this.Mapper.Remove(item);
            }
            catch (Exception ex)
            {
                throw (new WohnbauException("Sanierungskostenassistent.DeleteKostenItem", ex));
            }
        }

        #endregion Datenzugriff

        #endregion Methoden
    }
}
