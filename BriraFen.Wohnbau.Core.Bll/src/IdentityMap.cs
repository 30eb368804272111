/*
 * Two-level Hashtable registry: the outer table maps each concrete type to an inner table that
 * maps Id values to objects. ObjectFactory keeps one map per state and tests membership with the
 * indexer. Add and Remove move objects between states, and GetObjectsByType fetches what Commit
 * must write.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class IdentityMap {
    // Fields
    private System.Collections.Hashtable types = new System.Collections.Hashtable();

    // Methods
    public IdentityMap() {
    }

    // Properties
    public BriraFen.Wohnbau.Core.Bll.DomainObject this[System.Type type, object id] {
      // Returns null when either the type or the Id is absent. The Id lookup uses the boxed
      // value's Equals, so two equal Guids find the same entry.
      get {
        System.Collections.Hashtable ids = null;
        BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
        if (types.ContainsKey(type)) {
          ids = (System.Collections.Hashtable) types[type];
          if (ids.ContainsKey(id)) {
            obj = (BriraFen.Wohnbau.Core.Bll.DomainObject)ids[id];
          }
        }
        return obj;
      }
    }

    private System.Collections.ArrayList AsList {
      get {
        BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
        System.Collections.Hashtable ids = null;
        System.Collections.ArrayList map = new System.Collections.ArrayList();
        foreach (System.Collections.DictionaryEntry type in types) {
          ids = (System.Collections.Hashtable) type.Value;
          foreach (System.Collections.DictionaryEntry en in ids) {
            obj = (BriraFen.Wohnbau.Core.Bll.DomainObject) en.Value;
            map.Add(obj);
          }
        }
        return map;
      }
    }

    // Methods
    private string GetStatus(BriraFen.Wohnbau.Core.Bll.DomainObject o) {
      string s = string.Empty;
      if (o.IsClean) {
        s = "Clean";
      }
      else if (o.IsDirty) {
        s = "Dirty";
      }
      else if (o.IsNew) {
        s = "New";
      }
      else {
        s = "Undefiniert";
      }
      return s;
    }

    internal void Dump() {
    }

    /// <summary>
    /// Returns a new ArrayList, so callers may change this map while looping over the result; an
    /// unknown type gives an empty list.
    /// </summary>
    internal System.Collections.ArrayList GetObjectsByType(System.Type type) {
      System.Collections.ArrayList list = new System.Collections.ArrayList();
      System.Collections.Hashtable ids= null;
      BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
      ids = types[type] as System.Collections.Hashtable;
      if (ids != null) {
        foreach (System.Collections.DictionaryEntry e in ids) {
          obj = e.Value as BriraFen.Wohnbau.Core.Bll.DomainObject;
          list.Add(obj);
        }
      }
      return list;
    }

    internal void Add (BriraFen.Wohnbau.Core.Bll.DomainObject dom) {
      System.Collections.Hashtable ids = null;
      // Each type and Id pair may be registered once. The object's current Id is the key, so the
      // Id must not change while the object is in the map, or Remove and the indexer will miss it.
      if (this[dom.GetType(), dom.Id] != null) {
        throw new System.ArgumentException(string.Format("DomainObject mit dem Typ {0} und der Id {1} bereits registriert!", dom.GetType(), dom.Id));
      }
      if (types.ContainsKey(dom.GetType())) {
        ids = (System.Collections.Hashtable) types[dom.GetType()];
        ids.Add(dom.Id, dom);
      }
      else {
        ids = new System.Collections.Hashtable();
        ids.Add(dom.Id, dom);
        types.Add(dom.GetType(), ids);
      }
    }

    /// <summary>
    /// A missing type or Id is ignored.
    /// </summary>
    internal void Remove (BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      System.Collections.Hashtable ids = null;
      if (types.ContainsKey(obj.GetType())) {
        ids = (System.Collections.Hashtable) types[obj.GetType()];
        if (ids.ContainsKey(obj.Id)) {
          ids.Remove(obj.Id);
        }
      }
    }

    internal void Clear() {
      types.Clear();
    }
  }
}
