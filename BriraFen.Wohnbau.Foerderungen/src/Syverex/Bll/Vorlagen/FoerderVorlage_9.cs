/*
 * Declares a template type that derives from FoerderVorlage_3 and supplies its own income limit
 * table, its viewer control type and a typed view of the inherited reference-date object.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Printing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_9 : FoerderVorlage_3
    {
        public FoerderVorlage_9()
        {
        }

        #region Properties

        public override EinkommenCollection EinkommenCol
        {
            get
            {
                // Builds the table once, on first access, in the inherited field; later reads
                // return that same cached collection.
                if (einkommenCol == null)
                {
                    // The constructor receives 3.444M * 1000, which is 3444.
                    einkommenCol = new EinkommenCollection(3.444M * 1000);
                    // Entries are keyed 1 to 4 with limits of 31320, 46680, 52824 and 58968. From
                    // key 2 onward, each step adds 6144, for example 46680 + 6144 = 52824.
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 31.32M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 46.68M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 52.824M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 58.968M * 1000));
                }
                return einkommenCol;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_9);
            }
        }

        public FoerderStichtag_2 Stichtag
        {
            get
            {
                // Uses `as`, so it yields null instead of throwing when FoerderStichtag is not a
                // FoerderStichtag_2.
                return FoerderStichtag as FoerderStichtag_2;
            }
        }
        #endregion

    }
}
