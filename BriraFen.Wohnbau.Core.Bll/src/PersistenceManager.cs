/*
 * Ordered, duplicate-free list of registered domain types. ObjectFactory inserts and updates in
 * this order and deletes in reverse, so types registered A then B are deleted B then A.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class PersistenceManager {
     // Fields
     private System.Collections.ArrayList list = new System.Collections.ArrayList();

    // Methods
    internal PersistenceManager() {
    }

    // Properties
    internal int Count {
      get {
        return list.Count;
      }
    }

    // Methods
    public System.Collections.IEnumerator GetEnumerator() {
      return list.GetEnumerator();
    }

    // Properties
    internal System.Type this[int index] {
      get {
        return list[index] as System.Type;
      }
    }

    // Methods
    internal void Add(System.Type type) {
      // Adding a type twice throws ArgumentException.
      if (list.Contains(type)) {
        throw new System.ArgumentException(string.Format("Typ {0} ist im PersistenceManager bereits registriert", type.FullName), "type");
      }
      list.Add(type);
    }
  }
}
