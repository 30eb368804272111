using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Resources;
using System.Drawing;

namespace BriraFen.Wohnbau.Utility
{
	/// <summary>
	/// Verwaltet mehrere Ressourcen-Dateien
	/// </summary>
	public class Resourcer
	{
		private static Hashtable list = null;


		/// <summary>
		/// Initialisiert den konstanten Teil von Resourcer
		/// </summary>
		static Resourcer()
		{
			list = new Hashtable();
		}


		/// <summary>
		/// Fügt eine neue Ressource hinzu
		/// </summary>
		/// <param name="root">Ressource</param>
		/// <param name="assembly">Assembly in der die Ressource gelegt ist</param>
		public static void AddAssembly(string root, Assembly assembly)
		{
			ResourcerItem ri = null;
			// Schon vorhanden
			if(list.ContainsKey(root) == false)
			{
				ri = new ResourcerItem(root, assembly);
				list.Add(root, ri);
			}
		}


		/// <summary>
		/// Liefert einen String aus der gewünschten Resource
		/// </summary>
		/// <param name="root">Ressource</param>
		/// <param name="name">Schlüssel</param>
		/// <returns>Wert des Schlüssels oder leere Seichenkette, falls der Schlüssel nicht gefunden wird</returns>
		public static string GetString(string root, string name)
		{
			string result = string.Empty;
			ResourcerItem ri = null;

			ri = (ResourcerItem)list[root];
			result = ri.ResourceManager.GetString(name);

			if(result == null)
			{
				return string.Empty;
			}

			if( result.IndexOf("{lf}") >= 0 )
			{
				result = result.Replace("{lf}", Environment.NewLine);
			}

			return result;
		}
		

		/// <summary>
		/// Liefert ein Bitmap aus der gewünschten Resource
		/// </summary>
		/// <param name="root">Ressource</param>
		/// <param name="name">Schlüssel</param>
		/// <returns>Wert des Schlüssels oder null, falls der Schlüssel nicht gefunden wird</returns>
		public static Bitmap GetBitmap(string root, string name)
		{
			ResourcerItem ri = null;
			Bitmap result = null;
			
			ri = (ResourcerItem)list[root];
			result = (Bitmap)ri.ResourceManager.GetObject(name);

			return result;
		}


		/// <summary>
		/// Liefert einen generischen Wert, d.h. alles was in der Ressource hinterlegt ist.
		/// </summary>
		/// <param name="root">Ressource</param>
		/// <param name="name">Schlüssel</param>
		/// <returns>Wert des Schlüssels</returns>
		public static object GetObject(string root, string name)
		{
			ResourcerItem ri = null;
			object result = null;

			ri = (ResourcerItem)list[root];

			if(ri == null)
			{
				throw new NullReferenceException(string.Format("{0} in {1} nicht gefunden!", name, root));
			}

			result = ri.ResourceManager.GetObject(name);

			if(result == null)
			{
				throw new NullReferenceException(string.Format("Resource '{0}' wurde in {1} nicht gefunden", name, root));
			}

			return result;
		}


		/// <summary>
		/// Liefert eine Zeichenkette die in der Ressource als Binärdaten kodiert ist
		/// </summary>
		/// <param name="root">Ressource</param>
		/// <param name="name">Schlüssel</param>
		/// <returns>Eine gesamte Zeichenkette oder eine leere Zeichenkette, falls der Inhalt nicht geladen werden kann.</returns>
		public static string GetStringFromBinary(string root, string name)
		{
			StreamReader stream = null;
			MemoryStream mem_stream = null;
			string result = string.Empty;

			try
			{
				mem_stream = new MemoryStream( (byte[])Resourcer.GetObject(root, name) );
				stream = new StreamReader(mem_stream);

				result = stream.ReadToEnd();

				mem_stream.Close();
				stream.Close();

			}
			catch
			{
				if(mem_stream != null)
				{
					mem_stream.Close();
				}
				if(stream != null)
				{
					stream.Close();
				}
			}



			return result;
		}

	}



	/// <summary>
	/// Enthält eine Ressource
	/// </summary>
	public class ResourcerItem
	{
		private Assembly assembly;
		private ResourceManager rm;
		private string root = string.Empty;


		/// <summary>
		/// Initialisiert neues <see cref="ResourcerItem"/>
		/// </summary>
		/// <param name="root">Name der Ressource</param>
		/// <param name="assembly">Assembly in welches die Ressource eingebettet ist</param>
		public ResourcerItem(string root, Assembly assembly)
		{
			this.root = root;
			this.assembly = assembly;
			this.rm = new ResourceManager(root, this.assembly);
		}


		/// <summary>
		/// Name der Ressource
		/// </summary>
		public string Root
		{
			get
			{
				return root;
			}
		}

		/// <summary>
		/// Assembly in welches die Ressource eingebettet ist
		/// </summary>
		public Assembly Assembly
		{
			get
			{
				return assembly;
			}
		}

		/// <summary>
		/// <see cref="ResourceManager"/> der Ressource
		/// </summary>
		public ResourceManager ResourceManager
		{
			get
			{
				return rm;
			}
		}

	}
}
