using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll {

	/// <summary>
	/// Modellklasse für die Business-Logik <c>eine Förderung für ein ObjektMarkt betreffend</c>
	/// </summary>
	public abstract class FoerderVorlage : IValidationProvider {

		private int ordinal = 0;

		private IXmlSlave context;

		/// <summary>
		/// Eventhandler für Validate
		/// </summary>
		public static event ValidationEventHandler OnValidate;

		/// <summary>
		/// LocalMember für Id
		/// </summary>
		private Guid id = Guid.Empty;

		/// <summary>
		/// LocalMember für Bezeichnung
		/// </summary>
		private string bezeichnung = string.Empty;

		/// <summary>
		/// Localmember detailiert den Stichtag (Ablegung, Fertigstellung, Einzahlung)
		/// </summary> 
		private FoerderStichtag foerderStichtag;

		/// <summary>
		/// LocalMember zur Aufnahme der eigentlichen Förderung
		/// </summary>
		/// <remarks>
		/// Diese Member muss von spezialisierten Foerderungsklassen (Staatliche- Landes-und Kommunale Förderungen)
		/// mit der der eigentlichen Förderung pro Quadrat/Meter überschrieben werden da einmalig verwendet wird
		/// damit die Collectionclass nicht runtergezogen wird, wenn einmal eine abweichende Förderung implementiert wird.
		/// </remarks>
		private decimal foerderBetrag = Format.CheckOversizeValue(0.0M);

		/// <summary>
		/// LocalMember Description
		/// </summary>
		private string description = string.Empty;

		/// <summary>
		/// <c>ObjectFactory</c> für interne Objekterzeugung
		/// </summary>
		private ObjectFactory objectFactory;

		/// <summary>
		/// liste nicht eingehaltenen Geschäftsregeln
		/// </summary>
		private BriraFen.Wohnbau.Core.Bll.BusinessRule.Collection brokenRules = new BusinessRule.Collection();

		/// <summary>
		/// Constructor
		/// </summary>
		public FoerderVorlage() {
		} // FoerderVorlage

		#region IsValid
		/// <summary>
		/// gibt an ob alle BusinessRules erfüllt sind
		/// </summary>
		public virtual bool IsValid {
			get { return this.BrokenRules.Count == 0; }
		} // IsValid
		#endregion

		#region ValidationMessage
		/// <summary>
		/// die Meldungen der nicht eingehaltenen BusinessRules
		/// </summary>
		public string ValidationMessage {
			get { return this.BrokenRules.ToString(); }
		}
		#endregion

		#region BrokenRules
		/// <summary>
		/// die Liste der nicht eingehaltenen BusinessRules
		/// </summary>
		public BusinessRule.Collection BrokenRules {
			get { return brokenRules; }
		} // BrokenRules
		#endregion

		#region Eigenschaften

		#region Beschreibungseigenschaften

		/// <summary>
		/// Eigenschaft für Id 
		/// </summary>
		/// <remarks>Id der aktuellen rule wird als Schlüssel für die Speicherung interpretiert</remarks>
		public Guid Id {
			get { return id; }
			set { id = value; }
		} // Id

		/// <summary>
		/// Eigenschaft für Bezeichnung
		/// </summary>
		/// <remarks>zb.: SGA für das Land Brimetro</remarks>
		public string Bezeichnung {
			get { return bezeichnung; }
			set { bezeichnung = value; }
		} // Bezeichnung

		/// <summary>
		/// die Ordnungszahl
		/// </summary>
		public int Ordinal {
			get { return ordinal; }
			set { ordinal = value; }
		} // Ordinal
		#endregion

		#region Foerderstichtag
		/// <summary>
		/// Eigentschaft FoerderStichtag
		/// </summary>
		/// <remarks>
		/// Bezeichnet den Param. innerhalb einer Beratung der den Förderstichtag kennzeichnet
		/// Fertigstellung, Ablegung, Einzahlung
		/// </remarks>
		public virtual FoerderStichtag FoerderStichtag {
			get { return this.foerderStichtag; }
			set { this.foerderStichtag = value; }
		} // FoerderStichtag
		#endregion

		#region ViewerType
		/// <summary>
		/// Typ des Dialogfensters welches im Frontend aufgerufen werden soll.
		/// </summary>
		public virtual Type ViewerType {
			get { return null; }
		}
		#endregion

		#region Context

		/// <summary>
		/// die Xml-Node innerhalb des AuweisesProfiles
		/// </summary>
		public virtual IXmlSlave Context {
			get {
				if (context == null) {
					throw new NullReferenceException("FoerderVorlage.Context nicht initialisiert!");
				} // if
				return context;
			}
			set { context = value; }
		} // Context
		#endregion

		#region ObjectFactory

		/// <summary>
		/// eine ObjectFactory für interne Objekterzeugung
		/// </summary>
		/// <remarks>
		/// Es muss eine gültige Referenz existieren ansonsnten wird eine NullReferenceException geworfen.<br/>
		/// Der DonemainObjectManager einer Partition übergibt sich an ein erzetugtes Förderobjekt
		/// zur internen Ableitung einer ObjectFactory.
		/// </remarks>
		public ObjectFactory ObjectFactory {
			get {
				if (objectFactory == null) {
					throw new NullReferenceException("FoerderVorlage.ObjektFactory ist NULL");
				} // if
				return objectFactory;
			}
			set { objectFactory = value; }
		} // ObjektFactory
		#endregion

		#region FoerderBetrag

		/// <summary>
		/// Eigenschaft für die Förderung in Abhängigkeit von nm².
		/// </summary>
		/// <remarks>
		/// Dier Eigenschaft wird ausschließlich von Förderprogrammen mit nm-Abhängigen Förderungen
		/// genutzt.
		/// </remarks>
		public virtual decimal FoerderBetrag {
			get { return foerderBetrag; }
			set { foerderBetrag = value; }
		} // FoerderBetrag
		#endregion

		#region Description

		/// <summary>
		/// Property für die kurze Beschreibung
		/// </summary>
		public virtual string Description {
			get { return description; }
			set { description = value; }
		} // Description
		#endregion

		#region ZwfBasis
		/// <summary>
		/// Basiswert ZwfBasis.
		/// </summary>
		/// <remarks>
		/// Liefert immer 0, ein zugewiesener Wert wird ignoriert.
		/// </remarks>
		public decimal ZwfBasis {
			get { return Format.CheckOversizeValue(0.0M); }
			set {; }
		} // ZwfBasis
		#endregion

		#endregion

		#region public methods

		/// <summary>
		/// Click Validate Vorlage from Dialog
		/// </summary>
		public virtual void Validate() {
			if (OnValidate != null) {
				OnValidate(this, new ValidationEventArgs(this));
			}
		} // Validate

		/// <summary>
		/// Erzeugt ein Förderung
		/// </summary>
		/// <returns>gibt eine Instanz der der Förderung zurück</returns>
		public virtual Foerderung CreateFoerderung() {
			Foerderung obj = null;

			obj = this.ObjectFactory.CreateObject(typeof(Foerderung)) as Foerderung;
			obj.Vorlage = this;
			this.Context = obj;
			return obj;
		} // CreateFoerderung

		/// <summary>
		/// Create Förderung without AssemblyComparision raise error
		/// </summary>
		public virtual Foerderung CreateFoerderungSilent() {
			Foerderung obj = null;

			obj = this.ObjectFactory.CreateObjectSilent(typeof(Foerderung)) as Foerderung;
			obj.Vorlage = this;
			this.Context = obj;
			return obj;
		} // CreateFoerderungSilent

		#endregion
	} // end of ModelClass FoerderVorlage
} // end of Namespace BriraFen.Wohnbau.Bll
