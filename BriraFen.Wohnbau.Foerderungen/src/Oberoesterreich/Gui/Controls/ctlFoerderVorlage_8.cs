/*
 * Binds an editing panel for up to three dwellings to a FoerderVorlage_8 object, which holds the
 * data and does the calculations. Once FoerderVorlage is set, OnViewerLoad attaches the change
 * handlers, and OnViewerActivate copies the stored flags, floor areas and per-dwelling amounts
 * into the controls and refreshes the totals. OnViewerDeactivate runs validation. Each handler
 * writes one input back into the object, reads the derived amount for that dwelling from it and
 * then calls Calculate, so the shown loan and rate come from the object, not from the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Summary description for ctlFoerderVorlage_8.
    /// </summary>
    public class ctlFoerderVorlage_8 : BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_8_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Kept as object so any template can be assigned; the Vorlage property casts it to the
        /// expected type.
        /// </summary>
        private object           foerderVorlage;
        /// <summary>
        /// Created with the control and released in Dispose.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_8()
        {
        }

        /// <summary>
        /// The getter throws NullReferenceException until a value has been assigned, so the host
        /// must set it before calling any viewer method.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                if (this.foerderVorlage == null)
                {
                    throw new System.NullReferenceException ("FoerderVorlage nicht initialisiert!");
                }
            
                return this.foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// The cast uses as, so if the assigned object is not a FoerderVorlage_8 this returns null
        /// and the first member access fails with NullReferenceException.
        /// </summary>
        private FoerderVorlage_8 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_8;
            }
        }

        #region IViewerVorlage Member
        #region Properties

        /// <summary>
        /// Returns the control itself as the IViewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Must run before OnViewerActivate, because only after this do control changes write
        /// through to Vorlage. Calling it twice would attach each handler twice, so every change
        /// would then be processed twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            this.SetToolTip();

            chkErsteWohnung.CheckedChanged += new System.EventHandler(this.chkErsteWohnung_CheckedChanged);
            chkZweiteWohnung.CheckedChanged += new System.EventHandler(this.chkZweiteWohnung_CheckedChanged);
            chkDritteWohnung.CheckedChanged += new System.EventHandler(this.chkDritteWohnung_CheckedChanged);
            tb_NutzflaecheErsteWohnung.TextChanged += new EventHandler(this.tb_NutzflaecheErsteWohnung_TextChanged);
            tb_NutzflaecheZweiteWohnung.TextChanged += new EventHandler(this.tb_NutzflaecheZweiteWohnung_TextChanged);
            tb_NutzflaecheDritteWohnung.TextChanged += new EventHandler(this.tb_NutzflaecheDritteWohnung_TextChanged);

            // Loads the bitmap named "money" from the resource set given as the first argument.
            picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            return true;
        }

        private void SetToolTip()
        {
            tt.SetToolTip(this.chkDritteWohnung, "Errichtung der dritten Wohnung");
            tt.SetToolTip(this.chkErsteWohnung, "Errichtung der ersten Wohnung");
            tt.SetToolTip(this.chkZweiteWohnung, "Errichtung der zweiten Wohnung");

            tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(this.tbFoerderhoehe, "Höhe des Förderungsdarlehens");
        }

        /// <summary>
        /// Validation runs first, so IsValid reflects the current values.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();

            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// The handlers are already attached at this point. Setting a checkbox's Checked to a
        /// different value raises CheckedChanged, so the matching handler runs during this load.
        /// </summary>
        public bool OnViewerActivate()
        {
            chkErsteWohnung.Checked = Vorlage.ErsteWohnung;
            chkZweiteWohnung.Checked = Vorlage.ZweiteWohnung;
            chkDritteWohnung.Checked = Vorlage.DritteWohnung;

            tb_NutzflaecheErsteWohnung.Value = Vorlage.NutzflaecheErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Value = Vorlage.NutzflaecheZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Value = Vorlage.NutzflaecheDritteWohnung;

            tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;

            // Area boxes are enabled only for dwellings whose flag is set in Vorlage.
            this.SetControlState();

            // The totals are computed last, after every input has been loaded.
            this.Calculate();

            return true;
        }

        private void SetControlState()
        {
            tb_NutzflaecheErsteWohnung.Enabled = Vorlage.ErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Enabled = Vorlage.ZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Enabled = Vorlage.DritteWohnung;

        }

        /// <summary>
        /// Pulls the total loan and the monthly rate from Vorlage. The control itself does no
        /// arithmetic.
        /// </summary>
        private void Calculate()
        {
            tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }

        #endregion
        #endregion

        #region Events
        /// <summary>
        /// The flag is written first so that FoerderhoeheErste and Calculate see the new state.
        /// Checking the box shows the stored amount for dwelling one. Unchecking it disables the
        /// area box and shows 0 for both the area and the amount. The second and third handlers
        /// follow the same pattern.
        /// </summary>
        private void chkErsteWohnung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.ErsteWohnung = chkErsteWohnung.Checked;
            if (Vorlage.ErsteWohnung)
            {
                tb_NutzflaecheErsteWohnung.Enabled = true;
                tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;
            }
            else
            {
                tb_NutzflaecheErsteWohnung.Enabled = false;
                tb_NutzflaecheErsteWohnung.Value = 0.0m;
                tbErsteWohnung.Value = 0.0m;
            }

            this.Calculate();
        }

        private void chkZweiteWohnung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.ZweiteWohnung = chkZweiteWohnung.Checked;
            if (Vorlage.ZweiteWohnung)
            {
                tb_NutzflaecheZweiteWohnung.Enabled = true;
                tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;
            }
            else
            {
                tb_NutzflaecheZweiteWohnung.Enabled = false;
                tb_NutzflaecheZweiteWohnung.Value = 0.0m;
                tbZweiteWohnung.Value = 0.0m;
            }

            this.Calculate();
        }

        private void chkDritteWohnung_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.DritteWohnung = chkDritteWohnung.Checked;
            if (Vorlage.DritteWohnung)
            {
                tb_NutzflaecheDritteWohnung.Enabled = true;
                tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;
            }
            else
            {
                tb_NutzflaecheDritteWohnung.Enabled = false;
                tb_NutzflaecheDritteWohnung.Value = 0.0m;
                tbDritteWohnung.Value = 0.0m;
            }

            this.Calculate();
        }

        /// <summary>
        /// Writes the entered area into Vorlage, then reads back the amount Vorlage derives from it
        /// for dwelling one. The two handlers below do the same for dwellings two and three.
        /// </summary>
        private void tb_NutzflaecheErsteWohnung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.NutzflaecheErsteWohnung = tb_NutzflaecheErsteWohnung.Value;
            tbErsteWohnung.Value = Vorlage.FoerderhoeheErste;

            this.Calculate();
        }

        private void tb_NutzflaecheZweiteWohnung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.NutzflaecheZweiteWohnung = tb_NutzflaecheZweiteWohnung.Value;
            tbZweiteWohnung.Value = Vorlage.FoerderhoeheZweite;

            this.Calculate();
        }

        private void tb_NutzflaecheDritteWohnung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.NutzflaecheDritteWohnung = tb_NutzflaecheDritteWohnung.Value;
            tbDritteWohnung.Value = Vorlage.FoerderhoeheDritte;

            this.Calculate();
        }
        #endregion

        /// <summary>
        /// The tooltip is disposed only on an explicit Dispose call (disposing true); base.Dispose
        /// always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
