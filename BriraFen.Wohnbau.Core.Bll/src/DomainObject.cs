/*
 * Base class for persisted entities whose state is looked up by type and Id in the ObjectFactory's
 * identity maps rather than stored in the object. Remove and SetChanged move an object between
 * those maps. Commit writes this one object through the mapper registered for its type and then
 * moves it to the clean map. Clone copies properties marked with CloneableAttribute into a fresh
 * object made by the same factory.
 */
namespace BriraFen.Wohnbau.Core.Bll {
  public abstract class DomainObject : BriraFen.Wohnbau.Core.Bll.IValidationProvider, System.ICloneable {
    // Fields
    private BriraFen.Wohnbau.Core.Bll.BusinessRule.Collection brokenRules = new BriraFen.Wohnbau.Core.Bll.BusinessRule.Collection();
    /// <summary>
    /// Stays -1 until a DomainObjectCollection adds the object and stores its position here.
    /// </summary>
    private int index = -1;
    private BriraFen.Wohnbau.Core.Bll.Key key = new BriraFen.Wohnbau.Core.Bll.Key(null);
    private BriraFen.Wohnbau.Core.Bll.ObjectFactory of;

    // Events
    public static event BriraFen.Wohnbau.Core.Bll.ValidationEventHandler OnValidate;

    // Methods
    public DomainObject() {
    }

    public virtual void Validate() {
      if (OnValidate != null) {
        OnValidate(this, new BriraFen.Wohnbau.Core.Bll.ValidationEventArgs(this));
      }
    }

    public virtual void ObjectCreated() {
    }

    public virtual void ObjectLoaded() {
    }

    public void Debug(string s) {
    }

    /// <summary>
    /// A clean object moves to the dirty map, a new object stays new, and an object already deleted
    /// makes RegisterDirty throw.
    /// </summary>
    public void SetChanged() {
      ObjectFactory.RegisterDirty(this);
    }

    /// <summary>
    /// Branches are tried in the order new, dirty, deleted; the ObjectFactory register methods keep
    /// an object in at most one of those three maps.
    /// </summary>
    public virtual void Commit() {
      if (IsNew) {
        try {
          ObjectFactory.MapperRegistry[GetType()].Insert(this);
        }
        catch (System.Exception err) {
          // A failed insert resets the Id to Guid.Empty before the exception passes on.
          Key.Value = System.Guid.Empty;
          throw err;
        }
        ObjectFactory.UnRegisterNew(this);
        ObjectFactory.RegisterClean(this);
        return;
      }
      if (IsDirty) {
        ObjectFactory.MapperRegistry[GetType()].Update(this);
        ObjectFactory.UnRegisterDirty(this);
        ObjectFactory.RegisterClean(this);
        return;
      }
      if (IsDeleted) {
        try {
          if (IsPersistent) {
            ObjectFactory.MapperRegistry[GetType()].Remove(this);
          }
          else {
            Debug(string.Format("[Del  ] - '{0}' mit Id '{1}' wurde gespeichert! (war nicht persistent)", GetType().Name, Id.ToString()));
          }
        }
        finally {
          // In finally, so the object leaves the deleted map even when the mapper throws.
          ObjectFactory.UnRegisterRemoved(this);
        }
      }
    }

    /// <summary>
    /// Clean and dirty objects move to the deleted map. A new object is only taken out of the new
    /// map, so Commit never writes it. An object in none of the clean, new or dirty maps throws
    /// NullReferenceException; this includes one already deleted or made by CreateObjectSilent.
    /// </summary>
    public virtual void Remove() {
      if (IsClean) {
        ObjectFactory.UnRegisterClean(this);
        ObjectFactory.RegisterRemoved(this);
      }
      else if (IsNew) {
        ObjectFactory.UnRegisterNew(this);
        ObjectFactory.UnRegisterRemoved(this);
      }
      else if (IsDirty) {
        ObjectFactory.UnRegisterDirty(this);
        ObjectFactory.RegisterRemoved(this);
      }
      else {
        throw new System.NullReferenceException(string.Format("Objekt {0} hat keinen gültigen Status!", GetType().FullName));
      }
    }

    /// <summary>
    /// The clone comes from CreateObject, so it gets a fresh Guid and is registered as new. For a
    /// marked collection, the clone's collection must already exist; it is filled with a clone of
    /// each element. Other marked properties receive the same value, so reference types end up
    /// shared.
    /// </summary>
    public virtual object Clone() {
      BriraFen.Wohnbau.Core.Bll.DomainObject obj = null;
      BriraFen.Wohnbau.Core.Bll.DomainObjectCollection coll = null;
      BriraFen.Wohnbau.Core.Bll.DomainObjectCollection clones = null;
      object o = null;
      obj = ObjectFactory.CreateObject(GetType());
      foreach (System.Reflection.PropertyInfo p in GetType().GetProperties()) {
        if (p.GetCustomAttributes(typeof(BriraFen.Wohnbau.Core.Bll.CloneableAttribute), true).Length == 1) {
          if (p.PropertyType.IsSubclassOf(typeof(BriraFen.Wohnbau.Core.Bll.DomainObjectCollection))) {
            coll = p.GetValue(this, null) as BriraFen.Wohnbau.Core.Bll.DomainObjectCollection;
            clones = p.GetValue(obj, null) as BriraFen.Wohnbau.Core.Bll.DomainObjectCollection;
            foreach (BriraFen.Wohnbau.Core.Bll.DomainObject clonedObject in coll) {
              clones.Add(clonedObject.Clone() as BriraFen.Wohnbau.Core.Bll.DomainObject);
            }
          }
          else {
            o = p.GetValue(this, null);
            p.SetValue(obj, o, null);
          }
        }
      }
      return obj;
    }

    // Properties
    public string ValidationMessage {
      get {
        return BrokenRules.ToString();
      }
    }

    public BriraFen.Wohnbau.Core.Bll.BusinessRule.Collection BrokenRules {
      get {
        return brokenRules;
      }
    }

    public virtual bool IsValid {
      get {
        return BrokenRules.Count == 0;
      }
    }

    public int Index {
      get {
        return index;
      }
      set {
        index = value;
      }
    }

    public bool IsNew {
      get {
        return ObjectFactory.IsNew(this);
      }
    }

    public bool IsPersistent {
      get {
        // Only the negation of IsNew, so an object registered in no map also reports true.
        return !IsNew;
      }
    }

    public bool IsClean {
      get {
        return ObjectFactory.IsClean(this);
      }
    }

    public bool IsDirty {
      get {
        return ObjectFactory.IsDirty(this);
      }
    }

    public bool IsDeleted {
      get {
        return ObjectFactory.IsDeleted(this);
      }
    }

    public BriraFen.Wohnbau.Core.Bll.ObjectFactory ObjectFactory {
      get {
        // Set by ObjectFactory when it creates or loads the object; every state property and
        // Commit depend on it.
        if (of == null) {
          throw new System.NullReferenceException("DomainObject.ObjectFactory ist nicht initialisiert");
        }
        return of;
      }
      set {
        of = value;
      }
    }

    public BriraFen.Wohnbau.Core.Bll.Key Key {
      get {
        return key;
      }
    }

    public object Id {
      get {
        return Key.Value;
      }
      set {
        Key.Value = value;
      }
    }
  }
}
