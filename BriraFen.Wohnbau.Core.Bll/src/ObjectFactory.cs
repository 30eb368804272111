/*
 * Unit of work for domain objects, with four IdentityMaps holding the objects that are new, dirty,
 * clean and deleted. CreateObject registers new objects, and OpenObject returns a cached instance
 * or loads one and registers it as clean. DomainObject methods move objects between the maps
 * through the Register and UnRegister calls. Commit opens one DataFactory transaction and writes
 * new, then dirty, then deleted objects, type by type in MapperRegistry order, each through
 * DomainObject.Commit.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class ObjectFactory {
    // Fields
    private IdentityMap cleanObjects;
    private IdentityMap deletedObjects;
    private IdentityMap dirtyObjects;
    private BriraFen.Wohnbau.Core.Dal.DataFactory dal;
    private IdentityMap newObjects;
    private BriraFen.Wohnbau.Core.Bll.MapperRegistry orm;
    /// <summary>
    /// When false, RegisterClean skips the clean map unless forced. Loaded and committed objects
    /// are then tracked nowhere, OpenObject asks the mapper every time, and DomainObject.Remove on
    /// such objects throws.
    /// </summary>
    private bool cacheable;

    // Constructors
    public ObjectFactory() {
      cacheable = true;
      newObjects = new IdentityMap();
      deletedObjects = new IdentityMap();
      dirtyObjects = new IdentityMap();
      cleanObjects = new IdentityMap();
      dal = new BriraFen.Wohnbau.Core.Dal.DataFactory();
      orm = new BriraFen.Wohnbau.Core.Bll.MapperRegistry(this);
    }

    internal bool IsNew(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      return NewObjects[obj.GetType(), obj.Id] != null;
    }

    internal bool IsDeleted(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      return DeletedObjects[obj.GetType(), obj.Id] != null;
    }

    internal bool IsDirty(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      return DirtyObjects[obj.GetType(), obj.Id] != null;
    }

    internal bool IsClean(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      return CleanObjects[obj.GetType(), obj.Id] != null;
    }

    internal void UnRegisterNew(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      NewObjects.Remove(obj);
    }

    internal void UnRegisterRemoved(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      DeletedObjects.Remove(obj);
    }

    internal void UnRegisterClean(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      CleanObjects.Remove(obj);
    }

    /// <summary>
    /// force adds the object to the clean map even when Cacheable is false.
    /// </summary>
    internal void RegisterClean(BriraFen.Wohnbau.Core.Bll.DomainObject obj, bool force) {
      if ((Cacheable) || force) {
        CleanObjects.Add(obj);
      }
    }

    internal void RegisterClean(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      RegisterClean(obj, false);
    }

    internal void UnRegisterDirty(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      DirtyObjects.Remove(obj);
    }

    /// <summary>
    /// Rejects an empty Id and any object already new, dirty or deleted under the same type and Id;
    /// the clean map is not checked.
    /// </summary>
    internal void RegisterNew(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      if (Key.IsEmpty(obj.Id)) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} hat eine ungültige Id!", obj.GetType().Name));
      }
      if (NewObjects[obj.GetType(), obj.Id] != null) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} mit der Id {1} ist schon als neu registriert!", obj.GetType().Name, obj.Id.ToString()));
      }
      if (DirtyObjects[obj.GetType(), obj.Id] != null) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} mit der Id {1} ist schon als 'Dirty' registriert!", obj.GetType().Name, obj.Id.ToString()));
      }
      if (DeletedObjects[obj.GetType(), obj.Id] != null) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} mit der Id {1} ist schon als 'Deleted' registriert!", obj.GetType().Name, obj.Id.ToString()));
      }
      NewObjects.Add(obj);
    }

    /// <summary>
    /// Takes the object out of the clean map. A new object stays only in the new map, and an object
    /// already dirty is not added twice. A deleted object throws.
    /// </summary>
    internal void RegisterDirty(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      if (Key.IsEmpty(obj.Id)) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} hat eine ungültige Id!", obj.GetType().Name));
      }
      if (CleanObjects[obj.GetType(), obj.Id] != null) {
        UnRegisterClean(obj);
      }
      if (DeletedObjects[obj.GetType(), obj.Id] != null) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} mit der Id {1} ist schon als 'Deleted' registriert!", obj.GetType().Name, obj.Id.ToString()));
      }
      if ((NewObjects[obj.GetType(), obj.Id] == null) && (DirtyObjects[obj.GetType(), obj.Id] == null)) {
        DirtyObjects.Add(obj);
      }
    }

    /// <summary>
    /// Leaves the clean map untouched; DomainObject.Remove unregisters a clean object before
    /// calling this.
    /// </summary>
    internal void RegisterRemoved(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      if (Key.IsEmpty(obj.Id)) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} hat eine ungültige Id!", obj.GetType().Name));
      }
      if (DeletedObjects[obj.GetType(), obj.Id] != null) {
        throw new System.ArgumentException(string.Format("Domänenobjekt {0} mit der Id {1} ist schon als 'Deleted' registriert!", obj.GetType().Name, obj.Id.ToString()));
      }
      if (NewObjects[obj.GetType(), obj.Id] != null) {
        NewObjects.Remove(obj);
      }
      if (DirtyObjects[obj.GetType(), obj.Id] != null) {
        DirtyObjects.Remove(obj);
      }
      DeletedObjects.Add(obj);
    }

    internal void InsertObjects() {
      System.Collections.ArrayList list = null;
      foreach (System.Type type in MapperRegistry.PersistenceManager) {
        // GetObjectsByType returns a copy, which matters because each Commit takes the object out
        // of the new map during this loop.
        list = NewObjects.GetObjectsByType(type);
        foreach (BriraFen.Wohnbau.Core.Bll.DomainObject obj in list) {
          obj.Commit();
        }
      }
    }

    internal void UpdateObjects() {
      System.Collections.ArrayList list = null;
      foreach (System.Type type in MapperRegistry.PersistenceManager) {
        list = DirtyObjects.GetObjectsByType(type);
        foreach (BriraFen.Wohnbau.Core.Bll.DomainObject obj in list) {
          obj.Commit();
        }
      }
    }

    internal void RemoveObjects() {
      System.Collections.ArrayList list = null;
      System.Type t = null;
      // Walks the types from last to first registration, the reverse of the insert and update
      // order.
      for (int i = MapperRegistry.PersistenceManager.Count - 1; i >= 0; i--) {
        t = MapperRegistry.PersistenceManager[i];
        list = DeletedObjects.GetObjectsByType(t);
        foreach (BriraFen.Wohnbau.Core.Bll.DomainObject obj in list) {
          obj.Commit();
        }
      }
    }

    // Properties
    public int Version {
      get {
        return Dal.GetVersion("SELECT [Database] FROM [dbo].[VersionControl]");
      }
    }

    public bool Cacheable {
      get {
        return cacheable;
      }
      set {
        cacheable = value;
      }
    }

    protected BriraFen.Wohnbau.Core.Bll.IdentityMap CleanObjects {
      get {
        return cleanObjects;
      }
    }

    protected BriraFen.Wohnbau.Core.Bll.IdentityMap NewObjects {
      get {
        return newObjects;
      }
    }

    protected BriraFen.Wohnbau.Core.Bll.IdentityMap DeletedObjects {
      get {
        return deletedObjects;
      }
    }

    protected BriraFen.Wohnbau.Core.Bll.IdentityMap DirtyObjects {
      get {
        return dirtyObjects;
      }
    }

    public BriraFen.Wohnbau.Core.Dal.DataFactory Dal {
      get {
        return dal;
      }
    }

    public string ConnectionString {
      get {
        return dal.ConnectionString;
      }
      set {
        dal.ConnectionString = value;
      }
    }

    public BriraFen.Wohnbau.Core.Bll.MapperRegistry MapperRegistry {
      get {
        return orm;
      }
    }

    // Methods
    public void Debug(string s) {
    }

    public void Dump() {
      NewObjects.Dump();
      DeletedObjects.Dump();
      DirtyObjects.Dump();
      CleanObjects.Dump();
    }

    public BriraFen.Wohnbau.Core.Bll.DomainObject CreateObject(System.Type type, BriraFen.Wohnbau.Core.Bll.Key key) {
      return CreateObject(type, key.Value, false);
    }

    public BriraFen.Wohnbau.Core.Bll.DomainObject CreateObject(System.Type type) {
      return CreateObject(type, null, false);
    }

    public BriraFen.Wohnbau.Core.Bll.DomainObject CreateObjectSilent (System.Type type) {
      return CreateObject(type, null, true);
    }

    /// <summary>
    /// Adopts an instance built elsewhere; its Id must already be non-empty or RegisterNew throws.
    /// </summary>
    public BriraFen.Wohnbau.Core.Bll.DomainObject CreateObject(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      obj.ObjectFactory = this;
      RegisterNew(obj);
      obj.ObjectCreated();
      return obj;
    }

    /// <summary>
    /// A null key becomes a new Guid. The type is instantiated by full name from its own assembly,
    /// so it needs a public parameterless constructor; a type that is not a DomainObject gives null
    /// and fails on the next line. Factory and key are set before ObjectCreated runs, and silent
    /// skips RegisterNew, leaving the object in no map.
    /// </summary>
    private BriraFen.Wohnbau.Core.Bll.DomainObject CreateObject (System.Type type, object key, bool silent) {
      BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
      System.Reflection.Assembly ass = null;
      try {
        ass = System.Reflection.Assembly.GetAssembly(type);
        if (key == null) {
          key = System.Guid.NewGuid();
        }
        if (ass == null) {
          throw new System.Exception(string.Format("Typ {0} konnte nicht geladen werden!", type.FullName));
        }
        obj = ass.CreateInstance(type.FullName) as BriraFen.Wohnbau.Core.Bll.DomainObject;
        obj.ObjectFactory = this;
        obj.Key.Value = key;
        if(!silent) {
          RegisterNew(obj);
        }
        obj.ObjectCreated();
      }
      catch (System.Exception err) {
        throw err;
      }
      return obj;
    }

    /// <summary>
    /// Searches the clean, dirty and new maps before asking the mapper, so an object already open
    /// comes back as the same instance; the deleted map is not searched. A loaded object is
    /// registered clean, if Cacheable, and gets ObjectLoaded. A null from FindById is returned as
    /// null.
    /// </summary>
    public BriraFen.Wohnbau.Core.Bll.DomainObject OpenObject (System.Type type, BriraFen.Wohnbau.Core.Bll.Key key) {
      BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
      obj = CleanObjects[type, key.Value];
      if (obj == null) {
        obj = DirtyObjects[type, key.Value];
      }
      if (obj == null) {
        obj = NewObjects[type, key.Value];
      }
      if (obj == null) {
        try {
          obj = MapperRegistry[type].FindById(new Key(key.Value));
        }
        catch (System.Exception err) {
          throw err;
        }
        if (obj != null) {
          obj.ObjectFactory = this;
          RegisterClean(obj);
          obj.ObjectLoaded();
        }
      }
      return obj;
    }


    /// <summary>
    /// All writes share one transaction. On success the new, dirty and deleted maps are emptied
    /// while clean objects stay cached. On any error the transaction is rolled back and the
    /// exception wrapped in ApplicationException; objects committed earlier in the run have already
    /// moved to the clean map.
    /// </summary>
    public void Commit() {
      try {
        Dump();
        Dal.BeginTransaction();
        try {
          InsertObjects();
          UpdateObjects();
          RemoveObjects();
        }
        catch (System.Exception txException) {
          throw new System.ApplicationException("Fehler beim Abwickeln der Transaktion!", txException);
        }
        Dal.CommitTransaction();
        Dump();
        NewObjects.Clear();
        DirtyObjects.Clear();
        DeletedObjects.Clear();
       }
       catch (System.Exception error) {
        Dump();
        Dal.RollbackTransaction();
        throw new System.ApplicationException("Fehler in ObjectFactory.Commit()", error);
      }
    }

    /// <summary>
    /// Forgets every tracked object, including the clean cache, without touching the database.
    /// </summary>
    public void Clear() {
      CleanObjects.Clear();
      DeletedObjects.Clear();
      DirtyObjects.Clear();
      NewObjects.Clear();
    }
  }
}
