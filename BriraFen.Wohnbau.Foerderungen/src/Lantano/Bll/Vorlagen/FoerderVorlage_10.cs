/*
 * Supplies one subsidy template's fixed rate tables and a few stored settings on top of
 * FoerderVorlage_1. The three tables are built on first access and cached in their fields: energy
 * items, biomass district-heating amounts and eco-point rows. After that the same instance is
 * returned, so a caller's edits to a table last for the object's lifetime. Settings are read and
 * written as strings in the "Oeko" section of base.Context, each with a default string. The
 * getters convert that text with Convert, so text that does not fit the target type throws.
 */
using System;
using System.Collections;
using System.Data;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_10.
	/// </summary>
	public class FoerderVorlage_10 : FoerderVorlage_1
	{
        #region Fields (3)

        /// <summary>
        /// Lazy caches for the three tables below; each stays null until its property is first
        /// read.
        /// </summary>
        private EnergieItemCollection energiecol = null;
		private ArrayList oekopunkte = null;
        private ArrayList biomasseFernwaerme = null;

        #endregion Fields

        #region Constructors (1)

        public FoerderVorlage_10() : base()
		{
		}

        #endregion Constructors

        #region Expansions (13)

        /// <summary>
        /// Because of the as cast, this is null when the inherited FoerderStichtag is not a
        /// FoerderStichtag_2; members that read Stichtag then throw NullReferenceException.
        /// </summary>
        public FoerderStichtag_2 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_2; }
        }
        public override EnergieItemCollection EnergieItemCollection
        {
            get 
            {
                if(energiecol == null)
                {
                    // Built once: ten items, each pairing an id with a decimal factor. Later calls
                    // return the cached collection.
                    energiecol = new EnergieItemCollection();
                    energiecol.Add(new EnergieItem(Id_Biomasseheizung_u300, Convert.ToDecimal(3.0)));
                    energiecol.Add(new EnergieItem(Id_Biomasseheizung_v300_b1000, Convert.ToDecimal(2.0)));
                    energiecol.Add(new EnergieItem(Id_Biomasseheizung_a1000, Convert.ToDecimal(1)));
                    energiecol.Add(new EnergieItem(Id_Biomasseheizung_Anschluss, Convert.ToDecimal(1)));
                    energiecol.Add(new EnergieItem(Id_Waermepumpe, Convert.ToDecimal(2.0)));
                    energiecol.Add(new EnergieItem(Id_Brennwertgeraet, Convert.ToDecimal(1.0)));
                    energiecol.Add(new EnergieItem(Id_Wohnraumlueftung, Convert.ToDecimal(1.0)));
                    energiecol.Add(new EnergieItem(Id_Holzbauweise, Convert.ToDecimal(1.0)));
                    energiecol.Add(new EnergieItem(Id_Regenwassernutzung, Convert.ToDecimal(1.0)));
                    // Id 9 (Id_WohnraumlueftungUeber300) carries half the factor of the ordinary
                    // ventilation item; WohnraumlueftungItem picks between the two.
                    energiecol.Add(new EnergieItem(Id_WohnraumlueftungUeber300, Convert.ToDecimal(0.5)));
                }
                return energiecol;
            }
        }

        public ArrayList BiomasseFernwaerme
        {
            get
            {
                if(biomasseFernwaerme == null)
                {
                    // Rows are (id, label, amount). Ids 0 to 3 run in list order, with 0 as the
                    // none row at amount 0.
                    biomasseFernwaerme = new ArrayList();
                    biomasseFernwaerme.Add( new EnergieGrundwert(0, "keine", Convert.ToDecimal(0)));
                    biomasseFernwaerme.Add( new EnergieGrundwert(1, "bis 50 kW", Convert.ToDecimal(1000.0)));
                    biomasseFernwaerme.Add( new EnergieGrundwert(2, "über 50 kW  bis 100 kW", Convert.ToDecimal(1500.0)));
                    biomasseFernwaerme.Add( new EnergieGrundwert(3, "über 100 kW", Convert.ToDecimal(2000.0)));
                }

                return biomasseFernwaerme;
            }
        }

        // Wohnraumlüftung 2.3
        public EnergieItem WohnraumlueftungItem
        {
            get 
            {
                // Only a Nutzflaeche strictly below 300 gives the ordinary item; exactly 300
                // already takes the item with id 9 and factor 0.5.
                if(this.Stichtag.Nutzflaeche < 300)
                    return EnergieItemCollection[Id_Wohnraumlueftung];
                
                return EnergieItemCollection[Id_WohnraumlueftungUeber300]; 
            }
        }
        public int Id_WohnraumlueftungUeber300
        {
            get { return 9; }
        }

        // Biomasse 3.5.9
        public int BiomasseFernwaermeItem
        {
            // Stored as text; the default 0 matches the "keine" row of BiomasseFernwaerme.
            get { return Convert.ToInt32(base.Context.GetString("Oeko", "BiomasseFernwaermeItem", "0")); }
            set { base.Context.WriteString("Oeko", "BiomasseFernwaermeItem", value.ToString()); }
        }

        
        // Biomasse 3.5.9
        public int Id_Biomasseheizung_Anschluss
        {
            get { return 8; }
        }

        // Biomasse 3.5.9
        public bool BiomasseAnschluss
        {
            // bool.ToString writes True or False, which Convert.ToBoolean reads back regardless of
            // case.
            get { return Convert.ToBoolean(base.Context.GetString("Oeko", "BiomasseAnschluss", "false")); }
            set { base.Context.WriteString("Oeko", "BiomasseAnschluss", value.ToString()); }
        }

        public override int Heizwaermebedarf
        {
            // The default 6 equals the id of the "keine" row in OekoPunkte.
            get { return Convert.ToInt32(base.Context.GetString("Oeko", "Heizwaermebedarf", "6")); }
            set { base.Context.WriteString("Oeko", "Heizwaermebedarf", value.ToString()); }
        }

		public override ArrayList OekoPunkte
		{
			get
			{
                if(oekopunkte == null)
				{
					oekopunkte = new ArrayList();
					// The "keine" row has id 6 yet comes first. Ids 0 to 5 follow with rising
					// points, so for them list position is one more than the id.
					oekopunkte.Add(new EnergieGrundpunkt(6, "keine", 0));
					oekopunkte.Add(new EnergieGrundpunkt(0, ">= 20 %", 2));
					oekopunkte.Add(new EnergieGrundpunkt(1, ">= 30 %", 3));
					oekopunkte.Add(new EnergieGrundpunkt(2, ">= 40 %", 4));
					oekopunkte.Add(new EnergieGrundpunkt(3, ">= 50 %", 6));
					oekopunkte.Add(new EnergieGrundpunkt(4, ">= 60 %", 8));
					oekopunkte.Add(new EnergieGrundpunkt(5, "Passivhausqualität", 14));
				}
				return oekopunkte;
			}
		}
        
        // 9.6
        public override decimal SolaranlageBetrag
        {
            // A fixed amount, independent of any stored setting.
            get { return Convert.ToDecimal(2800.0); }
        }

        #endregion Expansions
    }
}
