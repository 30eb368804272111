using System;
using System.Collections;
using System.Text;
using System.Data;

using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// Zusammenfassung für PersistentObjectCollection.
	/// </summary>
	public abstract class PersistentObjectCollection : IObservable, IObserver
	{
		ArrayList		objectList		= null;
		ArrayList		trashList		= null;
		Observable		observable		= new Observable();
		PersistentObject		parentObject	= null;
		string			tableName		= string.Empty;
		string			foreignKeyName	= string.Empty;

		public event XEventHandler		ItemAdded;
		public event XEventHandler		ItemDeleted;
		public event XEventHandler		ItemSwizzled;

		#region ctor
		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="PersistentObjectCollection"/>-Klasse.
		/// </summary>
		/// <param name="parentObject"></param>
		public PersistentObjectCollection( PersistentObject parentObject )
		{
			objectList		= new ArrayList();
			trashList		= new ArrayList();
			this.parentObject	= parentObject;
		}
		#endregion

		#region Clear,Count,Enumerator,indexer
		/// <summary>
		/// löscht den Inhalt der Liste und die der Trash-Liste
		/// </summary>
		public void Clear()
		{
			objectList.Clear();
			trashList.Clear();
		}

		/// <summary>
		/// 
		/// </summary>
		public int Count
		{
			get
			{
				return objectList.Count;
			}
		}

		/// <summary>
		/// liefert den Enumerator der Listen-Klasse zurueck.
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return objectList.GetEnumerator();
		}	

		/// <summary>
		/// 
		/// </summary>
		/// <param name="i"></param>
		/// <returns></returns>
		public object GetItemSilent( int i )
		{
			return objectList[i];
		}

		/// <summary>
		/// Index-Operator
		/// </summary>
		public virtual PersistentObject this[int i]
		{
			get 
			{
				ListItem listItem		= null;
				PersistentObject		retVal			= null;
				object deferenceObject	= objectList[i];

				if ( deferenceObject.GetType().Name == "ListItem" )
				{
					listItem = (ListItem)deferenceObject;
					try
					{
						// erstelle Objekt des Listenitems
						deferenceObject = ObjectFactory.OpenObject( listItem.TextValue, (System.Guid)listItem.Value, this );

						// swizzle Objekt auf Objektliste
						objectList[i] = deferenceObject;

						// feuere Event aus
						if ( ItemSwizzled != null )
						{
							ItemSwizzled( this, new XEventArgs( deferenceObject, deferenceObject.GetType().Name ) );
						}

						retVal = (PersistentObject) deferenceObject;
					}
					catch( Exception ex )
					{
						throw ex;
					}
				}
				else
				{
					return (PersistentObject)objectList[i];
				}

				return retVal;
			}
		}
		#endregion

		#region Prop ForeignKeyName
		/// <summary>
		/// 
		/// </summary>
		public string ForeignKeyName
		{
			set
			{
				foreignKeyName= value;
			}
			get
			{
				return foreignKeyName;
			}
		} 
		#endregion


		#region Prop TableName
		///<summary>
		/// 
		///</summary>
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
		#endregion

		#region Prop ParentObject
		/// <summary>
		/// liefert den ParentObject
		/// </summary>
		public PersistentObject ParentObject
		{
			set
			{
				parentObject = value;
			}
			get
			{
				return parentObject;
			}
		} 
		#endregion

		#region Prop ObjectFactory
		/// <summary>
		/// liefert die zustaendige Objektfabrik
		/// </summary>
		public ObjectFactory ObjectFactory
		{
			get 
			{ 
				return parentObject.ObjectFactory;
			}
		} 
		#endregion

		#region Prop ObjectList
		/// <summary>
		/// liefert interne ObjektListe
		/// </summary>
		public ArrayList ObjectList
		{
			get
			{
				return objectList;
			}
		} 
		#endregion

		#region Prop DeletedObjectList
		/// <summary>
		/// liefert interne TrashListe
		/// </summary>
		public ArrayList DeletedObjectList
		{
			get
			{ 
				return trashList;
			}
		} 
		#endregion

		#region Member Add,Delete,LoadSingleObject
		/// <summary>
		/// fuegt dem ObjektArray ein Objekt hinzu
		/// </summary>
		/// <param name="obj"> PersistentObject </param>
		public void Add( PersistentObject obj )
		{
			objectList.Add( obj );
			obj.MyCollection = this;
			obj.ParentObject = parentObject;
			obj.ParentObject.IsChanged = true;

			NotifyObservers( new ObserverUpdateEventArgs( obj, obj.GetType().Name + "_Added" ) );

			if ( ItemAdded != null )
			{
				ItemAdded( this, new XEventArgs( obj, "Added" ) );
			}
		}

		/// <summary>
		/// fuegt dem ObjektArray ein Objekt hinzu
		/// </summary>
		/// <param name="item"> ListItem mit Daten aus der Datenbank </param>
		public void Add( ListItem item )
		{
			objectList.Add( item );
		}
		

		/// <summary>
		/// entfernt das Objekt aus der Liste, wird es bei einem Save
		/// geloescht
		/// </summary>
		/// <param name="obj"></param>
		public virtual void Delete( PersistentObject obj )
		{
			obj.IsDeleted = true;

			objectList.Remove( obj );

			if ( obj.IsPersistent ) 
			{
				trashList.Add( obj ); 
			}

			if ( ItemDeleted != null )
			{
				ItemDeleted( this, new XEventArgs( obj, "Deleted" ) );
			}
		}
		
		/// <summary>
		/// entfernt das Objekt an Stelle i aus der Liste, wird es bei einem Save
		/// geloescht
		/// </summary>
		/// <param name="i"></param>
		public virtual void Delete( int i )
		{
			PersistentObject obj = this[i];

			objectList.RemoveAt( i );

			obj.IsDeleted = true;
			NotifyObservers( new ObserverUpdateEventArgs( obj, "Deleted" ) );

			if ( obj.IsPersistent ) 
			{ 
				trashList.Add( obj ); 
			}

			if ( ItemDeleted != null )
			{
				ItemDeleted( this, new XEventArgs( obj, "Deleted" ) );
			}
		}
		
		/// <summary>
		///  
		/// </summary>
		/// <param name="className"></param>
		/// <param name="guid"></param>
		public void LoadSingleObject( string className, System.Guid guid )
		{
			try
			{
				ListItem item = new ListItem( className, guid );

				Add( item );
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
		#endregion

		#region Member Load,Save
		/// <summary>
		/// holt nach der Foreign-Key-Abhaengigkeit alle in Betracht kommenden Objekttypen
		/// </summary>
		public void OnLoadObjects()
		{
			ArrayList		loadList			= new ArrayList();
			StringBuilder	strBuilder			= new StringBuilder();
			System.Data.SqlClient.SqlDataReader	sqlDataReader=null;
			System.Data.DataSet				dataSet				= null;
			System.Data.DataTable			dataTable			= null;
			DataRow			dataRow				= null;

			try
			{
				strBuilder.Append( "SELECT [ClassName], [" );
				strBuilder.Append( ParentObject.PrimaryKeyItem.FieldName );
				strBuilder.Append( "] FROM [" );
				strBuilder.Append( TableName );
				strBuilder.Append( "] WHERE " );
				strBuilder.Append( ForeignKeyName );
				strBuilder.Append( "='" );
				strBuilder.Append( Convert.ToString( ParentObject.PrimaryKeyItem.PropertyValue ).Replace( "'", "''" ) );
				strBuilder.Append( "'" );
				strBuilder.Append( "ORDER BY [ItemPos]" );
		
		
				if ( ObjectFactory.RetrieveDataMode == RetrieveDataMode.DataReader )
				{
					try
					{
						sqlDataReader = ObjectFactory.GetDataReader( strBuilder.ToString() );

						while( sqlDataReader.Read() )
						{
							loadList.Add( new ListItem( sqlDataReader["ClassName"].ToString(), (System.Guid) sqlDataReader["PK"] ) );
						}

						sqlDataReader.Close();
					}
					catch( Exception ex )
					{
						throw ex;
					}
					finally
					{
						if ( sqlDataReader != null && !sqlDataReader.IsClosed )
						{
							sqlDataReader.Close();
						}
					}
				}
				else
				{
					dataSet		= ObjectFactory.GetDataSet( strBuilder.ToString() );
					dataTable	= dataSet.Tables["Source"];

					for( int i=0; i<dataTable.Rows.Count; i++ )
					{
						dataRow = dataTable.Rows[i];
					
						loadList.Add( new ListItem( dataRow["ClassName"].ToString(), (System.Guid) dataRow["PK"] ) );
					}
				}

				// stelle die erzeuten Listenitems in die arrayList
				foreach( ListItem item in loadList )
				{
					this.Add( item );
				}
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}

		/// <summary>
		/// prueft alle untergeordneten Objekte auf Aenderungswerte
		/// </summary>
		public bool IsChangedDeeply
		{
			get
			{
				PersistentObject persistentObject = null;
				bool retVal = false;
				object deference = null;

				if ( DeletedObjectList.Count > 0 )
				{
					return true;
				}

				for(int i=0; i<this.Count; i++ )
				{
					deference =objectList[i];

					if ( deference.GetType().Name != "ListItem" )
					{
						persistentObject = this[i];

						if ( persistentObject.IsChangedDeeply )
						{	
							retVal = true;
							break;
						}
					}
				}

				return retVal;
			}
		}
		#endregion

		#region implementing IObserver
		/// <summary>
		/// Observer-Update
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public virtual void ObserverUpdate( object sender, ObserverUpdateEventArgs e )
		{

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

		/// <summary>
		/// speichert alle geaenderten Objekte
		/// </summary>
		public void OnSaveObjects()
		{
			PersistentObject persistentObject = null;
			object deference = null;

			try
			{
				// Objekte mit neuen oder veraenderten Dateien ermitteln
				for(int i=0; i<ObjectList.Count; i++ )
				{
					deference =objectList[i];

					if ( deference.GetType().Name != "ListItem" )
					{
						persistentObject = this[i];

						if ( persistentObject.IsValid && persistentObject.IsChanged )
						{
							persistentObject.Save();
						}
					}
				}

				// Trashcan leeren
				for( int i=0; i<DeletedObjectList.Count; i++ )
				{
					this.ObjectFactory.SaveObject( (PersistentObject)DeletedObjectList[i] );
				}
				DeletedObjectList.Clear();
				
				// alle observer informieren
				NotifyObservers( new ObserverUpdateEventArgs( this, "Saved" ) );
			}
			catch( Exception ex )
			{
				throw ex;
			}
		}
	}
}
