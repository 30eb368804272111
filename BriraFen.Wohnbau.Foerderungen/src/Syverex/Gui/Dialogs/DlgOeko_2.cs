/*
 * Edits an OekoVorlage_2 in place: the chosen Förderhöhe, Einmalzuschuss or Förderdarlehen mode,
 * Baukosten and Zusatzfoerderung. Load copies the Vorlage's state into the controls, computes the
 * derived amounts and attaches the change handlers last. Each later user change writes one input
 * back into the Vorlage. It then redraws the dependent fields through SetPanel, SetRbValues or
 * SetChkValues, which read their amounts from the Vorlage's Get methods. Förderung Ids up to 2
 * force Einmalzuschuss mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Dialogs
{   
    public class DlgOeko_2 : DlgOeko_2_vo
    {
        private OekoVorlage_2 vorlage;

        public DlgOeko_2(OekoVorlage_2 vorlage)
        {
            this.vorlage = vorlage;
            Load += DlgOeko_2_Load;
        }

        private OekoVorlage_2 Vorlage
        {
            get
            {
                // A null Vorlage therefore fails on first use with a named message.
                if (vorlage == null) throw new NullReferenceException("OekoVorlage nicht initialisiert!");
                return vorlage;
            }
        }

        void DlgOeko_2_Load(object sender, EventArgs e)
        {
            Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            pb_Ende.Click += pb_Ende_Click;

            cboFoerderhoehe.DataSource = this.Vorlage.FoerderungList;
            cboFoerderhoehe.DisplayMember = "Bezeichnung";
            cboFoerderhoehe.ValueMember = "Id";
            // Selects the list item whose Id equals the stored Foerderung.
            this.cboFoerderhoehe.SelectedValue = Vorlage.Foerderung;

            // SetPanel runs before the radio buttons are set because it may force Foerderdarlehen
            // to false, and the lines below must show that value.
            this.SetPanel();

            this.rbEinmalzuschuss.Checked = !Vorlage.Foerderdarlehen;
            this.rbFoerderdarlehen.Checked = Vorlage.Foerderdarlehen;

            this.tbBaukosten.Value = Vorlage.Baukosten;
            // The maximum is a third of Baukosten; for example, Baukosten 90000 gives 30000,
            // formatted with two decimals.
            this.lbMaxFoerderbetrag.Text = string.Format("max. Förderbetrag: {0}", Format.Betrag(Vorlage.Baukosten / 3, 2));
            this.chkZusatzfoerderung.Checked = Vorlage.Zusatzfoerderung;

            this.SetChkValues();
            this.SetRbValues();

            // The handlers are attached only after every control is filled, so initialization does
            // not write back into the Vorlage.
            this.tbBaukosten.TextChanged += tbBaukosten_TextChanged;
            this.cboFoerderhoehe.SelectedIndexChanged += cboFoerderhoehe_SelectedIndexChanged;
            this.rbFoerderdarlehen.CheckedChanged += rbFoerderdarlehen_CheckedChanged;
            this.chkZusatzfoerderung.CheckedChanged += chkZusatzfoerderung_CheckedChanged;
        }

        /// <summary>
        /// The textbox shows GetZusatzfoerderung only while the flag is set, otherwise 0.
        /// </summary>
        private void SetChkValues()
        {
            if (this.Vorlage.Zusatzfoerderung)
            {
                this.tbZusatzfoerderung.Value = Vorlage.GetZusatzfoerderung();
            }
            else
            {
                this.tbZusatzfoerderung.Value = 0.0M;
            }
        }

        /// <summary>
        /// Enables the group box of the active mode and zeroes the inactive mode's fields, so
        /// GetFoerderHoehe appears only in the active box.
        /// </summary>
        private void SetRbValues()
        {
            if (this.Vorlage.Foerderdarlehen)
            {
                //Förderdarlehen enabled
                this.gbFD.Enabled = true;
                this.tbBetragFD.Value = Vorlage.GetFoerderHoehe();
                this.tbLaufzeit.Value = Vorlage.Laufzeit;
                this.tbRate.Value = Vorlage.GetRate();
                this.tbEinmalzuschuss.Value = 0.0M;
                //Einmalzuschuss disabled + Textboxen löschen
                this.gbEz.Enabled = false;
            }
            else
            {
                //Einmalzuschuss enabled
                this.gbEz.Enabled = true;
                //Förderdarlehen disabled + Textboxen löschen
                this.gbFD.Enabled = false;
                this.tbBetragFD.Value = 0.0M;
                this.tbLaufzeit.Value = 0.0M;
                this.tbRate.Value = 0.0M;
                this.tbEinmalzuschuss.Value = Vorlage.GetFoerderHoehe();
            }
        }

        #region Event Handler

        /// <summary>
        /// Closes the modal dialog with OK; the edits are already stored in the Vorlage.
        /// </summary>
        void pb_Ende_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Event-Handler, sobald die Förderhöhe geändert wurde
        /// </summary>
        void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue holds the bound Id, hence the int cast. SetPanel must run before
            // SetRbValues so that a forced switch to Einmalzuschuss is already in the Vorlage when
            // the amounts are redrawn.
            Vorlage.Foerderung = (int)cboFoerderhoehe.SelectedValue;
            this.SetPanel();
            this.SetRbValues();
        }

        /// <summary>
        /// Panel für Auswahl wird deaktiviert wenn Wärmebrückenkatalog, OI3 oder Ökopass ausgewählt ist
        /// </summary>
        private void SetPanel()
        {
            // For example, Foerderung 2 locks the mode to Einmalzuschuss and disables the choice,
            // while 3 re-enables it.
            if (Vorlage.Foerderung <= 2)
            {
                // The Vorlage flag is cleared directly, because during Load the radio handler is
                // not yet attached to do it.
                Vorlage.Foerderdarlehen = false;
                rbEinmalzuschuss.Checked = true;
                panelAuswahl.Enabled = false;
            }
            else
                panelAuswahl.Enabled = true;
        }

        /// <summary>
        /// Event-Handler, falls Einmalzuschuss bzw. Förderdarlehen ausgewählt wurde
        /// </summary>        
        void rbFoerderdarlehen_CheckedChanged(Object sender, EventArgs e)
        {
            // The Checked state of rbFoerderdarlehen alone decides the mode, so this one handler
            // covers both choices.
            Vorlage.Foerderdarlehen = rbFoerderdarlehen.Checked;
            this.SetRbValues();
        }

        /// <summary>
        /// Event-Handler, falls Zusatzförderung hinzugefügt wird
        /// </summary>
        void chkZusatzfoerderung_CheckedChanged(Object sender, EventArgs e)
        {
            Vorlage.Zusatzfoerderung = chkZusatzfoerderung.Checked;
            this.SetChkValues();
        }

        /// <summary>
        /// Event-Handler, falls die Baukosten geändert werden
        /// </summary>
        void tbBaukosten_TextChanged(object sender, EventArgs e)
        {
            // A new Baukosten value changes both the displayed maximum and the amounts of the
            // active mode, so both are refreshed.
            Vorlage.Baukosten = tbBaukosten.Value;
            this.lbMaxFoerderbetrag.Text = string.Format("max. Förderbetrag: {0}", Format.Betrag(Vorlage.Baukosten / 3, 2));
            this.SetRbValues();
        }

        #endregion
    }
}
