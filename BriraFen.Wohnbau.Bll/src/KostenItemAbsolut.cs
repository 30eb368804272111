/*
 * Represents a cost item with a fixed amount. The value is Betrag times Multiplikator, and the
 * multiplier starts at 1, so the value equals the amount until a quantity is set. PrintBezeichnung
 * builds a printable label. With the default multiplier it is just the Bezeichnung. Otherwise it
 * shows quantity, unit short form, name and unit price. The unit short form comes from comparing
 * the KostenEinheit Tag with the Fläche and Kubatur ids.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
    using Interfaces;

	/// <summary>
	/// Absolutes KostenItem.
	/// </summary>
    public class KostenItemAbsolut : KostenItem, IKostenItem
	{
        #region privat members

        private KostenEinheit kosteneinheit = null;
		private decimal betrag = 0.0M;
        /// <summary>
        /// Defaults to 1 so that a new item's Value equals Betrag.
        /// </summary>
        private decimal multiplikator = 1;


        #endregion

        #region constructors

        public KostenItemAbsolut():base()
		{
		}

        /// <summary>
        /// Chains to the parameterless constructor, so the base setup runs before Id, Bezeichnung
        /// and Betrag are assigned.
        /// </summary>
        public KostenItemAbsolut(Guid id, string bezeichnung, decimal betrag):this()
        {
            this.Id = id;
            this.Bezeichnung = bezeichnung;
            this.Betrag = betrag;
        }
        #endregion

        #region public properties

		/// <summary>
		/// Kosteneinheit (m2, m3...)
		/// </summary>
		[Cloneable]
		public KostenEinheit KostenEinheit
		{
			get
			{
				// KostenEinheit is optional for the value but required for PrintBezeichnung
				// whenever Multiplikator is not 1.
				if (kosteneinheit == null)
				{
					throw new NullReferenceException("KosteItemAbsolut.KosteEinheit nicht initialisiert.");
				}


				return this.kosteneinheit;
			}
			set
			{
				this.kosteneinheit = value;
			}
		}

		/// <summary>
		/// Betrag.
		/// </summary>
		[Cloneable]
		public decimal Betrag
		{
			get
			{
				return this.betrag;
			}
			set
			{
				this.betrag = value;
			}
		}

		/// <summary>
		/// Multiplikator.
		/// </summary>
		[Cloneable]
		public decimal Multiplikator
		{
			get
			{
				return this.multiplikator;
			}
			set
			{
				this.multiplikator = value;
			}
		}

		/// <summary>
		/// Summe aus Multiplikator * Betrag.
		/// </summary>
		public decimal Value
		{
			get
			{
				// Example: Multiplikator 120 and Betrag 25.50 give 3060.00; with the default
				// multiplier of 1 the value is the Betrag unchanged.
				return this.Multiplikator * this.Betrag;
			}		
		}

        /// <summary>
        /// Bezeichnung des KostenItems.
        /// </summary>
        public string PrintBezeichnung
        {
            get
            {
                string printString = string.Empty;

                // Only a multiplier other than 1 leads to the detailed label; 1 prints the
                // Bezeichnung alone.
                if (this.Multiplikator != 1)
                {
                    // Example: 120, Fläche, "Estrich", 25.50 give "120 m² Estrich à 25.50 €", with
                    // the decimal separator following the current culture. For units without a
                    // short form the Kuerzel is empty, leaving two spaces between the quantity and
                    // the name.
                    printString = this.Multiplikator.ToString() + " " 
                                    + this.KostenEinheitKuerzel + " "
                                    + this.Bezeichnung + " à " 
                                    + this.Betrag + " €";
                }
                else
                {
                    printString = this.Bezeichnung;
                }

                return printString;
            }
        }

        /// <summary>
        /// Kürzel der KostenEinheit.
        /// </summary>
        private string KostenEinheitKuerzel
        {
            get
            {
                string text = string.Empty;

                // Only Fläche maps to m² and Kubatur to m³; every other unit, including Verbaute
                // Fläche and Pauschal, yields an empty string.
                if (this.KostenEinheit.Tag == Bll.KostenEinheit.ID_Flaeche)
                {
                    text = "m²";
                }
                else if (this.KostenEinheit.Tag == Bll.KostenEinheit.ID_Kubatur)
                {
                    text = "m³";
                }

                return text;
            }
        }
        #endregion
    }
}
