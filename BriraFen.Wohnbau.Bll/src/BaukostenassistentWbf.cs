/*
 * Holds the values of the Wohnbauförderung variant of the assistant in plain properties: two
 * Auswahl name/amount pairs, a Bezeichnung and two garage amounts. UpdateContent serialises these
 * values into an XML string and stores it in Content, overwriting whatever Content held.
 * Auswahllist and Garagenlist return the same pairs as TextValuePair lists. Version is only stored
 * and returned.
 */
using BriraFen.Wohnbau.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.IO;

namespace BriraFen.Wohnbau.Bll
{
    public class BaukostenassistentWbf:BriraFen.Wohnbau.Core.Bll.DomainObject
    {
        private Mandant mandant;
        private string content = string.Empty;
        private string auswahl1 = string.Empty;
        private string auswahl2 = string.Empty;
        private decimal betrag1 = 0.0m;
        private decimal betrag2 = 0.0m;
        private string bezeichnung = "";
        private decimal betragGarageOberirdisch = 0.0m;
        private decimal betragTiefgarage = 0.0m;
        private int version = 0;

        public BaukostenassistentWbf()
        {
            
        }

        /// <summary>
        /// Builds a new list on every read: Auswahl1 with Betrag1, then Auswahl2 with Betrag2.
        /// </summary>
        public List<TextValuePair> Auswahllist
        {
            get
            {
                return new List<TextValuePair>() { new TextValuePair(this.Auswahl1, this.Betrag1), 
                                                   new TextValuePair(this.Auswahl2, this.Betrag2) };
            }
        }

        public List<TextValuePair> Garagenlist
        {
            get
            {
                // The labels are the fixed strings of BezeichnungGarage and BezeichnungTiefgarage;
                // only the amounts vary.
                return new List<TextValuePair>() { new TextValuePair(this.BezeichnungGarage, this.BetragGarageOberirdisch), 
                                                   new TextValuePair(this.BezeichnungTiefgarage, this.BetragTiefgarage) };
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

        /// <summary>
        /// UpdateContent also writes this fixed label into the XML, so changing it changes the
        /// stored content.
        /// </summary>
        public string BezeichnungGarage
        {
            get
            {
                return "Garage (oberirdisch)";
            }
        }

        public string BezeichnungTiefgarage
        {
            get
            {
                return "Tiefgarage";
            }
        }

        public Mandant Mandant
        {
            get
            {
                return mandant;
            }
            set
            {
                mandant = value;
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

        
        public string Auswahl1
        {
            get
            {
                return auswahl1;
            }
            set
            {
                auswahl1= value;
            }
        }
        public string Auswahl2
        {
            get
            {
                return auswahl2;
            }
            set
            {
                auswahl2 = value;
            }
        }
        public decimal Betrag1
        {
            get
            {
                return betrag1;
            }
            set
            {
                betrag1 = value;
            }
        }
        public decimal Betrag2
        {
            get
            {
                return betrag2;
            }
            set
            {
                betrag2 = value;
            }
        }
        public decimal BetragGarageOberirdisch
        {
            get
            {
                return betragGarageOberirdisch;
            }
            set
            {
                betragGarageOberirdisch = value;
            }
        }
        public decimal BetragTiefgarage
        {
            get
            {
                return betragTiefgarage;
            }
            set
            {
                betragTiefgarage = value;
            }
        }

        public int Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
            }
        }

        /// <summary>
        /// Produces a BaukostenassistentWbf root holding an AuswahlCollection with two Auswahl
        /// elements, a Daten element with one Text element carrying the Bezeichnung, and a
        /// GaragenCollection with two Garage elements.
        /// </summary>
        public void UpdateContent()
        {
            XmlTextWriter xw = null;
            MemoryStream memStream = null;
            StreamReader sr = null;

            memStream = new MemoryStream();

            // The reader and the writer share one MemoryStream: the writer fills it, then the
            // stream is rewound and the reader reads the same bytes back as a string. Both use
            // Encoding.Default, so the text decodes with the code page it was written in.
            using (sr = new StreamReader(memStream, System.Text.Encoding.Default))
            {
                using (xw = new XmlTextWriter(memStream, System.Text.Encoding.Default))
                {
                    // WriteStartDocument is never called, so the result has no XML declaration,
                    // only the single root element.
                    xw.WriteStartElement("BaukostenassistentWbf");
                    xw.WriteStartElement("AuswahlCollection");

                    xw.WriteStartElement("Auswahl");
                    xw.WriteAttributeString("Bezeichnung", this.Auswahl1);
                    // decimal.ToString() uses the current culture, so the decimal separator
                    // depends on regional settings. For example, 1234.5 is written as "1234,5"
                    // under a German culture.
                    xw.WriteAttributeString("Betrag", this.Betrag1.ToString());
                    xw.WriteEndElement();

                    xw.WriteStartElement("Auswahl");
                    xw.WriteAttributeString("Bezeichnung", this.Auswahl2);
                    xw.WriteAttributeString("Betrag", this.Betrag2.ToString());
                    xw.WriteEndElement();

                    xw.WriteEndElement();

                    xw.WriteStartElement("Daten");
                    xw.WriteStartElement("Text");
                    xw.WriteAttributeString("Bezeichnung", this.Bezeichnung);
                    xw.WriteEndElement();
                    xw.WriteEndElement();

                    xw.WriteStartElement("GaragenCollection");
                    xw.WriteStartElement("Garage");
                    xw.WriteAttributeString("Bezeichnung", this.BezeichnungGarage);
                    xw.WriteAttributeString("Betrag", this.BetragGarageOberirdisch.ToString());
                    xw.WriteEndElement();
                    xw.WriteStartElement("Garage");
                    xw.WriteAttributeString("Bezeichnung", this.BezeichnungTiefgarage);
                    xw.WriteAttributeString("Betrag", this.BetragTiefgarage.ToString());
                    xw.WriteEndElement();
                    xw.WriteEndElement();

                    xw.WriteEndElement();
                    // The writer must be flushed before the stream is rewound; otherwise buffered
                    // output would be missing from what the reader reads.
                    xw.Flush();

                    // Rewinds to the start so that ReadToEnd returns the whole document.
                    memStream.Position = 0;
                    this.Content = sr.ReadToEnd();
                }
            }
        }
    }
}
