/*
 * Edits a FoerderVorlage_33 held in FoerderVorlage and shows its computed subsidy figures.
 * OnViewerLoad binds the combo boxes to the Vorlage's lists and wires all handlers, and
 * OnViewerActivate then copies the stored choices into the controls. After that, each handler
 * writes its input back into the Vorlage and usually calls Calculate. Calculate recomputes
 * SummeZuschuss for annuity or one-off mode and refreshes the display through
 * SetControlsFoerderTyp. OnViewerDeactivate validates the Vorlage and reports the result, so the
 * Vorlage is the only state shared by all steps.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public partial class ctlFoerderVorlage_33_110401 : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {

        /// <summary>
        /// Typed as object and read through Vorlage with an as-cast. Almost every method
        /// dereferences Vorlage without a null check, so this must hold a FoerderVorlage_33 before
        /// OnViewerLoad runs.
        /// </summary>
        private object foerderVorlage;
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Returns null when FoerderVorlage holds any other type.
        /// </summary>
        public new FoerderVorlage_33 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_33; }
        }

        /// <summary>
        /// The control acts as its own viewer context.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public ctlFoerderVorlage_33_110401()
        {
            InitializeComponent();
            Disposed += delegate { tt.Dispose(); };
        }

        #region Methoden

        /// <summary>
        /// Berechnet den monatlichen Zuschuss
        /// </summary>
        private decimal CalculateMonatlichenZuschuss(decimal sanierungsKosten, decimal foerderKosten, decimal prozent, decimal monatlicheRate)
        {
            // Stays 0 when SummeSanierungskosten is not positive, which also keeps the division
            // below from hitting zero.
            decimal zuschuss = 0.0M;
            if (Vorlage.SummeSanierungskosten > 0)
            {
                // Weights the monthly rate by this category's share of total costs. Example: costs
                // 20.000 of 80.000 give a share of 25; a rate of 400 gives 100 per month; at 30
                // percent the subsidy is 30.
                decimal prozentAnteil = ((sanierungsKosten / Vorlage.SummeSanierungskosten) * 100);
                decimal raten = ((monatlicheRate * prozentAnteil) / 100);
                zuschuss = raten * (prozent / 100);
            }

            return zuschuss;
        }

        /// <summary>
        /// Gibt den Ökobonus anhand der gewählten Gebäudegröße zurück
        /// </summary>
        private decimal GetOekobonus(decimal verbesserungsGrad)
        {
            // Returns 0 when no entry matches, e.g. while no building size is selected and
            // SelectedIndex is -1.
            decimal oekobonus = 0.0M;
            foreach (EnergieGrundwert grundwert in Vorlage.OekobonusZuschusswerte)
            {
                // Matches the entry Id against the combo's position, which works because
                // cboGebaeudegroesse is bound to this same OekobonusZuschusswerte list in
                // OnViewerLoad.
                if (grundwert.Id == cboGebaeudegroesse.SelectedIndex)
                {
                    oekobonus = grundwert.Betrag;
                    break;
                }
            }

            return oekobonus;
        }

        /// <summary>
        /// Gibt den monatlichen Zuschuss zurück
        /// </summary>
        private decimal GetZuschuss(decimal monatlicheRate)
        {
            decimal zuschuss= 0;
            // In renovation mode (0), the three categories are weighted separately by their own
            // cost shares and percentages, and the results are added. In any other mode, the whole
            // cost sum is taken at a flat 25 percent. Example: share 100 and a rate of 400 give
            // 100.
            if (Vorlage.CurrentSanierungsArt == Bll.Sanierungsart.WAERME_SCHALLSCHUTZ)
            {
                zuschuss = CalculateMonatlichenZuschuss(Vorlage.SanierungskostenSchallWaerme, Vorlage.FoerderbareKostenSchallWaerme, Vorlage.ProzentSchallWaerme, monatlicheRate);
                zuschuss = zuschuss + CalculateMonatlichenZuschuss(Vorlage.SanierungskostenHeizung, Vorlage.FoerderbareKostenHeizung, Vorlage.ProzentHeizung, monatlicheRate);
                zuschuss = zuschuss + CalculateMonatlichenZuschuss(Vorlage.SanierungskostenSolar, Vorlage.FoerderbareKostenSolar, Vorlage.ProzentSolar, monatlicheRate);
            }
            else
            {
                zuschuss = CalculateMonatlichenZuschuss(Vorlage.SummeSanierungskosten, Vorlage.SummeFoerderbareKosten, 25.0M, monatlicheRate);
            }

            return zuschuss;
        }

        /// <summary>
        /// Stellt die Steuerelemente für den Förderungstyp ein
        /// </summary>
        public void SetControlsFoerderTyp()
        {
            bool isAnnuitaet = Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS;
            decimal monatlicheRate = 0;
            // Resets the financed amount to the full renovation costs on every refresh. Calculate
            // and CalculateAnnuitätenzuschuss may have set it to the eligible costs before this.
            Vorlage.EigenFremdmittel = Vorlage.SummeSanierungskosten;
            tbDarlehen.Value = Vorlage.EigenFremdmittel;
            SetFoerderbareKosten();

            // Term, rate, interest and burden only make sense for an annuity, so they are hidden
            // in one-off mode.
            lbLaufzeit.Visible = isAnnuitaet;
            tbLaufzeit.Visible = isAnnuitaet;
            lbRate.Visible = isAnnuitaet;
            tbRate.Visible = isAnnuitaet;
            tbZinssatz.Value = Vorlage.Zinssatz;
            lbZinssatz.Visible = isAnnuitaet;
            tbZinssatz.Visible = isAnnuitaet;
            pbLaufzeit.Visible = isAnnuitaet;
            pbZinssatz.Visible = isAnnuitaet;
            pbZuschuss.Visible = isAnnuitaet;
            lbBelastung.Visible = isAnnuitaet;
            tbBelastung.Visible = isAnnuitaet;

            if (isAnnuitaet)
            {
                tbLaufzeit.Value = Vorlage.Laufzeit;
                // The displayed rate always uses the full term, even when
                // CalculateAnnuitätenzuschuss bases the subsidy on a shorter maximal term.
                monatlicheRate = Vorlage.GetRate(Vorlage.Laufzeit);
                tbRate.Value = monatlicheRate;
                tbBelastung.Value = monatlicheRate - Vorlage.SummeZuschuss;
                // In annuity mode the subsidy row sits below the rate row. In one-off mode,
                // further down, it moves up to y=14 into the slot of the hidden term row.
                lbZuschuss.Location = new System.Drawing.Point(8, 62);
                lbZuschuss.Text = "monatlicher Zuschuss";
                tbZuschuss.Location = new System.Drawing.Point(162, 62);
                tbZuschuss.Value = Vorlage.SummeZuschuss;

                //Zuschusswerte auf Annuitätenbasis
                Vorlage.ProzentHeizung = Vorlage.ProzentHeizungAnnuitaet;
                // These percentages are set after the figures above were filled in, so they affect
                // the next Calculate, not this display.
                Vorlage.ProzentSchallWaerme = Vorlage.ProzentSchallWaermeAnnuitaet;
                Vorlage.ProzentSolar = Vorlage.ProzentSolarAnnuitaet;
            }
            else
            {
                lbZuschuss.Location = new System.Drawing.Point(8, 14);
                lbZuschuss.Text = "Einmalzuschuss";
                tbZuschuss.Location = new System.Drawing.Point(162, 14);
                tbZuschuss.Value = Vorlage.SummeZuschuss;

                //Zuschusswerte auf Einmalzahlbasis
                Vorlage.ProzentHeizung = Vorlage.ProzentHeizungEinmal;
                Vorlage.ProzentSchallWaerme = Vorlage.ProzentSchallWaermeEinmal;
                Vorlage.ProzentSolar = Vorlage.ProzentSolarEinmal;
            }
        }

        /// <summary>
        /// Stellt die Steuerelemente für die Ökobonus-Berechnung ein
        /// </summary>
        public void SetControlsOekobonus()
        {
            // With no renovation costs there is nothing to add a bonus to, so the inputs are
            // locked and the stored bonus is forced to 0. The check box itself stays enabled.
            if (Vorlage.SummeSanierungskosten == 0)
            {
                cboGebaeudegroesse.Enabled = false;
                cboVerbesserungsGrad.Enabled = false;
                tbOekobonus.Enabled = false;
                pbOekobonus.Enabled = false;
                Vorlage.CurrentOekobonus = 0;
                tbOekobonus.Value = Vorlage.CurrentOekobonus;
            }
            else
            {
                // With costs present, the bonus inputs simply follow the check box state stored in
                // OekobonusGewaehren.
                cboGebaeudegroesse.Enabled = Vorlage.OekobonusGewaehren;
                cboVerbesserungsGrad.Enabled = Vorlage.OekobonusGewaehren;
                tbOekobonus.Enabled = Vorlage.OekobonusGewaehren;
                pbOekobonus.Enabled = Vorlage.OekobonusGewaehren;
            }
        }

        /// <summary>
        /// Stellt die Steuerelemente für den Sanierungstyp ein
        /// </summary>
        public void SetControlsSanierung()
        {
            decimal foerderAnteil = 0;

            // The area box is reachable by Tab only in extension mode (1), the only mode where it
            // can be edited.
            tbFlaeche.TabStop = Vorlage.CurrentSanierungsArt == 1;

            if (Vorlage.CurrentSanierungsArt == Bll.Sanierungsart.WAERME_SCHALLSCHUTZ)
            {
                lbErweiterungFlaeche.Text = "Nutzfläche";
                lbDarlehen.Text = "Kosten für Sanierung";
                // In renovation mode the box shows the usable area from the Stichtag as read-only,
                // and the method returns early.
                tbFlaeche.Value = Vorlage.Stichtag.Nutzflaeche;

                lbFoerderFlaeche.Visible = true;
                if (Vorlage.Stichtag.Personen  > 0)
                {
                    // FoerderNutzflaecheCollection is indexed by the number of persons. With no
                    // persons, the label is cleared instead.
                    lbFoerderFlaeche.Text = String.Format("{0} EUR/m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.FoerderNutzflaecheCollection[Vorlage.Stichtag.Personen], 2));
                }
                else
                {
                    lbFoerderFlaeche.Text = "";
                }
                tbFlaeche.ReadOnly = true;
                return;
            }

            lbErweiterungFlaeche.Text = "Erweiterungsfläche";
            lbDarlehen.Text = "Kosten für Erweiterung";

            if (Vorlage.Stichtag.Personen > 0)
            {
                // Example: MaxErweiterungsflaeche 150 and Nutzflaeche 110 give 40. With no persons
                // the value stays 0.
                foerderAnteil = Vorlage.MaxErweiterungsflaeche - Vorlage.Stichtag.Nutzflaeche;
            }
            lbFoerderFlaeche.Text = String.Format("{0} EUR/m²", BriraFen.Wohnbau.Bll.Format.Betrag(foerderAnteil, 2));
            // Shows the stored extension area, which tbFlaeche_TextChanged keeps in sync while in
            // mode 1.
            tbFlaeche.Value = Vorlage.Erweiterungsflaeche;
            tbFlaeche.ReadOnly = false;
        }

        /// <summary>
        /// Prüft die Förderbaren Kosten auf Überschreitung und stellt sie im Control dar
        /// </summary>
        private void SetFoerderbareKosten()
        {
            // Shows the smaller of the summed eligible costs and the FoerderbareKosten limit
            // without changing the Vorlage. Example: 90.000 against a limit of 80.000 shows
            // 80.000.
            if (Vorlage.SummeFoerderbareKosten > Vorlage.FoerderbareKosten)
            {
                tbFoerderbareKosten.Value = Vorlage.FoerderbareKosten;
            }
            else
            {
                tbFoerderbareKosten.Value = Vorlage.SummeFoerderbareKosten;
            }
        }

        /// <summary>
        /// Stellt die Kontrolle zur Anzeige von Ökobonus ein
        /// </summary>
        private void ShowOekobonus(decimal oekoBonus)
        {
            // Only updates the box. If that raises TextChanged, tbOekobonus_TextChanged stores the
            // value and recalculates.
            tbOekobonus.Value = oekoBonus;
        }

        #endregion Methoden

        #region IViewer
        public bool OnViewerLoad()
        {
            // The type combos use Tag as value, which the handlers cast to int. The bonus combos
            // use Betrag as value, which is read as decimal.
            cboSanierung.DataSource = Vorlage.SanierungsArten;
            cboSanierung.DisplayMember = "Text";
            cboSanierung.ValueMember = "Tag";

            cboFoerderArt.DataSource = Vorlage.Auswahl;
            cboFoerderArt.DisplayMember = "Text";
            cboFoerderArt.ValueMember = "Tag";

            cboVerbesserungsGrad.DataSource = Vorlage.VerbesserungsGrade;
            cboVerbesserungsGrad.DisplayMember = "Bezeichnung";
            cboVerbesserungsGrad.ValueMember = "Betrag";

            cboGebaeudegroesse.DataSource = Vorlage.OekobonusZuschusswerte;
            cboGebaeudegroesse.DisplayMember = "Bezeichnung";
            cboGebaeudegroesse.ValueMember = "Betrag";

            tt.SetToolTip(cboFoerderArt, "Art der Förderung");
            tt.SetToolTip(cboSanierung, "Art der Sanierung");
            tt.SetToolTip(tbFlaeche, "Fläche für die Erweiterung");
            tt.SetToolTip(pbUmfassendeMassnahmen, "Umfassende Sanierungsmaßnahmen");
            tt.SetToolTip(tbDarlehen, "Höhe der Sanierungskosten");
            tt.SetToolTip(chkOekobonus, "Gewährung des Ökobonus");
            tt.SetToolTip(cboVerbesserungsGrad, "Grad der Verbesserung durch Sanierungsmaßnahmen");
            tt.SetToolTip(cboGebaeudegroesse, "Größe des Gebäudes");
            tt.SetToolTip(tbOekobonus, "Höhe des Ökobonus");
            tt.SetToolTip(pbOekobonus, "Berechnet die Höhe des Ökobonus");
            tt.SetToolTip(tbFoerderbareKosten, "Höhe der förderbaren Kosten");
            tt.SetToolTip(tbLaufzeit, "Laufzeit der Förderung");
            tt.SetToolTip(pbLaufzeit, "Standardlaufzeit der Förderung");
            tt.SetToolTip(tbZinssatz, "Zinssatz der Förderung");
            tt.SetToolTip(pbZinssatz, "Standardzinssatz der Förderung");
            tt.SetToolTip(pbZuschuss, "Automatische Berechung des Zuschusses");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbZuschuss, "Höhe des Zuschusses");
            tt.SetToolTip(tbBelastung, "Höhe der Belastung");


            // Handlers are attached only after the data sources are bound, so the
            // SelectedIndexChanged raised by binding does not run calculations yet.
            cboFoerderArt.SelectedIndexChanged += new EventHandler(cboFoerderArt_SelectedIndexChanged);
            cboSanierung.SelectedIndexChanged += new EventHandler(cboSanierung_SelectedIndexChanged);
            cboVerbesserungsGrad.SelectedIndexChanged += new EventHandler(cboVerbesserungsGrad_SelectedIndexChanged);
            cboGebaeudegroesse.SelectedIndexChanged += new EventHandler(cboGebaeudegroesse_SelectedIndexChanged);
            chkOekobonus.CheckedChanged += new EventHandler(chkOekobonus_CheckedChanged);
            pbDenkmalschutz.Click += new EventHandler(pbDenkmalschutz_Click);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbUmfassendeMassnahmen.Click += new EventHandler(pbUmfassendeMassnahmen_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            pbZuschuss.Click += new EventHandler(pbZuschuss_Click);
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            tbDenkmalschutz.TextChanged += new EventHandler(tbDenkmalschutz_TextChanged);
            tbFlaeche.TextChanged += new EventHandler(tbFlaeche_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbOekobonus.TextChanged += new EventHandler(tbOekobonus_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            tbZuschuss.TextChanged += new EventHandler(tbZuschuss_TextChanged);

            return true;
        }

        public bool OnViewerActivate()
        {
            // Renovation type comes first because the later steps depend on it. Now that handlers
            // are wired, setting SelectedValue may also run the matching handler.
            cboSanierung.SelectedValue = Vorlage.CurrentSanierungsArt;
            SetControlsSanierung();

            cboFoerderArt.SelectedValue = Vorlage.CurrentFoerderTyp;
            SetControlsFoerderTyp();

            cboVerbesserungsGrad.SelectedValue = Vorlage.CurrentVerbesserungsGrad;

            // Because ValueMember is Betrag, this selects the building size whose amount equals
            // the stored bonus.
            cboGebaeudegroesse.SelectedValue = Vorlage.CurrentOekobonus;

            chkOekobonus.Checked = Vorlage.OekobonusGewaehren;
            // A bonus not granted is zeroed before it is shown.
            if (Vorlage.OekobonusGewaehren == false)
            {
                Vorlage.CurrentOekobonus = 0;
            }
            tbOekobonus.Value = Vorlage.CurrentOekobonus;
            SetControlsOekobonus();

            SetFoerderbareKosten();

            tbZuschuss.Value = Vorlage.SummeZuschuss;

            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Validation runs on every deactivation, and the result reports whether the Vorlage
            // passed its rules.
            Vorlage.Validate();

            return Vorlage.IsValid;
        }
        #endregion IViewer

        #region EventHandler

        private void cboFoerderArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Compares against the still-stored old type, so this must run before
            // CurrentFoerderTyp is updated at the end of the handler.
            if (Vorlage.CurrentFoerderTyp != (int)cboFoerderArt.SelectedValue)
            {
                // For annuity (0), the percentages for heating, sound and heat insulation, and
                // solar are looked up in the A_ lists by the indices chosen in the measures
                // dialog.
                Vorlage.SetArrayLists();
                if ((int)cboFoerderArt.SelectedValue == 0)
                {
                    //Prozente setzen
                    decimal prozent = 0;
                    foreach (EnergieGrundwert grundwert in Vorlage.A_ZuschusswerteHeizung)
                    {
                        if (grundwert.Id == Vorlage.ProzentHeizungIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentHeizungAnnuitaet = prozent;

                    foreach (EnergieGrundwert grundwert in Vorlage.A_ZuschusswerteSchallWaerme)
                    {
                        if (grundwert.Id == Vorlage.ProzentSchallWaermeIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentSchallWaermeAnnuitaet = prozent;

                    foreach (EnergieGrundwert grundwert in Vorlage.A_ZuschusswerteSolar)
                    {
                        if (grundwert.Id == Vorlage.ProzentSolarIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentSolarAnnuitaet = prozent;
                    // Runs while CurrentFoerderTyp still holds the old value, since it is updated
                    // only below.
                    CalculateAnnuitätenzuschuss();
                }
                else
                {
                    //Prozente setzen
                    decimal prozent = 0;
                    // For one-off payment, the same indices select percentages from the E_ lists.
                    foreach (EnergieGrundwert grundwert in Vorlage.E_ZuschusswerteHeizung)
                    {
                        if (grundwert.Id == Vorlage.ProzentHeizungIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentHeizungEinmal = prozent;

                    foreach (EnergieGrundwert grundwert in Vorlage.E_ZuschusswerteSchallWaerme)
                    {
                        if (grundwert.Id == Vorlage.ProzentSchallWaermeIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentSchallWaermeEinmal = prozent;

                    foreach (EnergieGrundwert grundwert in Vorlage.E_ZuschusswerteSolar)
                    {
                        if (grundwert.Id == Vorlage.ProzentSolarIndex)
                        {
                            prozent = grundwert.Betrag;
                            break;
                        }
                    }
                    Vorlage.ProzentSolarEinmal = prozent;
                    
                    Vorlage.CalculateEinmalzuschuss();
                }
            }

            // Stored before Calculate, which branches on this value.
            Vorlage.CurrentFoerderTyp = (int)cboFoerderArt.SelectedValue;

            SetControlsFoerderTyp();
            Calculate();
        }

        private void cboGebaeudegroesse_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateOekobonus();
        }

        private void chkOekobonus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OekobonusGewaehren = chkOekobonus.Checked;
            if (Vorlage.OekobonusGewaehren == false)
            {
                // Order matters: the current bonus is subtracted before it is zeroed. Example:
                // 62.000 with a bonus of 2.000 drops back to 60.000.
                Vorlage.SummeFoerderbareKosten = Vorlage.SummeFoerderbareKosten - Vorlage.CurrentOekobonus;
                Vorlage.CurrentOekobonus = 0;
            }
            else
            {
                // The bonus is computed first and then added. Example: 60.000 plus a bonus of
                // 2.000 gives 62.000.
                CalculateOekobonus();
                Vorlage.SummeFoerderbareKosten = Vorlage.CurrentOekobonus + Vorlage.SummeFoerderbareKosten;
            }
            tbOekobonus.Value = Vorlage.CurrentOekobonus;
            SetControlsOekobonus();
            SetFoerderbareKosten();
            // Takes the capped eligible costs, not the raw sum, as the financed amount before
            // recalculating.
            Vorlage.EigenFremdmittel = Vorlage.FoerderbareKosten;
            Calculate();
        }

        private void cboSanierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentSanierungsArt = (int)cboSanierung.SelectedValue;
            // In renovation mode (0), costs come from the measures dialog, so the cost box is
            // read-only and the dialog button is enabled. In extension mode, costs are typed in
            // directly.
            pbUmfassendeMassnahmen.Enabled = Vorlage.CurrentSanierungsArt == Bll.Sanierungsart.WAERME_SCHALLSCHUTZ;
            tbDarlehen.ReadOnly = Vorlage.CurrentSanierungsArt == Bll.Sanierungsart.WAERME_SCHALLSCHUTZ;
            tbDarlehen.TabStop = Vorlage.CurrentSanierungsArt == 1;
            // Recalculates before relabelling and refilling the area box for the new type.
            Calculate();
            SetControlsSanierung();
        }

        private void cboVerbesserungsGrad_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateOekobonus();
        }

        private void pbDenkmalschutz_Click(object sender, EventArgs e)
        {
            // Fills in the maximum increase. The box's TextChanged handler then stores and checks
            // it.
            tbDenkmalschutz.Value = Vorlage.MaxDenkmalschutz;
        }

        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // Default term taken from the Stichtag data.
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitSanierung;
        }

        private void pbOekobonus_Click(object sender, EventArgs e)
        {
            CalculateOekobonus();
        }

        private void pbUmfassendeMassnahmen_Click(object sender, EventArgs e)
        {
            // Stores the currently selected type before the dialog opens, so the dialog works on
            // it.
            Vorlage.CurrentFoerderTyp = (int)cboFoerderArt.SelectedValue;
            using (BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs.Dlg_Sanierungsmassnahmen_110401 dlg = new BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs.Dlg_Sanierungsmassnahmen_110401())
            {
                dlg.Vorlage = Vorlage;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Vorlage.EigenFremdmittel = dlg.Vorlage.SummeFoerderbareKosten;
                    // If setting Value raises TextChanged, tbDarlehen_TextChanged runs here with
                    // the old category values. The assignments below then overwrite
                    // SummeFoerderbareKosten and SummeSanierungskosten with the dialog's figures.
                    tbDarlehen.Value = dlg.Vorlage.SummeSanierungskosten;
                    Vorlage.FoerderbareKostenHeizung = dlg.Vorlage.FoerderbareKostenHeizung;
                    Vorlage.FoerderbareKostenSchallWaerme = dlg.Vorlage.FoerderbareKostenSchallWaerme;
                    Vorlage.FoerderbareKostenSolar = dlg.Vorlage.FoerderbareKostenSolar;
                    Vorlage.ProzentHeizungIndex = dlg.Vorlage.ProzentHeizungIndex;
                    Vorlage.ProzentSchallWaermeIndex = dlg.Vorlage.ProzentSchallWaermeIndex;
                    Vorlage.ProzentSolarIndex = dlg.Vorlage.ProzentSolarIndex;
                    Vorlage.ProzentHeizung = dlg.Vorlage.ProzentHeizung;
                    Vorlage.ProzentSchallWaerme = dlg.Vorlage.ProzentSchallWaerme;
                    Vorlage.ProzentSolar = dlg.Vorlage.ProzentSolar;
                    Vorlage.SanierungskostenHeizung = dlg.Vorlage.SanierungskostenHeizung;
                    Vorlage.SanierungskostenSchallWaerme = dlg.Vorlage.SanierungskostenSchallWaerme;
                    Vorlage.SanierungskostenSolar = dlg.Vorlage.SanierungskostenSolar;
                    Vorlage.SummeFoerderbareKosten = dlg.Vorlage.SummeFoerderbareKosten;
                    Vorlage.SummeSanierungskosten = dlg.Vorlage.SummeSanierungskosten;
                
                    Vorlage.FoerderBetrag = dlg.Vorlage.SummeFoerderbareKosten;
                    SetFoerderbareKosten();
                    tbZuschuss.Value = dlg.Vorlage.SummeZuschuss;
                    // When the bonus is granted and costs exist, the amount of the selected
                    // building size becomes the current bonus.
                    if (Vorlage.OekobonusGewaehren == true && dlg.Vorlage.SummeSanierungskosten > 0)
                    {
                        Vorlage.CurrentOekobonus = (decimal)cboGebaeudegroesse.SelectedValue;
                        ShowOekobonus(Vorlage.CurrentOekobonus);
                    }
                    SetControlsOekobonus();
                    // Only annuity mode needs the rate and burden refreshed for the new costs.
                    if (Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
                    {
                        SetControlsFoerderTyp();
                    }
                }
            }
        }

        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            // Default interest rate taken from the Stichtag data.
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSanierung;
        }

        private void pbZuschuss_Click(object sender, EventArgs e)
        {
            // Uses the rate currently shown. Burden = rate minus subsidy, e.g. 400 − 100 = 300.
            Vorlage.SummeZuschuss = GetZuschuss(tbRate.Value);
            tbZuschuss.Value = Vorlage.SummeZuschuss;
            tbBelastung.Value = tbRate.Value - tbZuschuss.Value; 
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            // Directly typed costs count as fully eligible; the cap is applied only for display in
            // SetFoerderbareKosten.
            Vorlage.SummeSanierungskosten = tbDarlehen.Value;
            Vorlage.EigenFremdmittel = Vorlage.SummeSanierungskosten;
            Vorlage.SummeFoerderbareKosten = Vorlage.SummeSanierungskosten;
            SetFoerderbareKosten();
            Calculate();
        }

        private void tbDenkmalschutz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.DenkmalschutzErhoehung = tbDenkmalschutz.Value;
            Calculate();
            // Ties the rule DenkmalschutzZuHoch to the increase exceeding MaxDenkmalschutz, then
            // revalidates so the rule state is current.
            Vorlage.BrokenRules.Assert("DenkmalschutzZuHoch", string.Format("Die maximale Erhöhung für Denkmalschutz, Stadtkern oder Ortsbildschutz beträgt € {0}!", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.MaxDenkmalschutz, 2)), Vorlage.DenkmalschutzErhoehung > Vorlage.MaxDenkmalschutz);
            Vorlage.Validate();
        }

        private void tbFlaeche_TextChanged(object sender, EventArgs e)
        {
            // Only the extension area is stored. In renovation mode the box shows the read-only
            // usable area, and storing it would overwrite Erweiterungsflaeche.
            if (Vorlage.CurrentSanierungsArt == 1)
            {
                Vorlage.Erweiterungsflaeche = tbFlaeche.Value;
                Calculate();
            }
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The term box has no decimal digits, so the int cast keeps the whole value.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;
            Calculate();
        }

        private void tbOekobonus_TextChanged(object sender, EventArgs e)
        {
            // The int cast drops any cents, e.g. 1.234,56 becomes 1234.
            Vorlage.CurrentOekobonus = (int)tbOekobonus.Value;
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        private void tbZuschuss_TextChanged(object sender, EventArgs e)
        {
            // A typed subsidy updates the burden without calling Calculate. It stays until the
            // next recalculation overwrites SummeZuschuss.
            Vorlage.SummeZuschuss = tbZuschuss.Value;
            tbBelastung.Value = tbRate.Value - tbZuschuss.Value;
        }

        #endregion EventHandler

        #region Sub
        /// <summary>
        /// Berechnet den Zuschuss je nach Förderungstyp neu
        /// </summary>
        private void Calculate()
        {
            // Annuity mode (0) is computed here in the control; one-off mode is computed by the
            // Vorlage itself.
            if (Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
            {
                CalculateAnnuitätenzuschuss();
            }
            else
            {
                Vorlage.CalculateEinmalzuschuss();
            }
            // The uncapped sum shown here is replaced at once, because SetControlsFoerderTyp calls
            // SetFoerderbareKosten, which applies the cap.
            tbFoerderbareKosten.Value = Vorlage.SummeFoerderbareKosten;
            SetControlsFoerderTyp();
        }

        private void CalculateAnnuitätenzuschuss()
        {
            // The financed amount is set to the eligible costs before any GetRate call.
            Vorlage.EigenFremdmittel = Vorlage.SummeFoerderbareKosten;
            decimal monatlicheRate = 0;
            decimal monatlicheRateZuschuss = 0;
            // The subsidy is paid for at most LaufzeitZuschussMaximal years. Example: a 25-year
            // term with a maximum of 20 bases the subsidy on the 20-year rate; a 15-year term uses
            // its own rate.
            if (Vorlage.Laufzeit > Vorlage.LaufzeitZuschussMaximal)
            {
                monatlicheRateZuschuss = Vorlage.GetRate(Vorlage.LaufzeitZuschussMaximal);
            }
            monatlicheRate = Vorlage.GetRate(Vorlage.Laufzeit);
            decimal zuschuss = GetZuschuss(Vorlage.Laufzeit > Vorlage.LaufzeitZuschussMaximal ? monatlicheRateZuschuss : monatlicheRate);
            Vorlage.SummeZuschuss = zuschuss;
        }

        private void CalculateOekobonus()
        {
            // Does nothing without costs, leaving CurrentOekobonus unchanged; SetControlsOekobonus
            // does the zeroing in that case.
            if (Vorlage.SummeSanierungskosten > 0)
            {
                // SelectedValue is the Betrag of the chosen improvement grade, so the cast to
                // decimal fits the binding set in OnViewerLoad.
                Vorlage.CurrentVerbesserungsGrad = (decimal)cboVerbesserungsGrad.SelectedValue;
                Vorlage.CurrentOekobonus = GetOekobonus(Vorlage.CurrentVerbesserungsGrad);
                ShowOekobonus(Vorlage.CurrentOekobonus);
            }
        }
        #endregion Sub


    }
}
