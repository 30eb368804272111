/*
 * Holds one client session over the business layer. The constructor gives its ObjectFactory a
 * mapper for each persisted type, creates the Kodex and VerbraucherkreditInformation facades, and
 * hands itself to Membership and Registry.Instance. Callers log in through one of the Login
 * overloads, which ask Membership for a Benutzer and raise Connected on success, and then work
 * with the current Beratung, Vorhaben and Kunde. The CurrentBeratung and CurrentVorhaben setters
 * keep the narrower of these references in step. Every query, load and create goes through the
 * same ObjectFactory, fetching the registered mapper by type and casting it, and Logout clears the
 * user, raises Disconnected and empties the factory cache. The static Preferences are shared by
 * all instances and must be assigned before AutoLogin or DomainLogin is read or written.
 */
using System;
using System.Data;

using System.Text;
using System.Collections;


using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Bll {
	public class Adam {

    /// <summary>
    /// Being a const, this value is copied into any calling assembly when that assembly is
    /// compiled, so changing it here only reaches callers after they are rebuilt.
    /// </summary>
    public const string TarifDatum="04.11.2008";

    /***** Member für das Objektmodell *************/
      

    ArrayList benutzerList;
    /// <summary>
    /// Logged-in user. IsConnected tests only this field, and the Mandant property reads the
    /// Mandant from it.
    /// </summary>
    Benutzer user;
    /// <summary>
    /// Current Kunde, Vorhaben and Beratung of the session. The Beratung and Vorhaben setters
    /// overwrite the narrower references, but the Kunde setter leaves the other two as they are, so
    /// the three can point at unrelated objects.
    /// </summary>
    Kunde kunde;
    Vorhaben vorhaben;
    Beratung beratung;
    Kodex.Facade kodexFacade;
    /// <summary>
    /// Starts as null and is replaced in the constructor once all mappers are registered.
    /// </summary>
    VerbraucherkreditInformation.Facade vkiFacade=null;
    ObjectFactory of=new ObjectFactory();

    //--------------------------------------------------------------------------
    // Event: connected to server
    //--------------------------------------------------------------------------
    public event System.EventHandler Connected;
    /// <summary>
    /// Raised only by Logout, after User has already been cleared.
    /// </summary>
    public event System.EventHandler Disconnected;

    //--------------------------------------------------------------------------
    // static Preferences
    //--------------------------------------------------------------------------      
    static Preferences pref;

    //--------------------------------------------------------------------------
    // Ctor
    //--------------------------------------------------------------------------      
		public Adam() {

		
			// Replaces the factory from the field initializer before any registration. The
			// internal ObjectFactory property returns this field, so every registration below and
			// every later query uses this instance's registry.
			of=new ObjectFactory();
			// Membership receives this Adam here, and every Login overload goes through it.
			membership =new Membership(this);
			// Each Add pairs a Type with its mapper. The query and Create methods look mappers up
			// by these same Type keys and cast them with as, so a key registered with a mapper of
			// another class would give null there.
			ObjectFactory.MapperRegistry.Add(typeof(Mandant), new MandantMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Haushaltbudget.Template), new HaushaltbudgetTemplateMapper());

			ObjectFactory.MapperRegistry.Add(typeof(Registry.Item), new RegistryMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Kodex.Vorlage), new KodexVorlageMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Kodex.GroupVorlage), new KodexGroupVorlageMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Kodex.TextbausteinVorlage), new KodexTextbausteinVorlageMapper());
			ObjectFactory.MapperRegistry.Add(typeof(VerbraucherkreditInformation.Vorlage), new VkiVorlageMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Kunde), new KundeMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Bundesland), new BundeslandMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Benutzer), new BenutzerMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Vorhaben), new VorhabenMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Beratung), new BeratungMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KostenItem), new KostenItemMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KostenItemAbsolut), new KostenItemAbsolutMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KostenItemProzent), new KostenItemProzentMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KostenItemAssistent), new KostenItemAssistentMapper());
      
      ObjectFactory.MapperRegistry.Add(typeof(Baukostenaufteilung), new BaukostenAufteilungMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Eigenleistung), new EigenleistungMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Barmittel), new BarmittelMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Zwischenfinanzierung), new ZwischenfinanzierungMapper());
      ObjectFactory.MapperRegistry.Add(typeof(SonstigeDZ), new SonstigeDZMapper());
      ObjectFactory.MapperRegistry.Add(typeof(BewegungAbsolutDZ), new BewegungAbsolutDZMapper());
      ObjectFactory.MapperRegistry.Add(typeof(BewegungProzentDZ), new BewegungProzentDZMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Baukostenassistent), new BaukostenassistentMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Haushaltbudget), new HaushaltbudgetMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Sanierungskostenassistent), new SanierungskostenassistentMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Textbaustein), new TextbausteinMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Formatvorlage), new FormatvorlageMapper());
      ObjectFactory.MapperRegistry.Add(typeof(HeaderFooterTemplate), new HeaderFooterTemplateMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Kodex), new KodexMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Kodex.Group), new KodexGroupMapper());

      ObjectFactory.MapperRegistry.Add(typeof(VerbraucherkreditInformation), new VkiMapper());


      // The Kredit base type and each of its variants get their own entry, as do the Spesen,
      // KostenItem and assistant types further down. Each subclass is registered under its own
      // Type rather than relying on a base entry.
      ObjectFactory.MapperRegistry.Add(typeof(Kredit), new KreditMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditAnnuitaet), new KreditAnnuitaetMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditEndfaellig), new KreditEndfaelligMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditKapitalraten), new KreditKapitalratenMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Spesen), new SpesenMapper());
      ObjectFactory.MapperRegistry.Add(typeof(SpesenAbsolut), new SpesenAbsolutMapper());
      ObjectFactory.MapperRegistry.Add(typeof(SpesenProzent), new SpesenProzentMapper());

			ObjectFactory.MapperRegistry.Add(typeof(SpesenDefaultAbsolut), new SpesenDefaultAbsolutMapper());
			ObjectFactory.MapperRegistry.Add(typeof(SpesenDefaultProzent), new SpesenDefaultProzentMapper());
    
			ObjectFactory.MapperRegistry.Add(typeof(Foerderung), new FoerderungMapper());
			ObjectFactory.MapperRegistry.Add(typeof(FoerderStichtagTemplate), new FoerderStichtagTemplateMapper());
      ObjectFactory.MapperRegistry.Add(typeof(Vorhabenliste), new VorhabenlisteMapper());


			ObjectFactory.MapperRegistry.Add(typeof(Bausparkasse), new BausparkasseMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Bausparkasse.TarifVorlage), new TarifVorlageMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Bausparkasse.TarifVorlage.TarifKondition), new TarifKonditionMapper());
			ObjectFactory.MapperRegistry.Add(typeof(Bausparkasse.TarifVorlage.Bauspardarlehen), new BauspardarlehenMapper());



      ObjectFactory.MapperRegistry.Add(typeof(Szenario), new SzenarioMapper());



      ObjectFactory.MapperRegistry.Add(typeof(Kreditreferat), new KreditreferatMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditAssistentAnnuitaet), new KreditAssistentAnnuitaetMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditAssistentEndfaellig), new KreditAssistentEndfaelligMapper());
      ObjectFactory.MapperRegistry.Add(typeof(KreditAssistentKapitalraten), new KreditAssistentKapitalratenMapper());
      ObjectFactory.MapperRegistry.Add(typeof(SpesenAssistentAbsolut), new SpesenAssistentAbsolutMapper());
      ObjectFactory.MapperRegistry.Add(typeof(SpesenAssistentProzent), new SpesenAssistentProzentMapper());
      ObjectFactory.MapperRegistry.Add(typeof(BaukostenassistentWbf), new BaukostenassistentWbfMapper());

      ObjectFactory.MapperRegistry.Add(typeof(Bausparkasse.Ratenverlauf), new RatenverlaufMapper());

			ObjectFactory.MapperRegistry.Add(typeof(OnlineFoerderung), new OnlineFoerderungMapper());


			// Both facades receive this Adam and are created only after every mapper above has
			// been registered.
			kodexFacade=Kodex.Facade.CreateInstance(this);
			vkiFacade=VerbraucherkreditInformation.Facade.CreateInstance(this);


			#region Registry veraltet

			// Points Registry.Instance's Adam at this instance as the last step of construction.
			Registry.Instance.Adam = this;

      #endregion
		}



    //--------------------------------------------------------------------------
    // Event: new connection to server
    //--------------------------------------------------------------------------      
    public void FireConnected () {
      // With no subscribers the event field is null, so the check prevents a
      // NullReferenceException.
      if (Connected != null) {
        Connected(this, new EventArgs());
      }
    }

    //--------------------------------------------------------------------------
    // Open Vorhaben by Id
    //--------------------------------------------------------------------------      
    public Vorhaben OpenVorhaben(Guid idVorhaben) {
      // The as cast yields null instead of throwing if the factory returns something other than a
      // Vorhaben.
      Vorhaben v=ObjectFactory.OpenObject(typeof(Vorhaben), new Key(idVorhaben)) as Vorhaben;


      return v;
    }
		public Mandant OpenMandant(Guid id) {

			// Same pattern as OpenVorhaben: the Guid is wrapped in a Key and the result is cast
			// with as.
			Mandant m=ObjectFactory.OpenObject(typeof(Mandant), new Key(id)) as Mandant;


			return m;
		}

    //--------------------------------------------------------------------------
    // Speichern; throws Exception
    //--------------------------------------------------------------------------
    public void Commit() {

      // Nothing is caught here, so any failure from the factory reaches the caller directly.
      ObjectFactory.Commit();
    }

    //--------------------------------------------------------------------------
    // Löschen ALLER Objekte im Cache
    //--------------------------------------------------------------------------
    public void Clear() {

      // Empties the factory's cache. Logout makes the same call after signing the user out.
      ObjectFactory.Clear();
    }

    //--------------------------------------------------------------------------
    // Kunden-Liste anzeigen (Maske Kundenverwaltung)
    //--------------------------------------------------------------------------
    public DataTable GetKundenByQuery(QueryKunde q) {
      KundeMapper km=null;


      // Relies on the KundeMapper registered in the constructor. If the lookup gave null, the call
      // below would throw a NullReferenceException.
      km=ObjectFactory.MapperRegistry[typeof(Kunde)] as KundeMapper;



      return km.GetKundenByQuery(q);
    }

    public DataTable GetVorhabenByQuery(QueryVorhaben q) {
      VorhabenMapper vm=null;

      // Looks up the VorhabenMapper registered in the constructor and leaves the query entirely to
      // it.
      vm=ObjectFactory.MapperRegistry[typeof(Vorhaben)] as VorhabenMapper;


      return vm.GetVorhabenByQuery(q);
    }
    public DataTable GetBeratungenByQuery(QueryBeratung q) {
      BeratungMapper bm=null;

      // Same lookup as GetAnzahlBeratungenForUser and TransferBeratungen; the mapper builds the
      // table.
      bm=ObjectFactory.MapperRegistry[typeof(Beratung)] as BeratungMapper;
      

      return bm.GetBeratungenByQuery(q);
    }

    //--------------------------------------------------------------------------
    // Anzahl der Beratungen des Benutzers
    //--------------------------------------------------------------------------
    public int GetAnzahlBeratungenForUser(Benutzer b) {
      BeratungMapper bm=null;

      bm=ObjectFactory.MapperRegistry[typeof(Beratung)] as BeratungMapper;
      

      // Returns the Count of the collection the mapper gives back for this Benutzer.
      return bm.GetBeratungenEinesBenutzers(b).Count;
    }
    


    //--------------------------------------------------------------------------
    // Verbinden mit Server & Login
    //--------------------------------------------------------------------------
    public Benutzer Login(Guid idMandant, string server, string user, string passwort) {
      Benutzer b=null;

      // Membership handles the server connection and the credential check. This method does not
      // assign User itself, so IsConnected becomes true only if User is set elsewhere.
      b=Membership.Login(idMandant, server, user, passwort);

      if (b!=null) {
        // Connected fires only when a Benutzer comes back. A failed login raises nothing and
        // returns null.
        if (Connected != null) {
          Connected(this, new EventArgs());
        }
      }

      return(b);
    }

    //--------------------------------------------------------------------------
    // Anzahl der Beratungen, welche transferiert wurden.
    //--------------------------------------------------------------------------
    public int TransferBeratungen (Guid idBenutzerSource, Guid idBenutzerTarget) {
      BeratungMapper bm=null;
      // The -1 start value is always overwritten by the mapper's result before it is returned.
      int i=-1;

      bm=ObjectFactory.MapperRegistry[typeof(Beratung)] as BeratungMapper;

      // The mapper moves the Beratungen from the source user to the target user and reports how
      // many were moved.
      i=bm.TransferBeratungen (idBenutzerSource, idBenutzerTarget);
      

      return (i);
    }


    //--------------------------------------------------------------------------
    // Verbinden mit Server & Login
    //--------------------------------------------------------------------------
    public Benutzer Login(Guid idMandant, string name, string pwd) {
      Benutzer b=null;

      // Name-and-password overload. It has the same success rule and event as the server overload,
      // but no server argument.
      b=Membership.Login(idMandant, name, pwd);

      if (b!=null) {
        if (Connected != null) {
          Connected(this, new EventArgs());
        }
      }

      return(b);
    }

    //--------------------------------------------------------------------------
    // Login für Windows-Domainen-Auth
    //--------------------------------------------------------------------------      
    public Benutzer Login(Guid idMandant, string user) {
      Benutzer b=null;

      // Overload for the Windows domain login, so no password is passed. Success is handled as in
      // the other overloads.
      b=Membership.Login(idMandant, user);

      if (b!=null) {
        if (Connected != null) {
          Connected(this, new EventArgs());
        }
      }

      return(b);
    }

    //--------------------------------------------------------------------------
    // Logout
    //--------------------------------------------------------------------------      
    public void Logout() {
      // User is cleared first, so Disconnected handlers already see IsConnected as false, and the
      // Mandant property throws for them. The cache is still filled while they run.
      User=null;
      if (Disconnected != null) {
        Disconnected(this, new EventArgs());
      }

      // The cache is emptied only after the handlers have returned.
      ObjectFactory.Clear();
    }

    
    public DataTable GetKundenListe(QueryKunde query) {
      return null;
    }

    //--------------------------------------------------------------------------
    // Liste der Bundesländer bestimmen
    //--------------------------------------------------------------------------
    public ArrayList GetBundeslaender() {
      // This empty list is thrown away when the mapper's result is assigned.
      ArrayList a=new ArrayList();

      // Reads the field directly instead of the ObjectFactory property; both give the same object.
      BundeslandMapper bm=of.MapperRegistry[typeof(Bundesland)] as BundeslandMapper;

      // this.Mandant throws when no user is logged in, so this call needs an active session.
      a=bm.GetAllBundeslaender(this.Mandant);

      return a;
    }

    //--------------------------------------------------------------------------
    // Benutzerliste bestimmen
    //--------------------------------------------------------------------------
    public DataTable GetBenutzerByQuery(QueryBenutzer q) {
      BenutzerMapper bm=null;

      bm=ObjectFactory.MapperRegistry[typeof(Benutzer)] as BenutzerMapper;
      
      return bm.GetBenutzerByQuery(q);
    }


      public Mandant Create(string name) {

        Mandant m=null;

          try {
              // If CreateObject returns something other than a Mandant, m is null and the next
              // line throws. That exception is wrapped like any other. For example, Create("Nord")
              // would then fail with a WohnbauException whose message names "Nord".
              m=ObjectFactory.CreateObject(typeof(Mandant)) as Mandant;
              m.Name = name;
          }
          catch (Exception e) {
              // Every exception from creation or naming is rethrown as a WohnbauException, with
              // the original kept as its inner exception.
              throw new WohnbauException(string.Format("Fehler beim Erstellen von Mandant {0}", name), e);
          }

        return m;
      }
    
      public Benutzer Create(Mandant m) {

        Benutzer b=null;

        try {
          // Same pattern as Create(string): any failure, including a null from the cast, becomes a
          // WohnbauException. The message here carries no name.
          b=ObjectFactory.CreateObject(typeof(Benutzer)) as Benutzer;
          // The new Benutzer is tied to the given Mandant; a null Mandant is passed through
          // unchecked.
          b.Mandant = m;
        }
        catch (Exception e) {
          throw new WohnbauException("Fehler beim Erstellen von Benutzer", e);
        }

      return b;
    }





    //--------------------------------------------------------------------------
    // Eigenschafts-Abfragen
    //--------------------------------------------------------------------------
    public Kodex.Facade KodexFacade {
      get {
        return kodexFacade;
      }
    }
    public VerbraucherkreditInformation.Facade VkiFacade {
      get {
        return vkiFacade;
      }
    }

    //--------------------------------------------------------------------------
    // Preferences
    //--------------------------------------------------------------------------      
    public static Preferences Preferences {
      get {
        if (pref==null) {
          // Reading before the setter has run throws at once with a named message. AutoLogin and
          // DomainLogin inherit this behaviour.
          throw new NullReferenceException("Adam.Preferences ist nicht initialisiert");
        }
        return pref;
      }
      set {
        pref = value;
      }
    }

    //--------------------------------------------------------------------------
    // AutoLogin
    //--------------------------------------------------------------------------      
    public static bool AutoLogin {
      get {
        string s=string.Empty;

        // Only the exact stored string "1" counts as true. A missing entry falls back to "0", and
        // values such as "true" or "yes" read as false.
        s=Preferences.GetString("Login", "AutoLogin", "0");

        return s=="1";
      }
      set {
        // Writes "1" for true and "0" for false, the only forms the getter recognises.
        Preferences.WriteString("Login", "AutoLogin", (value)?"1":"0");
      }
    }
 
    //--------------------------------------------------------------------------
    // DomainLogin
    //--------------------------------------------------------------------------      
    public static bool DomainLogin {
      get {
        string s=string.Empty;

        // Same encoding as AutoLogin, but under the Domain key of the Login section.
        s=Preferences.GetString("Login", "Domain", "0");

        return s=="1";
      }
      set {
        Preferences.WriteString("Login", "Domain", (value)?"1":"0");
      }
    }

    //--------------------------------------------------------------------------
    // Version der Datenbank
    //--------------------------------------------------------------------------
    public int Version {
      get {
        // Taken from the factory on every read; nothing is cached here.
        return ObjectFactory.Version;
      }
    }



    //--------------------------------------------------------------------------
    // Connection String
    //--------------------------------------------------------------------------        
    public string ConnectionString {
      get {
        return ObjectFactory.ConnectionString;
      }
      set {
        // Passed straight to the factory, so the value is shared by every mapper registered in it.
        ObjectFactory.ConnectionString=value;
      }
    }

    //--------------------------------------------------------------------------
    // Eigenschaft OF
    //--------------------------------------------------------------------------
    public ObjectFactory GetObjectFactory() {
			// Public way to reach the factory that the ObjectFactory property keeps internal.
			return ObjectFactory;
    }
    internal ObjectFactory ObjectFactory {
      get {
        return of;
      }
    }

    //--------------------------------------------------------------------------
    // IsConnected: zur Server-DB
    //--------------------------------------------------------------------------
    public bool IsConnected {
      get {
        // Depends only on whether User is set, not on any live connection check.
        return (user!=null);
      }
    }

    //--------------------------------------------------------------------------
    // Mandant
    //--------------------------------------------------------------------------
    public Mandant Mandant {
      get {
        // Without a logged-in user this throws rather than returning null, so callers such as
        // GetBundeslaender fail before they start.
        if (User==null) {
          throw new NullReferenceException("Kein Benutzer angemeldet!");
        }
        return User.Mandant;
      }
    }

    //--------------------------------------------------------------------------
    // Membership
    //--------------------------------------------------------------------------
    Membership membership;
    Membership Membership {
      get {
        return membership;
      }
    }

    //--------------------------------------------------------------------------
    // User: aktueller
    //--------------------------------------------------------------------------        
    public Benutzer User {
      get {
        return user;
      }
      set {
        user=value;
      }
    }

    //--------------------------------------------------------------------------
    // Beratung: aktuelle
    //--------------------------------------------------------------------------        
    public Beratung CurrentBeratung {
      get {
        return beratung;
      }
      set {
        // Setting null clears only the Beratung; the current Vorhaben and Kunde stay as they were.
        beratung=value;

        // copy all members references
        if (beratung!=null) {
          this.vorhaben=beratung.Vorhaben;
          // Requires the Beratung to have a Vorhaben. If Vorhaben is null, reading its Kunde
          // throws after beratung has already been assigned.
          this.kunde=beratung.Vorhaben.Kunde;
        }
      }
    }

    //--------------------------------------------------------------------------
    // Kunde
    //--------------------------------------------------------------------------        
    public Kunde CurrentKunde {
      get {
        return kunde;
      }
      set {

        // Leaves vorhaben and beratung unchanged, even if they belong to a different Kunde.
        kunde=value;
      }
    }

    //--------------------------------------------------------------------------
    // Vorhaben
    //--------------------------------------------------------------------------             
    public Vorhaben CurrentVorhaben {
      get {
        return vorhaben;
      }
      set {
        vorhaben=value;
        // copy Kunde reference
        if (vorhaben!=null) {
          // Setting a non-null Vorhaben also takes over its Kunde, while null leaves the current
          // Kunde in place.
          kunde=vorhaben.Kunde;
        }
      }
    }

    //--------------------------------------------------------------------------
    // benutzerList
    //--------------------------------------------------------------------------        
    public ArrayList GetBenutzer {
      get {
        // Asks the mapper on every read and stores the result in benutzerList, so the field always
        // holds whatever the last read returned.
        BenutzerMapper bm=ObjectFactory.MapperRegistry[typeof(Benutzer)] as BenutzerMapper;

        benutzerList = bm.BenutzerList;
        return benutzerList;
      }
    }



	}
}
