/*
 * Shows the eco control in a dialog: on Load it passes the assigned template to the control, then
 * loads and activates it; the end button closes with OK only when the control allows deactivation.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public class DlgOeko : DlgOeko_vo
    {
        private FoerderVorlage_6 vorlage;

        public DlgOeko()
            : base()
        {
            this.Load += new EventHandler(DlgOeko_Load);
        }

        public FoerderVorlage_6 Vorlage
        {
            get 
            {
                // Throws instead of returning null, so showing the dialog before Vorlage is
                // assigned fails inside Load.
                if (this.vorlage == null){ throw new NullReferenceException("FoerderVorlage nicht initialisiert!"); }
                return this.vorlage; 
            }
            set { this.vorlage = value; }
        }

        private void DlgOeko_Load(object sender, EventArgs e)
        {
            this.pb_Ende.Click += new EventHandler(pb_Ende_Click);
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

            this.ctlOeko.Vorlage = this.Vorlage;
            this.ctlOeko.OnViewerLoad();
            this.ctlOeko.OnViewerActivate();
        }

        private void pb_Ende_Click(object sender, EventArgs e)
        {
            // If deactivation returns false, DialogResult stays unset and the dialog remains open.
            if (this.ctlOeko.OnViewerDeactivate())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
