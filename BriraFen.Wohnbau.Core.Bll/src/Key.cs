/*
 * Wraps the Id value of a domain object; IsEmpty decides whether a value counts as a usable Id.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class Key {
    // Fields
    private object key;

    // Methods
    public Key(object key) {
      this.key = key;
    }

    public Key() {
    }

    // Properties
    public object Value {
      get {
        return key;
      }
      set {
        key = value;
      }
    }

    // Methods
    public static bool IsEmpty(object key) {
      bool val = false;
      if (key == null) {
        val = true;
      }
      else if (key.GetType() == typeof(int)) {
        val = System.Convert.ToInt32(key) <= 0;
      }
      else if (key.GetType() == typeof(System.Guid)) {
        val = ((System.Guid) key) == System.Guid.Empty;
      }
      else {
        throw new System.NotImplementedException("Es sind nur Keys vom Typ Int und Typ Guid implementiert!");
      }
      return val;
    }
  }
}
