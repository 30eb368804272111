/*
 * Represents a federal state with its Mandant and a set of fixed Guid keys, and loads its funding
 * cut-off dates (FoerderStichtage) at run time from a separate assembly next to this one. Each
 * read of FoerderStichtage loads the assembly file again, calls a configurator by reflection with
 * the state's Id, and links every returned Stichtag and Vorlage back to this state and its
 * ObjectFactory. GetVorlageById searches these freshly loaded lists for one template.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.IO;
	using BriraFen.Wohnbau.Core.Bll;

	public class Bundesland : DomainObject
	{
		#region Attribute
		private string bezeichnung = string.Empty;
        private Mandant m;
		#endregion

		#region Konstruktoren
        public Bundesland()
        {
            
        }
		#endregion

		#region Eigenschaften

        /// <summary>
        /// Gibt den Mandanten des Bundeslands zurück.
        /// </summary>
        /// <remarks>
        /// Wirft eine Exceptionwenn auf den Zugriffspunkt nicht gesetzt wird.
        /// </remarks>
        public Mandant Mandant
        {
            get { if (m == null) throw new NullReferenceException("Bundesland.Mandant ist nicht initialisiert!"); return m; }
            set { m = value; }
        }

		/// <summary>
		/// Each read builds a new Guid from a fixed string; since Guid is a value type, compare
		/// them with Equals or ==.
		/// </summary>
		public static Guid Default
		{
			get { return new Guid("137C8450-56CD-4EA5-9506-3EC4EB5BD90D"); }
		}

        public static Guid Belmetec
        {
            // Returns Default itself, so both properties yield equal Guids.
            get { return Default; }
        }

        public static Guid Meldatia
        {
            get { return new Guid("5F691B4F-608C-4645-9D37-8E9548C4AE56"); }
        }

        public static Guid Lantano
        {
            get { return new Guid("161A5F71-A970-4B98-915B-FE0718C3FE05"); }
        }

        public static Guid Steiermark
        {
            get { return new Guid("694839D5-B9A5-4A59-858E-DFA4E2FC3056"); }
        }

        public static Guid Syverex
        {
            get { return new Guid("5063D858-80EE-463C-A144-5B6A9916154B"); }
        }

        public static Guid Oberoesterreich
        {
            get { return new Guid("7DAB9544-3A32-4B5A-A17D-5203B334D14C"); }
        }

        public static Guid Niederoesterreich
        {
            get { return new Guid("65F3ED9A-4BD8-4D79-BF10-F95BCC8DCD6C"); }
        }

        public static Guid Sydano
        {
            get { return new Guid("6D9A1F00-36F0-4271-A5B9-B422F42696D0"); }
        }

        public static Guid Brimetro
        {
            get { return new Guid("D72CE500-0FAF-4B19-9539-1580633B474B"); }
        }

		/// <summary>
		/// Eigenschaft für die Bezeichnung des Landes.
		/// </summary>
        public string Bezeichnung
		{
			get { return bezeichnung; }
			set { bezeichnung = value; }
        }

		/// <summary>
		/// Gibt alle FoerderStichtage des Bundeslandes zurück, die für die betreffende Rechenanlage sinnvoll sind (im Moment Wohnbauförderungen, Annuitäten-Zuschüsse usw wäre da sinnlos!)
		/// </summary>
		public ArrayList FoerderStichtage
		{
			get
			{
				return GetFoerderStichtage(this);
			}
		}
		#endregion

		#region private Funktionen
		/// <summary>
		/// Joins the directory of the executing assembly and the dll name with a backslash, so the
		/// dll must sit in the same folder.
		/// </summary>
		private string FoerderAssemblyFile
		{
			get
			{
				string assemblyFile = string.Empty;
				string fileToLoad = string.Empty;

                assemblyFile = new FileInfo(Assembly.GetExecutingAssembly().Location).Directory.FullName;                
				fileToLoad = string.Format("{0}\\{1}", assemblyFile, "BriraFen.Wohnbau.Foerderungen.dll");

				return fileToLoad;
			}
		}

		private ArrayList GetFoerderStichtage(Bundesland b)
		{
			ArrayList list = null;
			Assembly foerderAssemblyInstance = null;
			object tmpObject = null;

			list = new ArrayList();

            foerderAssemblyInstance = Assembly.LoadFile(FoerderAssemblyFile);
			
			// Creates the configurator by its full type name, ignoring case, with NonPublic and
			// Static binding flags and no constructor arguments.
			tmpObject = foerderAssemblyInstance.CreateInstance("BriraFen.Wohnbau.Foerderungen.Utility.StichtagKonfigurator", true, 
                BindingFlags.NonPublic | BindingFlags.Static , null, null, null, null);
			
			// The returned object must be an ArrayList or the cast throws, and each element must
			// be a FoerderStichtag or the loop below throws InvalidCastException.
			list = (ArrayList)tmpObject.GetType().InvokeMember("GetStichtagByBundesland", 
				System.Reflection.BindingFlags.InvokeMethod, null, tmpObject, new object[]{Id});
            			
			// Links each Stichtag to this state and gives each of its Vorlagen this state's
			// ObjectFactory before the list is returned.
			foreach(FoerderStichtag fs in list)
			{
				fs.Bundesland = this;
				foreach(FoerderVorlage vorlage in fs.Vorlagen)
				{
					vorlage.ObjectFactory = this.ObjectFactory;
				}
			}

			return list;
		}

		/// <summary>
		/// Takes the first Stichtag whose indexer returns a non-null Vorlage for the id, and throws
		/// ArgumentException if none does. Each call reloads all Stichtage through
		/// FoerderStichtage.
		/// </summary>
		public FoerderVorlage GetVorlageById(Guid idVorlage)
		{
			FoerderVorlage result = null;

			foreach(FoerderStichtag sticht in this.FoerderStichtage)
			{
				result = sticht[idVorlage];
				if(result != null)
					break;
			}

			if(result == null)
				throw new ArgumentException(string.Format("FoerderVorlage mit Id{0} nicht gefunden", idVorlage.ToString()));

			return result;
		}
		#endregion

	}

}
