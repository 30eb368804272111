/*
 * Lets the user pick renovation measures for one subsidy template and shows the resulting eco
 * bonus, loan amount and monthly rate. OnViewerLoad binds five combo boxes to option lists taken
 * from the template and attaches all change handlers. OnViewerActivate then copies the template's
 * state into the controls and recomputes. Every handler writes one control's value into the
 * template and calls Calculate, so the template holds the state and the three output boxes are
 * refreshed from it after each edit. OnViewerDeactivate reports whether the template validates.
 */
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    using System;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Client.Common;
    using BriraFen.Wohnbau.Core;
    using BriraFen.Wohnbau.Foerderungen;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
    using BriraFen.Wohnbau.Report.Common;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

    /// <summary>
    /// Implements both the template-viewer interface and the viewer interface, and Context returns
    /// this control itself.
    /// </summary>
    public class ctlFoerderVorlage_5 : ctlFoerderVorlage_5_vo, IViewerVorlage, IViewer
    {
        private object vorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_5()
            : base()
        {
            Disposed += delegate { tt.Dispose(); };
        }

        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// The cast uses as, so this is null unless FoerderVorlage holds a FoerderVorlage_5, and
        /// every callback after construction depends on it.
        /// </summary>
        public FoerderVorlage_5 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_5;
            }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();

            // DataSource is set before DisplayMember and ValueMember, and the SelectedIndexChanged
            // handlers are attached only afterwards. Any selection change raised while binding
            // therefore never reaches the handlers, which cast SelectedValue to int.
            cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTyp;
            // The building-type list shows each item's Text and uses its Tag as the value, and the
            // type handler expects that Tag to be an int.
            cboGebaeudeTyp.DisplayMember = "Text";
            cboGebaeudeTyp.ValueMember = "Tag";
            cboWaermedaemmungAussenwand.DataSource = Vorlage.DaemmungAussenwandList;
            cboWaermedaemmungAussenwand.DisplayMember = "Bezeichnung";
            cboWaermedaemmungAussenwand.ValueMember = "Id";
            cboWaermedaemmungFenster.DataSource = Vorlage.DaemmungFensterList;
            cboWaermedaemmungFenster.DisplayMember = "Bezeichnung";
            cboWaermedaemmungFenster.ValueMember = "Id";
            cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungList;
            cboZentralheizung.DisplayMember = "Bezeichnung";
            cboZentralheizung.ValueMember = "Id";
            cboAustausch.DataSource = Vorlage.AustauschZentralKesselList;
            cboAustausch.DisplayMember = "Bezeichnung";
            cboAustausch.ValueMember = "Id";
            // From here on, every programmatic change to a bound control also runs its handler,
            // including the assignments in OnViewerActivate.
            cboGebaeudeTyp.SelectedIndexChanged += new System.EventHandler(cboGebaeudeTyp_SelectedIndexChanged);
            cboAustausch.SelectedIndexChanged += new System.EventHandler(cboAustausch_SelectedIndexChanged);
            cboWaermedaemmungAussenwand.SelectedIndexChanged += new System.EventHandler(cboWaermedaemmungAussenwand_SelectedIndexChanged);
            cboWaermedaemmungFenster.SelectedIndexChanged += new System.EventHandler(cboWaermedaemmungFenster_SelectedIndexChanged);
            cboZentralheizung.SelectedIndexChanged += new System.EventHandler(cboZentralheizung_SelectedIndexChanged);
            chkAustauschZentralheizungskessel.CheckedChanged += new System.EventHandler(chkAustauschZentralheizungskessel_CheckedChanged);
            chkBadeinbau.CheckedChanged += new System.EventHandler(chkBadeinbau_CheckedChanged);
            chkBehindertengerechteAusstattung.CheckedChanged += new System.EventHandler(chkBehindertengerechteAusstattung_CheckedChanged);
            chkEinbauZentralheizungMitFw.CheckedChanged += new System.EventHandler(chkEinbauZentralheizungMitFw_CheckedChanged);
            chkEinbauZentralHeizungOhneFw.CheckedChanged += new System.EventHandler(chkEinbauZentralHeizungOhneFw_CheckedChanged);
            chkEntfernungZentralheizungkessel.CheckedChanged += new System.EventHandler(chkEntfernungZentralheizungkessel_CheckedChanged);
            chkSolaranlage.CheckedChanged += new System.EventHandler(chkSolaranlage_CheckedChanged);
            chkSonstigeSanierungsmaßnahmen.CheckedChanged += new System.EventHandler(chkSonstigeSanierungsmaßnahmen_CheckedChanged);
            chkWaermedaemmungAussenwand.CheckedChanged += new System.EventHandler(chkWaermedaemmungAussenwand_CheckedChanged);
            chkWaermedaemmungFenster.CheckedChanged += new System.EventHandler(chkWaermedaemmungFenster_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new System.EventHandler(chkWaermepumpe_CheckedChanged);
            chkBauernhaus.CheckedChanged += new System.EventHandler(chkBauernhaus_CheckedChanged);
            pbOeko.Click += new System.EventHandler(pbOeko_Click);
            // TextChanged fires on each edit of the count, so the results are recomputed on every
            // keystroke.
            tbStueck.TextChanged += new System.EventHandler(tbStueck_TextChanged);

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

        /// <summary>
        /// Runs the template's own validation and returns its IsValid flag; this control adds no
        /// checks of its own.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Each assignment that changes a control raises its handler, which writes the same
            // value back to the template and runs Calculate. Setting the building type first
            // matters: for any type other than 0 its handler clears Bauernhaus before
            // chkBauernhaus is loaded below.
            cboGebaeudeTyp.SelectedValue = Vorlage.CurrentGebaeudeTyp;
            cboWaermedaemmungAussenwand.SelectedValue = Vorlage.CurrentDaemmungAussenwand;
            cboWaermedaemmungFenster.SelectedValue = Vorlage.CurrentDaemmungFenster;
            cboZentralheizung.SelectedValue = Vorlage.CurrentZentralHeizung;
            cboAustausch.SelectedValue = Vorlage.CurrentAustauschZentralkessel;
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
            // The farmhouse option exists only for building type 0. Its visibility is set here
            // too, because the type handler runs only when the selection actually changes.
            chkBauernhaus.Visible = Vorlage.CurrentGebaeudeTyp == 0;
            chkBauernhaus.Checked = Vorlage.Bauernhaus;
            // Enabled states are set explicitly because a Checked assignment that leaves the value
            // unchanged raises no CheckedChanged. In that case the handlers that normally keep the
            // combos and the count box in step would not run.
            cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
            cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
            cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
            cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
            tbStueck.Enabled = chkWaermedaemmungFenster.Checked;
            tbStueck.Value = Vorlage.AnzahlFensterTueren;

            // Runs in every case, so the outputs are current even when no assignment above changed
            // a control.
            Calculate();
            return true;
        }

        /// <summary>
        /// Copies the three computed figures from the template into their boxes: eco bonus, loan
        /// amount and monthly rate.
        /// </summary>
        private void Calculate()
        {
            tboeko.Value = Vorlage.GetOekoFoerderung();
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Type 0 shows the farmhouse checkbox and restores its state from the template. Any other
        /// type hides it and clears the flag in the template, so a hidden option cannot affect the
        /// result. For example, switching from 0 to 1 with Bauernhaus set leaves it false, and
        /// switching back shows the box unchecked.
        /// </summary>
        private void cboGebaeudeTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentGebaeudeTyp = (int)cboGebaeudeTyp.SelectedValue;
            if (Vorlage.CurrentGebaeudeTyp == 0)
            {
                chkBauernhaus.Visible = true;
                chkBauernhaus.Checked = Vorlage.Bauernhaus;
            }
            else
            {
                chkBauernhaus.Visible = false;
                Vorlage.Bauernhaus = false;
            }

            Calculate();
        }

        /// <summary>
        /// The combo handlers cast SelectedValue to int, so each bound item's Id must be an int and
        /// a selection must exist. With an empty list SelectedValue is null and the cast throws.
        /// </summary>
        private void cboAustausch_SelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Handlers for measures that have a detail choice enable or disable the matching combo
        /// before storing the flag. Disabling leaves the combo's selection and the template's
        /// current value for it unchanged.
        /// </summary>
        private void chkAustauschZentralheizungskessel_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Only the option without district heating has a type list; the district-heating variant
        /// is a plain flag.
        /// </summary>
        private void chkEinbauZentralHeizungOhneFw_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// Window insulation drives two controls: the insulation-type combo and the window and door
        /// count box are enabled together.
        /// </summary>
        private void chkWaermedaemmungFenster_CheckedChanged(object sender, EventArgs e)
        {
            cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
            tbStueck.Enabled = chkWaermedaemmungFenster.Checked;
            Vorlage.DaemmungFenster = chkWaermedaemmungFenster.Checked;
            Calculate();
        }

        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.EinbauWaermepumpe = chkWaermepumpe.Checked;
            Calculate();
        }

        /// <summary>
        /// Opens the eco dialog on the Stichtag's eco template and refreshes the eco box at once on
        /// OK. A form shown with ShowDialog is not disposed when it closes, hence the explicit
        /// Dispose. Calculate then recomputes all three outputs whatever the dialog result.
        /// </summary>
        private void pbOeko_Click(object sender, EventArgs e)
        {
            var dlg = new DlgOeko();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                tboeko.Value = Vorlage.GetOekoFoerderung();
            }
            dlg.Dispose();

            Calculate();
        }

        /// <summary>
        /// Users can change this only while the box is visible for building type 0, but the type
        /// handler also sets it when switching to type 0.
        /// </summary>
        private void chkBauernhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Bauernhaus = chkBauernhaus.Checked;
            Calculate();
        }

        /// <summary>
        /// Stores the box's Value as an int and recomputes. This runs on every text change,
        /// including the assignment in OnViewerActivate.
        /// </summary>
        private void tbStueck_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnzahlFensterTueren = (int)tbStueck.Value;
            Calculate();
        }
    }
}
