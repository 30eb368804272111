/*
 * Represents one cost line within a Baukostenaufteilung: a Bezeichnung plus a total share and a
 * material share in percent, with the labour share derived as the remainder. Each instance creates
 * its own BaukostenstellenMapper and routes Update, Remove and Insert to it.
 */
using System;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Summary description for BaukostenStelle.
    /// </summary>
    public class Baukostenstelle
    {
        private Baukostenaufteilung aufteilung;
        private Guid id = Guid.Empty;
        private decimal gesamtanteil = 0.0m;
        private decimal materialanteil = 0.0m;
        private string bezeichnung = string.Empty;
        private BaukostenstellenMapper mapper = new BaukostenstellenMapper();

        public Baukostenstelle()
        {
        }
        public Guid Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                bezeichnung = value;
            }
        }
        public string PrintBezeichnung
        {
            get
            {
                return this.Bezeichnung;
            }
        }

        public decimal Gesamtanteil
        {
            get
            {
                return this.gesamtanteil;
            }
            set
            {
                this.gesamtanteil = value;
            }
        }

        public decimal Materialanteil
        {
            get
            {
                return this.materialanteil;
            }
            set
            {
                this.materialanteil = value;
            }
        }

        /// <summary>
        /// Throws while no aufteilung has been set; CreateBaukostenstelle sets it.
        /// </summary>
        public Baukostenaufteilung Baukostenaufteilung
        {
            get
            {
                if (aufteilung == null)
                {
                    throw new System.NullReferenceException("Baukostenstelle.Baukostenaufteiung nicht initialisiert");
                }
                return aufteilung;
            }
            set
            {
                aufteilung = value;
            }
        }

        public decimal Lohnanteil
        {
            get
            {
                // Computed as 100 minus Materialanteil; for example, 35 gives 65. There is no
                // range check, so a Materialanteil above 100 gives a negative value.
                return 100 - this.Materialanteil;
            }
        }

        public void Update()
        {
            mapper.Update(this);
        }

        public void Remove()
        {
            mapper.Remove(this);
        }
        /// <summary>
        /// Only stores the entry. Adding it to the owner's list is done by Baukostenaufteilung.Add,
        /// and the same applies to Remove.
        /// </summary>
        public void Insert()
        {
            mapper.Insert(this);
        }
    }
}
