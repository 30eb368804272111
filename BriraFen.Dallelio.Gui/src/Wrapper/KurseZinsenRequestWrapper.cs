/*
 * Sends one request to the rate web service for the exchange-rate and interest-rate date ranges
 * held in this object, and returns the DataSet the service replies with. Callers set the four
 * dates and the version before calling Execute; unset values stay at today and 0. Each call packs
 * the values into a one-row "Parameter" table of a DataSet named "Request" and passes it to
 * ServiceFacade. The proxy is chosen anew on every call from UserSettings.
 */
namespace BriraFen.Dallelio.Gui.Wrapper
{
	using System;
	using System.Data;
	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Dallelio.Gui.RS;
	using System.Net;
	using System.Web.Services.Protocols;
  
	public class KurseZinsenRequestWrapper
	{
		#region Constants
		/// <summary>
		/// Sent in the "Service" column so the service knows which request this is.
		/// </summary>
		private const string Service_Name = "KurseZinsenRequest";
		#endregion

		#region I/O
		private DateTime kurs_von = DateTime.Today;
		private DateTime kurs_bis = DateTime.Today;
		private DateTime zins_von = DateTime.Today;
		private DateTime zins_bis = DateTime.Today;
        private int liveUpdateVersion = 0;

		internal DateTime Kurs_Von
		{
			get{ return kurs_von; }
			set{ kurs_von = value; }
		}
		internal DateTime Kurs_Bis
		{
			get{ return kurs_bis; }
			set{ kurs_bis = value; }
		}
		internal DateTime Zins_Von
		{
			get{ return zins_von; }
			set{ zins_von = value; }
		}
		internal DateTime Zins_Bis
		{
			get{ return zins_bis; }
			set{ zins_bis = value; }
		}
        internal int LiveUpdateVersion
        {
            get { return liveUpdateVersion; }
            set { liveUpdateVersion = value; }
        }
		#endregion

		# region Constructor

		public KurseZinsenRequestWrapper()
		{
		}
		#endregion

		#region Public Methods
		public DataSet Execute()
		{
			DataSet dsRequest = new DataSet("Request");
			DataTable dtParams = null;

            WebProxy proxy;
            ServiceFacade updateService = new ServiceFacade();

            if (UserSettings.ProxyUse)
            {
                // The second argument makes local addresses bypass the proxy.
                proxy = new WebProxy(@UserSettings.ProxyUri, true);
                // Proxy user name and password are taken from UserSettings.
                proxy.Credentials = new NetworkCredential(UserSettings.ProxyUser, UserSettings.ProxyPassword);
                updateService.Proxy = proxy;
            }
            else
            {
                // Without a configured proxy, the system's default proxy settings are used.
                updateService.Proxy = WebProxy.GetDefaultProxy();
            }
            
			dtParams = dsRequest.Tables.Add("Parameter");
			dtParams.Columns.Add("Service",			typeof(string));           
			dtParams.Columns.Add("Kurs_Start",		typeof(DateTime));
			dtParams.Columns.Add("Kurs_Ende",		typeof(DateTime));
			dtParams.Columns.Add("Zins_Start",		typeof(DateTime));
			dtParams.Columns.Add("Zins_Ende",		typeof(DateTime));
            dtParams.Columns.Add("LiveUpdateVersion", typeof(int));
            // Values must keep the same order as the columns added above, because the row is
            // filled by position.
            dtParams.Rows.Add(new object[] { Service_Name, Kurs_Von, Kurs_Bis, Zins_Von, Zins_Bis, LiveUpdateVersion });

            return updateService.Execute(dsRequest);
		}
		#endregion
	}
}
