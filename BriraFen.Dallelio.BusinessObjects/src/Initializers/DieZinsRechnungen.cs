/*
 * Loads every row of tkZinsRechnung into a static Hashtable when an instance is built, using the
 * first column as the key and the second as the value. GetZinsRechnungString maps an int key to
 * the text of its value. The constructor must run before any lookup, otherwise the table is empty
 * and lookups return an empty string.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;

namespace BriraFen.Dallelio.BusinessObjects.Initializers
{
	/// <summary>
	/// Summary description for DieZinsRechnungen.
	/// </summary>
	public class DieZinsRechnungen
	{
		public static Hashtable GetAlleZinsRechnungen()
		{
			return alleZinsRechnungen;
		}

		public static string GetZinsRechnungString(int nKey)
		{
			Hashtable hashtable = new Hashtable();	

			hashtable = GetAlleZinsRechnungen();
			zinsRechnungString = string.Empty;
				
			IDictionaryEnumerator myEnumerator = hashtable.GetEnumerator();
			while ( myEnumerator.MoveNext() )
			{			
				// The cast assumes every key is a boxed int. The loop walks all entries until one
				// matches, and otherwise leaves the result empty.
				if(((int) myEnumerator.Key) == nKey)
				{
					zinsRechnungString = myEnumerator.Value.ToString();				
					break;
				}
			}	
					
			return zinsRechnungString;			
		}

		private static Hashtable alleZinsRechnungen = new Hashtable();
		private static string zinsRechnungString = string.Empty;

		public DieZinsRechnungen(BriraFen.Framework.Persistence.ObjectFactory factory)
		{					
			initAlleZinsRechnungen(factory);            
		}

		private void initAlleZinsRechnungen(BriraFen.Framework.Persistence.ObjectFactory factory)
		{
			DataSet dsReader = factory.GetDataSet("Select * from tkZinsRechnung");

			for(int x = 0; x < dsReader.Tables[0].Rows.Count; x++)
			{				
				// Hashtable.Add throws on a key that is already present, including keys added by
				// an earlier construction, because the table is static and is not cleared here.
				alleZinsRechnungen.Add(dsReader.Tables[0].Rows[x][0], dsReader.Tables[0].Rows[x][1]);
			}
						
		}
	}
}
