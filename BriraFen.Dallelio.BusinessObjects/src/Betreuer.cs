/*
 * Models an adviser stored in table tdBetreuer, with name, salutation, two phones and mail mapped
 * to columns through `new` properties over Person's fields. It has no bank link. It builds a short
 * list text and a one-line summary, and CanDelete blocks deletion while any account refers to the
 * adviser.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System;
	using BriraFen.Framework.Persistence;

	/// <summary>
	/// Summary description for Betreuer
	/// </summary>
	[SqlTable( "tdBetreuer" )]
	public class Betreuer : Person
	{
		private Guid objectID = Guid.Empty;
		private string description = string.Empty;

		public Betreuer() : base()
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
        
		[SqlField("Telefon1")]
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

		[SqlField("Telefon2")]
		public new string Telefon2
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

		public string Description
		{
			get
			{
				// An empty surname yields "<undefiniert>", and otherwise "Surname, Forename". Each
				// read overwrites the stored value.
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
		public string Betreuer_Full
		{
			get
			{
				string output = string.Empty;

				// Builds one line such as "Herr Max Muster, Telefon: 0123, eMail: x@y". The labels
				// remain even when their values are empty.
				output = this.Anrede.Trim() + " ";
				output = output + this.Vorname.Trim() + " " + this.Nachname.Trim();
				output = output + ", Telefon: ";
				output = output + this.Telefon1.Trim() + ", eMail: ";
				output = output + this.Email.Trim();
				
				return output;
			}
		}

		public bool CanDelete()
		{
			//Verwendung prüfen
			DataLayer.DallelioFactory factory = null;
			int assignments = 0;
			bool result = false;

			factory = (DataLayer.DallelioFactory)this.ObjectFactory;
			
			// Counts accounts that refer to this ID in the "Betreuer" role, and zero or less
			// allows deletion.
			assignments = factory.HasKonto( this.ObjectID, "Betreuer" );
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
