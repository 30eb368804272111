/*
 * Computes a loan subsidy for one of two house types, sized by the person count in the Stichtag,
 * and exposes it as a printable loan item, a printable rate item and a repayment timeline.
 * Darlehenfaktor is the hub: it picks a base amount from CurrentHaus and Stichtag.Personen, and
 * Darlehen, Raten and GetZeitlinie all feed it either into the Stichtag or into the two
 * consecutive conditions built by ZinsenUndRaten. CurrentHaus, Laufzeit, Rate and Zinssatz live as
 * strings in Context under the section "FoerderVorlage_19", so Context must be set before they are
 * read. Setting Context also forwards it to the Stichtag's OekoVorlage, so FoerderStichtag must
 * already hold a FoerderStichtag_4.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
    public class FoerderVorlage_19 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        /// <summary>
        /// Built on first access to HausList and then reused.
        /// </summary>
        ArrayList hausList;
        /// <summary>
        /// Replaced by a new list on every read of ZinsenUndRaten, so it only ever holds the most
        /// recently built conditions.
        /// </summary>
        protected Konditionen zinsenUndRaten;

		#region ctor
		public FoerderVorlage_19()
			: base()
		{
		}
		#endregion

        public decimal Annuitaet 
		{
			get { return 5.0M; }
		}

        /// <summary>
        /// Passed as the first condition's value in ZinsenUndRaten.
        /// </summary>
        public decimal AnnuitaetsFaktor
        {
            get { return 0.4166667M; }
        }

        #region HausList
        public ArrayList HausList
        {
            get 
            {
                if (this.hausList == null)
                {
                    this.hausList = new ArrayList();
                    // The numeric values 0 and 1 are the CurrentHaus values that Darlehenfaktor
                    // tests, so this list and that property must stay in step.
                    this.hausList.Add(new TextValuePair("Austraghaus", 0));
                    this.hausList.Add(new TextValuePair("Bauernhaus", 1));
                }
                return this.hausList; 
            }
        }
        #endregion

        #region Stichtag
        public Meldatia.Bll.Stichtage.FoerderStichtag_4 Stichtag
        {
            get { return this.FoerderStichtag as Meldatia.Bll.Stichtage.FoerderStichtag_4; }
        }
        #endregion

        #region ViewerType
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_19); }
        }
        #endregion

        #region CurrentHaus
        public int CurrentHaus
        {
            set { this.Context.WriteString("FoerderVorlage_19", "CurrentHaus", value.ToString()); }
            // A missing entry yields 0, the first house type; a stored text that is not an integer
            // makes Convert.ToInt32 throw.
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_19", "CurrentHaus", "0")); }
        }
        #endregion

        #region Vorlage
        public override IXmlSlave Context
        {
            set
            {
                base.Context = value;
                this.Stichtag.OekoVorlage.Context = value;
            }
            get
            {
                return base.Context;
            }
        }
        #endregion

        #region Darlehen
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] darlehen;
                PrintableItem pItem;
                // The check uses GetDarlehen, but the printed amount comes from GetFoerderhoehe
                // with the same factor; a non-positive loan gives an empty array, not null.
                if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0)
                {
                    pItem = new PrintableItem(this.Bezeichnung, String.Empty, this.Stichtag.GetFoerderhoehe(this.Darlehenfaktor));
                    darlehen = new IPrintableItem[1];
                    darlehen[0] = pItem;
                }
                else
                {
                    darlehen = new IPrintableItem[0];
                }
                return darlehen;
            }
        }
        #endregion

        #region Darlehenfaktor
        public decimal Darlehenfaktor
        {
            get
            {
                // Example: one person and CurrentHaus 0 gives 23990; two persons and CurrentHaus 0
                // gives 23990 + 14540 = 38530; two persons and CurrentHaus 1 gives 7270 + 7270 =
                // 14540. Zero persons gives 0, and three or more get only the first amount,
                // because the second step matches exactly 2.
                decimal df = 0;
                if (this.Stichtag.Personen >= 1)
                {
                    df = (this.CurrentHaus == 0) ? 23990.0M : 7270.0M;
                }
                if (this.Stichtag.Personen == 2)
                {
                    df += (this.CurrentHaus == 0) ? 14540.0M : 7270.0M;
                }
                return df;
            }
        }
        #endregion

        #region FoerderStichtag
        public override FoerderStichtag FoerderStichtag
        {
            set { base.FoerderStichtag = value; }
            get { return base.FoerderStichtag; }
        }
        #endregion

        #region Laufzeit
        public int Laufzeit
        {
            set { this.Context.WriteString("FoerderVorlage_19", "Laufzeit", value.ToString()); }
            // The fallback of 20 equals StandardLaufzeit.
            get { return Convert.ToInt32(this.Context.GetString("FoerderVorlage_19", "Laufzeit", "20")); }
        }
        #endregion

        #region Rate
        public decimal Rate
        {
            set { this.Context.WriteString("FoerderVorlage_19", "Rate", value.ToString()); }
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "Rate", "0")); }
        }
        #endregion

        #region Raten
        public IPrintableItem[] Raten
        {
            get
            {
                decimal rate = 0;
                IPrintableItem[] raten;
                PrintableItem pItem;
                StringBuilder sBuilder;
                
                if (this.Stichtag.GetDarlehen(this.Darlehenfaktor) > 0)
                {
                    sBuilder = new StringBuilder();

                    // The description text uses the stored Laufzeit and Zinssatz, while the amount
                    // below comes from the Stichtag rather than the Rate property.
                    sBuilder.Append(String.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n",
                        this.Laufzeit.ToString(),
                        Format.Betrag(Zinssatz, 3)));
                    // Reading ZinsenUndRaten here rebuilds the condition list from the current
                    // completion date.
                    rate = this.Stichtag.GetRate(this.ZinsenUndRaten, this.Darlehenfaktor, false);

                    pItem = new PrintableItem(this.Bezeichnung, sBuilder.ToString(), rate);
                    raten = new IPrintableItem[1];
                    raten[0] = pItem;
                }
                else
                {
                    raten = new IPrintableItem[0];
                }
                return raten;
            }
        }
        #endregion

        #region StandardLaufzeit
        public int StandardLaufzeit
        {
            get { return 20; }
        }
        #endregion

        #region Zinssatz
        public decimal Zinssatz
        {
            set { this.Context.WriteString("FoerderVorlage_19", "Zinssatz", value.ToString()); }
            // A missing entry falls back to 2; non-numeric stored text makes Convert.ToDecimal
            // throw.
            get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_19", "Zinssatz", "2")); }
        }
        #endregion

        #region ZinsenUndRaten
        public Konditionen ZinsenUndRaten
        {
            get 
            {
                Monat von;
                Monat bis;
                // Both periods are anchored to the month of the completion date held by the
                // Stichtag's Beratung.
                von = new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                this.zinsenUndRaten = new Konditionen();
                // Adding 119 and starting the next period one month after bis gives two
                // back-to-back blocks of 120 months. For example, starting in January of year Y,
                // the first block ends in December of Y+9 and the second runs from January of Y+10
                // to December of Y+19, which is 20 years in all.
                bis = von.AddMonths(119);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, "monatliche Rate 2%, Zinsen 3%"));
                von = bis.AddMonths(1);
                bis = von.AddMonths(119);
                this.zinsenUndRaten.Add(new DarlehenZuschussKondition(0.5750M, von, bis, "monatliche Rate 2%, Zinsen 5.5%"));
                return this.zinsenUndRaten;
            }
        }
        #endregion

        #region GetZeitlinie()
        public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
        {
            decimal betrag = 0;
            Zeitlinie zeitlinie = null;
            zeitlinie = new BriraFen.Wohnbau.Bll.Zeitlinie(this.Bezeichnung);
            // The conditions are rebuilt for this call, and each element is cast to
            // DarlehenZuschussKondition.
            foreach (DarlehenZuschussKondition dzk in this.ZinsenUndRaten)
            {
                if (dzk.Prozentsatz != 0)
                {
                    // Example: with a Prozentsatz of 0.5750 and a Darlehenfaktor of 23990, betrag
                    // is 0.5750 × 23990 / 100 = 137.9425.
                    betrag = dzk.Prozentsatz * this.Darlehenfaktor / 100;
                }
                else
                {
                    betrag = dzk.Betrag;
                }
                // Positive amounts and amounts of -0.3 or less are kept; zero and small negatives
                // between -0.3 and 0 are dropped.
                if (betrag > 0 || betrag <= -0.3M)
                {
                    // The sign is flipped, so positive amounts enter the timeline as negative
                    // values.
                    zeitlinie.AddParameter(new Zeitlinie.Parameter(dzk.Bezeichnung, dzk.Von, dzk.Bis, -betrag));
                }
            }
            return zeitlinie;
        }
        #endregion
    }
}
