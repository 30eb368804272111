/*
 * Specialises FoerderVorlage_14 by supplying its own list of three support types and a
 * FoerderStichtag_4 view of the cut-off data. It reuses the FoerderVorlage_14 viewer control.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
    /// <summary>
    /// Summary description for FoerderVorlage_23.
    /// </summary>
    [Serializable()]
    public class FoerderVorlage_23 : FoerderVorlage_14
    {
        private ArrayList foerderTyp;

        public FoerderVorlage_23()
			:base()
		{
		}

        /// <summary>
        /// Hides the base Stichtag; the as-cast returns null for any other cut-off type.
        /// </summary>
        public new FoerderStichtag_4 Stichtag
        {
            get { return FoerderStichtag as FoerderStichtag_4; }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_14_090101);
            }
        }

        /// <summary>
        /// Built once per instance and then reused, so any change to the list lasts for the
        /// object's lifetime. Each FoerderDaten entry holds an index from 0 to 2, a number, a short
        /// title, a description with line breaks and an amount of 7500, 15000 or 22500.
        /// </summary>
        public override ArrayList FoerderTyp
        {
            get
            {
                if (foerderTyp == null)
                {
                    foerderTyp = new ArrayList();

                    foerderTyp.Add(new FoerderDaten(0, 5, "Eigenheim Neuerrichtung ...", "für nicht geförderte Eigentumswohnungen,\nBaukostenzuschüsse für Neubau oder Mietwohnung,\nNeu-,Zu- oder Umbau eines Eigenheimes oder einer Wohnung und für Einrichtungsgegenstände", 7500.0M));
                    foerderTyp.Add(new FoerderDaten(1, 10, "Kauf geförderte Eigentumswohnung ...", "für den Ersterwerb einer geförderten Eigentumswohnng oder Miet(kauf)wohnung\nund Wohnbauscheck-Wohnung und für Einrichtungsgegenstände", 15000.0M));
                    foerderTyp.Add(new FoerderDaten(2, 10, "Kauf nicht gefördertes Eigenheim ...", "für den Kauf eines nicht geförderten Eigenheimes\nund für Einrichtungsgegenstände", 22500.0M));
                }

                return foerderTyp;
            }
        }
    }
}
