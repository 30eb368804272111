using System;
using System.Reflection;
using System.Resources; 

namespace BriraFen.Framework.Utility
{
	#region public class ResourcerItem
	/// <summary>
	/// A Hashtable is made of a collection of ResourcerItems
	/// An individual ResourcerItem is created by adding an
	/// Assembly via Resourcer.AddAssembly.
	/// </summary>
	public class ResourcerItem
	{
		private string root = string.Empty;
		private Assembly assembly = null;
		private ResourceManager rm = null;

		#region Construktors

		#region public ResourcerItem(string root, Assembly assembly)
		/// <summary>
		/// Construktor für die Object Instantiierung
		/// </summary>
		/// <param name="root">Der Teil des Resourcenamens der der ListID entspricht</param>
		/// <param name="assembly">Das Assembly von dem die Ressource geladen wird</param>
		public ResourcerItem(string root, Assembly assembly)
		{
			this.root = root;
			this.assembly = assembly;

			rm = new ResourceManager(root, this.assembly);
		}
		#endregion

		#endregion

		#region public string Root
		/// <summary>
		/// Gibt den Resource Anfangstring wieder 
		/// </summary>
		public string Root
		{
			get { return root; }
		}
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
		
		#region public ResourceManager ResourceManager
		/// <summary>
		/// Gibt den ResourceManager wieder
		/// </summary>
		public ResourceManager ResourceManager
		{
			get { return rm; }
		}
		#endregion
	}
	#endregion

}
