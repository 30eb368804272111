/*
 * Computes a subsidised loan offer: the loan amount from the Stichtag and a Darlehenfaktor chosen
 * by family status, a monthly repayment from a fixed annuity, and a monthly subsidy or extra
 * charge. These are exposed as printable items and as a Zeitlinie. Laufzeit, Zinssatz and Rate are
 * read from and written to the XML Context as text under the section "FoerderVorlage_15" and are
 * parsed again on every access. Darlehen, Raten, Zuschuesse and GetZeitlinie each ask the
 * FoerderStichtag_4 for amounts, and most of them rebuild ZinsenUndRaten first. FoerderStichtag
 * must therefore be a FoerderStichtag_4 and be set before Context or any of these members is used.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_15.
    /// </summary>
    public class FoerderVorlage_15 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesse, IPrintableRaten, IZeitlinie
    {

        /// <summary>
        /// Holds the last list built by ZinsenUndRaten; every read of that property replaces it
        /// with a new list.
        /// </summary>
        protected Konditionen zinsenUndRaten;

        public FoerderVorlage_15()
        {
        }

        /// <summary>
        /// Fixed annual annuity percentage; ZinsenUndRaten subtracts Zinssatz from it for the
        /// label, giving 4.43 - 2 = 2.43 with the default rate.
        /// </summary>
        public decimal Annuitaet
        {
            get
            {
                return 4.43M;
            }
        }

        /// <summary>
        /// Monthly share of Annuitaet: 4.43 / 12 = 0.369167. It is passed as the first argument of
        /// the rate condition in ZinsenUndRaten, so the two values are kept in that ratio.
        /// </summary>
        public decimal AnnuitaetsFaktor
        {
            get
            {
                return 0.369167M;
            }
        }

        /// <summary>
        /// XML-Source
        /// </summary>
        public override BriraFen.Wohnbau.Bll.Interfaces.IXmlSlave Context
        {
            get
            {
                return base.Context;
            }
            // Hands the same XML source to the Stichtag's OekoVorlage. Stichtag is FoerderStichtag
            // cast to FoerderStichtag_4, so this setter throws a NullReferenceException when
            // FoerderStichtag is unset or of another type.
            set
            {
                base.Context = value;
                this.Stichtag.OekoVorlage.Context = value;
            }
        }

        /// <summary>
        /// Yields one item carrying the Foerderhoehe for the current Darlehenfaktor when the
        /// Stichtag reports a positive loan. Otherwise it yields an empty array, never null.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;

                if (Stichtag.GetDarlehen(Darlehenfaktor) > 0)
                {
                    item = new PrintableItem(base.Bezeichnung, "", Stichtag.GetFoerderhoehe(Darlehenfaktor));
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                else
                {
                    items = new IPrintableItem[0];
                }

                return items;
            }
        }

        /// <summary>
        /// Factor passed to every Stichtag calculation. It is 1500 for a Jungfamilie with fewer
        /// than three children and 1700 for three or more children, whether or not Jungfamilie is
        /// set; everyone else gets 1300. For example, a Jungfamilie with 3 children gets 1700
        /// because the first test fails on Kinder &lt; 3.
        /// </summary>
        public decimal Darlehenfaktor
        {
            get
            {
                decimal result = 0;

                if(Stichtag.Jungfamilie && Stichtag.Kinder < 3)
                {
                    result = 1500.0M;
                }
                else if(Stichtag.Kinder >= 3)
                {
                    result = 1700.0M;
                }
                else
                {
                    result = 1300.0M;
                }

                return result;
            }
        }

        /// <summary>
        /// FoerderStichtag
        /// </summary>
        public override BriraFen.Wohnbau.Bll.FoerderStichtag FoerderStichtag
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

        /// <summary>
        /// Term in years, default 30. A stored value that is not an integer makes Convert.ToInt32
        /// throw. ZinsenUndRaten turns the term into a span of months.
        /// </summary>
        public int Laufzeit
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_15", "Laufzeit", "30"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_15", "Laufzeit", value.ToString());
            }
        }

        /// <summary>
        /// Rate stored as text, default 0. Within this class only Zuschuss reads it; Raten computes
        /// its own rate through GetRate.
        /// </summary>
        public decimal Rate
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Rate", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_15", "Rate", value.ToString());
            }
        }

        /// <summary>
        /// When a loan exists, prints the computed rate with a first detail line showing Laufzeit
        /// and Zinssatz to three decimals; without a loan it prints an empty array.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                decimal belastung = 0;
                decimal zuschuss = 0;
                IPrintableItem[] items = null;
                PrintableItem item = null;
                System.Text.StringBuilder details = null;

                if (Stichtag.GetDarlehen(Darlehenfaktor) > 0)
                {
                    details = new System.Text.StringBuilder();
                    details.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n",
                                                this.Laufzeit.ToString(), 
                                                Format.Betrag(this.Zinssatz, 3)));

                    belastung = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
                    zuschuss = Stichtag.GetZuschuss(belastung, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

                    // A negative subsidy means an increased payment, so its magnitude is added to
                    // the rate. For example, a rate of 300 with a subsidy of -50 prints 350, and
                    // the note with Restlaufzeit is appended.
                    if (zuschuss < 0)
                    {
                        zuschuss *= -1;
                        belastung += zuschuss;

                        details.Append(string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten!", 
                            Format.Betrag(this.Restlaufzeit, 0)));
                    }

                    item = new PrintableItem(base.Bezeichnung, details.ToString(), belastung);
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                else
                {
                    items = new IPrintableItem[0];
                }

                return items;
            }
        }

        /// <summary>
        /// Months needed to repay the Foerderhoehe at the monthly Belastung, rounded up; for
        /// example, 45000 / 350 = 128.57 gives 129. Without a negative subsidy, restlaufzeit stays
        /// 0 and the result is 0.
        /// </summary>
        public int Restlaufzeit
        {
            get 
            {
                decimal belastung = 0;
                decimal restlaufzeit = 0;
                int result = 0;

                belastung = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);

                if (0 > Stichtag.GetZuschuss(belastung, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    restlaufzeit = Stichtag.GetFoerderhoehe(Darlehenfaktor) / Stichtag.GetBelastung(ZinsenUndRaten, Darlehenfaktor, true, Stichtag.Beratung.Einkommen.FoerderbareSumme);
                }

                // For a decimal, % 1 is zero only for whole numbers, so this branch together with
                // the + 1 below rounds positive values up.
                if (restlaufzeit % 1 == 0)
                {
                    result = (int)restlaufzeit;
                }
                else
                {
                    result = (int)restlaufzeit + 1;
                }

                return result;
            }
        }

        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_4; almost every member here
        /// dereferences it.
        /// </summary>
        public Stichtage.FoerderStichtag_4 Stichtag
        {
            get
            {
                return FoerderStichtag as Stichtage.FoerderStichtag_4;
            }
        }

        /// <summary>
        /// Type of the viewer
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_15);
            }
        }

        /// <summary>
        /// Interest rate in percent, default 2; it is shown in the Raten details and in the rate
        /// label of ZinsenUndRaten.
        /// </summary>
        public decimal Zinssatz
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_15", "Zinssatz", "2"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_15", "Zinssatz", value.ToString());
            }
        }

        /// <summary>
        /// Builds two conditions over the same months, from the month of the Fertigstellungsdatum
        /// to Laufzeit * 12 - 1 months later; 30 years thus span 360 months inclusive. The first
        /// condition carries AnnuitaetsFaktor and the second carries the negated Zuschuss.
        /// </summary>
        public Konditionen ZinsenUndRaten
        {
            get
            {
                decimal prozentsatz = 0;
                string bezeichnung = string.Empty;
                Monat von = null;
                Monat bis = null;
                von = new Monat(Stichtag.Beratung.Fertigstellungsdatum);
                zinsenUndRaten = new Konditionen();

                bis = von.AddMonths(Convert.ToInt32(this.Laufzeit) * 12 - 1);
                decimal annuitaet = Annuitaet - Zinssatz;

                bezeichnung = "monatliche Rate " + this.Zinssatz + "%, Zinsen " + annuitaet + "%";
                zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

                // Zuschüsse
                prozentsatz = this.Zuschuss;
                // The label is chosen by the sign before negation: a negative Zuschuss is an extra
                // charge, and zero or positive is a subsidy.
                if(0 > prozentsatz)
                {
                    bezeichnung = "verstärkter Aufwand";
                }
                else
                {
                    bezeichnung = "monatlicher Zuschuss";
                }
                // After negation, a positive subsidy is stored as a negative value and an extra
                // charge as a positive one.
                prozentsatz *= -1;
                zinsenUndRaten.Add(new DarlehenZuschussKondition(0, von, bis, bezeichnung, prozentsatz));

                return zinsenUndRaten;
            }
        }

        /// <summary>
        /// Subsidy computed for the stored Rate, not for the rate from GetRate; its sign decides
        /// the label of the second condition.
        /// </summary>
        public decimal Zuschuss
        {
            get
            {
                return Stichtag.GetZuschuss(Rate, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);
            }
        }

        /// <summary>
        /// Prints the subsidy for the computed rate only when it exceeds 3.0. Values of 3.0 or
        /// less, including zero and negatives, give an empty array.
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                decimal belastung = 0;
                decimal zuschuss = 0;
                IPrintableItem[] items = null;
                PrintableItem item = null;
                System.Text.StringBuilder details = null;

                belastung = Stichtag.GetRate(ZinsenUndRaten, Darlehenfaktor, true);
                zuschuss = Stichtag.GetZuschuss(belastung, Darlehenfaktor, Stichtag.Beratung.Einkommen.FoerderbareSumme);

                if (3.0M < zuschuss)
                {
                    details = new System.Text.StringBuilder();
                    details.Append("Zuschuesse");

                    item = new PrintableItem(base.Bezeichnung, details.ToString(), zuschuss);
                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                else
                {
                    items = new IPrintableItem[0];
                }

                return items;
            }
        }

        /// <summary>
        /// Adds one parameter per condition. A nonzero Prozentsatz is taken as a percentage of the
        /// Foerderhoehe, so 0.369167 on 39000 gives 143.98; otherwise Betrag is used as is. Amounts
        /// above -3 up to 0 are skipped, and every added amount is negated.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            decimal prozentsatz = 0;
            Zeitlinie result = null;

            result = new Zeitlinie(base.Bezeichnung);

            foreach (DarlehenZuschussKondition kondition in this.ZinsenUndRaten)
            {
                if (kondition.Prozentsatz != 0)
                {
                    prozentsatz = kondition.Prozentsatz * Stichtag.GetFoerderhoehe(Darlehenfaktor) / 100;
                }
                else
                {
                    prozentsatz = kondition.Betrag;
                }


                if (prozentsatz > 0 || prozentsatz <= -3.0M)
                {
                    result.AddParameter(new Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -1 * prozentsatz));
                }
            }

            return result;
        }

    }
}
