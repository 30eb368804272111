/*
 * Reads, adds, replaces and removes cost-centre entries that live as Kostenstelle elements inside
 * the XML document of a Baukostenaufteilung, not in database rows. GetKostenstellen turns each
 * matching element into a Baukostenstelle that points back to its Aufteilung. Insert, Update and
 * Remove edit the shared XmlDoc in place and then copy XmlDoc.InnerXml into Content, so the stored
 * text matches the DOM after each write. Any exception inside a public method is rethrown wrapped
 * in a WohnbauException.
 */
using System;
using System.Collections;
using System.Xml;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper {
    public class BaukostenstellenMapper {
        public BaukostenstellenMapper() {
        }

        /// <summary>
        /// Returns a new list with one Baukostenstelle per Kostenstelle element under any
        /// Baukosten/Aufteilung path, in document order. When the document has no such element, the
        /// list is empty rather than null.
        /// </summary>
        public ArrayList GetKostenstellen(Baukostenaufteilung aufteilung) {
            XmlNodeList nl = null;
            ArrayList ko = null;
            Baukostenstelle bk = null;

            try {
                ko = new ArrayList();

                nl = aufteilung.XmlDoc.SelectNodes("//Baukosten/Aufteilung/Kostenstelle");
                foreach (XmlNode node in nl) {
                    bk = this.MapNode(node, aufteilung);
                    ko.Add(bk);
                }
                return ko;
            }
            catch (Exception ex) {
                throw new WohnbauException("BaukostenstellenMapper.Getkostenstellen", ex);
            }
        }

        /// <summary>
        /// Builds one Baukostenstelle from the element's four attributes. A missing attribute makes
        /// the indexer return null, so the .Value access throws; a malformed Id throws from the
        /// Guid constructor. Both reach the caller as the WohnbauException of GetKostenstellen.
        /// </summary>
        private Baukostenstelle MapNode(XmlNode node, Baukostenaufteilung aufteilung) {
            Baukostenstelle bk = null;

            bk = new Baukostenstelle();
            bk.Id = new Guid(node.Attributes["Id"].Value);
            // The decimals are parsed with the current culture, matching the culture-dependent
            // ToString used by Insert and Update. For example, 12.5 written under a comma-decimal
            // culture is stored as "12,5" and reads back as 12.5 only under such a culture.
            bk.Gesamtanteil = Convert.ToDecimal(node.Attributes["Gesamtanteil"].Value);
            bk.Materialanteil = Convert.ToDecimal(node.Attributes["Materialanteil"].Value);
            bk.Bezeichnung = node.Attributes["Bezeichnung"].Value;
            bk.Baukostenaufteilung = aufteilung;

            return bk;
        }

        #region insert
        /// <summary>
        /// Fügt in der Baukostenaufteilung der Kreditrechnung eine neue Kostenstelle hinzu.
        /// Ich muss mich im XML-Dokument darum kümmern, dass die Aufteileung vorhanden ist.
        /// </summary>
        public void Insert(Baukostenstelle bks) {
            XmlNode aufteilung = null;
            XmlNode kostenstelle = null;
            XmlAttribute attrBez = null;
            XmlAttribute attrId = null;
            XmlAttribute attrAnteil = null;
            XmlAttribute attrMaterial=null;

            try {
                // Only the first Aufteilung element is used. If none exists, one is created under
                // the document element with the Aufteilung object's Id and Bezeichnung, so the new
                // Kostenstelle has a parent to attach to.
                aufteilung = bks.Baukostenaufteilung.XmlDoc.SelectSingleNode("//Baukosten/Aufteilung");

                if (aufteilung == null) {
                    XmlNode root = bks.Baukostenaufteilung.XmlDoc.DocumentElement;
                    aufteilung = bks.Baukostenaufteilung.XmlDoc.CreateElement("Aufteilung");

                    attrId = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Id");
                    attrId.Value = bks.Baukostenaufteilung.Id.ToString();
                    attrBez = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Bezeichnung");
                    attrBez.Value = bks.Baukostenaufteilung.Bezeichnung;

                    aufteilung.Attributes.Append(attrId);
                    aufteilung.Attributes.Append(attrBez);

                    root.AppendChild(aufteilung);
                }
                // The element is created with an empty namespace URI. Its attributes are appended
                // in the order Id, Bezeichnung, Gesamtanteil, Materialanteil, the same order
                // Update writes.
                kostenstelle = bks.Baukostenaufteilung.XmlDoc.CreateNode(XmlNodeType.Element, "Kostenstelle", "");

                attrBez = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Bezeichnung");
                attrBez.Value = bks.Bezeichnung;
                attrId = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Id");
                attrId.Value = bks.Id.ToString();
                attrAnteil = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Gesamtanteil");
                attrAnteil.Value = bks.Gesamtanteil.ToString();
                attrMaterial = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Materialanteil");
                attrMaterial.Value = bks.Materialanteil.ToString();

                kostenstelle.Attributes.Append(attrId);
                kostenstelle.Attributes.Append(attrBez);
                kostenstelle.Attributes.Append(attrAnteil);
                kostenstelle.Attributes.Append(attrMaterial);
                aufteilung.AppendChild(kostenstelle);

                // Keeps Content in step with the DOM; without this the added element would exist
                // only in XmlDoc and not in the stored text.
                bks.Baukostenaufteilung.Content = bks.Baukostenaufteilung.XmlDoc.InnerXml;

            }
            catch (Exception ex) {
                throw new WohnbauException("Baukostenstellen.Insert fehlgeschlagen", ex);
            }
        }

        #endregion

        #region Update
        /// <summary>
        /// Aktualisiert eine Kostenstelle im XML-Dokument
        /// </summary>
        public void Update(Baukostenstelle bks) {
            XmlNode aufteilung = null;
            XmlNode kostenstelle = null;
            XmlNode oldChild = null;
            XmlAttribute attrBez = null;
            XmlAttribute attrId = null;
            XmlAttribute attrAnteil = null;
            XmlAttribute attrMaterial = null;

            try {
                // Update replaces the whole element instead of editing its attributes. It finds
                // the Kostenstelle whose Id attribute equals bks.Id, builds a fresh element and
                // puts it at the old one's position. If there is no Aufteilung or no matching
                // element, the call throws and is rethrown as a WohnbauException, so only entries
                // already in the document can be updated.
                aufteilung = bks.Baukostenaufteilung.XmlDoc.SelectSingleNode("//Baukosten/Aufteilung");
                oldChild = aufteilung.SelectSingleNode(string.Format("Kostenstelle[@Id='{0}']", bks.Id.ToString()));

                kostenstelle = bks.Baukostenaufteilung.XmlDoc.CreateNode(XmlNodeType.Element, "Kostenstelle", "");

                attrBez = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Bezeichnung");
                attrBez.Value = bks.Bezeichnung;
                attrId = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Id");
                attrId.Value = bks.Id.ToString();
                attrAnteil = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Gesamtanteil");
                attrAnteil.Value = bks.Gesamtanteil.ToString();
                attrMaterial = bks.Baukostenaufteilung.XmlDoc.CreateAttribute("Materialanteil");
                attrMaterial.Value = bks.Materialanteil.ToString();

                kostenstelle.Attributes.Append(attrId);
                kostenstelle.Attributes.Append(attrBez);
                kostenstelle.Attributes.Append(attrAnteil);
                kostenstelle.Attributes.Append(attrMaterial);
                aufteilung.ReplaceChild(kostenstelle, oldChild);

                bks.Baukostenaufteilung.Content = bks.Baukostenaufteilung.XmlDoc.InnerXml;
            }
            catch (Exception ex) {
                throw new WohnbauException("Baukostenstellen.Insert fehlgeschlagen", ex);
            }
        }

        #endregion

        #region Remove
        public void Remove(Baukostenstelle bks) {
            XmlNode node = null;
            XmlNode aufteilung = null;

            try {
                // A missing Aufteilung element makes the next line throw, and the error is
                // rethrown wrapped.
                aufteilung = bks.Baukostenaufteilung.XmlDoc.SelectSingleNode("//Baukosten/Aufteilung");
                // The XPath matches the Kostenstelle whose Id attribute equals the cost centre's
                // own Id.
                node = aufteilung.SelectSingleNode(string.Format("Kostenstelle[@Id='{1}']", bks.Baukostenaufteilung.Id.ToString(), bks.Id.ToString()));

                // Removing an entry that is not in the document is not an error, and Content is
                // still refreshed.
                if (node != null) {
                    aufteilung.RemoveChild(node);
                }

                bks.Baukostenaufteilung.Content = bks.Baukostenaufteilung.XmlDoc.InnerXml;
            }
            catch (Exception ex) {
                throw new WohnbauException("Baukostenstellen.Remove Fehlgeschlagen", ex);
            }
        }
        #endregion
    }
}
