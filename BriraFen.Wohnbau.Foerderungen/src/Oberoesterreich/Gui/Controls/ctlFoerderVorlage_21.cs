/*
 * Edits a FoerderVorlage_21 object for up to three dwellings and shows the loan amount and monthly
 * rate that the object computes. The host assigns FoerderVorlage, then calls OnViewerLoad to set
 * tooltips and attach the change handlers, and OnViewerActivate to copy the stored flags, floor
 * areas and per-dwelling amounts into the controls. Each checkbox or area handler writes one value
 * into the object, refreshes that dwelling's amount box and then calls Calculate, which reads the
 * total and the rate from the object's getters. OnViewerDeactivate makes the object validate
 * itself and returns its IsValid flag to the host.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Zusammenfassung für ctlFoerderVorlage_21.
    /// </summary>
    public class ctlFoerderVorlage_21:ctlFoerderVorlage_21_vo, IViewerVorlage
    {
        /// <summary>
        /// Stays null until the host assigns it, and every handler reaches it through the Vorlage
        /// property.
        /// </summary>
        private object foerderVorlage = null;
        private ToolTip tt = new ToolTip();
		/// <summary>
		/// The constructor does nothing; the controls used below are inherited from
		/// ctlFoerderVorlage_21_vo.
		/// </summary>
		public ctlFoerderVorlage_21()
		{
		
		}
        public object FoerderVorlage
        {
            // Throws with a clear message on any read before assignment, so a handler that fires
            // too early fails here rather than deeper inside the object.
            get
            {
                if (foerderVorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return foerderVorlage;
            }
            set { foerderVorlage = value; }

        }
        private FoerderVorlage_21 Vorlage
        {
            // The as cast gives null for an object of another type, and the next member access
            // through Vorlage then throws NullReferenceException.
            get { return FoerderVorlage as FoerderVorlage_21; }
        }

        #region IViewer Member
        public IViewer Context
        {
            // The panel itself serves as the viewer.
            get { return this; }
        }
        public bool OnViewerLoad()
        {
            SetToolTip();
            // Handlers are added on each call, so a second call would register each one twice and
            // run Calculate twice per change.
            chkErsteWohnung.CheckedChanged += new System.EventHandler(this.chkErsteWohnung_CheckedChanged);
            chkZweiteWohnung.CheckedChanged += new System.EventHandler(this.chkZweiteWohnung_CheckedChanged);
            chkDritteWohnung.CheckedChanged += new System.EventHandler(this.chkDritteWohnung_CheckedChanged);
            tb_NutzflaecheErsteWohnung.TextChanged += new System.EventHandler(this.tb_NutzflaecheErsteWohnung_TextChanged);
            tb_NutzflaecheZweiteWohnung.TextChanged += new System.EventHandler(this.tb_NutzflaecheZweiteWohnung_TextChanged);
            tb_NutzflaecheDritteWohnung.TextChanged += new System.EventHandler(this.tb_NutzflaecheDritteWohnung_TextChanged);
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            return true;
        }
        private void SetToolTip()
        {
            tt.SetToolTip(chkDritteWohnung, "Errichtung der dritten Wohnung");
            tt.SetToolTip(chkErsteWohnung, "Errichtung der ersten Wohnung");
            tt.SetToolTip(chkZweiteWohnung, "Errichtung der zweiten Wohnung");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbFoerderhoehe, "Höhe des Förderungsdarlehens");
            tt.SetToolTip(tbErsteWohnung, "Summe für die erste Wohnung");
            tt.SetToolTip(tbZweiteWohnung, "Summe für die zweite Wohnung");
            tt.SetToolTip(tbDritteWohnung, "Summe für die dritte Wohnung");
            tt.SetToolTip(tb_NutzflaecheErsteWohnung, "Nutzfläche der ersten Wohnung");
            tt.SetToolTip(tb_NutzflaecheZweiteWohnung, "Nutzfläche der zweiten Wohnung");
            tt.SetToolTip(tb_NutzflaecheDritteWohnung, "Nutzfläche der dritten Wohnung");
        }
        public bool OnViewerDeactivate()
        {
            // Validate runs first, so IsValid is read only after the object has checked its
            // current state.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        public bool OnViewerActivate()
        {
            // Once the handlers are attached, each assignment that changes a control fires its
            // handler, which writes the value back and recalculates.
            chkErsteWohnung.Checked = Vorlage.ErsteWohnung;
            chkZweiteWohnung.Checked = Vorlage.ZweiteWohnung;
            chkDritteWohnung.Checked = Vorlage.DritteWohnung;
            tb_NutzflaecheErsteWohnung.Value = Vorlage.NutzflaecheErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Value = Vorlage.NutzflaecheZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Value = Vorlage.NutzflaecheDritteWohnung;
            tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            // Enables the area boxes from the object's flags, which also covers flags whose
            // checkbox did not change and so fired no handler.
            SetControlState();
            // Refreshes the results even when none of the assignments above fired a handler.
            Calculate();
            return true;
        }
        private void SetControlState()
        {
            tb_NutzflaecheErsteWohnung.Enabled = Vorlage.ErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Enabled = Vorlage.ZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Enabled = Vorlage.DritteWohnung;
        }
        private void Calculate()
        {
            // Both results come from the object's getters, never from the input boxes.
            tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }
        private void chkErsteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables the area input and shows the amount the object holds for
            // this dwelling. Unchecking disables the area input and sets both the area box and the
            // amount box to 0, so an area of 80 becomes 0 on screen.
            Vorlage.ErsteWohnung = chkErsteWohnung.Checked;
            if (Vorlage.ErsteWohnung)
            {
                tb_NutzflaecheErsteWohnung.Enabled = true;
                tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            }
            else
            {
                tb_NutzflaecheErsteWohnung.Enabled = false;
                // Only the box is zeroed here; the object's area changes only through
                // tb_NutzflaecheErsteWohnung_TextChanged, if setting Value raises that event.
                tb_NutzflaecheErsteWohnung.Value = 0.0M;
                tbErsteWohnung.Value = 0.0M;
            }
            Calculate();
        }
        private void chkZweiteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as the first dwelling, applied to the second dwelling's flag, area box
            // and amount box.
            Vorlage.ZweiteWohnung = chkZweiteWohnung.Checked;
            if (Vorlage.ZweiteWohnung)
            {
                tb_NutzflaecheZweiteWohnung.Enabled = true;
                tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            }
            else
            {
                tb_NutzflaecheZweiteWohnung.Enabled = false;
                tb_NutzflaecheZweiteWohnung.Value = 0.0M;
                tbZweiteWohnung.Value = 0.0M;
            }
            Calculate();
        }
        private void chkDritteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // Same steps as the first dwelling, applied to the third dwelling's flag, area box and
            // amount box.
            Vorlage.DritteWohnung = chkDritteWohnung.Checked;
            if (Vorlage.DritteWohnung)
            {
                tb_NutzflaecheDritteWohnung.Enabled = true;
                tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            }
            else
            {
                tb_NutzflaecheDritteWohnung.Enabled = false;
                tb_NutzflaecheDritteWohnung.Value = 0.0M;
                tbDritteWohnung.Value = 0.0M;
            }
            Calculate();
        }
        private void tb_NutzflaecheErsteWohnung_TextChanged(object sender, EventArgs e)
        {
            // The area is stored before the amount is read, so the amount box shows the value
            // derived from the new area. Calculate then updates the total and the rate.
            Vorlage.NutzflaecheErsteWohnung = tb_NutzflaecheErsteWohnung.Value;
            tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            Calculate();
        }
        private void tb_NutzflaecheZweiteWohnung_TextChanged(object sender, EventArgs e)
        {
            // Same order as the first dwelling: store the area, show the derived amount, then
            // recalculate.
            Vorlage.NutzflaecheZweiteWohnung = tb_NutzflaecheZweiteWohnung.Value;
            tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            Calculate();
        }
        private void tb_NutzflaecheDritteWohnung_TextChanged(object sender, EventArgs e)
        {
            // Same order as the first dwelling: store the area, show the derived amount, then
            // recalculate.
            Vorlage.NutzflaecheDritteWohnung = tb_NutzflaecheDritteWohnung.Value;
            tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            Calculate();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The tooltip is released only on an explicit Dispose call, not on the finalizer path,
            // and the base class then cleans up its own controls.
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
