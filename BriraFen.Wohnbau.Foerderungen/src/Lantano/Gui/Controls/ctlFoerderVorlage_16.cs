/*
 * Panel for a FoerderVorlage_16 model with a base-consumption combo, a choice of 5 or 8 year
 * subsidy term and three add-on amounts. It shows the loan, rate, subsidy and add-on sum that the
 * model computes. OnViewerLoad binds the combo and attaches the handlers, and OnViewerActivate
 * then copies the model into the controls, which can already fire those handlers. Each handler
 * writes one control value into the model and refreshes the derived boxes that depend on it. The
 * model must be assigned through FoerderVorlage before either call, since every member reads it
 * through Vorlage.
 */
using System;
using 
System.Collections.Generic;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public class ctlFoerderVorlage_16: ctlFoerderVorlage_16_vo, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds whatever the host assigns; Vorlage casts it on each read and yields null for any
		/// other type.
		/// </summary>
		object foerderVorlage = null;

		#region Constructors

		public ctlFoerderVorlage_16()
		{
		}

		#endregion // Constructors

		#region IViewerVorlage Members

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value;}
		}

		#endregion

		#region IViewer Members

		public IViewer Context
		{
			get { return this; }
		}

		public FoerderVorlage_16 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_16; }
		}

		#endregion

		#region IViewer Members

		public bool OnViewerLoad()
		{
			// Init Combos:
			cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
			// Items display their Grenzen text, while SelectedValue carries Id, which the change
			// handler casts to int and stores as Grundverbrauch.
			cboGrundverbrauch.DisplayMember = "Grenzen";
			cboGrundverbrauch.ValueMember = "Id";
			
			// Set Events:
			cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);
			pb_Oeko.Click += new EventHandler(pb_Oeko_Click);
			pb_Wohnstarthilfe.Click += new EventHandler(pb_Wohnstarthilfe_Click);
			rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
			rb8Jahre.CheckedChanged += new EventHandler(rb8Jahre_CheckedChanged);
			tbWohnstarthilfe.TextChanged += new EventHandler(tbWohnstarthilfe_TextChanged);
			tbBehinderteneinrichtung.TextChanged += new EventHandler(tbBehinderteneinrichtung_TextChanged);
			tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// Init content: 
			cboGrundverbrauch.SelectedValue = Vorlage.Grundverbrauch;

			// A term other than 5 or 8 leaves both buttons unchecked. A button that changes state
			// here runs its CheckedChanged handler, which stores the same term and recalculates
			// the subsidy.
			rb8Jahre.Checked = (Vorlage.LaufzeitZuschuss == 8);
			rb5Jahre.Checked = (Vorlage.LaufzeitZuschuss == 5);

            // The loan is read first because a zero loan marks a refused application and decides
            // whether the add-on boxes can be used.
            tbHoehe.Value = Vorlage.GetDarlehen();

            // With a zero loan only the three inputs are disabled; the rate, sum and subsidy boxes
            // keep whatever they showed before.
            if (tbHoehe.Value == 0.0m)
            {
                tbBehinderteneinrichtung.Enabled = false;
                tbWohnstarthilfe.Enabled = false;
                tbOeko.Enabled = false;
            }
            else
            {
                tbBehinderteneinrichtung.Enabled = true;
                tbWohnstarthilfe.Enabled = true;
                tbOeko.Enabled = true;

                tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
                tbOeko.Value = Vorlage.Oeko;
                tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;

                tbRate.Value = Vorlage.GetRate();
                tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
                        
            // The warning text is set on each activation, so it is cleared once the income no
            // longer exceeds the limit.
            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
                lbHinweisEinkommen.Text = "";            
 
			return true;
		}

		#endregion

		#region Event-Handling

		private void pb_Oeko_Click(object sender, EventArgs e)
		{
			DlgOeko_1 dlgOeko = null;
			
            // Dialog initialisieren:
			dlgOeko = new DlgOeko_1();
			dlgOeko.Vorlage = Vorlage;

            // Darlehen ermitteln:
            if (tbHoehe.Value != 0)
            {
                // Dialog anzeigen:
                if (dlgOeko.ShowDialog() == DialogResult.OK)
                {
                    // Förderung übernehmen:
                    tbOeko.Value = dlgOeko.FoerderSumme;
                }
            }
            else
            {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!",
                    "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            dlgOeko.Dispose();
		}

		void pb_Wohnstarthilfe_Click(object sender, EventArgs e)
		{
			// The button replaces the typed amount with the model's own figure and then refreshes
			// the add-on sum from the model.
			tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
			tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
		}

		void rb5Jahre_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires on the button being unchecked; only the newly checked one
			// writes the model, so each switch stores one term.
			if (rb5Jahre.Checked)
			{
				Vorlage.LaufzeitZuschuss = 5;
				tbZuschuss.Value = Vorlage.GetZuschuss();
			}
		}

		void rb8Jahre_CheckedChanged(object sender, EventArgs e)
		{
			if (rb8Jahre.Checked)
			{
				Vorlage.LaufzeitZuschuss = 8;
				tbZuschuss.Value = Vorlage.GetZuschuss();
			}
		}


		void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
		{
			// Each add-on handler stores its box value and then recomputes the sum from the model.
			Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
			tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
			
		}

		void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
			tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
			
		}

		void tbOeko_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Oeko = tbOeko.Value;
			tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
		}

		private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Update Vorlage:
			Vorlage.Grundverbrauch = (int) cboGrundverbrauch.SelectedValue;
			// Loan and rate depend on Grundverbrauch, so both are recomputed after the model is
			// updated.
			tbHoehe.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
		}

		#endregion // EventHandling


	}
}
