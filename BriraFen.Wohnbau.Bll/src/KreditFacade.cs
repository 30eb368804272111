/*
 * Manages switching a loan between loan types while it is being edited, keeping the loan it
 * started with. Kredit must be set once before any other call, because Beratung and Factory are
 * reached through it. CopyKreditTo creates or reuses an unsaved loan of the target type in the
 * Beratung's loan collection, caches it by Id, copies the current data into it and makes it
 * current. Commit keeps only the current loan and removes the replaced original and the other
 * cached loans. Abort goes back to the original and removes the cached loans, and also the
 * original if it was new.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// KreditFacade für die DomainObjects umgehen beim commit und abort.
    /// 
	/// Kredit referenziert auf ein bestimmtes DomainObject, welches 
	/// entweder Dirty, New oder Clean ist. 
    /// </summary>
    public class KreditFacade 
	{
        private Kredit kredit;
        private Kredit original;
        private Hashtable cache = new Hashtable();

		public KreditFacade()
		{
		}

		private Core.Bll.ObjectFactory Factory
		{
			get
			{
				return Kredit.ObjectFactory;
			}
		}

		private Beratung Beratung
		{
			get
			{
				return Kredit.Beratung;
			}
		}

		public Kredit Original
		{
			get
			{
				return original;
			}
		}
		
		public Kredit Kredit
		{
			get
			{
				if (kredit == null)
					throw new NullReferenceException("KreditFacade.Kredit ist nicht initialisiert!");
				return kredit;
			}
			set
			{
				if (kredit != null)
					throw new NotSupportedException("Es wurde bereits ein Kredit definiert!");
				
				// Both fields start as the same loan; the setter throws on a second call, so each
				// facade serves one loan.
				kredit = value;
				original = value;
			}
		}

		private Hashtable Cache
		{
			get
			{
				return cache;
			}
		}

		private void Debug(string s)
		{
		}

		private string GetStatus(DomainObject o)
		{
			string result = string.Empty;
			if (o.IsClean)
				result = "Clean";
			else if (o.IsDirty)
				result = "Dirty";
			else if (o.IsNew)
				result = "New";
			else
				result = "Undefiniert";
			return result;
		}

		public void Commit()
		{
			DomainObject o = null;
			// The original is removed only when another loan has replaced it and it is not already
			// deleted.
			if ((this.Kredit != Original) &&  !Original.IsDeleted)
			{
				Beratung.Kredite.Remove (Original);
			}
			foreach (DictionaryEntry d in Cache)
			{
				o = d.Value as DomainObject;
				if ((o != this.Kredit) && (o is Kredit) && !o.IsDeleted)
				{
					Beratung.Kredite.Remove (o);
				}
			}
		}

		public void Abort(bool cmdNew)
		{
			DomainObject o = null;
			// Writes the field directly, which bypasses the setter's one-time check.
			kredit = Original;
			if (this.Kredit.IsDeleted)
				throw new NotSupportedException("Der OriginalKredit darf nicht als gelöscht markiert sein!");
			foreach (DictionaryEntry d in Cache)
			{
				o = d.Value as DomainObject;
				if (o != Original)
				{
					if ((o is Kredit) && !o.IsDeleted)
					{
						Beratung.Kredite.Remove (o);
					}
				}
				else
				{
					if (o.IsNew)
					{
						if (cmdNew)
						{
							Beratung.Kredite.Remove(o);
						}
					}
				}
			}
			if (Original.IsNew)
			{
				Beratung.Kredite.Remove(Original);
			}
		}

		private Kredit Create(Type type)
		{
			Kredit result = null;
			if (!Kredit.KreditTyp.Exists(type))
				throw new NotImplementedException(string.Format("KreditTyp vom Typ '{0}' ist nicht implementiert", type.FullName));
			// Reuses a cached unsaved loan of the same type, so switching back and forth does not
			// pile up new loans.
			result = GetFromCache(type) as Kredit;
			if (result == null)
				result = Beratung.Kredite.Create(type) as Kredit;
			AddToCache(result);
			return result;
		}

		/// <summary>
		/// Returns the first cached loan of exactly the given type that is still new and whose Id
		/// differs from the original's, or null if there is none.
		/// </summary>
		private DomainObject GetFromCache(Type type)
		{
			DomainObject result = null;
			DomainObject o = null;
			foreach (DictionaryEntry d in Cache)
			{
				o = d.Value as DomainObject;
				if (o.GetType().FullName != type.FullName)
					continue;
				if (!o.IsNew)
					continue;
				if (o.Id.ToString() == Original.Id.ToString())
					continue;
				result = o;
				break;
			}
			return result;
		}

		private void AddToCache(DomainObject obj)
		{
			// A second object with the same Id throws instead of overwriting the cache entry.
			if (this.Cache.ContainsKey (obj.Id))
				throw new ArgumentException(string.Format("Domainobject mit der Id {0} wurde bereits erzeugt!", obj.Id.ToString()), 
					obj.GetType().FullName);
			this.Cache.Add(obj.Id, obj);
		}

		public void CopyKreditTo(Type type)
		{
			Kredit original = null;
			Kredit copy = null;
			original = this.Kredit;
			// Converting to the current type does nothing.
			if (original.GetType().FullName == type.FullName)
				return;
			if (!Kredit.KreditTyp.Exists(type))
				throw new InvalidOperationException(string.Format("Kredit vom Typ {0} kann nicht nach {1} konvertiert werden!", original.GetType().FullName, type.FullName));
			copy = GetFromCache(type) as Kredit;
			// Reached only when no cached copy exists, so Create's own lookup finds none either
			// and the new loan is added to the cache.
			if (copy == null)
				copy = Create(type);
			original.CopyTo ( copy);
			this.kredit = copy;
		}
	}
}
