/*
 * Hosts ctlZwischenfinanzierung in a dialog: the caller sets Beratung and Zwischenfinanzierung,
 * Load hands both to the control and runs its load and activate steps, OK closes with
 * DialogResult.OK only when the control's OnViewerDeactivate returns true, and Abbruch closes with
 * Abort.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs
{
    public class DlgZwischenfinanzierung : DlgZwischenfinanzierung_vo
    {

        #region Member Variables
        private Zwischenfinanzierung zwischenfinanzierung;
        private Beratung beratung;
        #endregion


        #region Constructors
        public DlgZwischenfinanzierung()
        {
            Load+=new EventHandler(DlgZwischenfinanzierung_Load);
        }
        #endregion

        #region Internal Object Properties
        public Zwischenfinanzierung Zwischenfinanzierung{ get { return zwischenfinanzierung; } set { zwischenfinanzierung = value; } }
        public Beratung Beratung { get { return beratung; } set { beratung = value; } }
        #endregion


        #region Private Interface Ereignisbehandlung

        void DlgZwischenfinanzierung_Load(object sender, EventArgs e)
        {
            pb_OK.Click+=new EventHandler(pb_OK_Click);
            pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","sparbuch");
            Icon = (System.Drawing.Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_item");
            // Both properties are read at Load, so values assigned after loading do not reach the
            // control.
            ctlZwischenfinanzierung.Beratung = Beratung;
            ctlZwischenfinanzierung.Zwischenfinanzierung = Zwischenfinanzierung;
            ctlZwischenfinanzierung.OnViewerLoad();
            ctlZwischenfinanzierung.OnViewerActivate();

        }
        #endregion

        void pb_OK_Click(object sender, EventArgs e)
        {
            // A false result leaves DialogResult unset, so the dialog stays open.
            if (ctlZwischenfinanzierung.OnViewerDeactivate())
            {
                DialogResult = DialogResult.OK;
            }
        }
        void pb_Abbruch_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
        }

    }
}
