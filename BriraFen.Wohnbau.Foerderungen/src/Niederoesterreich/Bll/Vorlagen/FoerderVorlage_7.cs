/*
 * Calculates a monthly housing subsidy tied to a loan template chosen within the same Beratung.
 * The choice is kept as a Guid string: FoerderVorlagen offers the Eigenheim and
 * Sanierung-Eigenheim Foerderungen present, and CurrentFoerderhost resolves the choice to that
 * template's IFoerderHost. The host's loan is the default Basis, and the percentage comes from a
 * lazily built table keyed by household size and countable income. Countable income is the yearly
 * income less a reduction for certain families. GetWohnzuschuss turns Basis × percentage into a
 * monthly amount for printing and for the timeline.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Wohnbauförderung Eigenheim
	/// </summary>
	public class FoerderVorlage_7 : Wohnbau.Bll.FoerderVorlage, Wohnbau.Bll.Interfaces.IPrintableZuschuesse, Wohnbau.Bll.Interfaces.IZeitlinie
	{

        /// <summary>
        /// Cache for the income table, filled on the first read of Wohnzuschuesse and kept for the
        /// life of the instance.
        /// </summary>
        private Stichtage.Wohnzuschuss.Collection wzcol;

		public FoerderVorlage_7() : base()
		{

		}

        public decimal BasisBetrag
        {
            get
            {
                decimal baseAmount = new decimal(0.0);
                // Without a resolvable host the base amount is 0.
                if (CurrentFoerderhost != null)
                {
                    baseAmount = CurrentFoerderhost.FoerderHostDarlehen;
                }

                // Validierung
                BrokenRules.Assert("VorlageUngueltig", "Keine gültige Vorlage ausgewählt!", (CurrentVorlage.ToUpper() == GuidKeine.ToString().ToUpper()));

                return baseAmount;

            }
        }


        #region IPrintableZuschuesse Members

        public Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
        {
            get
            {
                Wohnbau.Bll.Interfaces.IPrintableItem[] items = null;
                Wohnbau.Bll.PrintableItem pitem = null;
                StringBuilder sb = null;

                // An empty array is returned when the subsidy is zero, so nothing is printed.
                if (GetWohnzuschuss() > new decimal(0))
                {
                    items = new Wohnbau.Bll.Interfaces.IPrintableItem[1];

                    sb = new StringBuilder();
                    // Example: the fixed 330 months give 27.5 years.
                    sb.Append(string.Format("{0} Jahre Laufzeit",BriraFen.Wohnbau.Bll.Format.Betrag(new decimal(LaufzeitMonate) / new decimal(12),2)));

                    pitem = new Wohnbau.Bll.PrintableItem(this.Bezeichnung,sb.ToString(),GetWohnzuschuss());

                    items[0] = pitem;
                }
                else
                {
                    items = new Wohnbau.Bll.Interfaces.IPrintableItem[0];
                }
                return items;
            }
        }

        #endregion

        private int LaufzeitMonate
        {
            get
            {
                int fh = 0;
                // CurrentVorlage is text, so Guids are compared in upper case. Eigenheim has a
                // fixed 330-month term, Sanierung takes the host's term, and anything else gives
                // 0.
                if (CurrentVorlage.ToUpper() == GuidEigenheim.ToString().ToUpper())
                {
                    fh = 330;
                }
                else if (CurrentVorlage.ToUpper() == GuidSanierungEigenheim.ToString().ToUpper() && CurrentFoerderhost != null)
                {
                    fh = CurrentFoerderhost.FoerderHostLaufzeitMonate;
                }
                return fh;
            }
        }

        public Stichtage.FoerderStichtag_2 Stichtag 
        {
            get
            {
                return this.FoerderStichtag as Stichtage.FoerderStichtag_2;
            }
        }

        #region Constants

        /// <summary>
        /// Holt den Guid für <keine>.
        /// </summary>
        public virtual Guid GuidKeine
        {
            get
            {
                // Virtual, so a derived template can replace the Guid. The <Keine> choice is also
                // the stored default and the reset value.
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


		public decimal Prozent
        {
            get
            {
                decimal prozent = new decimal(0.0);
                decimal anrechenbaresEinkommen = new decimal(0.0);

                // Without persons the percentage stays 0, and so does the subsidy.
                if (Stichtag.Personen > 0)
                {
                    anrechenbaresEinkommen = AnrechenbaresEinkommen;
                    prozent = Wohnzuschuesse.GetProzent(Stichtag.Personen,anrechenbaresEinkommen);
                }
                return prozent;
            }
        }

        public string CurrentVorlage
        {
            get
            {
                // Defaults to GuidKeine. Any string can be stored, but CurrentFoerderhost and
                // FoerderVorlagen parse it with new Guid, which throws FormatException for
                // non-Guid text.
                return Context.GetString("FoerderVorlage_7","CurrentFoerderVorlage",GuidKeine.ToString());
            }
            set
            {
                Context.WriteString("FoerderVorlage_7","CurrentFoerderVorlage",value);
            }
        }

        public Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces.IFoerderHost CurrentFoerderhost
        {
            get
            {
                Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces.IFoerderHost retVal = null;
                // The first Foerderung whose template Id matches wins. The result is null when
                // none matches or when that template does not implement IFoerderHost.
                if (new Guid(CurrentVorlage) != GuidKeine)
                {
                    foreach (Wohnbau.Bll.Foerderung f in Stichtag.Beratung.Foerderungen)
                    {
                        if (f.Vorlage.Id == new Guid(CurrentVorlage))
                        {
                            retVal = f.Vorlage as Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces.IFoerderHost;
                            break;
                        }
                    }

                }
                return retVal;

            }
        }

		public ArrayList FoerderVorlagen
        {
            get
            {
                ArrayList al = null;

                FoerderVorlageRateItem frti;

                bool bFound = false;

                al = new ArrayList();

                // Only the two known templates are listed, one item per matching Foerderung, so a
                // template used twice appears twice.
                foreach (Wohnbau.Bll.Foerderung foerd in Stichtag.Beratung.Foerderungen)
                {
                    if (foerd.Vorlage.Id == GuidEigenheim)
                    {
                        frti = new FoerderVorlageRateItem(new Guid(foerd.Vorlage.Id.ToString().ToUpper()),
                            "Wohnbauförderung Eigenheim");

                        al.Add(frti);

                        if (foerd.Vorlage.Id == new Guid(CurrentVorlage))
                        {
                            bFound = true;
                        }
                    }

                    if (foerd.Vorlage.Id == GuidSanierungEigenheim)
                    {
                        frti = new FoerderVorlageRateItem(new Guid(foerd.Vorlage.Id.ToString().ToUpper()),
                            "Eigenheimsanierung");

                        al.Add(frti);

                        if (foerd.Vorlage.Id == new Guid(CurrentVorlage))
                        {
                            bFound = true;
                        }
                    }
                }

                // If the stored choice is no longer present, <Keine> is appended and the stored
                // choice is reset. Reading this property can therefore write to the Context.
                if (!bFound && al.Count > 0)
                {
                    frti = new FoerderVorlageRateItem(GuidKeine,"<Keine>");
                    al.Add(frti);
                    CurrentVorlage = GuidKeine.ToString();
                }

                // With no eligible Foerderung the list holds only <Keine>.
                if (al.Count == 0)
                {
                    al = new ArrayList();
                    frti = new FoerderVorlageRateItem(GuidKeine,"<Keine>");
                    al.Add(frti);
                    CurrentVorlage = GuidKeine.ToString();
                }

                return al;

            }
        }

        public override Type ViewerType
        {
            get	{ return typeof(BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls.ctlFoerderVorlage_7);}
        }


        private Stichtage.Wohnzuschuss.Collection Wohnzuschuesse
        {
            get
            {
                // For household sizes 1 to 15, five rows each get percentages 5 down to 1. For 1
                // person the ranges are 0–9,500, 9,500.01–10,500 and so on in steps of 1,000 up to
                // 13,500. For each further person the first limit grows by 3,325 and the step by
                // 350, so 2 persons start at 0–12,825 with steps of 1,350.
                decimal basis = new decimal(.1);
                decimal dVideStep = new decimal(.1);
                decimal dViende = new decimal(.1);

                if (wzcol == null)
                {
                    dViende = new decimal(9500.0);
                    decimal dStep = new decimal(1000.0);

                    wzcol = new Stichtage.Wohnzuschuss.Collection();
                        
                    for (int dHm = 1; dHm < 16; dHm++)
                    {
                        basis = 0;
                        dVideStep = dViende;
                        for (int dProz = 5; dProz > 0; dProz--)
                        {
                            wzcol.Add(new Stichtage.Wohnzuschuss(dHm, basis, dVideStep, dProz));
                            basis = dVideStep + new decimal(0.01);
                            dVideStep = basis + dStep - new decimal(0.01);
                        }

                        dViende += new decimal(3325.0);
                        dStep += new decimal(350.0);
                    }
                }
                return wzcol;
            }
        }

		public decimal Basis
		{
			get
			{
				// Without a stored value Basis follows the host loan. Once written, the stored
				// figure is used even if the loan changes.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7","Basis",this.BasisBetrag.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7","Basis",value.ToString());
			}
		}
	

		public decimal MinderndesEinkommen
        {
            get
            {
                decimal minderndesEinkommen = new decimal(0.0);
                // Example for a young family of 4: 1,200 + 3 × 420 = 2,460.
                if (Stichtag.Jungfamilie || Stichtag.Kinder > 3 || Stichtag.VermindertErwerb)
                {
                    minderndesEinkommen = new decimal(1200.0);
                    minderndesEinkommen += (Stichtag.Personen - 1) * new decimal(420.0);
                }
                return minderndesEinkommen;
            }
        }
		public decimal Einkommen
		{
			get
			{
				// Defaults to the yearly FoerderbareSummeJahr, the same yearly scale the table
				// limits use.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_7","Einkommen",Stichtag.Beratung.Einkommen.FoerderbareSummeJahr.ToString()));
			}
			set
			{
				Context.WriteString("FoerderVorlage_7","Einkommen",value.ToString());
			}
		}

		public decimal AnrechenbaresEinkommen
        {
            get
            {
                decimal anrechenbaresEinkommen = new decimal(.1);
                // The reduction applies only when income exceeds it; otherwise the full income
                // counts, not zero. Example: 30,000 − 2,460 = 27,540.
                if (Einkommen > MinderndesEinkommen)
                {
                    anrechenbaresEinkommen = Einkommen - MinderndesEinkommen;
                }
                else
                {
                    anrechenbaresEinkommen = Einkommen;
                }
                return anrechenbaresEinkommen;
            }
        }
		public decimal GetWohnzuschuss()
        {
            decimal je = new decimal(.1);
            // Example: Basis 100,000 at 3 % gives 3,000 a year, or 250 a month.
            je = Basis * Prozent / new decimal(100);
            return je / new decimal(12);
        }

        #region IZeitlinie Members

        public Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            Wohnbau.Bll.Zeitlinie zeitlinie = null;

            Wohnbau.Bll.Zeitlinie.Monat monat1 = null;
            Wohnbau.Bll.Zeitlinie.Monat monat2 = null;

            zeitlinie = new Wohnbau.Bll.Zeitlinie(this.Bezeichnung);

            // A timeline entry is only added when a host is selected and found. It starts at
            // Fertigstellungsdatum and runs for the host's term in months.
            if (CurrentVorlage.ToUpper() != GuidKeine.ToString().ToUpper() && CurrentFoerderhost != null)
            {
                monat1 = new Wohnbau.Bll.Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
                monat2 = monat1.AddMonths(CurrentFoerderhost.FoerderHostLaufzeitMonate - 1);

                zeitlinie.AddParameter(new Wohnbau.Bll.Zeitlinie.Parameter("monatlicher Zuschuss",monat1,monat2,GetWohnzuschuss()));
            }
            return zeitlinie;
        }

        #endregion
    }
}
