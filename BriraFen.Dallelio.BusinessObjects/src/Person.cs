/*
 * Base persistent object holding salutation, letter salutation, names, three phones, fax, mail and
 * an address, all with plain accessors. Derived classes hide these properties with `new` to attach
 * column mappings, while sharing the protected fields. Every string starts as an empty string, not
 * null, so description code can trim them unchecked.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System.Windows.Forms;
	using BriraFen.Framework.Persistence;

	/// <summary>
	/// Summary description for Person
	/// </summary>
	public class Person : PersistentObject
	{
		protected string anrede = string.Empty;
		protected string briefAnrede = string.Empty;
		protected string vorname = string.Empty;
		protected string nachname = string.Empty;
		protected string telefon1 = string.Empty;
		protected string telefon2 = string.Empty;
		protected string telefon3 = string.Empty;
		protected string fax = string.Empty;
		protected string email = string.Empty;
		/// <summary>
		/// Created together with the object and exposed without a setter. Callers change the
		/// address through its properties, never by replacing it.
		/// </summary>
		protected Adresse adresse = new Adresse();

		public Person() : base()
		{
		}

		public string Anrede
		{
			get
			{
				return this.anrede;
			}
			set
			{
				this.anrede = value;
			}
		}
		public string BriefAnrede
		{
			get
			{
				return this.briefAnrede;
			}
			set
			{
				this.briefAnrede = value;
			}
		}
		public string Vorname
		{
			get
			{
				return this.vorname;
			}
			set
			{
				this.vorname = value;
			}
		}
		public string Nachname
		{
			get
			{
				return this.nachname;
			}
			set
			{
				this.nachname = value;
			}
		}
		public string Telefon1
		{
			get
			{
				return this.telefon1;
			}
			set
			{
				this.telefon1 = value;
			}
		}
		public string Telefon2
		{
			get
			{
				return this.telefon2;
			}
			set
			{
				this.telefon2 = value;
			}
		}
		public string Telefon3
		{
			get
			{
				return this.telefon3;
			}
			set
			{
				this.telefon3 = value;
			}
		}
		public string Fax
		{
			get
			{
				return this.fax;
			}
			set
			{
				this.fax = value;
			}
		}
		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}
		/// <summary>
		/// Read-only reference, so Bank's forwarding properties always reach this one instance.
		/// </summary>
		public Adresse Adresse
		{
			get
			{
				return this.adresse;
			}
		}
	}
}
