/*
 * Holds a scoring sheet of categories and items, totals the points of checked items, and saves and
 * restores the selection through Context. A category holds plain BooleanItems, which are checked
 * independently, and OptionItems, whose Check leaves a single entry selected. Both kinds expose
 * their present state through IItem.Current. Commit writes the Ids of checked items under Section
 * with keys 0, 1, 2 and so on, and Scatter reads them back in that order. Context must be set and
 * Kategorien filled, normally by a subclass, before these members are used.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    public abstract class OekoVorlage
    {
        protected const string Section = @"088F05D1-B6BC-4D73-B3D9-88C3C1570ECC";

        /// <summary>
        /// Recomputed on every read as the sum of Kategorie.Punkte; categories scoring 6 and 50
        /// give 56.
        /// </summary>
        public int Punkte
        {
            get
            {
                int h = 0;
                foreach (Kategorie o in Kategorien)
                    h += o.Punkte;
                return h;
            }
        }
    
        private IXmlSlave context;
        /// <summary>
        /// Reading while unset throws NullReferenceException, so Commit, Scatter and Clear fail
        /// until a caller assigns it.
        /// </summary>
        public IXmlSlave Context
        {
            get
            {
                if (context == null) throw new NullReferenceException("Context nicht initialisiert!");
                return context;
            }
            set { context = value; }
        }

        private FoerderStichtag foerderStichtag;
        public FoerderStichtag FoerderStichtag
        {
            get
            {
                if (foerderStichtag == null) throw new NullReferenceException("Foerderstichtag nicht initialisiert!");
                return foerderStichtag;
            }
            set { foerderStichtag = value; }
        }

        protected Kategorie[] kategorien;
        /// <summary>
        /// A null array makes Punkte, Commit and Scatter throw when they iterate it.
        /// </summary>
        public Kategorie[] Kategorien
        {
            get { return kategorien; }
            set { kategorien = value; }
        }

        /// <summary>
        /// Deletes the section first so keys from an earlier, longer list do not survive, then
        /// writes each checked Current with the running count as key and its Id as value. A fresh
        /// option group has its first entry checked, so that Id is written too. Three checked items
        /// give keys 0, 1 and 2.
        /// </summary>
        internal void Commit()
        {
            BooleanItem item;
            int count = 0;

            Clear();

            foreach (Kategorie k in Kategorien)
            {
                foreach (IItem o in k.Items)
                {
                    item = o.Current;
                    if (item.Checked)
                    {
                        Context.WriteString(Section, count.ToString(), item.Id.ToString());
                        count++;
                    }
                }
            }
        }
        /// <summary>
        /// Reads keys 0, 1, 2 and onward until one yields an empty string, so a gap ends the loop.
        /// Items are only set checked, never cleared, except that selecting an option entry
        /// unchecks its siblings. A value that is not a GUID makes the Guid constructor throw
        /// FormatException.
        /// </summary>
        internal void Scatter()
        {
            int count = 0;

            string val = string.Empty;
            do 
            {
                val = Context.GetString(Section, count.ToString(), "");
                if (val.Length == 0) break;

                CheckBooleanItem(new Guid(val));
                count++;
            }while(true);
        }

        /// <summary>
        /// Scans every item of every category, because an Id may belong to a plain item or to an
        /// entry inside a group. An Id that matches nothing is ignored silently.
        /// </summary>
        private void CheckBooleanItem(Guid id)
        {
            BooleanItem item;

            foreach (Kategorie k in Kategorien)
            {
                foreach (IItem o in k.Items)
                {
                    if (o is OptionItem)
                        CheckOptionItem(o as OptionItem, id);
                    else
                    {
                        item = o.Current;
                        if (item.Id == id)
                            item.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// Selects the matching entry through Check, which unchecks the rest, and leaves the group
        /// untouched when no entry matches.
        /// </summary>
        private void CheckOptionItem(OptionItem o_item, Guid id)
        {
            foreach (BooleanItem item in o_item.Items)
            {
                if (item.Id == id)
                {
                    o_item.Check(item);
                    return;
                }
            }
        }

        private void Clear()
        {
            Context.Parser.DeleteSection(Section);
        }

        public abstract decimal Betrag { get; }

        public class Kategorie
        {
            private IItem[] items;
            private string text = string.Empty;

            public Kategorie(string text, IItem[] items)
            {
                this.text = text;
                this.items = items;
            }

            /// <summary>
            /// Adds the Punkte of each checked Current. A group with nothing checked returns its
            /// unchecked first entry and adds 0. Checked items worth 1 and 4 beside an unchecked 1
            /// give 5.
            /// </summary>
            public int Punkte
            {
                get
                {
                    int count = 0;
                    BooleanItem check = null;

                    foreach (IItem o in Items)
                    {
                        check = o.Current;
                        if (check.Checked)
                            count += o.Current.Punkte;
                    }
                    return count;
                }
            }
            public string Text
            {
                get { return text; }
            }
            public IItem[] Items
            {
                get { return items; }
            }

            /// <summary>
            /// Matches by reference and returns null when no group holds the item. The break leaves
            /// only the inner loop, so when several groups hold it the last one wins.
            /// </summary>
            public OptionItem GetOptionByItem(IItem item)
            {
                OptionItem oval = null;
                OptionItem retval = null;

                foreach (IItem o in Items)
                {
                    if (o is OptionItem)
                    {
                        oval = o as OptionItem;
                        foreach (IItem i in oval.Items)
                        {
                            if (i == item)
                            {
                                retval = oval;
                                break;
                            }
                        }
                    }
                }
                return retval;
            }
        }
        /// <summary>
        /// Item-Basisklasse
        /// </summary>
        public abstract class Item
        {
            private Guid id = Guid.Empty;
            private string text = string.Empty;
            private int punkte = -1;

            /// <summary>
            /// The Id is what Commit stores and Scatter matches.
            /// </summary>
            public Item(Guid id, string text, int punkte)
            {
                this.id = id;
                this.text = text;
                this.punkte = punkte;
            }

            public Guid Id
            {
                get { return id; }
            }
            public string Text
            {
                get { return text; }
            }
            public int Punkte
            {
                get { return punkte; }
            }
        }
        /// <summary>
        /// Boolean-Item
        /// </summary>
        public class BooleanItem : Item, IItem
        {
            private bool isChecked = false;
            
            public BooleanItem(Guid id, string text, int punkte)
                : base(id, text, punkte) { }

            /// <summary>
            /// A plain item is its own state.
            /// </summary>
            public BooleanItem Current
            {
                get { return this; }
            }

            public bool Checked
            {
                get { return isChecked; }
                set { isChecked = value; }
            }
        }
        /// <summary>
        /// Options-item mit integrierter Boolean-item-Colleciton
        /// </summary>
        public class OptionItem : IItem
        {
            private BooleanItem[] items;

            /// <summary>
            /// Every group starts with items[0] checked, and an empty array throws
            /// IndexOutOfRangeException.
            /// </summary>
            public OptionItem(BooleanItem[] items)
            {
                this.items = items;
                Check(items[0]);
            }

            /// <summary>
            /// Passing an item that is not in the group leaves no entry checked.
            /// </summary>
            public void Check(BooleanItem item)
            {
                foreach (BooleanItem o in Items)
                    o.Checked = o == item;
            }
            public void UnCheck(BooleanItem item)
            {
                item.Checked = false;
            }

            /// <summary>
            /// Falls back to Items[0], so a non-empty group never yields null.
            /// </summary>
            public BooleanItem Current
            {
                get
                {
                    BooleanItem retval = null;

                    retval = Items[0];
                    foreach (BooleanItem o in Items)
                    {
                        if (o.Checked)
                        {
                            retval = o;
                            break;
                        }
                    }
                    return retval;
                }
            }
            public BooleanItem[] Items
            {
                get { return items; }
            }
        }
        /// <summary>
        /// Item-Interface
        /// </summary>
        public interface IItem
        {
            BooleanItem Current {
                get;
            }
        }
    };
}
