/*
 * Represents a user of a Mandant, with a login name, a password, a delimited role string and an
 * XML ini block of institute data. The two static Login overloads fetch the BenutzerMapper from
 * the factory's registry and hand the lookup to it. Role checks split Roles on Rolle.Delimiter on
 * every call. The institute properties read and write the "Institutdaten" section through XmlIni.
 * Each write serializes back into InstitutDaten, which rebuilds the stream.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Benutzer (Berater) eines Mandanten mit Anmeldename, verschlüsseltem Passwort und Rollen.
	/// </summary>
	public class Benutzer : DomainObject
	{
		private Mandant mandant = null;
		private string name = string.Empty;
		private string loginName = string.Empty;
		private string passwort = string.Empty;
		private string roles = string.Empty;
		private string institutDaten = string.Empty;
		private XmlIniStream xmlIni;
		private MyMakros m;

		#region Konstruktoren
		public Benutzer()
		{
			// The macro container receives this instance, so Makros.Name reads this user's Name
			// through PropertyGet.
			m = new MyMakros(this);
		}
		#endregion

		#region Statische Methoden
		/// <summary>
		/// Anmeldung mit Anmeldename und verschlüsseltem Passwort
		/// </summary>
		public static Benutzer Login(ObjectFactory of, Guid idMandant, string loginName, string passwort)
		{
			// The "as" cast yields null if the registry holds something other than a
			// BenutzerMapper, and the next line then throws a NullReferenceException.
			BenutzerMapper mapper = of.MapperRegistry[typeof(Benutzer)] as BenutzerMapper;
			return mapper.Login(idMandant, loginName, passwort);
		}

		/// <summary>
		/// Anmeldung eines Windows-Benutzers (DOMAIN\Benutzer)
		/// </summary>
		public static Benutzer Login(ObjectFactory of, Guid idMandant, string domainUser)
		{
			BenutzerMapper mapper = of.MapperRegistry[typeof(Benutzer)] as BenutzerMapper;
			return mapper.Login(idMandant, domainUser);
		}

		public static string Encrypt(string s)
		{
			return Crypter.Encrypt(s);
		}

		public static string Decrypt(string s)
		{
			return Crypter.Decrypt(s);
		}

		/// <summary>
		/// Angemeldeter Windows-Benutzer in der Form DOMAIN\Benutzer
		/// </summary>
		public static string UserDomainName
		{
			// Joins the domain and the user name with one backslash, which is the form the
			// domain-user Login overload takes.
			get { return Environment.UserDomainName + "\\" + Environment.UserName; }
		}

		/// <summary>
		/// Verschlüsseltes Standardpasswort des Administrators
		/// </summary>
		public static string DefaultAdminPasswort
		{
			// Encrypts the plain default again on every get, so callers compare it against the
			// stored, already encrypted Passwort.
			get { return Encrypt("admin"); }
		}
		#endregion

		#region Methoden
		public override string ToString()
		{
			return Name;
		}

		private bool HasRole(string rolle)
		{
			// Only whole entries match, so a role name that is merely part of another entry does
			// not count. An empty Roles string splits into one empty entry.
			return Array.IndexOf(Roles.Split(Rolle.Delimiter), rolle) >= 0;
		}

		/// <summary>
		/// Entfernt die (in der Oberfläche nicht geführte) Manager-Rolle
		/// </summary>
		public void RemoveManagerRole()
		{
			System.Collections.ArrayList list = new System.Collections.ArrayList(Roles.Split(Rolle.Delimiter));

			// ArrayList.Remove drops only the first occurrence, so a duplicated Manager entry
			// leaves one copy behind.
			list.Remove(Rolle.Manager);
			// Rejoins the remaining entries in their original order, using the same delimiter.
			Roles = string.Join(Rolle.Delimiter.ToString(), (string[])list.ToArray(typeof(string)));
		}
		#endregion

		#region Eigenschaften
		public bool IsAdmin
		{
			// A SysAdmin counts as an admin even without the Admin role.
			get { return HasRole(Rolle.Admin) || HasRole(Rolle.SysAdmin); }
		}

		public bool IsSysAdmin
		{
			get { return HasRole(Rolle.SysAdmin); }
		}

		public MyMakros Makros
		{
			get { return m; }
		}

		public Mandant Mandant
		{
			get { return mandant; }
			set { mandant = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string LoginName
		{
			get { return loginName; }
			set { loginName = value; }
		}

		public string Passwort
		{
			get { return passwort; }
			set { passwort = value; }
		}

		public string Roles
		{
			get { return roles; }
			set { roles = value; }
		}
		#endregion

		#region Institutdaten
		public string Bezeichnung
		{
			// A missing entry reads as an empty string rather than null.
			get { return XmlIni.GetString("Institutdaten", "Bezeichnung", string.Empty); }
			set { WriteInstitutDaten("Bezeichnung", value); }
		}

		public string Name2
		{
			get { return XmlIni.GetString("Institutdaten", "Name2", string.Empty); }
			set { WriteInstitutDaten("Name2", value); }
		}

		public string Adresse1
		{
			get { return XmlIni.GetString("Institutdaten", "Adresse1", string.Empty); }
			set { WriteInstitutDaten("Adresse1", value); }
		}

		public string Adresse2
		{
			get { return XmlIni.GetString("Institutdaten", "Adresse2", string.Empty); }
			set { WriteInstitutDaten("Adresse2", value); }
		}

		public string Email
		{
			get { return XmlIni.GetString("Institutdaten", "Email", string.Empty); }
			set { WriteInstitutDaten("Email", value); }
		}

		public string Telefon
		{
			get { return XmlIni.GetString("Institutdaten", "Telefon", string.Empty); }
			set { WriteInstitutDaten("Telefon", value); }
		}

		private void WriteInstitutDaten(string entry, string value)
		{
			// Copies the updated XML back into InstitutDaten so the persisted string follows the
			// write. That setter then replaces xmlIni with a stream freshly parsed from the same
			// text.
			XmlIni.WriteString("Institutdaten", entry, value);
			InstitutDaten = XmlIni.InnerXml;
		}

		public XmlIniStream XmlIni
		{
			get
			{
				// The stream is built on first access from the current InstitutDaten text.
				if (xmlIni == null)
				{
					xmlIni = new XmlIniStream(InstitutDaten);
				}
				return xmlIni;
			}
		}

		public string InstitutDaten
		{
			get { return institutDaten; }
			set
			{
				institutDaten = value;
				// Rebuilding the stream at once keeps later getters from reading values parsed
				// from the old text.
				xmlIni = new XmlIniStream(institutDaten);
			}
		}
		#endregion

		#region Hilfsklasse_für_Makros
		public class MyMakros : MakroContainer
		{
			public MyMakros(Benutzer b) : base(b) {}

			public string Name
			{
				get { return (string)PropertyGet("Name"); }
			}
		}
		#endregion
	}
}
