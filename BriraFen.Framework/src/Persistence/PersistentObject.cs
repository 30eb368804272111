/*
 * Abstract base for objects stored through an ObjectFactory. It tracks lifecycle flags and tells
 * its observers when the loaded, new, deleted or changed state shifts. Change detection keeps a
 * snapshot of the verifiable SqlField properties, taken in OnNewObject, OnOpenObject and Save, and
 * compares current values against it. Until one of those has run, IsChanged reports true. Parent
 * links give a cached Root for the object tree, and GetAsDataSet flattens the tree into one table
 * per type.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.ComponentModel;

using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// Basisklasse fuer persistente Objekte, wird auf neu oder geladen gesetzt.
	/// </summary>
	public abstract class PersistentObject : Java.IObservable
	{
		bool			isNew				= false;
		bool			isDeleted			= false;
		bool			isPersistent		= false;
		bool			isLoaded			= false;
		bool			isChanged			= false;
		/// <summary>
		/// Persisted through ObjectPersister as the Version column, the column that SqlVersionCheck
		/// reads.
		/// </summary>
		int						objectVersion			= 0;
		/// <summary>
		/// Cached result of Root; cleared whenever ParentObject is set.
		/// </summary>
		PersistentObject		root					= null;
		ObjectFactory			objectFactory			= null;
		PersistentObject		parentObject			= null;
		PersistentObjectCollection	myCollection			= null;
		/// <summary>
		/// The snapshot for IsChanged; null until OnNewObject, OnOpenObject or Save runs.
		/// </summary>
		ArrayList				propertyList			= null;
		/// <summary>
		/// Cached after the first successful lookup; it holds the key value as it was at that
		/// moment.
		/// </summary>
		ObjectPersisterItem		primaryKeyItem			= null;
		/// <summary>
		/// An empty string means not yet read from the attribute.
		/// </summary>
		string					tableName				= string.Empty;
		Observable				observable				= new Observable();

		/// <summary>
		/// 
		/// </summary>
		public PersistentObject()
		{
		}


		/// <summary>
		/// ermittelt die Tabelle
		/// </summary>
		public string TableName
		{
			get
			{
				try
				{
					// The attribute is read once per instance; later calls return the cached name.
					if ( tableName == string.Empty )
					{
						SqlTableAttribute sqlTblAttribute = null;

						// hole SqlTableAttribut und lese Tabellenname aus
						object [] customAttributes = this.GetType().GetCustomAttributes( typeof(SqlTableAttribute), true );

						if ( customAttributes.Length != 1 )
						{
							throw new Exception( "Kein Tabellenname zum persistieren angegeben!" );
						}

						sqlTblAttribute	= (SqlTableAttribute) customAttributes[0];
						tableName		= sqlTblAttribute.TableName;
					}

					return tableName;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public virtual PersistentObject Root
		{
			get
			{
				// Walks up the parent chain once and caches the top object, e.g. for child →
				// parent → top, both lower objects cache top.
				if ( root == null )
				{
					if ( parentObject == null )
					{
						root = this;
					}
					else
					{
						// rekursiv aufsteigen in der Objekthierarchie
						root = parentObject.Root;
					}
				}

				return root;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsRoot
		{
			get
			{
				// Reference comparison, so it is true only for the object at the top of the chain.
				return ( Root == this );
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		[SqlField("ClassName")]		
		public string ClassName
		{
			// Always the runtime type's short name, so each subclass writes its own name to the
			// ClassName column.
			get
			{
				// Typname wird ermittelt
				return this.GetType().Name;
			}
			// Ignores assignment, so writing the column back during load cannot change the
			// reported name.
			set
			{
			}
		}

		/// <summary>
		/// 
		/// </summary>
		[SqlField("Version")]		
		public int ObjectVersion
		{
			get
			{
				return objectVersion;
			}
			set
			{
				objectVersion = value;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
			set
			{
				isLoaded = value;
				// Observers receive the event name "Loaded" even when the value does not change.
				NotifyObservers( new ObserverUpdateEventArgs( this, "Loaded" ) );
			}
		}
	
		/// <summary>
		/// 
		/// </summary>
		public bool IsNew
		{
			get
			{
				return isNew;
			}
			set
			{
				isNew = value;
				NotifyObservers( new ObserverUpdateEventArgs( this, "New" ) );
			}
		} 
	
		/// <summary>
		/// 
		/// </summary>
		public virtual bool IsChanged
		{
			get
			{
				try
				{
					// Once true, the flag stays set until the setter, OnOpenObject, OnNewObject or
					// Save clears it.
					if ( !isChanged )
					{
						ArrayList oldList	= propertyList;
						ArrayList newList	= PropertyList;

						// No snapshot yet, so the object counts as changed without setting the
						// flag.
						if ( oldList == null )
						{
							return true;
						}

						PropertyItem oldItem = null;
						PropertyItem newItem = null;

						for( int i=0; i<newList.Count; i++ )
						{
							// Old and new entries are paired by index, both lists coming from the
							// same walk over the type's properties.
							oldItem = (PropertyItem) oldList[i];
							newItem = (PropertyItem) newList[i];

							// Both values null means unchanged.
							if ( oldItem.PropertyValue != null || newItem.PropertyValue != null )
							{
								// Values are compared by hash code. PropertyItem trims strings, so
								// "abc " and "abc" compare equal.
								if ( oldItem.PropertyValue == null || newItem.PropertyValue == null || oldItem.PropertyValue.GetHashCode() != newItem.PropertyValue.GetHashCode() )
								{
									isChanged = true;
									// Observers are notified only on the first detected change,
									// because the flag then short-circuits later calls.
									NotifyObservers( new ObserverUpdateEventArgs( this, "Changed" ) );
									break;
								}
							}
						}
					}
					else
					{
						return isChanged;
					}

					return isChanged;
				}
				catch( Exception ex )
				{
					// Errors are logged and reported as not changed.
					XLog.WriteLine( string.Format( "Fehler in PersistentObject.IsChanged:{0}", ex.ToString() ) );
					return false;
				}
			}
			set
			{
				isChanged = value;
			}
		}

		/// <summary>
		/// es wird eine Liste zurueckgelifert, welche die Eigenschaften
		/// und deren Werte enthaelt.
		/// </summary>
		public ArrayList PropertyList
		{
			get
			{
				Type					type				= null;
				PropertyInfo[]			properties			= null;
				PropertyInfo			propertyInfo		= null;
				object[]				customAttributes	= null;
				object					propertyValue		= null;
				SqlFieldAttribute		sqlFieldAttribute	= null;
				ArrayList				retVal				= new ArrayList();

				try
				{
					type = this.GetType();
				
					foreach( PropertyInfo property in type.GetProperties() )
					{
						propertyInfo = property;

						// hole Properties der Attribute
						customAttributes = propertyInfo.GetCustomAttributes( typeof(SqlFieldAttribute), true );
					
						// lese SqlFieldAttributes aus
						foreach( object propObj in customAttributes )
						{
							sqlFieldAttribute = (SqlFieldAttribute) propObj;

							// Only fields marked Verify and not ReadOnly take part in the snapshot
							// and in the DataSet columns.
							if ( sqlFieldAttribute.Verify )
							{
								if ( !sqlFieldAttribute.ReadOnly )
								{
									// hole Property-Wert
									propertyValue = type.InvokeMember( propertyInfo.Name, BindingFlags.GetProperty, null, this, null );
					
									// Name der Property und Wert, merken
									retVal.Add( new PropertyItem( propertyInfo.Name, propertyValue ) );
								}
							}
						}
					}

					return retVal;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public bool IsPersistent
		{
			get
			{
				return isPersistent;
			}
			set
			{
				isPersistent = value;
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public bool IsDeleted
		{
			get
			{
				return isDeleted;
			}
			set
			{
				isDeleted = value;
				NotifyObservers( new ObserverUpdateEventArgs( this, "Deleted" ) );
			}
		} 
	
		/// <summary>
		/// prueft alle untergeordneten Objekte auf Aenderungswerte
		/// </summary>
		public virtual bool IsChangedDeeply
		{
			get
			{
				PersistentObject persistentObject	= this;
				PersistentObjectMap	objectMap			= null;
				PersistentObjectCollection poc			= null;

				try
				{
					// Without a factory the object counts as unchanged, even if IsNew or IsChanged
					// would say otherwise.
					if ( ObjectFactory == null )
					{
						return false;
					}
				
					// Uses the isDeleted field directly; IsChanged may take a fresh snapshot
					// comparison here.
					if ( IsNew || isDeleted || IsChanged )
					{
						return true;
					}

					// hole objectMap
					objectMap = (PersistentObjectMap) BriraFen.Framework.Persistence.ObjectFactory.PersistentObjectMap[persistentObject.GetType().FullName];

					// The map exists only after an ObjectPersister has refreshed an object of this
					// type; without it no collections are checked.
					if ( objectMap == null )
					{
						return false;
					}
				
					// es können auch nur einfache Klassen geladen sein
					// pruefen wir auf PersistentObjectCollection
					for( int i=0; i<objectMap.PersistentObjectCollectionList.Count; i++ )
					{
						// Each collection property named in the map is read and asked in turn; the
						// first changed one ends the search.
						poc = (PersistentObjectCollection)persistentObject.GetType().InvokeMember( objectMap.PersistentObjectCollectionList[i].ToString(), BindingFlags.GetProperty, null, persistentObject, null );
						
						// auf veränderung prüfen
						if ((Boolean) poc.GetType().InvokeMember( "IsChangedDeeply", BindingFlags.GetProperty, null, poc, null ) )
						{
							return true;
						}
					}


					return false;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public ObjectPersisterItem ForeignKeyItem
		{
			get
			{
				ObjectPersisterItem retVal		= null;
				ObjectPersister	 objectPersister	= null;
			
				try
				{
					// A foreign key is defined here as the parent's primary key, so a parent is
					// required.
					if ( ParentObject == null )
					{
						throw new Exception( "Es kann kein Fremdschlüssel angesprochen werden, wenn kein 'ParentObject' definiert ist!" );
					}
					else
					{
						// Builds a fresh persister on each call, so the returned item carries the
						// parent's current key value.
						objectPersister	= new ObjectPersister( ParentObject );
						objectPersister.Refresh();
				
						retVal = objectPersister.PrimaryKeyItem;
					}
					
					return retVal;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		public ObjectPersisterItem PrimaryKeyItem
		{
			get 
			{ 
				ObjectPersister	 objectPersister = null;
			
				try
				{
					// The lookup runs once; a null result is retried on the next call.
					if ( primaryKeyItem == null )
					{
						objectPersister	= new ObjectPersister( this );
						objectPersister.Refresh();
				
						primaryKeyItem = objectPersister.PrimaryKeyItem;
					}
			
					return primaryKeyItem;
				}
				catch( Exception ex )
				{
					throw ex;
				}
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public PersistentObjectCollection MyCollection
		{
			get
			{
				return myCollection;
			}
			set
			{
				myCollection = value;
			}
		} 

		/// <summary>
		/// ist dieses Objekt Teil einer PersistentObjectCollection?
		/// </summary>
		public bool InCollection
		{
			get
			{
				// True once a collection has set MyCollection on this object.
				return ( myCollection != null );
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public ObjectFactory ObjectFactory
		{
			get
			{
				return objectFactory;
			}
			set
			{
				objectFactory = value;
			}
		}

		/// ==========
		/// <summary>
		/// ueberladbare Methode bei Laden des Objekts.
		/// </summary>
		public virtual void OnOpenObject()
		{
			// merke Properties
			propertyList = PropertyList;

			// setze Veraendert auf false
			isChanged = false;
		}

		/// ==========
		/// <summary>
		/// laedt das Objekt aus der Datenbank, aktualisiert die lokale Version
		/// </summary>
		public virtual bool ReLoad()
		{
			return ObjectFactory.ReLoad( this );
		}

		/// ==========
		/// <summary>
		/// laedt das Objekt aus der Datenbank, aktualisiert die lokale Version
		/// </summary>
		public virtual bool ReLoad( bool childsToo )
		{
			return ObjectFactory.ReLoad( this, childsToo );
		}

		/// ==========
		/// <summary>
		/// speichert alle geaenderten Werte in die Datenbank.
		/// </summary>
		public virtual bool Save()
		{
			try
			{
				// IsValid is checked before saving; an invalid object throws instead of returning
				// false.
				if ( IsValid )
				{
					this.ObjectFactory.SaveObject( this );

					// The snapshot is taken after the factory save, so values changed during
					// SaveObject count as the new baseline.
					propertyList = PropertyList;

					// setze Veraendert auf false
					isChanged = false;
				}
				else
				{
					throw new Exception( this.ToString() + ".IsValid liefert false" );
				}

				return true;
			}
			catch( Exception ex )
			{
				throw ex;
			}
		} 

		/// ==========
		/// <summary>
		/// ueberladbare Methode, pruft ob das Objekt valide ist.
		/// </summary>
		public virtual bool IsValid
		{
			get
			{
				// Subclasses override this to block Save and to be skipped by collection saves.
				return true;
			}
		}

		/// <summary>
		/// markiert dieses Objekt zum löschen
		/// </summary>
		public virtual void Delete()
		{
			// Only marks the object; deletion itself is left to the factory.
			IsDeleted = true;
		}

		/// ==========
		/// <summary>
		/// wird aufgerufen, wenn ein neues Objekt erzeugt wird
		/// </summary>
		public virtual void OnNewObject()
		{
			// setzt den Primary Key
			setPrimaryKey();
		
			// merke Properties
			propertyList = PropertyList;

			// setze Veraendert auf false
			isChanged = false;
		}
		
		/// <summary>
		/// 	
		/// </summary>
		/// <returns></returns>
		public void setPrimaryKey()
		{
			Type type		= null;
		
			PropertyInfo[]	properties			= null;
			PropertyInfo	property			= null;
			object[]		customAttributes	= null;

			SqlFieldAttribute sqlFieldAttribute = null;

			try
			{
				type = this.GetType();
				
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

						// Every property flagged as primary key gets its own new Guid, so such
						// properties must accept a Guid.
						if ( sqlFieldAttribute.PrimaryKey )
						{
							object[] newGuid = { System.Guid.NewGuid() };
							type.InvokeMember( property.Name, BindingFlags.SetProperty, null, this, newGuid );
						}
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
		/// ueberladbare Methode beim Speichern des Objekts.
		/// </summary>
		public virtual void OnSaveObject()
		{
		}
		
		#region Prop MyPosition
		/// <summary>
		/// 
		/// </summary>
		public int MyPosition
		{
			get 
			{ 
				// -1 is returned when the object is not in a collection or is not found.
				int myPosition	= -1;

				if ( !InCollection )
				{
					return myPosition; 
				}

				for( int i=0; i<MyCollection.ObjectList.Count; i++ )
				{
					// Matches by hash code, so the first entry with an equal hash code gives the
					// position.
					if ( MyCollection.ObjectList[i].GetHashCode() == this.GetHashCode() )
					{
						myPosition = i;
						break;
					}
				} 

				return myPosition;
			}
		} 
		#endregion


		#region Prop parentObject
		/// <summary>
		/// ParentObject-Property
		/// </summary>
		public PersistentObject ParentObject
		{
			set
			{
				parentObject = value;
				// Forces Root to be worked out again from the new parent.
				root = null;
			}
			get
			{
				return parentObject;
			}
		} 
		#endregion


		#region implementing IObservable
		/// <summary>
		/// fuegt einen Observer hinzu
		/// </summary>
		/// <param name="observer"></param>
		public void AddObserver( IObserver observer )
		{
			observable.AddObserver( observer );
		}

		/// <summary>
		/// entfernt einen Observer
		/// </summary>
		/// <param name="observer"></param>
		public void DeleteObserver( IObserver observer )
		{
			observable.DeleteObserver( observer );
		}

		/// <summary>
		/// informiert alle Observer.
		/// </summary>
		/// <param name="e"></param>
		public void NotifyObservers( ObserverUpdateEventArgs e )
		{
			observable.NotifyObservers( e );
		}
		#endregion

		#region dataset
		/// +++++
		/// <summary>
		/// erzeugt ein dataset aus dem object-tree.
		/// </summary>
		/// <returns></returns>
		public DataSet GetAsDataSet( DataSet ds )
		{
			DataTable		dataTable		= null;
			DataRow			dataRow			= null;
			ArrayList		ary				= null;
			PropertyItem	propertyItem	= null;

			PersistentObjectCollection	objectCollection		= null;
			ArrayList					objectCollectionList	= null;
			PersistentObject			persistentObject		= null;

			try
			{
				if ( ds == null )
				{ 
					// The first call names the DataSet after the factory's ToString and passes the
					// same set down the tree.
					ds = new DataSet( this.ObjectFactory.ToString() );
				}

				dataTable = ds.Tables[this.GetType().FullName];
				ary = this.PropertyList;

				// Column types come from the first instance of each type, and a null value gives
				// an object column. Later instances of that type reuse these columns.
				if ( dataTable == null )
				{
					dataTable = ds.Tables.Add( this.GetType().FullName );
						
					for( int i=0; i<ary.Count; i++ )
					{
						propertyItem = (PropertyItem)ary[i];

						dataTable.Columns.Add( propertyItem.PropertyName, propertyItem.PropertyValue == null ? typeof(object) : propertyItem.PropertyValue.GetType() );
					}
				}

				dataRow = dataTable.NewRow();

				for( int i=0; i<ary.Count; i++ )
				{
					propertyItem = (PropertyItem)ary[i];

					// Null property values are stored as DBNull.
					dataRow[propertyItem.PropertyName] = propertyItem.PropertyValue == null ? DBNull.Value : propertyItem.PropertyValue;
				}

				dataTable.Rows.Add( dataRow );

				// hole alle PersistentObjectCollections ueber die Reflection 
				// ansonsten muesste man die ObjectMap setzen
				objectCollectionList = this.PersistentObjectCollections;

				for( int j=0; j<objectCollectionList.Count; j++ )
				{
					objectCollection = (PersistentObjectCollection) objectCollectionList[j];

					for ( int i=0; i<objectCollection.Count; i++  )
					{
						persistentObject = objectCollection[i];

						// Children add their rows to the shared set; the collection indexer may
						// load list items on access.
						persistentObject.GetAsDataSet( ds );
					}
				}

				return ds;
			}
			catch( Exception ex )
			{
				XLog.WriteLine( string.Format( "Fehler in PersistentObject.GetAsDataSet( ds ) -> {0} ", this.GetType().FullName ) + ex.Message );
				// Any failure is logged and yields null instead of a partial set.
				return null;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		private ArrayList PersistentObjectCollections
		{
			get
			{
				ArrayList retVal = new ArrayList();
				PropertyInfo[] properties	= null;
				PropertyInfo property = null;
				PersistentObjectCollection persistentObjectCollection = null;

				try
				{
					foreach( PropertyInfo propertyInfo in this.GetType().GetProperties() )
					{
						property = propertyInfo;

						if ( property.PropertyType.BaseType != null
							&& property.PropertyType.BaseType.FullName.IndexOf( "PersistentObjectCollection" ) > 0 )
						{
							// Uses the same base-type name test as ObjectPersister.loadObjectMap,
							// so both find the same collection properties.
							persistentObjectCollection = (PersistentObjectCollection) property.GetValue( this, null );

							retVal.Add( persistentObjectCollection );
						}
					}

					return retVal;
				}
				catch( Exception ex)
				{
					XLog.WriteLine( "PersistentObject.PersistentObjectCollections -> " + ex.InnerException );
					// On failure the collections found so far are still returned.
					return retVal;
				}
			}
		}
		#endregion
	}
}
