/*
 * Lowers two fallbacks under unchanged Template keys: the Sanierung term from 15 to 5 and the
 * Sanierung rate from 4.0 to 3.0.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderStichtag_3 : BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.FoerderStichtag_2
	{
        public FoerderStichtag_3()
            : base()
		{
			// Runs after the base constructors, so this label replaces the ones they set.
			this.Bezeichnung = "Syverex, ab 01.01.2009";
        }

        internal override int WartungLaufzeitSanierung
        {
            get { return Convert.ToInt32(Template.GetString("Wartung", "WartungLaufzeitSanierung", "5")); }
            set { Template.WriteString("Wartung", "WartungLaufzeitSanierung", value.ToString()); }
        }

        internal override decimal WartungZinssatzSanierung
        {
            get { return Template.GetDecimal("Wartung", "WartungZinssatzSanierung", 3.0M); }
            set { Template.WriteDecimal("Wartung", "WartungZinssatzSanierung", value); }
        }

	}
}
