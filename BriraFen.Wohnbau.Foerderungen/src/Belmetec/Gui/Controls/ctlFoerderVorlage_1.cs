/*
 * Edits a FoerderVorlage_1 template. The host assigns FoerderVorlage and then calls OnViewerLoad,
 * OnViewerActivate and OnViewerDeactivate. OnViewerLoad fills the inherited controls from the
 * template and only afterwards attaches the change handlers, so the first fill writes nothing
 * back. Most handlers copy an edited value into the template at once and call Calculate, which
 * reads each derived amount back from the template. OnViewerDeactivate writes the remaining fields
 * back, resets eco selections when the eco sum changed, and returns whether the template is valid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    public class ctlFoerderVorlage_1 : BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_1_vo, IViewerVorlage
    {
        /// <summary>
        /// Must be assigned before OnViewerLoad; Vorlage casts it with as, so any other type yields
        /// null and almost every member then fails.
        /// </summary>
        object foerderVorlage;
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Starts as the bank loan type, so SetToolTip adds the bank loan tooltips unless a caller
        /// changes this before loading.
        /// </summary>
        private FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);

        #region CTOR

        public ctlFoerderVorlage_1()
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Public

        /// <summary>
        /// Walks template context to Foerderung, then to its Beratung, Benutzer and Mandant; any
        /// missing link throws.
        /// </summary>
        public Mandant Mandant
        {
            get
            {
                return this.Foerderung.Beratung.Benutzer.Mandant;
            }
        }

        public IViewer Context { get { return this; } }

        public object FoerderVorlage
        {
            get { return this.foerderVorlage; }
            set { this.foerderVorlage = value; }
        }

        public virtual FoerderVorlage_1 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_1; }
        }

        /// <summary>
        /// Null when the template's context is not a Foerderung, which breaks the
        /// Zwischenfinanzierung handling.
        /// </summary>
        private Foerderung Foerderung
        {
            get
            {
                return this.Vorlage.Context as Foerderung;
            }
        }

        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return this.currentFinanzierungsTyp; }
            set { this.currentFinanzierungsTyp = value; }
        }

        public virtual bool OnViewerLoad()
        {
            bool returnValue = false;

            try
            {
                SetToolTip();

                // Handlers are attached here, so a second call of OnViewerLoad would attach each
                // one again and run it twice.
                this.pb_DefaultRueckzahlung.Click += new EventHandler(pb_DefaultRueckzahlung_Click);

                // DataSource is set before SelectedIndexChanged is attached, so binding the list
                // does not run the handler.
                this.cboFinanzierungsTyp.DataSource = FinanzierungsTyp.List;
                this.cboFinanzierungsTyp.DisplayMember = "Text";
                this.cboFinanzierungsTyp.ValueMember = "Tag";
                this.cboFinanzierungsTyp.SelectedIndexChanged += new EventHandler(cboFinanzierungsTyp_SelectedIndexChanged);

                this.pb_Oeko.Click += new EventHandler(pb_Oeko_Click);

                // Checkboxes are filled before their CheckedChanged handlers are attached, so
                // loading does not trigger chk_CheckedChanged or Calculate.
                this.chkJungfamilie.Checked = this.Vorlage.Jungfamilie;
                this.chkRechnungslegung.Checked = this.Vorlage.Rechnungen;
                this.chkGrundkauf.Checked = this.Vorlage.Grundkauf;
                this.chkRollstuhl.Checked = this.Vorlage.Rollstuhl;
                this.tbLaufzeitDirekt.Value = this.Vorlage.LaufzeitDirekt;

                this.tbOeko.Value = this.Vorlage.OekoFoerderung;
                this.tbDarlehen.Value = this.Vorlage.GetValue();

                this.tbDirektdarlehen.Value = this.Vorlage.GetDarlehen();
                this.tbBankdarlehen.Value = this.Vorlage.GetBankdarlehen();
                this.tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();

                this.tbRueckzahlungDirekt.Value = this.Vorlage.GetRueckzahlungDirektDarlehen();
                this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.Rueckzahlungsrate;

                this.tbProzent.Value = this.Vorlage.ProzentPromillesatz;
                this.tbLaufzeit.Value = this.Vorlage.LaufzeitBankdarlehen;

                this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();

                // Net monthly burden is the repayment rate minus the annuity subsidy, e.g. 500,00
                // − 120,00 = 380,00.
                this.tbBelastung.Value = this.tbRuckzahlungFinanzTyp.Value - this.tbAnnuitaetenzuschuss.Value;

                this.lbZwischenfinanzierung.LinkClicked += new LinkLabelLinkClickedEventHandler(lbZwischenfinanzierung_LinkClicked);

                this.chkJungfamilie.CheckedChanged += new EventHandler(chk_CheckedChanged);
                this.chkGrundkauf.CheckedChanged += new EventHandler(chk_CheckedChanged);
                this.chkRechnungslegung.CheckedChanged += new EventHandler(chk_CheckedChanged);
                this.chkRollstuhl.CheckedChanged += new EventHandler(chk_CheckedChanged);

                this.tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
                this.tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
                this.tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);
                this.tbmtlGesamtbelastung.TextChanged += new EventHandler(tbmtlGesamtbelastung_TextChanged);
                this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
                this.pb_StandardLaufzeit.Click += new EventHandler(pb_StandardLaufzeit_Click);
                this.pb_StandardZinssatz.Click += new EventHandler(pb_StandardZinssatz_Click);


                // The checkbox only shows whether a Zwischenfinanzierung already exists; the link
                // stays enabled either way and the checkbox is locked, so only the dialog can
                // create one.
                if (this.Foerderung.Zwischenfinanzierung != null)
                {
                    this.chkZwischenfinanzierung.Checked = true;
                    this.lbZwischenfinanzierung.Enabled = true;
                }
                else
                {
                    this.chkZwischenfinanzierung.Checked = false;
                    this.lbZwischenfinanzierung.Enabled = true;
                }
                this.chkZwischenfinanzierung.Enabled = false;

                returnValue = true;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the method name, so the caller never sees false returned.
                throw new WohnbauException("ctlFoerderVorlage_1.OnViewerLoad", ex);
            }

            return returnValue;
        }
        public bool OnViewerDeactivate()
        {
            bool returnValue = false;

            try
            {
                this.Vorlage.Jungfamilie = this.chkJungfamilie.Checked;
                this.Vorlage.Rollstuhl = this.chkRollstuhl.Checked;
                this.Vorlage.Rechnungen = this.chkRechnungslegung.Checked;
                this.Vorlage.Grundkauf = chkGrundkauf.Checked;

                // Stores the type from CurrentFinanzierungsTyp, which the combo box handler keeps
                // up to date.
                this.Vorlage.FinanzierungsTyp = this.CurrentFinanzierungsTyp.Tag;

                // The cast drops any fraction, e.g. 25,7 years is stored as 25.
                this.Vorlage.LaufzeitBankdarlehen = (int)this.tbLaufzeit.Value;
                this.Vorlage.ProzentPromillesatz = this.tbProzent.Value;
                this.Vorlage.Rueckzahlungsrate = this.tbRuckzahlungFinanzTyp.Value;
                this.Vorlage.MtlGesamtbelastung = this.tbmtlGesamtbelastung.Value;

                //
                // falls sich die Förderungssumme ändert, müssen Auswahlen von Bautechniken
                // zurückgesetzt werden
                //
                if (this.tbOeko.Value != this.Vorlage.GetOeko())
                {
                    ResetOekoPunkte();

                    this.Vorlage.Energiekennzahl = 0;
                }

                // Stored only after the comparison above, so the comparison still sees the
                // template's old eco sum.
                this.Vorlage.OekoFoerderung = this.tbOeko.Value;

                // The condition is true only when the template receives an annuity subsidy, the
                // type is bank loan and the rate is zero or below, e.g. a rate of 0,00 under a
                // bank loan with subsidy.
                this.Vorlage.BrokenRules.Assert("RueckzahlungUngueltig", "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + Environment.NewLine +
                      "Überprüfen Sie die Laufzeit und den Zinssatz!",
                      (this.Vorlage.GetsAnnuitaetenzuschuss && this.Vorlage.FinanzierungsTyp == FinanzierungsTyp.ID_Bankdarlehen)
                      && (this.Vorlage.Rueckzahlungsrate <= 0));

                this.Vorlage.Validate();

                // The validity after Validate is what this method reports to the host.
                returnValue = this.Vorlage.IsValid;

                return returnValue;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderVorlage_1.OnViewerDeactivate", ex);
            }
        }
        public bool OnViewerActivate()
        {
            bool returnValue = false;

            try
            {
                // Setting SelectedValue raises SelectedIndexChanged when the selection changes,
                // which enables or disables the loan fields; this relies on OnViewerLoad having
                // attached that handler.
                this.cboFinanzierungsTyp.SelectedValue = this.Vorlage.FinanzierungsTyp;

                this.Vorlage.Validate();
                // Validates the linked FoerderStichtag_1 as well as the template.
                this.Vorlage.FoerderStichtag_1.Validate();

                returnValue = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlFoerderVorlage_1.OnViewerActivate", ex);
            }

            return returnValue;
        }
        #endregion


        #region Protected
        /// <summary>
        /// Refreshes each derived field from the template; callers must store their edited value in
        /// the template first, or Calculate overwrites it with the old one.
        /// </summary>
        protected void Calculate()
        {
            this.tbOeko.Value = this.Vorlage.OekoFoerderung;
            this.tbDarlehen.Value = this.Vorlage.GetValue();

            this.tbBankdarlehen.Value = this.Vorlage.GetBankdarlehen();
            this.tbDirektdarlehen.Value = this.Vorlage.GetDarlehen();
            this.tbAnnuitaetenzuschuss.Value = this.Vorlage.GetAnnuitaetenZuschuss();

            this.tbRueckzahlungDirekt.Value = this.Vorlage.GetRueckzahlungDirektDarlehen();

            // Uses the rate currently shown, not a recomputed one, and runs after the subsidy
            // field is updated so the difference uses the fresh subsidy.
            this.tbBelastung.Value = this.tbRuckzahlungFinanzTyp.Value - this.tbAnnuitaetenzuschuss.Value;
            // Writing this field raises tbmtlGesamtbelastung_TextChanged when its text changes,
            // which stores the total back into the template.
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
        }
        #endregion

        #region Events
        private void pb_Oeko_Click(object sender, EventArgs e)
        {
            DlgOekoMassnahmen_1 dlg = null;

            dlg = new DlgOekoMassnahmen_1();
            dlg.Vorlage = this.Vorlage;

            // On cancel nothing changes; on OK the points become the Energiekennzahl and the eco
            // sum goes into tbOeko, whose TextChanged handler stores it before Calculate runs
            // again.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.Vorlage.Energiekennzahl = dlg.SummePunkte;

                this.tbOeko.Value = dlg.SummeFoerderung;
                this.Calculate();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Shared by all four checkboxes; it copies every checkbox, not just the sender, so the
        /// template always matches the whole group.
        /// </summary>
        private void chk_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Jungfamilie = this.chkJungfamilie.Checked;
            this.Vorlage.Rechnungen = this.chkRechnungslegung.Checked;
            this.Vorlage.Rollstuhl = this.chkRollstuhl.Checked;
            this.Vorlage.Grundkauf = this.chkGrundkauf.Checked;

            this.Calculate();
        }
        #endregion
        #region Events (private)
        /// <summary>
        /// Runs once during loading, so the bank loan tooltips depend on the financing type at that
        /// moment and are not updated when the combo box changes.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.tbAnnuitaetenzuschuss, "Höhe des Annuitätenzuschusses");

            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                this.tt.SetToolTip(this.tbBankdarlehen, "Höhe des Bankdarlehens");
                this.tt.SetToolTip(this.tbProzent, "Höhe des Zinssatzes");
            }
            this.tt.SetToolTip(this.tbDarlehen, "gesamte Förderungssumme");
            this.tt.SetToolTip(this.tbDirektdarlehen, "Höhe des gewährten Landesdarlehen");
            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
            this.tt.SetToolTip(this.tbmtlGesamtbelastung, "Monatlicher Gesamtbetrag");
            this.tt.SetToolTip(this.tbOeko, "Förderungssumme für Energiesparmaßnahmen");
            this.tt.SetToolTip(this.tbRuckzahlungFinanzTyp, "monatliche Rate");
            this.tt.SetToolTip(this.tbRueckzahlungDirekt, "monatliche Rate");


            this.tt.SetToolTip(this.chkJungfamilie, "Jungfamilie");
            this.tt.SetToolTip(this.chkRechnungslegung, "Rechnungen");
            this.tt.SetToolTip(this.chkRollstuhl, "Rollstuhl");
            this.tt.SetToolTip(this.chkGrundkauf, "Grundkauf");
            this.tt.SetToolTip(this.chkZwischenfinanzierung, "wird zwischenfinanziert");

            this.tt.SetToolTip(this.pb_DefaultRueckzahlung, "Berechnung der Rückzahlungsrate");
            this.tt.SetToolTip(this.pb_Oeko, "Ermittlung der Energiekennzahl und der Energiepunkte");
        }
        /// <summary>
        /// Returns the eco selection to its starting state: Lek becomes 1 and each eco measure flag
        /// becomes false.
        /// </summary>
        private void ResetOekoPunkte()
        {
            this.Vorlage.Lek = 1;
            this.Vorlage.Lueftung = false;
            this.Vorlage.Holzfenster = false;
            this.Vorlage.Holzmassivbauweise = false;
            this.Vorlage.Daemmstoffe = false;
            this.Vorlage.Regenwassernutzung = false;
            this.Vorlage.Solaranlage = false;
            this.Vorlage.SolaranlageHeizung = false;
            this.Vorlage.Waermepumpe = false;
            this.Vorlage.Waermeversorgung = false;
        }

        private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The template's type is updated at once, not only on deactivation.
            this.CurrentFinanzierungsTyp = this.cboFinanzierungsTyp.SelectedItem as FinanzierungsTyp;
            this.Vorlage.FinanzierungsTyp = this.CurrentFinanzierungsTyp.Tag;

            // With no loan, rate, repayment and term are cleared and locked; setting those values
            // raises their TextChanged handlers, which write the zeros into the template.
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_keinDarlehen)
            {
                this.tbProzent.Enabled = false;
                this.tbProzent.Value = 0;
                this.tbRuckzahlungFinanzTyp.Value = 0;
                this.tbRuckzahlungFinanzTyp.Enabled = false;
                this.tbLaufzeit.Enabled = false;
                this.tbLaufzeit.Value = 0;
                this.pb_StandardZinssatz.Enabled = false;
                this.pb_StandardLaufzeit.Enabled = false;
                return;
            }
            else
            {
                // Re-enables the fields and restores three decimals and the percent label, but the
                // values cleared under no loan stay at zero until edited or reset with the
                // standard buttons.
                this.tbProzent.CurrencyDecimalDigits = 3;
                this.lbProzent.Text = "%";
                this.tbProzent.Enabled = true;
                this.tbRuckzahlungFinanzTyp.Enabled = true;
                this.tbLaufzeit.Enabled = true;
                this.pb_StandardZinssatz.Enabled = true;
                this.pb_StandardLaufzeit.Enabled = true;
            }
        }

        private void pb_DefaultRueckzahlung_Click(object sender, EventArgs e)
        {
            // Only fills the field; the field's TextChanged handler then stores the rate and
            // updates the totals.
            this.tbRuckzahlungFinanzTyp.Value = this.Vorlage.GetRueckzahlungFinanzTyp();
        }

        private void tbOeko_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekoFoerderung = this.tbOeko.Value;
            this.Calculate();
        }

        private void tbProzent_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.ProzentPromillesatz = this.tbProzent.Value;
        }
        /// <summary>
        /// The stored total is cleared before the new rate is stored, then the total is read back
        /// from GetMtlGesamtbelastung and shown, which in turn stores it through
        /// tbmtlGesamtbelastung_TextChanged.
        /// </summary>
        private void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.MtlGesamtbelastung = 0.0m;
            this.Vorlage.Rueckzahlungsrate = this.tbRuckzahlungFinanzTyp.Value;

            this.tbBelastung.Value = this.tbRuckzahlungFinanzTyp.Value - this.tbAnnuitaetenzuschuss.Value;
            this.tbmtlGesamtbelastung.Value = this.Vorlage.GetMtlGesamtbelastung();
        }

        private void tbmtlGesamtbelastung_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.MtlGesamtbelastung = this.tbmtlGesamtbelastung.Value;
        }

        /// <summary>
        /// Copies the default term from FoerderStichtag_1; any type other than bank loan raises
        /// WohnbauException instead.
        /// </summary>
        private void pb_StandardLaufzeit_Click(object sender, EventArgs e)
        {
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                this.tbLaufzeit.Value = this.Vorlage.FoerderStichtag_1.WartungLaufzeit;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }

        /// <summary>
        /// Copies the default rate from FoerderStichtag_1; any type other than bank loan raises
        /// WohnbauException.
        /// </summary>
        private void pb_StandardZinssatz_Click(object sender, EventArgs e)
        {
            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
            {
                this.tbProzent.Value = this.Vorlage.FoerderStichtag_1.WartungZinssatz;
            }
            else
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.LaufzeitBankdarlehen = (int)this.tbLaufzeit.Value;
        }

        private void lbZwischenfinanzierung_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs.DlgZwischenfinanzierung dlg = null;

            // Marks a record created here, so that cancelling the dialog can remove it again.
            bool isNew = false; 
            
            dlg = new DlgZwischenfinanzierung();
            
            // A new record starts today and falls due on the Beratung's completion date.
            if (this.Foerderung.Zwischenfinanzierung == null)
            {
               this.Foerderung.CreateZwischenfinanzierung();

               this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = DateTime.Today;
               this.Foerderung.Zwischenfinanzierung.Faelligkeit = (this.Vorlage.FoerderStichtag_1.Context as Beratung).Fertigstellungsdatum;
               isNew = true;
            }
            
            dlg.Zwischenfinanzierung = this.Foerderung.Zwischenfinanzierung;
            dlg.Beratung = this.Vorlage.FoerderStichtag_1.Context as Beratung;

            if (dlg.Zwischenfinanzierung != null)
            {
               // The amount is always taken from the current Direktdarlehen field before the
               // dialog opens.
               dlg.Zwischenfinanzierung.Betrag = this.tbDirektdarlehen.Value;
            }

            if (dlg.ShowDialog() == DialogResult.OK)
            {
               this.Foerderung.Zwischenfinanzierung.Typ = dlg.Zwischenfinanzierung.Typ;
               // The cast requires Id to hold a Guid, otherwise it throws.
               this.Foerderung.Zwischenfinanzierung.IdContext = (Guid)this.Foerderung.Id;

               this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = dlg.Zwischenfinanzierung.Inanspruchnahme;
               this.Foerderung.Zwischenfinanzierung.Faelligkeit = dlg.Zwischenfinanzierung.Faelligkeit;
               this.Foerderung.Zwischenfinanzierung.Zinssatz = dlg.Zwischenfinanzierung.Zinssatz;
               this.chkZwischenfinanzierung.Checked = true;
               this.chkZwischenfinanzierung.Enabled = false;
            }
            else
            {
               // Cancelling removes a record created by this click and clears the reference; an
               // existing record is kept.
               if (isNew)
               {
                  this.Foerderung.Zwischenfinanzierung.Remove();
                  this.Foerderung.Zwischenfinanzierung = null;
               }
            }
            dlg.Dispose();
        }
        #endregion
    }
}
