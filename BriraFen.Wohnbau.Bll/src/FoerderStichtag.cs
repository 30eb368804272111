/*
 * Abstract base for a funding cut-off date that belongs to a Bundesland. It holds FoerderVorlage
 * objects in an ArrayList, enumerates over them and finds them by Id. Its template is fetched
 * lazily from the Bundesland's Mandant on first read. Validate only raises the static OnValidate
 * event. IsValid is true only while BrokenRules is empty. Bundesland and Context throw when read
 * before they are set, so Bundesland must be assigned before Template is read.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Derived types supply the viewer types and can override Context, IsValid and Validate.
	/// </summary>
	public abstract class FoerderStichtag : IEnumerable, IValidationProvider
	{
		/// <summary>
		/// Cache for the template, filled on the first read of Template.
		/// </summary>
		private FoerderStichtagTemplate template;
		private int		ordinal;
		private Bundesland bundesland;
		private IXmlSlave context;
		/// <summary>
		/// Konstruktor
		/// </summary>
		public FoerderStichtag () { }
		/// <summary>
		/// Event for Validation
		/// </summary>
		public static event ValidationEventHandler OnValidate;
		#region Helpers
		private ObjectFactory Factory
		{ 
			get { return Bundesland.ObjectFactory; }
		}
		private Mandant Mandant
		{
			get {	return this.Bundesland.Mandant; }
		}
		#endregion Helpers
		#region Properties
		public FoerderStichtagTemplate Template
		{
			get 
			{
				if (template == null)
				{
					DomainObjectMapper mapper = Bundesland.ObjectFactory.MapperRegistry[typeof(FoerderStichtagTemplate)];
					// Asks the Mandant, reached through Bundesland, for this stichtag's template.
					// If that returns null, the cache stays empty and the next read asks again.
					template = Mandant.GetFoerderStichtagTemplate(this);
				}
				return template;
			}
			set 
			{
				template = value;
			}		  
		}
		private	Guid		id = Guid.Empty;
		private	string		stammdaten = string.Empty;
		private DateTime gueltigBis = DateTime.MinValue;
		private ArrayList vorlagen = new ArrayList();
		private string bezeichnung = string.Empty;
		#region Validation 
		private BusinessRule.Collection brokenRules = new BusinessRule.Collection();
		/// <summary>
		/// Virtual, so derived types can add their own conditions on top of the empty-rules check.
		/// </summary>
		public virtual bool IsValid { get { return BrokenRules.Count == 0; } }
		public BusinessRule.Collection BrokenRules { get { return brokenRules; } }
		public string ValidationMessage { get { return this.BrokenRules.ToString(); } }
		#endregion Validation
		public Guid Id
		{
			get {	return id;	}
			set {	id = value;	}
		}
		public	string Stammdaten
		{
			get { return stammdaten; }
			set { stammdaten = value;}
		}
		public int Ordinal
		{
			get {	return ordinal;	} 
			set {	ordinal = value; }
		}
		public Bundesland Bundesland
		{
			get 
			{
				// Throws NullReferenceException instead of returning null, so missing setup shows
				// up at the first use.
				if (bundesland == null)
				{
					throw new NullReferenceException("Stichtag.Bundesland ist nicht initialisiert!");
				}
				return bundesland; 
			}
			set
			{
				bundesland = value; 
			}
		}
		public DateTime GueltigBis
		{
			set { gueltigBis = value; } 
			get { return gueltigBis; }
		}
		public static DateTime EndDate { get { return new DateTime(2200, 12, 31); } }

		public virtual IXmlSlave Context
		{
			get 
			{
				if (context == null) { throw new NullReferenceException("FoerderStichtag.Context nicht initialisiert!" ); }
				return context;
			}
			set
			{
				context = value;
			}
		}
		/// <summary>
		/// liefert den Typ des viewers, der verwendet werden soll.
		/// </summary>
		public virtual Type ViewerType { get { return null; } }
		/// <summary>
		/// The base implementation always throws, so only derived types that override it can be
		/// asked for this viewer.
		/// </summary>
		public virtual Type ViewerWartung
		{
			get 
			{
				throw new NullReferenceException("Foerderstichtag.ViewerWartung ist nicht initialisiert");
			}
		}
		public ArrayList Vorlagen
		{
			get
			{
				return vorlagen;
			}
		}
		/// <summary>
		/// Scans Vorlagen in insertion order and returns the first Vorlage with a matching Id, or
		/// null if none matches.
		/// </summary>
		public FoerderVorlage this[Guid id]
		{
			get
			{
				FoerderVorlage result = null;
				foreach (FoerderVorlage vorlage in this)
				{
					if (vorlage.Id == id) 
					{
						result = vorlage;
						break;
					}
				}
				return result;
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
		#endregion Properties

		/// <summary>
		/// OnValidate is static, so each handler receives the validation of every FoerderStichtag
		/// instance. With no handlers, nothing happens and BrokenRules stays as it was.
		/// </summary>
		public virtual void Validate() 
		{
			if (OnValidate != null)
			{
				OnValidate(this, new ValidationEventArgs(this));
			}
		}
		public IEnumerator GetEnumerator()
		{
			return Vorlagen.GetEnumerator();
		}

		/// <summary>
		/// The back-reference is set after the Vorlage is appended. Duplicates are not checked, so
		/// adding the same Vorlage twice lists it twice.
		/// </summary>
		public void Add(FoerderVorlage v)
		{
			Vorlagen.Add(v);
			v.FoerderStichtag = this;
		}
	}
}
