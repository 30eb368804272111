using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.IO;

namespace BriraFen.Framework.Utility
{
	/// <summary>
	/// Auf Resourcen angemeldeter Assemblies zugreifen
	/// </summary>
	public class Resourcer
	{
		private static Hashtable list = null;

		#region static Resourcer()
		static Resourcer()
		{	
			list = null;
			list = new Hashtable();
		}
		#endregion

		#region public static void AddAssembly(string root, Assembly assembly)
		/// <summary>
		/// Meldet ein Assembly und einen Rootnamen beim Resourcer an
		/// </summary>
		/// <param name="root">der Name des Beginns der zu ladenden Resourcen</param>
		/// <param name="assembly">das Assemly von dem geladen wird</param>
		public static void AddAssembly(string root, Assembly assembly)
		{
			ResourcerItem t_item = null;
			if (!list.ContainsKey(root))
			{
				t_item = new ResourcerItem(root, assembly);
				list.Add(root, t_item);
			}
		}
		#endregion

		#region public static string GetString(string root, string name)
		/// <summary>
		/// Ließt einen String aus der Resource
		/// </summary>
		/// <param name="root">der String nach der Resource des Assemblyloaders</param>
		/// <param name="name">der angehängte Namensname</param>
		/// <returns>der ausgelesene String</returns>
		public static string GetString(string root, string name)
		{
			string sgReturn = string.Empty;

			ResourcerItem item = null;

			item = (ResourcerItem)list[root];
			if (item == null) { throw new Exception("Kein Assembly mit der Root " + root + " beim Resourcer angemeldet!"); }

			sgReturn = item.ResourceManager.GetString(name);

			if(sgReturn != null && sgReturn.IndexOf("{lf}") >= 0) 
			{
				sgReturn = sgReturn.Replace("{lf}", System.Environment.NewLine);
			}

			return sgReturn;
		}
		#endregion

		#region public static Image GetImage(string root, string name)
		/// <summary>
		/// Ließt einen Image aus der Resource
		/// </summary>
		/// <param name="root">der String nach der Resource des Assemblyloaders</param>
		/// <param name="name">der angehängte Namensname</param>
		/// <returns>der ausgelesener Image</returns>
		public static Image GetImage(string root, string name)
		{
			ResourcerItem item = null;
			Image image = null;

			item = (ResourcerItem)list[root];
			if (item == null) { throw new Exception("Kein Assembly mit der Root " + root + " beim Resourcer angemeldet!"); }

			image = (Image)item.ResourceManager.GetObject(name);

			return image; 
		}
		#endregion
		#region public static Bitmap GetBitmap(string root, string name)
		/// <summary>
		/// Ließt einen Bitmap aus der Resource
		/// </summary>
		/// <param name="root">der String nach der Resource des Assemblyloaders</param>
		/// <param name="name">der angehängte Namensname</param>
		/// <returns>der ausgelesene Bitmap</returns>
		public static Bitmap GetBitmap(string root, string name)
		{
			ResourcerItem item = null;
			Bitmap bitmap = null;

			item = (ResourcerItem)list[root];
			if (item == null) { throw new Exception("Kein Assembly mit der Root " + root + " beim Resourcer angemeldet!"); }

			bitmap = (Bitmap)item.ResourceManager.GetObject(name);

			return bitmap; 
		}
		#endregion
		#region public static Icon GetIcon(string root, string name)
		/// <summary>
		/// Ließt einen Icon aus der Resource
		/// </summary>
		/// <param name="root">der String nach der Resource des Assemblyloaders</param>
		/// <param name="name">der angehängte Namensname</param>
		/// <returns>der ausgelesene Icon</returns>
		public static Icon GetIcon(string root, string name)
		{
			ResourcerItem item = null;
			Icon icon = null;

			item = (ResourcerItem)list[root];
			if (item == null) { throw new Exception("Kein Assembly mit der Root " + root + " beim Resourcer angemeldet!"); }

			icon = (Icon)item.ResourceManager.GetObject(name);

			return icon; 
		}
		#endregion
		#region public static object GetObject(string root, string name)
		/// <summary>
		/// Ließt einen Object aus der Resource
		/// </summary>
		/// <param name="root">der String nach der Resource des Assemblyloaders</param>
		/// <param name="name">der angehängte Namensname</param>
		/// <returns>das ausgelesene Object</returns>
		public static object GetObject(string root, string name)
		{
			ResourcerItem item = null;
			object content = null;

			item = (ResourcerItem)list[root];
			if (item == null) { throw new Exception("Kein Assembly mit der Root " + root + " beim Resourcer angemeldet!"); }

			content = item.ResourceManager.GetObject(name);

			return content; 
		}
		#endregion

		#region public static string GetStringFromBinary(string root, string name)
		/// <summary>
		/// Gibt einen String zurück wenn es in der Ressource ein Objekt (Stream) gibt
		/// </summary>
		/// <param name="root">Name der aufzulösenden Ressource</param>
		/// <param name="name">Name de Objektes</param>
		/// <returns>gibt den Inhalt als String entsprechend dem Object Stream - wenn es nur ein Objekt gibt leer</returns>
		public static string GetStringFromBinary(string root, string name)
		{
			StreamReader reader = null;
			MemoryStream stream = null;
			string sgReturn = string.Empty;

			try
			{
				stream = new MemoryStream((byte[])Resourcer.GetObject(root, name));
				reader = new StreamReader(stream);
				sgReturn = reader.ReadToEnd();
				stream.Close(); reader.Close(); 
			}
			catch 
			{ 
				if (stream != null) { stream.Close(); }
				if (reader != null) { reader.Close(); }
			}

			return sgReturn;
		}
		#endregion

	}
}
