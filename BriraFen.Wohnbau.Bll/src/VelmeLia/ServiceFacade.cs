/*
 * SOAP client of the exchange and interest rate service: one operation Execute that takes a
 * request DataSet and returns a DataSet (tables tdKurs and tdZins). Its address is read from
 * the application setting "ServiceFacadeUrl".
 */
using System.Configuration;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace BriraFen.Wohnbau.Bll.VelmeLia
{
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[WebServiceBindingAttribute(Name = "ServiceFacadeSoap", Namespace = "http://services.example/services")]
	public class ServiceFacade : SoapHttpClientProtocol
	{
		public ServiceFacade()
		{
			this.Url = ConfigurationManager.AppSettings["ServiceFacadeUrl"];
		}

		[SoapDocumentMethodAttribute("http://services.example/services/Execute", RequestNamespace = "http://services.example/services", ResponseNamespace = "http://services.example/services", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Execute(DataSet packet)
		{
			object[] results = this.Invoke("Execute", new object[] { packet });
			return (DataSet)results[0];
		}
	}
}
