/*
 * Acts as the root object for one Mandant: it creates and opens the dependent domain objects
 * through ObjectFactory and fills in their Mandant, and it loads lists through mappers looked up
 * by type in ObjectFactory.MapperRegistry. Some results are cached in fields on first access
 * (Sanierungskostenassistent, the managers, VorhabenListe, Bausparkassen, the Haushaltbudget
 * template), while other lists query their mapper on every access. The Institutdaten are kept as
 * one XML string and read and written through an XmlIniStream built from it, and each setter
 * writes the changed XML back so the string and the stream stay in sync. Förderstichtag templates
 * are cached per instance, and Commit clears that cache.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	public class Mandant : DomainObject
	{
		[Cloneable]
		public string Name
		{
			get{ return name;}
			set
			{
				// Both rules are checked on every assignment, and the value is stored whatever
				// their outcome. A 40-character name is still assigned, with NameLength given a
				// true condition. A null value throws at value.Length before anything is stored.
				BrokenRules.Assert("NameLength","Name darf nicht länger als 35 Zeichen sein.",value.Length>35);
				BrokenRules.Assert("NameReq","Name ist ein benötigtes Feld",value.Length==0);
				name = value;
			}
		}

		/// <summary>
		/// Starts empty rather than null, so Name can be read before it is first set.
		/// </summary>
		private string name = string.Empty;

		public static Guid Default
		{
			// A new Guid is parsed from the same literal on each call, so every result compares
			// equal even though the instances differ.
			get{ return new Guid("B2430B41-26DA-4C2A-95D8-0D0F56A9C333");}
		}

		#region Header/Footer
		private ArrayList foerderStichtagTemplates = new ArrayList();
		private Sanierungskostenassistent skAssistent;
		/// <summary>
		/// Overwritten by each GetAssistenten call; the Baukostenassistenten getter uses a local of
		/// the same name and does not touch this field.
		/// </summary>
		private ArrayList assis;
		private MakroManager makroManager;
		private FormatvorlagenManager fvm;
		private HeaderFooterManager hfm;
		/// <summary>
		/// Shared by both SpesenDefault methods: each call replaces it and returns it, so it always
		/// holds the result of the most recent call of either method.
		/// </summary>
		private Bll.Collections.SpesenDefaultCollection spesenDefault;
		/// <summary>
		/// Cache behind VorhabenListe, null until its first access.
		/// </summary>
		private ArrayList list;
		private XmlIniStream xmlIni;
		private Haushaltbudget.Template hht;
		private Bausparkasse.Collection bausparkassen;

		public ArrayList Baukostenaufteilungen
		{
			get
			{
				Mapper.BaukostenAufteilungMapper mapper = null;

				try
				{
					// The as-cast yields null if the registry holds a different mapper type; the
					// call on the next line then throws, and the catch wraps that as well.
					mapper = ObjectFactory.MapperRegistry[typeof(Baukostenaufteilung)] as Mapper.BaukostenAufteilungMapper;
					// Not cached: each access queries the mapper again and returns a new list.
					return mapper.GetBaukostenAufteilung(this);
				}
				catch (Exception ex)
				{
					// Every failure, including a missing mapper, is wrapped with the property name
					// as context.
					throw new WohnbauException("Mandant.Baukostenaufteilungen",ex);
				}
			}
		}

		public ArrayList Baukostenassistenten
		{
			get
			{
				Mapper.BaukostenassistentMapper mapper = null;
				ArrayList assis = null;

				try
				{
					mapper = ObjectFactory.MapperRegistry[typeof(Baukostenassistent)] as Mapper.BaukostenassistentMapper;
					assis = mapper.GetAllBaukostenassistenten(this);
					return assis;
				}
				catch (Exception ex)
				{
					throw new WohnbauException("Mandant.Baukostenassistenten",ex);
				}
			}
		}

		public Sanierungskostenassistent Sanierungskostenassistent
		{
			get
			{
				// Loaded only once per instance; later reads return the same object without asking
				// the mapper.
				if(skAssistent==null)
				{
					ArrayList assis = new ArrayList();
					Mapper.SanierungskostenassistentMapper mapper =  ObjectFactory.MapperRegistry[typeof(Sanierungskostenassistent)] as Mapper.SanierungskostenassistentMapper;
					assis = mapper.GetAssistent(this);
					// Only the first assistant the mapper returns is used; any further entries are
					// ignored.
					if(assis.Count>0)
						skAssistent = assis[0] as Sanierungskostenassistent;
					else
						skAssistent = CreateSanierungskostenassistent();
				}
				return skAssistent;
			}
		}
		public MakroManager MakroManager
		{
			get
			{
				if(makroManager==null)
				{
					// Built on first access from a string read out of the embedded binary resource
					// and reused afterwards.
					makroManager = new MakroManager(Resourcer.GetStringFromBinary("BriraFen.Wohnbau.Resourcen.System","Makros"));
				}
				return makroManager;
			}
		}
		public FormatvorlagenManager FormatvorlagenManager
		{
			get
			{
				if(fvm==null)
				{
					// Created on first access with this Mandant and kept for the lifetime of the
					// instance.
					fvm = new FormatvorlagenManager(this);
				}
				return fvm;
			}
		}
		public HeaderFooterManager HeaderFooterManager
		{
			get
			{
				if(hfm==null)
				{
					hfm = new HeaderFooterManager(this);
				}
				return hfm;
			}
		}
		public ArrayList Formatvorlagen
		{
			get
			{

				Mapper.FormatvorlageMapper mapper = null;
				ArrayList list =null;

				try
				{
					mapper = ObjectFactory.MapperRegistry[typeof(Formatvorlage)] as Mapper.FormatvorlageMapper;
					list = new ArrayList();
					// The empty list created just above is replaced by the mapper's list, so the
					// caller always gets the mapper's result.
					list= mapper.GetFormatvorlagen(this);
					return list;
				}
				catch(Exception ex)
				{
					throw new WohnbauException("Mandant.Formatvorlagen",ex);
				}
			}
		}

		public ArrayList HeaderFooterTemplates
		{
			get
			{
				Mapper.HeaderFooterTemplateMapper mapper = null;
				ArrayList list = null;

				try
				{
					mapper = ObjectFactory.MapperRegistry[typeof(HeaderFooterTemplate)] as Mapper.HeaderFooterTemplateMapper;
					list = new ArrayList();
					// Queried again on each access; unlike the managers above, the templates are
					// not cached.
					list= mapper.GetHeaderFooter(this);
					return list;
				}
				catch(Exception ex)
				{
					throw new WohnbauException("Mandant.HeaderFooterTemplates",ex);
				}
			}
		}
		#endregion

		#region Institutdaten
		
		public string Name1	
		{
			// Each Institutdaten getter reads one key of the Institutdaten section and returns an
			// empty string when the key is missing.
			get{return XmlIni.GetString("Institutdaten","Name1",string.Empty);}
			set
			{
				// The write goes into the current stream first; copying its InnerXml back through
				// the InstitutDaten setter then stores the string and parses a fresh stream from
				// it, so XmlIni is a new instance after every set.
				XmlIni.WriteString("Institutdaten","Name1",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}
		
		public string Name2	
		{
			get{return XmlIni.GetString("Institutdaten","Name2",string.Empty);}
			set
			{
				XmlIni.WriteString("Institutdaten","Name2",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}
		
		public string Adresse1
		{
			get{return XmlIni.GetString("Institutdaten","Adresse1",string.Empty);}
			set
			{
				XmlIni.WriteString("Institutdaten","Adresse1",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}
		
		public string Adresse2	
		{
			get{return XmlIni.GetString("Institutdaten","Adresse2",string.Empty);}
			set
			{
				XmlIni.WriteString("Institutdaten","Adresse2",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}
		
		public string Email		
		{
			get {return XmlIni.GetString("Institutdaten","Email",string.Empty);}
			set
			{
				XmlIni.WriteString("Institutdaten","Email",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}
		
		public string Telefon	
		{
			get {return XmlIni.GetString("Institutdaten","Telefon",string.Empty);}
			set
			{
				XmlIni.WriteString("Institutdaten","Telefon",value);
				InstitutDaten = XmlIni.InnerXml;
			}
		}

		/// <summary>
		/// Lazily parsed from InstitutDaten, so a Mandant with empty Institutdaten gets a stream
		/// built from the empty string.
		/// </summary>
		public XmlIniStream XmlIni
		{
			get
			{
				if(xmlIni==null)
				{
					xmlIni = new XmlIniStream(InstitutDaten);
				}
				return xmlIni;
			}
		}
		public string InstitutDaten
		{
			get{return institutDaten;}
			set
			{
				institutDaten = value;
				// Assigning the XML directly also throws away the old stream, so earlier unsaved
				// writes to XmlIni are replaced by this value.
				xmlIni = new XmlIniStream(InstitutDaten);
			}
		}
		private string institutDaten = string.Empty;
		
		#endregion

		#region KreditAssistenten
		
		/// <summary>
		/// Liefert alle KreditAssistenten zum Sortieren und Berechnen
		/// der Annuitätenbelastung
		/// </summary>
		public System.Collections.Generic.List<KreditAssistent> GetKreditAssistentenAnnuitaet()
		{
			// The list is created here and filled in place by the mapper, so each call returns a
			// new list.
			System.Collections.Generic.List<KreditAssistent> kreditListe = new System.Collections.Generic.List<KreditAssistent>();

			Mapper.KreditAssistentAnnuitaetMapper mapper = null;

			try
			{
				mapper = ObjectFactory.MapperRegistry[typeof(KreditAssistentAnnuitaet)] as Mapper.KreditAssistentAnnuitaetMapper;
				// The mapper receives this Mandant and the list to fill; three methods follow this
				// pattern and differ only in the mapper type used.
				mapper.GetKredite(this,kreditListe);
				return kreditListe;
			}
			catch(Exception ex)
			{
				// Failures are wrapped with the method name as context.
				throw new WohnbauException("GetKreditAssistentenAnnuitaet",ex);
			}
		}

		/// <summary>
		/// Liefert alle KreditAssistenten für endfällige Darlehen
		/// </summary>
		public System.Collections.Generic.List<KreditAssistent> GetKreditAssistentenEndfaellig()
		{
			System.Collections.Generic.List<KreditAssistent> kreditListe = new System.Collections.Generic.List<KreditAssistent>();

			Mapper.KreditAssistentEndfaelligMapper mapper = null;

			try
			{
				mapper = ObjectFactory.MapperRegistry[typeof(KreditAssistentEndfaellig)] as Mapper.KreditAssistentEndfaelligMapper;
				mapper.GetKredite(this,kreditListe);
				return kreditListe;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("GetKreditAssistentenEndfaellig",ex);
			}
		}

		/// <summary>
		/// Liefert alle KreditAssistenten für Kapitalratendarlehen
		/// </summary>
		public System.Collections.Generic.List<KreditAssistent> GetKreditAssistentenKapitalraten()
		{
			System.Collections.Generic.List<KreditAssistent> kreditListe = new System.Collections.Generic.List<KreditAssistent>();

			Mapper.KreditAssistentKapitalratenMapper mapper = null;

			try
			{
				mapper = ObjectFactory.MapperRegistry[typeof(KreditAssistentKapitalraten)] as Mapper.KreditAssistentKapitalratenMapper;
				mapper.GetKredite(this,kreditListe);
				return kreditListe;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("GetKreditAssistentenKapitalraten",ex);
			}
		}

		#endregion

		#region Baukostenassitent WBF
		
		public BaukostenassistentWbf GetBaukostenassistentWbf()
		{
			BaukostenassistentWbf result = null;
			Mapper.BaukostenassistentWbfMapper mapper = null;

			// Unlike the list getters, this method has no try block, so mapper errors reach the
			// caller unwrapped.
			mapper = ObjectFactory.MapperRegistry[typeof(BaukostenassistentWbf)] as Mapper.BaukostenassistentWbfMapper;
			result = mapper.GetBauskostenassistentWbf(this);
			return result;
		}


		#endregion

		#region Vorhabenliste
		
		public ArrayList VorhabenListe
		{
			get
			{
				// Loaded once per instance; later reads return the same list, so Vorhabenlisten
				// stored later are not seen until a new Mandant instance is loaded.
				if(list==null)
				{
					Mapper.VorhabenlisteMapper mapper = null;
					mapper = ObjectFactory.MapperRegistry[typeof(Vorhabenliste)] as Mapper.VorhabenlisteMapper;
					list = new ArrayList();
					list = mapper.GetVorhabenliste(this);
				}
				return list;
			}
		}

		#endregion

		#region Datenverwaltung Bundesländer
		
		
		public ArrayList Bundeslaender
		{
			get
			{
				Mapper.BundeslandMapper bMapper = null;
				
				try
				{
					bMapper = ObjectFactory.MapperRegistry[typeof(Bundesland)] as Mapper.BundeslandMapper;
					// Not cached; every access queries the mapper.
					return bMapper.GetAllBundeslaender(this);
				}
				catch(Exception ex)
				{
					throw ex;
				}
			}
		}
		
		
		public Bundesland OpenBundesland(Guid id)
		{
			Bundesland obj = null;

			try
			{
				obj = ObjectFactory.OpenObject(typeof(Bundesland),new Key(id)) as Bundesland;
				// A missing Bundesland is reported as a WohnbauException naming the id instead of
				// returning null.
				if(obj==null)
				{
					throw new WohnbauException(string.Format("Bundesland mit Id {0} konnte nicht geladen werden!",id.ToString()));
				}
				// Unlike the other Open methods, this one does not check ownership; it assigns
				// this Mandant to the loaded object.
				obj.Mandant = this;
				return obj;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		#endregion

		#region Datenverwaltung Header/Footer
		
		public HeaderFooterTemplate CreateHeaderFooterTemplate()
		{
			// Each Create method follows the same pattern: the factory builds the object and this
			// Mandant is set on it before it is returned.
			HeaderFooterTemplate hft = ObjectFactory.CreateObject(typeof(HeaderFooterTemplate)) as HeaderFooterTemplate;
			hft.Mandant = this;
			return hft;
		}
		
		public HeaderFooterTemplate OpenHeaderFooterTemplate(Guid id)
		{
			// Returns whatever the factory yields; there is no ownership check here, and a missing
			// id gives null through the as-cast.
			return ObjectFactory.OpenObject(typeof(HeaderFooterTemplate), new Key(id)) as HeaderFooterTemplate;
		}
		
		#endregion

		#region Datenverwaltung Formatvorlage
		
		public Formatvorlage CreateFormatvorlage()
		{
			Formatvorlage fv = ObjectFactory.CreateObject(typeof(Formatvorlage)) as Formatvorlage;
			fv.Mandant = this;
			return fv;
		}
		
		public Formatvorlage OpenFormatvorlage(Guid id)
		{
			return ObjectFactory.OpenObject(typeof(Formatvorlage), new Key(id)) as Formatvorlage;
		}
		
		#endregion

		#region Datenverwaltung Textbausteine
		
		public Textbaustein CreateTextbaustein()
		{
			Textbaustein tb = ObjectFactory.CreateObject(typeof(Textbaustein)) as Textbaustein;
			tb.Mandant = this;
			return tb;
		}
		
		
		public ArrayList GetTextbausteine(TextbausteinTyp typ)
		{
			ArrayList liste = null;
			Mapper.TextbausteinMapper mapper=null;

			try
			{
				mapper = ObjectFactory.MapperRegistry[typeof(Textbaustein)] as Mapper.TextbausteinMapper;
				// The result is filtered by both this Mandant and the requested Textbaustein type.
				liste = mapper.GetTextbausteine(this,typ);
				return liste;

			}
			catch(Exception ex)
			{
				throw new WohnbauException("Mandant.GetTextbausteine",ex);
			}
		}
		#endregion

		#region Datenverwaltung Vorhabenliste
		
		public Vorhabenliste CreateVorhabenliste()
		{
			Vorhabenliste vl = null;
			vl = ObjectFactory.CreateObject(typeof(Vorhabenliste)) as Vorhabenliste;
			vl.Mandant = this;
			return vl;
		}
		#endregion

		#region Datenverwaltung Baukostenassistent
		
		public Baukostenassistent CreateBaukostenAssistent()
		{
			Baukostenassistent ba = ObjectFactory.CreateObject(typeof(Baukostenassistent)) as Baukostenassistent;
			ba.Mandant = this;
			return ba;
		}
		
		public Baukostenassistent OpenBaukostenassistent(Guid id)
		{
			return ObjectFactory.OpenObject(typeof(Baukostenassistent),new Key(id)) as Baukostenassistent;
		}
		#endregion

		#region Datenverwaltung Sanierungskostenassistent
		
		public Sanierungskostenassistent CreateSanierungskostenassistent()
		{
			Sanierungskostenassistent sa = ObjectFactory.CreateObject(typeof(Sanierungskostenassistent)) as Sanierungskostenassistent;
			sa.Mandant = this;
			return sa;
		}
		
		public Sanierungskostenassistent OpenSanierungskostenassistent(Guid id)
		{
			Sanierungskostenassistent sa = ObjectFactory.OpenObject(typeof(Sanierungskostenassistent),new Key(id)) as Sanierungskostenassistent;
			// Rejects an assistant that belongs to a different Mandant by comparing the loaded
			// Mandant with this instance.
			if(sa.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein Sanierungskostenassistent eines anderen Mandanten geöffnet werden!");
			}
			return sa;
		}

		#endregion

		#region Datenverwaltung Baukostenaufteilung
		
		public Baukostenaufteilung CreateBaukostenAufteilung()
		{
			Baukostenaufteilung bka = ObjectFactory.CreateObject(typeof(Baukostenaufteilung)) as Baukostenaufteilung;
			bka.Mandant = this;
			return bka;
		}
		
		public Baukostenaufteilung OpenBaukostenaufteilung(Guid id)
		{
			return ObjectFactory.OpenObject(typeof(Baukostenaufteilung),new Key(id)) as Baukostenaufteilung;
		}

		#endregion

		#region Datenverwaltung Benutzer
		
		public Benutzer CreateBenutzer()
		{
			Benutzer benutzer = ObjectFactory.CreateObject(typeof(Benutzer)) as Benutzer;
			benutzer.Mandant = this;
			return benutzer;
		}
		
		public Benutzer OpenBenutzer(Guid id)
		{
			Benutzer obj = ObjectFactory.OpenObject(typeof(Benutzer),new Key(id)) as Benutzer;
			// A missing Benutzer is returned as null; only a loaded object with a different
			// Mandant is rejected.
			if(obj!=null && obj.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein Benutzer eines anderen Mandanten geöffnet werden!");
			}
			return obj;
		}
		
		#endregion

		#region Datenverwaltung Kunde
		
		/// <summary>
		/// Erstellt ein neues Kundenobjekt
		/// </summary>
		public Kunde CreateKunde()
		{
			Kunde k = ObjectFactory.CreateObject(typeof(Kunde)) as Kunde;
			k.Mandant = this;
			// New customers get a placeholder Name1 so they have a displayable name before the
			// user enters one.
			k.Name1 = "<neu>";
			return k;
		}
		
		/// <summary>
		/// Öffnet einen bestehenden Kunden
		/// </summary>
		public Kunde OpenKunde(Guid id)
		{
			Kunde k = ObjectFactory.OpenObject(typeof(Kunde),new Key(id)) as Kunde;
			// As with Benutzer, null is passed through and only a foreign Mandant raises
			// NotSupportedException.
			if(k!=null && k.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein Kunde eines anderen Mandanten geöffnet werden!");
			}
			return k;
		}
		#endregion

		#region Datenverwaltung Vorhaben
		/// <summary>
		/// Öffnet ein Vorhaben
		/// </summary>
		public Vorhaben OpenVorhaben(Guid id)
		{
			return ObjectFactory.OpenObject(typeof(Vorhaben),new Key(id)) as Vorhaben;
		}
		#endregion

		#region Datenverwaltung Beratung
		/// <summary>
		/// Öffnet eine Beratung
		/// </summary>
		public Beratung OpenBeratung(Guid id)
		{
			Beratung beratung = ObjectFactory.OpenObject(typeof(Beratung),new Key(id)) as Beratung;
			// Ownership is checked through the chain Beratung, Vorhaben, Kunde, Mandant, since the
			// Beratung itself is compared through its customer.
			if(beratung.Vorhaben.Kunde.Mandant!=this)
			{
				throw new NotSupportedException("Es kann keine Beratung eines Kunden eines anderen Mandanten geöffnet werden!");
			}
			return beratung;
		}


		#endregion

		#region Datenverwaltung KostenItemAssistent
		
		/// <summary>
		/// Erstellt einen neuen Kostenarten-Assistenten
		/// </summary>
		/// <returns>Kostenarten-Assistent</returns>
		public KostenItemAssistent CreateKostenItemAssistent()
		{
			KostenItemAssistent k = ObjectFactory.CreateObject(typeof(KostenItemAssistent)) as KostenItemAssistent;
			k.Mandant = this;
			return k;
		}
		
		public KostenItemAssistent OpenKostenItemAssistent(Guid id)
		{
			KostenItemAssistent obj = ObjectFactory.OpenObject(typeof(KostenItemAssistent),new Key(id)) as KostenItemAssistent;
			// Same ownership rule as the other Open methods: only objects of this Mandant may be
			// opened.
			if(obj.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein KostenItemAssistent eines anderen Mandanten geöffnet werden!");
			}
			return obj;
		}

		#endregion

		#region Datenverwaltung KreditAssistent Annuitaetenurlehen
		
		public KreditAssistentAnnuitaet CreateKreditAssistentAnnuitaet()
		{
			KreditAssistentAnnuitaet k = ObjectFactory.CreateObject(typeof(KreditAssistentAnnuitaet)) as KreditAssistentAnnuitaet;
			k.Mandant = this;
			return k;
		}
		
		public KreditAssistentAnnuitaet OpenKreditAssistentAnnuitaet(Guid id)
		{
			KreditAssistentAnnuitaet k = ObjectFactory.OpenObject(typeof(KreditAssistentAnnuitaet),new Key(id)) as KreditAssistentAnnuitaet;
			if(k.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein KreditAssistent eines anderen Mandanten geöffnet werden!");
			}
			return k;
		}
		
		#endregion
		
		#region Datenverwaltung KreditAssistent Endfälliges Darlehen
		
		public KreditAssistentEndfaellig CreateKreditAssistentEndfaellig()
		{
			KreditAssistentEndfaellig k = ObjectFactory.CreateObject(typeof(KreditAssistentEndfaellig)) as KreditAssistentEndfaellig;
			k.Mandant = this;
			return k;
		}
		
		public KreditAssistentEndfaellig OpenKreditAssistentEndfaellig(Guid id)
		{
			KreditAssistentEndfaellig k = ObjectFactory.OpenObject(typeof(KreditAssistentEndfaellig),new Key(id)) as KreditAssistentEndfaellig;
			if(k.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein KreditAssistent eines anderen Mandanten geöffnet werden!");
			}
			return k;
		}
		
		#endregion

		#region Datenverwaltung KreditAssistent Kapitalrate
		
		public KreditAssistentKapitalraten CreateKreditAssistentKapitalraten()
		{
			KreditAssistentKapitalraten k = ObjectFactory.CreateObject(typeof(KreditAssistentKapitalraten)) as KreditAssistentKapitalraten;
			k.Mandant = this;
			return k;
		}
		
		public KreditAssistentKapitalraten OpenKreditAssistentKapitalraten(Guid id)
		{
			KreditAssistentKapitalraten k = ObjectFactory.OpenObject(typeof(KreditAssistentKapitalraten),new Key(id)) as KreditAssistentKapitalraten;
			if(k.Mandant!=this)
			{
				throw new NotSupportedException("Es kann kein KreditAssistent eines anderen Mandanten geöffnet werden!");
			}
			return k;
		}

		#endregion

		#region Stichtag Templates
		/// <summary>
		/// Speichert Objekte
		/// </summary>
		public new void Commit()
		{
			// Because the method is declared with new rather than override, the cache reset below
			// runs only when Commit is called through a reference typed as Mandant.
			base.Commit ();
			// Clears the Förderstichtag template cache after saving, so the next lookup loads
			// templates from the mapper again.
			foerderStichtagTemplates = new ArrayList();
		}
		#endregion

		#region Förderstichtag
		private ArrayList FoerderStichtagTemplates
		{
			get
			{
				return foerderStichtagTemplates;
			}
		}
		
		internal FoerderStichtagTemplate GetFoerderStichtagTemplate(FoerderStichtag s)
		{
			FoerderStichtagTemplate result = null;
			// Linear scan comparing the Guids as strings; there is no break, so if the cache held
			// duplicates the last match would win.
			foreach(FoerderStichtagTemplate staTemplate in FoerderStichtagTemplates)
			{
				Guid vergleichGuid = staTemplate.Stichtag.Id;
				if(vergleichGuid.ToString()==s.Id.ToString())
					result = staTemplate;
			}
			// On a cache miss the template is loaded once and added. For example, two calls with
			// the same Stichtag hit the mapper only on the first call, until Commit clears the
			// cache.
			if(result==null)
			{
				Mapper.FoerderStichtagTemplateMapper mapper =  null;
				mapper = ObjectFactory.MapperRegistry[typeof(FoerderStichtagTemplate)] as Mapper.FoerderStichtagTemplateMapper;
				result = mapper.GetTemplate(this, s);
				if(result==null)
					throw new NullReferenceException("Template konnte für Stichtag nicht geladen werden!");
				FoerderStichtagTemplates.Add(result);
			}
			return result;
		}
		
		
		#endregion

		#region Methoden (GetAssistenten)
		public ArrayList GetAssistenten(KostenTyp typ)
		{
			Mapper.KostenItemAssistentMapper mapper = null;

			try
			{
				assis = new ArrayList();
				mapper = ObjectFactory.MapperRegistry[typeof(KostenItemAssistent)] as Mapper.KostenItemAssistentMapper;
				// The mapper is queried by cost type only; this Mandant is not passed, and the
				// result is also kept in the assis field.
				assis = mapper.AssistentenByKostenTyp(typ);
				return assis;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("Mandant.GetAssistenten fehlgeschlagen",ex);
			}
		}
		#endregion

		#region SpesenDefault		

		public Bll.Collections.SpesenDefaultCollection SpesenDefaultEinmalig(Kredit.KreditTyp kredittyp)
		{
			Bll.Collections.SpesenDefaultCollection sdc = null;
			// Both mappers are resolved before the try block, so errors there reach the caller
			// without being wrapped.
			Mapper.SpesenDefaultAbsolutMapper mapperSda = ObjectFactory.MapperRegistry[typeof(SpesenDefaultAbsolut)] as Mapper.SpesenDefaultAbsolutMapper;
			Mapper.SpesenDefaultProzentMapper mapperSdp = ObjectFactory.MapperRegistry[typeof(SpesenDefaultProzent)] as Mapper.SpesenDefaultProzentMapper;


			try
			{
				// The absolute one-time defaults become the result collection; the percentage
				// defaults loaded next are appended to it.
				spesenDefault = mapperSda.GetSpesenDefaultByTyp(this,Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen), kredittyp);
				sdc = new Bll.Collections.SpesenDefaultCollection(this);
				sdc = mapperSdp.GetSpesenDefaultByTyp(this,Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_EinmaligeSpesen), kredittyp);
				foreach (SpesenDefault sd in sdc)
				{
					spesenDefault.Add(sd);
				}
				
				// The combined absolute and percentage entries are sorted together, so the caller
				// gets one ordered collection.
				spesenDefault.Sort();
				return spesenDefault;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("Mandant.SpesenDefault",ex);
			}
		}
		public Bll.Collections.SpesenDefaultCollection SpesenDefaultAbschluss(Kredit.KreditTyp kredittyp)
		{
			Mapper.SpesenDefaultAbsolutMapper mapper = ObjectFactory.MapperRegistry[typeof(SpesenDefaultAbsolut)] as Mapper.SpesenDefaultAbsolutMapper;

			try
			{
				// Only absolute defaults are loaded for closing fees; percentage defaults are not
				// merged here.
				spesenDefault = mapper.GetSpesenDefaultByTyp(this,Spesen.SpesenTyp.GetSpesenTyp(Spesen.SpesenTyp.ID_Abschlussspesen),kredittyp);
				spesenDefault.Sort();
				return spesenDefault;
			}
			catch(Exception ex)
			{
				throw new WohnbauException("Mandant.SpesenDefault",ex);
			}
		}
		#endregion

		#region Bausparkasse

		public Bausparkasse.Collection Bausparkassen
		{
			get
			{
			  Mapper.BausparkasseMapper mapper = null;

			  // Loaded once per instance and cached for later reads.
			  if(bausparkassen==null)
			  {
				  mapper = ObjectFactory.MapperRegistry[typeof(Bausparkasse)] as Mapper.BausparkasseMapper;
				  bausparkassen = mapper.GetBausparkassen(this);
			  }
			  return bausparkassen;
			}
		}

		#endregion

		#region Haushaltbudget

		public Haushaltbudget.Template HaushaltsbudgetTemplate
		{
			get
			{
				Mapper.HaushaltbudgetTemplateMapper mapper = null;
				Haushaltbudget.Template template = null;

				if(hht==null)
				{
					// Template aus der Datenbank laden
					mapper = ObjectFactory.MapperRegistry[typeof(Haushaltbudget.Template)] as Mapper.HaushaltbudgetTemplateMapper;
					template = mapper.GetTemplate(this);
					
					// The template created here is cached like a loaded one, but nothing in this
					// getter saves it.
					if(template==null)
					{
						// Template existiert nicht also von der Objektfabrik erstellen
						template = ObjectFactory.CreateObject(typeof(Haushaltbudget.Template)) as Haushaltbudget.Template;
						template.Mandant = this;
					}
					hht = template;
				}
				return hht;
			}
		}

		#endregion
	} //Mandant
} //namespace
