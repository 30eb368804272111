/*
 * Maps a persistent object's properties to table columns by reflection, reads their current
 * values, and loads them into a SQL statement generator. Refresh builds the property-to-column map
 * from SqlField attributes once per type and stores it in the shared
 * ObjectFactory.PersistentObjectMap under the type's full name. Later Refresh calls for that type
 * reuse the stored map. Each Refresh then copies every mapped property's value into a fresh item
 * list and re-fills the generator from that list. PrimaryKeyItem, DeltaList, the lookups, the
 * indexer and the generator hold nothing useful until Refresh has run. ObjectPersisterItem holds
 * one property-to-column pairing with its values.
 */
using System;
using System.Collections;
using System.Reflection;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// Zusammenfassung für ObjectPersister.
	/// </summary>
	public class ObjectPersister
	{
		/// <summary>
		/// The object whose properties are read and written; replaced by Refresh(PersistentObject).
		/// </summary>
		PersistentObject _obj2persist		= null;
		/// <summary>
		/// One item per mapped field, rebuilt on each Refresh; every mapped field is included, with
		/// no comparison to earlier values.
		/// </summary>
		ArrayList		_deltaList		= new ArrayList();
		/// <summary>
		/// Reused across Refresh calls; Refresh clears it and adds the fields again.
		/// </summary>
		SqlStmntGenerator _sqlGen		= new SqlStmntGenerator();
		/// <summary>
		/// Set by getDeltaList to the item flagged as primary key; null until a Refresh finds one.
		/// </summary>
		ObjectPersisterItem _primaryKeyItem	= null;
		/// <summary>
		/// The per-type map, either taken from the shared cache or built by loadObjectMap.
		/// </summary>
		PersistentObjectMap _objectMap		= null;

		/// +++++
		/// <summary>
		/// ObjectPersister.PrimaryKeyItem()
		/// </summary>
		/// <returns></returns>
		public ObjectPersisterItem PrimaryKeyItem
		{
			get 
			{ 
				// Null until Refresh has run for an object whose type has a primary key field.
				return _primaryKeyItem;
			}
		} 

		/// ==========
		/// <summary>
		/// 
		/// </summary>
		/// <param name="obj"></param>
		public ObjectPersister( PersistentObject obj )
		{
			_obj2persist = obj;
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		public string SqlVersionCheck
		{
			get
			{
				// Needs Refresh first, because PrimaryKeyItem is null before that. Single quotes
				// in the key value are doubled so the value stays inside the quoted literal, e.g.
				// O'Neil becomes 'O''Neil'.
				return "SELECT [Version] FROM [" + this.TableName + "] WHERE [" + this.PrimaryKeyItem.FieldName + "]='" + Convert.ToString( this.PrimaryKeyItem.PropertyValue ).Replace( "'", "''" ) + "'";	
			}
		}

		/// +++++
		/// <summary>
		/// 
		/// </summary>
		public string TableName
		{
			get 
			{
				string retVal = string.Empty;

				try
				{
					SqlTableAttribute sqlTblAttribute = null;

					// hole SqlTableAttribut und lese Tabellenname aus
					object [] customAttributes = _obj2persist.GetType().GetCustomAttributes( typeof(SqlTableAttribute), true );

					// Exactly one SqlTableAttribute is required, inherited ones included; zero or
					// two both throw.
					if ( customAttributes.Length != 1 )
					{
						throw new Exception( "Kein Tabellenname zum persistieren angegeben!" );
					}

					sqlTblAttribute = (SqlTableAttribute) customAttributes[0];
					retVal	= sqlTblAttribute.TableName;

					return retVal;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}

		/// ==========
		/// <summary>
		/// baut eine ObjectMap auf, ermittelt die geaenderten Daten und stellt diese als delta
		/// in einer liste zur verfuegung.
		/// </summary>
		public void Refresh()
		{
			try
			{
				//
				// falls nicht schon vorhanden, erstelle ObjectMap
				//
				if ( ObjectFactory.PersistentObjectMap.ContainsKey( _obj2persist.GetType().FullName ) )
				{
					// Another instance of the same type already built this map, so reflection over
					// the attributes is skipped.
					_objectMap = (PersistentObjectMap) ObjectFactory.PersistentObjectMap[_obj2persist.GetType().FullName];
				}
				else
				{
					// The table name is set before loadObjectMap fills the field lists. The map is
					// added to the shared cache only after it is complete.
					_objectMap = new PersistentObjectMap();
					_objectMap.TableName = this.TableName;

					loadObjectMap();

					// Reached only when the key is absent, so Add does not meet a duplicate key.
					ObjectFactory.PersistentObjectMap.Add( _obj2persist.GetType().FullName, _objectMap );
				}
			
				// ermittle geaenderte Felder
				getDeltaList();
							
				// generiere SQL-Statement
				_sqlGen.TableName = _objectMap.TableName;
				// Clearing drops the fields from an earlier Refresh so they are not added twice.
				_sqlGen.Clear();

				foreach( ObjectPersisterItem item in _deltaList )
				{
					// The primary key flag is passed along, so the generator can tell the key
					// column apart from the other columns.
					_sqlGen.Add( item.FieldName, item.PropertyValue, item.PrimaryKey );
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// ==========
		/// <summary>
		/// liefert den SQL-Generator fuer die kommende Operation.
		/// </summary>
		public SqlStmntGenerator SqlGenerator
		{
			get
			{
				return _sqlGen;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="obj"></param>
		public void Refresh( PersistentObject obj )
		{
			try
			{
				_obj2persist = obj;
				Refresh();
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private void getDeltaList()
		{
			ObjectPersisterItem item = null;

			try
			{
				// Cleared so a repeated Refresh does not append a second copy of every field.
				_deltaList.Clear();				
				
				for ( int i=0; i<_objectMap.SqlFieldAttributeList.Count; i++ )
				{
					ObjectPersisterItem mapItem = (ObjectPersisterItem) _objectMap.SqlFieldAttributeList[i];
					// New items are made so that values of one instance are never written into the
					// shared map's items.
					item = new ObjectPersisterItem();
					item.PropertyName	= mapItem.PropertyName;
					item.FieldName		= mapItem.FieldName;
					item.PrimaryKey		= mapItem.PrimaryKey;
					item.ForeignKey		= mapItem.ForeignKey;
				
					// lese Wert des Properties 
					item.PropertyValue = _obj2persist.GetType().InvokeMember( item.PropertyName, BindingFlags.GetProperty, null, _obj2persist, null );

					if ( item.PrimaryKey )
					{
						// If several properties are flagged, the last one in map order wins.
						_primaryKeyItem = item;
					}

					_deltaList.Add( item );
				}				
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// baut eine ObjectMap auf.
		/// sei vorsichtig wenn du hier was umbaust, es ist relativ sensibel.
		/// </summary>
		private void loadObjectMap()
		{
			ObjectPersisterItem item = null;

			Type		type			= null;
			PropertyInfo[]	properties		= null;
			PropertyInfo	property		= null;
			object[]	customAttributes	= null;
			
			SqlFieldAttribute	sqlFieldAttribute	= null;


			try
			{
				// Each SqlFieldAttribute on a property adds one map item, so a property carrying
				// two of them maps to two columns.
				type = _obj2persist.GetType();
				
				// lese alle Properties aus
				foreach( PropertyInfo propertyInfo in type.GetProperties() )
				{
					property = propertyInfo;

					// hole Properties der Attribute
					customAttributes = property.GetCustomAttributes( typeof(SqlFieldAttribute), true );
					
					// lese SqlFieldAttributes aus
					foreach( object propObj in customAttributes )
					{
						sqlFieldAttribute = (SqlFieldAttribute) propObj;
						
						item = new ObjectPersisterItem();

						item.PropertyName	= property.Name;
						item.FieldName		= sqlFieldAttribute.FieldName;
						item.PrimaryKey		= sqlFieldAttribute.PrimaryKey;
						
						_objectMap.SqlFieldAttributeList.Add( item );
					}

					// The test matches by base-type name, e.g. the full name
					// BriraFen.Framework.Persistence.PersistentObjectCollection contains the text
					// at index 31, which is greater than 0.
					if ( property.PropertyType.BaseType != null 
						&& property.PropertyType.BaseType.FullName.IndexOf( "PersistentObjectCollection" ) > 0 )
					{
						_objectMap.PersistentObjectCollectionList.Add( property.Name );
					}

					// Excludes collections explicitly, because their base-type name also contains
					// PersistentObject.
					if ( property.PropertyType.BaseType != null 
						&& property.PropertyType.BaseType.FullName.IndexOf( "PersistentObject" ) > 0
						&& property.PropertyType.BaseType.FullName.IndexOf( "PersistentObjectCollection" ) < 0 )
					{
						_objectMap.PersistentObjectList.Add( property.Name );
					}
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// <summary>
		/// liefert den Wert der angegebenen Eigenschaft
		/// </summary>
		/// <param name="propertyName"></param>
		public object PropertyGet( string propertyName )
		{
			// Linear search by exact property name; returns null if there is no match or Refresh
			// has not run.
			object retVal = null;
			ObjectPersisterItem objectPersisterItem = null;

			for( int i=0; i<_deltaList.Count; i++ )
			{
				objectPersisterItem = (ObjectPersisterItem) _deltaList[i];

				if ( objectPersisterItem.PropertyName == propertyName )
				{
					retVal = objectPersisterItem.PropertyValue;
					break;
				}
			}


			return retVal;
		}

		/// <summary>
		/// setzt den Wert der angegebenen Eigenschaft
		/// </summary>
		/// <param name="propertyName"></param>
		/// <param name="propertyValue"></param>
		public void PropertyPut( string propertyName, object propertyValue )
		{
			// Only the first item with that property name is updated. The object, the item and the
			// generator entry are kept in step.
			ObjectPersisterItem		objectPersisterItem = null;
			object[]				invokeParameter		= new object[] { propertyValue };
			SqlStmntItem			sqlStmntItem		= null;
			
			try
			{
				for( int i=0; i<_deltaList.Count; i++ )
				{
					objectPersisterItem = (ObjectPersisterItem) _deltaList[i];

					if ( objectPersisterItem.PropertyName == propertyName )
					{
						// setzen
						_obj2persist.GetType().InvokeMember( objectPersisterItem.PropertyName, BindingFlags.SetProperty, null, _obj2persist, invokeParameter );

						// Wert merken
						objectPersisterItem.PropertyValue = propertyValue;


						// The generator is looked up by the upper-cased column name; a null result
						// means the field is not in the statement.
						sqlStmntItem = this.SqlGenerator[objectPersisterItem.FieldName.ToUpper()];

						if ( sqlStmntItem != null )
						{
							sqlStmntItem.FieldValue = propertyValue;
						}

						break;
					}
				}

			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// ==========
		/// <summary>
		/// 
		/// </summary>
		/// <param name="fieldName"></param>
		/// <param name="fieldValue"></param>
		public void FieldPut( string fieldName, object fieldValue )
		{
			ObjectPersisterItem item = null;

			try
			{
				for( int i=0; i<_deltaList.Count; i++ )
				{
					item = (ObjectPersisterItem) _deltaList[i];

					// Case-sensitive match on the column name. FieldValue is a separate slot; it
					// is not written to the object or the generator.
					if ( item.FieldName == fieldName )
					{
						item.FieldValue	= fieldValue;
						break;
					}
				}				
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// <summary>
		/// liefert den Wert des angegebenen Feldes
		/// </summary>
		/// <param name="fieldName"></param>
		public object FieldGet( string fieldName )
		{
			object retVal = null;
			ObjectPersisterItem objectPersisterItem = null;

			for( int i=0; i<_deltaList.Count; i++ )
			{
				objectPersisterItem = (ObjectPersisterItem) _deltaList[i];

				// Returns the FieldValue set by FieldPut, not the property value read during
				// Refresh.
				if ( objectPersisterItem.FieldName == fieldName )
				{
					retVal = objectPersisterItem.FieldValue;
					break;
				}
			}


			return retVal;
		}

		/// ==========
		/// <summary>
		/// 
		/// </summary>
		public ArrayList DeltaList
		{
			get
			{
				return _deltaList;
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public object this[ int row, string identifier ]
		{
			get
			{ 
				ObjectPersisterItem objectPersisterItem = null;
				object retVal = null;

				// The row is an index into the delta list, and the identifier names an
				// ObjectPersisterItem property, e.g. this[0, "FieldName"]. An out-of-range row
				// throws from ArrayList.
				objectPersisterItem = (ObjectPersisterItem) _deltaList[row];

				retVal = objectPersisterItem.GetType().InvokeMember( identifier, BindingFlags.GetProperty, null, objectPersisterItem, null );

				return retVal;
			}
		}
	}

	/// <summary>
	/// repraesentiert eine DTO-Eigenschaft.
	/// </summary>
	public class ObjectPersisterItem
	{
		string	_fieldName		= string.Empty;
		/// <summary>
		/// Filled only through FieldPut; Refresh never sets it.
		/// </summary>
		object	_fieldValue		= null;
		string	_propertyName	= string.Empty;
		/// <summary>
		/// Snapshot of the property's value at Refresh time, or the value last written through
		/// PropertyPut.
		/// </summary>
		object	_propertyValue	= null;
		bool	_primaryKey		= false;
		bool	_foreignKey		= false;

		/// <summary>
		/// 
		/// </summary>
		public ObjectPersisterItem()
		{
		}

		/// <summary>
		/// 
		/// </summary>
		public bool PrimaryKey
		{
			get
			{ 
				return _primaryKey;
			}
			set
			{
				_primaryKey	= value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public bool ForeignKey
		{
			get
			{ 
				return _foreignKey;
			}
			set
			{
				_foreignKey	= value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public string FieldName
		{
			get
			{ 
				return _fieldName;
			}
			set
			{
				_fieldName	= value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public object FieldValue
		{
			get
			{ 
				return _fieldValue;
			}
			set
			{
				_fieldValue	= value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public string PropertyName
		{
			get
			{ 
				return _propertyName;
			}
			set
			{
				_propertyName	= value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public object PropertyValue
		{
			get
			{ 
				return _propertyValue;
			}
			set
			{
				_propertyValue	= value;
			}
		}
	}
}
