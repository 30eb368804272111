/*
 * Supplies the two fixed account states, Aktiv "A" and Geschlossen "G", as ListItem pairs built in
 * code without any database access. List builds them lazily on the first read, and Clear discards
 * them so they are rebuilt on the next read.
 */
using System.Collections;
using System.Data.SqlClient;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects.Initializers
{
	/// <summary>
	/// An ArrayList containing all Kontostati./>
	/// DieKontoStatis is designed as a Singleton.
	/// </summary>
	public class DieKontoStati
	{
		public DieKontoStati(DallelioFactory factory)
		{
			DieKontoStati.factory = factory;
		}

		public static string DefaultValue
		{
			get
			{
				// "A" matches the code of the Aktiv entry built in load.
				return "A";
			}
		}
		public static void Clear()
		{
			if(list != null)
				list.Clear();
			list = null;
		}

		public static ArrayList List
		{
			get
			{
				if(list == null)
					load();

				return list;
			}
		}
		public static string GetBezeichnung(string statusID)
		{
			string bezeichnung = "<undefiniert>";
			foreach(ListItem statusItem in List)
			{
				// The string comparison is ordinal and case-sensitive, so "a" yields
				// "<undefiniert>".
				if((string)statusItem.Value == statusID)
				{
					bezeichnung = statusItem.TextValue;
					break;
				}
			}
			return bezeichnung;
		}

		private static void load()
		{
			ArrayList tempList = new ArrayList();

			tempList.Add(new ListItem("Aktiv", "A"));
			tempList.Add(new ListItem("Geschlossen", "G"));

			list = tempList;
		}

		private static DallelioFactory factory = null;
		private static ArrayList list = null;
	}
}
