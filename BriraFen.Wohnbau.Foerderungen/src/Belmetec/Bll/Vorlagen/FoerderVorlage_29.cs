/*
 * Variant of FoerderVorlage_27 in which Errichtung is false and the ecological rate ranges from
 * 650 to 875. The rate comes either from a fixed table or from a formula. GetFoerdersatz() uses a
 * manual rate first. Otherwise it looks the rate up in the table when AV and Heizwaermebedarf lie
 * in range, and falls back to GetFoerdersatz(heizwaermebedarf, av) when they do not or when the
 * lookup gives 0. The table is rebuilt into FsCollection on every read of Foerdersaetze.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    /// <summary>
    /// keine Errichtung
    /// </summary>
    public class FoerderVorlage_29 : FoerderVorlage_27
    {
        #region Constructor

        public FoerderVorlage_29()
            : base()
        {
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Always false for this template.
        /// </summary>
        internal override Boolean Errichtung
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Upper end of the rate range. GetFoerdersatz(heizwaermebedarf, av) discards formula
        /// results above it and uses it as the base of the passive-house rate.
        /// </summary>
        internal override Decimal EndWertOekologischeBauweise
        {
            get
            {
                return 875.0m;
            }
        }

        /// <summary>
        /// Builds a new collection on every read and stores it in FsCollection, replacing any
        /// earlier one. The collection holds 16 groups of 7 items. Each group shares one rate fs,
        /// which starts at StartwertFoerdersatz and rises by SchrittweiteFoerderatz from group to
        /// group, and each group covers the AV steps 0.2 to 0.8.
        /// </summary>
        public override FoerdersatzCollection Foerdersaetze
        {
            get
            {
                Decimal fs = 0;
                fs = this.StartwertFoerdersatz;
                this.FsCollection = new FoerdersatzCollection();

                // Within a group the first value rises evenly from the AV 0.2 entry to the AV 0.8
                // entry, here from 25.00 to 45.00 in steps of about 3.33. From one group to the
                // next, the AV 0.2 entry drops by 1 and the AV 0.8 entry by 2, ending at 10.00 and
                // 15.00.
                this.FsCollection.Add(new FoerdersatzItem(25.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(28.33m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(31.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(35.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(38.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(41.67m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(45.00m, 0.8m, fs));


                // The next group uses a rate one step higher.
                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(24.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(27.17m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(30.33m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(33.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(36.67m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(39.83m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(43.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(23.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(26.00m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(29.00m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(32.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(35.00m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(38.00m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(41.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(22.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(24.83m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(27.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(30.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(33.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(36.17m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(39.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(21.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.67m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(26.33m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(29.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(31.67m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(34.33m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(37.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(20.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(22.50m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(25.00m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(27.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(30.00m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(32.50m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(35.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(19.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.33m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(26.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(28.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(30.67m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(33.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(18.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(20.17m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(22.33m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(24.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(26.67m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(28.83m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(31.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(17.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(19.00m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.00m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(25.00m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(27.00m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(29.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(16.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(17.83m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(19.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(25.17m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(27.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(15.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(16.67m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(18.33m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(20.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.67m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.33m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(25.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(14.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(15.50m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(17.00m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(18.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(20.00m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.50m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(23.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(13.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(14.33m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(15.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(17.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(18.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(19.67m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(21.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(12.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(13.17m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(14.33m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(15.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(16.67m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(17.83m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(19.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                this.FsCollection.Add(new FoerdersatzItem(11.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(12.00m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(13.00m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(14.00m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(15.00m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(16.00m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(17.00m, 0.8m, fs));

                fs += this.SchrittweiteFoerderatz;
                // Last of the 16 groups, at StartwertFoerdersatz plus 15 steps.
                this.FsCollection.Add(new FoerdersatzItem(10.00m, 0.2m, fs));
                this.FsCollection.Add(new FoerdersatzItem(10.83m, 0.3m, fs));
                this.FsCollection.Add(new FoerdersatzItem(11.67m, 0.4m, fs));
                this.FsCollection.Add(new FoerdersatzItem(12.50m, 0.5m, fs));
                this.FsCollection.Add(new FoerdersatzItem(13.33m, 0.6m, fs));
                this.FsCollection.Add(new FoerdersatzItem(14.17m, 0.7m, fs));
                this.FsCollection.Add(new FoerdersatzItem(15.00m, 0.8m, fs));

                // Callers get the freshly built collection, so two reads of the property yield two
                // different instances.
                return this.FsCollection;
            }
        }

        /// <summary>
        /// Lower end of the rate range; formula results below it are discarded.
        /// </summary>
        internal override Decimal StartWertOekologischeBauweise
        {
            get
            {
                return 650.0m;
            }
        }

        public override Type ViewerType
        {
            // Control type used to enter this template's values.
            get { return typeof(Gui.Controls.ctlFoerderVorlage_29_110531); }
        }

        #endregion

        #region Funktionen

        /// <summary>
        /// Ermitteln des Fördersatzes
        /// </summary>
        public override Decimal GetFoerdersatz()
        {
            Decimal fs = 0;

            // Fall: Fördersatz wird manuell angegeben
            if (this.FoerdersatzManuell != 0)
            {
                fs = this.FoerdersatzManuell;
            }
            else if (this.AV >= 0 && this.AV <= 1.0m && this.Heizwaermebedarf >= this.HeizwaermebedarfGrenzePassivhaus && this.Heizwaermebedarf <= HeizwaermebedarfObergrenze)
            {
                // Reading Foerdersaetze rebuilds the table before the lookup.
                fs = this.Foerdersaetze.GetFoerdersatz(this.Heizwaermebedarf, this.AV);

                // A zero from the table is treated like no entry, and the formula decides instead.
                if (fs == 0)
                {
                    fs = this.GetFoerdersatz(this.Heizwaermebedarf, this.AV);
                }
            }
            else
            {
                // Outside the table's range, for example with AV above 1, the formula is used; it
                // then clamps AV to 0.8.
                fs = this.GetFoerdersatz(this.Heizwaermebedarf, this.AV);
            }

            return fs;
        }

        public override Decimal GetFoerdersatz(Decimal heizwaermebedarf, Decimal av)
        {
            Decimal fs = 0;
            Decimal fsa = 0;
            Decimal fsh = 0;

            // A positive demand below the passive-house limit is raised to that limit, so such a
            // building is rated like one exactly at the limit. Zero or negative values are left as
            // they are.
            if ((heizwaermebedarf > 0) && (heizwaermebedarf < this.HeizwaermebedarfGrenzePassivhaus))
            {
                heizwaermebedarf = this.HeizwaermebedarfGrenzePassivhaus;
            }


            // Maximal 80%
            if (av > 0.8m)
            {
                av = 0.8m;
            }

            // Minimal 20%
            if ((av > 0) && (av < 0.2m))
            {
                av = 0.2m;
            }

            // HWB-Fördersatz

            if ((av > 0) && (heizwaermebedarf >= this.HeizwaermebedarfGrenzePassivhaus) && (heizwaermebedarf <= HeizwaermebedarfObergrenze))
            {

                // fs is the demand above a reference that grows with AV, and fsh spreads the 225
                // between the range ends over 10 + 25·AV. Example: AV 0.4 and demand 30 (taking 30
                // to lie between the limits) give fs = 30 − 11.662 = 18.338 and fsh = 225 / 20 =
                // 11.25. Then fsa = 875 − 206.3025 = 668.6975, which rounds to 669.
                fs = heizwaermebedarf - (8.33m * (av + 1));
                fsh = (this.EndWertOekologischeBauweise - this.StartWertOekologischeBauweise) / (10 + 25 * av);
                fsa = this.EndWertOekologischeBauweise - fs * fsh;

                // A result outside 650 to 875 is not clamped but set to 0.
                if ((fsa < this.StartWertOekologischeBauweise) || (fsa > this.EndWertOekologischeBauweise))
                {
                    fsa = 0;
                }
            }
            // Math.Round on a decimal rounds halves to the nearest even whole number.
            fsa = Math.Round(fsa);
            // A building at the passive-house limit, or raised to it, that has a valid formula
            // result gets the top value plus the passive-house increase instead.
            if (fsa > 0 && av >= 0 && heizwaermebedarf <= this.HeizwaermebedarfGrenzePassivhaus)
            {
                fsa = EndWertOekologischeBauweise + ErhoehungFoerdersatzPassivhaus;
            }
            return fsa;
        }
        #endregion
    }
}
