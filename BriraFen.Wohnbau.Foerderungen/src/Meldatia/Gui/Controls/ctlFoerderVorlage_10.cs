/*
 * Viewer page for a FoerderVorlage_10 renovation subsidy. It collects the chosen measures as
 * checkboxes and combo selections and shows the resulting Öko-Förderung, Förderhöhe and monthly
 * rate. OnViewerLoad binds the lookup lists and attaches the handlers; OnViewerActivate picks the
 * heating list for the building type, selects and checks the stored values, sets which inputs are
 * enabled, and calls Calculate. Each handler writes its control's state into the Vorlage and calls
 * Calculate, which recomputes the three result boxes. Building type 0 uses the house heating list
 * and shows the Bauernhaus checkbox; any other type uses the apartment list and clears Bauernhaus.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Win32;
using System.Drawing.Imaging;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_10 : ctlFoerderVorlage_10_vo, IViewerVorlage
    {
        #region Instance Fields

        /// <summary>
        /// Disposed by the handler attached in the constructor, because it is not in a designer
        /// container.
        /// </summary>
        private ToolTip tt = new ToolTip();
        private object vorlage;

        #endregion

        #region Constructors

        public ctlFoerderVorlage_10()
        {
            Disposed += delegate { tt.Dispose(); };
        }

        #endregion

        #region Instance Properties

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        #endregion

        #region IViewerVorlage

        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        #region Instance Properties

        /// <summary>
        /// Null unless FoerderVorlage holds a FoerderVorlage_10; every handler dereferences it, so
        /// it must be assigned before OnViewerLoad.
        /// </summary>
        public FoerderVorlage_10 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_10; }
        }

        #endregion

        public bool OnViewerLoad()
        {
            SetToolTips();

            // The building-type items expose Text and Tag. The handler casts SelectedValue to int,
            // so each Tag must be an int.
            cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTyp;
            cboGebaeudeTyp.DisplayMember = "Text";
            cboGebaeudeTyp.ValueMember = "Tag";

            cboWaermedaemmungAussenwand.DataSource = Vorlage.DaemmungAussenwandList;
            cboWaermedaemmungAussenwand.DisplayMember = "Bezeichnung";
            cboWaermedaemmungAussenwand.ValueMember = "Id";

            cboWaermedaemmungFenster.DataSource = Vorlage.DaemmungFensterList;
            cboWaermedaemmungFenster.DisplayMember = "Bezeichnung";
            cboWaermedaemmungFenster.ValueMember = "Id";

            // The heating combo gets no DataSource here, because its list depends on the building
            // type; it is bound in OnViewerActivate and in the building-type handler.
            cboZentralheizung.DisplayMember = "Bezeichnung";
            cboZentralheizung.ValueMember = "Id";

            cboAustausch.DataSource = Vorlage.AustauschZentralKesselList;
            cboAustausch.DisplayMember = "Bezeichnung";
            cboAustausch.ValueMember = "Id";

            // The handlers are attached only after the lists are bound, so the first selections
            // made by binding are not written into the Vorlage.
            tbStueck.TextChanged += new EventHandler(tbStueck_TextChanged);

            // UI Events
            cboGebaeudeTyp.SelectedIndexChanged += new EventHandler(cboGebaeudeTyp_SelectedIndexChanged);
            cboAustausch.SelectedIndexChanged += new EventHandler(cboAustausch_SelectedIndexChanged);
            cboWaermedaemmungAussenwand.SelectedIndexChanged += new EventHandler(cboWaermedaemmungAussenwand_SelectedIndexChanged);
            cboWaermedaemmungFenster.SelectedIndexChanged += new EventHandler(cboWaermedaemmungFenster_SelectedIndexChanged);
            cboZentralheizung.SelectedIndexChanged += new EventHandler(cboZentralheizung_SelectedIndexChanged);
            chkAustauschZentralheizungskessel.CheckedChanged += new EventHandler(chkAustauschZentralheizungskessel_CheckedChanged);
            chkEtagenheizung.CheckedChanged += new EventHandler(chkEtagenheizung_CheckedChanged);
            chkBadeinbau.CheckedChanged += new EventHandler(chkBadeinbau_CheckedChanged);
            chkBehindertengerechteAusstattung.CheckedChanged += new EventHandler(chkBehindertengerechteAusstattung_CheckedChanged);
            chkEinbauZentralheizungMitFw.CheckedChanged += new EventHandler(chkEinbauZentralheizungMitFw_CheckedChanged);
            chkEinbauZentralHeizungOhneFw.CheckedChanged += new EventHandler(chkEinbauZentralHeizungOhneFw_CheckedChanged);
            chkEntfernungZentralheizungkessel.CheckedChanged += new EventHandler(chkEntfernungZentralheizungkessel_CheckedChanged);
            chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
            chkDachsanierung.CheckedChanged += new EventHandler(chkDachsanierung_CheckedChanged);
            chkSonstigeSanierungsmaßnahmen.CheckedChanged += new EventHandler(chkSonstigeSanierungsmaßnahmen_CheckedChanged);
            chkWaermedaemmungAussenwand.CheckedChanged += new EventHandler(chkWaermedaemmungAussenwand_CheckedChanged);
            chkWaermedaemmungFenster.CheckedChanged += new EventHandler(chkWaermedaemmungFenster_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
            chkBauernhaus.CheckedChanged += new EventHandler(chkBauernhaus_CheckedChanged);
            pbOeko.Click += new EventHandler(pbOeko_Click);

            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(cboAustausch, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(cboGebaeudeTyp, "Gebäudetyp");
            tt.SetToolTip(cboWaermedaemmungAussenwand, "Wärmedämmung Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
            tt.SetToolTip(cboWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
            tt.SetToolTip(cboZentralheizung, "erstmaliger Einbau Zentralheizung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkAustauschZentralheizungskessel, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkBadeinbau, "erstmaliger Einbau eines Bades oder Sanierung");
            tt.SetToolTip(chkBauernhaus, "Bauernhaus");
            tt.SetToolTip(chkBehindertengerechteAusstattung, "behindertengerechte Ausstattung");
            tt.SetToolTip(chkEinbauZentralheizungMitFw, "Einbau Zentralheizung mit Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkEinbauZentralHeizungOhneFw, "Einbau Zentralheizung ohne Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkEntfernungZentralheizungkessel, "Entfernung Zentralheizungskessel mit Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkSolaranlage, "Aktivsolaranlage");
            tt.SetToolTip(chkSonstigeSanierungsmaßnahmen, "sonstige Sanierungsmaßnahmen");
            tt.SetToolTip(chkWaermedaemmungAussenwand, "Wärmedämmung der Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
            tt.SetToolTip(chkWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
            tt.SetToolTip(chkWaermepumpe, "Einbau einer Wärmepumpe zur Warmwasseraufbereitung");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tboeko, "Höhe des Öko-Zuschlags");
            tt.SetToolTip(tbRate, "monatliche Rate");
        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Detached while the heating list is bound, so binding it does not write its first item over the stored heating.
            cboZentralheizung.SelectedIndexChanged -= new EventHandler(cboZentralheizung_SelectedIndexChanged);
            // Type 0 selects the list of heating options for houses; every other type uses the
            // list for apartments.
            if (Vorlage.CurrentGebaeudeTyp == 0)
            {
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
            }
            else
            {
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
            }
            // Reattached before the selections below, so the heating assignment at 762 goes
            // through the handler like a user choice.
            cboZentralheizung.SelectedIndexChanged += new EventHandler(cboZentralheizung_SelectedIndexChanged);

            // Each assignment that changes a selection runs its handler, which stores the value
            // back into the Vorlage and recalculates.
            cboGebaeudeTyp.SelectedValue = Vorlage.CurrentGebaeudeTyp;
            cboWaermedaemmungAussenwand.SelectedValue = Vorlage.CurrentDaemmungAussenwand;
            cboWaermedaemmungFenster.SelectedValue = Vorlage.CurrentDaemmungFenster;
            cboZentralheizung.SelectedValue = Vorlage.CurrentZentralHeizung;
            cboAustausch.SelectedValue = Vorlage.CurrentAustauschZentralkessel;

            // Each check-state change fires its CheckedChanged handler. The final Calculate covers
            // the case where no state changed and no handler ran.
            chkAustauschZentralheizungskessel.Checked = Vorlage.AustauschHeizkessel;
            chkBadeinbau.Checked = Vorlage.Badeinbau;
            chkBehindertengerechteAusstattung.Checked = Vorlage.BehindertengerechteAusstattung;
            chkEinbauZentralheizungMitFw.Checked = Vorlage.EinbauZentralHeizungMitFw;
            chkEinbauZentralHeizungOhneFw.Checked = Vorlage.EinbauZentralHeizungOhneFw;
            chkEntfernungZentralheizungkessel.Checked = Vorlage.EntfernungHeizkessel;
            chkSolaranlage.Checked = Vorlage.AktivSolaranlage;
            chkSonstigeSanierungsmaßnahmen.Checked = Vorlage.SonstigeMassnahmen;
            chkWaermedaemmungAussenwand.Checked = Vorlage.DaemmungAussenwand;
            chkWaermedaemmungFenster.Checked = Vorlage.DaemmungFenster;
            chkWaermepumpe.Checked = Vorlage.EinbauWaermepumpe;
            chkDachsanierung.Checked = Vorlage.Dachsanierung;
            chkEtagenheizung.Checked = Vorlage.EinbauEtagenheizung;

            // Bauernhaus is offered only for building type 0, matching the building-type handler.
            chkBauernhaus.Visible = (Vorlage.CurrentGebaeudeTyp == 0);
            chkBauernhaus.Checked = Vorlage.Bauernhaus;

            // Each detail combo is usable only while its measure is checked, the same rule the
            // checkbox handlers apply.
            cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
            cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
            cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
            cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;

            // The window and door count is editable only while window insulation is selected.
            tbStueck.Enabled = Vorlage.DaemmungFenster;
            tbStueck.Value = Vorlage.AnzahlFensterTueren;

            Calculate();

            return true;
        }

        /// <summary>
        /// Refreshes all three result boxes from the Vorlage. The loan box shows GetFoerderhoehe,
        /// and the rate is computed after it.
        /// </summary>
        private void Calculate()
        {
            tboeko.Value = Vorlage.GetOekoFoerderung();
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }

        private void cboGebaeudeTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the int Tag of the chosen item; a null selection would fail this
            // cast.
            Vorlage.CurrentGebaeudeTyp = (int)cboGebaeudeTyp.SelectedValue;

            if (Vorlage.CurrentGebaeudeTyp == 0)
            {
                chkBauernhaus.Visible = true;
                chkBauernhaus.Checked = Vorlage.Bauernhaus;

                // Rebinding the heating list with its handler attached can change the selected
                // heating, and that handler then stores the new item's Id in the Vorlage.
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
            }
            else
            {
                chkBauernhaus.Visible = false;
                Vorlage.Bauernhaus = false;

                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
            }

            Calculate();
        }

        private void cboAustausch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the other combo handlers, it stores the chosen Id and recalculates.
            Vorlage.CurrentAustauschZentralkessel = (int)cboAustausch.SelectedValue;
            Calculate();
        }

        private void cboWaermedaemmungAussenwand_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentDaemmungAussenwand = (int)cboWaermedaemmungAussenwand.SelectedValue;
            Calculate();
        }

        private void cboWaermedaemmungFenster_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentDaemmungFenster = (int)cboWaermedaemmungFenster.SelectedValue;
            Calculate();
        }

        private void cboZentralheizung_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentZentralHeizung = (int)cboZentralheizung.SelectedValue;
            Calculate();
        }

        private void chkAustauschZentralheizungskessel_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the combo leaves its last Id in the Vorlage; only the AustauschHeizkessel
            // flag records whether the measure applies.
            cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
            Vorlage.AustauschHeizkessel = chkAustauschZentralheizungskessel.Checked;

            Calculate();
        }

        private void chkBadeinbau_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Badeinbau = chkBadeinbau.Checked;
            Calculate();
        }

        private void chkBehindertengerechteAusstattung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BehindertengerechteAusstattung = chkBehindertengerechteAusstattung.Checked;
            Calculate();
        }

        private void chkEinbauZentralheizungMitFw_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.EinbauZentralHeizungMitFw = chkEinbauZentralheizungMitFw.Checked;
            Calculate();
        }

        private void chkEinbauZentralHeizungOhneFw_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the heating choice only for installation without district heating, where the
            // house or apartment list applies.
            cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
            Vorlage.EinbauZentralHeizungOhneFw = chkEinbauZentralHeizungOhneFw.Checked;

            Calculate();
        }

        private void chkEntfernungZentralheizungkessel_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.EntfernungHeizkessel = chkEntfernungZentralheizungkessel.Checked;
            Calculate();
        }

        private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.AktivSolaranlage = chkSolaranlage.Checked;
            Calculate();
        }

        private void chkSonstigeSanierungsmaßnahmen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.SonstigeMassnahmen = chkSonstigeSanierungsmaßnahmen.Checked;
            Calculate();
        }

        private void chkWaermedaemmungAussenwand_CheckedChanged(object sender, EventArgs e)
        {
            cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
            Vorlage.DaemmungAussenwand = chkWaermedaemmungAussenwand.Checked;

            Calculate();
        }

        private void chkWaermedaemmungFenster_CheckedChanged(object sender, EventArgs e)
        {
            // The window count box follows the same check state as the window insulation combo.
            cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
            Vorlage.DaemmungFenster = chkWaermedaemmungFenster.Checked;
            tbStueck.Enabled = Vorlage.DaemmungFenster;

            Calculate();
        }

        private void chkDachsanierung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Dachsanierung = chkDachsanierung.Checked;
            Calculate();
        }

        /// <summary>
        /// The window count box is enabled from the window-insulation checkbox. When that checkbox
        /// is unchecked, the box is reset to the count stored in the Vorlage.
        /// </summary>
        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWaermedaemmungFenster.Checked)
            {
                tbStueck.Enabled = true;
            }
            else
            {
                tbStueck.Enabled = false;
                tbStueck.Value = Vorlage.AnzahlFensterTueren;
            }

            Vorlage.EinbauWaermepumpe = chkWaermepumpe.Checked;
            Calculate();
        }

        private void chkEtagenheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.EinbauEtagenheizung = chkEtagenheizung.Checked;
            Calculate();
        }

        private void pbOeko_Click(object sender, EventArgs e)
        {
            // The dialog edits the Stichtag's OekoVorlage in place. The Öko box is refreshed right
            // away only on OK, but Calculate runs after every close.
            BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs.DlgOeko dlg = new BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs.DlgOeko();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tboeko.Value = Vorlage.GetOekoFoerderung();
            }

            dlg.Dispose();
            Calculate();
        }

        private void chkBauernhaus_CheckedChanged(object sender, EventArgs e)
        {
            // Only reachable while the checkbox is visible, which happens only for building type
            // 0.
            Vorlage.Bauernhaus = chkBauernhaus.Checked;
            Calculate();
        }

        private void tbStueck_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates the box's decimal value to a whole count of windows and doors.
            Vorlage.AnzahlFensterTueren = (int)tbStueck.Value;
            Calculate();
        }
    }
}
