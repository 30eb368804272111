/*
 * Edits one SonstigeDZ entry, a loan or a grant, inside an IViewer host, and can couple it with an
 * intermediate financing shown in a nested ctlZwischenfinanzierung control. The host must set
 * Adam, SonstigeDZ and IsDarlehen before OnViewerLoad, which binds the type and period lists and
 * wires most event handlers. OnViewerActivate then copies the entry into the inputs, and
 * OnViewerDeactivate writes them back. The type combo drives IsEinmalig or IsDarlehenZuschuss,
 * whose setters show or hide the term and period inputs and raise change events. Amount and period
 * changes refresh a per-month label, and the loan button fills the amount from the amount still to
 * be financed.
 */
#region



using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using Resourcer=BriraFen.Wohnbau.Utility.Resourcer;
using BriraFen.Wohnbau.Bll;

#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// Das Control zur Erfassung eines sonstigen Darlehen/Zuschuss-Eintages.
    /// </summary>
    public class ctlZuschuesseAllgemein : ctlZuschuesseAllgemein_vo, Utility.Windows.Interfaces.IViewer
    {
        #region -ctor-
        /// <summary>
        /// Only the loan button is wired here; the other input handlers are attached in
        /// OnViewerLoad, so changes made to the inputs before loading raise none of them.
        /// </summary>
        public ctlZuschuesseAllgemein()
        {
            pb_zufinanzieren.Click += new EventHandler(pb_zufinanzieren_Click);
        }
        #endregion;

        #region private Member
        /// <summary>
        /// One ToolTip instance serves all inputs; OnViewerLoad assigns the texts.
        /// </summary>
        private readonly ToolTip tt = new ToolTip();

        /// <summary>
        /// Zum eleitung, ob neu erstellt wird oder nicht
        /// </summary>
        private Boolean isNew = true;
        #endregion

        #region Properties
        #region IViewerImplementierung
        /// <summary>
        /// Returns the control itself as its viewer context.
        /// </summary>
        public Utility.Windows.Interfaces.IViewer Context
        {
            get { return (this); }
        }
        #endregion;

        /// <summary>
        /// Bestimmt ob beim Aufruf des View der Typ Darlehen eingestellt sein soll
        /// </summary>
        public Boolean IsDarlehen
        {
            // Setting true shows the term fields and the loan button and hides the period inputs,
            // because OnViewerDeactivate stores loans as monthly. Setting false only hides the
            // button and leaves the other inputs as they were. Set this before OnViewerLoad, which
            // picks the type list from it.
            set
            {
                isDarlehen = value;
                if (isDarlehen == true)
                {
                    lbLaufzeit.Visible = true;
                    lbMonate.Visible = true;
                    tbLaufzeit.Visible = true;
                    pb_zufinanzieren.Visible = true;
                    lbPeriode.Visible = false;
                    cboPeriode.Visible = false;
                }
                else
                {
                    pb_zufinanzieren.Visible = false;
                }

            }
            get { return isDarlehen; }
        }

        public Boolean IsLaufzeitValid
        {
            get
            {
                // The term in months from tbLaufzeit is added to the current date, so a term of 24
                // months must not end after the Beratung's Fertigstellungsdatum or it is reported
                // invalid. Convert.ToInt32 rounds a fractional value to a whole month.
                DateTime laufzeit = DateTime.Now.AddMonths(Convert.ToInt32(tbLaufzeit.Value));

                if (laufzeit > Adam.CurrentBeratung.Fertigstellungsdatum)
                    return false;
                else
                    return true;
            }
        }

        /// <summary>
        /// Prueft ob die Daten auf diesem View gültig sind.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                Boolean result = false;
                // An entry of the Zuschuss type is valid whatever its amount; every other type
                // needs an amount above zero, so 0 fails and 0.01 passes. The cast needs a
                // selected item in cboTyp, otherwise Tag is read from null.
                if (((SonstigeDZTyp)cboTyp.SelectedItem).Tag != SonstigeDZTyp.ID_Zuschuss)
                {
                    if (tbBetrag.Value > 0)
                        result = true;
                }
                else
                    result = true;

                return result;
            }
        }
        /// <summary>
        /// Holt die Liste der Darlehen
        /// </summary>
        private System.Collections.ArrayList ListDarlehen
        {
            get { return SonstigeDZTyp.ListDarlehen; }
        }

        /// <summary>
        /// Holt die Liste dr Zuschuesse
        /// </summary>
        private System.Collections.ArrayList ListZuschuss
        {
            get { return SonstigeDZTyp.ListZuschuss; }
        }

        public bool IsNew
        {
            set { this.isNew = value; }
            get { return isNew; }
        }


        public decimal Betrag
        {
            get { return tbBetrag.Value; }
        }

        public string Bezeichnung
        {
            get { return tbBezeichnung.Text; }
        }

        /// <summary>
        /// Returns null when nothing is selected, because of the as cast.
        /// </summary>
        public SonstigeDZTyp SonstigeDZTyp
        {
            get { return cboTyp.SelectedItem as SonstigeDZTyp; }
        }

        public SonstigeDZ SonstigeDZ
        {
            set
            {
                // Taking over the entry's existing Zwischenfinanzierung keeps the cached zwf in
                // step with the newly assigned entry; a null entry leaves zwf unchanged.
                sdz = value;
                if (this.sdz != null)
                    this.Zwischenfinanzierung = this.sdz.Zwischenfinanzierung;
            }
            get { return this.sdz; }

        }

        /// <summary>
        /// Wenn die Eingabe des Darlehens/Zuschusses eine Zwischenfinanzierung sein soll, so ist ein
        /// Zwischenfinanzierungsobjekt zu erzeugen. Dieses wird von diesem Control weder
        /// angezeigt noch bearbeitet. Es muss vom Client aus initialisiert werden und wird
        /// von diesem genutzt.
        /// </summary>
        Zwischenfinanzierung Zwischenfinanzierung
        {
            set { this.zwf = value; }
            // Reading this property has side effects. While IsZwischenfinanzierung is true, it
            // creates the object from SonstigeDZ on first use and then overwrites its amount,
            // context id and Mandant with current values, so each read reflects the amount field.
            // When the flag is false, it returns zwf as stored, possibly null.
            get
            {
                try
                {
                    if (IsZwischenfinanzierung)
                    {
                        if (this.zwf == null)
                        {
                            // Es ist noch keine Zwischenfinanzierung vorhanden, also erzeugen
                            this.zwf = this.SonstigeDZ.CreateZwischenfinanzierung();
                        }
                        this.zwf.Betrag = this.tbBetrag.Value;

                        // The entry's Id must hold a Guid here; otherwise the unboxing cast
                        // throws, and the catch wraps that in a WohnbauException.
                        this.zwf.IdContext = (Guid) this.SonstigeDZ.Id;
                        this.zwf.Mandant = this.Adam.CurrentBeratung.Benutzer.Mandant;

                    }
                    return this.zwf;


                }
                catch (Exception ex)
                {
                    throw new WohnbauException("ctlZuschuesseAllgemein.Zwischenfinanzierung", ex);
                }
            }
        }

        /// <summary>
        /// Enthaelt einen Wert der angibt ob das Eingabeobjekt eine
        /// Zwischenfinanzierung ist oder nicht.
        /// </summary>
        public Boolean IsZwischenfinanzierung
        {
            set { this.isZwischen = value; }
            get { return isZwischen; }
        }
        public Boolean IsDarlehenZuschuss
        {
            set
            {
                // The event fires on every assignment, even when the value stays the same.
                isDarlehenZuschuss = value;
                if (DarlehenZuschussChanged != null)
                    DarlehenZuschussChanged(this, EventArgs.Empty);
            }
            get { return isDarlehenZuschuss; }
        }


        /// <summary>
        /// Ermoeglicht Einmalig anzugeben
        /// </summary>
        public Boolean IsEinmalig
        {
            set
            {
                // False marks a periodic entry: the intermediate-financing panel and checkbox are
                // disabled, period and term inputs appear, and isZwischen is cleared on the field
                // directly, bypassing the property setter. True enables the panel and checkbox
                // again and hides period and term.
                isEinmalig = value;
                if (isEinmalig == false)
                {
                    panelControls.Enabled = false;
                    cboPeriode.Visible = true;
                    lbPeriode.Visible = true;
                    this.isZwischen = false;

                    lbLaufzeit.Visible = true;
                    lbMonate.Visible = true;
                    tbLaufzeit.Visible = true;
                    chkZwischenfinanzierung.Enabled = false;

                }
                else
                {
                    panelControls.Enabled = true;
                    cboPeriode.Visible = false;
                    lbPeriode.Visible = false;

                    lbLaufzeit.Visible = false;
                    tbLaufzeit.Visible = false;
                    lbMonate.Visible = false;
                    chkZwischenfinanzierung.Enabled = true;

                    if (EinmaligChanged != null)
                        EinmaligChanged(this, EventArgs.Empty);
                }
                if (EinmaligChanged != null)
                    EinmaligChanged(this, EventArgs.Empty);

            }
            get { return isEinmalig; }
        }

        /// <summary>
        /// Adam-Context dieses Controls, muss vom Client gesetzt werden.
        /// </summary>
        public Adam Adam
        {
            set { adam = value; }
            get
            {
                // Reading Adam before the host sets it throws a NullReferenceException with a
                // descriptive message instead of returning null.
                if (adam == null)
                    throw new NullReferenceException("ctlZuschuesseAllgemein.Adam nicht initialisiert");
                return (adam);
            }
        }

        /// <summary>
        /// EinmaligChanged is raised from the IsEinmalig setter and DarlehenZuschussChanged from
        /// IsDarlehenZuschuss; both pass EventArgs.Empty.
        /// </summary>
        public event EventHandler EinmaligChanged;
        public event EventHandler DarlehenZuschussChanged;



        private BriraFen.Wohnbau.Bll.Adam adam;
        private Boolean isEinmalig;
        private Boolean isZwischen;
        private BriraFen.Wohnbau.Bll.Zwischenfinanzierung zwf;
        private BriraFen.Wohnbau.Bll.SonstigeDZ sdz;
        private Boolean isDarlehen;
        private Boolean isDarlehenZuschuss;

        #endregion

        #region Events

        /// <summary>
        /// The checkbox is the user's switch for intermediate financing: it sets the flag and
        /// enables the nested input panel only while checked.
        /// </summary>
        private void chkZwischenfinanzierung_CheckedChanged(object sender, EventArgs e)
        {
            this.IsZwischenfinanzierung = this.chkZwischenfinanzierung.Checked;
            if (chkZwischenfinanzierung.Checked == true)
            {
                this.panelControls.Enabled = true;
            }
            else
            {
                this.panelControls.Enabled = false;
            }
        }
        private void cboTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // On the grant list, selecting the one-time grant type makes the entry one-time;
                // on the loan list, selecting the loan-grant type sets IsDarlehenZuschuss. The ==
                // compares object references, so this matches only if GetSonstigeDZTyp returns the
                // same instance held in the bound list.
                if (isDarlehen == false)
                    IsEinmalig = (cboTyp.SelectedItem == SonstigeDZTyp.GetSonstigeDZTyp(SonstigeDZTyp.ID_EinmaligZuschuss));
                else
                    IsDarlehenZuschuss = (cboTyp.SelectedItem == SonstigeDZTyp.GetSonstigeDZTyp(SonstigeDZTyp.ID_DarlehenZuschuss));
                // The IsEinmalig setter may have changed the panel's Enabled state, so it is
                // aligned with the checkbox again afterwards.
                this.panelControls.Enabled = this.chkZwischenfinanzierung.Checked;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlZuschuesseAllgemein.cboTyp_SelectedIndexChanged", ex);
            }
       }
        /// <summary>
        /// Show and Hide change visibility only; whether the panel accepts input is controlled
        /// separately through Enabled.
        /// </summary>
        public void ShowZwf()
        {
            this.panelControls.Visible = true;
        }

        public void HideZwf()
        {
            this.panelControls.Visible = false;
        }

        #endregion

        #region IViewerInterface
        /// <summary>
        /// Requires SonstigeDZ and Adam to be set, since both are dereferenced here.
        /// </summary>
        public Boolean OnViewerLoad()
        {
            String resourcerPfad = String.Empty;

            try
            {
                // ToolTips f.d. Felder:
                tt.SetToolTip(tbBezeichnung, "Bezeichnung");
                tt.SetToolTip(tbBetrag, "Betrag");
                tt.SetToolTip(tbLaufzeit, "Laufzeit");
                tt.SetToolTip(cboPeriode, "Periode");

                // Zwischenfinanzierung sichern
                if (SonstigeDZ.IsZwischenfinanziert)
                    Zwischenfinanzierung = SonstigeDZ.Zwischenfinanzierung;

                // Handlers are attached before the data sources are bound, so the SelectedIndex
                // assignments below already run the period and type handlers and set up the label
                // and input visibility for the first type.
                cboTyp.SelectedIndexChanged += new EventHandler(cboTyp_SelectedIndexChanged);
                cboPeriode.SelectedIndexChanged += new EventHandler(cboPeriode_SelectedIndexChanged);
                chkZwischenfinanzierung.CheckedChanged += new EventHandler(chkZwischenfinanzierung_CheckedChanged);
                tbBetrag.TextChanged += new EventHandler(tbBetrag_TextChanged);
                // Initialisierung--------------------------------------------------------

                resourcerPfad = "BriraFen.Wohnbau.Resourcen.Images";
                ico.Image = Resourcer.GetBitmap(resourcerPfad, "sparbuch");

                // The list chosen here depends on IsDarlehen, so that flag must be set before
                // loading.
                cboTyp.DataSource = this.IsDarlehen ? this.ListDarlehen : this.ListZuschuss;
                cboTyp.DisplayMember = "Text";
                cboTyp.ValueMember = "Tag";

                cboPeriode.DataSource = Periode.List;
                cboPeriode.DisplayMember = "Text";
                cboPeriode.ValueMember = "Tag";
                cboPeriode.SelectedIndex = 0;

                // Index 0 makes the first type of the list the default; OnViewerActivate later
                // selects the stored type if the entry has one.
                cboTyp.SelectedIndex = 0;

                ctlZwischenfinanzierung.Beratung = this.Adam.CurrentBeratung;
                // The nested control first gets the entry's amount on its own object; if a
                // Zwischenfinanzierung exists, or the getter creates one because the flag is set,
                // that object replaces it.
                ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = this.SonstigeDZ.Betrag;
                if (this.Zwischenfinanzierung != null)
                    ctlZwischenfinanzierung.Zwischenfinanzierung = this.Zwischenfinanzierung;
                ctlZwischenfinanzierung.OnViewerLoad();

                // For existing entries the type combo is disabled, so the stored type cannot be
                // changed in this view.
                if (IsNew == false)
                {
                    cboTyp.Enabled = false;
                }


                return (true);
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlZuschuesseAllgemein.OnViewerLoad", ex);
            }
        }

        /// <summary>
        /// Writes the inputs back into SonstigeDZ; with no entry it changes nothing and returns
        /// true.
        /// </summary>
        public Boolean OnViewerDeactivate()
        {
            try
            {
                if (this.SonstigeDZ != null)
                {
                    this.SonstigeDZ.Betrag = this.tbBetrag.Value;
                    this.SonstigeDZ.Bezeichnung = this.tbBezeichnung.Text;
                    this.SonstigeDZ.Typ = this.cboTyp.SelectedItem as SonstigeDZTyp;
                    // Laufzeit wird wunschgemaess immer uebergeben, ausser bei Einmalzuschuessen.
                    if (!isEinmalig || isDarlehen)
                        this.SonstigeDZ.Laufzeit = (int)this.tbLaufzeit.Value;
                    // The term is written for every loan and every periodic entry, so a one-time
                    // grant keeps its old Laufzeit. Loans always get the monthly period, one-time
                    // entries get Periode.Empty, and other periodic entries take the selected
                    // period.
                    if (isDarlehen) // Darlehen immer monatlich !
                        this.SonstigeDZ.Periode = Periode.GetPeriode(Periode.ID_Monatlich);
                    else
                        this.SonstigeDZ.Periode = isEinmalig ? Periode.Empty : (Periode)this.cboPeriode.SelectedItem;

                    if (this.chkZwischenfinanzierung.Checked == true)
                    {
                        // If the nested control rejects its input, false goes back to the host;
                        // the amount, text, type, term and period written above stay on the entry.
                        if (!this.ctlZwischenfinanzierung.OnViewerDeactivate())
                            return false;
                    }
                    if (this.IsZwischenfinanzierung)
                    {
                        // Es ist eine Zwischenfinanzierung
                        if (this.SonstigeDZ.Zwischenfinanzierung == null)
                        {
                            // bisher wurde noch keine Zwischenfinanzierung gekoppelt
                            this.SonstigeDZ.Zwischenfinanzierung = this.SonstigeDZ.CreateZwischenfinanzierung();
                        }
                        // Beantragte Daten in Zwischenfinanzierung übernehmen
                        this.SonstigeDZ.Zwischenfinanzierung.Typ = this.ctlZwischenfinanzierung.Zwischenfinanzierung.Typ;

                        // The context id ties the intermediate financing to this entry's Guid.
                        // Only type, context, Beratung, Inanspruchnahme, Faelligkeit and Zinssatz
                        // are filled here.
                        this.SonstigeDZ.Zwischenfinanzierung.IdContext = (Guid)this.SonstigeDZ.Id;

                        this.SonstigeDZ.Zwischenfinanzierung.Beratung = this.Adam.CurrentBeratung;
                        this.SonstigeDZ.Zwischenfinanzierung.Inanspruchnahme = this.ctlZwischenfinanzierung.Zwischenfinanzierung.Inanspruchnahme;
                        this.SonstigeDZ.Zwischenfinanzierung.Faelligkeit = this.ctlZwischenfinanzierung.Zwischenfinanzierung.Faelligkeit;
                        this.SonstigeDZ.Zwischenfinanzierung.Zinssatz = this.ctlZwischenfinanzierung.Zwischenfinanzierung.Zinssatz;

                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlZuschuesseAllgemein.OnViewerDeactivate", ex);
            }
        }

        /// <summary>
        /// Fills the inputs from SonstigeDZ, which must be set; assigning values and selected items
        /// fires the handlers wired in OnViewerLoad, which update visibility and the monthly label.
        /// </summary>
        public Boolean OnViewerActivate()
        {
            try
            {
                // Wertexbelegungen:
                this.tbBezeichnung.Text = this.SonstigeDZ.Bezeichnung;
                this.tbBetrag.Value = this.SonstigeDZ.Betrag;
                // Typbelegungen:
                if (this.SonstigeDZ.Typ != null)
                {
                    this.cboTyp.SelectedItem = this.SonstigeDZ.Typ;
                }
                // Periode selektieren
                if (this.SonstigeDZ.Periode != null)
                {
                    this.cboPeriode.SelectedItem = this.SonstigeDZ.Periode;
                    SetLabelMonatlich();
                }
                this.tbLaufzeit.Value = this.SonstigeDZ.Laufzeit;
                // Zwischenfinanzierung
                this.Zwischenfinanzierung = this.SonstigeDZ.Zwischenfinanzierung;
                // An existing intermediate financing forces the checkbox on and disables it, so it
                // cannot be detached in this view.
                if (this.SonstigeDZ.Zwischenfinanzierung != null)
                {
                    this.IsZwischenfinanzierung = true;
                    this.chkZwischenfinanzierung.Checked = true;
                    this.chkZwischenfinanzierung.Enabled = false;

                }
                this.panelControls.Enabled = this.chkZwischenfinanzierung.Checked;
                // The nested control is activated last, after its object was assigned in
                // OnViewerLoad.
                ctlZwischenfinanzierung.OnViewerActivate();

                return true;

            }
            catch (Exception ex)
            {
                throw new WohnbauException("ctlZuschuesseAllgemein.OnViewerActivate", ex);
            }
        }

        /// <summary>
        /// Only periodic entries show a per-month figure; one-time entries clear the label, and
        /// with no period selected the label keeps its previous text.
        /// </summary>
        public void SetLabelMonatlich()
        {
            decimal m = new decimal(.0000);
            if (!IsEinmalig)
            {
                if (this.cboPeriode.SelectedItem == null)
                    return;

                // The divisor depends on the selected period tag; any tag other than the three
                // checked clears the label.
                int tag = ((Periode)this.cboPeriode.SelectedItem).Tag;
                if (tag == Periode.ID_HalbJahr)
                {
                    m = tbBetrag.Value/3;
                    this.lbMonatsbetrag.Text = "( " + Format.Betrag(m, 2) + " / Monat )";
                }
                else if (tag == Periode.ID_ViertelJahr)
                {
                    m = tbBetrag.Value/6;
                    this.lbMonatsbetrag.Text = "( " + Format.Betrag(m, 2) + " / Monat )";
                }
                else if (tag == Periode.ID_Monatlich)
                {
                    m = tbBetrag.Value/12;
                    this.lbMonatsbetrag.Text = "( " + Format.Betrag(m, 2) + " / Monat )";
                }
                else
                {
                    this.lbMonatsbetrag.Text = "";
                }

            }
            else
            {
                this.lbMonatsbetrag.Text = "";
            }
        }

        /// <summary>
        /// Each amount edit is copied into the nested control's object, so its amount matches this
        /// view.
        /// </summary>
        private void tbBetrag_TextChanged(object sender, EventArgs e)
        {
            ctlZwischenfinanzierung.Zwischenfinanzierung.Betrag = this.tbBetrag.Value;

            SetLabelMonatlich();

        }

        private void cboPeriode_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetLabelMonatlich();
        }


        /// <summary>
        /// Fills the amount from FinanzierenderBetrag of the current Beratung. A value of 12,000 is
        /// taken over as is, while -500 restores the previous amount, for example 8,000. The result
        /// is then shown in tbBetrag.
        /// </summary>
        private void pb_zufinanzieren_Click(object sender, EventArgs e)
        {
            decimal betrag = SonstigeDZ.Betrag;

            SonstigeDZ.Betrag = 0;
            SonstigeDZ.Betrag = Adam.CurrentBeratung.BeratungStatus.FinanzierenderBetrag;

            // negativen Betrag nicht uebernehmen
            if (SonstigeDZ.Betrag < 0)
                SonstigeDZ.Betrag = betrag;

            tbBetrag.Value = SonstigeDZ.Betrag;
            
            
        }
        #endregion


    }
}
