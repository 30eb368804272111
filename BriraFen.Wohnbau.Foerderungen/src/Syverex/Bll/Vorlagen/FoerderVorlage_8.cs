/*
 * Supplies a FoerderVorlage_2 variant with its own viewer control, a lazily cached income-limit
 * table and a single printed rate item whose amount comes from the inherited GetZinsen; no
 * calculation of its own is defined here.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Security;
using System.Drawing.Printing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;


using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    /// <summary>
    /// Landesdarlehen für Dachgeschossausbau, 1% Zinsen für die gesamte Laufzeit
    /// Kapital-Tilgung 0% für die ersten fünf Jahre
    /// 2% für die zweiten fünf
    /// 3% für die dritten
    /// 4% für die vierten
    /// 5% für die fünften
    /// 6% für die letzten
    /// </summary>
    public class FoerderVorlage_8 : FoerderVorlage_2
    {
        public FoerderVorlage_8()
        {
        }

        #region Properties
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_8);
            }
        }
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                // Kept in the inherited einkommenCol on first read; the decimal products are
                // exact, giving 4018, 36540, 54460, 61628 and 68796, the same limits
                // FoerderVorlage_7 uses.
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenCollection(4.018M * 1000);
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 36.54M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 54.46M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 61.628M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 68.796M * 1000));
                }
                return einkommenCol;
            }
        }
        public FoerderStichtag_2 Stichtag
        {
            get
            {
                // Null when the stichtag is not a FoerderStichtag_2.
                return FoerderStichtag as FoerderStichtag_2;
            }
        }

        #region IPrintableRaten Members

        public override IPrintableItem[] Raten
        {
            get
            {
                PrintableItem printable = null;
                StringBuilder text = new StringBuilder();
                IPrintableItem[] prints = null;
                // Always exactly one item; string.Format without placeholders returns the fixed
                // text unchanged.
                prints = new IPrintableItem[1];
                text.Append(string.Format("\tGesamtlaufzeit: 30 Jahre. 1% Zinsen p.a. für gesamte Laufzeit.\n\tZusätzliche Kapital-Tilgungsraten: 1. bis 5. Jahr 0%,\n\t 6. bis 10. Jahr 2%, 11. bis 15. Jahr 3%,\n\t16. bis 20.Jahr 4%, 21. bis 25. Jahr 5%, 26. bis 30. Jahr 6%"));
                printable = new PrintableItem("Wohnbauförderungsdarlehen für Dachgeschossausbau", text.ToString(),
                                              GetZinsen());
                prints[0] = printable;
                return prints;
            }
        }

        #endregion
        #endregion
    }
}
