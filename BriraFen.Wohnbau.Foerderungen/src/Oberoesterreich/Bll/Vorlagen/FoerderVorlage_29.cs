/*
 * Variant of FoerderVorlage_20 that keeps all of its calculations and its EinkommenItemCollection1
 * income table. It differs in the viewer control it returns and in reading the cutoff data as
 * FoerderStichtag_5.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    using System;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
    public class FoerderVorlage_29 : FoerderVorlage_20
    {
        //--
        public FoerderVorlage_29()
        {
        }
        //--
        private FoerderStichtag_5 Stichtag
        {
            get
            {
                return (FoerderStichtag as FoerderStichtag_5);
            }
        }
        //--
        public override Type ViewerType
        {
            get
            {
                return typeof(Gui.Controls.ctlFoerderVorlage_29_090101);
            }
        }
        //--
        protected override EinkommenItemCollection EinkommenKauf
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }
    }
}
