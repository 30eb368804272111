/*
 * Overrides the two maintenance interest rates of the earlier rule set so they are read from and
 * written to Template under the section "FoerderStichtag_2", and gives this set its own label.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage
{
    public class FoerderStichtag_2 : FoerderStichtag_1
    {
        public FoerderStichtag_2()
        {
            this.Bezeichnung = "Steiermark, ab 30.05.2006";
        }

        public override decimal WartungZinssatzJungfamilie
        {
            get
            {
                // Convert.ToDecimal wraps the Template read, and 4.5 is passed as the third
                // argument after section and key.
                return Convert.ToDecimal(
                    Template.GetDecimal(
                       "FoerderStichtag_2"
                      , "WartungZinssatzJungfamilie"
                      , 4.5M));
            }
            
            set
            {
                // Section and key must stay identical to the getter's strings, or the value
                // written would not be the one read back.
                Template.WriteDecimal("FoerderStichtag_2"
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
                       "FoerderStichtag_2"
                      , "WartungZinssatzSanierung"
                      , 4.375M));
            }
            set
            {
                Template.WriteDecimal("FoerderStichtag_2"
                    , "WartungZinssatzSanierung"
                    , value);
            }
        }

    }
}
