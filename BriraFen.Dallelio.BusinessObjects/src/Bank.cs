/*
 * Models a bank stored in table tdBank, built on Firma and Person. It re-declares inherited
 * properties with `new` to attach column mappings. The street, postcode, place and nation columns
 * are forwarded into the inherited Adresse object, so loading a row fills that object. Firma_Full
 * and LongDescription render CRLF-separated text, which AnsprechPartner.FullDescription appends
 * below the contact block.
 */
namespace BriraFen.Dallelio.BusinessObjects
{
	using System;
	using System.Text;
    using BriraFen.Framework.Persistence;
    using BriraFen.Framework.Utility;


	/// <summary>
	/// Banken-Objekt - in Bezug auf die eigenen Konten
	/// </summary>
	[SqlTable( "tdBank" )]
	public class Bank : Firma
	{
		private Guid objectID = Guid.Empty;
		private string blz = string.Empty;
		
		public Bank() : base()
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

		[SqlField( "BLZ" )]
		public string Blz
		{
			get
			{
				return blz;
			}
			set
			{
				blz = value;
			}
		}

		[SqlField("Firma1")]
		public new string Firma1
		{
			get
			{
				return firma1;
			}
			set
			{
				firma1 = value;
			}
		}

		[SqlField("Firma2")]
		public new string Firma2
		{
			get
			{
				return firma2;
			}
			set
			{
				firma2 = value;
			}
		}

		/// <summary>
		/// This forwards to Adresse, whose reference has no setter, so the same address object
		/// lives as long as the bank.
		/// </summary>
		[SqlField("Strasse")]
		public new string Strasse
		{
			get
			{
				return this.Adresse.Strasse;
			}
			set
			{
				this.Adresse.Strasse = value;
			}
		}

		[SqlField("Plz")]
		public new string Plz
		{
			get
			{
				return this.Adresse.Plz;
			}
			set
			{
				this.Adresse.Plz = value;
			}
		}

		[SqlField("Ort")]
		public new string Ort
		{
			get
			{
				return this.Adresse.Ort;
			}
			set
			{
				this.Adresse.Ort = value;
			}
		}

		[SqlField("FK_Nation")]
		public new string NationKey
		{
			get
			{
				return this.Adresse.NationKey;
			}
			set
			{
				this.Adresse.NationKey = value;
			}
		}

		[SqlField("Telefon1")]
		public new string Telefon1
		{
			get
			{
				return telefon1;
			}
			set
			{
				telefon1 = value;
			}
		}

		/// <summary>
		/// Gets the name of the "firma" full.
		/// </summary>
		/// <value>The name of the "firma" full.</value>
		public string Firma_Full
		{
			get
			{
				StringBuilder output = new StringBuilder();

				output.Append( Firma1.Trim() );
				output.Append( "\r\n" );

				// The second company line appears only when it is not blank after trimming.
				if( Firma2.Trim() != string.Empty )
				{
					output.Append( Firma2.Trim() );
					output.Append( "\r\n" );
				}

				return output.ToString();
			}
		}
		public string LongDescription
		{
			get
			{
				StringBuilder output = new StringBuilder();

				output.Append( Firma1.Trim() );
				output.Append( "\r\n" );
				if( Firma2.Trim() != string.Empty )
				{
					output.Append( Firma2.Trim() );
					output.Append( "\r\n" );
				}
				output.Append( Strasse.Trim() );
				output.Append( "\r\n" );
				// The address line reads "nation postcode place", for example "DE 12345
				// Musterstadt".
				output.Append( NationKey.Trim() );
				output.Append( " " );
				output.Append( Plz.Trim() );
				output.Append( " " );
				output.Append( Ort.Trim() );
				output.Append( "\r\n" );

				// The phone line appears only when it is not blank, and every emitted line ends
				// with CRLF.
				if( Telefon1.Trim() != string.Empty )
				{
					output.Append( "Telefon: " );
					output.Append( Telefon1.Trim() );
					output.Append( "\r\n" );
				}
				return output.ToString();
			}
		}

		/// <summary>
		/// Both overrides only call the base class.
		/// </summary>
		public override void OnOpenObject()
		{
			base.OnOpenObject();
		}

		public override void OnNewObject()
		{
			base.OnNewObject();
		}
	}
}
