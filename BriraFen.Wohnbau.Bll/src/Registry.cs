/*
 * Keeps a client's default calculation settings as sections and entries of an XML record, one
 * record per fixed section id, and hands each record out wrapped in a typed accessor. Every
 * section property resolves the active client, then calls GetItem. GetItem opens the record by its
 * id and creates and registers an empty one if none exists. The result is wrapped in an
 * ItemDecorator subclass that turns entries into decimals, integers, booleans, enums, dates and
 * GUIDs, with a built-in default when an entry is absent. Setters write into the parsed XML and
 * flag the record as changed. Adam must be assigned before any section is read, because every
 * lookup goes through its object factory.
 */
using System;
using System.Collections;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{	
    /// <summary>
    /// Singleton entry point: its private constructor means all access goes through Instance, so
    /// every caller shares the same cached section accessors and client.
    /// </summary>
    public class Registry
    {
        /// <summary>
        /// Set from outside through the Adam property; until then every section lookup throws.
        /// </summary>
        private Adam adam;
		private Registry.FremdwaehrungKreditStandards fw;
		private Registry.ZwischenfinanzierungStandards zf;
		private Registry.AnnuitaetenKreditStandards ak;
		private Registry.WaehrungStandards ws;
		private Registry.KapitalratenkreditStandards kk;
		private Registry.Dokumentenstandards ds;
        private Registry.Global global;
		
        /// <summary>
        /// Private so that Instance is the only way to obtain a Registry.
        /// </summary>
        private Registry()
        {
        }

            /// <summary>
            /// The getter throws NullReferenceException when nothing has been assigned, so a
            /// missing set call surfaces as a clear message rather than a failure deeper inside
            /// GetItem.
            /// </summary>
            internal Adam Adam
            {
                get
                {
                    if (adam == null)
                    {
                        throw new NullReferenceException("Adam nicht initialisiert!");
                    }

                    return adam; 
                }

                set
                {
                    adam = value;
                }
            }

           /// <summary>
           /// While Adam has no user, the client comes from the locally stored field; once a user
           /// exists, the getter returns the user's client and the stored field is ignored.
           /// </summary>
           internal Mandant Mandant
            {
                get
                {
                    if (Adam.User == null)
                    {
                        return m;
                    }
                    return Adam.User.Mandant;
                }
                
                // The assignment is kept only while no user is present, so it serves as a
                // pre-login client; after login, setting this property has no effect.
                set
                {
                    if ((Adam.User == null))
                        m = value;
                }
            }		

		/// <summary>
		/// Record fetched once by RItem and then reused; the currency settings flag it as changed.
		/// </summary>
		private Registry.Item ritem;
		

            private static Registry instance;

            /// <summary>
            /// Creates the instance on first access and returns the same one afterwards; there is
            /// no locking around the null check.
            /// </summary>
            public static Registry Instance
            {
                get
                {
                    if (instance == null)
                    {
                        instance = new Registry();
                    }
                    return instance;
                }
            }
		
            private Mandant m;
		
            /// <summary>
            /// Fixed record keys, one per settings section; GetItem uses them as lookup ids, so
            /// changing one makes the registry open or create a different record.
            /// </summary>
            private static Guid Id_Global
		    {
			    get
			    {
				    return new Guid("B64A8100-52FE-416D-BDF6-6814FEEA0F7A");
			    }
		    }
		
            private static Guid Id_Fremdwaehrung
		    {
			    get
			    {
				    return new Guid("8FDAEB13-1F81-4261-A5B8-DC5542F2A75B");
			    }
		    }
		
            private static Guid Id_Annuitaetenkredit
		    {
			    get
			    {
				    return new Guid("686AB8AB-09B8-4F8A-BECA-47D3CABA3920");
			    }
		    }
		
            private static Guid Id_KapitalratenKredit
		    {
			    get
			    {
				    return new Guid("5e1539e0-8dfb-11dd-ad8b-0800200c9a66");
			    }
		    }
		
            private static Guid Id_Waehrungsstandards
		    {
			    get
			    {
				    return new Guid("1b9981b0-8df2-11dd-ad8b-0800200c9a66");
			    }
		    }
		
            private static Guid Id_Zwischenfinanzierung
		    {
			    get
			    {
				    return new Guid("E97B00B8-71E8-4883-9233-45D7FDA7146F");
			    }
		    }
		
            private static Guid Id_DokumentenStandard
		    {
			    get
			    {
				    return new Guid("BF18538B-071B-4346-9DEF-175F4C878250");
			    }
		    }

        /// <summary>
        /// Fetches the record under the foreign-currency id on first access and keeps it, so later
        /// calls neither reopen nor recreate it.
        /// </summary>
        public Registry.Item RItem
        {
            get
            {
                if (ritem == null)
                {
                    ritem = this.GetItem(Mandant, Id_Fremdwaehrung);
                }
                return ritem; 
            }
        }
		

		
             /// <summary>
             /// Each call goes through GetItem, which may create the record, but the wrapper is
             /// built only on the first call. Later calls return that first wrapper even if the
             /// client has changed since.
             /// </summary>
             public Registry.FremdwaehrungKreditStandards Fremdwaehrung
             {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_Fremdwaehrung);
				
				    if (fw == null)
				    {
					    fw = new Registry.FremdwaehrungKreditStandards(item);
				    }
				    return fw;
			    }
		    }
		
            /// <summary>
            /// Same pattern as Fremdwaehrung: the record is looked up on every call, but the Global
            /// wrapper is built only once.
            /// </summary>
            public Registry.Global Settings
            {
                get
                {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_Global);
				
				    if (global == null)
				    {
					    global = new Registry.Global(item);
				    }
				    return global;
                }
		    }
		    
		    /// <summary>
		    /// Same caching pattern: the record is looked up each time, and the first wrapper is
		    /// returned from then on.
		    /// </summary>
		    public Registry.ZwischenfinanzierungStandards Zwischenfinanzierung
		    {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_Zwischenfinanzierung);
				
				    if (zf == null)
				    {
					    zf = new Registry.ZwischenfinanzierungStandards(item);
				    }
				    return zf;
			    }
		    }
		
		    /// <summary>
		    /// Same caching pattern for the document section.
		    /// </summary>
		    public Registry.Dokumentenstandards Dokumente
		    {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_DokumentenStandard);
				
				    if (ds == null)
				    {
					    ds = new Registry.Dokumentenstandards(item);
				    }
				    return ds;
			    }
		    }
		
		

		
             /// <summary>
             /// Same caching pattern for the annuity loan section.
             /// </summary>
             public Registry.AnnuitaetenKreditStandards Annuitaetenkredit
             {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_Annuitaetenkredit);
				
				    if (ak == null)
				    {
					    ak = new Registry.AnnuitaetenKreditStandards(item);
				    }
				    return ak;
			    }
		    }
		
             /// <summary>
             /// Same caching pattern for the installment loan section.
             /// </summary>
             public Registry.KapitalratenkreditStandards KapitalratenKredit
             {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_KapitalratenKredit);
				
				    if (kk == null)
				    {
					    kk = new Registry.KapitalratenkreditStandards(item);
				    }
				    return kk;
			    }
		    }
		
             /// <summary>
             /// Same caching pattern. The wrapper returned here is also what every Waehrung
             /// instance reads and writes through.
             /// </summary>
             public Registry.WaehrungStandards Waehrungsstandards
             {
			    get
			    {
				    Registry.Item item = null;
				    item = this.GetItem(Mandant, Id_Waehrungsstandards);
				
				    if (ws == null)
				    {
					    ws = new Registry.WaehrungStandards(item);
				    }
				    return ws;
			    }
		    }

            /// <summary>
            /// Opens the record whose key equals id. If the factory returns nothing, or an object
            /// that is not an Item, a new empty Item is built for client m with that id and
            /// registered through CreateObject, so callers never receive null.
            /// </summary>
            internal Registry.Item GetItem(Mandant m, Guid id) 
            {
	            Key key = null;
	            Registry.Item item = null;
	            key = new Key();
	            key.Value = id;
				
	            // The lookup uses only the id, so the client m matters only when a new record has
	            // to be created.
	            item = Adam.ObjectFactory.OpenObject(typeof(Registry.Item), key) as Registry.Item;
				
	            if (item == null)
	            {
		            item = new Registry.Item();
		            item.Mandant = m;
		            item.Key.Value = id;
		            Adam.ObjectFactory.CreateObject(item);
	            }
	
            return item;
	        }
		
		
		        /// <summary>
		        /// One stored settings record: it belongs to a client, and its XML content is
		        /// parsed lazily and edited section by section.
		        /// </summary>
		        public class Item : DomainObject
                {
                
		            internal Item()
		            {
		            }

		            private WohnbauXmlParser p;
		            private Mandant m;
		            /// <summary>
		            /// Raw XML held until the parser is first built; later assignments to Content
		            /// do not reach an existing parser.
		            /// </summary>
		            private string content = string.Empty;
		            
		            internal Mandant Mandant
		            {
		                get
		                {
		                    if (m == null)
		                    {
		                        throw new NullReferenceException("Registry.Item.Mandant ist nicht initialisiert!");
		                    }
		                    return m;
		                }
		                                
		                set
		                {
		                    m = value;
		                }
		            }

                    /// <summary>
                    /// The getter serialises the parser's current state, so it reflects every
                    /// WriteString. The setter only feeds the first parser construction and must
                    /// run before any read or write to take effect.
                    /// </summary>
                    public string Content
                    {
                        get
                        {
                            return this.Parser.InnerXml;
                        }

                        set
                        {
                            content = value;
                        }

                    }
		
		
		            /// <summary>
		            /// Built from content on first access and reused afterwards, so all reads and
		            /// writes share one in-memory document.
		            /// </summary>
		            internal WohnbauXmlParser Parser
		            {
			            get
			            {
				            if (p == null)
				            {
					            p = new WohnbauXmlParser(content);
				            }
				            return p;
			            }
		            }
		
		
		            /// <summary>
		            /// Hands the lookup to the parser together with the caller's default for a
		            /// missing entry.
		            /// </summary>
		            public string GetString(string section, string entry, string default_wert)
		            {
			            return Parser.GetString(section, entry, default_wert);
		            }
		
		
		            /// <summary>
		            /// Every write marks the record as changed, so decorators do not need to flag
		            /// it themselves.
		            /// </summary>
		            public void WriteString(string section, string entry, string wert)
		            {
			            Parser.WriteString(section, entry, wert);
                        SetChanged();
		            }

                }
		
		
		        /// <summary>
		        /// Base for the typed section views: each holds one Item and converts between
		        /// strings and typed values.
		        /// </summary>
		        public abstract class ItemDecorator
		        {	
		            public ItemDecorator(Registry.Item item)
		            {
			            this.item = item;
		            }
		
		            protected Registry.Item Item
		            {
			            get { return item; }
		            }
		
		
		            /// <summary>
		            /// Passes persistence on to the wrapped record; setters only change the
		            /// in-memory XML and flag it.
		            /// </summary>
		            internal void Commit()
		            {
			            this.Item.Commit();
		            }


                    private Registry.Item item;

		        }
		
		



                #region FremdwaehrungKreditStandards

		        /// <summary>
		        /// Foreign-currency loan defaults, read from and written to the section of the same
		        /// name.
		        /// </summary>
		        public class FremdwaehrungKreditStandards : ItemDecorator
		        {

                    public FremdwaehrungKreditStandards(Registry.Item item)
                        : base(item)
                    {
                    }

                    public decimal Laufzeit
                    {
	                    get
	                    {
		                    // Convert.ToDecimal and value.ToString both use the current culture,
		                    // so stored values round-trip within one culture. The comma in
		                    // defaults such as "0,0" acts as the decimal separator only under a
		                    // culture that uses a comma.
		                    return Convert.ToDecimal(Item.GetString("Fremdwährungskredit", "Laufzeit", "240"));
	                    }
	                    set
	                    {
		                    Item.WriteString("Fremdwährungskredit", "Laufzeit", value.ToString());
		                    // WriteString has already flagged the record; this call repeats the
		                    // flag.
		                    Item.SetChanged();
	                    }
                    }

                    public decimal Abschlussspesen
                    {
	                    get
	                    {
		                    return Convert.ToDecimal(Item.GetString("Fremdwährungskredit", "Abschlussspesen", "0,0"));
	                    }
	                    set
	                    {
		                    Item.WriteString("Fremdwährungskredit", "Abschlussspesen", value.ToString());
		                    Item.SetChanged();
	                    }
                    }

                    public decimal KalkZinssatz
                    {
	                    get
	                    {
		                    return Convert.ToDecimal(Item.GetString("Fremdwährungskredit", "KalkZinssatz", "0,0"));
	                    }
	                    set
	                    {
		                    Item.WriteString("Fremdwährungskredit", "KalkZinssatz", value.ToString());
		                    Item.SetChanged();
	                    }
                    }

                    public decimal KalkTTRendite
                    {
	                    get
	                    {
		                    // When no entry exists, the default string "3,0" is parsed, which
		                    // gives 3.0 under a comma-decimal culture.
		                    return Convert.ToDecimal(Item.GetString("Fremdwährungskredit", "KalkTTRendite", "3,0"));
	                    }
	                    set
	                    {
		                    Item.WriteString("Fremdwährungskredit", "KalkTTRendite", value.ToString());
		                    Item.SetChanged();
	                    }
                    }

                    public decimal KalkTTReserve
                    {
	                    get
	                    {
		                    return Convert.ToDecimal(Item.GetString("Fremdwährungskredit", "KalkTTReserve", "0,0"));
	                    }
	                    set
	                    {
		                    Item.WriteString("Fremdwährungskredit", "KalkTTReserve", value.ToString());
		                    Item.SetChanged();
	                    }
                    }

		        }

                #endregion
		



        /// <summary>
        /// Global application settings: the names of a funding library, the login mode, tariff
        /// update time, update credentials and proxy configuration, all in the "Global" section.
        /// </summary>
        public class Global : ItemDecorator
		{
			
			public Global(Registry.Item item) : base(item)
			{
			}


		    public string FoerderungenDLL
		    {
		        get
		        {
		            return Item.GetString("Global", "FoerderungenDLL", "");
		        }
		        
		        set
		        {
		            Item.WriteString("Global", "FoerderungenDLL", value);
		        }
		    }
		    
            public string PathFoerderungenDLL
            {
                get
                {
                    return Item.GetString("Global", "PathFoerderungenDLL", "");
                }

                set
                {
                    Item.WriteString("Global", "PathFoerderungenDLL", value);
                }
            }
		
		    public Authentication Login
		    {
			    get
			    {
				    string typ = string.Empty;
				    // The stored text must exactly match an enum member name, because Enum.Parse
				    // is called without ignoring case; any other text throws. With no entry, the
				    // default "Windows" is used.
				    typ = Item.GetString("Global", "Authentication", "Windows");
				    return (Authentication)System.Enum.Parse(typeof(Authentication), typ);
			    }
			    set
			    {
				    // Stores the member name rather than its number, which is the form the getter
				    // parses.
				    Item.WriteString("Global", "Authentication", System.Enum.GetName(typeof(Authentication), value));
				    Item.SetChanged();
			    }
		    }
		    
		    /// <summary>
		    /// Zeigt an, wann das letztemal auf nach neuen WIBAOR Sätzen gesucht / gelädne wurde.
		    /// </summary>
		    public DateTime LastTarifUpdate
		    {
			    get
			    {
                    // Read and written as a short date string in the current culture, so only the
                    // date part is kept.
                    string raw = Item.GetString("Global", "LastTarifUpdate", "04.11.2008");
                    return Convert.ToDateTime(raw);
			    }
			    set
			    {
				    Item.WriteString("Global", "LastTarifUpdate", value.ToShortDateString());
			    }
		    }
		    
		    /// <summary>
		    /// True wenn der Default-Proxy des Internetexplorers verwendet werden soll.
		    /// </summary>
		    public bool AutoDetectProxy
		    {
		        get
		        {
		            bool value = true;
		            
                    // The default is "True". Any stored text other than "true", compared without
                    // case, reads as false, so an empty or garbled entry turns auto-detection off.
                    string raw = Item.GetString("Global", "AutoDetectProxy", true.ToString());
                    
                    if (raw.ToLower() == "true")
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }
                    
                    return value;
			    }
			    set
			    {
				    // Written in lower case, which matches the getter's comparison.
				    Item.WriteString("Global", "AutoDetectProxy", value.ToString().ToLower());
			    }
		    }
            
		    /// <summary>
		    /// True wenn ein Proxy verwendet werden soll.
		    /// </summary>
		    public bool ProxyVerwenden
		    {
		        get
		        {
		            bool value = true;
		            
                    // Defaults to "False". Only "true", in any case, turns proxy use on.
                    string raw = Item.GetString("Global", "ProxyVerwenden", false.ToString());
                    
                    if (raw.ToLower() == "true")
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "ProxyVerwenden", value.ToString().ToLower());
			    }
		    }
		    
            /// <summary>
            /// True wenn der Proxy für lokale Adressen umgangen werden soll.
            /// </summary>
            public bool ByPassProxyOnLocal
            {
                get
                {
                    bool value = true;

                    // Defaults to "True". Any value other than "true" disables the local bypass.
                    string raw = Item.GetString("Global", "ByPassProxyOnLocal", true.ToString());

                    if (raw.ToLower() == "true")
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }

                    return value;
                }
                set
                {
                    Item.WriteString("Global", "ByPassProxyOnLocal", value.ToString().ToLower());
                }
            }

            public string UpdateLocationUserName
            {
                get
                {
                    string value = "";
                    value = Item.GetString("Global", "UpdateLocationUserName", "");
                    return value;
                }
                set
                {
                    Item.WriteString("Global", "UpdateLocationUserName", value.ToString());
                }
            }

            /// <summary>
            /// Stored as plain text in the record, like the proxy password below.
            /// </summary>
            public string UpdateLocationPassword
            {
                get
                {
                    string value = "";
                    value = Item.GetString("Global", "UpdateLocationPassword", "");
                    return value;
                }
                set
                {
                    Item.WriteString("Global", "UpdateLocationPassword", value.ToString());
                }
            }


		    /// <summary>
		    /// True, wenn die Standard-Credentials des DefaultWebProxy des Internet-Explorers verwendet werden.
		    /// </summary>
		    public bool UseDefaultCredentials
		    {
		        get
		        {
		            bool value = true;
		            
                    // Defaults to "True". Any value other than "true" selects the explicit user
                    // name, password and domain in GetProxy.
                    string raw = Item.GetString("Global", "UseDefaultCredentials", true.ToString());
                    
                    if (raw.ToLower() == "true")
                    {
                        value = true;
                    }
                    else
                    {
                        value = false;
                    }
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "UseDefaultCredentials", value.ToString().ToLower());
			    }
		    }
		    
		    /// <summary>
		    /// Eingestellte Proxy-Adresse incl. Port.
		    /// </summary>
		    public string ProxyAddress
		    {
		        get
		        {
		            string value = "";
		            
                    value = Item.GetString("Global", "ProxyAddress", "");
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "ProxyAddress", value.ToString());
			    }
		    }
		    
		    /// <summary>
		    /// Eingestellte ProxyDomain.
		    /// </summary>
		    public string ProxyDomain
		    {
		        get
		        {
		            string value = "";
		            
                    value = Item.GetString("Global", "ProxyDomain", "");
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "ProxyDomain", value);
			    }
		    }
		    
		    /// <summary>
		    /// Eingestellter ProxyBenutzer.
		    /// </summary>
		    public string ProxyUserName
		    {
		        get
		        {
		            string value = "";
		            
                    value = Item.GetString("Global", "ProxyUserName", "");
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "ProxyUserName", value);
			    }
		    }
		    
		    /// <summary>
		    /// Eingestelltes Passwort.
		    /// </summary>
		    public string ProxyPassword
		    {
		        get
		        {
		            string value = "";
		            
                    value = Item.GetString("Global", "ProxyPassword", "");
                    
                    return value;
			    }
			    set
			    {
				    Item.WriteString("Global", "ProxyPassword", value);
			    }
		    }
		    
		    
		    /// <summary>
		    /// Liefert den den Proxy je nach den einstellungen oder NULL ohne proxy.
		    /// </summary>
		    /// <returns></returns>
		    public IWebProxy GetProxy()
		    {
		        // Reads every setting from the singleton's Settings rather than from this
		        // instance. When proxy use is off the result is null; with auto-detection on it
		        // is WebRequest.DefaultWebProxy.
		        // Only proxy use on with auto-detection off builds a new WebProxy from the stored
		        // address and bypass flag.
		        IWebProxy proxy = null;
		        
                // Proxy verwenden oder nicht?
                if (Registry.Instance.Settings.ProxyVerwenden)
                {
                    // Proxy automatically suchen lassen
                    if (Registry.Instance.Settings.AutoDetectProxy)
                    {
                        proxy = WebRequest.DefaultWebProxy;
                    }
                    // ansonsten eigenen Proxy definieren
                    else
                    {
                        // Example: address "proxy:8080" with ByPassProxyOnLocal true gives a proxy
                        // that skips local addresses.
                        proxy = new WebProxy(Registry.Instance.Settings.ProxyAddress, Registry.Instance.Settings.ByPassProxyOnLocal);

                        // Explicit credentials are built from the stored user name, password and
                        // domain. Otherwise the default proxy's credentials are borrowed, or null
                        // when there is no default proxy.
                        if (!Registry.Instance.Settings.UseDefaultCredentials)
                            proxy.Credentials = new NetworkCredential(
                                Registry.Instance.Settings.ProxyUserName,
                                Registry.Instance.Settings.ProxyPassword,
                                Registry.Instance.Settings.ProxyDomain);
                        else
                            proxy.Credentials = WebRequest.DefaultWebProxy == null ? null : WebRequest.DefaultWebProxy.Credentials;
                    }
                }
                else
                {
                    // With proxy use switched off, no proxy is returned.
                    proxy = null;
                }
                return proxy;
            }
		    
		    
            /// <summary>
            /// The member names are the strings stored under "Authentication".
            /// </summary>
            public enum Authentication
            {
                Custom,
                Windows
            };
        }



        /// <summary>
        /// Bridge financing defaults; only the interest rate is stored.
        /// </summary>
        public class ZwischenfinanzierungStandards : ItemDecorator
        {		
            public ZwischenfinanzierungStandards(Registry.Item item) : base(item)
            {
            }

            public decimal Zinssatz 
            {
	            get 
	            {
		            // When no entry exists, "4,5" is parsed, which gives 4.5 under a comma-decimal
		            // culture.
		            return Convert.ToDecimal(Item.GetString("Zwischenfinanzierung", "Zinssatz", "4,5"));
	            }

	            set 
	            {
		            Item.WriteString("Zwischenfinanzierung", "Zinssatz", value.ToString());
		            Item.SetChanged();
	            }
            }	
        }

		    
        /// <summary>
        /// Annuity loan defaults, in the "Annuitaetenkredit" section.
        /// </summary>
        public class AnnuitaetenKreditStandards : ItemDecorator
        {
		    public AnnuitaetenKreditStandards(Registry.Item item) : base(item)
		    {
		    }

		    public decimal Laufzeit
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Annuitaetenkredit", "Laufzeit", "240"));
			    }

			    set
			    {
				    Item.WriteString("Annuitaetenkredit", "Laufzeit", value.ToString());
				    Item.SetChanged();
			    }
		    }

		    public decimal Abschlussspesen
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Annuitaetenkredit", "Abschlussspesen", "0,0"));
			    }
			    set
			    {
				    Item.WriteString("Annuitaetenkredit", "Abschlussspesen", value.ToString());
				    Item.SetChanged();
			    }
		    }
		
		    public decimal KalkZinssatz
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Annuitaetenkredit", "KalkZinssatz", "0,0"));
			    }
			    set
			    {
				    Item.WriteString("Annuitaetenkredit", "KalkZinssatz", value.ToString());
				    Item.SetChanged();
			    }
		    }

            public Guid Spesenberechnung
            {
                get
                {
                    // The stored text must be a valid GUID string; otherwise the Guid constructor
                    // throws. With no entry, the fixed GUID is used.
                    return new Guid(Item.GetString("Annuitaetenkredit", "Spesenberechnung", "007464D8-FEDB-492C-A918-0B91E6939D50"));
                }
                set
                {
                    Item.WriteString("Annuitaetenkredit", "Spesenberechnung", value.ToString());
                }
            }
	    }

        

        /// <summary>
        /// Per-currency margins, commissions and reserves, each kept in its own section and keyed
        /// by the currency id.
        /// </summary>
        public class WaehrungStandards : ItemDecorator
        {
		    public WaehrungStandards(Registry.Item item) : base(item)
		    {
		    }
		
		    /// <summary>
		    /// A currency code paired with an id. The static list holds the known currencies, and
		    /// each instance's value properties go through the singleton's Waehrungsstandards.
		    /// </summary>
		    public class Waehrung
		    {
			    /// <summary>
			    /// Runs before any static member is first used, so List, ById and ByName always see
			    /// these eight entries, in this order.
			    /// </summary>
			    static Waehrung()
			    {
				    List.Add(new Registry.WaehrungStandards.Waehrung("EUR", Waehrung.Eur));
				    List.Add(new Registry.WaehrungStandards.Waehrung("JPY", Waehrung.Jpy));
				    List.Add(new Registry.WaehrungStandards.Waehrung("CHF", Waehrung.Chf));
				    List.Add(new Registry.WaehrungStandards.Waehrung("USD", Waehrung.Usd));
				    List.Add(new Registry.WaehrungStandards.Waehrung("CZK", Waehrung.Czk));
				    List.Add(new Registry.WaehrungStandards.Waehrung("SEK", Waehrung.Sek));
				    List.Add(new Registry.WaehrungStandards.Waehrung("GBP", Waehrung.Gbp));
				    List.Add(new Registry.WaehrungStandards.Waehrung("CAD", Waehrung.Cad));
			    }
						
			    /// <summary>
			    /// Shared across the whole process and publicly exposed through List, so anything
			    /// added to it becomes visible to ById and ByName.
			    /// </summary>
			    private static ArrayList list = new ArrayList();
			    private string name = string.Empty;
			    private string id = string.Empty;
				
			    /// <summary>
			    /// Public, so callers can create currencies outside the list; the per-currency
			    /// lookups work for any id.
			    /// </summary>
			    public Waehrung(string name, string id)
			    {
				    this.id = id;
				    this.name = name;
			    }
						
			    internal Registry.FremdwaehrungKreditStandards Fw
			    {
				    get
				    {
					    return fw;
				    }
				    set 
				    {
					    fw = value;
				    }
			    }

			    Registry.FremdwaehrungKreditStandards fw;
			    
			    /// <summary>
			    /// Looks up EUR in the list; this would return null only if EUR were removed from
			    /// the list.
			    /// </summary>
			    public static WaehrungStandards.Waehrung Default
			    {
				    get
				    {
					    return WaehrungStandards.Waehrung.ById(WaehrungStandards.Waehrung.Eur);
				    }
			    }
			    
			    public static string Eur
			    {
				    get
				    {
					    return "EUR";
				    }
			    }
			    
			    public static string Jpy
			    {
				    get
				    {
					    return "JPY";
				    }
			    }
			    
			    public static string Usd
			    {
				    get
				    {
					    return "USD";
				    }
			    }
			    
			    public static string Chf
			    {
				    get
				    {
					    return "CHF";
				    }
			    }
			    
			    public static string Sek
			    {
				    get
				    {
					    return "SEK";
				    }
			    }
			    
			    public static string Gbp
			    {
				    get
				    {
					    return "Gbp";
				    }
			    }
			    
			    public static string Cad
			    {
				    get
				    {
					    return "CAD";
				    }
			    }
			    
			    public static string Czk
			    {
				    get
				    {
					    return "CZK";
				    }
			    }
			    
			    public static ArrayList List
			    {
				    get
				    {
					    return list;
				    }
			    }
			    
			    public string Name
			    {
				    get
				    {
					    return name;
				    }
			    }
			    
			    public string Id
			    {
				    get
				    {
					    return id;
				    }
			    }
			    
			    public decimal Kursspanne
			    {
				    get
				    {
					    // Every access resolves Registry.Instance, so the value belongs to the
					    // client that is active at that moment, not to this object.
					    return Registry.Instance.Waehrungsstandards.GetKursspanne(this);
				    }
					
				    set
				    {
					    Registry.Instance.Waehrungsstandards.SetKursspanne(this, value);
						// The value goes into the Waehrungsstandards record, which WriteString has
						// already flagged; this also flags the record that RItem returns.
						Registry.Instance.RItem.SetChanged();
				    }
			    }
			    
			    public decimal Devisenspesen
			    {
				    get
				    {
					    // For EUR this always returns 0.1, whatever is stored, because
					    // GetDevisenkommisson skips the lookup.
					    return Registry.Instance.Waehrungsstandards.GetDevisenkommisson(this);
				    }
					
				    set
				    {
					    Registry.Instance.Waehrungsstandards.SetDevisenkommission(this, value);
						Registry.Instance.RItem.SetChanged();
				    }
			    }

			    /// <summary>
			    /// Whole-number reserve; the default is 30 when no entry exists.
			    /// </summary>
			    public int TTReserve
			    {
				    get
				    {
					    return Registry.Instance.Waehrungsstandards.GetTTReserve(this);
				    }
					
				    set
				    {
					    Registry.Instance.Waehrungsstandards.SetTTReserve(this, value);
						Registry.Instance.RItem.SetChanged();
				    }
			    }
			    
			    public decimal Zinsmarge
			    {
				    get
				    {
					    return Registry.Instance.Waehrungsstandards.GetZinsmarge(this);
				    }
					
				    set
				    {
					    Registry.Instance.Waehrungsstandards.SetZinsmarge(this, value);
						Registry.Instance.RItem.SetChanged();
				    }
			    }

			    /// <summary>
			    /// Linear search with ordinal, case-sensitive string equality. It returns the first
			    /// match, or null when no id matches.
			    /// </summary>
			    public static WaehrungStandards.Waehrung ById(string id)
			    {
				    WaehrungStandards.Waehrung wfound = null;
				    
				    foreach (WaehrungStandards.Waehrung w in List)
				    {
					    if (id == w.Id)
					    {
						    wfound = w;
						    break;
					    }
				    }
				    
				    return wfound;
			    }
			    
			    /// <summary>
			    /// Same search as ById, but on the name. Because names and ids are set from the
			    /// same codes in the static list, the two usually agree.
			    /// </summary>
			    public static WaehrungStandards.Waehrung ByName(string name)
			    {
				    Waehrung wfound = null;
				    
				    foreach (WaehrungStandards.Waehrung w in List)
				    {
					    if (name == w.Name)
					    {
						    wfound = w;
						    break;
					    }
				    }
				    
				    return wfound;
			    }
		    }
    		
		    internal decimal GetKursspanne(WaehrungStandards.Waehrung w)
		    {
			    decimal result = .1M;
			    // The section is "Kursspanne" and the entry name is the currency id. When the
			    // entry is absent, the currency's built-in default is formatted and parsed back,
			    // for example 0.005 for CHF.
			    result = Convert.ToDecimal(Item.GetString("Kursspanne", w.Id, GetDefaultKursspanne(w).ToString()));
			    return result;
		    }
    		
		    internal Int32 GetTTReserve(WaehrungStandards.Waehrung w)
		    {
			    Int32 result = 0;
			    // The default "30" is used for every currency, and the stored text must be a whole
			    // number for Convert.ToInt32.
			    result = Convert.ToInt32(Item.GetString("Tilgungsträgerreserve", w.Id, "30"));
			    return result;
		    }
    		
		    /// <summary>
		    /// EUR never reads the record and always yields 0.1. Other currencies default to 0.275
		    /// when no entry exists.
		    /// </summary>
		    internal decimal GetDevisenkommisson(WaehrungStandards.Waehrung w)
		    {
			    decimal result = .1m;

			    if (w.Id != WaehrungStandards.Waehrung.Eur)
			    {
				    // The default is formatted with Convert.ToString in the current culture, so it
				    // parses back consistently.
				    result = Convert.ToDecimal(Item.GetString("Devisenkommission", w.Id, Convert.ToString(0.275M)));
			    }
			    
			    return result;
		    }
    		
    		
		    internal void SetDevisenkommission(WaehrungStandards.Waehrung w, decimal wert)
		    {
			    // Writes for EUR are dropped, which keeps EUR in line with the fixed value in the
			    // getter.
			    if (w.Id != WaehrungStandards.Waehrung.Eur)
			    {
				    Item.WriteString("Devisenkommission", w.Id, wert.ToString());
			    }
		    }
    		
    		
		    internal void SetTTReserve(WaehrungStandards.Waehrung w, int wert)
		    {
			    Item.WriteString("Tilgungsträgerreserve", w.Id, wert.ToString());
		    }
    		
    		
		    internal void SetKursspanne(WaehrungStandards.Waehrung w, decimal wert)
		    {
			    Item.WriteString("Kursspanne", w.Id, wert.ToString());
		    }
    		
    		
		    /// <summary>
		    /// Example: for EUR with no stored entry, 1.57 is formatted, passed as the default and
		    /// parsed back, giving 1.57.
		    /// </summary>
		    internal decimal GetZinsmarge(WaehrungStandards.Waehrung w) 
		    {
			    decimal result = .1m;
			    
                result = Convert.ToDecimal(Item.GetString("Zinsmarge", w.Id, GetDefaultZinsmarge(w).ToString()));
                return result;
		    }
    		
		    internal void SetZinsmarge(WaehrungStandards.Waehrung w, decimal wert) 
		    {
			    Item.WriteString("Zinsmarge", w.Id, wert.ToString());
		    }
    		
		    /// <summary>
		    /// Built-in spreads: CHF and SFR 0.005, USD 0.006, JPY 0.065. Every other id, including
		    /// EUR, gets 0.1.
		    /// </summary>
		    private decimal GetDefaultKursspanne(WaehrungStandards.Waehrung w )
		    {
			    string valuta = string.Empty;
			    decimal value = 0.1m;
			    valuta = w.Id;
			    
			    switch (valuta) 
		        {
				    case "CHF": value = 0.005m;
					    break;
				
				    // SFR is treated like CHF; it matches only Waehrung instances created with
				    // that id, since the static list has none.
				    case "SFR": value = 0.005m;
					    break;
					
				    case "USD": value = 0.006m;
					    break;
					
				    case "JPY": value = 0.065m;
					    break;
				
				    default: value = 0.1m;
					    break;
			    };
    		    		
			    return value;
		    }
    		
    		
		    /// <summary>
		    /// Built-in rate margins: CHF, SFR, JPY and USD 1.75, EUR 1.57, and 0.1 for any other
		    /// id, such as CZK or CAD.
		    /// </summary>
		    private decimal GetDefaultZinsmarge(WaehrungStandards.Waehrung w)
		    {
			    string valuta = string.Empty;
			    decimal value = 0.1m;
			    valuta = w.Id;
			    
			    switch (valuta)
			    {
				    case "CHF": value = 1.75m;
					    break;
				
				    case "SFR": value = 1.75m;
					    break;
				
				    case "EUR": value = 1.57m;
					    break;
				
				    case "JPY": value = 1.75m;
					    break;
				
				    case "USD": value = 1.75m;
					    break;
				
				    default: value = .1m;
					    break;
			    }
			    
			    return value;
		    }

        }   // class WaehrungStandards




        /// <summary>
        /// Installment loan defaults, in the "Kapitalratenkredit" section.
        /// </summary>
        public class KapitalratenkreditStandards : ItemDecorator
        {          
		    public KapitalratenkreditStandards(Registry.Item item)  : base(item)
		    {
		    }

		    public decimal Zinssatz
		    {
			    get
			    {
                    // With no entry, "4,5" is parsed under the current culture, giving 4.5 where a
                    // comma is the decimal separator.
                    return Convert.ToDecimal(Item.GetString("Kapitalratenkredit", "Zinssatz", "4,5"));
			    }
			    set
			    {
				    Item.WriteString("Kapitalratenkredit", "Zinssatz", value.ToString());
				    Item.SetChanged();
			    }
		    }

		    public decimal Laufzeit
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Kapitalratenkredit", "Laufzeit", "240"));
			    }
			    set
			    {
				    Item.WriteString("Kapitalratenkredit", "Laufzeit", value.ToString());
				    Item.SetChanged();
			    }
		    }

		    public decimal Abschlussspesen
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Kapitalratenkredit", "Abschlussspesen", "0,0"));
			    }
			    set
			    {
				    Item.WriteString("Kapitalratenkredit", "Abschlussspesen", value.ToString());
				    Item.SetChanged();
			    }
		    }

		    public decimal KalkZinssatz
		    {
			    get
			    {
				    return Convert.ToDecimal(Item.GetString("Kapitalratenkredit", "KalkZinssatz", "0,0"));
			    }

			    set
			    {
				    Item.WriteString("Kapitalratenkredit", "KalkZinssatz", value.ToString());
				    Item.SetChanged();
			    }
		    }

        }




        /// <summary>
        /// Document settings; only a size value is stored.
        /// </summary>
        public class Dokumentenstandards : ItemDecorator
		{
			
			public Dokumentenstandards(Registry.Item item) : base(item)
			{
			}

			public decimal Size
            {                
				get
				{
					// The default "0" parses the same in every culture.
					return Convert.ToDecimal(Item.GetString("Dokument", "Size", "0"));
				}
				set
				{
					Item.WriteString("Dokument", "Size", value.ToString());
					Item.SetChanged();
				}
			}


		}
		
	}
}
