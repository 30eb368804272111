/*
 * Shows one subsidy template's loan figures in a Windows Forms panel and recomputes them whenever
 * the funding rate, term, interest, instalment or energy bonus changes. The host calls
 * OnViewerLoad once to bind the rate list and attach the event handlers. It then calls
 * OnViewerActivate to copy the template's values into the boxes, and OnViewerDeactivate to
 * validate. Every change handler writes the new input into the template and then calls Calculate.
 * Calculate pulls loan, bonus, total, instalment, grant and burden from the template's Stichtag
 * object and records the income-limit rule. The template assigned through FoerderVorlage is the
 * only state shared between these steps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RS = BriraFen.Wohnbau;
using Gui = BriraFen.Wohnbau.Utility.Windows.Gui;
using XWin = BriraFen.Wohnbau.Utility.Windows;

using FVors = BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using HO = BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using res = System.Resources;
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_23_090301 : UserControl, XWin.Interfaces.IViewerVorlage
    {
        public ctlFoerderVorlage_23_090301()
        {
            InitializeComponent();

         }


        #region IViewer Members

        public XWin.Interfaces.IViewer Context
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region Eigenschaften

        /// <summary>
        /// Held as object so the host can assign any template; every method below reads it through
        /// Vorlage.
        /// </summary>
        private object vorlage;
        public object FoerderVorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
               this.vorlage = value;
            }
        }

        /// <summary>
        /// Returns null when FoerderVorlage is not a FoerderVorlage_23, and every method using it
        /// then throws a NullReferenceException, so the right template must be assigned before
        /// OnViewerLoad.
        /// </summary>
        private FVors.FoerderVorlage_23 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FVors.FoerderVorlage_23;
            }
        }
        #endregion

        #region Methoden

        /// <summary>
        /// Pulls all results from the template; rate is computed first because GetZuschuss takes it
        /// as input.
        /// </summary>
        private void Calculate()
        {
            decimal rate = 0m;
            decimal zuschuss = 0m;
            // When the income is too high, no result box or label is written here, and only the
            // rule check below runs.
            if (!this.Vorlage.Stichtag.EinkommenZuHoch)
            {
                this.tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(this.Vorlage.Darlehenfaktor);
                this.tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
                this.tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor);

                //Mtl. Rate
                rate = Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true);
                this.tbRate.Value = rate;

                //Mtl. Zuschuss/verstärkter Aufwand
                zuschuss = Vorlage.Stichtag.GetZuschuss(rate, this.Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                //Mtl. Belastung
                this.tbBelastung.Value = Vorlage.Stichtag.GetBelastung(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                this.lbAZuschuss.Text = "mtl. Zuschuss";

                // A negative result is shown as extra burden, e.g. -45.20 sets the label to
                // verstärkter Aufwand and, after the sign flip below, puts 45.20 in the box.
                if (zuschuss < 0)
                {
                    this.lbAZuschuss.Text = "verstärkter Aufwand";
                    this.lbZuschuss.Text = "";
                }
                else
                {
                    this.lbZuschuss.Text = "";
                    // Grants above 0 and below 3 are dropped to 0 with a hint: 2.50 shows the hint
                    // and 0.00, while exactly 3.00 is kept without one.
                    if ((zuschuss > 0) && zuschuss < 3)
                    {
                        this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                        zuschuss = 0;
                    }
                    this.lbAZuschuss.Text = "mtl. Zuschuss";
                }
                // The box always shows the magnitude; the label set above carries the sign.
                if (zuschuss < 0)
                {
                    zuschuss = zuschuss * -1;
                }

                this.tbZuschuss.Value = zuschuss;

                // Compares the monthly burden with the reasonable burden for the same eligible
                // income sum, and shows the warning label when it is higher.
                if (this.tbBelastung.Value > this.Vorlage.Stichtag.GetZumutbarerAufwand(this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    this.lbVerkuerzteLZ.Visible = true;
                    this.lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
                }
                else
                {
                    this.lbVerkuerzteLZ.Visible = false;
                }
            }
            // Runs on every recalculation, outside the branch, so the income-limit rule gets the
            // current EinkommenZuHoch even when the results were skipped.
            this.Vorlage.BrokenRules.Assert("EinkommenZuHoch","Die Einkommensgrenze wurde überschritten!",this.Vorlage.Stichtag.EinkommenZuHoch);
            this.Vorlage.Validate();
        }



        #endregion

        #region IViewer Members

        /// <summary>
        /// Copies the template into the boxes and ends with Calculate; it relies on OnViewerLoad
        /// having bound the combo, since SelectedValue is matched against the bound Id values and a
        /// change there may raise the selection handler.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            this.cboFoerdersatz.SelectedValue = this.Vorlage.CurrentDarlehenTyp;
            this.lbFoerderbetragprom2.Text=string.Format("Förderhöhe {0} pro m²",RS.Bll.Format.Betrag(this.Vorlage.Foerdersatz,2));
            this.tbNutzflaeche.Value = this.Vorlage.Stichtag.FoerderNutzflaeche;
            this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
            this.tbZinssatz.Value = this.Vorlage.Zinssatz;
            this.tbKaufpreis.Value = this.Vorlage.Stichtag.Beratung.Kaufpreis;
            this.lbKaufpreism2.Text = string.Format("{0} pro m²", RS.Bll.Format.Betrag(this.Vorlage.KaufpreisM2, 2));
            Calculate();


            return true;
        }

        /// <summary>
        /// Validates first so that IsValid reflects the values entered since the last
        /// recalculation, and hands that result to the host.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// Must run once before the first OnViewerActivate: it binds the rate list and attaches
        /// every handler, so a second call would attach them twice and run each recalculation
        /// twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            this.picBox.Image = RS.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.SetToolTips();
            // The Id values become SelectedValue, which the selection handler casts to int.
            this.cboFoerdersatz.DataSource = this.Vorlage.DarlehenTypen;
            this.cboFoerdersatz.DisplayMember = "Bezeichnung";
            this.cboFoerdersatz.ValueMember = "Id";

            this.tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

            this.pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            // Attached after the DataSource is set, so selection changes raised while the list
            // binds do not reach the handler.
            this.cboFoerdersatz.SelectedIndexChanged += new EventHandler(cboFoerdersatz_SelectedIndexChanged);

            this.pbRate.Click += new EventHandler(pbRate_Click);
            this.tbRate.TextChanged +=new EventHandler(tbRate_TextChanged);



            object des = this.Vorlage.DarlehenTypen[this.Vorlage.CurrentDarlehenTyp];
            

            return true;
        }



        /// <summary>
        /// Setzt die ToolTips für einige Controls
        /// </summary>
        private void SetToolTips()
        {
             this.tt.SetToolTip(this.cboFoerdersatz, "Höhe des Fördersatzes");
            this.tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            this.tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbKaufpreis, "Höhe des Kaufpreises");
            this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            this.tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
            this.tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
            this.tt.SetToolTip(this.pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
            this.tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            this.tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            this.tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
        }

        #endregion

        #region Ereignisbehandlungsroutinen

        /// <summary>
        /// Stores the chosen rate type in the template, refreshes the per-m² rate label and
        /// recalculates.
        /// </summary>
        protected virtual void cboFoerdersatz_SelectedIndexChanged(object sender, EventArgs e)
        {
            Decimal tmp = this.Vorlage.Darlehenfaktor; //Reihenfolge
            // Throws if SelectedValue is null or not an int, e.g. when nothing is selected.
            this.Vorlage.CurrentDarlehenTyp = (int)this.cboFoerdersatz.SelectedValue;
            this.lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", RS.Bll.Format.Betrag(this.Vorlage.Foerdersatz, 2)); ;
            Calculate();
        }

        /// <summary>
        /// Lets the user edit the energy bonus inputs in a dialog given the Stichtag's OekoVorlage;
        /// the recalculation runs whether the dialog is confirmed or cancelled.
        /// </summary>
        private void pbEnergiezuschlag_Click(object sender, EventArgs e)
        {
            HO.DlgOeko d = null;
            d = new HO.DlgOeko();
            d.Vorlage = this.Vorlage.Stichtag.OekoVorlage;
            if (d.ShowDialog() == DialogResult.OK)
            {
                this.tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
                this.lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", RS.Bll.Format.Betrag(this.Vorlage.Foerdersatz, 2));
            }
            d.Dispose();
            Calculate();

        }

        /// <summary>
        /// Resets the term to the Stichtag's WartungLaufzeit in both box and template; the designer
        /// settings keep this button hidden.
        /// </summary>
        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeit;
            this.Vorlage.Laufzeit = this.Vorlage.Stichtag.WartungLaufzeit;
            Calculate();
        }
        /// <summary>
        /// Only writes the box; the template's Rate and a recalculation follow only through
        /// tbRate's TextChanged handler.
        /// </summary>
        private void pbRate_Click(object sender, EventArgs e)
        {
            this.tbRate.Value = this.Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true);
        }

        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatz;
            this.Vorlage.Zinssatz = this.Vorlage.Stichtag.WartungZinssatz;
            Calculate();
        }

        /// <summary>
        /// Ignores the typed text and refills the bonus from the template, then refreshes the total
        /// with the current factor.
        /// </summary>
        private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
        {
            this.tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
            this.tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor);
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates, e.g. 25.7 becomes 25; the box itself is set to show no decimal
            // places.
            this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
            Calculate();
        }
        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Rate = this.tbRate.Value;
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Taken as entered, with up to three decimals as set for this box.
            this.Vorlage.Zinssatz = this.tbZinssatz.Value;
            Calculate();
        }

        /// <summary>
        /// Disposes the designer's components container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                tt.Dispose();
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Created per instance and filled by SetToolTips during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();












        #endregion

    }
}
