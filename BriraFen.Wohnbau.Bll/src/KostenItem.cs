/*
 * Abstract base for cost items tied to a Beratung and a KostenTyp. Ordinal has no storage of its
 * own and maps onto the Index of DomainObject. Beratung and KostenTyp throw NullReferenceException
 * when read before assignment, so derived items must have both set before any code that reads
 * them.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Basis eines KostenItems.
	/// </summary>
	public abstract class KostenItem : DomainObject
    {
        #region privat members

        private KostenTyp kostenTyp = null;
        private Beratung beratung = null;
        private string bezeichnung = String.Empty;
        #endregion

        #region constructors

        public KostenItem()
		{
        }
        #endregion  

        #region public properties

		/// <summary>
		/// Ordinal
		/// </summary>
		[Cloneable]
		public int Ordinal
		{
			get
			{
				// Reads the inherited Index, so Ordinal and Index always hold the same value.
				return Index;
			}

			set
			{
				Index = value;
			}
		}

        /// <summary>
        /// Beratung.
        /// </summary>
        [Cloneable]
        public Beratung Beratung
        {
            get
            {
                // Fails on read instead of returning null; Kaufnebenkosten.Clone assigns the
                // target Beratung to each cloned item.
                if (beratung == null)
                {
                    throw new NullReferenceException("KostenItem.Beratung nicht initialisiert.");
                }

                return beratung;
            }

            set
            {
                beratung = value;
            }
        }

		/// <summary>
		/// Beschreibung.
		/// </summary>
		[Cloneable]
		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}
			set
			{
				this.bezeichnung = value;
			}
		}

		/// <summary>
		/// Kostenart Typenabhängig
		/// Kaufnebenkosten, Finanzierungsnebenkosten, Bauherstellungskosten
		/// VerwaltungBetreuung, LaufendeBelastungen
		/// Energie
		/// </summary>
		[Cloneable]
		public KostenTyp KostenTyp
		{
			get
			{
				// Same guard as Beratung; the type has to be set by whoever creates the item.
				if (this.kostenTyp == null)
				{
					throw new NullReferenceException("KostenItem.Kostentyp nicht initialisiert.");
				}

				return this.kostenTyp;
			}
			set
			{
				this.kostenTyp = value;
			}
		}
        #endregion

        #region overrides

        public override void Remove()
        {
            // Adds no behaviour of its own and only forwards to DomainObject.Remove.
            base.Remove();


        }
        #endregion
	}

}
