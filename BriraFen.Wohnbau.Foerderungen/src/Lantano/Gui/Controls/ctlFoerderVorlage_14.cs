/*
 * Edits a renovation grant record of type FoerderVorlage_14 through the controls laid out in
 * ctlFoerderVorlage_14_vo. OnViewerLoad binds the renovation types, grant types and picture, then
 * attaches the handlers. OnViewerActivate copies the record into the controls, using
 * SetControlsSanierung and SetControlsFoerderTyp to switch labels, visibility and positions for
 * the current modes. Each input handler writes its value into Vorlage and calls Calculate, which
 * refreshes the computed, read-only amounts. Buttons labelled "<" copy a default or limit from the
 * record into their input box, so that box's own handler then stores the value and recalculates.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_14 : ctlFoerderVorlage_14_vo, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the record assigned by the host; the Vorlage property reads it as
        /// FoerderVorlage_14, and any other type yields null.
        /// </summary>
        private object foerderObject;

		public ctlFoerderVorlage_14()
		{
		}

        public object FoerderVorlage
        {
            get
            {
                return foerderObject;
            }
            set
            {
                foerderObject = value;
            }
        }

        #region IViewerVorlage Members

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        #endregion

        public FoerderVorlage_14 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_14;
            }
        }

        #region IViewer Members

        /// <summary>
        /// Data sources are bound before any SelectedIndexChanged handler is attached, so the
        /// initial selections made by binding do not write into the record. Like any += wiring,
        /// calling this twice would attach every handler twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            cboSanierung.DataSource = Vorlage.SanierungsArten;
            cboSanierung.DisplayMember = "Text";
            cboSanierung.ValueMember = "Tag";
            cboFoerderArt.DataSource = Vorlage.Auswahl;
            cboFoerderArt.DisplayMember = "Text";
            cboFoerderArt.ValueMember = "Tag";
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");


            cboSanierung.SelectedIndexChanged += new EventHandler(cboSanierung_SelectedIndexChanged);
            cboFoerderArt.SelectedIndexChanged += new EventHandler(cboFoerderArt_SelectedIndexChanged);
            tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            tbFlaeche.TextChanged += new EventHandler(tbFlaeche_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);

            pbSolaranlage.Click += new EventHandler(pbSolaranlage_Click);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
            pbBasis.Click += new EventHandler(pbBasis_Click);
            cboZuschusshoehe.SelectedIndexChanged += new System.EventHandler(cboZuschusshoehe_SelectedIndexChanged);

            return true;
        }

        /// <summary>
        /// Runs the record's validation and returns its IsValid result.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// The current Zuschusswert is saved before anything else. SetControlsFoerderTyp replaces
        /// the Zuschusshoehe data source, and that selection change must not overwrite the stored
        /// value.
        /// </summary>
        public bool OnViewerActivate()
        {
            int zu = 0;
            zu = Vorlage.Zuschusswert;
            cboSanierung.SelectedValue = Vorlage.CurrentSanierungsArt;
            SetControlsSanierung();

            cboFoerderArt.SelectedValue = Vorlage.CurrentFoerderTyp;
            cboZuschusshoehe.SelectedIndexChanged -= new EventHandler(cboZuschusshoehe_SelectedIndexChanged);
            SetControlsFoerderTyp();

            chkDenkmalschutz.Checked = Vorlage.Denkmalschutz;


            tbSolaranlage.Value = Vorlage.Solaranlage;
            tbFoerderbareKosten.Value = Vorlage.FoerderbareKosten;
            // If no list entry has Id equal to the saved value, the selection is not set to it.
            cboZuschusshoehe.SelectedValue = zu;
            cboZuschusshoehe.SelectedIndexChanged += new EventHandler(cboZuschusshoehe_SelectedIndexChanged);


            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
            {
                lbHinweisEinkommen.Text = "";
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Renovation type 0 shows the existing Nutzfläche read-only, taken from the Stichtag. Any
        /// other type makes the box an editable Erweiterungsfläche stored in the record.
        /// </summary>
        public void SetControlsSanierung()
        {
            decimal erweiterung;

            if (Vorlage.CurrentSanierungsArt == 0)
            {
                lbErweiterungFlaeche.Text = "Nutzfläche";
                tbFlaeche.Value = Vorlage.Stichtag.Nutzflaeche;

                lbFoerderFlaeche.Visible = true;
                // The förderbar area is looked up by the Stichtag's number of persons; with 0
                // persons the label is left empty.
                if(Vorlage.Stichtag.Personen>0)
                {
                    lbFoerderFlaeche.Text =
                        String.Format("Förderbar: {0} m²", Format.Betrag(Vorlage.FoerderNutzflaecheCollection[Vorlage.Stichtag.Personen], 2));
                }
                else
                {
                    lbFoerderFlaeche.Text = "";
                }
                tbFlaeche.ReadOnly = true;
            }
            else
            {
                erweiterung = 0;
                lbErweiterungFlaeche.Text = "Erweiterungsfläche";
                if (Vorlage.Stichtag.Personen > 0)
                {
                    // Example: MaxErweiterungsflaeche 130 and Nutzflaeche 95 give 35, shown as the
                    // förderbar area. With 0 persons the label shows 0.
                    erweiterung =
                        Vorlage.MaxErweiterungsflaeche - Vorlage.Stichtag.Nutzflaeche;
                }
                lbFoerderFlaeche.Text =
                    String.Format("Förderbar: {0} m²", Format.Betrag(erweiterung, 2));
                // In this mode, setting the value raises tbFlaeche_TextChanged, which writes
                // Erweiterungsflaeche and recalculates only when the renovation type is 1.
                tbFlaeche.Value = Vorlage.Erweiterungsflaeche;
                tbFlaeche.ReadOnly = false;
            }
        }

        /// <summary>
        /// The annuity type shows term, rate, interest and burden, with a monthly Zuschuss. Every
        /// other type hides them and shows a one-off Zuschuss instead. Both branches rebind the
        /// Zuschusshoehe list to the values that belong to that type.
        /// </summary>
        public void SetControlsFoerderTyp()
        {
            if (Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
            {
                cboZuschusshoehe.DataSource = Vorlage.A_Zuschusswerte;
                tbDarlehen.Value = Vorlage.EigenFremdmittel;
                lbLaufzeit.Visible = true;
                tbLaufzeit.Visible = true;
                tbLaufzeit.Value = Vorlage.Laufzeit;
                lbRate.Visible = true;
                tbRate.Visible = true;
                tbRate.Value = Vorlage.GetRate();
                tbZinssatz.Visible = true;
                tbZinssatz.Value = Vorlage.Zinssatz;
                lbZinssatz.Visible = true;

                pbLaufzeit.Visible = true;
                pbZinssatz.Visible = true;

                // In annuity mode the Zuschuss row sits below the Rate row; the one-off branch
                // moves it up into the row freed by the hidden term and interest boxes.
                lbZuschuss.Location = new Point(10, 232);
                lbZuschuss.Text = "monatlicher Zuschuss";
                tbZuschuss.Location = new Point(126, 234);
                tbZuschuss.Value = Vorlage.GetZuschuss();
                tbBelastung.Visible = true;
                lbBelastung.Visible = true;
                // Belastung is rate minus Zuschuss, so a Rate of 600 and a Zuschuss of 150 show
                // 450.
                tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();
            }
            else
            {
                cboZuschusshoehe.DataSource = Vorlage.E_Zuschusswerte;
                tbDarlehen.Value = Vorlage.EigenFremdmittel;
                lbLaufzeit.Visible = false;
                tbLaufzeit.Visible = false;
                lbRate.Visible = false;
                tbRate.Visible = false;
                tbZinssatz.Visible = false;
                lbZinssatz.Visible = false;

                pbLaufzeit.Visible = false;
                pbZinssatz.Visible = false;

                lbZuschuss.Text = "Einmalzuschuss";
                lbZuschuss.Location = new Point(10, 184);
                tbZuschuss.Location = new Point(126, 186);
                tbZuschuss.Value = Vorlage.GetEinmalZuschuss();

                lbBelastung.Visible = false;
                tbBelastung.Visible = false;
            }
            cboZuschusshoehe.DisplayMember = "Bezeichnung";
            cboZuschusshoehe.ValueMember = "Id";
        }

        /// <summary>
        /// Recomputes only the read-only outputs for the current grant type. FoerderbareKosten is
        /// refreshed in both cases.
        /// </summary>
        private void Calculate()
        {
            if (Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
            {
                tbRate.Value = Vorlage.GetRate();
                tbZuschuss.Value = Vorlage.GetZuschuss();
                tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();
            }
            else
            {
                tbZuschuss.Value = Vorlage.GetEinmalZuschuss();
            }

            tbFoerderbareKosten.Value = Vorlage.FoerderbareKosten;
        }


        # region Event Handling
        /// <summary>
        /// Calculate runs before the controls switch mode. SetControlsSanierung may then write the
        /// area box, which in type 1 triggers one more recalculation through tbFlaeche_TextChanged.
        /// </summary>
        private void cboSanierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentSanierungsArt = (int)this.cboSanierung.SelectedValue;
            Calculate();
            SetControlsSanierung();
        }

		/// <summary>
		/// SetControlsFoerderTyp rebinds the Zuschusshoehe list here with its handler attached, so
		/// a resulting selection change stores the new entry's Id and recalculates.
		/// </summary>
		private void cboFoerderArt_SelectedIndexChanged(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int)this.cboFoerderArt.SelectedValue;
			SetControlsFoerderTyp();
		}

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.EigenFremdmittel = tbDarlehen.Value;
            Calculate();
        }

        /// <summary>
        /// Only type 1 stores the area. In type 0 the box shows the Nutzfläche from the Stichtag,
        /// which must not end up in Erweiterungsflaeche.
        /// </summary>
        private void tbFlaeche_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage.CurrentSanierungsArt == 1)
            {
                Vorlage.Erweiterungsflaeche = tbFlaeche.Value;
                Calculate();
            }
        }

        private void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates toward zero, so 12.7 would become 12; the box itself is set up
            // for 0 decimal digits.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;
            Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        private void tbSolaranlage_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Solaranlage = tbSolaranlage.Value;
            Calculate();
        }

        /// <summary>
        /// Copying the limit into the box raises tbSolaranlage_TextChanged, which stores it and
        /// recalculates.
        /// </summary>
        private void pbSolaranlage_Click(object sender, EventArgs e)
        {
            tbSolaranlage.Value = Vorlage.MaxSolaranlageBetrag;
        }

        private void pbLaufzeit_Click(object sender, EventArgs e)
        {
            tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitSanierung;
        }

        private void pbZinssatz_Click(object sender, EventArgs e)
        {
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSanierung;
        }

        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Denkmalschutz = chkDenkmalschutz.Checked;
            Calculate();
        }

        /// <summary>
        /// Uses the förderbare Kosten as the Sanierungskosten. tbDarlehen_TextChanged then stores
        /// them as EigenFremdmittel and recalculates.
        /// </summary>
        private void pbBasis_Click(object sender, EventArgs e)
        {
            tbDarlehen.Value = Vorlage.FoerderbareKosten;
        }

        private void cboZuschusshoehe_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnergieGrundwert g = null;

            g = cboZuschusshoehe.SelectedItem as EnergieGrundwert;

            // A selection that is not an EnergieGrundwert, for example an empty list, leaves
            // Zuschusswert unchanged, but the amounts are still recalculated.
            if (g != null)
            {
                Vorlage.Zuschusswert = g.Id;
            }

            Calculate();
        }
        #endregion
    }
}
