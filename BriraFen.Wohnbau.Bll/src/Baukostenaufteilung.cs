/*
 * Represents a named Baukostenaufteilung made of Baukostenstelle entries, each carrying a
 * Gesamtanteil in percent. The entries are loaded from the BaukostenstellenMapper on the first
 * access to Kostenstellen and are then kept in memory. Add and Remove change that list and also
 * call the entry's own Insert or Remove. Value sums the shares and rejects totals above 100.
 * XmlDoc parses Content lazily and falls back to an empty Baukosten root.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Utility;
using System.Xml;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Summary description for Baukostenaufteilung.
    /// </summary>
    public class Baukostenaufteilung:BriraFen.Wohnbau.Core.Bll.DomainObject
    {
        private string bezeichnung = string.Empty;
        private string content=string.Empty;
        private XmlDocument doc=null;
        private ArrayList kostenstellen=null;
        private BaukostenstellenMapper bkstm = new BaukostenstellenMapper();
        private Mandant mandant;

        public Baukostenaufteilung()
        {
        }

        public decimal Value
        {
            get
            {
                decimal ret = 0.0m;
                BriraFen.Wohnbau.Bll.Baukostenstelle bkst;
                // Assumes every element is a Baukostenstelle, since each one is cast with as
                // before use.
                foreach (object bkstO in this.Kostenstellen)
                {
                    bkst = bkstO as BriraFen.Wohnbau.Bll.Baukostenstelle;
                    ret += bkst.Gesamtanteil;
                }
                // A total of exactly 100 is allowed. For example, shares of 60 and 45 make every
                // read of Value throw a NotSupportedException; Add does not check this.
                if (ret > 100.0m)
                {
                    throw new System.NotSupportedException("Der Gesamtbetrag der Kostenstellen darf den Wert 100 nicht überschreiten.");
                }
                return ret;
            }
        }

        public BaukostenstellenMapper Mapper
        {
            get
            {
                return bkstm;
            }
            set
            {
                bkstm = value;
            }
        }
        public XmlDocument XmlDoc
        {
            get
            {
                if (this.doc == null)
                {
                    this.doc = new XmlDocument();
                    this.doc.XmlResolver = null;
                    // Empty content is replaced by a minimal document with an ISO-8859-1
                    // declaration and an empty Baukosten root. The replacement is also stored back
                    // into content.
                    if (this.content == string.Empty)
                    {
                        this.content = "<?xml version=\"1.0\" encoding=\"ISO-8859-1\"?>\n\r" +
                            "<Baukosten>\n\r" +
                            "</Baukosten>";
                    }
                    // Parsed only once, so later changes to Content do not reach XmlDoc.
                    doc.LoadXml(this.content);
                }
                return doc;
            }
        }

        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                bezeichnung = value;
            }
        }

        public ArrayList Kostenstellen
        {
            get
            {
                if (this.kostenstellen == null)
                {
                    this.kostenstellen = new ArrayList();
                    BriraFen.Wohnbau.Bll.Mapper.BaukostenstellenMapper bkstm = this.Mapper;
                    // Loaded once on first access. Changes made to the store by other means
                    // afterwards are not seen through this list.
                    this.kostenstellen = bkstm.GetKostenstellen(this);
                }
                return this.kostenstellen;
            }
        }

        public Mandant Mandant
        {
            get
            {
                if (mandant == null)
                {
                    // Reading Mandant before it has been assigned throws instead of returning
                    // null.
                    throw new NullReferenceException("Baukostenaufteilung.Mandant nicht initialisiert");
                }
                return mandant;
            }
            set
            {
                mandant = value;
            }
        }

        public Baukostenstelle CreateBaukostenstelle()
        {
            Bll.Baukostenstelle Baukostenstelle = null;
            Baukostenstelle = new Bll.Baukostenstelle();
            // The new entry gets a fresh Guid and a back reference to this aufteilung, but it is
            // neither added to Kostenstellen nor stored; call Add for that.
            Baukostenstelle.Id = Guid.NewGuid();
            Baukostenstelle.Baukostenaufteilung = this;
            return Baukostenstelle;
        }
        public void UpdateBaukostenstelle(Bll.Baukostenstelle bks)
        {
            // Uses this aufteilung's mapper, whereas Baukostenstelle.Update uses the entry's own
            // mapper instance.
            this.Mapper.Update(bks);
        }

        public void Add(Baukostenstelle bks)
        {
            // Adds to the in-memory list first, which loads the entries if that has not happened
            // yet, and then stores the entry. Duplicates are not checked.
            Kostenstellen.Add(bks);
            bks.Insert();
        }

        public void Remove(Baukostenstelle bks)
        {
            Kostenstellen.Remove(bks);
            bks.Remove();
        }
    }
}
