/*
 * Shows and edits one subsidy model held as an untyped object and read through the
 * FoerderVorlage_21 cast. The host must assign FoerderVorlage before calling OnViewerLoad, which
 * binds the two combo boxes and attaches most event handlers. OnViewerActivate then copies the
 * model's values into the controls. From then on, each handler writes user input back into the
 * model and asks the model for the derived figures: amount, term, rate and the sum of extra
 * grants. The model does all the calculating, and the control only moves values between it and the
 * screen.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public partial class ctlFoerderVorlage_21_090401 : ctlBaseClass, IViewerVorlage
    {
        /// <summary>
        /// Holds the model that the host assigns through IViewerVorlage. Every member below reads
        /// it through Vorlage.
        /// </summary>
        object foerderVorlage = null;

        public ctlFoerderVorlage_21_090401()
        {
            InitializeComponent();
            Disposed += delegate { tt.Dispose(); };
        }

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The as cast yields null when the assigned object is of any other type.
        /// </summary>
        private FoerderVorlage_21 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_21; }
        }

        /// <summary>
        /// Copies the model's eco settings into the dialog, and on OK copies the edited settings
        /// back. tbOeko_TextChanged, not this method, stores the eco amount in the model.
        /// </summary>
        protected void pb_Oeko_Click(object sender, System.EventArgs e)
        {
            DlgOeko_090401 dlg = null;

            dlg = new DlgOeko_090401();

            dlg.Vorlage = Vorlage;
            dlg.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
            dlg.BiomasseFernwaermeItem = Vorlage.BiomasseFernwaermeItem;
            dlg.BiomasseFernwaerme = Vorlage.BiomasseFernwaerme;
            dlg.Biomasseheizung = Vorlage.Biomasseheizung;
            dlg.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
            dlg.Holzbauweise = Vorlage.Holzbauweise;
            dlg.Regenwassernutzungsanlage = Vorlage.Regenwassernutzungsanlage;
            dlg.Solaranlage = Vorlage.Solaranlage;
            dlg.Waermepumpe = Vorlage.Waermepumpe;
            dlg.VentilationSelection = Vorlage.Wohnraumlueftung0904;
            dlg.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;

            // The dialog is built and filled first, but it is shown only when the loan or voucher
            // amount is not zero. This matches OnViewerActivate, which disables tbOeko at zero.
            if (tbHoehe.Value != 0.0M)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.tbOeko.Value = dlg.FoerderSumme;
                    Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
                    Vorlage.BiomasseFernwaermeItem = dlg.BiomasseFernwaermeItem;
                    Vorlage.Biomasseheizung = dlg.Biomasseheizung;
                    Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
                    Vorlage.Holzbauweise = dlg.Holzbauweise;
                    Vorlage.Regenwassernutzungsanlage = dlg.Regenwassernutzungsanlage;
                    Vorlage.Solaranlage = dlg.Solaranlage;
                    Vorlage.Waermepumpe = dlg.Waermepumpe;
                    Vorlage.Wohnraumlueftung0904 = dlg.VentilationSelection;
                }
            }
            else
            {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            dlg.Dispose();
        }

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return null; }
        }

        /// <summary>
        /// Returns true or throws, so it never returns false. Each combo box gets its DataSource
        /// before its SelectedIndexChanged handler is attached, so the index change caused by the
        /// binding itself does not reach the handlers.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool loaded = false;

            try
            {
                SetToolTip();

                // The handler reads SelectedValue as an int, so the Id member of each list item
                // must be an int.
                this.cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
                this.cboGrundverbrauch.DisplayMember = "Grenzen";
                this.cboGrundverbrauch.ValueMember = "Id";
                this.cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);

                // Each item is read back as a TextValuePair whose Tag is cast to int and stored as
                // DarlehenZuschuss.
                this.cboDarlehenZuschuss.DataSource = Vorlage.Auswahl;
                this.cboDarlehenZuschuss.DisplayMember = "Text";
                this.cboDarlehenZuschuss.ValueMember = "Tag";
                this.cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(cboDarlehenZuschuss_SelectedIndexChanged);

                this.tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
                this.tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
                this.tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);

                this.tbTatsaechlicheNutzflaeche.Value = Vorlage.TatsaechlicheNutzflaeche;
                this.tbFoerderbareNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;

                this.pb_Wohnstarthilfe.Click += new EventHandler(pb_Wohnstarthilfe_Click);
                this.pb_Oeko.Click += new EventHandler(pb_Oeko_Click);

                loaded = true;
            }
            catch (Exception ex) { throw ex; }

            return loaded;
        }

        /// <summary>
        /// Called only from OnViewerLoad, so the texts for the choice box and the amount box follow
        /// the choice as it was at load time.
        /// </summary>
        private void SetToolTip()
        {
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                tt.SetToolTip(cboDarlehenZuschuss, "Darlehen");
                tt.SetToolTip(tbHoehe, "Höhe des Darlehens");
            }
            else
            {
                tt.SetToolTip(cboDarlehenZuschuss, "Wohnbauscheck");
                tt.SetToolTip(tbHoehe, "Höhe des Wohnbauschecks");
            }

            tt.SetToolTip(tbBehinderteneinrichtung, "Förderung für behindertengerechte Einrichtung");
            tt.SetToolTip(tbJahre, "Laufzeit in Jahren");
            tt.SetToolTip(tbOeko, "Höhe der Öko-Förderung");
            tt.SetToolTip(tbRate, "Höhe der Rate");
            tt.SetToolTip(tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
            tt.SetToolTip(tbWohnstarthilfe, "Höhe der Wohnstarthilfe");

            tt.SetToolTip(pb_Oeko, "Öko_Förderung detailliert");
            tt.SetToolTip(pb_Wohnstarthilfe, "Wohnstarthilfe");
        }

        /// <summary>
        /// The loan branch shows the amount from GetDarlehen plus the term and the rate. The
        /// voucher branch shows GetWohnbauscheck and hides the term and the rate. Both the choice
        /// handler and the band handler call this method, so the amount is recomputed after either
        /// one changes.
        /// </summary>
        private void SetDarlehenZuschuss()
        {
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                this.tbHoehe.Value = Vorlage.GetDarlehen();
                this.tbJahre.Visible = true;
                this.lbJahre.Visible = true;
                this.tbJahre.Value = Vorlage.DarlehenLaufzeit;
                this.tbRate.Value = Vorlage.GetRate();
                this.tbRate.Visible = true;
                this.lbRate.Visible = true;
            }
            else
            {
                this.tbHoehe.Value = Vorlage.GetWohnbauscheck();
                this.tbJahre.Visible = false;
                this.lbJahre.Visible = false;
                this.tbRate.Visible = false;
                this.lbRate.Visible = false;
            }
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Grundverbrauch counts from 1 while the combo index counts from 0, so a band of 3 selects
        /// index 2. DarlehenZuschuss is used directly as an index, so it must match the item's
        /// position in Auswahl. Setting these indexes can raise the handlers, which write the
        /// values back to the model.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.cboGrundverbrauch.SelectedIndex = Vorlage.Grundverbrauch - 1;
            this.cboDarlehenZuschuss.SelectedIndex = Vorlage.DarlehenZuschuss;
            this.tbOeko.Value = Vorlage.Oeko;
            this.tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
            this.tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;
            this.tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
            this.tbJahre.Value = Vorlage.DarlehenLaufzeit;

            // Called explicitly so the amount, term and rate are refreshed even when neither index
            // changed.
            SetDarlehenZuschuss();

            // Eco and disability grants can be entered only when a loan or voucher amount exists.
            // This is decided only here, on activation.
            if (this.tbHoehe.Value == 0.0M)
            {
                this.tbBehinderteneinrichtung.Enabled = false;
                this.tbOeko.Enabled = false;
            }
            else
            {
                this.tbBehinderteneinrichtung.Enabled = true;
                this.tbOeko.Enabled = true;
            }

            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
            {
                lbHinweisEinkommen.Text = "";
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Recomputes the shown sum from the model and never from the text boxes, so each handler
        /// must store its value in the model before calling this.
        /// </summary>
        private void Calculate()
        {
            this.tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair selected = null;

            // The as cast gives null when nothing is selected, and the Tag cast then throws.
            selected = cboDarlehenZuschuss.SelectedItem as TextValuePair;
            Vorlage.DarlehenZuschuss = (int)selected.Tag;

            SetDarlehenZuschuss();
        }

        private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;

            SetDarlehenZuschuss();
        }

        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Oeko = this.tbOeko.Value;
            Calculate();
        }

        private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
        {
            // Clears any earlier income note before the model's value changes.
            lbHinweisEinkommen.Text = string.Empty;

            Vorlage.Wohnstarthilfe = this.tbWohnstarthilfe.Value;
            Calculate();
        }

        private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Behinderteneinrichtung = this.tbBehinderteneinrichtung.Value;
            Calculate();
        }

        /// <summary>
        /// Asks the model for the starter aid amount. A result of 0 is reported as an exceeded
        /// income limit, so GetWohnstarthilfeFoerderBetrag returning 0 for any reason shows that
        /// message.
        /// </summary>
        private void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
        {
            lbHinweisEinkommen.Text = string.Empty;

            this.tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();

            if (this.tbWohnstarthilfe.Value == 0)
            {
                lbHinweisEinkommen.Text = "Keine Wohnstarthilfe, da die Einkommensgrenze überschritten wurde!";
            }
        }

        /// <summary>
        /// Attached in the designer. ResetDarlehensbetrag runs before SetDarlehenZuschuss, so the
        /// GetDarlehen or GetWohnbauscheck result written back into tbHoehe replaces an amount the
        /// user typed.
        /// </summary>
        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            TextValuePair selected = null;

            selected = cboDarlehenZuschuss.SelectedItem as TextValuePair;
            Vorlage.ResetDarlehensbetrag();
            Vorlage.DarlehenZuschuss = (int)selected.Tag;

            SetDarlehenZuschuss();
        }

        /// <summary>
        /// Attached in the designer. In loan mode it stores the typed amount and recomputes the
        /// rate from it; the voucher is not stored, as the stored amount is the loan.
        /// </summary>
        private void tbHoehe_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage.DarlehenZuschuss != Vorlage.ID_Darlehen)
                return;
            Vorlage.DarlehensBetrag = tbHoehe.Value;

            tbRate.Value = Vorlage.GetRate();
        }
    }
}
