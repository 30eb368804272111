/*
 * The panel edits a FoerderVorlage_19 model through date pickers and amount boxes, and shows the
 * rate, remaining term and applicable law that the model computes. OnViewerLoad copies the model's
 * values into the controls and only then subscribes the change handlers. After that, each edit
 * writes the control's value back into the model and calls CalculateValues, which refreshes every
 * derived display from the model. The model must be assigned through FoerderVorlage before
 * OnViewerLoad runs, because every member reads it through Vorlage.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public partial class ctlFoerderVorlage_19 : Client.Common.Controls.ctlBaseClass, IViewerVorlage
    {
        public Object foerderVorlage;

        public ctlFoerderVorlage_19()
        {
            InitializeComponent();
        }

        public Object FoerderVorlage
        {
            get
            {
                return this.foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// The "as" cast yields null when the stored object is not a FoerderVorlage_19, so every
        /// member that goes through Vorlage would then throw NullReferenceException.
        /// </summary>
        public FoerderVorlage_19 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_19;
            }
        }


        #region IViewer Members

        public IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // MinDate is set before Value because DateTimePicker throws
            // ArgumentOutOfRangeException when Value is below MinDate. A model date earlier than
            // MinZusicherungDate therefore fails here. The takeover picker gets no minimum.
            this.dtpicZusicherung.MinDate = this.Vorlage.MinZusicherungDate;
            this.dtpicDarlehen.MinDate = this.Vorlage.MinZusicherungDate;
            this.dtpicDarlehen.Value = this.Vorlage.DatumDarlehensvertrag;
            this.dtpicZusicherung.Value = this.Vorlage.ZusicherungsDatum;
            this.dtpicUebernahme.Value = this.Vorlage.DatumUebernahme;
            this.tbDarlehen_uspruenglich.Value = this.Vorlage.Darlehenshoehe;
            this.tbDarlehen_aushaftend.Value = this.Vorlage.CurrentDarlehenshoehe;
            this.tbRate.Value = this.Vorlage.GetRate();
            // Handlers are attached only after the initial values are set, so loading does not
            // write values back or recalculate. The rate is set directly above, but the term and
            // info labels keep their designer text until OnViewerActivate calls CalculateValues.
            this.tbDarlehen_aushaftend.TextChanged += new EventHandler(tbDarlehen_aushaftend_TextChanged);
            this.tbDarlehen_uspruenglich.TextChanged += new EventHandler(tbDarlehen_uspruenglich_TextChanged);
            this.dtpicDarlehen.ValueChanged += new EventHandler(dtpicDarlehen_ValueChanged);
            this.dtpicZusicherung.ValueChanged += new EventHandler(dtpicZusicherung_ValueChanged);
            this.dtpicUebernahme.ValueChanged += new EventHandler(dtpicUebernahme_ValueChanged);
            this.pbDarlehensbetrag.Click += new EventHandler(pbDarlehensbetrag_Click);
            return true;
        }

        void pbDarlehensbetrag_Click(object sender, EventArgs e)
        {
            // Replaces the outstanding amount with the figure the model derives, overwriting
            // whatever the user typed.
            this.tbDarlehen_aushaftend.Value = this.Vorlage.GetAushaftendesDarlehen();
        }

        void dtpicUebernahme_ValueChanged(object sender, EventArgs e)
        {
            this.Vorlage.DatumUebernahme = this.dtpicUebernahme.Value;
            this.CalculateValues();
        }

        void tbDarlehen_uspruenglich_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehenshoehe = this.tbDarlehen_uspruenglich.Value;
            CalculateValues();
        }

        private void CalculateValues()
        {
            // Reads the rate, remaining term and law from the model, so the model must already
            // hold every edited value when this runs.
            this.tbRate.Value = this.Vorlage.GetRate();
            this.lbRestlaufzeit.Text = string.Format("{0} Monate\nRestlaufzeit",Format.Betrag(this.Vorlage.Restlaufzeit,2));
            // A GueltigBis of DateTime.MaxValue marks an open-ended law and gets the "bis auf
            // weiteres" wording; any other value prints a closing date. The law is fetched again
            // for each field it supplies.
            if (this.Vorlage.GetFoerderungsgesetz().GueltigBis == DateTime.MaxValue)
            {
                this.lbInfo.Text = string.Format("Berechnung nach {0},\ngültig von {1} bis auf weiteres", this.Vorlage.GetFoerderungsgesetz().Bezeichnung, this.Vorlage.GetFoerderungsgesetz().GueltigVon.ToShortDateString());
            }
            else
            {
                this.lbInfo.Text = string.Format("Berechnung nach {0},\ngültig von {1} bis {2}", this.Vorlage.GetFoerderungsgesetz().Bezeichnung, this.Vorlage.GetFoerderungsgesetz().GueltigVon.ToShortDateString(), this.Vorlage.GetFoerderungsgesetz().GueltigBis.ToShortDateString());
            }
        }

        void dtpicZusicherung_ValueChanged(object sender, EventArgs e)
        {
            this.Vorlage.ZusicherungsDatum = this.dtpicZusicherung.Value;
            CalculateValues();
        }

        void dtpicDarlehen_ValueChanged(object sender, EventArgs e)
        {
            this.Vorlage.DatumDarlehensvertrag= this.dtpicDarlehen.Value;
            CalculateValues();
        }

        void tbDarlehen_aushaftend_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.CurrentDarlehenshoehe = this.tbDarlehen_aushaftend.Value;
            CalculateValues();
        }

        /// <summary>
        /// Recalculates each time the panel is shown, so the labels match the model even if it
        /// changed while the panel was hidden.
        /// </summary>
        public bool OnViewerActivate()
        {
            this.CalculateValues();
            return true;
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        #endregion
    }
}
