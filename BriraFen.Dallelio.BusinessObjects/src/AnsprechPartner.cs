/*
 * Models a contact person stored in table tdAnsprechpartner and linked to one Bank through
 * FK_Bank. It re-declares inherited Person properties with `new` to attach column mappings, while
 * reading and writing the same protected fields. OnOpenObject loads the linked Bank by BankID, and
 * OnNewObject creates a new one through the object factory. Three description properties build
 * display text from the fields, and FullDescription also needs that Bank. CanDelete asks the
 * factory whether any account still refers to this contact.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System;
	using System.Text;
	using BriraFen.Framework.Persistence;

	/// <summary>
	/// Summary description for AnsprechPartner
	/// </summary>
	[SqlTable( "tdAnsprechpartner" )]
	public class AnsprechPartner : Person
	{
		/// <summary>
		/// Primary key, mapped to column PK.
		/// </summary>
		private Guid objectID = Guid.Empty;
		private Guid bankID = Guid.Empty;
        /// <summary>
        /// Stays null until OnOpenObject or OnNewObject fills it, and FullDescription reads from
        /// it.
        /// </summary>
        private Bank bank = null;
		private string description = string.Empty;

		public AnsprechPartner() : base()
		{
		}

		[SqlField( "PK", PrimaryKey=true )]
		public Guid ObjectID
		{
			get
			{
				return this.objectID;
			}
			set
			{
				this.objectID = value;
			}
		}

		[SqlField("FK_Bank")]
		public Guid BankID
		{
			get
			{
				return bankID;
			}
			set
			{
				bankID = value;
			}
		}

		/// <summary>
		/// `new` hides Person.Vorname only to add the column mapping. Both properties use the same
		/// field, so a value set through one is seen through the other.
		/// </summary>
		[SqlField("Vorname")]
		public new string Vorname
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

		[SqlField("Nachname")]
		public new string Nachname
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

		[SqlField("Anrede")]
		public new string Anrede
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
        
		[SqlField("BAnrede")]
		public new string BriefAnrede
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

		/// <summary>
		/// Maps to column "Telefon", not "Telefon1". Telefon2 and Telefon3 get no mapping in this
		/// class.
		/// </summary>
		[SqlField("Telefon")]
		public new string Telefon1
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

		[SqlField("Fax")]
		public new string Fax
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

		[SqlField("Email")]
		public new string Email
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

        public Bank Bank
        {
            get
            {
                return bank;
            }
            set
            {
                bank = value;
            }
        }

		public string Description
		{
			get
			{
				// An empty surname yields "<undefiniert>". Otherwise the result is "Surname,
				// Forename", so Nachname " Muster " and Vorname "Max" give "Muster, Max". Each
				// read overwrites the field, so a value passed to the setter is never returned.
				if( this.Nachname == string.Empty )
				{
					this.description = "<undefiniert>";
				}
				else
				{
					this.description = this.Nachname.Trim() + ", " + this.Vorname.Trim();
				}
				return this.description;
			}
			set
			{
				this.description = value;
			}
		}

		public string LongDescription
		{
			get
			{
				StringBuilder output = new StringBuilder();

				// Output is CRLF-separated lines: an optional salutation, then the name, then the
				// phone and fax lines present. The mail line comes last, with no trailing newline.
				if( this.Anrede != string.Empty )
				{
					output.Append( Anrede.Trim() );
					output.Append( "\r\n" );
				}
				output.Append( Vorname.Trim() );
				output.Append( " " );
				output.Append( Nachname.Trim() );
				output.Append( "\r\n" );

				if( Telefon1 != string.Empty )
				{
					output.Append( "Telefon: " );
					output.Append( Telefon1.Trim() );
					output.Append( "\r\n" );
				}
				if( Telefon2 != string.Empty )
				{
					output.Append( "Telefon: " );
					output.Append( Telefon2.Trim() );
					output.Append( "\r\n" );
				}
				if( Fax != string.Empty )
				{
					output.Append( "Fax: " );
					output.Append( Fax.Trim() );
					output.Append( "\r\n" );
				}
				if( email != string.Empty )
				{
					output.Append( "mailto:" );
					output.Append( email.Trim() );
				}

				return output.ToString();
			}
		}
		public string FullDescription
		{
			get
			{
				StringBuilder output = new StringBuilder();

				// A blank line separates the contact block from the bank block. Bank must already
				// be loaded or created.
				output.Append( this.LongDescription );
				output.Append( "\r\n\r\n" );
				output.Append( Bank.LongDescription );

				return output.ToString();
			}
		}

		public override bool IsValid
		{
			get
			{
				// The contact only counts as valid once a bank has been assigned.
				return bankID != Guid.Empty;
			}
		}

		public override void OnOpenObject()
		{
			base.OnOpenObject ();
			// BankID must be set before this runs, because it picks which Bank row is loaded.
			this.bank = (Bank)this.ObjectFactory.OpenObject( "Bank", this.BankID );
		}

		public override void OnNewObject()
		{
			base.OnNewObject ();
			// The contact itself is passed as the second argument when the factory creates the
			// Bank.
			this.bank = (Bank)this.ObjectFactory.NewObject( "Bank", this );
		}
		public bool CanDelete()
		{
			//Verwendung prüfen
			DataLayer.DallelioFactory factory = null;
			int assignments = 0;
			bool result = false;

			// The cast requires the object factory to be a DallelioFactory. Any other factory type
			// makes it throw an InvalidCastException.
			factory = (DataLayer.DallelioFactory)this.ObjectFactory;

			// HasKonto returns how many accounts refer to this ID in the "Ansprechpartner" role.
			// Zero or less allows deletion, and any positive count blocks it.
			assignments = factory.HasKonto( this.ObjectID, "Ansprechpartner" );
			if( assignments <= 0 )
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}
	}
}
