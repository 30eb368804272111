/*
 * Tracks broken business rules by name. Each BusinessRule pairs a name with a message, and the
 * nested Collection adds a rule when Assert reports it broken and drops it when it passes again.
 * DomainObject keeps one Collection: an empty one makes IsValid true, and ToString joins the
 * messages into ValidationMessage.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public class BusinessRule {
    // Fields
    private string desc = string.Empty;
    private string name = string.Empty;

    // Methods
    private BusinessRule(string name, string description) {
      this.name = name;
      desc = description;
    }

    // Properties
    public string Description {
      get {
        return desc;
      }
      set {
        desc = value;
      }
    }

    public string Name {
      get {
        return name;
      }
      set {
        name = value;
      }
    }

    // Nested Types
    public class Collection : System.Collections.IEnumerable {
      // Fields
      private System.Collections.Hashtable list = new System.Collections.Hashtable();

      // Methods
      public Collection() {
      }

      /// <summary>
      /// Calling Assert on every check keeps the set current. A broken rule is added or replaced, a
      /// passing one is removed, and a passing name that was never added is ignored.
      /// </summary>
      public void Assert(string ruleName, string description, bool broken) {
        if (broken) {
          Add(ruleName, description);
        }
        else {
          Remove(ruleName);
        }
      }

      /// <summary>
      /// Joins the descriptions with a newline between them and none at the start or end. Order
      /// follows the Hashtable, not insertion. Two broken rules give first, newline, second; an
      /// empty collection gives an empty string.
      /// </summary>
      public override string ToString() {
        System.Text.StringBuilder builder = null;
        BriraFen.Wohnbau.Core.Bll.BusinessRule rule = null;
        bool isFirst = true;
        builder = new System.Text.StringBuilder();
        foreach (System.Collections.DictionaryEntry entry in this) {
          rule = entry.Value as BriraFen.Wohnbau.Core.Bll.BusinessRule;
          if (isFirst) {
            isFirst = false;
          }
          else {
            builder.Append(System.Environment.NewLine);
          }
          builder.Append(rule.Description);
        }
        return builder.ToString();
      }

      public System.Collections.IEnumerator GetEnumerator() {
        return List.GetEnumerator();
      }

      public void Add(string name, string description) {
        // Removing first lets Add replace a rule of the same name, where Hashtable.Add alone would
        // throw on the duplicate key.
        Remove(name);
        List.Add(name, new BriraFen.Wohnbau.Core.Bll.BusinessRule(name, description));
      }

      public void Remove(string name) {
        if (List.ContainsKey(name)) {
          List.Remove(name);
        }
      }

      // Properties
      public int Count {
        get {
          return List.Count;
        }
      }

      public BriraFen.Wohnbau.Core.Bll.BusinessRule this[string name] {
        get {
          return List[name] as BriraFen.Wohnbau.Core.Bll.BusinessRule;
        }
      }

      private System.Collections.Hashtable List {
        get {
          return list;
        }
      }
    }
  }
}
