/*
 * Computes a housing subsidy for one advice case and hands the amounts to the print and timeline
 * interfaces. User choices are kept as strings in the shared Context under section
 * "FoerderVorlage_24" and parsed on every read: house type, garage counts, eco options and
 * interest rate. Rates and caps are constants. GetFoerderhoehe adds the area-based main amount,
 * capped by the selected HausTyp, to the uncapped extras. GetZuschuss and the Darlehen, Zuschuesse
 * and Raten arrays all recompute from it when read, and only the two lookup lists are cached.
 * FoerderStichtag must be a FoerderStichtag_4 whose Context is a Beratung before any amount or
 * DzkList is read.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_24 : Wohnbau.Bll.FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{
		#region Options
		/// <summary>
		/// Both lists are built on first read and then kept for the lifetime of the instance.
		/// </summary>
		private List<HausTyp> hausTypList = null;
        private List<DarlehenZuschussKondition> dzkList = null;
		#endregion

        /// <summary>
        /// Typed view of the inherited FoerderStichtag. The as-cast yields null for any other
        /// stichtag type, and every area-based calculation below then throws when it reads
        /// Nutzflaeche.
        /// </summary>
        private Stichtage.FoerderStichtag_4 Stichtag
        {
            get
            {
                return this.FoerderStichtag as Stichtage.FoerderStichtag_4;
            }
        }
		#region Constructors
		public FoerderVorlage_24()
		{
		}
		#endregion

        #region Options
        public List<HausTyp> HausTypList
        {
            get
            {
                // Wert is the upper bound used by GetHauptfoerderung, and Id is the value
                // CurrentHausTyp stores, so ids here must match what the user interface writes.
                if (this.hausTypList == null)
                {
					this.hausTypList = new List<HausTyp>();
					this.hausTypList.Add(new HausTyp(1, "Niedrigenergiehaus", 54000.0M));
					this.hausTypList.Add(new HausTyp(2, "Niedrigstenergiehaus", 61000.0M));
					this.hausTypList.Add(new HausTyp(3, "Passivhaus", 65000.0M));
				}
                return this.hausTypList;
            }
		}

        public List<DarlehenZuschussKondition> DzkList
        {
            get
            {
				Zeitlinie.Monat dzkVon = null;
				Zeitlinie.Monat dzkBis = null;

                // The bands are anchored at the completion date read on first access and then
                // cached, so a later change to Fertigstellungsdatum is not picked up by this
                // instance.
                if (this.dzkList == null)
                {
					// Needs Beratung to be non-null. Each band runs from dzkVon to
					// dzkVon.AddMonths(59), which is 60 months if both ends count, and the next
					// band starts one month after the previous end.
					dzkVon = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
					dzkBis = dzkVon.AddMonths(59);

                    this.dzkList = new List<DarlehenZuschussKondition>();
                    this.dzkList.Add(new DarlehenZuschussKondition(1.0M, dzkVon, dzkBis, "1. bis 5. Jahr"));
                    
                    dzkVon = dzkBis.AddMonths(1);
                    dzkBis = dzkVon.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(2.0M, dzkVon, dzkBis, "6. bis 10. Jahr"));

                    dzkVon = dzkBis.AddMonths(1);
                    dzkBis = dzkVon.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(4.0M, dzkVon, dzkBis, "11. bis 15. Jahr"));

                    dzkVon = dzkBis.AddMonths(1);
                    dzkBis = dzkVon.AddMonths(59);
                    this.dzkList.Add(new DarlehenZuschussKondition(5.0M, dzkVon, dzkBis, "16. bis 20. Jahr"));

                    dzkVon = dzkBis.AddMonths(1);
                    // The last band reaches 119 months past its start, so the five bands span 4 ×
                    // 60 + 120 = 360 months in total.
                    dzkBis = dzkVon.AddMonths(119);
                    this.dzkList.Add(new DarlehenZuschussKondition(6.0M, dzkVon, dzkBis, "ab dem 21. Jahr"));
                }
                
                return this.dzkList;
            }
        }
        #endregion

		#region Properties
        public virtual Beratung Beratung
        {
            get
            {
                // Returns null when the stichtag's Context is not a Beratung, and DzkList
                // dereferences it without a check.
                return this.FoerderStichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Amount per square metre of Nutzflaeche for the main subsidy, applied before the HausTyp
        /// cap.
        /// </summary>
        protected decimal Foerdersatz
        {
            get
            {
				return 900.0M;
            }
        }

		public decimal Tiefgarage
		{
			get
			{
				return 6600.0M;
			}
		}

		public decimal Garage
		{
			get
			{
				return 3000.0M;
			}
		}

		public decimal Biomasse
		{
			get
			{
				return 20.0M;
			}
		}

        public decimal OekoDaemmstoffe
		{
			get
			{
                return 20.0M;
			}
		}

		public int CurrentHausTyp
		{
			get
			{
				// Stored as a string in Context, and the default "1" selects the first HausTyp.
				// Stored text that is not an integer makes Convert.ToInt32 throw FormatException.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_24", "HausTyp", "1"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "HausTyp", value.ToString());
			}
		}

		public int AnzahlTiefgaragen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_24", "AnzahlTiefgaragen", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "AnzahlTiefgaragen", value.ToString());
			}
		}

		public int AnzahlGaragen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_24", "AnzahlGaragen", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "AnzahlGaragen", value.ToString());
			}
		}

		public int Laufzeit
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_24", "Laufzeit", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "Laufzeit", value.ToString());
			}
		}

		public bool HasBiomasse
		{
			get
			{
				// bool.ToString writes "True" or "False", and Convert.ToBoolean reads these back.
				// Any other stored text throws FormatException.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_24", "Biomasse", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "Biomasse", value.ToString());
			}
		}

        public bool HasDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_24", "Daemmstoffe", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_24", "Daemmstoffe", value.ToString());
            }
        }
        #endregion

		public override System.Type ViewerType
		{
			get
			{
				return typeof(Gui.Controls.ctlFoerderVorlage_24);
			}
		}

		#region Properties
		public decimal Zinssatz
		{
			get
			{
				// Interest rate in percent, for example 3 for 3 %. Both directions use the current
				// culture, so the decimal separator written must match the one expected when
				// reading.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_24", "Zinssatz", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_24", "Zinssatz", value.ToString());
			}
		}
		#endregion

        #region IPrintableDarlehen Member

        /// <summary>
        /// Builds a new one-element array on each read, so the amount reflects the settings at that
        /// moment.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem pItem = null;
                IPrintableItem[] pItems = null;

                pItems = new IPrintableItem[1];
                pItem = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", string.Empty, this.GetFoerderhoehe());
                pItems[0] = pItem;

                return pItems;
            }
        }
        #endregion

        #region IPrintableZuschuesse Member

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                PrintableItem pItem = null;
                IPrintableItem[] pItems = null;
                StringBuilder text = null;

                text = new StringBuilder();
                // This text is for the printout only, and the amount in the item comes from
                // GetZuschuss.
                text.Append("\tDer Zinszuschuss beträgt jenen Teil, der einen Zinssatz im  1. bis 5. Jahr von 1 %,\n");
                text.Append("\tvom 6. bis 10. Jahr von 2 %, vom 11. bis 15. Jahr von 4 %, vom 16. bis 21. Jahr von 5 %,\n");
                text.Append("\tvom 21. bis 30. Jahr von 6 % überschreitet");

                pItems = new IPrintableItem[1];
                pItem = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", text.ToString(), this.GetZuschuss());
                pItems[0] = pItem;

                return pItems;
            }
        }
        #endregion

        #region IPrintableRaten Member

        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem pItem = null;
                IPrintableItem[] pItems = null;

                pItems = new IPrintableItem[1];
                pItem = new PrintableItem("Wohnbaudarlehen - Eigentumswohnung, Variante Zinsenzuschuss", string.Empty, this.GetRate());
                pItems[0] = pItem;

                return pItems;
            }
        }
        #endregion

		#region Public Methods

        public decimal GetRate()
        {
            decimal rate = 0.0M;

            return rate;
        }

		/// <summary>
		/// Total loan amount: the capped main amount plus the uncapped extras. Example: 70 m² as
		/// Niedrigenergiehaus gives 54000, and one garage adds 3000, for 57000 in total.
		/// </summary>
		public decimal GetFoerderhoehe()
		{
            decimal foerderhoehe = 0.0M;

			foerderhoehe += this.GetHauptfoerderung();
			foerderhoehe += this.GetZusatzfoerderungen();

			return foerderhoehe;
		}

        public decimal GetHauptfoerderung()
        {
			decimal foerderhoehe = 0.0M;
			decimal wert = 0.0M;
			HausTyp hausTyp = null;

			// Linear search by id. If CurrentHausTyp matches no entry, hausTyp stays null and
			// reading Wert throws NullReferenceException.
			foreach(HausTyp ht in this.HausTypList)
			{
				if (ht.Id == this.CurrentHausTyp)
				{
					hausTyp = ht;
					break;
				}
			}

			wert = hausTyp.Wert;

			// Example: 70 m² × 900 = 63000. This is capped to 54000 for Niedrigenergiehaus but
			// kept for Passivhaus, whose cap is 65000.
			foerderhoehe = this.Stichtag.Nutzflaeche * this.Foerdersatz;

			if (foerderhoehe > wert)
				foerderhoehe = wert;

			return foerderhoehe;
        }

        public decimal GetZusatzfoerderungen()
        {
            decimal foerderhoehe = 0.0M;

            // Extras are not capped. Example with 100 m², one garage, one underground space and
            // Biomasse: 3000 + 6600 + 100 × 20 = 11600.
            foerderhoehe += Convert.ToDecimal(this.AnzahlGaragen) * this.Garage;
            foerderhoehe += Convert.ToDecimal(this.AnzahlTiefgaragen) * this.Tiefgarage;

            if (this.HasBiomasse == true)
			{
				foerderhoehe += this.Stichtag.Nutzflaeche * this.Biomasse;
            }

            if (this.HasDaemmstoffe == true)
            {
                foerderhoehe += this.Stichtag.Nutzflaeche * this.OekoDaemmstoffe;
            }

            return foerderhoehe;
        }

        public decimal GetZuschuss()
        {
            decimal zuschuss = 0.0M;
            decimal zinssatz = 0.0M;

            // The subsidy covers only the interest above a fixed 1 percentage point, so it stays 0
            // at or below 1 %.
            zinssatz = this.Zinssatz - 1.0M;

            if (zinssatz > 0)
            {
                // Annual interest on the whole loan at the excess rate, divided by 12 to give a
                // monthly amount. Example: 60000 at 3 % gives 60000 × 2 / 100 / 12 = 100.
                zuschuss = (this.GetFoerderhoehe()*zinssatz/100)/12; 
            }

            return zuschuss;
        }

        /// <summary>
        /// Returns a new Zeitlinie without adding any entries to it.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;

            zeitlinie = new Zeitlinie();

            return zeitlinie;
        }

        /// <summary>
        /// Monthly burden: GetRate minus GetZuschuss, with both recomputed from the current
        /// settings on every call.
        /// </summary>
        public decimal GetBelastung()
        {
            decimal belastung = 0.0M;

            belastung = this.GetRate() - this.GetZuschuss();

            return belastung;
        }
		#endregion
        #region HausTyp
        /// <summary>
        /// Immutable selectable house type. Id is the value CurrentHausTyp stores, and Wert caps
        /// the main amount.
        /// </summary>
        public class HausTyp
		{
            private int id;
            private string bezeichnung = "";
			private decimal wert = 0.0M;

			public HausTyp(int id, string bezeichnung, decimal wert)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.wert = wert;
            }

            public int Id
            {
                get
                {
                    return this.id;
                }
            }

			public string Bezeichnung
			{
				get
				{
					return this.bezeichnung;
				}
            }

			public decimal Wert
			{
				get
				{
					return this.wert;
				}
			}
        }
        #endregion
    }
}
