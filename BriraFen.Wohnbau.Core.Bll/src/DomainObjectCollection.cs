/*
 * Ordered list of domain objects that keeps each element's Index equal to its position. Removals
 * go through DomainObject.Remove, so taking an object out of the collection also marks it for
 * deletion at the next ObjectFactory.Commit. Create builds objects through the collection's
 * ObjectFactory, which registers them as new, before appending them.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public abstract class DomainObjectCollection : System.Collections.IEnumerable {
    // Fields
    private BriraFen.Wohnbau.Core.Bll.ObjectFactory factory;
    private System.Collections.ArrayList list = new System.Collections.ArrayList();

    // Methods
    public DomainObjectCollection() {
    }

    public void Sort() {
      list.Sort();
    }

    public virtual void Clear() {
      // Each element is marked through DomainObject.Remove before the list is emptied; enumerating
      // is possible here because that call does not change the list.
      foreach (BriraFen.Wohnbau.Core.Bll.DomainObject o in this) {
        o.Remove();
      }
      list.Clear();
    }

    public void AddRange(System.Collections.ICollection c) {
      list.AddRange(c);
      foreach (BriraFen.Wohnbau.Core.Bll.DomainObject d in c) {
        d.Index = list.IndexOf(d);
      }
    }

    public void Remove(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      obj.Remove();
      list.Remove(obj);
      // Every remaining element is renumbered because all positions after the removed one shift
      // down. Removing element 1 of three gives the old element 2 the Index 1.
      for (int i = 0; i < list.Count; i++) {
        ((BriraFen.Wohnbau.Core.Bll.DomainObject)list[i]).Index = i;
      }
    }

    public void RemoveAt(int index) {
      BriraFen.Wohnbau.Core.Bll.DomainObject obj = this[index];
      Remove(obj);
    }

    public int IndexOf(BriraFen.Wohnbau.Core.Bll.DomainObject o) {
      return list.IndexOf(o);
    }

    public virtual BriraFen.Wohnbau.Core.Bll.DomainObject Create(System.Type type) {
      BriraFen.Wohnbau.Core.Bll.DomainObject o = null;
      o = ObjectFactory.CreateObject(type);
      Add(o);
      return o;
    }

    public virtual BriraFen.Wohnbau.Core.Bll.DomainObject Create(System.Type type, BriraFen.Wohnbau.Core.Bll.Key key) {
      BriraFen.Wohnbau.Core.Bll.DomainObject o = null;
      o = ObjectFactory.CreateObject(type, key);
      Add(o);
      return o;
    }

    public virtual void Add(BriraFen.Wohnbau.Core.Bll.DomainObject obj) {
      list.Add(obj);
      obj.Index = list.IndexOf(obj);
    }

    // Properties
    public System.Collections.IList List {
      get {
        return list;
      }
    }

    public BriraFen.Wohnbau.Core.Bll.ObjectFactory ObjectFactory {
      get {
        if (factory == null) {
          throw new System.NullReferenceException("DomainObjectCollection.ObjectFactory wurde nicht initialisiert!");
        }
        return factory;
      }
      set {
        factory = value;
      }
    }

    public int Count {
      get {
        return list.Count;
      }
    }

    public BriraFen.Wohnbau.Core.Bll.DomainObject this[int index] {
      get {
        return list[index] as BriraFen.Wohnbau.Core.Bll.DomainObject;
      }
      set {
        // A write at or beyond Count is ignored without error.
        if (index < list.Count) {
          list[index] = value;
        }
      }
    }

    public BriraFen.Wohnbau.Core.Bll.DomainObject this[BriraFen.Wohnbau.Core.Bll.Key key] {
      get {
        BriraFen.Wohnbau.Core.Bll.DomainObject o = null;
        foreach (BriraFen.Wohnbau.Core.Bll.DomainObject domObj in list) {
          // Compares the lowercased string forms of both key values, so case differences in a
          // Guid's text do not matter. Returns null when nothing matches.
          if (domObj.Key.Value.ToString().ToLower() == key.Value.ToString().ToLower()) {
            o = domObj;
            break;
          }
        }
        return o;
      }
      set {
        int i = 0;
        foreach (BriraFen.Wohnbau.Core.Bll.DomainObject domObj in list) {
          if (domObj.Key.Value.ToString().ToLower() == key.Value.ToString().ToLower()) {
            // Replaces only the first match through the int indexer; with no match the list stays
            // unchanged.
            this[i] = value;
            break;
          }
          i++;
        }
      }
    }
    public System.Collections.IEnumerator GetEnumerator() {
     return list.GetEnumerator();
    }
  }
}
