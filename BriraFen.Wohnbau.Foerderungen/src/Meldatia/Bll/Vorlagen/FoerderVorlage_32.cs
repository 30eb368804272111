/*
 * Computes a Meldatia loan for an Austraghaus or Bauernhaus. The loan amount is a fixed sum chosen
 * by house type and number of persons, not a per-m² factor. That amount is printed through the
 * FoerderStichtag_6 methods and scheduled as two consecutive ten-year repayment conditions
 * starting at the completion month. The rate printed in Raten is computed from those conditions.
 * House type, term, rate and interest rate are persisted in the shared Context under the section
 * "FoerderVorlage_32", so Context must be set before reading them.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_32 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{

		#region private fields

        private System.Collections.ArrayList hausList = null;

        /// <summary>
        /// Replaced with a fresh Konditionen object on every read of ZinsenUndRaten.
        /// </summary>
        protected Konditionen zinsenUndRaten = null;

		#endregion private fields

		#region public ctor

		public FoerderVorlage_32() {}

		#endregion public ctor

        #region public Annuitaet

        public decimal Annuitaet
        {
            get { return 5.0M; }
        }

        #endregion public Annuitaet

        #region public AnnuitaetsFaktor

        public decimal AnnuitaetsFaktor
        {
            // Percentage of the first ten-year condition in ZinsenUndRaten.
            get { return 0.4166667M; }
        }

        #endregion public AnnuitaetsFaktor

        #region public HausList

        public System.Collections.ArrayList HausList
        {
            get
            {
                // Built on first access. The list positions 0 and 1 match the CurrentHaus values
                // that Darlehenfaktor checks.
                if (this.hausList == null)
                {
                    this.hausList = new System.Collections.ArrayList();
                    this.hausList.Add(new TextValuePair("Austraghaus", 0));
                    this.hausList.Add(new TextValuePair("Bauernhaus", 1));
                }

                return this.hausList;
            }
        }

        #endregion public HausList

		#region public Context

        public override IXmlSlave Context
        {
            get
            {
                return base.Context;
            }
            set
            {
                base.Context = value;
                // The eco template is pointed at the same Context as this template.
                Stichtag.OekoVorlage.Context = value;
            }
        }

        #endregion public Context

        #region public CurrentHaus

        public int CurrentHaus
        {
            get
            {
                // 0 is Austraghaus and 1 is Bauernhaus; any other value makes Darlehenfaktor
                // return 0.
                return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_32", "CurrentHaus", "0"));			
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_32", "CurrentHaus", value.ToString());			
            }
        }

        #endregion public CurrentHaus

        #region public Darlehen

        public IPrintableItem[] Darlehen
        {
            get
            {
                decimal darlehen = 0;

                IPrintableItem[] items = null;
                PrintableItem item = null;

                if (!Stichtag.EinkommenZuHoch)
                {
                    // The printed loan comes from GetFoerdersatz applied to the fixed amount, and
                    // an empty array is returned when that result is not positive or the income is
                    // too high.
                    darlehen = Stichtag.GetFoerdersatz(this.Darlehenfaktor);
                    if (darlehen > 0)
                    {
                        item = new PrintableItem(Bezeichnung, string.Empty, darlehen);
                        items = new IPrintableItem[1];
                        items[0] = item;
                    }
                    else
                        items = new IPrintableItem[0];
                }
                else
                    items = new IPrintableItem[0];

                return items;
            }
        }

        #endregion public Darlehen

        #region public Darlehenfaktor

        public decimal Darlehenfaktor
        {
			get
			{
				decimal result = 0;

                // The first person gets the base amount and any further persons together add one
                // fixed sum. Example: an Austraghaus for two persons gives 23990 + 14540 = 38530,
                // and a Bauernhaus for three gives 7270 + 7270 = 14540. Zero persons gives 0.
                if (this.CurrentHaus == 0) /* Austraghaus */
                {
                    if (Stichtag.Personen >= 1)
                        result = 23990.0M;
                    if (Stichtag.Personen > 1)
                        result += 14540.0M;
                }
                if (this.CurrentHaus == 1) /* Bauernhaus */
                {
                    if (Stichtag.Personen >= 1)
                        result = 7270.0M;
                    if (Stichtag.Personen > 1)
                        result += 7270.0M;
                }

                return result;
			}
        }

        #endregion public Darlehenfaktor

        #region public FoerderStichtag

        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                return base.FoerderStichtag;
            }
            set
            {
                base.FoerderStichtag = value;
            }
        }

        #endregion public FoerderStichtag

		#region public Laufzeit

		public int Laufzeit
		{
			get
			{
				// Term in years, default 20; it appears only in the text printed by Raten.
				return System.Convert.ToInt32(this.Context.GetString("FoerderVorlage_32", "Laufzeit", "20"));			
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_32", "Laufzeit", value.ToString());			
			}
		}

		#endregion public Laufzeit

        #region public Rate

        public decimal Rate
        {
			get
			{
				// Persisted value read from Context, default 0. Raten computes its printed rate
				// separately and does not read this value.
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_32", "Rate", "0"));			
			}
			set
			{
                this.Context.WriteString("FoerderVorlage_32", "Rate", value.ToString());
			}
        }

        #endregion public Rate

        #region public Raten

        public IPrintableItem[] Raten
        {
            get
            {
                decimal rate = 0;

                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder stringBuilder = null;

                if (!Stichtag.EinkommenZuHoch)
                {
                    if (Stichtag.GetDarlehen(Darlehenfaktor) > 0)
                    {
                        stringBuilder = new StringBuilder();
                        stringBuilder.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz, 3)));
                        // The rate is derived from the condition list of ZinsenUndRaten, not from
                        // an annuity constant.
                        rate = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, false);

                        item = new PrintableItem(this.Bezeichnung, stringBuilder.ToString(), rate);
                        items = new IPrintableItem[1];
                        items[0] = item;
                    }
                    else
                        items = new IPrintableItem[0];
                }
                else
                    items = new IPrintableItem[0];
                        
                return items;
            }
        }

        #endregion public Raten

        #region public StandardLaufzeit

        public int StandardLaufzeit
        {
            get { return 20; }
        }

        #endregion public StandardLaufzeit

        #region public Stichtag

        public FoerderStichtag_6 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_6;
            }
        }

        #endregion public Stichtag

        #region public ViewerType

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_32_eldarex);
            }
        }

        #endregion public ViewerType

        #region public Zinssatz

        public decimal Zinssatz
        {
			get
			{
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_32", "Zinssatz", "2"));			
			}
			set
			{
                this.Context.WriteString("FoerderVorlage_32", "Zinssatz", value.ToString());
			}
        }

        #endregion public Zinssatz

        #region public ZinsenUndRaten

        public Konditionen ZinsenUndRaten
        {
            get
            {
                Monat von = null;
                Monat bis = null;

                von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                zinsenUndRaten = new Konditionen();

                // Adding 119 months gives 120 months inclusive. The second period starts the month
                // after the first ends and again runs 120 months.
                bis = von.AddMonths(119);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, "monatliche Rate 2%, Zinsen 3%"));
                von = bis.AddMonths(1);
                bis = von.AddMonths(119);
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5750M, von, bis, "monatliche Rate 2%, Zinsen 5.5%"));

                return zinsenUndRaten;
            }
        }

        #endregion public ZinsenUndRaten

        #region public GetZeitlinie

        public Zeitlinie GetZeitlinie()
        {
            decimal value = 0;

            Zeitlinie zeitlinie = null;

            zeitlinie = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition dzk in ZinsenUndRaten)
            {
                if (dzk.Prozentsatz != 0)
                    value = (dzk.Prozentsatz * this.Darlehenfaktor) / 100;
                else
                    value = dzk.Betrag;

                // Values between -3 and 0 inclusive are skipped, as in the percentage-free case
                // where Betrag is zero.
                if (value > 0 || value <= -3.0M)
                    zeitlinie.AddParameter(new Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, -value));
            }
           
            return zeitlinie;
        }

        #endregion public GetZeitlinie
    }
}
