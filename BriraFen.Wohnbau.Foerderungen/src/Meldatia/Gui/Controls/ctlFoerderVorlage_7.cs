/*
 * Binds a FoerderVorlage_7 calculation object to the inherited form fields and keeps the two in
 * step. OnViewerLoad fills the Fördersatz combo from the Vorlage's loan types and only then
 * attaches the change handlers. OnViewerActivate copies the Vorlage's current amounts into the
 * boxes. OnViewerDeactivate validates the Vorlage and reports the result. Edits in the combo,
 * Laufzeit, Zinssatz and Rate are written back into the Vorlage, and SetOtherValues then re-reads
 * Rate, Zuschuss and Belastung; the "<" buttons fill a box from the Stichtag, from GetRate or from
 * the Öko dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    /// <summary>
    /// Implements IViewerVorlage to hold the Vorlage object and IViewer for the load, activate and
    /// deactivate calls. All controls used here are declared in ctlFoerderVorlage_7_vo.
    /// </summary>
    public class ctlFoerderVorlage_7 : ctlFoerderVorlage_7_vo, IViewerVorlage, IViewer
    {
        private object vorlage;

        /// <summary>
        /// Typed view of FoerderVorlage. The 'as' cast yields null when the assigned object is not
        /// a FoerderVorlage_7, and every member access below would then throw, so FoerderVorlage
        /// must be set to such an object before OnViewerLoad.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_7 Vorlage
        {
            get { return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_7; }
        }
        /// <summary>
        /// Holds the texts set in SetToolTips; the constructor ties its disposal to this control's
        /// Disposed event.
        /// </summary>
        private ToolTip tt = new ToolTip();

        /// <summary>
        /// The base constructor has already created the controls; only the tooltip cleanup is added
        /// here.
        /// </summary>
        public  ctlFoerderVorlage_7() 
        {
            Disposed += delegate { tt.Dispose(); };
        }

        #region IViewerVorlage Members
        public object FoerderVorlage
        {
            get { return this.vorlage; }
            set { this.vorlage = value; }
        }

        #endregion

        #region IViewer Members


        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            SetToolTips();
            this.cboFoerdersatz.DataSource = this.Vorlage.DarlehenTypen;
            this.cboFoerdersatz.DisplayMember = "Bezeichnung";
            this.cboFoerdersatz.ValueMember = "Id";

            // DataSource, DisplayMember and ValueMember are set first, so SelectedValue is matched
            // against each loan type's Id.
            this.cboFoerdersatz.SelectedValue = this.Vorlage.CurrentDarlehenTyp;

            // The handlers are attached only after the initial selection, so setting SelectedValue
            // above does not run cboFoerdersatz_SelectedIndexChanged. From here on, changes in
            // these boxes write into the Vorlage.
            this.tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

            this.pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            this.cboFoerdersatz.SelectedIndexChanged += new EventHandler(cboFoerdersatz_SelectedIndexChanged);
            this.pbRate.Click += new System.EventHandler(pbRate_Click);
            this.tbRate.TextChanged += new System.EventHandler(tbRate_TextChanged);

            FoerderVorlage_7.DarlehenTyp darlehen =  (BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen.FoerderVorlage_7.DarlehenTyp)this.Vorlage.DarlehenTypen[this.Vorlage.CurrentDarlehenTyp];
            

            return true;
        }

        private void SetToolTips()
        {
            this.tt.SetToolTip(this.cboFoerdersatz, "Höhe des Fördersatzes");
            this.tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            this.tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            this.tt.SetToolTip(this.pbEnergiezuschlag, "Berechnen des Energiezuschlags");
            this.tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            this.tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            this.tt.SetToolTip(this.pbRate, "Berechnung Rate");
            

        }
        /// <summary>
        /// Validate runs first so that IsValid reflects the values entered in this viewer; that
        /// flag is returned to the caller.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// Virtual so a subclass can extend it. Copies the Vorlage's values into the boxes and
        /// labels, ends with SetOtherValues for the dependent amounts, and always returns true.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            this.lbFoerderbetragprom2.Text =
                string.Format("Förderhöhe {0} pro m²", Format.Betrag(this.Vorlage.Foerdersatz, 2));

            this.tbNutzflaeche.Value = this.Vorlage.Stichtag.FoerderNutzflaeche;

            this.tbDarlehen.Value = this.Vorlage.GetDarlehen();

            this.tbEnergiezuschlag.Value = this.Vorlage.GetOekoFoerderung();
            this.tbFoerderhoehe.Value = this.Vorlage.GetFoerderhoehe();
            this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
            this.tbZinssatz.Value = this.Vorlage.Zinssatz;
            this.tbKaufpreis.Value = this.Vorlage.Beratung.Kaufpreis;
            this.lbKaufpreism2.Text = string.Format("{0} pro m²", Format.Betrag(this.Vorlage.KaufpreisM2, 2 ));
            

            this.SetOtherValues();

            return true;
        }

        /// <summary>
        /// Re-reads Rate, Zuschuss and Belastung and chooses the Zuschuss captions. A negative
        /// Zuschuss such as -5 shows 'verstärkter Aufwand', clears the note and returns early. A
        /// value strictly between 0 and 3, such as 2,50, shows the minimum-amount note. Exactly 0,
        /// or 3 and above, leaves the note empty. Every non-negative case ends with the caption
        /// 'mtl. Zuschuss'.
        /// </summary>
        protected void SetOtherValues()
        {
            this.tbRate.Value = this.Vorlage.Rate;
            this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
            this.tbBelastung.Value = this.Vorlage.GetBelastung();
            if (tbZuschuss.Value < 0)
            {
                lbAZuschuss.Text = "verstärkter Aufwand";
                lbZuschuss.Text = "";
                return;
            }
            // Cleared first so that a note left over from an earlier value does not stay once the
            // new value is 0 or at least 3.
            lbZuschuss.Text = "";

            if (this.tbZuschuss.Value > 0 && this.tbZuschuss.Value < 3)
            {
                this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
            }

            lbAZuschuss.Text = "mtl. Zuschuss";
        }
        #endregion

        /// <summary>
        /// Ignores the typed text and re-reads the Öko amount and the Förderhöhe from the Vorlage;
        /// the box is read-only in the designer.
        /// </summary>
        private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
        {
            this.tbEnergiezuschlag.Value = this.Vorlage.GetOekoFoerderung();
            this.tbFoerderhoehe.Value = this.Vorlage.GetFoerderhoehe();
        }
        /// <summary>
        /// Laufzeit is kept in whole years; the int cast drops any fraction of the box value.
        /// </summary>
        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
            SetOtherValues();
        }
        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Zinssatz = this.tbZinssatz.Value;
            SetOtherValues();
        }
        /// <summary>
        /// DlgOeko edits the Stichtag's OekoVorlage in place. Only on OK are the Öko amount and the
        /// Fördersatz label refreshed, while SetOtherValues runs after any dialog result.
        /// </summary>
        private void pbEnergiezuschlag_Click(object sender, EventArgs e)
        {
            BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs.DlgOeko dlg = new Gui.Dialogs.DlgOeko();
            dlg.Vorlage = this.Vorlage.Stichtag.OekoVorlage;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.tbEnergiezuschlag.Value = this.Vorlage.GetOekoFoerderung();
                this.lbFoerderbetragprom2.Text =
                    string.Format("Förderhöhe {0} pro m²", Format.Betrag(this.Vorlage.Foerdersatz, 2));
            }
            dlg.Dispose();
            SetOtherValues();
        }
        /// <summary>
        /// Only the box is set here. The Vorlage's Laufzeit is written by tbLaufzeit_TextChanged,
        /// which reacts to this box's text.
        /// </summary>
        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeitErwerb;
        }
        /// <summary>
        /// Same pattern as pbLaufzeit_Click: the standard Zinssatz reaches the Vorlage through
        /// tbZinssatz_TextChanged.
        /// </summary>
        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatzErwerb;
        }
        /// <summary>
        /// Virtual so a subclass can extend the reaction to a new loan type. CurrentDarlehenTyp is
        /// updated from the selected Id before GetDarlehen and GetFoerderhoehe are read, and
        /// SetOtherValues runs last.
        /// </summary>
        protected virtual void cboFoerdersatz_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal d = this.Vorlage.Darlehenfaktor;
            this.Vorlage.CurrentDarlehenTyp = (int)this.cboFoerdersatz.SelectedValue;
            this.tbDarlehen.Value = this.Vorlage.GetDarlehen();
            this.tbFoerderhoehe.Value = this.Vorlage.GetFoerderhoehe();
            this.lbFoerderbetragprom2.Text =
                string.Format("Förderhöhe {0} pro m²", Format.Betrag(this.Vorlage.Foerdersatz, 2));
            SetOtherValues();
            
        }
        /// <summary>
        /// Fills tbRate with the rate computed by the Vorlage. The box stays editable, so the user
        /// can overwrite that figure, and tbRate_TextChanged stores whatever the box ends up
        /// holding.
        /// </summary>
        private void pbRate_Click(object sender, System.EventArgs e)
        {
            this.tbRate.Value = this.Vorlage.GetRate();
        }
        /// <summary>
        /// The rate is stored in the Vorlage before SetOtherValues, so Zuschuss and Belastung are
        /// re-read after the new rate is in place.
        /// </summary>
        private void tbRate_TextChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Rate = this.tbRate.Value;
            SetOtherValues();
        }
    }
}
