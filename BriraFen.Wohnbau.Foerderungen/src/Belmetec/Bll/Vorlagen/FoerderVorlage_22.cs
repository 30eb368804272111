/*
 * Supplies one subsidy template's rate data: a fixed lookup table of rates keyed by two decimal
 * inputs, the ecological rate bounds 650 and 875, and a straight-line formula used when the table
 * yields nothing. GetFoerdersatz() picks the rate in tiers: a nonzero manual rate first, then a
 * table hit, then the formula in GetFoerdersatz(heizwaermebedarf, av). The table is rebuilt into
 * the inherited FsCollection on every read of Foerdersaetze, so each lookup creates 112 new items
 * and replaces whatever that field held before. The start, step, limit and manual values are
 * inherited.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    //*************************************************************
    //* Fördervorlage 4/2010
    //*************************************************************
    public class FoerderVorlage_22 : FoerderVorlage_18
    {
        public FoerderVorlage_22()
        {
        }

        /// <summary>
        /// Fixed to false for this template, overriding the inherited value.
        /// </summary>
        internal override bool Errichtung
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Upper bound for the formula result in GetFoerdersatz(decimal, decimal): computed values
        /// above it are discarded, and in the Passivhaus case ErhoehungFoerdersatzPassivhaus is
        /// added on top of it.
        /// </summary>
        internal override decimal EndWertOekologischeBauweise
        {
            get
            {
                return 875.0M;
            }
        }

        /// <summary>
        /// Builds 16 rows of 7 items each, 112 in all. All items in a row share the third argument;
        /// row k (counting from 0) carries StartwertFoerdersatz + k * SchrittweiteFoerderatz.
        /// Within each row the second argument runs from 0.2 to 0.8 in steps of 0.1. The first
        /// argument rises across a row in equal steps rounded to two places, from 25.00..45.00 in
        /// the first row down to 10.00..15.00 in the last, and falls by one at each column start
        /// from row to row.
        /// </summary>
        public override FoerdersatzCollection Foerdersaetze
        {
            get
            {
                decimal dFoerdersatzTemp = 0;

                dFoerdersatzTemp = StartwertFoerdersatz;

                // Replaces the inherited field on every get instead of reusing an earlier build;
                // the returned object is that same field.
                FsCollection = new FoerdersatzCollection();
                FsCollection.Add(new FoerdersatzItem(25.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(28.33M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(31.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(35.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(38.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(41.67M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(45.00M, 0.8M, dFoerdersatzTemp));

                // Each following block raises the shared third argument by one
                // SchrittweiteFoerderatz; only the first block uses StartwertFoerdersatz
                // unchanged.
                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(24.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(27.17M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(30.33M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(33.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(36.67M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(39.83M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(43.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(23.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(26.00M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(29.00M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(32.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(35.00M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(38.00M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(41.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(22.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(24.83M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(27.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(30.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(33.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(36.17M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(39.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(21.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.67M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(26.33M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(29.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(31.67M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(34.33M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(37.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(20.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(22.50M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(25.00M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(27.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(30.00M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(32.50M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(35.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(19.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.33M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(26.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(28.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(30.67M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(33.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(18.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(20.17M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(22.33M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(24.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(26.67M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(28.83M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(31.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(17.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(19.00M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.00M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(25.00M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(27.00M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(29.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(16.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(17.83M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(19.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(25.17M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(27.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(15.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(16.67M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(18.33M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(20.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.67M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.33M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(25.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(14.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(15.50M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(17.00M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(18.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(20.00M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.50M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(23.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(13.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(14.33M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(15.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(17.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(18.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(19.67M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(21.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(12.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(13.17M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(14.33M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(15.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(16.67M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(17.83M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(19.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                FsCollection.Add(new FoerdersatzItem(11.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(12.00M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(13.00M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(14.00M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(15.00M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(16.00M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(17.00M, 0.8M, dFoerdersatzTemp));

                dFoerdersatzTemp = dFoerdersatzTemp + SchrittweiteFoerderatz;
                // Last row: its third argument is StartwertFoerdersatz + 15 *
                // SchrittweiteFoerderatz.
                FsCollection.Add(new FoerdersatzItem(10.00M, 0.2M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(10.83M, 0.3M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(11.67M, 0.4M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(12.50M, 0.5M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(13.33M, 0.6M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(14.17M, 0.7M, dFoerdersatzTemp));
                FsCollection.Add(new FoerdersatzItem(15.00M, 0.8M, dFoerdersatzTemp));

                return FsCollection;
            }
        }

        /// <summary>
        /// Lower bound for the formula result; together with EndWertOekologischeBauweise it fixes
        /// the span 875 - 650 = 225 that the formula spreads over its steps.
        /// </summary>
        internal override decimal StartWertOekologischeBauweise
        {
            get
            {
                return 650.0M;
            }
        }

        /// <summary>
        /// Names the GUI control type that displays this template.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(Gui.Controls.ctlFoerderVorlage_22_100401);
            }
        }

        #region Methoden und Funktionen

        /// <summary>
        /// Chooses the rate in three tiers. A nonzero FoerdersatzManuell wins outright, even if
        /// negative. Otherwise the table is consulted only when AV lies in 0..1 and
        /// Heizwaermebedarf lies between the Passivhaus limit and the upper limit, both bounds
        /// inclusive. Every other case, and every table miss, goes to the formula overload.
        /// </summary>
        public override decimal GetFoerdersatz()
        {
            decimal dFoerdersatz = 0;
            if (FoerdersatzManuell != 0)
            {
                dFoerdersatz = FoerdersatzManuell;
            }
            else if (AV >= 0M && AV <= 1M && Heizwaermebedarf >= HeizwaermebedarfGrenzePassivhaus && Heizwaermebedarf <= HeizwaermebedarfObergrenze)
            {
                // Reading Foerdersaetze rebuilds the whole table before the lookup runs.
                dFoerdersatz = Foerdersaetze.GetFoerdersatz(Heizwaermebedarf, AV);
                // A table result of exactly 0 counts as a miss.
                if (dFoerdersatz == 0)
                {
                    dFoerdersatz = GetFoerdersatz(Heizwaermebedarf, AV);
                }
            }
            else
            {
                dFoerdersatz = GetFoerdersatz(Heizwaermebedarf, AV);
            }

            return dFoerdersatz;
        }

        /// <summary>
        /// Computes a rate by a straight line. After clamping, r = heizwaermebedarf - 8.33 * (av +
        /// 1), and the rate is 875 - r * 225 / (10 + 25 * av), rounded. Example, assuming 30 lies
        /// within the limits: av 0.5 gives r = 30 - 12.495 = 17.505, a step of 225 / 22.5 = 10, and
        /// a result of 875 - 175.05 = 699.95, rounded to 700. Returns 0 when av is 0 or below, when
        /// heizwaermebedarf is outside the limits, or when the result leaves 650..875.
        /// </summary>
        public override decimal GetFoerdersatz(decimal heizwaermebedarf, decimal av)
        {
            decimal dRueckgabewert = 0;
            decimal dStartwertOekologischeBauweiseBerechnet = 0;
            decimal dOekozuschlagproKnoten = 0;

            // Positive values below the Passivhaus limit are raised to it. Zero and negative
            // values are left as they are.
            if (heizwaermebedarf > 0 && heizwaermebedarf < HeizwaermebedarfGrenzePassivhaus)
            {
                heizwaermebedarf = HeizwaermebedarfGrenzePassivhaus;
            }

            // When av is positive it is held to 0.2..0.8, the same span as the table's columns.
            // Zero and negative av pass through unchanged and skip the formula below, which leaves
            // the result at 0.
            if (av > 0.8M)
            {
                av = 0.8M;
            }

            if (av > 0 && av < 0.2M)
            {
                av = 0.2M;
            }

            if (av > 0 && heizwaermebedarf >= HeizwaermebedarfGrenzePassivhaus && heizwaermebedarf <= HeizwaermebedarfObergrenze)
            {
                // Formel anhand der Foerdertabelle ermittelt
                // Wert HWB reduziert um 8,33 je AV-Schritt 
                dRueckgabewert = heizwaermebedarf - 8.33M * (av + 1);
                // Oekozuschlag/DX ermitteln
                dOekozuschlagproKnoten = (EndWertOekologischeBauweise - StartWertOekologischeBauweise) / (10 + 25 * av);
                // The increment per step shrinks as av grows: 225 / 15 = 15 at av 0.2, and 225 /
                // 30 = 7.5 at av 0.8.
                dStartwertOekologischeBauweiseBerechnet = EndWertOekologischeBauweise - dRueckgabewert * dOekozuschlagproKnoten;

                // Results outside 650..875 are set to 0 rather than clamped, so a large
                // heizwaermebedarf yields 0, not 650.
                if (dStartwertOekologischeBauweiseBerechnet < StartWertOekologischeBauweise || dStartwertOekologischeBauweiseBerechnet > EndWertOekologischeBauweise)
                {
                    dStartwertOekologischeBauweiseBerechnet = 0;
                }
            }

            // Math.Round on a decimal with no mode rounds halves to the even integer, so 700.5
            // becomes 700 and 701.5 becomes 702.
            dStartwertOekologischeBauweiseBerechnet = System.Math.Round(dStartwertOekologischeBauweiseBerechnet);
            // A positive result with heizwaermebedarf at or below the Passivhaus limit is replaced
            // by the top value plus ErhoehungFoerdersatzPassivhaus. Positive inputs below the
            // limit were raised to it above, so all of them end up here whenever the formula gives
            // a positive value.
            if (dStartwertOekologischeBauweiseBerechnet > 0 && av >= 0 && heizwaermebedarf <= HeizwaermebedarfGrenzePassivhaus)
            {
                dStartwertOekologischeBauweiseBerechnet = EndWertOekologischeBauweise + ErhoehungFoerdersatzPassivhaus;
            }

            return dStartwertOekologischeBauweiseBerechnet;
        }
        #endregion
    }
}
