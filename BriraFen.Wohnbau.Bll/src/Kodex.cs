/*
 * Models a Kodex (an XHTML fragment with named groups) together with the template objects it is
 * built from, using nested types. The Facade, created from an Adam, reaches mappers through the
 * ObjectFactory's MapperRegistry. It lists Vorlagen for the Mandant, optionally filtered by credit
 * type, and builds a new Kodex from a Vorlage. That build copies the Vorlage content, creates one
 * Group per GroupVorlage, and takes each group's content from the first TextbausteinVorlage marked
 * Standard. Child collections (Groups, GroupVorlage.Groups, Textbausteine) load lazily from their
 * mappers on first access. The template collections sort by Ordinal through each type's CompareTo.
 * Kodex can also be linked to or unlinked from a Kredit through the KodexMapper.
 */
using System;


using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Zusammenfassung für Kodex.
    /// </summary>
    public class Kodex : DomainObject
    {

        #region private members

        /// <summary>
        /// Null means the groups are not loaded yet; the Groups getter fills this field once from
        /// the KodexGroupMapper.
        /// </summary>
        private Kodex.Group.Collection groups = null;

        private string content = string.Empty;

        #endregion

        #region public properties

        /// <summary>
        /// Loads lazily: the first read asks the KodexGroupMapper registered for Kodex.Group for
        /// this Kodex's groups and caches the collection, so later reads return the same instance
        /// including any groups added to it.
        /// </summary>
        [Cloneable]
        public Kodex.Group.Collection Groups
        {
            get
            {
                KodexGroupMapper kgm = null;

                if (this.groups == null)
                {
                    kgm = (KodexGroupMapper) this.ObjectFactory.MapperRegistry[typeof(Kodex.Group)];
                    this.groups = kgm.GetGroups(this);
                }

                return this.groups;
            }
        }

        /// <summary>
        /// Inhalt des Xhtml Fragments. (Case Sensitive!)
        /// </summary>
        [Cloneable]
        public string Content
        {
            get
            {
                return this.content;
            }
            set
            {
                this.content = value;
            }
        }

        #endregion

        #region overrides

        /// <summary>
        /// Löscht die Kodex Gruppen.
        /// </summary>
        public override void Remove()
        {
            // The Kodex itself is removed first, and its groups are removed afterwards in the loop
            // below.
            base.Remove ();

            // Reading Groups here can still trigger the mapper load if the groups were never
            // accessed, so each stored group is removed, not only the ones already in memory.
            foreach (Kodex.Group group in this.Groups)
            {
                group.Remove();
            }

        }

        #endregion

        #region public methods

        /// <summary>
        /// Löst eine Verbindung von einem gegebenen Kodex auf und löscht den Kodex auf Wunsch.
        /// </summary>
        /// <param name="k"></param>
        /// <param name="removeKodex"></param>
        public void Unlink(Kredit k, bool removeKodex)
        {
            KodexMapper kodexMapper = null;

            // The link row is removed only when both the Kredit and this Kodex are persistent; for
            // a transient side there is nothing stored to unlink.
            if (k.IsPersistent && this.IsPersistent)
            {
                kodexMapper = (KodexMapper) this.ObjectFactory.MapperRegistry[typeof(Kodex)];
                kodexMapper.RemoveKreditLink(k, this);
            }

            // Deletion is independent of the persistence check above, so a transient Kodex is
            // still removed when removeKodex is true.
            if (removeKodex)
            {
                this.Remove();
            }
            
		}

		/// <summary>
		/// Stellt die Verbindung des Kredits mit dem übergebenen Kodex dar.
		/// </summary>
		/// <param name="k"></param>
		public void Link(Kredit k)
		{
            KodexMapper kodexMapper = null;

			// As in Unlink, the link is written only when both objects are persistent; otherwise
			// the call does nothing.
			if (k.IsPersistent && this.IsPersistent)
			{
                kodexMapper = (KodexMapper) this.ObjectFactory.MapperRegistry[typeof(Kodex)];
                kodexMapper.SetKreditLink(k, this);		
			}
		}

        #endregion

        #region constructors

        public Kodex()
		{

        }

        #endregion

        /// <summary>
        /// Mittelsfassade für Kodex Funktionalität
        /// </summary>
        public class Facade
        {

            #region private members

            /// <summary>
            /// Set once by CreateInstance; the Adam getter throws when it is still null.
            /// </summary>
            private Adam adam = null;

            #endregion
           
            #region constructors

            /// <summary>
            /// The private constructor forces creation through CreateInstance, which guarantees
            /// that Adam is assigned.
            /// </summary>
            private Facade()
            {
            }

            #endregion

            #region properties

            /// <summary>
            /// Adam
            /// </summary>
            internal Adam Adam
            {
                get
                {
                    if (this.adam == null)
                    {
                        // Factory, Mandant and MapperRegistry all go through this getter, so all
                        // of them fail with this message when no Adam is set.
                        throw new NullReferenceException("Kodex.Facade.Adam ist nicht initialisiert!");
                    }

                    return this.adam;
                }
                set
                {
                    this.adam = value;
                }
            }

            /// <summary>
            /// Shortcut to the Adam's ObjectFactory; new Kodex objects and mapper lookups in the
            /// facade use it.
            /// </summary>
            internal ObjectFactory Factory
            {
                get
                {
                    return this.Adam.ObjectFactory;
                }
            }

            /// <summary>
            /// Mandant whose Vorlagen GetVorlagen reads, taken from the Adam.
            /// </summary>
            internal Mandant Mandant
            {
                get
                {
                    return this.Adam.Mandant;
                }
            }

            /// <summary>
            /// Gibt die MapperRegistry der ObjektFactory des Parent-Adam objektes zurück.
            /// </summary>
            internal MapperRegistry MapperRegistry
            {
                get
                {
                    // Same registry as Factory.MapperRegistry; the public methods below reach it
                    // through Factory directly.
                    return this.Factory.MapperRegistry;
                }
            }
            #endregion

            #region static methods

            public static Kodex.Facade CreateInstance(Adam adam)
            {
                // Uses the private constructor, then assigns Adam through the property setter; a
                // null adam is stored and only throws on first use.
                return new Kodex.Facade() { Adam = adam };
            }

            #endregion

            #region public methods

            public Vorlage.Collection GetVorlagen()
            {
                KodexVorlageMapper kvm = null;
                Vorlage.Collection coll = null;


                // The mapper is looked up under typeof(Vorlage) and must be a KodexVorlageMapper,
                // otherwise the cast throws.
                kvm = (KodexVorlageMapper) this.Factory.MapperRegistry[typeof(Vorlage)];

                coll = kvm.GetVorlagen(this.Mandant);

                // Sorts the result in place; Vorlage.CompareTo orders it by ascending Ordinal.
                coll.Sort();

                return coll;


            }

            /// <summary>
            /// Same as the overload above, but the mapper also receives the credit type, so only
            /// Vorlagen of that type are returned, sorted by Ordinal.
            /// </summary>
            public Vorlage.Collection GetVorlagen(Kredit.KreditTyp typ)
            {
                KodexVorlageMapper kvm = null;
                Vorlage.Collection coll = null;


                kvm = (KodexVorlageMapper) this.Factory.MapperRegistry[typeof(Vorlage)];

                coll = kvm.GetVorlagen(this.Mandant, typ);

                coll.Sort();

                return coll;


            }

            /// <summary>
            /// Builds a new, unsaved Kodex tree from Vorlage v. Example: a Vorlage with groups A
            /// and B, where A has Textbausteine (x, Standard false) and (y, Standard true) and B
            /// has none marked Standard, yields a Kodex with group A holding y's content and group
            /// B with empty content.
            /// </summary>
            public Kodex CreateKodexFromTemplate(Kodex.Vorlage v)
            {
                Kodex k = null;
                Kodex.Group g = null;

                // The Kodex comes from the ObjectFactory, not from new, so it carries the factory
                // that Groups needs for its mapper lookup.
                k = (Kodex) this.Factory.CreateObject(typeof(Kodex));
                k.Content = v.Content;


                // v.Groups is sorted by Ordinal on every read, so the groups are created in
                // ordinal order.
                foreach (Kodex.GroupVorlage groupV in v.Groups)
                {
                    // Create ties the new group to the Kodex and to its GroupVorlage and adds it
                    // to k.Groups; the first access to k.Groups on the new Kodex goes through the
                    // mapper load.
                    g = k.Groups.Create(k, groupV);
                    g.Name = groupV.Name;

                    //hole die im Textbausteinheck aktiven Bausteine aus
                    //der Vorlage  und füge den Content in den Content-Baustein
                    //der Gruppe V
                    foreach (Kodex.TextbausteinVorlage tv in groupV.Textbausteine)
                    {
                        // Textbausteine come back sorted by Ordinal, so the Standard entry with
                        // the lowest Ordinal wins.
                        if (tv.Standard)
                        {
                            g.Content = tv.Content;
                            // Leaves the loop after the first Standard entry, so any later
                            // Standard entries are ignored.
                            break; //es kann nur einer zu einer Zeit Aktiv sein
                        }
                    }
                    

                }
                return k;
            }
            #endregion
        }

        /// <summary>
        /// Vorlage
        /// </summary>
        public class Vorlage : DomainObject, IComparable
        {

            #region private members

            private Mandant m = null;
            private Kodex.GroupVorlage.Collection groups = null;

            /// <summary>
            /// Starts with the default credit type set in the constructor and is replaced by
            /// Collection.Create or by a caller.
            /// </summary>
            private Kredit.KreditTyp typ = null;

            private string name = string.Empty;
            private int ordinal = 0;
            private string content = string.Empty;

            #endregion

            #region constructors

            public Vorlage()
            {
                // Each new Vorlage starts with the KreditTyp found under KreditTyp.Default, so Typ
                // is not null after construction.
                typ = Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Default);
            }
            #endregion

            #region public properties


            /// <summary>
            /// Position in der Teil 3 Menüauswahl
            /// </summary>
            public int Ordinal
            {
                get
                {
                    return this.ordinal;
                }

                set
                {
                    this.ordinal = value;
                }
            }

            /// <summary>
            /// Mandant
            /// </summary>
            public Mandant Mandant
            {
                get
                {
                    // Guards against use before the owner is set; Collection.Create assigns it
                    // right after creation.
                    if (this.m == null)
                    {
                        throw new NullReferenceException("Kodex.Vorlage.Mandant ist nicht initialisiert!");
                    }

                    return this.m;
                }
                set
                {
                    this.m = value;
                }
            }



            /// <summary>
            /// Vorlagen Gruppen
            /// </summary>
            public Kodex.GroupVorlage.Collection Groups
            {
                get
                {
                    KodexGroupVorlageMapper m = null;
                   
                    // Loaded once from the KodexGroupVorlageMapper registered for
                    // Kodex.GroupVorlage.
                    if (this.groups == null)
                    {
                        m = (KodexGroupVorlageMapper) this.ObjectFactory.MapperRegistry[typeof(Kodex.GroupVorlage)];
                        this.groups = m.GetGroups(this);
                    }

                    // Sorting happens on every read, not only after loading, so groups added with
                    // any Ordinal are back in ordinal order the next time Groups is read.
                    this.groups.Sort();
                    return this.groups;
                }
            }

            /// <summary>
            /// Kredittyp
            /// </summary>
            public Kredit.KreditTyp Typ
            {
                get
                {
                    return this.typ;
                }
                set
                {
                    this.typ = value;
                }
            }

            /// <summary>
            /// Name der Vorlage
            /// </summary>
            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    // Each Assert gets a rule key, a message and a condition that is true for a
                    // broken value: an empty name, or one longer than 35 characters. A null value
                    // throws NullReferenceException at Length before either rule is checked.
                    BrokenRules.Assert("NameReq", "Bitte Bezeichnung eintragen", value.Length == 0);
                    BrokenRules.Assert("NameLengh", "Name darf nicht länger als 35 Zeichen sein", value.Length > 35);

                    this.name = value;
                }
            }

            /// <summary>
            /// Content
            /// </summary>
            public string Content
            {
                get
                {
                    return this.content;
                }
                set
                {
                    this.content = value;
                }
            }
            #endregion

            #region IComparable impl

            /// <summary>
            /// Orders Vorlagen by ascending Ordinal; equal ordinals compare as 0, so their relative
            /// order after a sort is not fixed by this method.
            /// </summary>
            public int CompareTo(object y)
            {
                Kodex.Vorlage x = null;
                Kodex.Vorlage yy = null;

                int retVal = 0;

                x = this;
                // y must be a Kodex.Vorlage; for any other object or null, yy becomes null and the
                // Ordinal access below throws NullReferenceException.
                yy = y as Kodex.Vorlage;

                if (x.Ordinal < yy.Ordinal)
                {
                    retVal = -1;
                }
                else if (x.Ordinal > yy.Ordinal)
                {
                    retVal = +1;
                }
                else
                {
                    retVal = 0;
                }

                return retVal;
            }

            #endregion

            #region Vorlage.Collection

            /// <summary>
            /// Typed collection of Vorlagen; the indexer returns null for an entry that is not a
            /// Kodex.Vorlage.
            /// </summary>
            public class Collection : DomainObjectCollection
            {

                #region private members
                #endregion

                #region public default property

                public Kodex.Vorlage this[int i]
                {
                    get
                    {
                        return this.List[i] as Kodex.Vorlage;
                    }
                }
                #endregion

                #region properties

                /// <summary>
                /// Ermittelt den nächsten kleinstmöglichen Ordinalwert in der Collection
                /// </summary>
                public int NextOrdinal
                {
                    // Returns one more than the largest Ordinal, never less than 1. Example:
                    // ordinals 2, 5 and 3 give 6; an empty collection, or one with only zero or
                    // negative ordinals, gives 1.
                    get
                    {
                        int max = 0;

                        foreach (Kodex.Vorlage v in this)
                        {
                            max = Math.Max(max, v.Ordinal);
                        }

                        max++;

                        return max;
                    }
                }

                #endregion
                
                #region collection methods

                public void Add(Kodex.Vorlage v)
                {
                    base.Add(v);
                }

                public void Remove(Kodex.Vorlage v)
                {
                    base.Remove(v);
                }
                #endregion

                #region factory methods
                /// <summary>
                /// Creates the Vorlage through the collection's ObjectFactory, assigns the owner
                /// and the credit type, and adds it here, so the caller gets an object that is
                /// already listed. Its Ordinal stays 0 until set, for example from NextOrdinal.
                /// </summary>
                public Kodex.Vorlage Create(Kredit.KreditTyp typ, Mandant m)
                {
                    Kodex.Vorlage v = null;

                    v = this.ObjectFactory.CreateObject(typeof(Kodex.Vorlage)) as Kodex.Vorlage;
                    v.Mandant = m;
                    v.Typ = typ;

                    this.Add(v);

                    return v;
                }
                #endregion
            }

            #endregion
        }

        /// <summary>
        /// TextbausteinVorlage
        /// </summary>
        public class TextbausteinVorlage : DomainObject, IComparable
        {
            #region private members

            /// <summary>
            /// Owning group; the Gruppe getter throws while this is null.
            /// </summary>
            private Kodex.GroupVorlage group = null;

            private string name = string.Empty;
            private int ordinal = 0;
            private string content = string.Empty;
            /// <summary>
            /// Only new instances created through the constructor start as false;
            /// TextbausteinVorlage.Collection.Create sets true.
            /// </summary>
            private bool standard = false;

            #endregion

            #region constructors

            public TextbausteinVorlage()
            {
            }
            #endregion

            #region public properties


            /// <summary>
            /// Position in der Teil 3 Menüauswahl
            /// </summary>
            public int Ordinal
            {
                get
                {
                    return this.ordinal;
                }

                set
                {
                    this.ordinal = value;
                }
            }

            /// <summary>
            /// Gruppe
            /// </summary>
            public Kodex.GroupVorlage Gruppe
            {
                get
                {
                    if (this.group == null)
                    {
                        throw new NullReferenceException("Kodex.TextbausteinVorlage.Gruppe ist nicht initialisiert!");
                    }

                    return this.group;
                }
                set
                {
                    this.group = value;
                }
            }

            /// <summary>
            /// Standard Baustein, die Aktivierung ist im Mandanten bei dieser GröpenVorlage auf True gesetzt
            /// </summary>
            public bool Standard
            {
                get
                {
                    return this.standard;
                }
                set
                {
                    this.standard = value;
                }
            }

            /// <summary>
            /// TextbausteinName
            /// </summary>
            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }

            /// <summary>
            /// Content
            /// </summary>
            public string Content
            {
                get
                {
                    return this.content;
                }

                set
                {
                    this.content = value;
                }
            }

            #endregion

            #region IComparable impl

            /// <summary>
            /// Same ordering rule as Vorlage.CompareTo: ascending Ordinal, and y must be a
            /// TextbausteinVorlage.
            /// </summary>
            public int CompareTo(object y)
            {
                Kodex.TextbausteinVorlage x = null;
                Kodex.TextbausteinVorlage yy = null;

                int retVal = 0;

                x = this;
                yy = y as Kodex.TextbausteinVorlage;

                if (x.Ordinal < yy.Ordinal)
                {
                    retVal = -1;
                }
                else if (x.Ordinal > yy.Ordinal)
                {
                    retVal = +1;
                }
                else
                {
                    retVal = 0;
                }

                return retVal;
            }

            #endregion

            #region overrides

            /// <summary>
            /// Adds nothing to the base removal; it only forwards to DomainObject.Remove.
            /// </summary>
            public override void Remove()
            {
                base.Remove ();
            }

            #endregion

            #region CollectionClass

            public class Collection : DomainObjectCollection
            {

                #region private members
                #endregion

                #region public default

                public Kodex.TextbausteinVorlage this[int i]
                {
                    get
                    {
                        return this.List[i] as Kodex.TextbausteinVorlage;
                    }

                }
                #endregion

                #region collection methods

                public void Add(Kodex.TextbausteinVorlage v)
                {
                    base.Add(v);
                }

                public void Remove(Kodex.TextbausteinVorlage v)
                {
                    base.Remove(v);
                }
                #endregion

                #region factory methods
                /// <summary>
                /// Creates a Textbaustein for the given group and adds it. It marks the new entry
                /// as Standard, so a group can end up with several Standard entries, of which
                /// CreateKodexFromTemplate uses the one with the lowest Ordinal.
                /// </summary>
                public Kodex.TextbausteinVorlage Create(Kodex.GroupVorlage group)
                {
                    Kodex.TextbausteinVorlage t = null;


                    t = this.ObjectFactory.CreateObject(typeof(Kodex.TextbausteinVorlage)) as Kodex.TextbausteinVorlage;
                    t.Gruppe = group;

                    t.Standard = true;

                    this.Add(t);

                    return t;
                }
                #endregion
            }
            #endregion


        }

        /// <summary>
        /// GroupVorlage
        /// </summary>
        public class GroupVorlage : DomainObject, IComparable
        {

            #region private members

            private Kodex.Vorlage vorlage = null;
            /// <summary>
            /// Null until first read of Textbausteine, which fills it from the
            /// KodexTextbausteinVorlageMapper.
            /// </summary>
            private Kodex.TextbausteinVorlage.Collection textbausteine = null;

            private string name = string.Empty;
            private string kuerzel = string.Empty;
            private int ordinal = 0;

            #endregion

            #region constructors

            public GroupVorlage()
            {
            }
            #endregion

            #region public properties


            /// <summary>
            /// Position in der Teil 3 Menüauswahl
            /// </summary>
            public int Ordinal
            {
                get
                {
                    return this.ordinal;
                }

                set
                {
                    this.ordinal = value;
                }
            }

            /// <summary>
            /// Textbausteine
            /// </summary>
            public Kodex.TextbausteinVorlage.Collection Textbausteine
            {
                get
                {
                    KodexTextbausteinVorlageMapper m = null;
                    if (this.textbausteine == null)
                    {
                        m = (KodexTextbausteinVorlageMapper) this.ObjectFactory.MapperRegistry[typeof(TextbausteinVorlage)];
                        this.textbausteine = m.GetTextbausteine(this);
                    }

                    // Re-sorted by Ordinal on each read, as with Vorlage.Groups.
                    this.textbausteine.Sort();
                    return this.textbausteine;
                }
            }

            /// <summary>
            /// Vorlage
            /// </summary>
            public Kodex.Vorlage Vorlage
            {
                get
                {
                    // Set by GroupVorlage.Collection.Create; reading it earlier throws.
                    if (this.vorlage == null)
                    {
                        throw new NullReferenceException("Kodex.GroupVorlage.Vorlage ist nicht initialisiert!");
                    }

                    return this.vorlage;
                }

                set
                {
                    this.vorlage = value;
                }
            }
            /// <summary>
            /// Gruppenname
            /// </summary>
            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    // A name must be 1 to 35 characters long, the same limits as for a Vorlage
                    // name; null throws at Length.
                    BrokenRules.Assert("NameReq", "Name darf nicht leer sein", value.Length == 0);
                    BrokenRules.Assert("NameLength", "Name darf 35 Zeichen nicht überschreiten", value.Length > 35);

                    this.name = value;
                }
            }

            /// <summary>
            /// Kuerzel
            /// </summary>
            public string Kuerzel
            {
                get
                {
                    return this.kuerzel;
                }
                set
                {
                    // Kuerzel allows at most 5 characters; uniqueness within a Vorlage is not
                    // checked here but by Collection.ValidateKuerzel.
                    BrokenRules.Assert("KuerzelReq", "Kürzel darf nicht leer sein", value.Length == 0);
                    BrokenRules.Assert("KuerzelLength", "Kürzel darf 5 Zeichen nicht überschreiten", value.Length > 5);

                    this.kuerzel = value;
                }
            }
            #endregion

            #region IComparable impl

            /// <summary>
            /// Ascending Ordinal, with the same precondition that y is a GroupVorlage.
            /// </summary>
            public int CompareTo(object y)
            {
                Kodex.GroupVorlage x = null;
                Kodex.GroupVorlage yy = null;

                int retVal = 0;

                x = this;
                yy = y as Kodex.GroupVorlage;

                if (x.Ordinal < yy.Ordinal)
                {
                    retVal = -1;
                }
                else if (x.Ordinal > yy.Ordinal)
                {
                    retVal = +1;
                }
                else
                {
                    retVal = 0;
                }

                return retVal;
            }

            #endregion

            #region CollectionClass

            public class Collection : DomainObjectCollection
            {

                #region private members
                #endregion

                #region default
                public Kodex.GroupVorlage this[int i]
                {
                    get
                    {
                        return this.List[i] as Kodex.GroupVorlage;
                    }
                }
                #endregion

                #region collection methods

                /// <summary>
                /// Returns true when no entry other than current has the same Kuerzel after
                /// trimming. Example: an existing "AB " and kuerzel "AB" give false; the same check
                /// against current itself gives true. Passing null as current checks every entry.
                /// </summary>
                public static bool ValidateKuerzel(Kodex.GroupVorlage.Collection c, Kodex.GroupVorlage current, string kuerzel)
                {
                    bool doubled = false;

                    foreach (Kodex.GroupVorlage g in c)
                    {
                        // current is compared by reference, so an equal but distinct object still
                        // counts as a duplicate.
                        if (g != current && g.Kuerzel.Trim() == kuerzel.Trim())
                        {
                                doubled = true;
                                break;
                        }
                    }

                    return !doubled;


                }
                #endregion

                #region factory methods
                /// <summary>
                /// Creates a GroupVorlage through the ObjectFactory, binds it to Vorlage v and adds
                /// it to this collection.
                /// </summary>
                public Kodex.GroupVorlage Create(Kodex.Vorlage v)
                {
                    Kodex.GroupVorlage group = null;

                    group = this.ObjectFactory.CreateObject(typeof(Kodex.GroupVorlage)) as Kodex.GroupVorlage;
                    group.Vorlage = v;

                    this.Add(group);

                    return group;
                }
                #endregion

                #region collection methods

                public void Add(Kodex.GroupVorlage v)
                {
                    base.Add(v);
                }

                public void Remove(Kodex.GroupVorlage v)
                {
                    base.Remove(v);
                }
                #endregion

            }
            #endregion

        }

        /// <summary>
        /// Gruppen eines Kodex
        /// </summary>
        public class Group :DomainObject
        {
            #region private members

            /// <summary>
            /// Owning Kodex; Group.Collection.Add overwrites it with the collection's Kodex.
            /// </summary>
            private Kodex kodex = null;
            /// <summary>
            /// Template the group was built from; Kuerzel reads through it.
            /// </summary>
            private Kodex.GroupVorlage vorlage = null;

            private string name = string.Empty;
            private string content = string.Empty;

            #endregion

            #region constructors

            public Group()
            {
            }
            #endregion

            #region public properties

            /// <summary>
            /// Kodex
            /// </summary>
            [Cloneable]
            public Kodex Kodex
            {
                get
                {
                    if (this.kodex == null)
                    {
                        throw new NullReferenceException("Group.Kodex ist nicht initialisiert");
                    }

                    return this.kodex;
                }
                set
                {
                    this.kodex = value;
                }
            }

            /// <summary>
            /// Vorlage
            /// </summary>
            [Cloneable]
            public Kodex.GroupVorlage Vorlage
            {
                get
                {
                    if (this.vorlage == null)
                    {
                        throw new NullReferenceException("Kodex.Group.Vorlage ist nicht initialisiert!");
                    }

                    return this.vorlage;
                }
                set
                {
                    this.vorlage = value;
                }
            }
            /// <summary>
            /// Kuerzel has no field of its own; it delegates to the GroupVorlage, so reading it
            /// throws while Vorlage is unset.
            /// </summary>
            public string Kuerzel
            {
                get
                {
                    return this.Vorlage.Kuerzel;
                }
            }
		
            /// <summary>
            /// Gruppenname
            /// </summary>
            [Cloneable]
            public string Name
            {
                get
                {
                    return this.name;
                }
                set
                {
                    this.name = value;
                }
            }
		
            /// <summary>
            /// Content
            /// </summary>
            [Cloneable]
            public string Content
            {
                get
                {
                    return this.content;
                }
                set
                {
                    this.content = value;
                }
            }
            #endregion

            #region CollectionClass

            /// <summary>
            /// Group collection bound to one Kodex; Add makes every added group point to that
            /// Kodex.
            /// </summary>
            public class Collection : DomainObjectCollection
            {

                #region private member
                private Kodex kodex = null;
                #endregion

                #region constructors

                /// <summary>
                /// The Kodex passed here is the one Add assigns to each group, regardless of what
                /// the group held before.
                /// </summary>
                public Collection(Kodex k)
                {
                    this.kodex = k;
                }
                #endregion

                #region private properties
                private Kodex Kodex
                {
                    get
                    {
                        return this.kodex;
                    }
                }
                #endregion
                #region default
                /// <summary>
                /// new hides the base indexer so that callers get a Kodex.Group; entries of another
                /// type come back as null.
                /// </summary>
                public new  Kodex.Group this[int i]
                {
                    get
                    {
                        return this.List[i] as Kodex.Group;
                    }
                }
                #endregion

                #region factory methods
                /// <summary>
                /// The kodex argument is assigned first, but Add then replaces it with the
                /// collection's own Kodex, so the group ends up with the collection's Kodex.
                /// </summary>
                public Kodex.Group Create(Kodex kodex, Kodex.GroupVorlage v)
                {
                    Kodex.Group group = null;


                    group = this.ObjectFactory.CreateObject(typeof(Kodex.Group)) as Kodex.Group;
                    group.Kodex = kodex;
                    group.Vorlage = v;

                    this.Add(group);

                    return group;
                }
                #endregion

                #region collection methods

                /// <summary>
                /// obj must be a Kodex.Group; otherwise the as-cast gives null and setting Kodex
                /// after base.Add throws NullReferenceException.
                /// </summary>
                public override void Add(DomainObject obj)
                {
                    Kodex.Group group = null;

                    group = obj as Kodex.Group;
                    base.Add (group);
                    // Runs after the base Add, so the group is already in the list when its owner
                    // is reassigned.
                    group.Kodex = this.Kodex;
                }

                public void Remove(Kodex.Group g)
                {
                    base.Remove (g);
                }
                #endregion

            }

            #endregion
        }
    }
}
