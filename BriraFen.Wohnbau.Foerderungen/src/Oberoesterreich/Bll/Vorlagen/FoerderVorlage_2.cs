/*
 * Fixes the base amount at 22000 and binds its own viewer control on top of FoerderVorlage_1;
 * FoerderVorlage_10 overrides both again.
 */
using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

    public class FoerderVorlage_2 : FoerderVorlage_1 {

        public FoerderVorlage_2 () {
        }

        public override decimal Sockelbetrag {
            get {return 22000M;}
        }

        public override System.Type ViewerType {
            get {return typeof (Gui.Controls.ctlFoerderVorlage_2);}
        }
    }
}
