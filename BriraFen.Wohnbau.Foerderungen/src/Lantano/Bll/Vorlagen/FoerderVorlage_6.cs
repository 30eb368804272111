/*
 * Extends FoerderVorlage_5 with its own fixed set of four WbfDarlehenItem entries, built lazily
 * and cached per instance, and names ctlFoerderVorlage_6 as its viewer type.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
    public class FoerderVorlage_6 : FoerderVorlage_5
    {
        #region members
        /// <summary>
        /// Stays null until WbfDarlehenCollection is first read.
        /// </summary>
        WbfDarlehenCollection wbfCol ;
        #endregion
        public FoerderVorlage_6():base()
        {
        }
        #region overridden from FoerderVorlage_5
        public override WbfDarlehenCollection WbfDarlehenCollection
        {
            get
            {
                // Filled only once, so every later read returns the same collection object,
                // including any changes callers made to it.
                if (wbfCol == null)
                {
                    // einzelne wbf darlehen anlegen und mittels abfrage erkennen welches der korrekte ist !
                    wbfCol = new WbfDarlehenCollection();
                    wbfCol.Add(new WbfDarlehenItem(1, 30, 10000));
                    wbfCol.Add(new WbfDarlehenItem(2, 30, 10000));
                    wbfCol.Add(new WbfDarlehenItem(3, 85, 13000));
                    wbfCol.Add(new WbfDarlehenItem(4, 95, 15000));
                }
                return wbfCol;
            }
        }
        public override Type ViewerType
        {
            get
            {
                // Only the type is returned; no control instance is created here.
                return typeof (ctlFoerderVorlage_6);
            }
        }
        #endregion
    }
}
