using System;
using System.Xml;
using System.Collections.Generic;
using BriraFen.Wbl.Proxy;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Proxy
{
    class FoerderFacade
    {
        #region Nested Classes
        internal class Foerderung
        {
            public string Id;
            public string Bezeichnung;
            public string Bundesland;
            public DateTime Stichtag;
            public Int32 Ordinal;
            public Boolean Gueltig = true;
            public Boolean Used;
        }
        #endregion Nested Classes
        #region Construction
        public FoerderFacade()
        {
        }
        #endregion Construction
        #region Constants
        internal const string Mandant_Id = "wohnbau";
        internal static readonly string Url = System.Configuration.ConfigurationManager.AppSettings["FoerderPortalUrl"] + "?transactionId={0}&foerderId={1}";
        #endregion Constants
        #region Atributes
        internal static readonly FoerderFacade Instance = new FoerderFacade();
        internal string Last_Error = "";
        #endregion Atributes
        #region Methods
        internal Foerderung[] Read_Metadaten_by_Bundesland(string bundesland, string transactionId, OnlineFoerderungCollection collection)
        {
            ServiceResponse response = null;
            XmlDocument metadaten = null;
            List<Foerderung> list_foerderung = new List<Foerderung>();
            List<Foerderung> list_not_used = new List<Foerderung>();
            OnlineFoerderung online_foerderung;
            Foerderung doc_foerderung;
            System.Net.IWebProxy savedProxy = null;

            try
            {
                savedProxy = System.Net.WebRequest.DefaultWebProxy;
                Last_Error = "";
                System.Net.WebRequest.DefaultWebProxy = Registry.Instance.Settings.GetProxy();

                using (FoerderServiceClient client = new FoerderServiceClient())
                {
                    response = client.Query();
                }

                if (response.Acknowledge.Equals("Success"))
                {
                    metadaten = new XmlDocument();
                    metadaten.XmlResolver = null;
                    metadaten.LoadXml(response.Cargo);

                    Parse_Metadaten_by_Bundesland(metadaten, bundesland, list_foerderung);
                }
                else
                {
                    metadaten = new XmlDocument();
                    Error(String.Format("{0}{1}", response.Message, Environment.NewLine));
                }

                foreach (OnlineFoerderung item in collection)
                {
                    online_foerderung = item;
                    doc_foerderung = list_foerderung.Find(delegate(Foerderung c)
                    {
                        return (c.Id.Equals(online_foerderung.FoerderId));
                    });

                    if (doc_foerderung != null)  // in document gefunden
                    {
                        doc_foerderung.Used = true;
                    }
                    else                        // nicht in document gefunden
                    {
                        list_not_used.Add(new Foerderung()
                        {
                            Id = online_foerderung.FoerderId,
                            Bezeichnung = online_foerderung.Bezeichnung,
                            Bundesland = Parse_Bundesland_From_Metadaten(metadaten, online_foerderung.FoerderId),
                            Gueltig = Parse_Gueltig_From_Metadaten(metadaten, online_foerderung.FoerderId),
                            Used = true,
                            Ordinal = online_foerderung.Ordinal,
                            Stichtag = Parse_Stichtag_From_Metadaten(metadaten, online_foerderung.FoerderId)
                        });
                    }
                }

                list_foerderung.AddRange(list_not_used.ToArray());
            }
            catch (Exception ex)
            {
                XLog.WriteLine(GetType().Name, ex);
                Error(ex.Message);
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = savedProxy;
            }

            return list_foerderung.ToArray();
        }
        internal void Write(string transactionId, string foerderId, string content)
        {
            ServiceResponse response = null;
            System.Net.IWebProxy savedProxy = null;

            try
            {
                savedProxy = System.Net.WebRequest.DefaultWebProxy;
                System.Net.WebRequest.DefaultWebProxy = Registry.Instance.Settings.GetProxy();
                Last_Error = "";

                using (FoerderServiceClient client = new FoerderServiceClient())
                {
                    response = client.Write(Mandant_Id, transactionId, foerderId, content);

                    if (!response.Acknowledge.Equals("Success"))
                    {
                        Error(response.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(String.Format("Ex: {0}", ex.Message));
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = savedProxy;
            }
        }
        internal string Read(string transactionId, string foerderId)
        {
            ServiceResponse response = null;
            string result = "";
            System.Net.IWebProxy savedProxy = null;

            try
            {
                savedProxy = System.Net.WebRequest.DefaultWebProxy;
                Last_Error = "";
                System.Net.WebRequest.DefaultWebProxy = Registry.Instance.Settings.GetProxy();

                using (FoerderServiceClient client = new FoerderServiceClient())
                {
                    response = client.Read(Mandant_Id, transactionId, foerderId);

                    if (response.Acknowledge.Equals("Success"))
                    {
                        result = response.Cargo;
                    }
                    else
                    {
                        Error(response.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Error(String.Format("Ex: {0}", ex.Message));
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = savedProxy;
            }

            return result;
        }
        private void Error(string error)
        {
            Last_Error += String.Format("{0}{1}", error, Environment.NewLine);
        }
        private Foerderung Read_Metadaten_by_Id(string transactionId, string foerderId)
        {
            ServiceResponse response = null;
            XmlDocument metadaten = null;
            Foerderung result = null;
            System.Net.IWebProxy savedProxy = null;

            try
            {
                savedProxy = System.Net.WebRequest.DefaultWebProxy;
                System.Net.WebRequest.DefaultWebProxy = Registry.Instance.Settings.GetProxy();

                using (FoerderServiceClient client = new FoerderServiceClient())
                {
                    response = client.Read(Mandant_Id, transactionId, foerderId);
                }

                if (response.Acknowledge.Equals("Success") && response.Cargo.Trim().Length > 0)
                {
                    metadaten = new XmlDocument();
                    metadaten.XmlResolver = null;
                    metadaten.LoadXml(response.Cargo);

                    result = Parse_Metadaten_by_Id(metadaten, foerderId);
                }
                else
                {
                    Error(response.Message);
                }
            }
            finally
            {
                System.Net.WebRequest.DefaultWebProxy = savedProxy;
            }

            return result;
        }
        private void Parse_Metadaten_by_Bundesland(XmlDocument doc, string bundesland, List<Foerderung> list)
        {
            XmlNodeList nodes = null;
            Foerderung item;

            nodes = doc.SelectNodes(String.Format("/foerderungen/land[@bezeichnung='{0}']/foerderung", bundesland.Trim()));

            foreach (XmlNode node in nodes)
            {
                if (node.Attributes["gueltig"].Value.Equals("1"))
                {
                    item = new Foerderung()
                    {
                        Id = node.Attributes["id"].Value,
                        Bezeichnung = node.SelectSingleNode("properties/bezeichnung").Attributes["value"].Value,
                        Gueltig = true,
                        Ordinal = Convert.ToInt32(node.Attributes["ordinal"].Value),
                        Stichtag = DateTime.ParseExact(node.SelectSingleNode("properties/stichtag").Attributes["value"].Value, "yyyy-MM-dd", null),
                        Bundesland = node.ParentNode.Attributes["bezeichnung"].Value,
                        Used = false
                    };
                    list.Add(item);
                }
            }
        }
        private Foerderung Parse_Metadaten_by_Id(XmlDocument doc, string foerderId)
        {
            XmlNode node = null;
            Foerderung result = null;

            node = doc.SelectSingleNode(String.Format("/foerderungen/land/foerderung[@id='{0}']", foerderId.Trim()));

            if (node != null)
            {
                result = new Foerderung()
                {
                    Id = node.Attributes["id"].Value,
                    Bezeichnung = node.SelectSingleNode("properties/bezeichnung").Attributes["value"].Value,
                    Gueltig = node.Attributes["gueltig"].Value.Equals("1") ? true : false,
                    Ordinal = Convert.ToInt32(node.Attributes["ordinal"].Value),
                    Stichtag = DateTime.ParseExact(node.SelectSingleNode("properties/stichtag").Attributes["value"].Value, "yyyy-MM-dd", null),
                    Used = false
                };
            }

            return result;
        }
        private string Parse_Bundesland_From_Metadaten(XmlDocument doc, string foerderId)
        {
            XmlNode node = null;
            string bezeichnung = "N/A";

            node = doc.SelectSingleNode(String.Format("/foerderungen/land/foerderung[@id='{0}']", foerderId.Trim()));

            if (node != null)
            {
                bezeichnung = node.ParentNode.Attributes["bezeichnung"].Value;
            }

            return bezeichnung;
        }
        private bool Parse_Gueltig_From_Metadaten(XmlDocument doc, string foerderId)
        {
            XmlNode node = null;
            bool result = false;

            node = doc.SelectSingleNode(String.Format("/foerderungen/land/foerderung[@id='{0}']", foerderId.Trim()));

            if (node != null)
            {
                result = node.Attributes["gueltig"].Value.Equals("1");
            }

            return result;
        }
        private DateTime Parse_Stichtag_From_Metadaten(XmlDocument doc, string foerderId)
        {
            XmlNode node = null;
            DateTime result = DateTime.Today;

            node = doc.SelectSingleNode(String.Format("/foerderungen/land/foerderung[@id='{0}']/properties/stichtag", foerderId.Trim()));

            if (node != null)
            {
                result = DateTime.ParseExact(node.Attributes["value"].Value, "yyyy-MM-dd", null);
            }

            return result;
        }
        #endregion Methods
    }
}
namespace BriraFen.Wbl.Proxy
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ServiceResponse", Namespace = "http://wbl.foerderportal.example/v1/messages")]
    public class ServiceResponse : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string AcknowledgeField;
        private string CargoField;
        private string MessageField;
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Acknowledge
        {
            get
            {
                return this.AcknowledgeField;
            }
            set
            {
                this.AcknowledgeField = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true, Order = 2)]
        public string Cargo
        {
            get
            {
                return this.CargoField;
            }
            set
            {
                this.CargoField = value;
            }
        }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired = true)]
        public string Message
        {
            get
            {
                return this.MessageField;
            }
            set
            {
                this.MessageField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class FoerderServiceClient : System.ServiceModel.ClientBase<IFoerderService>, IFoerderService
    {
        public FoerderServiceClient()
        {
        }
        public FoerderServiceClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }
        public FoerderServiceClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public FoerderServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public FoerderServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }
        public ServiceResponse Read(string mandantId, string transactionId, string foerderId)
        {
            return base.Channel.Read(mandantId, transactionId, foerderId);
        }
        public ServiceResponse Read_Basket(string mandantId, string transactionId)
        {
            return base.Channel.Read_Basket(mandantId, transactionId);
        }
        public ServiceResponse Query()
        {
            return base.Channel.Query();
        }
        public ServiceResponse Write(string mandantId, string transactionId, string foerderId, string data)
        {
            return base.Channel.Write(mandantId, transactionId, foerderId, data);
        }
    }
}
