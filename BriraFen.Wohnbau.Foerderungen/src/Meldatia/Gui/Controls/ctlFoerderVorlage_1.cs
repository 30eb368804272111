/*
 * Viewer page for a FoerderVorlage_1 loan calculation. OnViewerLoad sets the tooltips and the
 * image and attaches the event handlers. OnViewerActivate then fills the area, loan, energy
 * surcharge, subsidy amount, term and interest boxes from the Vorlage, and SetOtherValues derives
 * the rate, monthly subsidy and burden. Edits to the term, interest rate or rate are written back
 * into the Vorlage and trigger SetOtherValues again. The buttons load defaults from the Vorlage's
 * Stichtag, compute a rate, or open DlgOeko. OnViewerDeactivate validates the Vorlage and returns
 * whether it is valid.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public class ctlFoerderVorlage_1 : BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Released by the Disposed handler attached in the constructor.
        /// </summary>
        ToolTip tt = new ToolTip();

        private Object vorlage;

        public ctlFoerderVorlage_1()
            : base()
        {
            // The tooltip component is not part of the designer container, so it is disposed
            // explicitly when the control is.
            Disposed += delegate { tt.Dispose(); };
        }

        #region Public Properties

        public Object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// Null unless FoerderVorlage holds a FoerderVorlage_1; every viewer method and handler
        /// dereferences it, so FoerderVorlage must be set before OnViewerLoad.
        /// </summary>
        private FoerderVorlage_1 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_1; }
        }

        #endregion

        #region IViewer Members

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            SetToolTips();

            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap(
                "BriraFen.Wohnbau.Resourcen.Images", "money");

            // The handlers are attached here rather than in the constructor, so they react only
            // after the host has loaded the viewer and the Vorlage is available.
            this.tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);

            this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);

            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

            this.pbEnergiezuschlag.Click += new EventHandler(pbEnergiezuschlag_Click);

            this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);

            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);

            this.pbRate.Click += new EventHandler(pbRate_Click);

            this.tbRate.TextChanged += new EventHandler(tbRate_TextChanged);



            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
            tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
            tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.pbEnergiezuschlag, "Berechnen des Energiezuschlags");
            tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(this.pbRate, "Berechnung der Rate");

        }

        public bool OnViewerDeactivate()
        {
            // Validate must run first, because IsValid reflects its result.
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            this.tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
            this.tbDarlehen.Value = Vorlage.GetDarlehen();
            this.tbEnergiezuschlag.Value = Vorlage.GetOekoFoerderung();
            this.tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();
            this.tbLaufzeit.Value = Vorlage.Laufzeit;
            this.tbZinssatz.Value = Vorlage.Zinssatz;
            // Runs after term and interest are set, because the rate, subsidy and burden shown
            // there depend on them.
            SetOtherValues();
            return true;
        }

        /// <summary>
        /// Virtual, so a derived page can show different derived values; the handlers below all
        /// call it after changing the Vorlage.
        /// </summary>
        protected virtual void SetOtherValues()
        {
            this.lbFoerderbetragprom2.Text =
                string.Format("Förderhöhe {0} pro m²", Format.Betrag(Vorlage.Darlehenfaktor, 2));
            this.tbRate.Value = Vorlage.Rate;
            this.tbZuschuss.Value = Vorlage.GetZuschuss();
            this.tbBelastung.Value = Vorlage.GetBelastung();

            // A subsidy of 0 means no grant. Any other value below 3, for example 2.50 (including
            // a negative amount), gets the minimum-amount notice. A value of 3 or more clears the
            // label.
            if (this.tbZuschuss.Value == 0)
                this.lbZuschuss.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
            else if (this.tbZuschuss.Value != 0 && this.tbZuschuss.Value < 3)
                this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
            else
                this.lbZuschuss.Text = "";
        }

        private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
        {
            // The typed text is not stored; the box is reset to the value computed by the Vorlage,
            // and the Förderhöhe is refreshed with it.
            this.tbEnergiezuschlag.Value =
                Vorlage.GetOekoFoerderung();
            this.tbFoerderhoehe.Value =
                Vorlage.GetFoerderhoehe();
        }


        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates the box's decimal value to whole years.
            Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
            SetOtherValues();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = this.tbZinssatz.Value;
            SetOtherValues();
        }

        private void pbEnergiezuschlag_Click(object sender, EventArgs e)
        {
            DlgOeko dlg = null;
            dlg = new DlgOeko();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
            // The dialog edits the Stichtag's OekoVorlage directly. Only on OK is the energy
            // surcharge box refreshed, but the derived values are recomputed either way after the
            // dialog is disposed.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.tbEnergiezuschlag.Value =
                    Vorlage.GetOekoFoerderung();
            }
            dlg.Dispose();
            SetOtherValues();
        }

        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            // Only the box is set here; Vorlage.Laufzeit follows through tbLaufzeit_TextChanged
            // when the box's text changes.
            this.tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
        }

        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
        }

        private void pbRate_Click(object sender, EventArgs e)
        {
            // The computed rate reaches Vorlage.Rate through tbRate_TextChanged, which then
            // refreshes subsidy and burden.
            this.tbRate.Value = Vorlage.GetRate();
        }

        private void tbRate_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Rate = this.tbRate.Value;
            SetOtherValues();
        }


        #endregion

    }
}
