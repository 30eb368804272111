/*
 * Builds on FoerderVorlage_13 with a stored subsidy term, a term-dependent per-m² factor, its own
 * Grundverbrauch rates and a start-help amount capped at the loan. GetZuschuss multiplies the
 * usable area, capped at FoerderbareNutzflaeche, by ZuschussFaktor, and only when GetDarlehen is
 * non-zero. The term is stored as text in the "FoerderVorlage_16" section of Context with default
 * 5. Only terms 5 and 8 lead to a non-zero factor.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_16:FoerderVorlage_13
	{
        #region Fields
        private GrundverbrauchCollection col;
        #endregion

        #region Constructors
        public FoerderVorlage_16()
            : base()
        {
        }
        #endregion

        #region Properties
        public override int LaufzeitZuschuss
		{
            get
            {
                // The default 5 selects the 2.50 factor.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_16", "LaufzeitZuschuss", "5"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_16", "LaufzeitZuschuss", value.ToString());
            }
        }
		public override Type ViewerType
		{
			get
			{
                return typeof(ctlFoerderVorlage_16);
			}
		}
        public override decimal ZuschussFaktor
        {
            get
            {
                // Only terms 5 and 8 have a factor, 2.50 and 1.50; any other stored term yields 0.
                decimal faktor = 0.0m;
                if (this.LaufzeitZuschuss == 5)
                {
                    faktor = 2.50m;
                }
                else if (this.LaufzeitZuschuss == 8)
                {
                    faktor = 1.50m;
                }
                return faktor;
            }
        }
		#endregion

        #region Methods
        public override decimal GetZuschuss()
        {
            decimal zuschuss = 0.0m;

            // Without a loan there is no subsidy.
            if (this.GetDarlehen() != 0.0m)
            {
                // Both branches compute the same capped-area product with the term's factor; any
                // other term leaves the subsidy at 0. Example: term 5, Nutzflaeche 120 and
                // FoerderbareNutzflaeche 100 give 100 × 2.50 = 250.
                if (this.LaufzeitZuschuss == 5)
                {
                    if (this.Stichtag.Nutzflaeche <= this.FoerderbareNutzflaeche)
                    {
                        zuschuss = this.Stichtag.Nutzflaeche * this.ZuschussFaktor;
                    }
                    else
                    {
                        zuschuss = this.FoerderbareNutzflaeche * this.ZuschussFaktor;
                    }
                }
                else if (this.LaufzeitZuschuss == 8)
                {
                    if (this.Stichtag.Nutzflaeche <= this.FoerderbareNutzflaeche)
                    {
                        zuschuss = this.Stichtag.Nutzflaeche * this.ZuschussFaktor;
                    }
                    else
                    {
                        zuschuss = this.FoerderbareNutzflaeche * this.ZuschussFaktor;
                    }
                }
            }
            
            return zuschuss;
        }
        public override GrundverbrauchCollection GrundverbrauchCollection
        {
            get
            {
                // Five rows with the same amounts as FoerderVorlage_15 but without its sixth row;
                // created once and cached.
                if (this.col == null)
                {
                    this.col = new GrundverbrauchCollection();
                    this.col.Add(new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 460,-)", 460.0m));
                    this.col.Add(new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 530,-)", 530.0m));
                    this.col.Add(new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 600,-)", 600.0m));
                    this.col.Add(new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 670,-)", 670.0m));
                    this.col.Add(new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 740,-)", 740.0m));
                }
                return this.col;
            }
        }
        public override decimal GetWohnstarthilfeFoerderBetrag()
        {
            Wohnstarthilfeberechnung wohnbeihilfe = null;
            decimal foerderung = 0.0m;

            // Only households of more than one person qualify; otherwise the result is 0.
            if (this.Stichtag.Personen > 1)
            {
                wohnbeihilfe = new Wohnstarthilfeberechnung();

                // Uses the same parameter values as FoerderVorlage_15.
                wohnbeihilfe.StartwertEinkommen = 1310.0m;
                wohnbeihilfe.StartwertFoerderung = 16000.0m;
                wohnbeihilfe.DezimierungFoerderung = 2000.0m;
                wohnbeihilfe.AnzahlKinder = this.Stichtag.Kinder;
                wohnbeihilfe.SprungEinkommen = 150.0m;
                wohnbeihilfe.Einkommen = this.Stichtag.Einkommen;

                foerderung = wohnbeihilfe.GetFoerderhoehe();

                // The result is capped at the loan; GetDarlehen is evaluated again when the cap
                // applies.
                if (foerderung > this.GetDarlehen())
                {
                    foerderung = this.GetDarlehen();
                }
            }
            return foerderung;
        }
        #endregion
    }

}
