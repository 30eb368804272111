/*
 * Provides a subsidy template derived from FoerderVorlage_4 that is shown in ctlFoerderVorlage_9,
 * sizes the subsidised floor area by household size and keeps its rate in the Context string
 * store. FoerderVorlagen lists the Eigenheim and Sanierung Eigenheim subsidies found in the
 * current Beratung. It may also reset CurrentFoerderVorlage, which MonatlicheBelastung reads to
 * choose between the stored rate and the base result.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Wohnbauförderung Mietkauf
	/// </summary>
	public class FoerderVorlage_9 : FoerderVorlage_4
	{
		#region Member Variables
        /// <summary>
        /// Created lazily by the Aufwand getter, and set to null when Aufwand is assigned a value
        /// of another type.
        /// </summary>
        private Stichtage.WohnbeihilfeAufwand_1 aufwand;
		#endregion

		#region Constructors
		public FoerderVorlage_9()
		{

		}
		#endregion

		#region Properties

		public override Type ViewerType
		{
            get	{ return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_9);}
		}

        public override decimal FoerderNutzflaeche
        {
            get
            {
                decimal nf = 60;
                // Two or fewer persons give 70; each further person adds 10, so 4 persons give 70
                // + 2 * 10 = 90.
                if (Stichtag.Personen <= 2)
                {
                    nf = new decimal(70.0);
                }
                else
                {
                    nf = (70 + ((Stichtag.Personen - 2) * 10));
                }
                return nf;
            }
        }


        public override Stichtage.FoerderStichtag_1 Stichtag
        {
            get
            {
                // The as cast yields null when FoerderStichtag is not a FoerderStichtag_2.
                // FoerderNutzflaeche and FoerderVorlagen then throw a NullReferenceException when
                // they read Personen or Beratung.
                return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage.FoerderStichtag_2;
            }
        }

        protected override Stichtage.WohnbeihilfeAufwand Aufwand
        {
            get
            {
                if (aufwand == null)
                {
                    aufwand = new Stichtage.WohnbeihilfeAufwand_1();
                }
                return aufwand;
            }
            set
            {
                // Any value that is not a WohnbeihilfeAufwand_1 leaves the field null, so the next
                // get creates a fresh instance.
                aufwand = value as Stichtage.WohnbeihilfeAufwand_1;
            }
        }

        public override decimal Rate
		{
			get
			{
				// Stored as text under section FoerderVorlage_9, key Rate; an entry that was never
				// written reads as 0.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_9","Rate","0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_9","Rate",value.ToString());
			}
		}

        public override decimal MonatlicheBelastung
        {
            get
            {
                decimal retVal = new decimal(0.0);
                retVal = base.MonatlicheBelastung;
                // Both sides are upper-cased so the stored GUID string matches regardless of
                // letter case. Only the Sanierung Eigenheim selection replaces the base result
                // with Rate.
                if (this.CurrentFoerderVorlage.ToUpper() == this.GuidSanierungEigenheim.ToString().ToUpper())
                {
                    retVal = Rate;
                }
                return retVal;
            }
        }

        #region Constants

        /// <summary>
        /// Holt den Guid für <keine>.
        /// </summary>
        public override Guid GuidKeine
        {
            get
            {
                return new Guid("03B6EAF2-E9D3-4DE9-934C-76427EA73CFE");
            }
        }

        /// <summary>
        /// Holt den Guid für Eigenheim.
        /// </summary>
        public virtual Guid GuidEigenheim
        {
            get
            {
                return new Guid("273F0EE7-C734-4487-8DFF-A94E3ECCF1BA");
            }
        }

        /// <summary>
        /// Holt den Guid für Sanierung Eigenheim.
        /// </summary>
        public virtual Guid GuidSanierungEigenheim
        {
            get
            {
                return new Guid("6AF5EF81-ADF4-4918-9DEF-745D2B1D0A26");
            }
        }


        #endregion


        public override ArrayList FoerderVorlagen
        {
            get
            {
                ArrayList al = null;

                FoerderVorlageRateItem frti;

                bool bFound = false;

                al = new ArrayList();

                // Each matching Foerderung adds its own item, so two Eigenheim subsidies give two
                // entries; Foerderungen with other templates are skipped.
                foreach (Wohnbau.Bll.Foerderung foerd in Stichtag.Beratung.Foerderungen)
                {
                    if (foerd.Vorlage.Id == GuidEigenheim)
                    {
                        frti = new FoerderVorlageRateItem(new Guid(foerd.Vorlage.Id.ToString().ToUpper()),
                            "Wohnbauförderung Eigenheim");

                        al.Add(frti);

                        // bFound records that the current selection is among the listed subsidies;
                        // new Guid throws a FormatException if CurrentFoerderVorlage is not a GUID
                        // string.
                        if (foerd.Vorlage.Id == new Guid(CurrentFoerderVorlage))
                        {
                            bFound = true;
                        }
                    }

                    if (foerd.Vorlage.Id == GuidSanierungEigenheim)
                    {
                        frti = new FoerderVorlageRateItem(new Guid(foerd.Vorlage.Id.ToString().ToUpper()),
                            "Eigenheimsanierung");

                        al.Add(frti);

                        if (foerd.Vorlage.Id == new Guid(CurrentFoerderVorlage))
                        {
                            bFound = true;
                        }
                    }
                }

                // When the list has entries but none is the current selection, <Keine> is appended
                // and becomes the selection, so reading this property can change
                // CurrentFoerderVorlage.
                if (!bFound && al.Count > 0)
                {
                    frti = new FoerderVorlageRateItem(GuidKeine,"<Keine>");
                    al.Add(frti);
                    CurrentFoerderVorlage = GuidKeine.ToString();
                }

                // With no matching subsidies the list holds only <Keine>, which is then selected.
                if (al.Count == 0)
                {
                    al = new ArrayList();
                    frti = new FoerderVorlageRateItem(GuidKeine,"<Keine>");
                    al.Add(frti);
                    CurrentFoerderVorlage = GuidKeine.ToString();
                }

                return al;

            }
        }

		#endregion
	}
}
