/*
 * Replaces the base amount of FoerderVorlage_2 with 32000 and binds its own viewer control; the
 * amount calculation stays in the base classes.
 */
using System;

using BriraFen.Wohnbau.Bll;

using Gui = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen {

    public class FoerderVorlage_10 : FoerderVorlage_2 {

        public FoerderVorlage_10 () {
        }

        private Bll.Stichtage.FoerderStichtag_2 Stichtag {
            get {return (this.FoerderStichtag as Bll.Stichtage.FoerderStichtag_2);}
        }

        public override decimal Sockelbetrag {
            // The leading zero is ignored because C# has no octal literals, so this is 32000.
            get {return 032000;}
        }

        public override System.Type ViewerType {
            get {return typeof (Gui.Controls.ctlFoerderVorlage_10);}
        }
    }
}
