/*
 * Holds the Foerderung items of one Beratung and assigns that Beratung to each Foerderung it
 * creates or adds. It also creates Zwischenfinanzierung objects, which receive the Mandant of the
 * Beratung's Benutzer rather than the Beratung itself.
 */
using System;
using System.Collections.Generic;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class FoerderungCollection : BriraFen.Wohnbau.Core.Bll.DomainObjectCollection
	{
		private Beratung beratung;

		public FoerderungCollection(Beratung b)
		{
			beratung = b;
		}


		public Foerderung CreateFoerderung()
		{
			Foerderung foerderung = base.Create(typeof(Foerderung)) as Foerderung;
			foerderung.Beratung = this.Beratung;

			return foerderung;
		}

		public Zwischenfinanzierung CreateZwischenfinanzierung()
		{
			Zwischenfinanzierung zins = base.Create(typeof(Zwischenfinanzierung)) as Zwischenfinanzierung;
            // Unlike CreateFoerderung, this assigns no Beratung and only reads the Mandant through
            // it, so it also throws when no Beratung is set.
            zins.Mandant = this.Beratung.Benutzer.Mandant;
			return zins;
		}

		internal void Remove()
		{
			foreach (BriraFen.Wohnbau.Core.Bll.DomainObject fo in this)
			{
				fo.Remove();
			}
		}


		public override void Add(Core.Bll.DomainObject obj)
		{
			Foerderung foerderung = null;
			foerderung = obj as Foerderung;
			base.Add(foerderung);
			// Assigned after base.Add, so a missing Beratung throws only once the item is already
			// stored.
			foerderung.Beratung = this.Beratung;
		}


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
