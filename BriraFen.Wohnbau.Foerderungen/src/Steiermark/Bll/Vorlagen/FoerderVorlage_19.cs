/*
 * Calculates a one-off protective-room subsidy from inputs stored in the shared Context under the
 * section "FoerderVorlage_19". The property setters write user choices as strings, and the getters
 * parse them back with defaults, so the current value is always whatever Context holds.
 * GetZuschuss turns the object type, the protection flags, the unit count, the hostel flag and the
 * cost into one amount. ZuschuessesEinmalig wraps that amount as a printable item. ViewerType
 * names the control that edits these values.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Zusammenfassung für FoerderVorlage_19.
    /// </summary>

    public class FoerderVorlage_19 : FoerderVorlage, IPrintableZuschuesseEinmalig
    {
        /// <summary>
        /// Caches the object-type choices; it stays null until FoerderObjekt is first read and is
        /// then reused.
        /// </summary>
        protected ArrayList foerderArt;

        public FoerderVorlage_19()
        {
        }

        /// <summary>
        /// The values 0, 1 and 2 in this list are the codes that CurrentFoerderObjekt stores and
        /// that GetZuschuss branches on.
        /// </summary>
        public virtual ArrayList FoerderObjekt
        {
            get
            {
                if (foerderArt == null)
                {
                    foerderArt = new ArrayList();

                    foerderArt.Add(new TextValuePair("Eigenheim", 0));
                    foerderArt.Add(new TextValuePair("Mehrfamilienwohnhaus", 1));
                    foerderArt.Add(new TextValuePair("Komplettierung von Schutzräumen", 2));
                }

                return foerderArt;

            }



        }

        public virtual int CurrentFoerderObjekt
        {
            // Parsed with Convert.ToInt16, so a stored value outside the Int16 range throws
            // instead of being clamped.
            get { return Convert.ToInt16(Context.GetString("FoerderVorlage_19", "FoerderArt", "0")); }
            set { Context.WriteString("FoerderVorlage_19", "FoerderArt", value.ToString()); }
        }

        public int CurrentAnzahl
        {
            get { return Convert.ToInt16(Context.GetString("FoerderVorlage_19", "Anzahl", "0")); }
            set { Context.WriteString("FoerderVorlage_19", "Anzahl", value.ToString()); }
        }

        public bool Grundschutz
        {
            // bool.ToString writes "True" or "False", and Convert.ToBoolean reads both back
            // regardless of case; "false" is the default when the key is missing.
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_19", "Grundschutz", "false")); }
            set { Context.WriteString("FoerderVorlage_19", "Grundschutz", value.ToString()); }
        }

        public bool GrundschutzHerstellungFunktion
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_19", "GrundschutzHerstellungFunktion", "false")); }
            set { Context.WriteString("FoerderVorlage_19", "GrundschutzHerstellungFunktion", value.ToString()); }
        }
        public bool Komplettierung
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_19", "Komplettierung", "false")); }
            set { Context.WriteString("FoerderVorlage_19", "Komplettierung", value.ToString()); }
        }

        public decimal Kosten
        {
            get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_19", "Kosten", "0.00")); }
            set { Context.WriteString("FoerderVorlage_19", "Kosten", value.ToString()); }
        }
        public override Type ViewerType
        {
            get { return typeof(ctlFoerderVorlage_19_090101); }
        }

        public bool Wohnheime
        {
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_19", "Wohnheime", "false")); }
            set { Context.WriteString("FoerderVorlage_19", "Wohnheime", value.ToString()); }
        }

        public IPrintableItem[] ZuschuesseEinmalig
    {
        get
        {
            IPrintableItem[] items = null;

            PrintableItem item = null;
            StringBuilder subText = null;

            // GetZuschuss is evaluated twice, once for this test and once for the item, so each
            // read recomputes it from Context.
            if (this.GetZuschuss() > 0.0M)
            {
                    subText = new StringBuilder();

                items = new IPrintableItem[1];

                item = new PrintableItem(this.Bezeichnung, subText.ToString(), this.GetZuschuss());
                items.SetValue(item, 0);

            }
            else
            {
                // Returns an empty array rather than null, so callers can iterate without a check.
                items = new IPrintableItem[0];
            }

            return items;
        }
    }

        #region Methoden

        public decimal GetZuschuss()
        {
            decimal zuschuss = 0.00M;
            int wohnungen = 0;

            // For hostels, every three units count as one dwelling by integer division: 7 units
            // become 2, and 2 units become 0.
            if ((this.CurrentAnzahl > 0) && (this.Wohnheime != false))
            {
                wohnungen = this.CurrentAnzahl / 3;
            }

            // For a single-family home, each set flag overwrites the previous result rather than
            // adding to it. Komplettierung therefore wins over GrundschutzHerstellungFunktion,
            // which wins over Grundschutz. Example: 2 units with Grundschutz and Komplettierung
            // gives 2 × 363 = 726. The hostel flag plays no part here.
            if (this.CurrentFoerderObjekt == 0)
            {
                if (this.Grundschutz != false)
                {
                    zuschuss = this.CurrentAnzahl * 1090.0M;
                }

                if (this.GrundschutzHerstellungFunktion != false)
                {
                    zuschuss = this.CurrentAnzahl * 1453.0M;
                }

                if (this.Komplettierung == true)
                {
                    zuschuss = this.CurrentAnzahl * 363.0M;
                }
            }
            else
            {
                if (this.CurrentFoerderObjekt == 1)
                {
                    if (this.Grundschutz != false)
                    {
                        // Without hostels, the second flag overwrites the first. With hostels,
                        // both amounts add up: 7 units with both flags gives 2 dwellings, so 727 ×
                        // 2 + 945 × 2 = 3344.
                        if (this.Wohnheime == false)
                        {
                            zuschuss = this.CurrentAnzahl * 727.0M;
                        }
                        else
                        {
                            zuschuss += 727.0M * wohnungen;
                        }
                    }
                    if (this.GrundschutzHerstellungFunktion != false)
                    {
                        if (this.Wohnheime == false)
                        {
                            zuschuss = this.CurrentAnzahl * 945.0M;
                        }
                        else
                        {
                            zuschuss += 945.0M * wohnungen;
                        }
                    }
                }
                else
                {
                    // Reached for object code 2 and for any other code that is neither 0 nor 1.
                    // The subsidy is the smaller of 218 per unit and half the cost per unit.
                    decimal zuschussM2 = 0.0M;
                    decimal zuschussMax = 0.0M;

                    zuschussMax = this.Kosten * 0.5M;
               
                    // When the cost is zero or negative, the subsidy stays 0.
                    if (this.Kosten > 0.0M)
                    {
                        if (this.Wohnheime == true)
                        {
                            zuschussM2 = 218.0M * wohnungen;
                            zuschussMax *= wohnungen;
                        }
                        else
                        {
                            zuschussM2 = 218.0M * this.CurrentAnzahl;
                            zuschussMax *= this.CurrentAnzahl;
                        }

                        // Example: cost 300 and 2 units without hostels gives a cap of 150 × 2 =
                        // 300 against 218 × 2 = 436, so 300 is paid.
                        if (zuschussM2 < zuschussMax)
                        {
                            zuschuss = zuschussM2;
                        }
                        else
                        {
                            zuschuss = zuschussMax;
                        }
                    }


                }
            }
            return zuschuss;
        }
        #endregion
     }
}
