/*
 * Maps one row of table tdKunde onto a business object derived from Firma, with each persisted
 * property tagged by its SqlField column. Most values sit in plain fields, but street, postal
 * code, place and nation key are read and written through the inherited Adresse object, and
 * several setters trim their input. The constructor creates the Konten, Kontakte and
 * Tilgungstraeger collections with this object as owner, and the document manager is only created
 * when first read. Save reports its outcome both through ObjectFactory.Cancel and a status message
 * event, while OnDelete and OnNewObject hook into the object lifecycle.
 */
using System;
using System.Collections;
using BriraFen.Framework;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Dallelio.BusinessObjects.Interfaces;


namespace BriraFen.Dallelio.BusinessObjects
{
	[SqlTable("tdKunde")]
	public class Kunde : Firma, IViewerClient, IObservable, BriraFen.Dallelio.BusinessObjects.Interfaces.IDokumente
	{

		#region Dokumentenmanager
		/// <summary>
		/// Stays null until the Dokumentenmanager getter first runs.
		/// </summary>
		Dokumentenmanager dokumentenmanager = null;
		public Dokumentenmanager Dokumentenmanager
		{
			get
			{
				// Built on first access from the factory's connection string with the Kunde
				// document context, then returned on every later read of this object.
				if ( dokumentenmanager == null )
					dokumentenmanager = new Dokumentenmanager( base.ObjectFactory.ConnectionString, Dokumentenmanager.DokumentKontext.Kunde );
						
				return dokumentenmanager;
			}
		}

		#endregion 

		#region IObjectInfo
		new public bool IsNew{ get { return base.IsNew; }}

		public Guid IdContext{ get { return this.ObjectID; }}

		public override bool IsChangedDeeply
		{ 
			get 
			{
				bool retVal = false;

				retVal = base.IsChangedDeeply;

				return retVal;
			}
		}

		/// <summary>
		/// Delegates to base.Save, then sets ObjectFactory.Cancel to the opposite of the result, so
		/// a failed save leaves Cancel true for whoever checks the factory next. Either way an
		/// OnStatusMessage event goes out through MessageServer with this object as sender, and
		/// base.Save's result is returned unchanged.
		/// </summary>
		public override bool Save()
		{

			if( base.Save() )
			{
				base.ObjectFactory.Cancel = false;
				MessageServer.OnServerEvent( this, "OnStatusMessage", "Kunde erfolgreich gespeichert..." );
				return true;
			}
			else
			{
				base.ObjectFactory.Cancel = true;
				MessageServer.OnServerEvent( this, "OnStatusMessage", "Kunde konnte nicht gespeichert werden..." );
				return false;
			}
		}

		public TimeSpan DeeplySavingTime{ get { return this.deeplySavingTime; }}
		public TimeSpan DeeplyChangedTime{ get {return this.deeplyChangedTime; }}
		#endregion

		#region Properties
		[SqlField( "PK", PrimaryKey = true )]
		public System.Guid ObjectID
		{
			get{ return this.objectID; }
			set{ this.objectID = value; }
		}
		[SqlField( "KundenNr" )]
		public string KundNr
		{
			get{ return this.kundNr; }
			set{ this.kundNr = value; }
		}
		[SqlField( "Anrede" )]
		public string Anrede
		{
			get{ return this.anrede; }
			set{ this.anrede = value; }
		}
		[SqlField( "BAnrede" )]
		public string BriefAnrede
		{
			get{ return this.briefAnrede; }
			set{ this.briefAnrede = value; }
		}
		[SqlField( "Vorname" )]
		public string Vorname
		{
			get{ return this.vorname; }
			// Trim throws on a null value, so callers must pass at least an empty string; the same
			// holds for Nachname and the four address setters.
			set{ this.vorname = value.Trim(); }
		}
		[SqlField( "Nachname" )]
		public string Nachname
		{
			get{ return this.nachname; }
			set{ this.nachname = value.Trim();}
		}
		[SqlField( "Strasse" )]
		public string Strasse
		{	
			// Not backed by a field here: the value lives on this.Adresse, which must be non-null
			// for both get and set, as for Plz, Ort and NationKey.
			get
			{ 
				return this.Adresse.Strasse;
			}
			set
			{
				this.Adresse.Strasse = value.Trim();
			}
		}
		[SqlField( "PLZ" )]
		public string Plz
		{
			get
			{
				return this.Adresse.Plz;
			}
			set
			{
				this.Adresse.Plz = value.Trim();
			}
		}
		[SqlField( "Ort" )]
		public string Ort
		{
			get
			{
				return this.Adresse.Ort;
			}
			set
			{
				this.Adresse.Ort = value.Trim();
			}
		}
		[SqlField( "Firma1" )]
		public string Firma1
		{
			get{ return this.firma1; }
			set{ this.firma1 = value; }
		}
		[SqlField( "Firma2" )]
		public string Firma2
		{
			get{ return this.firma2; }
			set{ this.firma2 = value; }
		}
		[SqlField( "Telefon1" )]
		public string Telefon1
		{
			get{ return this.telefon1; }
			set{ this.telefon1 = value; }
		}
		[SqlField( "Telefon2" )]
		public string Telefon2
		{
			get{ return this.telefon2; }
			set{ this.telefon2 = value; }
		}
		[SqlField( "Telefon3" )]
		public string Telefon3
		{
			get{ return this.telefon3; }
			set{ this.telefon3 = value; }
		}
		[SqlField( "Fax" )]
		public string Fax
		{
			get{ return this.fax; }
			set{ this.fax = value; }
		}
		[SqlField( "Email" )]
		public string Email
		{
			get{ return this.email; }
			set{ this.email = value; }
		}
		[SqlField( "FK_Nation" )]
		public string NationKey
		{
			get
			{
				return this.Adresse.NationKey;
			}
			set
			{
				this.Adresse.NationKey = value.Trim();
			}
		}
		[SqlField( "Notiz" )]
		public string Notiz
		{
			get{ return this.notiz; }
			set{ this.notiz = value; }
		}
		public string ViewerName
		{
			get{ return "ViewKunde"; }
		}
		/// <summary>
		/// When Firma1 is non-blank the text is Firma1 and Firma2 joined by a space, otherwise
		/// Nachname then Vorname. For example, Firma1 "" with Nachname "X" and Vorname "Y" gives "X
		/// Y", and Firma1 "Alpha" with Firma2 "" gives "Alpha " with a trailing space. The setter
		/// needs exactly four '|'-separated parts in the order Firma1|Firma2|Vorname|Nachname:
		/// "A||B|C" sets Firma2 to empty, while three or five parts throw.
		/// </summary>
		public string Description
		{
			get
			{			
				string name1, name2;
				string vorname = string.Empty;
				string nachname = string.Empty;
				string bezeichnung = string.Empty;

				name1 = this.Firma1.Trim();
				name2 = this.Firma2.Trim();
				vorname = this.Vorname.Trim();
				nachname = this.Nachname.Trim();
				
				if( name1.Length > 0 )
					bezeichnung = name1.Trim() + " " + name2.Trim();
				else
					bezeichnung = nachname.Trim() + " " + vorname.Trim();

				return bezeichnung;
			}
			set
			{
				string str = value;
				string[] arr = str.Split( '|' );

				if ( arr.Length != 4 ) 
					throw new Exception( "Fehlerhafte Parameterübergabe bei Kunde.Description: Bespiel: kunde.Description = firma1|firma2|vorname|nachname" );

				this.Firma1 = arr[0];
				this.Firma2 = arr[1];
				this.Vorname = arr[2];
				this.Nachname = arr[3];				
			}
		}
		public Tilgungstraeger Tilgungstraeger
		{
			get{ return tilgungstraeger;}
			set{}
		}
		public Konten Konten
		{
			get{ return this.konten; }
			set{}
		}
		#endregion

		#region Members
		private System.Guid objectID								= System.Guid.Empty;
		private string kundNr										= string.Empty;
		private string notiz										= string.Empty;
		private System.TimeSpan deeplyChangedTime					= System.TimeSpan.MinValue;
		private System.TimeSpan deeplySavingTime					= System.TimeSpan.MinValue;
		private Konten konten = null;
		private Kontakte kontakte = null;
		private Tilgungstraeger tilgungstraeger = null;
		#endregion

		#region Constructor
		public Kunde()
		{
			// Only the constructor assigns these three fields, so the Konten, Kontakte and
			// Tilgungstraeger getters never return null for a constructed instance.
			this.konten	= new Konten( this );
			this.kontakte = new Kontakte( this );
			this.tilgungstraeger = new Tilgungstraeger( this );
		}
		#endregion
	
		#region Helper
		/// <summary>
		/// Shared by all instances and filled by loadSearchList on the first read of SearchList.
		/// </summary>
		private static ArrayList searchList = null;
		public static ArrayList SearchList
		{
			get
			{
				if (searchList == null)
				{
					loadSearchList();
				}
				return searchList;
			}
		}

		public Kontakte Kontakte
		{
			get
			{
				return kontakte;
			}
		}

		public override void OnOpenObject()
		{
			base.OnOpenObject();
		}

		public void OnDelete()
		{
			// Sends an ObserverUpdateEventArgs keyed "OnKundeDelete" through NotifyObservers;
			// nothing is deleted in this method.
			this.NotifyObservers( new ObserverUpdateEventArgs( this, "OnKundeDelete" ) );
		}

		public override void OnNewObject()
		{
			base.OnNewObject();
			// Set after the base initialisation, so a new object carries a placeholder Nachname,
			// which Description shows while Firma1 is blank.
			this.Nachname = "<Neuer Kunde>";
		}

		#endregion
		/// <summary>
		/// Builds the five search entries, each a display label paired with a field name, and only
		/// then publishes the finished list to searchList.
		/// </summary>
		private static void loadSearchList()
		{
			ArrayList arrList = new ArrayList();

			arrList.Add( new ListItem( "Kundennummer", "KundenNr" ) );
			arrList.Add( new ListItem( "Name", "Nachname" ) );
			arrList.Add( new ListItem( "Firma", "Firma1" ) );
			arrList.Add( new ListItem( "Postleitzahl", "Plz" ) );
			arrList.Add( new ListItem( "Ort", "Ort" ) );

			searchList = arrList;
		}

		public void SaveObject()
		{
			// Discards the flag returned by Save; callers that need the outcome must call Save
			// directly or read ObjectFactory.Cancel.
			this.Save();
		}
	}
}
