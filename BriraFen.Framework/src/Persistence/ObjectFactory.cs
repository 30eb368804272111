/*
 * Creates, loads, saves and deletes PersistentObject subclasses by reflection, taking table and
 * field names from the PersistentObjectMap entry it looks up after ObjectPersister.Refresh().
 * Before any load or save it calls CheckConnection, which opens the database (creating it on error
 * 4060). It then applies every version of the XML update script that is newer than the highest row
 * in DbVersion, and only then sets the connected flag. Loads, saves and version reads each open
 * their own short-lived SqlConnection, while GetDataSet and its siblings go through the held
 * Connection object. Changing ConnectionString clears the connected flag, so the next access
 * reconnects and reruns the update check.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Xml;

using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// Pruefung auf gleichzeitige Aenderung beim Speichern: Off = keine,
	/// Optimistic = die Version der Zeile muss noch die geladene sein.
	/// </summary>
	public enum ConcurrencyMode
	{
		/// <summary>
		/// Off: an update is written without first reading the stored version.
		/// </summary>
		Off,
		/// <summary>
		/// Optimistic: SaveObject reads the row's [Version] column first and throws if it no longer
		/// equals po.ObjectVersion.
		/// </summary>
		Optimistic
	}

	/// <summary>
	/// Art, wie Listen gelesen werden: DataReader oder DataSet (JustInTime).
	/// </summary>
	public enum RetrieveDataMode
	{
		/// <summary>
		/// Neither mode is read inside this class; the property only stores the choice.
		/// </summary>
		JustInTime,
		DataReader
	}

	/// <summary>
	/// Objektfabrik: erzeugt, laedt, speichert und loescht persistente Objekte ueber ihre
	/// [SqlTable]/[SqlField]-Attribute, haelt die Verbindung und spielt beim Verbinden das
	/// Update-Script (versions/version/script) ein, dessen Versionen die Datenbank noch nicht hat.
	/// </summary>
	public class ObjectFactory : IObservable
	{
		#region Members
		/// <summary>
		/// Static, so every factory shares one table of maps keyed by full type name.
		/// </summary>
		static Hashtable	persistentObjectMap		= new Hashtable();

		string				connectionString	= string.Empty;
		/// <summary>
		/// Becomes true only after a successful CheckConnection; the ConnectionString setter and a
		/// failed script in the SqlUpdateScript setter set it back to false.
		/// </summary>
		bool				connected			= false;
		bool				cancel				= false;
		string				clientVersion		= string.Empty;
		string				sqlUpdateScript		= string.Empty;
		ConcurrencyMode		concurrencyMode		= ConcurrencyMode.Off;
		RetrieveDataMode	retrieveDataMode	= RetrieveDataMode.JustInTime;
		/// <summary>
		/// Holds absolute file paths without duplicates, as added by AddAssembly.
		/// </summary>
		ArrayList			assemblyList		= new ArrayList();
		/// <summary>
		/// Per-factory cache from simple class name to type. Because it is keyed by type.Name, two
		/// persistent classes with the same short name resolve to whichever FindType met first.
		/// </summary>
		Hashtable			typeList			= new Hashtable();
		Observable			observable			= new Observable();
		/// <summary>
		/// Used only by GetDataSet, GetDataReader, ExecuteScalar and ExecuteNonQuery.
		/// </summary>
		Connection			connection			= null;
		#endregion

		#region Events
		/// <summary>
		/// Each event is raised through fire(), with this factory as sender and the event's own
		/// name as the text of the XEventArgs.
		/// </summary>
		public event XEventHandler SqlConnectionSucceeded;
		public event XEventHandler SqlConnectionFailed;
		public event XEventHandler SqlConnectionError;
		public event XEventHandler SqlConnectionChanged;
		public event XEventHandler SqlUpdateStarted;
		public event XEventHandler SqlUpdateContinued;
		public event XEventHandler SqlUpdateFinnished;
		public event XEventHandler SqlConcurrencyError;
		public event XEventHandler GuiUpdateNeeded;
		#endregion

		public ObjectFactory( string connectionString )
		{
			// A null connection string is stored as empty, which CheckConnection treats as "not
			// configured".
			this.connectionString	= connectionString == null ? string.Empty : connectionString;
			this.connection			= new Connection( this.connectionString );
			this.connection.Factory	= this;
		}

		#region Properties
		/// <summary>
		/// Abbildung Klassenname -> PersistentObjectMap
		/// </summary>
		public static Hashtable PersistentObjectMap
		{
			get { return persistentObjectMap; }
		}

		/// <summary>
		/// setzt die Verbindung; geprueft (und die Datenbank aktualisiert) wird sie beim ersten Zugriff.
		/// </summary>
		public virtual string ConnectionString
		{
			get { return connectionString; }
			set
			{
				string newValue = value == null ? string.Empty : value;
				bool changed = newValue != connectionString;

				// The connected flag is cleared even when the value is unchanged, so the next
				// CheckConnection reopens the database and re-runs the update. Only a real change
				// raises SqlConnectionChanged.
				connectionString			= newValue;
				connection.ConnectionString	= newValue;
				connected					= false;

				if ( changed )
				{
					fire( SqlConnectionChanged, new XEventArgs( newValue, "SqlConnectionChanged" ) );
				}
			}
		}

		public bool Connected
		{
			get { return connected; }
		}

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}

		public ConcurrencyMode ConcurrencyMode
		{
			get { return concurrencyMode; }
			set { concurrencyMode = value; }
		}

		public RetrieveDataMode RetrieveDataMode
		{
			get { return retrieveDataMode; }
			set { retrieveDataMode = value; }
		}

		/// <summary>
		/// Version, die das Programm erwartet; hat die Datenbank eine neuere, wird GuiUpdateNeeded gemeldet.
		/// </summary>
		public string ClientVersion
		{
			get { return clientVersion; }
			set
			{
				clientVersion = value;

				// GuiUpdateNeeded is checked only while connected. For example, a database at
				// "2.1" and a client version of "2.0" raise the event, while equal versions do
				// not. Reading DatabaseVersion opens its own connection.
				if ( connected && clientVersion != string.Empty )
				{
					if ( parseVersion( DatabaseVersion ) > parseVersion( clientVersion ) )
					{
						fire( GuiUpdateNeeded, new XEventArgs( DatabaseVersion, "GuiUpdateNeeded" ) );
					}
				}
			}
		}

		/// <summary>
		/// das Update-Script; ist die Verbindung schon offen, wird es sofort eingespielt.
		/// </summary>
		public string SqlUpdateScript
		{
			get { return sqlUpdateScript; }
			set
			{
				sqlUpdateScript = value == null ? string.Empty : value;

				// If the factory is already connected, the new script is applied at once.
				// Otherwise it waits for the next CheckConnection.
				if ( connected )
				{
					try
					{
						using ( SqlConnection conn = new SqlConnection( connectionString ) )
						{
							conn.Open();
							runUpdate( conn );
						}
					}
					catch( Exception ex )
					{
						connected = false;
						XLog.WriteLine( "ObjectFactory.SqlUpdateScript -> " + ex.ToString() );
						fire( SqlConnectionError, new XEventArgs( ex.Message, "SqlConnectionError" ) );
					}
				}
			}
		}

		/// <summary>
		/// hoechste eingespielte Version der Datenbank ("0" ohne Versionstabelle)
		/// </summary>
		public string DatabaseVersion
		{
			get
			{
				try
				{
					// A SqlException while opening gives "0", while any other exception
					// propagates. A missing DbVersion table also yields "0", via
					// readDatabaseVersion.
					using ( SqlConnection conn = new SqlConnection( connectionString ) )
					{
						conn.Open();
						return readDatabaseVersion( conn );
					}
				}
				catch( SqlException )
				{
					return "0";
				}
			}
		}
		#endregion

		#region Connection
		/// <summary>
		/// oeffnet die Verbindung, falls noch nicht geschehen; bei Erfolg wird das Update-Script
		/// eingespielt und SqlConnectionSucceeded gemeldet, sonst SqlConnectionFailed/SqlConnectionError.
		/// Setzt ein Empfaenger dieser Meldung eine andere Verbindung (Verbindungsdialog), wird diese versucht.
		/// </summary>
		public virtual bool CheckConnection()
		{
			if ( connected )
			{
				return true;
			}

			// With no connection string, SqlConnectionFailed fires and false is returned, because
			// connected is always false at this point.
			if ( connectionString == string.Empty )
			{
				fire( SqlConnectionFailed, new XEventArgs( connectionString, "SqlConnectionFailed" ) );
				return connected;
			}

			// Remembers which string is being tried. Handlers of the update events or of
			// SqlConnectionFailed may assign a new ConnectionString, for example from a dialog.
			string tried = connectionString;

			try
			{
				using ( SqlConnection conn = open( connectionString ) )
				{
					runUpdate( conn );
				}
			}
			catch( SqlException ex )
			{
				XLog.WriteLine( "ObjectFactory.CheckConnection -> " + ex.Message );
				// SqlConnectionFailed fires only if the string is still the one tried. The ternary
				// is evaluated after that event, so a handler that sets a new string causes a
				// recursive attempt with it. An unchanged string returns false. Retries continue
				// as long as handlers keep supplying new strings.
				if ( tried == connectionString )
				{
					fire( SqlConnectionFailed, new XEventArgs( ex.Message, "SqlConnectionFailed" ) );
				}
				return tried == connectionString ? connected : CheckConnection();
			}
			catch( Exception ex )
			{
				XLog.WriteLine( "ObjectFactory.CheckConnection -> " + ex.ToString() );
				if ( tried == connectionString )
				{
					fire( SqlConnectionError, new XEventArgs( ex.Message, "SqlConnectionError" ) );
				}
				return tried == connectionString ? connected : CheckConnection();
			}

			// Set only after the open and the whole update succeeded. The typed event fires first,
			// then the IObserver notification.
			connected = true;
			fire( SqlConnectionSucceeded, new XEventArgs( this, "SqlConnectionSucceeded" ) );
			NotifyObservers( new ObserverUpdateEventArgs( this, "SqlConnectionSucceeded" ) );

			return connected;
		}

		/// <summary>
		/// oeffnet eine Verbindung; gibt es die Datenbank noch nicht (4060), wird sie angelegt.
		/// </summary>
		private static SqlConnection open( string connectionString )
		{
			// The caller owns and disposes the returned open connection.
			SqlConnection conn = new SqlConnection( connectionString );
			try
			{
				conn.Open();
				return conn;
			}
			catch( SqlException ex )
			{
				// The failed connection is disposed in every case. Any error other than 4060 is
				// rethrown unchanged.
				conn.Dispose();
				if ( ex.Number != 4060 )
				{
					throw;
				}
			}

			SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder( connectionString );
			string database = builder.InitialCatalog;
			// Connects to master, with pooling off, to issue CREATE DATABASE. A closing bracket in
			// the name is doubled, so "a]b" becomes [a]]b].
			builder.InitialCatalog = "master";
			builder.Pooling = false;

			using ( SqlConnection master = new SqlConnection( builder.ConnectionString ) )
			{
				master.Open();
				using ( SqlCommand cmd = new SqlCommand( "CREATE DATABASE [" + database.Replace( "]", "]]" ) + "]", master ) )
				{
					cmd.ExecuteNonQuery();
				}
			}

			// der Pool merkt sich den Fehler der ersten Anmeldung eine Weile
			SqlConnection.ClearAllPools();
			conn = new SqlConnection( connectionString );
			conn.Open();
			return conn;
		}
		#endregion

		#region Update
		/// <summary>
		/// System.Version needs at least two parts, so "7" becomes "7.0", while "1.2.3" stays as it
		/// is. Null, empty or non-numeric input gives 0.0.
		/// </summary>
		private static Version parseVersion( string version )
		{
			try
			{
				string v = version.Trim();
				if ( v.IndexOf( '.' ) < 0 )
				{
					v += ".0";
				}
				return new Version( v );
			}
			catch
			{
				return new Version( 0, 0 );
			}
		}

		private static string readDatabaseVersion( SqlConnection conn )
		{
			// The comparison uses parsed versions but returns the row's original text. Rows "1.9"
			// and "1.10" give "1.10", since 1.10 > 1.9 as a Version although it sorts lower as a
			// string.
			Version	max		= new Version( 0, 0 );
			string	result	= "0";

			try
			{
				using ( SqlCommand cmd = new SqlCommand( "SELECT [Version] FROM [DbVersion]", conn ) )
				using ( SqlDataReader reader = cmd.ExecuteReader() )
				{
					while ( reader.Read() )
					{
						string v = Convert.ToString( reader[0] ).Trim();
						if ( parseVersion( v ) > max )
						{
							max		= parseVersion( v );
							result	= v;
						}
					}
				}
			}
			catch( SqlException )
			{
				// noch keine Versionstabelle
			}

			return result;
		}

		/// <summary>
		/// spielt alle Versionen des Update-Scripts ein, die neuer als die der Datenbank sind.
		/// </summary>
		private void runUpdate( SqlConnection conn )
		{
			// The script is expected as <versions><version
			// number="..."><script>SQL</script>...</version></versions>. An empty or
			// whitespace-only script returns without touching the database.
			XmlDocument	document	= new XmlDocument();
			ArrayList	versions	= new ArrayList();
			int			count		= 0;

			if ( sqlUpdateScript.Trim() == string.Empty )
			{
				return;
			}

			document.LoadXml( sqlUpdateScript );
			Version current = parseVersion( readDatabaseVersion( conn ) );

			// Versions are collected in XML order, not sorted. For example, with the database at
			// 1.2 and versions 1.1, 1.3 and 2.0 holding 2, 1 and 3 scripts, versions 1.3 and 2.0
			// are kept and count becomes 4, which is reported to SqlUpdateStarted.
			foreach( XmlElement version in document.SelectNodes( "versions/version" ) )
			{
				if ( parseVersion( version.GetAttribute( "number" ) ) > current )
				{
					versions.Add( version );
					count += version.SelectNodes( "script" ).Count;
				}
			}

			if ( versions.Count == 0 )
			{
				return;
			}

			fire( SqlUpdateStarted, new XEventArgs( count, "SqlUpdateStarted" ) );

			// The version table is created, if missing, before any script runs, so the INSERT
			// after each version always has a target.
			using ( SqlCommand cmd = new SqlCommand( "IF NOT EXISTS (SELECT * FROM sysobjects WHERE name='DbVersion') CREATE TABLE [DbVersion] ([Version] nvarchar(20) NOT NULL, [Datum] datetime NULL)", conn ) )
			{
				cmd.ExecuteNonQuery();
			}

			foreach( XmlElement version in versions )
			{
				foreach( XmlElement script in version.SelectNodes( "script" ) )
				{
					using ( SqlCommand cmd = new SqlCommand( script.InnerText.Trim(), conn ) )
					{
						// A timeout of 0 lets long migration scripts run without a time limit.
						cmd.CommandTimeout = 0;
						cmd.ExecuteNonQuery();
					}
					fire( SqlUpdateContinued, new XEventArgs( version.GetAttribute( "number" ), "SqlUpdateContinued" ) );
				}

				// A version's row is inserted only after all of its scripts ran. A failing script
				// therefore leaves that version unrecorded, while the versions already finished in
				// this run stay recorded.
				using ( SqlCommand cmd = new SqlCommand( "INSERT INTO [DbVersion] ([Version], [Datum]) VALUES (@version, @datum)", conn ) )
				{
					cmd.Parameters.Add( new SqlParameter( "@version", version.GetAttribute( "number" ) ) );
					cmd.Parameters.Add( new SqlParameter( "@datum", DateTime.Now ) );
					cmd.ExecuteNonQuery();
				}
			}

			fire( SqlUpdateFinnished, new XEventArgs( count, "SqlUpdateFinnished" ) );
		}
		#endregion

		#region Assemblies and types
		/// <summary>
		/// meldet ein Assembly an, in dem persistente Klassen gesucht werden (Dateiname relativ zum Programm)
		/// </summary>
		public void AddAssembly( string fileName )
		{
			// A relative name is resolved against the application base directory. Duplicates are
			// detected by exact string comparison.
			if ( !Path.IsPathRooted( fileName ) )
			{
				fileName = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, fileName );
			}
			if ( !assemblyList.Contains( fileName ) )
			{
				assemblyList.Add( fileName );
			}
		}

		/// <summary>
		/// sucht die persistente Klasse mit dem Namen className in den angemeldeten Assemblies
		/// und in den geladenen, die von diesem abhaengen.
		/// </summary>
		protected virtual Type FindType( string className )
		{
			// A cache hit returns before any assembly is loaded.
			Type	result		= (Type) typeList[className];
			ArrayList assemblies = new ArrayList();

			if ( result != null )
			{
				return result;
			}

			// Searches the registered files, then this class's assembly, then every assembly
			// loaded in the AppDomain. An assembly can appear more than once, and the first
			// concrete PersistentObject subclass whose simple name matches wins.
			foreach( string fileName in assemblyList )
			{
				assemblies.Add( Assembly.LoadFrom( fileName ) );
			}
			assemblies.Add( this.GetType().Assembly );
			foreach( Assembly loaded in AppDomain.CurrentDomain.GetAssemblies() )
			{
				assemblies.Add( loaded );
			}

			foreach( Assembly assembly in assemblies )
			{
				Type[] types = null;
				try
				{
					types = assembly.GetTypes();
				}
				catch( ReflectionTypeLoadException ex )
				{
					// If some types fail to load, the ones that did load are still searched; their
					// null entries are skipped below.
					types = ex.Types;
				}

				foreach( Type type in types )
				{
					if ( type != null && type.Name == className && typeof(PersistentObject).IsAssignableFrom( type ) && !type.IsAbstract )
					{
						typeList[className] = type;
						return type;
					}
				}
			}

			// Reached only when no assembly contains a matching concrete class.
			throw new Exception( string.Format( "Die Klasse {0} wurde in den angemeldeten Assemblies nicht gefunden!", className ) );
		}
		#endregion

		#region New, Open, ReLoad
		public virtual PersistentObject NewObject( string className )
		{
			return NewObject( className, null );
		}

		public virtual PersistentObject NewObject( string className, PersistentObject parentObject )
		{
			PersistentObject po = (PersistentObject) Activator.CreateInstance( FindType( className ) );

			po.ObjectFactory	= this;
			po.ParentObject		= parentObject;
			po.IsNew			= true;
			// The OnNewObject hook runs after factory, parent and IsNew are set, so it can use
			// them. IsPersistent is left untouched here.
			po.OnNewObject();

			return po;
		}

		public virtual PersistentObject OpenObject( string className, Guid guid )
		{
			return OpenObject( className, guid, null );
		}

		/// <summary>
		/// laedt ein Objekt; gehoert es zu einer Liste, ist deren Besitzer sein ParentObject.
		/// Gibt es die Zeile nicht, bleibt das Objekt nicht persistent.
		/// </summary>
		public virtual PersistentObject OpenObject( string className, Guid guid, PersistentObjectCollection collection )
		{
			PersistentObject po = (PersistentObject) Activator.CreateInstance( FindType( className ) );

			po.ObjectFactory = this;
			if ( collection != null )
			{
				// An object opened for a collection takes the collection's owner as its parent.
				po.ParentObject = collection.ParentObject;
				po.MyCollection = collection;
			}

			load( po, guid, true );
			// OnOpenObject runs even when no row was found; the caller sees that only through
			// IsPersistent.
			po.OnOpenObject();

			return po;
		}

		public virtual bool ReLoad( PersistentObject po )
		{
			return ReLoad( po, false );
		}

		public virtual bool ReLoad( PersistentObject po, bool childsToo )
		{
			// The key is read from the object's own primary-key property and must be a Guid. Child
			// collections are reloaded only when childsToo is true.
			bool found = load( po, (Guid) po.PrimaryKeyItem.PropertyValue, childsToo );
			po.OnOpenObject();
			return found;
		}

		private bool load( PersistentObject po, Guid guid, bool childsToo )
		{
			ObjectPersister		persister	= new ObjectPersister( po );
			PersistentObjectMap	map			= null;
			DataTable			table		= new DataTable();

			persister.Refresh();
			map = (PersistentObjectMap) PersistentObjectMap[po.GetType().FullName];

			// The key is written to the object before the connection check, so the object holds
			// the key even if loading then throws.
			setProperty( po, persister.PrimaryKeyItem.PropertyName, guid );

			if ( !CheckConnection() )
			{
				throw new Exception( "Keine Verbindung zur Datenbank!" );
			}

			using ( SqlConnection conn = new SqlConnection( connectionString ) )
			using ( SqlCommand cmd = new SqlCommand( "SELECT * FROM [" + map.TableName + "] WHERE [" + persister.PrimaryKeyItem.FieldName + "]=@pk", conn ) )
			{
				cmd.Parameters.Add( SqlStmntGenerator.Parameter( "@pk", guid ) );
				// SqlDataAdapter.Fill opens and closes the connection itself. The key is a
				// parameter, while the table and field names come from the map, wrapped in
				// brackets.
				new SqlDataAdapter( cmd ).Fill( table );
			}

			if ( table.Rows.Count == 0 )
			{
				// A missing row only clears IsPersistent; the other flags and the property values
				// stay as they were.
				po.IsPersistent = false;
				return false;
			}

			DataRow row = table.Rows[0];

			foreach( ObjectPersisterItem item in map.SqlFieldAttributeList )
			{
				// Properties whose column is absent or NULL keep their current values.
				if ( item.PrimaryKey || !table.Columns.Contains( item.FieldName ) || row[item.FieldName] is DBNull )
				{
					continue;
				}
				try
				{
					setProperty( po, item.PropertyName, row[item.FieldName] );
				}
				catch( Exception ex )
				{
					// A value that fails to convert is logged and skipped, and the remaining
					// fields are still loaded.
					XLog.WriteLine( string.Format( "ObjectFactory.load {0}.{1} -> {2}", po.GetType().Name, item.PropertyName, ex.Message ) );
				}
			}

			po.IsPersistent	= true;
			po.IsNew		= false;
			po.IsDeleted	= false;
			po.IsLoaded		= true;

			if ( childsToo )
			{
				foreach( string name in map.PersistentObjectCollectionList )
				{
					// Only collections with a TableName are cleared and reloaded through
					// OnLoadObjects.
					PersistentObjectCollection poc = (PersistentObjectCollection) po.GetType().InvokeMember( name, BindingFlags.GetProperty, null, po, null );
					if ( poc != null && poc.TableName != string.Empty )
					{
						poc.Clear();
						poc.OnLoadObjects();
					}
				}
			}

			return true;
		}

		/// <summary>
		/// setzt eine Eigenschaft, der Wert wird in ihren Typ umgewandelt
		/// </summary>
		private static void setProperty( PersistentObject po, string propertyName, object value )
		{
			PropertyInfo	property	= po.GetType().GetProperty( propertyName );
			Type			type		= property.PropertyType;
			object			converted	= value;

			// Values of the right type and null pass through unchanged. A Guid is parsed from its
			// string form, an enum from an Int32, and other types use ChangeType with the
			// invariant culture; a decimal 3 for an int property becomes 3.
			if ( value != null && !type.IsInstanceOfType( value ) )
			{
				if ( type == typeof(Guid) )
				{
					converted = new Guid( value.ToString() );
				}
				else if ( type.IsEnum )
				{
					converted = Enum.ToObject( type, Convert.ToInt32( value ) );
				}
				else if ( type == typeof(string) )
				{
					converted = value.ToString();
				}
				else
				{
					converted = Convert.ChangeType( value, type, System.Globalization.CultureInfo.InvariantCulture );
				}
			}
			// Trailing blanks are cut from every string value, so a fixed-width "abc       "
			// becomes "abc".
			if ( converted is string && type == typeof(string) )
			{
				converted = ((string)converted).TrimEnd();
			}

			po.GetType().InvokeMember( propertyName, BindingFlags.SetProperty, null, po, new object[] { converted } );
		}
		#endregion

		#region Save, Delete
		/// <summary>
		/// speichert ein Objekt (neu: INSERT, sonst UPDATE, geloescht: DELETE mit allen Unterobjekten)
		/// und danach die Objekte seiner Listen.
		/// </summary>
		public virtual bool SaveObject( PersistentObject po )
		{
			ObjectPersister		persister	= new ObjectPersister( po );
			PersistentObjectMap	map			= null;

			if ( !CheckConnection() )
			{
				throw new Exception( "Keine Verbindung zur Datenbank!" );
			}

			persister.Refresh();
			map = (PersistentObjectMap) PersistentObjectMap[po.GetType().FullName];

			// A deleted object that was never stored needs no SQL and is only marked not
			// persistent. OnSaveObject is not called for deletes.
			if ( po.IsDeleted )
			{
				if ( po.IsPersistent )
				{
					deleteDeeply( po, map );
				}
				po.IsPersistent = false;
				return true;
			}

			po.OnSaveObject();

			if ( !po.IsPersistent )
			{
				// A new object starts at version 1. Refresh runs again after the version changes,
				// so the INSERT is built with it.
				po.ObjectVersion = 1;
				persister.Refresh();
				execute( persister.SqlGenerator.InsertCommand );
				po.IsPersistent	= true;
				po.IsNew		= false;
			}
			else
			{
				if ( concurrencyMode == ConcurrencyMode.Optimistic )
				{
					// A NULL or missing [Version] skips the check. For example, if the object was
					// loaded at 3 and another user saved it to 4, the check throws; otherwise the
					// update writes 4.
					object dbVersion = scalar( versionCommand( persister ) );
					if ( dbVersion != null && !(dbVersion is DBNull) && Convert.ToInt32( dbVersion ) != po.ObjectVersion )
					{
						fire( SqlConcurrencyError, new XEventArgs( po, "SqlConcurrencyError" ) );
						throw new Exception( string.Format( "{0} wurde inzwischen von einem anderen Benutzer geändert!", po.GetType().Name ) );
					}
				}
				po.ObjectVersion = po.ObjectVersion + 1;
				persister.Refresh();
				execute( persister.SqlGenerator.UpdateCommand );
			}

			// Child collections are saved after the parent row, so an INSERT of the parent comes
			// before its children's.
			foreach( string name in map.PersistentObjectCollectionList )
			{
				PersistentObjectCollection poc = (PersistentObjectCollection) po.GetType().InvokeMember( name, BindingFlags.GetProperty, null, po, null );
				if ( poc != null )
				{
					poc.OnSaveObjects();
				}
			}

			return true;
		}

		private SqlCommand versionCommand( ObjectPersister persister )
		{
			// The command has no connection yet; scalar() supplies one. The table is expected to
			// have a column named [Version].
			SqlCommand cmd = new SqlCommand( "SELECT [Version] FROM [" + persister.SqlGenerator.TableName + "] WHERE [" + persister.PrimaryKeyItem.FieldName + "]=@pk" );
			cmd.Parameters.Add( SqlStmntGenerator.Parameter( "@pk", persister.PrimaryKeyItem.PropertyValue ) );
			return cmd;
		}

		private void deleteDeeply( PersistentObject po, PersistentObjectMap map )
		{
			foreach( string name in map.PersistentObjectCollectionList )
			{
				PersistentObjectCollection poc = (PersistentObjectCollection) po.GetType().InvokeMember( name, BindingFlags.GetProperty, null, po, null );
				if ( poc == null )
				{
					continue;
				}
				// Each child is marked deleted and saved, which recurses into its own collections.
				// The objects already removed from the list are then saved too, so every child row
				// is deleted before the parent's.
				for( int i = 0; i < poc.Count; i++ )
				{
					PersistentObject child = poc[i];
					child.IsDeleted = true;
					SaveObject( child );
				}
				for( int i = 0; i < poc.DeletedObjectList.Count; i++ )
				{
					SaveObject( (PersistentObject) poc.DeletedObjectList[i] );
				}
			}

			ObjectPersister persister = new ObjectPersister( po );
			persister.Refresh();
			execute( persister.SqlGenerator.DeleteCommand );
		}
		#endregion

		#region Sql
		private void execute( SqlCommand cmd )
		{
			// Each command gets its own connection, which is opened and closed around it; the
			// command's Connection is overwritten.
			using ( SqlConnection conn = new SqlConnection( connectionString ) )
			{
				conn.Open();
				cmd.Connection = conn;
				cmd.ExecuteNonQuery();
			}
		}

		private object scalar( SqlCommand cmd )
		{
			using ( SqlConnection conn = new SqlConnection( connectionString ) )
			{
				conn.Open();
				cmd.Connection = conn;
				return cmd.ExecuteScalar();
			}
		}

		/// <summary>
		/// These pass straight to the held Connection and do not call CheckConnection first.
		/// </summary>
		public virtual DataSet GetDataSet( string sqlStatement )
		{
			return connection.GetDataSet( sqlStatement );
		}

		public virtual SqlDataReader GetDataReader( string sqlStatement )
		{
			return connection.GetDataReader( sqlStatement );
		}

		public virtual object ExecuteScalar( string sqlStatement )
		{
			return connection.ExecuteScalar( sqlStatement );
		}

		public virtual bool ExecuteNonQuery( string sqlStatement )
		{
			return connection.ExecuteNonQuery( sqlStatement );
		}
		#endregion

		#region IObservable
		/// <summary>
		/// The observer list lives in the inner Observable; the factory only forwards.
		/// </summary>
		public void AddObserver( IObserver observer )
		{
			observable.AddObserver( observer );
		}

		public void DeleteObserver( IObserver observer )
		{
			observable.DeleteObserver( observer );
		}

		public void NotifyObservers( ObserverUpdateEventArgs e )
		{
			observable.NotifyObservers( e );
		}
		#endregion

		private void fire( XEventHandler handler, XEventArgs e )
		{
			// An event without subscribers is skipped.
			if ( handler != null )
			{
				handler( this, e );
			}
		}
	}
}
