/*
 * Computes a one-time grant from inputs kept in the shared Context, where Alter, AnzahlTuerfluegel
 * and Kosten are read and written as strings under the section "FoerderVorlage_39", and from the
 * floor area held by the FoerderStichtag_5 Stichtag. GetEinmalzuschuss checks
 * VoraussetzungenErfuellt, takes 20 % of Kosten, caps that at MaxZuschussProTuerfluegel and
 * multiplies it by AnzahlTuerfluegel. ZuschuesseEinmalig wraps a positive result as a single
 * printable item. KostenAnerkannt only reflects the most recent computation, because
 * GetEinmalzuschuss overwrites its backing field.
 */
using System;
using System.Data;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_39 : FoerderVorlage, IPrintableZuschuesseEinmalig
    {
        /// <summary>
        /// Holds the capped per-leaf amount from the last GetEinmalzuschuss call whose conditions
        /// held; it is 0 until then and keeps its old value when a later call fails the conditions.
        /// </summary>
        private decimal kostenAnerkannt;
        private FoerderVorlage vorlage;

        public FoerderVorlage_39()
		{	}
        #region ===========================  Properties ===========================
        /// <summary>
        /// An unset key reads as the default "0", so Alter then fails the MinAlter check;
        /// Convert.ToInt32 throws if the stored text is not an integer.
        /// </summary>
        public int Alter
        {
            get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_39", "Alter", "0")); }
            set { Context.WriteString("FoerderVorlage_39", "Alter", value.ToString()); }
        }
        public int AnzahlTuerfluegel
        {
            get { return System.Convert.ToInt32(Context.GetString("FoerderVorlage_39", "AnzahlTuerfluegel", "0")); }
            set { Context.WriteString("FoerderVorlage_39", "AnzahlTuerfluegel", value.ToString()); }
        }
        public decimal Kosten
        {
            get { return System.Convert.ToDecimal(Context.GetString("FoerderVorlage_39", "Kosten", "0.0")); }
            set { Context.WriteString("FoerderVorlage_39", "Kosten", value.ToString()); }
        }
        public decimal KostenAnerkannt
        {
            get { return kostenAnerkannt; }
            set { kostenAnerkannt = value; }
        }
        public decimal MaxZuschussProTuerfluegel
        {
            get { return 400.0M; }
        }
        public int MinAlter
        {
            get { return 20; }
        }
        public decimal MinNutzfläche
        {
            get { return 22.0M; }
        }
        public decimal ProzentZuschuss
        {
            get { return 0.2M; }
        }

        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_5, in which case
        /// VoraussetzungenErfuellt, and with it GetEinmalzuschuss, throws a NullReferenceException.
        /// </summary>
        public FoerderStichtag_5 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_5; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_39_eldarex);
            }
        }

        public bool VoraussetzungenErfuellt
        {
            get
            {
                // Both limits are inclusive, so an age of exactly 20 and an area of exactly 22.0
                // qualify.
                return 
                    this.Alter >= this.MinAlter &&
                    this.Stichtag.Nutzflaeche >= this.MinNutzfläche;
            }
        }

        public FoerderVorlage Vorlage
        {
            get { return vorlage; }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                decimal einmalzuschuss = 0;
                // Starts as an empty array, so callers get zero items rather than null when no
                // grant is due.
                IPrintableItem[] zuschuesse = new IPrintableItem[0];
                PrintableItem printZuschussEinmalig = null;

                einmalzuschuss = GetEinmalzuschuss();
                if (einmalzuschuss > 0)
                {
                    zuschuesse = new IPrintableItem[1];
                    printZuschussEinmalig = new PrintableItem("Wohnungsverbesserung: Einbruchshemmende Eingangstüren", "", einmalzuschuss);
                    
                    zuschuesse[0] = printZuschussEinmalig;
                }
                return zuschuesse;
            }
        }

        #endregion

        #region ===========================  METHODEN ===========================

        public decimal GetEinmalzuschuss()
        {
            decimal einmalzuschuss = 0;

            // When the conditions fail, the result stays 0 and kostenAnerkannt is left untouched.
            if (this.VoraussetzungenErfuellt)
            {
                // Example: Kosten 3000 gives 600, which is capped to 400, and an AnzahlTuerfluegel
                // of 2 yields 800. Kosten 1500 gives 300, which is below the cap, so 2 leaves
                // yield 600.
                this.kostenAnerkannt = this.Kosten * this.ProzentZuschuss;
                if (this.kostenAnerkannt > this.MaxZuschussProTuerfluegel)
                    this.kostenAnerkannt = this.MaxZuschussProTuerfluegel;
                einmalzuschuss = this.AnzahlTuerfluegel * this.kostenAnerkannt;
            }
            return einmalzuschuss;
        }
        #endregion
    }
}
