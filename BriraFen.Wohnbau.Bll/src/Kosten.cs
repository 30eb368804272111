/*
 * Serves as the abstract base for the costs of one Beratung restricted to one KostenTyp. The items
 * come from two mappers obtained through the Beratung's ObjectFactory: absolute items first, then
 * percentage items appended, loaded once on the first access to List. Betrag is a flat amount that
 * applies only while no items exist; otherwise it is the collection's ValueAbsolut. Baukosten
 * fixes the type to Baukosten and falls back to Beratung.Baukosten when there are no items.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Summary description for Kosten.
	/// </summary>
	public abstract class Kosten:IEnumerable
	{						
		protected KostenItemCollection items;
		private decimal betrag = 0.0m;		
		private Beratung beratung;		
		private KostenTyp kostenTyp;


        public Kosten(KostenTyp kostenTyp)
        {
            this.kostenTyp = kostenTyp;
        }

		public KostenItemCollection List
		{
			get
			{				
				if (this.Beratung == null)
					throw new System.NullReferenceException("Kosten.Beratung ist nicht initialisiert.");
				if (items == null)
				{
					KostenItemAbsolutMapper kostenItemMapper=this.Beratung.ObjectFactory.MapperRegistry[typeof(BriraFen.Wohnbau.Bll.KostenItemAbsolut)] as KostenItemAbsolutMapper;
                    KostenItemProzentMapper kostenItemPrzMapper=this.Beratung.ObjectFactory.MapperRegistry[typeof(BriraFen.Wohnbau.Bll.KostenItemProzent)] as KostenItemProzentMapper;

                    KostenItemCollection absolute = kostenItemMapper.GetKostenItemsEinerBeratung(this.Beratung, this.kostenTyp);
                    KostenItemCollection prozent = kostenItemPrzMapper.GetKostenItemsEinerBeratung(this.Beratung, this.kostenTyp);
                    // The absolute collection is reused as the combined list, so the percentage
                    // items are added into it after the absolute ones.
                    this.items = absolute;
                    foreach (Bll.KostenItemProzent kip in prozent)
                    {
                        this.items.Add(kip);
                    }
				}				
				return items;
			}
		}

		public Beratung Beratung
		{
			get
            {
                if (beratung == null)
					throw new System.NullReferenceException("Kosten.Beratung nicht initialisiert.");
				return beratung;
			}
			set
			{
				beratung=value;				
				// Reading List here loads the items for the new Beratung on the first assignment.
				// Later assignments keep the items already loaded and only rebind the collection's
				// Beratung and ObjectFactory.
				List.Beratung=beratung;
				List.ObjectFactory=beratung.ObjectFactory;
			}
		}

        public abstract decimal Value
        {
            get;            
        }

		public decimal Betrag
		{
			get
			{
                decimal ret = 0.0m;
                // The flat amount applies only when there are no items; for example, with no items
                // and betrag 5000 the result is 5000.
                if (this.List.Count == 0)
                {
                    ret = this.betrag;
                }
                else
                {
                    ret = this.List.ValueAbsolut;
                }
                return ret;
			}
			set
			{
                if (this.List.Count != 0)
                {
                    // Once items exist a flat amount is rejected, and any earlier flat amount
                    // stays hidden behind ValueAbsolut.
                    throw new ArgumentException("Pauschalbetrag kann bei vorhandenen Kostenstellen nicht gesetzt werden");
                }
				betrag=value;
			}
		}

        public KostenItemAbsolut this[int index]
        {
            get
            {
                // Percentage items follow the absolute ones in the list, and as returns null for
                // them.
                return this.List[index] as KostenItemAbsolut;
            }
        }

        #region IEnumerable Member

        public IEnumerator GetEnumerator()
        {
            return this.List.GetEnumerator();
        }

        #endregion
    }

	public class Baukosten:Kosten
	{
        public Baukosten():base(KostenTyp.GetKostenTyp(KostenTyp.ID_Baukosten))
        {}

		public override decimal Value
        {
            get
            {
                if (List.Count > 0)
                {
                    return List.ValueAbsolut;                    
                }
                else
                {
                    // Without items, Value comes from Beratung.Baukosten rather than from the flat
                    // Betrag.
                    return Beratung.Baukosten;
                }
            }
        }
		
        /// <summary>
        /// Clones each item, points the copy at b and adds it to b's Projektkosten.Baukosten list.
        /// This list is left unchanged.
        /// </summary>
        public void Clone(Beratung b)
        {            
            KostenItem kip = null;
            foreach (KostenItem ki in this.List)
            {
                kip = ki.Clone() as Bll.KostenItem;
                kip.Beratung = b;
                b.Projektkosten.Baukosten.List.Add(kip);
            }
        }
		
    }
}
