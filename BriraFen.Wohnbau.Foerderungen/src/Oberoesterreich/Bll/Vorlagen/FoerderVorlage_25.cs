/*
 * Holds the inputs, constants and lookup tables for a subsidy template, and the class itself
 * computes no amount from them. Flags, counts and costs are stored as strings in the shared
 * Context and parsed on each read. Most are kept under section "FoerderVorlage_25", but
 * Gesamtbaukosten and the energy standard use "FoerderVorlage25". The energy standard list and the
 * annuity table are built on first read and reused by the same instance. Nested immutable types
 * describe a selectable energy standard, one annuity-table row, and a subsidy option with a
 * percentage and a maximum area.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_25 : Wohnbau.Bll.FoerderVorlage
	{
		#region Options
		/// <summary>
		/// Created on first read of Annuitaeten and kept afterwards.
		/// </summary>
		private List<AnnuitaetenplanItem> annuitaeten = null;
		#endregion

        #region Options
		/// <summary>
		/// Created on first read of EnergieStandards, after which callers get the same list object
		/// each time.
		/// </summary>
		private List<OekoItem> energieStandards = null;
        #endregion

		#region Constructors
		public FoerderVorlage_25()
		{
		}
		#endregion

		#region Properties
		protected decimal GarageBetrag
		{
            get
            {
                return 3000.0M;
            }
		}

		protected decimal TiefgarageBetrag
		{
			get
			{
				return 6600.0M;
			}
		}

		/// <summary>
		/// Solaranlage, Biomasse and OekoDaemmstoffe each return 20.0 from a separate property, so
		/// changing one leaves the others untouched.
		/// </summary>
		protected decimal SolaranlageBetrag
		{
			get
			{
				return 20.0M;
			}
		}

		protected decimal BiomasseBetrag
		{
			get
			{
				return 20.0M;
			}
		}

        protected decimal OekoDaemmstoffeBetrag
        {
            get
            {
                return 20.0M;
            }
        }

		protected decimal AufzugBetrag
		{
			get
			{
				return 50.0M;
			}
		}

		public bool Solaranlage
		{
			get
			{
				// bool.ToString writes "True" or "False", and Convert.ToBoolean reads these back.
				// Any other stored text throws FormatException.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_25", "Solaranlage", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "Solaranlage", value.ToString());
            }
        }

		public bool BiomasseHeizung
		{
			get
			{
				// The Context key is "Biomasse", not the property name, and stored data and any
				// other reader must use that key.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_25", "Biomasse", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "Biomasse", value.ToString());
			}
		}

        public bool OekoDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_25", "OekoDaemmstoffe", "false"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_25", "OekoDaemmstoffe", value.ToString());
            }
        }

		public bool Aufzug
		{
			get
			{
				// Stored under the key "Personenaufzug" rather than the property name.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_25", "Personenaufzug", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "Personenaufzug", value.ToString());
			}
        }

        public int AnzahlWohneinheiten
        {
            get
            {
                // The default "0" applies when nothing is stored, and non-numeric text makes
                // Convert.ToInt32 throw FormatException.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_25", "AnzahlWohneinheiten", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_25", "AnzahlWohneinheiten", value.ToString());
            }
        }

		public int AnzahlGaragen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_25", "AnzahlGaragen", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "AnzahlGaragen", value.ToString());
			}
		}

		public int AnzahlTiefgaragen
		{
			get
			{
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_25", "AnzahlTiefgaragen", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "AnzahlTiefgaragen", value.ToString());
			}
		}

		private decimal MaxFoerderbareNutzflaeche
		{
			get
			{
				return 90.0M;
			}
		}
		#endregion

		#region Properties
		public decimal Gesamtbaukosten
		{
			get
			{
				// Uses section "FoerderVorlage25" without the underscore, unlike most settings in
				// this class, so a value written under "FoerderVorlage_25" is not seen here.
				// Parsing and writing both use the current culture.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage25", "Gesamtbaukosten", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage25", "Gesamtbaukosten", value.ToString());
			}
		}

		public List<OekoItem> EnergieStandards
		{
			get
			{
				// Ids run from 1 to 3. Betrag repeats the per-m² figure shown in the label, so
				// changing one needs the other changed too.
				if (this.energieStandards == null)
				{
					this.energieStandards = new List<OekoItem>();
					this.energieStandards.Add(new OekoItem(1, "Niedrigenergiehaus, 75 €/m²", 75.0M));
					this.energieStandards.Add(new OekoItem(2, "Niedrigstenergiehaus, 150 €/m²", 150.0M));
					this.energieStandards.Add(new OekoItem(3, "Passivhaus, 200 €/m²", 200.0M));
				}

				return this.energieStandards;
			}
		}

		public int CurrentEnergieStandard
		{
			get
			{
				// The default "1" selects the first EnergieStandards entry. This setting also
				// lives in section "FoerderVorlage25".
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage25", "EnergieStandard", "1"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage25", "EnergieStandard", value.ToString());
			}
		}

		public int CurrentFoerderItem
		{
			get
			{
				// Stores only an integer id, with 0 as the default when nothing has been written.
				return Convert.ToInt32(this.Context.GetString("FoerderVorlage_25", "CurrentFoerderItem", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_25", "CurrentFoerderItem", value.ToString());
			}
		}

		/// <summary>
		/// Returned by reference, so adding or removing rows changes the table for every later
		/// reader of this instance.
		/// </summary>
		public List<AnnuitaetenplanItem> Annuitaeten
		{
			get
			{
				// The table has 37 rows for years 1 to 37 in order, so the element at index i has
				// Jahr i + 1 and a lookup by index must subtract one from the year. A year outside
				// 1 to 37 has no row.
				if (this.annuitaeten == null)
				{
					this.annuitaeten = new List<AnnuitaetenplanItem>();
					this.annuitaeten.Add(new AnnuitaetenplanItem(1, 0.701M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(2, 0.770M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(3, 0.840M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(4, 0.911M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(5, 0.984M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(6, 1.057M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(7, 1.132M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(8, 1.207M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(9, 1.284M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(10, 1.362M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(11, 1.441M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(12, 1.522M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(13, 1.603M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(14, 1.686M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(15, 1.770M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(16, 1.884M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(17, 2.000M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(18, 2.118M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(19, 2.239M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(20, 2.362M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(21, 2.487M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(22, 2.615M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(23, 2.746M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(24, 2.879M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(25, 3.015M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(26, 6.426M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(27, 6.567M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(28, 6.712M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(29, 6.859M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(30, 7.009M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(31, 7.162M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(32, 7.318M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(33, 7.477M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(34, 7.639M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(35, 7.805M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(36, 7.974M));
					this.annuitaeten.Add(new AnnuitaetenplanItem(37, 8.146M));
				}

				return this.annuitaeten;
			}
		}
		#endregion

        #region AnnuitaetenplanItem
        /// <summary>
        /// Immutable row of the annuity table: a year and its yearly annuity percentage.
        /// </summary>
        public class AnnuitaetenplanItem
		{
			private int jahr;
			private decimal jahresannuitaetprozent = 0.0M;

			public AnnuitaetenplanItem(int jahr, decimal jahresannuitaetprozent)
			{
				this.jahr = jahr;
				this.jahresannuitaetprozent = jahresannuitaetprozent;
			}

			public int Jahr
			{
				get
				{
					return this.jahr;
				}
			}

			public decimal JahresAnnuitaetProzent
			{
				get
				{
					return this.jahresannuitaetprozent;
				}
			}
		}
        #endregion
        #region OekoItem
        /// <summary>
        /// Immutable selectable energy standard. Id is the value CurrentEnergieStandard stores, and
        /// Betrag is the amount shown in its label.
        /// </summary>
        public class OekoItem
        {
            private int id;
            private string bezeichnung = "";
            private decimal betrag = 0.0M;

            public OekoItem(int id, string bezeichnung, decimal betrag)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
                this.betrag = betrag;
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

            public decimal Betrag
            {
                get
                {
                    return this.betrag;
                }
            }
        }
		#endregion
		#region FoerderItem
        /// <summary>
        /// Immutable subsidy option with an id, a label, a percentage and a maximum eligible area.
        /// This class creates no instances of it, so callers build them.
        /// </summary>
        public class FoerderItem
        {
            private int id;
            private string bezeichnung = "";
			private decimal prozent = 0.0M;
			private decimal maxFoerderflaeche = 0.0M;

			public FoerderItem(int id, string bezeichnung, decimal prozent, decimal maxFoerderflaeche)
            {
                this.id = id;
                this.bezeichnung = bezeichnung;
				this.prozent = prozent;
				this.maxFoerderflaeche = maxFoerderflaeche;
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

			public decimal Prozent
			{
				get
				{
					return this.prozent;
				}
			}

			public decimal MaxFoerderflaeche
			{
				get
				{
					return this.maxFoerderflaeche;
				}
			}
        }
		#endregion
	}
}
