/*
 * Specialises FoerderVorlage_13 with its own fixed amounts: a group housing amount of 20000 and a
 * basic subsidy chosen by household type. It also adds a FoerderStichtag_4 view of the cut-off
 * data and its own viewer control.
 */
using System;

using NDB = BriraFen.Wohnbau.Bll;
using NDF = BriraFen.Wohnbau.Foerderungen.Utility;
using NFF = BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using NUT = BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_22 : FoerderVorlage_13
	{
		public FoerderVorlage_22() : base()
		{
			// Resets the inherited energieHaus field after the base constructor has run.
			energieHaus = null;
		}

        #region public properties

        public override decimal BetragGruppenwohnbau { get { return 20000.0M; } }

        /// <summary>
        /// Standard households get 44800. Mutter_Vater gets 30000 for an Einzelperson and 33700
        /// otherwise. Any other household type gets 44800 if Schwerbehinderte and 48500 if not.
        /// </summary>
        public override decimal Grundfoerderung
        {
            get
            {
                decimal dGfoerderung = 0.0M;
                if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Standard)
                    dGfoerderung = 44800.00M;
                else if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Mutter_Vater)
                {
                    if (Einzelperson)
                        dGfoerderung = 30000.00M;
                    else
                        dGfoerderung = 33700.00M;
                }
                else
                {
                    if (Schwerbehinderte)
                        return 44800.00M;
                    else
                        dGfoerderung = 48500.00M;
                }
                return dGfoerderung;
            }
        }

        /// <summary>
        /// Null when FoerderStichtag is not a FoerderStichtag_4.
        /// </summary>
        public NFF.FoerderStichtag_4 Stichtag { get { return this.FoerderStichtag as NFF.FoerderStichtag_4; } }

        public override Type ViewerType { get { return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_22_090101); } }
        #endregion
    }
}
