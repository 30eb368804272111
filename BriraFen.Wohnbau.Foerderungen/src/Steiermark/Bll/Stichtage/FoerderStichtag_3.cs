/*
 * Builds on the FoerderStichtag_2 rules, fixes FoerderNutzflaecheMax at 150, and moves both
 * maintenance rates to their own Template section "FoerderStichtag_3", so values stored for the
 * earlier set are not read here.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class FoerderStichtag_3 : FoerderStichtag_2
    {
        public FoerderStichtag_3()
        {
            this.Bezeichnung = "Steiermark, ab 01.01.2009";
        }

        /// <summary>
        /// Getter-only and constant, so unlike the rates it cannot be changed through Template.
        /// </summary>
        public override decimal FoerderNutzflaecheMax
        {
            get
            {
                return 150M;
            }
        }
        
        public override decimal WartungZinssatzJungfamilie
        {
            get
            {
                // Only the section string differs from the inherited getter; the key and the 4.5
                // argument are the same.
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_3"
                      , "WartungZinssatzJungfamilie"
                      , 4.5M));
            }
            
            set
            {
                Template.WriteDecimal("FoerderStichtag_3"
                    , "WartungZinssatzJungfamilie"
                    , value);
            }
        }

        public override decimal WartungZinssatzSanierung
        {
            get
            {
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_3"
                      , "WartungZinssatzSanierung"
                      , 4.375M));
            }
            set
            {
                // Section and key match the getter's, keeping the pair linked.
                Template.WriteDecimal("FoerderStichtag_3"
                    , "WartungZinssatzSanierung"
                    , value);
            }
        }
    }
}
