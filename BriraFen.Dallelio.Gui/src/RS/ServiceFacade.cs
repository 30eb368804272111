/*
 * SOAP client for one remote Execute operation that takes a DataSet and returns a DataSet, either
 * blocking or through a Begin/End pair. Each call serializes the packet as document-literal,
 * wrapped XML and sends it to the address in Url.
 */
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Web.Services.Protocols;
using System.Web.Services;
using System.Data;

namespace BriraFen.Dallelio.Gui.RS {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServiceFacadeSoap", Namespace="http://services.example/services")]
    public class ServiceFacade : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ServiceFacade() {
            // The address comes from app.config (ServiceFacade) when it is set there.
            this.Url = "http://services.example/services/servicefacade.asmx";
            if (System.Configuration.ConfigurationSettings.AppSettings["ServiceFacade"] != null)
                this.Url = System.Configuration.ConfigurationSettings.AppSettings["ServiceFacade"];
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://services.example/services/Execute", RequestNamespace="http://services.example/services", ResponseNamespace="http://services.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet Execute(System.Data.DataSet packet) {
            object[] results = this.Invoke("Execute", new object[] {
                        packet});
            // Invoke returns the response parts in order, and the operation's single result is
            // element 0.
            return ((System.Data.DataSet)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginExecute(System.Data.DataSet packet, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Execute", new object[] {
                        packet}, callback, asyncState);
        }

        /// <remarks/>
        public System.Data.DataSet EndExecute(System.IAsyncResult asyncResult) {
            // The IAsyncResult must be the one that BeginExecute returned; errors from the remote
            // call surface here.
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
    }
}
