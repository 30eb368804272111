/*
 * Maps each domain type to its mapper and records the registration order in a PersistenceManager;
 * ObjectFactory uses that order for inserts, updates and deletes at commit.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class MapperRegistry {
    // Fields
    private System.Collections.Hashtable mappers = new System.Collections.Hashtable();
    private BriraFen.Wohnbau.Core.Bll.ObjectFactory of;
    private BriraFen.Wohnbau.Core.Bll.PersistenceManager pm = new BriraFen.Wohnbau.Core.Bll.PersistenceManager();

    // Methods
    public MapperRegistry(BriraFen.Wohnbau.Core.Bll.ObjectFactory of) {
      this.of = of;
    }

    /// <summary>
    /// A type may be added once, and its place in the registration order is fixed here.
    /// </summary>
    public void Add(System.Type type, BriraFen.Wohnbau.Core.Bll.DomainObjectMapper mapper) {
      if (mappers.Contains(type)) {
        throw new System.Exception(string.Format("Der Typ {0} wurde bereits registriert", type.FullName));
      }
      mappers.Add(type, mapper);
      pm.Add(type);
    }

    // Properties
    internal BriraFen.Wohnbau.Core.Bll.PersistenceManager PersistenceManager {
      get {
        return pm;
      }
    }

    internal BriraFen.Wohnbau.Core.Bll.ObjectFactory ObjectFactory {
      get {
        return of;
      }
    }

    /// <summary>
    /// An unregistered type throws NotImplementedException. A found mapper is given this registry's
    /// ObjectFactory on each lookup, so it works with the factory that owns the registry.
    /// </summary>
    public BriraFen.Wohnbau.Core.Bll.DomainObjectMapper this[System.Type type] {
      get {
        BriraFen.Wohnbau.Core.Bll.DomainObjectMapper mapper = null;
        mapper = mappers[type] as BriraFen.Wohnbau.Core.Bll.DomainObjectMapper;
        if (mapper == null) {
          throw new System.NotImplementedException(string.Format("Für den Typ {0} ist kein Mapping definiert!", type.FullName));
        }
        mapper.ObjectFactory = ObjectFactory;
        return mapper;
      }
    }
  }
}
