/*
 * Computes an extension loan on top of FoerderVorlage_25, where GetDarlehen derives the loan from
 * the added usable area, the number of persons and the income. Every other member builds on that
 * loan. The loan determines eight yearly subsidy repayments for years 21 to 28, while Zuschuesse
 * and GetZuschuss read the 20 yearly subsidies from ZuschuesseAnfangBisEnde. GetZeitlinie puts the
 * rate, subsidies and repayments on one month-based time line starting at completion, and Raten
 * and Zuschuesse render the same figures as text. GetDarlehen also writes Obergrenze, so that
 * value reflects the last loan computation.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_28.
    /// </summary>
    [Serializable()]
    public class FoerderVorlage_28 : FoerderVorlage_25
    {
        public FoerderVorlage_28()
			:base()
		{
		}

        public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] retVal = null;
                PrintableItem printableItem = null;
                System.Text.StringBuilder sb = null;

                sb = new System.Text.StringBuilder();
                // The interest rate shown is WartungZinssatzEigenheimErweiterung from the date
                // object, and the printed value is GetRate().
                sb.Append(string.Format("\tLaufzeit {0} Jahre, Zinssatz {1} %,\n\tVerzinsung halbjährlich, Rückzahlung halbjährlich ", Laufzeit.ToString(), Stichtag.WartungZinssatzEigenheimErweiterung));
                sb.Append(string.Format("\n\t{0} Rückzahlung 21. Jahr, {1} Rückzahlung 22. Jahr, {2} Rückzahlung 23. Jahr,", Format.Betrag(RueckzahlungZuschuesse[0], 2), Format.Betrag(RueckzahlungZuschuesse[1], 2), Format.Betrag(RueckzahlungZuschuesse[2], 2)));
                sb.Append(string.Format("\n\t{0} Rückzahlung 24. Jahr, {1} Rückzahlung 25. Jahr, {2} Rückzahlung 26. Jahr,", Format.Betrag(RueckzahlungZuschuesse[3], 2), Format.Betrag(RueckzahlungZuschuesse[4], 2), Format.Betrag(RueckzahlungZuschuesse[5], 2)));
                sb.Append(string.Format("\n\t{0} Rückzahlung 27. Jahr, {1} Rückzahlung 28. Jahr", Format.Betrag(RueckzahlungZuschuesse[6], 2), Format.Betrag(RueckzahlungZuschuesse[7], 2)));
                retVal = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
                printableItem = new BriraFen.Wohnbau.Bll.PrintableItem(Bezeichnung, sb.ToString(), GetRate());
                retVal[0] = printableItem;

                return retVal;
            }
        }

        public override decimal[] RueckzahlungZuschuesse
        {
            get
            {
                decimal[] retVal = null;
                decimal rate = 0;

                retVal = new decimal[8];
                // The schedule starts at 0.6 % of the loan and grows by 4 % per year. For example,
                // a loan of 20000 gives 120, 124.80, 129.79 and so on for eight years.
                rate = GetDarlehen() * 0.6M / 100;
                for (int i = 0; i < 8; i++)
                {
                    retVal[i] = rate;
                    rate += rate * 4 / 100;
                }

                return retVal;
            }
        }

        /// <summary>
        /// This hides the inherited Stichtag and is null when FoerderStichtag is of another type,
        /// so GetDarlehen and GetZeitlinie then fail when they read it.
        /// </summary>
        public FoerderStichtag_5 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_17_090101);
            }
        }

        public override BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] retVal = null;
                PrintableItem printableItem = null;
                System.Text.StringBuilder sb = null;

                sb = new System.Text.StringBuilder();
                // The result is always exactly one item, holding the 20 yearly amounts as text and
                // the first year's amount as its value.
                retVal = new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
                sb.Append(string.Format("\t{0} Zuschuss im 1.Jahr, {1} Zuschuss im 2.Jahr, {2} Zuschuss im 3.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[0], 2), Format.Betrag(ZuschuesseAnfangBisEnde[1], 2), Format.Betrag(ZuschuesseAnfangBisEnde[2], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 4.Jahr, {1} Zuschuss im 5.Jahr, {2} Zuschuss im 6.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[3], 2), Format.Betrag(ZuschuesseAnfangBisEnde[4], 2), Format.Betrag(ZuschuesseAnfangBisEnde[5], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 7.Jahr, {1} Zuschuss im 8.Jahr, {2} Zuschuss im 9.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[6], 2), Format.Betrag(ZuschuesseAnfangBisEnde[7], 2), Format.Betrag(ZuschuesseAnfangBisEnde[8], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 10.Jahr, {1} Zuschuss im 11.Jahr, {2} Zuschuss im 12.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[9], 2), Format.Betrag(ZuschuesseAnfangBisEnde[10], 2), Format.Betrag(ZuschuesseAnfangBisEnde[11], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 13.Jahr, {1} Zuschuss im 14.Jahr, {2} Zuschuss im 15.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[12], 2), Format.Betrag(ZuschuesseAnfangBisEnde[13], 2), Format.Betrag(ZuschuesseAnfangBisEnde[14], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 16.Jahr, {1} Zuschuss im 17.Jahr, {2} Zuschuss im 18.Jahr,", Format.Betrag(ZuschuesseAnfangBisEnde[15], 2), Format.Betrag(ZuschuesseAnfangBisEnde[16], 2), Format.Betrag(ZuschuesseAnfangBisEnde[17], 2)));
                sb.Append(string.Format("\n\t{0} Zuschuss im 19.Jahr, {1} Zuschuss im 20.Jahr", Format.Betrag(ZuschuesseAnfangBisEnde[18], 2), Format.Betrag(ZuschuesseAnfangBisEnde[19], 2)));
                printableItem = new PrintableItem(Bezeichnung, sb.ToString(), ZuschuesseAnfangBisEnde[0]); ;
                retVal[0] = printableItem;

                return retVal;
            }

        }

        public override decimal GetDarlehen()
        {
            decimal retVal = 0;
            decimal prozent = 0;
            decimal einkommen = 0;
            decimal grenze = 0;

            // No persons, an added area outside MinNutzflaeche to MaxNutzflaeche, or an income
            // above the limit plus 3600 each leave the loan at 0.
            if (Stichtag.Personen > 0)
            {
                einkommen = Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
                grenze = EinkommenCollection[Stichtag.Personen].Grenze;
                if (ZusatzNutzflaeche >= MinNutzflaeche && ZusatzNutzflaeche <= MaxNutzflaeche && einkommen <= grenze + 3600.0M)
                {
                    // Type 0 grants 9000 per person, capped at 700 per m² of added area; other
                    // types grant 700 per m², capped at MaxBetrag. Either way the cap is stored in
                    // Obergrenze. For example, 3 persons with 30 m² give 27000, which is capped to
                    // 21000.
                    if (CurrentFoerderTyp == 0)
                    {
                        retVal = Personenanzahl * 9000.0M;
                        Obergrenze = 700.0M * ZusatzNutzflaeche;
                        if (retVal > Obergrenze)
                        {
                            retVal = Obergrenze;
                        }
                    }
                    else
                    {
                        retVal = 700.0M * ZusatzNutzflaeche;
                        Obergrenze = MaxBetrag;
                        if (retVal > obergrenze)
                        {
                            retVal = Obergrenze;
                        }
                    }

                    // Income bands of 900 above the limit scale the loan down in 20-point steps.
                    // For example, an income 1000 over the limit falls in the 60 % band, so 21000
                    // becomes 12600.
                    if (einkommen <= grenze)
                    {
                        prozent = 100.0M;
                    }
                    else if (einkommen <= grenze + 900)
                    {
                        prozent = 80.0M;
                    }
                    else if (einkommen <= grenze + 1800)
                    {
                        prozent = 60.0M;
                    }
                    else if (einkommen <= grenze + 2700)
                    {
                        prozent = 40.0M;
                    }
                    else
                    {
                        prozent = 20.0M;
                    }

                    retVal = retVal * prozent / 100;
                }
            }

            return retVal;
        }

        public override Zeitlinie GetZeitlinie()
        {
            Zeitlinie retVal = null;
            Zeitlinie.Monat startDate = null;
            Zeitlinie.Monat endDate = null;

            retVal = new Zeitlinie(Bezeichnung);

            startDate = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
            // The rate runs for 20 years, which is 240 months with the start month counted.
            endDate = startDate.AddMonths(20 * 12 - 1);
            retVal.AddParameter(new Zeitlinie.Parameter("monatliche Rate", startDate, endDate, -GetRate()));

            // Each subsidy year gets one 12-month block, and startDate moves past each block, so
            // the repayment blocks follow directly in years 21 to 28.
            for (int i = 0; i < 20; i++)
            {
                endDate = startDate.AddMonths(11);
                retVal.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", startDate, endDate, ZuschuesseAnfangBisEnde[i]));
                startDate = endDate.AddMonths(1);
            }

            for (int i = 0; i < 8; i++)
            {
                endDate = startDate.AddMonths(11);
                retVal.AddParameter(new Zeitlinie.Parameter("monatliche Rückzahlung des Zuschusses", startDate, endDate, -RueckzahlungZuschuesse[i]));
                startDate = endDate.AddMonths(1);
            }

            return retVal;
        }

        public override decimal GetZuschuss()
        {
            decimal retVal = 0;

            // The monthly subsidy is the first year's amount.
            retVal = ZuschuesseAnfangBisEnde[0];

            return retVal;
        }
    }
}
