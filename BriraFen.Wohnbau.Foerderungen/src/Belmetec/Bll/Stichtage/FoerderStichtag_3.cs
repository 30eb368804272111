/*
 * Keeps the behaviour of FoerderStichtag_2 but builds its own floor-area and income tables and
 * names the maintenance viewer control. The base constructor runs before this body, so the tables
 * assigned here replace any that FoerderStichtag_2 set.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
    public class FoerderStichtag_3 : FoerderStichtag_2
    {
        #region construction
        public FoerderStichtag_3()
        {
            this.Bezeichnung = "Kärnten, ab 01.01.2009";

            // The first argument runs from 1 to 7. The other two rise with it, from 70 and 30000
            // for entry 1 up to 125 and 65000 for entry 7.
            this.NfCollection = new NutzflaecheCollection();
            this.NfCollection.Add(new NutzflaechenItem(1, 70, 30000));
            this.NfCollection.Add(new NutzflaechenItem(2, 70, 45000));
            this.NfCollection.Add(new NutzflaechenItem(3, 80, 49000));
            this.NfCollection.Add(new NutzflaechenItem(4, 95, 53000));
            this.NfCollection.Add(new NutzflaechenItem(5, 105, 57000));
            this.NfCollection.Add(new NutzflaechenItem(6, 115, 61000));
            this.NfCollection.Add(new NutzflaechenItem(7, 125, 65000));

            // Each item's third value is its second value plus the 2500 passed here, for example
            // 30000 becomes 32500. The second values repeat the third values of floor-area entries
            // 1 to 4.
            this.EinkommenCollection = new EinkommenCollection(2500.0M);
            this.EinkommenCollection.Add(new EinkommenItem(1, 30000, 32500));
            this.EinkommenCollection.Add(new EinkommenItem(2, 45000, 47500));
            this.EinkommenCollection.Add(new EinkommenItem(3, 49000, 51500));
            this.EinkommenCollection.Add(new EinkommenItem(4, 53000, 55500));
        }
        #endregion

        /// <summary>
        /// Reuses the FoerderStichtag_2 maintenance control type.
        /// </summary>
        public override Type ViewerWartung { get { return typeof(Gui.Controls.WartungFoerderStichtag_2); } }
    }
}
