/*
 * Holds the reflection-derived layout of one persistent type: its table, column mappings, and the
 * names of its child-collection and child-object properties. One instance per type is built by
 * ObjectPersister and shared through ObjectFactory.PersistentObjectMap.
 */
using System.Collections;

namespace BriraFen.Framework.Persistence
{
	/// ==========
	/// <summary>
	/// 
	/// </summary>
	public class PersistentObjectMap
	{
		string		tableName					= string.Empty;
		/// <summary>
		/// ObjectPersisterItem entries, one per SqlField attribute, holding property name, column
		/// name and primary-key flag.
		/// </summary>
		ArrayList	sqlFieldAttributeList		= new ArrayList();
		/// <summary>
		/// Names of properties whose base type's name contains PersistentObjectCollection.
		/// </summary>
		ArrayList	persistentObjectCollectionList		= new ArrayList();
		ArrayList	persistentObjectList		= new ArrayList();

		/// <summary>
		/// 
		/// </summary>
		public PersistentObjectMap()
		{
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public ArrayList SqlFieldAttributeList
		{
			get
			{ 
				return sqlFieldAttributeList;
			}
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public ArrayList PersistentObjectList
		{
			get
			{ 
				return persistentObjectList;
			}
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public ArrayList PersistentObjectCollectionList
		{
			get
			{ 
				return persistentObjectCollectionList;
			}
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		public string TableName
		{
			set
			{
				tableName = value;
			}
			get
			{
				return tableName;
			}
		} 
	}
}
