/*
 * Shows a subsidy calculation held in a FoerderVorlage_30 object and lets the user change some of
 * its inputs. The host assigns FoerderVorlage. It then calls OnViewerLoad to wire handlers,
 * tooltips and the image, and OnViewerActivate to copy stored inputs into the boxes and run
 * Calculate. OnViewerDeactivate validates before leaving. Calculate reads all results from the
 * Vorlage and its Stichtag and writes them into read-only boxes. Each handler first writes its
 * changed input back to the Vorlage, because Calculate never reads inputs from the boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_30_eldarex : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Untyped holder for the calculation object; every method below goes through Vorlage, so
        /// it must hold a FoerderVorlage_30 before OnViewerLoad or OnViewerActivate runs.
        /// </summary>
        private object vorlage = null;

        public ctlFoerderVorlage_30_eldarex()
        {
            InitializeComponent();
        }

        public IViewer Context
        {
            get { return this; }
        }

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
        /// The "as" cast yields null for any other type, and every member access on Vorlage would
        /// then throw.
        /// </summary>
        private FoerderVorlage_30 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_30; }
        }

        /// <summary>
        /// One ToolTip instance shared by all controls, filled once in SetToolTips.
        /// </summary>
        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Refreshes all result boxes and messages from the Vorlage; when the income limit is
        /// exceeded the boxes keep their previous values and only the broken rule is recorded.
        /// </summary>
        private void Calculate()
        {
            // The sign of this value selects the message case below.
            decimal Zuschuss = 0;

            if (this.Vorlage.Stichtag.EinkommenZuHoch == false)
            {
                this.tbDarlehen.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.Darlehenfaktor);
                this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung();
                this.tbFoerderhoehe.Value = this.Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor);
                this.tbRate.Value = this.Vorlage.Rate;
                Zuschuss = this.Vorlage.Zuschuss;
                this.tbBelastung.Value = this.Vorlage.Stichtag.GetBelastung(this.Vorlage.Annuitaet, this.Vorlage.Darlehenfaktor, true, this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                this.lbFoerderbetragprom2.Text = string.Format("Fördersatz {0} EUR/m²", Format.Betrag(this.Vorlage.Stichtag.GetFoerdersatz(this.Vorlage.Darlehenfaktor), 2));

                this.lbAZuschuss.Text = "mtl. Zuschuss";
                this.lbVerkuerzteLZ.Visible = false;

                // Cases: zero means no grant; between 0 and 3 shows the minimum message and
                // displays 0; negative relabels the row as an increased payment and shows the
                // shortened term; 3 or more clears the message. Example: 2,50 shows the message
                // and 0,00; -40 shows "verstärkter Aufwand" with 40,00.
                if (Zuschuss == 0)
                {
                    this.lbZuschuss.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
                }
                else if (Zuschuss != 0 && Zuschuss < 3)
                {
                    if (Zuschuss < 0)
                    {
                        this.lbAZuschuss.Text = "verstärkter Aufwand";
                        this.lbZuschuss.Text = "";
                        // Restlaufzeit is shown with no decimals.
                        this.lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", Format.Betrag(this.Vorlage.Restlaufzeit, 0));
                        this.lbVerkuerzteLZ.Visible = true;
                    }
                    else
                    {
                        this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                        Zuschuss = 0;
                    }
                }
                else
                {
                    this.lbZuschuss.Text = "";
                }

                // The box always shows the magnitude; the label text carries the sign.
                if (Zuschuss < 0) Zuschuss = Zuschuss * (-1);
                this.tbZuschuss.Value = Zuschuss;

                // Runs after the cases above, so this warning replaces any shortened-term text in
                // the same label.
                if (this.tbBelastung.Value > this.Vorlage.Stichtag.GetZumutbarerAufwand(this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
                {
                    this.lbVerkuerzteLZ.Visible = true;
                    this.lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!", new object[0]);
                }
            }

            // Runs on every call, even when the branch above was skipped, so the rule always
            // reflects the current income state before Validate.
            this.Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", this.Vorlage.Stichtag.EinkommenZuHoch);
            this.Vorlage.Validate();
        }

        #region IViewer implementation

        /// <summary>
        /// Loads stored inputs into the boxes, then derives everything else through Calculate.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.tbNutzflaeche.Value = this.Vorlage.Stichtag.FoerderNutzflaeche;
            this.chkAusZuAufbauten.Checked = this.Vorlage.AusZuAufbauten;
            this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
            this.tbZinssatz.Value = this.Vorlage.Zinssatz;
            Calculate();
            return true;
        }

        /// <summary>
        /// Leaving the view is allowed only when validation passes.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();

            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// Handlers are attached here rather than in the designer; calling this twice would attach
        /// each one twice and run it twice per event.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();

            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            this.chkAusZuAufbauten.CheckedChanged += new EventHandler(chkAusZuAufbauten_CheckedChanged);
            this.pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);
            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            this.pbRate.Click += new EventHandler(pbRate_Click);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            this.tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            this.tbRate.TextChanged += new EventHandler(tbRate_TextChanged);

            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.chkAusZuAufbauten, "Aus-, Zu- und Aufbauten erhöhen den Fördersatz");
            tt.SetToolTip(this.pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
            tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
            tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
            tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
            tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
        }
        #endregion IViewer implementation

        #region EventHandling

        /// <summary>
        /// Stores the flag before recalculating, since Calculate reads it from the Vorlage.
        /// </summary>
        private void chkAusZuAufbauten_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.AusZuAufbauten = this.chkAusZuAufbauten.Checked;
            this.Calculate();
        }

        /// <summary>
        /// The dialog edits Stichtag.OekoVorlage directly; the box is refreshed only on OK, but
        /// Calculate runs either way.
        /// </summary>
        private void pbEnergiezuschlag_Click(object sender, EventArgs e)
        {
            OekoMeasuresDialog frm = null;

            frm = new OekoMeasuresDialog();
            frm.Vorlage = this.Vorlage.Stichtag.OekoVorlage;

            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung();
            }
            this.Calculate();
        }

        /// <summary>
        /// Resets the term to the Stichtag default in both the box and the Vorlage.
        /// </summary>
        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeit;
            this.Vorlage.Laufzeit = this.Vorlage.Stichtag.WartungLaufzeit;
            this.Calculate();
        }

        /// <summary>
        /// Writes only the box; the Vorlage is not updated here.
        /// </summary>
        private void pbRate_Click(object sender, EventArgs e)
        {
            this.tbRate.Value = this.Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true);
        }

        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatz;
            this.Vorlage.Zinssatz = this.Vorlage.Stichtag.WartungZinssatz;
            this.Calculate();
        }

        /// <summary>
        /// Any text change is overwritten with the computed energy bonus, and the subsidy amount is
        /// recomputed; Calculate is not called.
        /// </summary>
        private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
        {
            this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung();
            this.tbFoerderhoehe.Value = this.Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor);
        }

        /// <summary>
        /// The cast drops any fractional part; the box shows no decimals.
        /// </summary>
        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
            this.Calculate();
        }

        /// <summary>
        /// The typed rate is not stored; Calculate resets this box from Vorlage.Rate.
        /// </summary>
        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        /// <summary>
        /// Stores the rate in the Vorlage so Calculate uses it.
        /// </summary>
        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Zinssatz = this.tbZinssatz.Value;
            this.Calculate();
        }
        #endregion EventHandling

    }
}
