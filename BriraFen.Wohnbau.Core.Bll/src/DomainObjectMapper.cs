/*
 * Base for per-type persistence. Subclasses implement Insert, Update, Remove and FindById, which
 * DomainObject.Commit and ObjectFactory.OpenObject reach through the MapperRegistry. It also keeps
 * named SqlParameter templates, registered once with AddParameter and handed out as fresh copies
 * by GetParameter. It reaches the data layer through its ObjectFactory.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public abstract class DomainObjectMapper {
    private BriraFen.Wohnbau.Core.Bll.ObjectFactory of;
    private System.Collections.Hashtable para;

    // Methods
    public abstract void Insert(BriraFen.Wohnbau.Core.Bll.DomainObject obj);
    public abstract void Update(BriraFen.Wohnbau.Core.Bll.DomainObject obj);
    public abstract void Remove(BriraFen.Wohnbau.Core.Bll.DomainObject obj);
    public abstract BriraFen.Wohnbau.Core.Bll.DomainObject FindById(BriraFen.Wohnbau.Core.Bll.Key key);
    public DomainObjectMapper() {
      para = new System.Collections.Hashtable();
    }

    public System.Data.SqlClient.SqlParameter GetParameter(string name) {
      System.Data.SqlClient.SqlParameter p = null;
      System.Data.SqlClient.SqlParameter p2 = null;
      p = para[name] as System.Data.SqlClient.SqlParameter;
      // An unknown name throws NotSupportedException instead of returning null.
      if (p == null) {
        throw new System.NotSupportedException(string.Format("Der Parameter '{0}' ist im Mapper '{1}' nicht verfügbar!", name, GetType().FullName));
      }
      // A new SqlParameter is built from the template's settings, so callers can change Value or
      // Direction without altering the stored template.
      p2 = new System.Data.SqlClient.SqlParameter(p.ParameterName,
                             p.SqlDbType,
                             p.Size,
                             p.Direction,
                             p.IsNullable,
                             p.Precision,
                             p.Scale,
                             p.SourceColumn,
                             p.SourceVersion,
                             p.Value);
      return p2;
    }

    public System.Data.SqlClient.SqlParameter GetParameter(string name, object wert) {
      System.Data.SqlClient.SqlParameter p = null;
      p = GetParameter(name);
      p.Value = wert;
      return p;
    }

    public System.Data.SqlClient.SqlParameter GetParameter(string name, object wert, System.Data.ParameterDirection direction) {
      System.Data.SqlClient.SqlParameter p = null;
      p = GetParameter(name);
      p.Value = wert;
      p.Direction = direction;
      return p;
    }

    public System.Data.SqlClient.SqlParameter AddParameter(System.Data.SqlClient.SqlParameter p) {
      // Names must be unique per mapper; a second parameter with the same name throws
      // InvalidOperationException.
      if (para.ContainsKey(p.ParameterName)) {
        throw new System.InvalidOperationException(string.Format("Der Parameter mit dem Namen '{0}' ist im Mapper '{1}' schon vorhanden", p.ParameterName, GetType().FullName));
      }
      para.Add(p.ParameterName, p);
      return p;
    }
    // Properties
    public BriraFen.Wohnbau.Core.Dal.DataFactory Dal {
      get {
        return ObjectFactory.Dal;
      }
    }

    public BriraFen.Wohnbau.Core.Bll.ObjectFactory ObjectFactory {
      get {
        // The MapperRegistry indexer sets this on every lookup, so it is unset only for a mapper
        // used outside the registry.
        if (of == null) {
          throw new System.ArgumentNullException("DomainObjectMapper.ObjectFactory ist nicht initialisiert!");
        }
        return of;
      }
      set {
        of = value;
      }
    }
  }
}
