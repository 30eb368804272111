/*
 * Template control for FoerderVorlage_8 that adds a visible chkEigentuemer checkbox. The checkbox
 * is bound to the template's Eigentuemer flag and enables gbFinanzierung only while it is checked.
 * Each toggle writes the flag and calls Calculate.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls

{
    public class ctlFoerderVorlage_7: ctlFoerderVorlage_1
    {
        public ctlFoerderVorlage_7()
        {


        }

        public override FoerderVorlage_1 Vorlage
        {
            get
            {
                // Null unless the bound template is a FoerderVorlage_8, which the later
                // Eigentuemer accesses require.
                return FoerderVorlage as FoerderVorlage_8;
            }
        }
        public override bool OnViewerLoad()
        {
            bool res = false;
            // The base load runs before the checkbox is set up.
            res=base.OnViewerLoad();
            chkEigentuemer.Visible = true;
            chkEigentuemer.Checked = ((FoerderVorlage_8)Vorlage).Eigentuemer;
            HandleCheckBox();
            // The handler is attached only after Checked is set, so the initial assignment neither
            // writes back nor calls Calculate.
            chkEigentuemer.CheckedChanged += new EventHandler(chkEigentuemer_CheckedChanged);

            return res;

        }

        private void HandleCheckBox()
        {
            if (chkEigentuemer.Checked)
            {
                gbFinanzierung.Enabled = true;
            }
            else
            {
                gbFinanzierung.Enabled = false;

            }


        }
        private void chkEigentuemer_CheckedChanged(object sender, EventArgs e)
        {
            ((FoerderVorlage_8)Vorlage).Eigentuemer = chkEigentuemer.Checked;
            HandleCheckBox();
            Calculate();

        }

    }
}
