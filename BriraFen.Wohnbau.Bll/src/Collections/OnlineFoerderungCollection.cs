/*
 * Holds the OnlineFoerderung items of one Beratung and assigns that Beratung to each item it
 * creates or adds. It also finds an item by its FoerderId and gives combined views over all items.
 * Raten joins every item's rates in collection order, and Referenzierte_Foerderungen lists each
 * item's FoerderId.
 */
using System;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class OnlineFoerderungCollection : BriraFen.Wohnbau.Core.Bll.DomainObjectCollection
	{
		private Beratung beratung;

		public OnlineFoerderungCollection(Beratung b)
		{
			beratung = b;
		}

		public OnlineFoerderung CreateFoerderung()
		{
            OnlineFoerderung foerderung = base.Create(typeof(OnlineFoerderung)) as OnlineFoerderung;
			foerderung.Beratung = this.Beratung;

			return foerderung;
		}

		internal void Remove()
		{
			foreach (BriraFen.Wohnbau.Core.Bll.DomainObject fo in this)
			{
				fo.Remove();
			}
		}
        
        public OnlineFoerderung Find_By_FoerderId(string id)
        {
            OnlineFoerderung f = null;
            foreach (OnlineFoerderung foe in this)
            {
                // Only the stored FoerderId is trimmed, so an argument with leading or trailing
                // spaces never matches. String.Equals compares ordinally and is case-sensitive.
                // The loop does not break, so with duplicate ids the last match is returned, and
                // null when none matches.
                if (foe.FoerderId.Trim().Equals(id))
                {
                    f = foe;
                }
            }
            return f;
        }

		public override void Add(Core.Bll.DomainObject obj)
		{
            OnlineFoerderung foerderung = null;
            foerderung = obj as OnlineFoerderung;
			base.Add(foerderung);
			// Assigned after base.Add, so a missing Beratung throws only once the item is already
			// stored.
			foerderung.Beratung = this.Beratung;
		}
        
        public Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
        {
            get 
            {
                List<Wohnbau.Bll.Interfaces.IPrintableItem> l = new List<Wohnbau.Bll.Interfaces.IPrintableItem>();
                foreach (OnlineFoerderung of in this)
                {
                    // The rates are appended item by item, so their order follows the collection
                    // and then each item's own Raten.
                    l.AddRange(of.Raten);
                }
                return l.ToArray(); 
            }
        }

        public string[] Referenzierte_Foerderungen
        {
            get
            {
                List<string> l = new List<string>();
                foreach (OnlineFoerderung foe in this)
                {
                    // The ids are listed as stored, without the trimming that Find_By_FoerderId
                    // applies.
                    l.Add(foe.FoerderId);
                }
                return l.ToArray();
            }
        }

		/// <summary>
		/// Both creation and Add read this getter, so they throw while no Beratung is set.
		/// </summary>
		public Beratung Beratung
		{
			get
			{
				if(beratung == null)
				{
					throw new Exception("Foerderung: Beratung ist nicht initialisiert!");
				}
				else
				{
					return beratung;
				}
				
			}
			set{beratung = value;}
		}
	}
}
