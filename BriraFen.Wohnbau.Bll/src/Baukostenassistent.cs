/*
 * Offers the Baukostenassistent as a domain object. It exposes fixed lookup lists (the two
 * assistant variants, the Ausstattung levels 1 to 3, and units keyed by fixed Guids) and delegates
 * reading and writing of per-Gebaeudeteil Ausstattung rates and garage amounts to a
 * BaukostenassistentXmlMapper created lazily for this instance. The XML template is read from an
 * embedded resource the first time Content is read and is parsed once into Document. Most mapper
 * calls are wrapped so that failures surface as a WohnbauException naming the method, with the
 * original exception as the inner exception.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll.Mapper;
using System.Xml;
using BriraFen.Wohnbau.Utility;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Summary description for Baukostenassistent.
    /// </summary>
    public class Baukostenassistent:BriraFen.Wohnbau.Core.Bll.DomainObject
    {
        private XmlDocument doc = null;
        private BaukostenassistentXmlMapper mapper;
        private string bezeichnung = string.Empty;

        public Baukostenassistent()
        {
        }

        /// <summary>
        /// Ids 1 and 2 identify the two assistant variants listed by BaukostenassistentList.
        /// </summary>
        public static int Id_Assistent
        {
            get
            {
                return 1;
            }
        }

        public static int Id_AssistentWbf
        {
            get
            {
                return 2;
            }
        }

        public static List<TextValuePair> BaukostenassistentList
        {
            get
            {
                List<TextValuePair> tvpCol = null;
                tvpCol = new List<TextValuePair>();
                // Builds a new list on every read, so callers may modify the result. The values
                // are Id_Assistent and Id_AssistentWbf.
                tvpCol.Add(new TextValuePair("Baukostenassistent", Id_Assistent));
                tvpCol.Add(new TextValuePair("Baukostenassistent gemäß Wohnbauförderung", Id_AssistentWbf));
                return tvpCol;
            }
        }

        /// <summary>
        /// SehrGut, Gut and Einfach are the values 1, 2 and 3 offered by the Ausstattung list.
        /// </summary>
        public static int SehrGut
        {
            get
            {
                return 1;
            }
        }
        public static int Gut
        {
            get
            {
                return 2;
            }
        }
        public static int Einfach
        {
            get
            {
                return 3;
            }
        }

        /// <summary>
        /// Fixed unit identifiers: IdFlaeche and IdKubatur feed Einheiten, and IdEinheit_Garage is
        /// passed to the mapper's GetGaragen.
        /// </summary>
        public static Guid IdKubatur
        {
            get
            {
                return new Guid("6C99717A-F029-4CB8-A10B-ACB174853B0E");
            }
        }
        public static Guid IdFlaeche
        {
            get
            {
                return new Guid("D2A75CAE-A4FF-498C-9156-8CDD72054E13");
            }
        }
        public static Guid IdKellerFlaeche
        {
            get
            {
                return new Guid("11FD1D3D-D2AC-4151-B8E7-D2B3F85DD501");
            }
        }
        public static Guid IdKellerKubatur
        {
            get
            {
                return new Guid("5FA4860D-F04E-4C42-BCF7-61E6B8E896F9");
            }
        }
        public static Guid IdWGFlaeche
        {
            get
            {
                return new Guid("3139229F-A9FE-42A3-B50E-D4DC3F15AE35");
            }
        }
        public static Guid IdWGKubatur
        {
            get
            {
                return new Guid("9E3B482B-AE47-4CFB-891B-6242320CD6DE");
            }
        }
        public static Guid IdWGinklKeller
        {
            get
            {
                return new Guid("6F1D6AB8-4EB5-4B2C-91F6-5FE37DDF9CDB");
            }
        }
        public static Guid IdEinheit_Garage
        {
            get
            {
                return new Guid("846240F2-880F-4AC5-B03F-C68124612A6D");
            }
        }

        public BaukostenassistentXmlMapper Mapper
        {
            get
            {
                // Created on first access and bound to this instance. The setter can replace it,
                // for example with a mapper that already exists.
                if (mapper == null)
                {
                    mapper = new BaukostenassistentXmlMapper(this);

                }
                return mapper;
            }
            set
            {
                mapper = value;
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
                bezeichnung= value;
            }
        }

        private Mandant mandant;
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

        public ArrayList Einheiten
        {
            get
            {
                // A new ArrayList is built on every read. The third entry uses an inline Guid that
                // has no named property.
                return new ArrayList()
                {
                    new TextValuePair("Fläche",Baukostenassistent.IdFlaeche),
                    new TextValuePair("Kubatur",Baukostenassistent.IdKubatur),
                    new TextValuePair("Verbaute Fläche",new Guid("02E122C0-0898-4C41-BDF6-31F175EC3844"))
                };
            }
        }

        public ArrayList Garagen
        {
            get
            {
                ArrayList list = new ArrayList();
                // The empty list created first is discarded; the caller gets the list the mapper
                // returns for IdEinheit_Garage.
                list = this.Mapper.GetGaragen(Baukostenassistent.IdEinheit_Garage);
                return list;
            }
        }

        public ArrayList Ausstattung
        {
            get
            {
                return new ArrayList()
                {
                    new TextValuePair("Sehr gut",Baukostenassistent.SehrGut),
                    new TextValuePair("Gut",Baukostenassistent.Gut),
                    new TextValuePair("Einfach",Baukostenassistent.Einfach)
                };
            }
        }
        private string content = string.Empty;

        public string Content
        {
            get
            {
                // The resource is loaded only while content is empty, so setting Content to an
                // empty string makes the next read reload the template.
                if (content == string.Empty)
                {
                    content = Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System", "BaukostenAssistentTemplate");
                }
                return content;
            }
            set
            {
                content = value;
            }
        }

        public XmlDocument Document
        {
            get
            {
                if (doc == null)
                {
                    doc = new XmlDocument();
                    // Setting XmlResolver to null stops external entities and DTDs from being
                    // resolved while loading.
                    doc.XmlResolver = null;
                    // Parsed only on the first access. Later changes to Content do not reach
                    // Document, and malformed content makes LoadXml throw an XmlException.
                    doc.LoadXml(this.Content);
                }
                return doc;
            }
        }

        public ArrayList Gebaeudeteile(Guid idCurrentEinheit)
        {
            try
            {
                ArrayList ret = new ArrayList();
                // The empty list created above is replaced by the mapper's result.
                ret = this.Mapper.GetGebaeudeteile(idCurrentEinheit);
                return ret;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Baukostenassistent.Gebaeudeteile", ex);
            }
        }

        public void WriteAusstattung(Guid idGebaeudeTeil, int typ, decimal betrag)
        {
            try
            {
                this.Mapper.WriteAusstattung(idGebaeudeTeil, typ, betrag);
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Baukostenassistent.WriteAusstattung", ex);
            }
        }


        public decimal GetValue(Guid idGebaeudeTeil, int typ, decimal flaeche, ref decimal ausstattung)
        {
            decimal ret = 0.0m;
            try
            {
                ausstattung = this.GetAusstattung(idGebaeudeTeil,typ);
                // The result is flaeche times the rate, and the rate is also handed back through
                // ausstattung. For example, flaeche 120 and rate 1500 give 180000, with
                // ausstattung set to 1500.
                ret = flaeche * ausstattung;
                return ret;
            }
            catch (Exception ex)
            {
                // GetAusstattung already wraps its errors, so a mapper failure arrives here
                // wrapped twice in WohnbauException.
                throw new WohnbauException("Baukostenassistent.GetValue()", ex);
            }
        }

        public decimal GetAusstattung(Guid idGebaeudeTeil, int typ)
        {
            decimal ret = 0.0m;
            try
            {
                ret = this.Mapper.GetAusstattung(idGebaeudeTeil, typ);
                return ret;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Baukostenassistent.GetAusstattung", ex);
            }
        }

        public decimal GetGarage(Guid idGarage)
        {
            decimal ret = 0.0m;
            // This call is not wrapped, so exceptions from the mapper reach the caller unchanged.
            ret = this.Mapper.GetGaragenBetrag(idGarage);
            return ret;
        }
        public void WriteGarage(Guid idGarage, decimal betrag)
        {
            try
            {
                this.Mapper.WriteGarageBetrag(idGarage, betrag);
            }
            catch (Exception ex)
            {
                throw new WohnbauException("Baukostenassistent.WriteGarage", ex);
            }
        }
    }
}
