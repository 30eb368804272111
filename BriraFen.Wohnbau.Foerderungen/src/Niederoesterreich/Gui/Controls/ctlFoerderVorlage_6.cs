/*
 * Binds a FoerderVorlage_6 business object to the controls laid out by the base class, writes each
 * user edit back into that object and shows the loan and monthly rate it computes. OnViewerLoad
 * fills the two drop-down lists and attaches the change handlers. OnViewerActivate copies the
 * object's stored values into the controls. OnViewerDeactivate validates the object and returns
 * whether it is valid. FoerderVorlage must be assigned before any of these run, because every
 * handler reads the object through Vorlage. Calculate is the shared last step that asks the object
 * for Darlehen and Rate after a change.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_6 : ctlFoerderVorlage_6_vo, IViewerVorlage
    {
        /// <summary>
        /// Holds the business object untyped for IViewerVorlage; FoerderVorlage refuses to hand it
        /// out while it is null.
        /// </summary>
        private object vorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_6()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }

        public object FoerderVorlage
        {
            get
            {
                // Throwing here makes a missing assignment fail at its first use, with a message
                // that names the cause.
                if (vorlage == null)
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        /// <summary>
        /// Because this uses an as-cast, an object of another type yields null, and the next member
        /// access on it throws.
        /// </summary>
        public FoerderVorlage_6 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_6;
            }
        }

        #region IViewer Members

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The data sources are set before the handlers are attached, so the selection changes that
        /// binding causes do not write into Vorlage or call Calculate.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();

            cboFoerderTyp.DataSource = Vorlage.FoerderTypen;
            cboFoerderTyp.DisplayMember = "Text";
            // The handlers cast SelectedValue to int, so each Tag in FoerderTypen and each Id in
            // EkzList must be a boxed int.
            cboFoerderTyp.ValueMember = "Tag";
            cboKennzahl.DataSource = Vorlage.EkzList;
            cboKennzahl.DisplayMember = "Bezeichnung";
            cboKennzahl.ValueMember = "Id";
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);
            cboKennzahl.SelectedIndexChanged += new EventHandler(cboKennzahl_SelectedIndexChanged);

            chkArbeitnehmer.CheckedChanged += new EventHandler(chkArbeitnehmer_CheckedChanged);
            chkNiedrigenergie.CheckedChanged += new EventHandler(chkNiedrigenergie_CheckedChanged);
            chkLagequalitaet.CheckedChanged += new EventHandler(chkLagequalitaet_CheckedChanged);
            tbLagequalitaet.TextChanged += new EventHandler(tbLagequalitaet_TextChanged);
            tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
            pb_Oeko.Click += new EventHandler(pb_Oeko_Click);
            pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);

            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.cboFoerderTyp, "Förderungsart");
            tt.SetToolTip(this.cboKennzahl, "Energiekennzahl");
            tt.SetToolTip(this.chkArbeitnehmer, "Arbeitnehmer");
            tt.SetToolTip(this.chkLagequalitaet, "Lagequalität");
            tt.SetToolTip(this.chkNiedrigenergie, "Bonus Niedrigenergie");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbLagequalitaet, "Punkte für die Lagequalität");
            tt.SetToolTip(this.tbOekofoerderung, "Höhe der Ökoförderung");
            tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// The handlers are attached by now, so setting the drop-down selections can already write
        /// back into Vorlage. SetBonus runs after the energy figure is selected, so the bonus box
        /// matches it. Calculate and Validate run last, so the loan, rate and validity reflect
        /// every restored value.
        /// </summary>
        public bool OnViewerActivate()
        {
            cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
            cboKennzahl.SelectedValue = Vorlage.CurrentBasisPunkte;
            tbLagequalitaet.Value = Vorlage.LagequalitaetWert;
            chkArbeitnehmer.Checked = Vorlage.Arbeitnehmer;
            chkNiedrigenergie.Checked = Vorlage.BonusNiedrigenergie;
            chkLagequalitaet.Checked = Vorlage.Lagequalitaet;
            // This is set explicitly because CheckedChanged, which also does this, only fires when
            // the checked state actually changes.
            tbLagequalitaet.Enabled = chkLagequalitaet.Checked;
            tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
            tbEinkommen.Value = Vorlage.EinkommenBetrag;
            SetBonus();
            Calculate();
            Vorlage.Validate();
            return true;
        }

        #endregion

        /// <summary>
        /// The energy list is read again after the type is stored, so the list reflects the new
        /// type. Rebinding can raise cboKennzahl's own change handler.
        /// </summary>
        private void cboFoerderTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
            cboKennzahl.DataSource = Vorlage.EkzList;
            Calculate();
        }

        /// <summary>
        /// This compares the selected Id, not the list index, with the last index. For example,
        /// with four entries only Id 3 enables the bonus. Any other Id clears the bonus in the
        /// object and in the box.
        /// </summary>
        private void SetBonus()
        {
            if ((int)cboKennzahl.SelectedValue == Vorlage.EkzList.Count - 1)
                chkNiedrigenergie.Enabled = true;
            else
            {
                chkNiedrigenergie.Enabled = false;
                // The object is cleared directly because setting Checked to false raises no event
                // when the box is already unchecked.
                Vorlage.BonusNiedrigenergie = false;
                chkNiedrigenergie.Checked = false;
            }
        }

        /// <summary>
        /// SetBonus runs before the eco amount and Calculate, so both see the bonus already cleared
        /// for a figure that does not qualify.
        /// </summary>
        private void cboKennzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentBasisPunkte = (int)cboKennzahl.SelectedValue;
            SetBonus();
            tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
            Calculate();
        }

        private void chkArbeitnehmer_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Arbeitnehmer = chkArbeitnehmer.Checked;
            Calculate();
        }

        private void chkNiedrigenergie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BonusNiedrigenergie = chkNiedrigenergie.Checked;
            Calculate();
        }

        /// <summary>
        /// Up to 10 points are stored. Larger values reset the object and the box to 0 and show an
        /// error. For example, 12 is stored as 0. Resetting the box can re-enter this handler with
        /// 0, which is then accepted.
        /// </summary>
        private void tbLagequalitaet_TextChanged(object sender, EventArgs e)
        {
            if (tbLagequalitaet.Value <= 10)
                Vorlage.LagequalitaetWert = (int)tbLagequalitaet.Value;
            else
            {
                Vorlage.LagequalitaetWert = 0;
                tbLagequalitaet.Value = 0;
                MessageBox.Show(this, "Die Punkteanzahl darf nicht höher 10 sein!", "Fehler...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Calculate();
        }

        /// <summary>
        /// All of the computation lives in the business object; this only copies its results. The
        /// eco amount is refreshed separately by the callers that can change it.
        /// </summary>
        private void Calculate()
        {
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }

        private void chkLagequalitaet_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Lagequalitaet = chkLagequalitaet.Checked;
            tbLagequalitaet.Enabled = chkLagequalitaet.Checked;
            Calculate();
        }

        /// <summary>
        /// The dialog works on the same Vorlage instance. The eco field is refreshed only on OK,
        /// but Calculate runs whatever the result. Dispose is called explicitly because a form
        /// shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void pb_Oeko_Click(object sender, EventArgs e)
        {
            BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgOeko dlg = null;

            dlg = new Dialogs.DlgOeko();
            dlg.Vorlage = Vorlage;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
            }
            dlg.Dispose();
            Calculate();
        }

        /// <summary>
        /// This copies the annual eligible income from the Stichtag's Beratung into the box.
        /// Storing it and recalculating are left to the box's TextChanged handler.
        /// </summary>
        private void pb_Einkommen_Click(object sender, EventArgs e)
        {
            tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
        }

        /// <summary>
        /// Unlike the other handlers, this one also validates, so the object's validity follows
        /// each income edit.
        /// </summary>
        private void tbEinkommen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.EinkommenBetrag = tbEinkommen.Value;
            Calculate();
            Vorlage.Validate();
        }

    }
}
