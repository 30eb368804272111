/*
 * Persistent contact record mapped to table tdKontakt through SqlTable and SqlField attributes on
 * its properties. It links a customer, a contact kind, a contact type, an advisor and optionally
 * an account. Foreign keys are kept as raw Guids, and read-only properties turn them into display
 * values through the Initializers lookups and Mitarbeiter. Konto finds the account by searching
 * the parent customer's accounts. A new object gets today's date in OnNewObject.
 */
using System;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Kontakt.
	/// </summary>
	[SqlTable("tdKontakt")]
	public class Kontakt : PersistentObject
	{
		#region member vars

		private Guid		objectId = Guid.Empty;
		private Guid		kontaktArtId = Guid.Empty;
		private Guid		kontaktTypId = Guid.Empty;
		private Guid		kundeId = Guid.Empty;
		private Guid        betreuerId = Guid.Empty;
		/// <summary>
		/// Typed as object so it can hold a Guid or no account; Konto treats any non-Guid value as
		/// no account.
		/// </summary>
		private	object		kontoId = null;		
		private DateTime	datum = DateTime.Today;
		private string		beschreibung = string.Empty;
		#endregion

		#region constructor

		/// <summary>
		/// Reading both lists makes the kind and type lookups exist before KontaktArt and
		/// KontaktTyp query them.
		/// </summary>
		public Kontakt()
		{

			// Instanziieren der Collections
			System.Collections.ArrayList	ka = Initializers.DieKontaktArten.List;
			System.Collections.ArrayList	kt = Initializers.DieKontaktTypen.List;

		}

		#endregion

		#region Properties

		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectId
		{
			get
			{
				return objectId;
			}
			set
			{
				objectId = value;
			}
		}
		[SqlField("FK_KontaktArt")]
		public Guid	KontaktArtId
		{
			get
			{
				return kontaktArtId;
			}
			set
			{
				kontaktArtId = value;
			}
		}
		[SqlField("FK_KontaktTyp")]
		public Guid KontaktTypId
		{
			get
			{
				return kontaktTypId;
			}
			set
			{
				kontaktTypId = value;
			}
		}
		[SqlField("FK_Kunde")]
		public Guid KundeId
		{
			get
			{
				return kundeId;
			}
			set
			{
				kundeId = value;
			}
		}

		[SqlField("Datum")]
		public System.DateTime Datum
		{
			get
			{
				return datum;
			}
			set
			{
				datum = value;
			}
		}
		[SqlField("Beschreibung")]
		public string Beschreibung
		{
			get
			{
				return beschreibung;
			}
			set
			{
				beschreibung = value;
			}
		}
		[SqlField("FK_Betreuer")]
		public Guid BetreuerId
		{
			get
			{
				return betreuerId;
			}
			set
			{
				betreuerId = value;
			}
		}
		[SqlField("FK_Konto")]
		public object KontoId
		{
			get
			{
				return kontoId;
			}
			set
			{
				kontoId = value;
			}
		}
		/// <summary>
		/// Searches the parent Kunde's Konten from index 0 and stops at the first account whose
		/// ObjectID equals KontoId; when the match is at index 1, the loop ends with i = 2. An
		/// empty Konten list makes index 0 throw, and any exception, including a parent that is not
		/// a Kunde, is logged and returns null.
		/// </summary>
		public Konto Konto
		{
			get
			{
				try
				{
					Konto	konto = null;
					Konto	result = null;
					Kunde	kunde = (Kunde)ParentObject;

					if( KontoId is System.Guid )
					{
						int i = 0;
						do
						{
							konto = (Konto) kunde.Konten[i];

							if( konto.ObjectID == (System.Guid) KontoId )
							{
								result = konto;
							}
							++i;

						}while( (result == null) && ( i < kunde.Konten.Count) );

					}
					return result;
				}
				catch( System.Exception err )
				{
					XLog.WriteLine(  string.Format("Fehler in Kontakt.Konto: {0}", err.ToString() ) );
					return null;
				}

			}
		}
		/// <summary>
		/// Returns the display name from the shared kind lookup for the stored key.
		/// </summary>
		public string KontaktArt
		{
			get
			{
				return Initializers.DieKontaktArten.GetBezeichnung( KontaktArtId );
			}
	
		}

		public string KontaktTyp
		{
			get
			{
				return Initializers.DieKontaktTypen.GetBezeichnung( KontaktTypId );
			}
		}

		public string Betreuer
		{			
			get
			{
				return Mitarbeiter.GetBezeichnung( BetreuerId );
			}
		}

		#endregion
		#region protected methods

		public override void OnOpenObject()
		{
			base.OnOpenObject ();
		}

		/// <summary>
		/// The base initialisation runs first, then the date is reset to today, so a new contact is
		/// always dated today.
		/// </summary>
		public override void OnNewObject()
		{
			base.OnNewObject();	
			Datum = DateTime.Today;
		}
		#endregion

	}
}
