using System;
using System.Reflection;
using System.Collections;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Sucht in einem Assembly einen Typ, dessen voller Name
	/// auf den angegebenen Typnamen endet
	/// Es muss der Assemblyname angegeben werden
	/// </summary>
	public class TypeFinder
	{
		private string fileName = string.Empty;
		private string typeName = string.Empty;
		private Assembly assembly = null;
		private static Hashtable list = new Hashtable();

		#region public TypeFinder(string fileName, string typeName)
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="fileName">der Name des zu ladenden Assemblies</param>
		/// <param name="typeName">der Name des zu suchenden Typs (die Endung des Namensraumes)</param>
		public TypeFinder(string fileName, string typeName)
		{
			this.fileName = fileName;
			this.typeName = typeName;
		}
		#endregion

		#region public Assembly Assembly
		/// <summary>
		/// Das gefundene Assembly
		/// </summary>
		public Assembly Assembly
		{
			get { return assembly; }
		}
		#endregion

		#region public string ClassName
		/// <summary>
		/// Der volle Klassenname des gesuchten Typs.
		/// </summary>
		public string ClassName
		{
			get 
			{	
				Module[] modules = null;
				Type[] types = null;
				Type type = null;
				Assembly curAssemply = null;
				TypeFinderItem item = null;
				string sgReturn = string.Empty;
				
				try
				{
					if (list.ContainsKey((fileName + "|" + typeName).ToUpper()))
					{
						item = (TypeFinderItem)list[(fileName + "|" + typeName).ToUpper()];
						assembly = item.Assembly;
						sgReturn = item.QualifiedTypeName;
 					}
					else
					{
						try
						{
						curAssemply = Assembly.LoadFrom(fileName);
						}
						catch(Exception ex) 
						{
							throw new Exception(string.Format("Fehler beim Laden von: {0} des Typs {1} -> ", fileName, typeName) + ex.Message, ex);
						}

						assembly = curAssemply;

						// alle das Assembly betreffenden Typen ansehen
						foreach(Module module in assembly.GetModules())
						{
							types = module.GetTypes();
							// alle das Modul betreffenden Typen ansehen
							foreach (Type t in types)
							{ 
								type = t; // type ist der aktuelle Type Name
								if (type.FullName.ToUpper().EndsWith(typeName.ToUpper())) 
								{
									list.Add((fileName + "|" + typeName).ToUpper(), new TypeFinderItem(assembly, typeName, type.FullName));
									sgReturn = type.FullName;
									break;
								}
							}
						}
					}

					return sgReturn;
				}
				catch(Exception ex) 
				{ 
					throw ex; 
				}
			}
		}
		#endregion
	}
	#region public class TypeFinderItem
	/// <summary>
	/// Ein TypeFinderItem ist ein Eintrag der Hashtable zum Finden des Assemblys
	/// Es sichert den vollen Namen des Typs und das Assembly, in dem er gefunden wurde
	/// </summary>
	public class TypeFinderItem
	{
		private Assembly assembly = null;
		private string typeName = null;
		private string qualifiedName = null;

		#region Construktors

		#region public TypeFinderItem(Assembly assembly, string typeName, string qualifiedTypeName)
		/// <summary>
		/// Construktor für die Object Instantiierung
		/// </summary>
		/// <param name="assembly">Das Assembly, in dem der Typ gefunden wurde</param>
		/// <param name="typeName">Der gesuchte Typname</param>
		/// <param name="qualifiedTypeName">Der volle Name des gefundenen Typs</param>
		public TypeFinderItem(Assembly assembly, string typeName, string qualifiedTypeName)
		{
			this.assembly = assembly;
			this.typeName = typeName.Trim().ToUpper();
			this.qualifiedName = qualifiedTypeName;
		}
		#endregion

		#endregion

		#region public Assembly Assembly
		/// <summary>
		/// Gibt das Assembly wieder
		/// </summary>
		public Assembly Assembly
		{
			get { return assembly; }
		}
		#endregion

		#region public string TypeName
		/// <summary>
		/// Gibt den gesuchten Typnamen in Großbuchstaben wieder
		/// ("TYPEFINDER")
		/// </summary>
		public string TypeName
		{
			get { return typeName; }
		}
		#endregion
		
		#region public string QualifiedTypeName
		/// <summary>
		/// Gibt den vollen TypeNamen wieder
		/// ("BriraFen.Framework.Utility.TypeFinder")
		/// </summary>
		public string QualifiedTypeName
		{
			get { return qualifiedName; }
		}
		#endregion
	}
	#endregion

}
