using System.Collections;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Repräsentiert die Rolle eines Benutzers.
    /// </summary>
    public class Rolle
	{
		static Rolle()
		{
			list = new ArrayList();
			list.Add(new Rolle(Benutzer   ,"Benutzer") );
			list.Add(new Rolle(Manager    ,"Manager") );
			list.Add(new Rolle(Admin      ,"Admin") );
			list.Add(new Rolle(SysAdmin   ,"SysAdmin") );
		}

		#region construction and Finalization
		public Rolle(string id, string name)
		{
            Id = id;
			Name = name;
		}
		#endregion construction and Finalization

		#region Methodes
		//FindByName
		/// <summary>
		/// Findet eine Benutzerrolle aufgrund des Rollennamens und gibt diese zurück.
		/// </summary>
		/// <param name="name">
		/// Name der gesuchten Benutzerrolle.
		/// </param>
		/// <returns>
		/// Die gefundene Benutzerrolle.
		/// </returns>
		public static Rolle FindByName(string name)
		{
			Rolle rolle = null;
			foreach (Rolle element in AsList)
			{
				if (element.Name == name)
				{
					rolle = element;
					break;
				}
			}

			return rolle;
		}

		//FindById
		/// <summary>
		/// Findet eine Benutzerrolle aufgrund der Rollen-Id und gibt diese zurück.
		/// </summary>
		/// <param name="id">
		/// Id der gesuchten Benutzerrolle.
		/// </param>
		/// <returns>
		/// Die gefundene Benutzerrolle.
		/// </returns>
		public static Rolle FindById(string id)
		{
			Rolle rolle = null;
			foreach (Rolle element in AsList)
			{
				if (element.Id == id )
				{
					rolle = element;
					break;
				}
			}

			return rolle;
		}

		#endregion Methodes

		#region properties
		private static ArrayList list;
		private Key key = new Key();
		private string name = string.Empty;

		//PropBenutzer
		/// <summary>
		/// Rolle Benutzer
		/// </summary>
		public static string Benutzer
		{
			get { return "1"; }
		}

		//PropManager
		/// <summary>
		/// Rolle Manager
		/// </summary>
		public static string Manager
		{
			get { return "2"; }
		}

		//PropAdmin
		/// <summary>
		/// Rolle Admin
		/// </summary>
		public static string Admin
		{
			get { return "3"; }
		}

		//PropSysAdmin
		/// <summary>
		/// Rolle SysAdmin
		/// </summary>
		public static string SysAdmin
		{
			get { return "4"; }
		}

		//PropDelimiter
		internal static char Delimiter
		{
			get { return ';'; }
		}

		//PropAsList
		/// <summary>
		/// ArrayList mit System-Rollen.
		/// </summary>
		public static ArrayList AsList
		{
			get { return list; }
		}

		//PropAsListForGUI
		/// <summary>
		/// Repräsentiert eine ArrayList mit Rollen für die GUI.
		/// </summary>
		public static ArrayList AsListForGUI
		{
			get
			{
				ArrayList list = null;

				list = new ArrayList();
				foreach (Rolle r in AsList)
				{
					if (r.Id != Rolle.Manager)
					{
						list.Add( r );
					}
				}

				return list;
			}
		}

		//PropId
		/// <summary>
		/// Rollen-Id.
		/// </summary>
		public string Id
		{ 
			get { return this.key.Value.ToString(); }
			set { key.Value = value;		        }
		}

		//PropName
		/// <summary>
		/// Rollenbezeichnung eines Benutzers.
		/// </summary>
		public string Name
		{
            get { return name; }
			set { name = value; }	
		}
		#endregion properties
	}
}
