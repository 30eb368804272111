/*
 * Edits a FoerderVorlage_25 through a Windows Forms panel: combo boxes and numeric boxes write
 * into Vorlage properties, a recalculation stores the grant in SummeZuschuss, and the results are
 * written back into the boxes. OnViewerLoad binds the lists and tooltips. OnViewerActivate first
 * pushes the stored Vorlage state into the controls and only then attaches most event handlers, so
 * loading does not start a recalculation. Calculate picks the annuity or one-off computation from
 * CurrentFoerderTyp, and SetControlsFoerderTyp then redraws the panel for that type. Cost and
 * percentage fields arrive only from the measures dialog, and the eco bonus fields depend on
 * SummeSanierungskosten being above zero.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Maske für die Förderungsrichtlinie
	///	(Thermische Sanierung)
	/// </summary>
	public class ctlFoerderVorlage_25_090401 : Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer
	{
		#region Variablen

		private System.ComponentModel.IContainer components;
	
		protected XGroupBox gb;
		protected XLabel lbSanierungsmassnahmen;
		protected PictureBox picBox;
		protected XLabel lbFoerderFlaeche;
		protected XNumericTextBox tbBelastung;
		protected XLabel lbBelastung;
		protected XNumericTextBox tbFoerderbareKosten;
		protected XLabel lbFoerderbareKosten;
		protected XButton pbZinssatz;
		protected XButton pbLaufzeit;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		protected XComboBox cboFoerderArt;
		protected XLabel lbFoerderArt;
		protected XLabel lbm2;
		protected XNumericTextBox tbFlaeche;
		protected XLabel lbErweiterungFlaeche;
		protected XComboBox cboSanierung;
		protected XLabel lbSanierungsart;
		protected XNumericTextBox tbOekobonus;
		protected XButton pbOekobonus;
		private XLabel lbOekobonus;
		private XGroupBox gbOekobonus;

		private XLabel xLabelGebaeudegroesse;
		private XComboBox cboGebaeudegroesse;
		private XComboBox cboVerbesserungsGrad;
		private XLabel xLabelGradVerbesserung;
		protected XButton pbUmfassendeMassnahmen;
		private System.Windows.Forms.CheckBox chkOekobonus;
		protected XLabel lbZuschuss;
		protected XNumericTextBox tbZuschuss;
		protected XButton pbZuschuss;

		/// <summary>
		/// Created with the control; OnViewerLoad assigns all tooltip texts to it.
		/// </summary>
		private ToolTip tt = new ToolTip();
		#endregion

		#region Konstruktor

		/// <summary>
		/// Only builds the controls; apart from the eco bonus button, whose Click is wired in
		/// InitializeComponent, all handlers are attached in OnViewerActivate.
		/// </summary>
		public ctlFoerderVorlage_25_090401()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}

		#endregion

		#region ereignisse

		private void pbLaufzeit_Click(object sender, EventArgs e)
		{
			// Loads the default term from the Stichtag; if this changes the box text,
			// tbLaufzeit_TextChanged stores it and recalculates.
			this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeitSanierung;
		}




		#region Eingabe

		/// <summary>
		/// Recalculates with the newly chosen type only when the type really changes; the type is
		/// stored and its percentages are copied into Vorlage by SetControlsFoerderTyp before the
		/// recalculation.
		/// </summary>
		private void cboFoerderArt_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Vorlage.CurrentFoerderTyp != (int)this.cboFoerderArt.SelectedValue)
			{
				// The cast unboxes SelectedValue, so the bound Tag values must be ints and an item
				// must be selected.
				this.Vorlage.CurrentFoerderTyp = (int) cboFoerderArt.SelectedValue;
				this.SetControlsFoerderTyp();
				if ((int)this.cboFoerderArt.SelectedValue == (int)FoerderVorlage_25.FoerderTyp.Annuitaeten)
					this.CalculateAnnuitätenzuschuss();
				else
					CalculateEinmalzuschuss();
			}

			this.Vorlage.CurrentFoerderTyp = (int) cboFoerderArt.SelectedValue;
			this.SetControlsFoerderTyp();
		}
		/// <summary>
		/// Stores the type first so that Calculate and SetControlsSanierung both read the new
		/// value.
		/// </summary>
		private void cboSanierung_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Vorlage.CurrentSanierungsArt = (int)this.cboSanierung.SelectedValue;
			Calculate();
			SetControlsSanierung();
		}

		private void cboVerbesserungsGrad_SelectedIndexChanged(object sender, EventArgs e)
		{
			CalculateOekobonus();
		}

		private void cboGebaeudegroesse_SelectedIndexChanged(object sender, EventArgs e)
		{
			CalculateOekobonus();
		}

		/// <summary>
		/// The area is written back only in Erweiterung mode; in Nutzflaeche mode the box is
		/// read-only and filled from the Stichtag, so Erweiterungsflaeche stays untouched.
		/// </summary>
		private void tbFlaeche_TextChanged(object sender, EventArgs e)
		{
			if (this.Vorlage.CurrentSanierungsArt == (int)FoerderVorlage_25.SanierungsArt.Erweiterung)
			{
				this.Vorlage.Erweiterungsflaeche = this.tbFlaeche.Value;
				Calculate();
			}
		}

		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The int cast drops any fraction, e.g. 12.7 becomes 12; the box is set up with no
			// decimal digits.
			this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
			Calculate();
		}

		private void tbOekobonus_TextChanged(object sender, EventArgs e)
		{
			// The int cast drops the cents of the bonus, e.g. 1.234,56 is stored as 1234.
			this.Vorlage.CurrentOekobonus = (int)this.tbOekobonus.Value;
			Calculate();
		}

		/// <summary>
		/// Stores the selected type first so the dialog works with the current type.
		/// </summary>
		private void pbUmfassendeMassnahmen_Click(object sender, EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int) this.cboFoerderArt.SelectedValue;
			
			Dlg_Sanierungsmassnahmen_090401 dlg = new Dlg_Sanierungsmassnahmen_090401();
			dlg.Vorlage = this.Vorlage;

			// On OK every cost, percentage and sum field is copied from dlg.Vorlage into Vorlage;
			// on cancel nothing changes here.
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				// EigenFremdmittel takes the eligible sum here, while the read-only box labelled
				// Sanierungskosten shows the total renovation costs.
				Vorlage.EigenFremdmittel = dlg.Vorlage.SummeFoerderbareKosten;
				this.tbDarlehen.Value = dlg.Vorlage.SummeSanierungskosten;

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

				// Shows the eligible costs, capped by SetFoerderbareKosten, before the grant
				// computed by the dialog is displayed.
				this.SetFoerderbareKosten();
				this.tbZuschuss.Value = dlg.Vorlage.SummeZuschuss;

				// A bonus is preset only when there are renovation costs; the building-size
				// combo's value is its Betrag, so it is the bonus amount itself.
				if (dlg.Vorlage.SummeSanierungskosten > 0)
				{
					Vorlage.CurrentOekobonus = (decimal)this.cboGebaeudegroesse.SelectedValue;
					ShowOekobonus(Vorlage.CurrentOekobonus);
				}

				// Enables or disables the bonus controls for the new costs; only the annuity type
				// needs the term, rate and burden refreshed.
				this.SetControlsOekobonus();
				if (Vorlage.CurrentFoerderTyp == (int) FoerderVorlage_25.FoerderTyp.Annuitaeten)
					SetControlsFoerderTyp();
			}
			dlg.Dispose();
		}

		private void pbZinssatz_Click(object sender, EventArgs e)
		{
			// Loads the default interest rate from the Stichtag.
			this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatzSanierung;
		}

		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Zinssatz = this.tbZinssatz.Value;
			Calculate();
		}
		
		/// <summary>
		/// Keeps SummeFoerderbareKosten in step with the bonus: on uncheck the current bonus is
		/// subtracted before it is zeroed, on check it is recomputed and then added. Example: sum
		/// 20.000, bonus 1.500; uncheck gives 18.500 and bonus 0; check again with a table bonus of
		/// 1.500 gives 20.000.
		/// </summary>
		private void chkOekobonus_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.OekobonusGewaehren = chkOekobonus.Checked;

			if (!this.Vorlage.OekobonusGewaehren)
			{
				this.Vorlage.SummeFoerderbareKosten -= this.Vorlage.CurrentOekobonus;
				this.Vorlage.CurrentOekobonus = 0;
			}
			else
			{
				CalculateOekobonus();
				this.Vorlage.SummeFoerderbareKosten += this.Vorlage.CurrentOekobonus;
			}

			this.tbOekobonus.Value = this.Vorlage.CurrentOekobonus;
			this.SetControlsOekobonus();
			this.SetFoerderbareKosten();
			Calculate();
		}

		/// <summary>
		/// A hand-edited grant is stored and the burden becomes rate minus grant, e.g. 250 − 60 =
		/// 190, without a full recalculation.
		/// </summary>
		private void tbZuschuss_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.SummeZuschuss = this.tbZuschuss.Value;
			this.tbBelastung.Value = this.tbRate.Value - this.tbZuschuss.Value;
		}

		/// <summary>
		/// Recomputes the grant from the displayed monthly rate, replacing any hand-entered value.
		/// </summary>
		private void pbZuschuss_Click(object sender, EventArgs e)
		{
			this.Vorlage.SummeZuschuss = this.GetZuschuss(this.tbRate.Value);
			this.tbZuschuss.Value = this.Vorlage.SummeZuschuss;
			this.tbBelastung.Value = this.tbRate.Value - this.tbZuschuss.Value;
		}

		private void pbOekobonus_Click(object sender, EventArgs e)
		{
			CalculateOekobonus();
		}
		#endregion
		#endregion

		#region Funktionen

		/// <summary>
		///  Berechnet die förderbaren Kosten und den Zuschuss
		/// </summary>
		private void Calculate()
		{
			// Both computations store their result in Vorlage.SummeZuschuss, which
			// SetControlsFoerderTyp then displays.
			if (this.Vorlage.CurrentFoerderTyp == (int)FoerderVorlage_25.FoerderTyp.Annuitaeten)
				CalculateAnnuitätenzuschuss();
			else
				CalculateEinmalzuschuss();

			// Shows the uncapped sum; SetControlsFoerderTyp calls SetFoerderbareKosten, which
			// replaces it with the capped value.
			this.tbFoerderbareKosten.Value = this.Vorlage.SummeFoerderbareKosten;
			SetControlsFoerderTyp();
		}
		
		/// <summary>
		/// Computes the monthly grant for the annuity type from the monthly rate given by
		/// Vorlage.GetRate.
		/// </summary>
		private void CalculateAnnuitätenzuschuss()
		{
			this.Vorlage.EigenFremdmittel = this.Vorlage.SummeFoerderbareKosten;
			decimal prozent = 0;
			decimal rate = 0;
			decimal rate6Jahre = 0;
			decimal belastung6Jahre = 0;
			decimal zuschuss = 0;

			// When the term is longer than LaufzeitZuschussMaximal, the grant is based on the rate
			// for the maximal term instead of the full term.
			if (this.Vorlage.Laufzeit > this.Vorlage.LaufzeitZuschussMaximal)
			{
				rate6Jahre = Vorlage.GetRate(this.Vorlage.LaufzeitZuschussMaximal);
				belastung6Jahre = rate6Jahre * 6;

				// Later checks overwrite earlier ones, so Solar wins over Heizung, which wins over
				// SchallWaerme.
				if (this.Vorlage.SanierungskostenSchallWaerme > 0)
					prozent = Vorlage.ProzentSchallWaerme;

				if (this.Vorlage.SanierungskostenHeizung > 0)
					prozent = Vorlage.ProzentHeizung;

				if (this.Vorlage.SanierungskostenSolar > 0)
					prozent = Vorlage.ProzentSolar;

				decimal attue = belastung6Jahre * (prozent / 100);
			}

			rate = Vorlage.GetRate(this.Vorlage.Laufzeit);
			// Example: term 20 and maximum 10 give GetZuschuss(rate for 10 years); term 8 gives
			// GetZuschuss(rate for 8 years).
			zuschuss = GetZuschuss(this.Vorlage.Laufzeit > this.Vorlage.LaufzeitZuschussMaximal ? rate6Jahre : rate);
			this.Vorlage.SummeZuschuss = zuschuss;
		}

		/// <summary>
		/// Sums eligible cost times percentage for each of the three categories and adds the eco
		/// bonus, e.g. 10.000 at 20 % + 5.000 at 30 % + bonus 1.000 = 4.500.
		/// </summary>
		private void CalculateEinmalzuschuss()
		{
			// Einmaliger Zuschuss
			decimal zuschuss = 0;
			zuschuss = this.Vorlage.FoerderbareKostenSchallWaerme * (this.Vorlage.ProzentSchallWaerme / 100);
			zuschuss = zuschuss + this.Vorlage.FoerderbareKostenHeizung * (this.Vorlage.ProzentHeizung / 100);
			zuschuss = zuschuss + this.Vorlage.FoerderbareKostenSolar * (this.Vorlage.ProzentSolar / 100);

			// wenn Ökobonus gewährt wird hinzufügen
			zuschuss = zuschuss + this.Vorlage.CurrentOekobonus;
			this.Vorlage.SummeZuschuss = zuschuss;
		}
		
		/// <summary>
		/// Gives a category the share of the monthly rate that its renovation costs have in the
		/// total, times its percentage. Example: 6.000 of 20.000 is 30 %; rate 200 gives 60; at 25
		/// % the grant is 15. A total of zero returns 0 instead of dividing by zero.
		/// </summary>
		private decimal CalculateMonatlichenZuschuss(decimal sanierungsKosten, decimal foerderKosten, decimal prozent, decimal monatlicheRate)
		{
			decimal zuschuss = 0;

			if (this.Vorlage.SummeSanierungskosten > 0)
			{
				decimal prozentAnteil = (sanierungsKosten / this.Vorlage.SummeSanierungskosten) * 100;
				decimal belastung = (monatlicheRate * prozentAnteil) / 100;
				zuschuss = belastung * (prozent / 100);
			}

			return zuschuss;
		}
		
		/// <summary>
		/// Returns the Betrag of the entry whose Id equals the selected index of the building-size
		/// combo, or 0 when none matches, including the index −1 for no selection.
		/// </summary>
		private decimal GetOekobonus(decimal verbesserungsGrad)
		{
			decimal currOekoBonus = 0;

			foreach (EnergieGrundwert zuschussWert in this.Vorlage.OekobonusZuschusswerte)
			{
				if (zuschussWert.Id == this.cboGebaeudegroesse.SelectedIndex)
				{
					currOekoBonus = zuschussWert.Betrag;
					break;
				}
			}

			return currOekoBonus;
		}

		/// <summary>
		/// Runs only when there are renovation costs; otherwise the stored bonus stays as it is.
		/// </summary>
		private void CalculateOekobonus()
		{
			if (this.Vorlage.SummeSanierungskosten > 0)
			{
				// The cast unboxes SelectedValue, so the bound Betrag values must be decimals.
				this.Vorlage.CurrentVerbesserungsGrad = (decimal)this.cboVerbesserungsGrad.SelectedValue;
				this.Vorlage.CurrentOekobonus = GetOekobonus(this.Vorlage.CurrentVerbesserungsGrad);
				ShowOekobonus(this.Vorlage.CurrentOekobonus);
			}
		}

		/// <summary>
		/// Adds the monthly grants of the three categories, all computed from the same rate.
		/// </summary>
		private decimal GetZuschuss(decimal monatlicheRate)
		{
			decimal zuschuss = 0;
			zuschuss= CalculateMonatlichenZuschuss(this.Vorlage.SanierungskostenSchallWaerme, this.Vorlage.FoerderbareKostenSchallWaerme, this.Vorlage.ProzentSchallWaerme, monatlicheRate);
			zuschuss = zuschuss + CalculateMonatlichenZuschuss(this.Vorlage.SanierungskostenHeizung, this.Vorlage.FoerderbareKostenHeizung, this.Vorlage.ProzentHeizung, monatlicheRate);
			zuschuss = zuschuss + CalculateMonatlichenZuschuss(this.Vorlage.SanierungskostenSolar, this.Vorlage.FoerderbareKostenSolar, this.Vorlage.ProzentSolar, monatlicheRate);
			return zuschuss;
		}

		/// <summary>
		/// Shows the term, rate, interest and burden controls only for the annuity type, writes the
		/// current values into them and copies the percentages for the type into the active Prozent
		/// fields.
		/// </summary>
		public void SetControlsFoerderTyp()
		{
			bool bTyp = (this.Vorlage.CurrentFoerderTyp == (int) FoerderVorlage_25.FoerderTyp.Annuitaeten);
			decimal rate = 0;

			// Resets EigenFremdmittel to the total renovation costs, replacing the value
			// CalculateAnnuitätenzuschuss wrote.
			this.Vorlage.EigenFremdmittel = this.Vorlage.SummeSanierungskosten;
			this.tbDarlehen.Value = this.Vorlage.EigenFremdmittel;
			this.SetFoerderbareKosten();
			this.lbLaufzeit.Visible = bTyp;
			this.tbLaufzeit.Visible = bTyp;
			this.lbRate.Visible = bTyp;
			this.tbRate.Visible = bTyp;
			this.tbZinssatz.Value = this.Vorlage.Zinssatz;
			this.lbZinssatz.Visible = bTyp;
			this.tbZinssatz.Visible = bTyp;
			this.pbLaufzeit.Visible = bTyp;
			this.pbZinssatz.Visible = bTyp;
			this.lbBelastung.Visible = bTyp;
			this.tbBelastung.Visible = bTyp;
			
			if (bTyp)
			{
				this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
				rate = Vorlage.GetRate(this.Vorlage.Laufzeit);
				this.tbRate.Value = rate;
				// Burden is the monthly rate minus the monthly grant, e.g. 250 − 60 = 190.
				this.tbBelastung.Value = rate - Vorlage.SummeZuschuss;
				// In annuity mode the grant row sits under the rate; in one-off mode it moves to
				// the top row of the hidden term controls.
				this.lbZuschuss.Location = new System.Drawing.Point(8, 62);
				this.lbZuschuss.Text = "monatlicher Zuschuss";
				this.tbZuschuss.Location = new System.Drawing.Point(148, 62);
				this.tbZuschuss.Value = this.Vorlage.SummeZuschuss;
				
				// These percentages are read by the next calculation, not by the one that has just
				// run.
				this.Vorlage.ProzentHeizung = this.Vorlage.ProzentHeizungAnnuitaet;
				this.Vorlage.ProzentSchallWaerme = this.Vorlage.ProzentSchallWaermeAnnuitaet;
				this.Vorlage.ProzentSolar = this.Vorlage.ProzentSolarAnnuitaet;
			}
			else
			{
				this.lbZuschuss.Location = new System.Drawing.Point(8, 14);
				this.lbZuschuss.Text = "Einmalzuschuss";
				this.tbZuschuss.Location = new System.Drawing.Point(148, 14);
				this.tbZuschuss.Value = this.Vorlage.SummeZuschuss;


				this.Vorlage.ProzentHeizung = this.Vorlage.ProzentHeizungEinmal;
				this.Vorlage.ProzentSchallWaerme = this.Vorlage.ProzentSchallWaermeEinmal;
				this.Vorlage.ProzentSolar = this.Vorlage.ProzentSolarEinmal;
			}
		}
		/// <summary>
		/// With no renovation costs the bonus is forced to 0 and its controls are disabled;
		/// otherwise they follow OekobonusGewaehren.
		/// </summary>
		public void SetControlsOekobonus()
		{
			if (this.Vorlage.SummeSanierungskosten == 0)
			{
				this.cboGebaeudegroesse.Enabled = false;
				this.cboVerbesserungsGrad.Enabled = false;
				this.tbOekobonus.Enabled = false;
				this.pbOekobonus.Enabled = false;
				this.Vorlage.CurrentOekobonus = 0;
				this.tbOekobonus.Value = this.Vorlage.CurrentOekobonus;
			}
			else
			{
				this.cboGebaeudegroesse.Enabled = this.Vorlage.OekobonusGewaehren;
				this.cboVerbesserungsGrad.Enabled = this.Vorlage.OekobonusGewaehren;
				this.tbOekobonus.Enabled = this.Vorlage.OekobonusGewaehren;
				this.pbOekobonus.Enabled = this.Vorlage.OekobonusGewaehren;
			}
		}
		/// <summary>
		/// Switches the area field between the fixed Nutzfläche from the Stichtag and an editable
		/// extension area, and shows the eligible area; only the extension area can be reached by
		/// Tab.
		/// </summary>
		public void SetControlsSanierung()
		{
			decimal flaeche = 0;
			this.tbFlaeche.TabStop = (this.Vorlage.CurrentSanierungsArt == (int)FoerderVorlage_25.SanierungsArt.Erweiterung);

			if (this.Vorlage.CurrentSanierungsArt == (int)FoerderVorlage_25.SanierungsArt.Nutzflaeche)
			{
				this.lbErweiterungFlaeche.Text = "Nutzfläche";
				this.tbFlaeche.Value = this.Vorlage.Stichtag.Nutzflaeche;
				this.lbFoerderFlaeche.Visible = true;

				// The eligible living area is looked up by the number of persons, so
				// FoerderNutzflaecheCollection must hold an entry for that count.
				if (this.Vorlage.Stichtag.Personen > 0)
					this.lbFoerderFlaeche.Text = string.Format("Förderbar: {0} m²", BriraFen.Wohnbau.Bll.Format.Betrag(this.Vorlage.FoerderNutzflaecheCollection[this.Vorlage.Stichtag.Personen], 2));
				else
					this.lbFoerderFlaeche.Text = "";

				// Nutzfläche ist nicht änderbar
				this.tbFlaeche.ReadOnly = true;
			}
			else
			{
				this.lbErweiterungFlaeche.Text = "Erweiterungsfläche";

				// The eligible extension is MaxErweiterungsflaeche minus the current Nutzfläche,
				// e.g. 150 − 110 = 40; with no persons it stays 0.
				if (this.Vorlage.Stichtag.Personen > 0)
					flaeche = this.Vorlage.MaxErweiterungsflaeche - this.Vorlage.Stichtag.Nutzflaeche;

				this.lbFoerderFlaeche.Text = string.Format("Förderbar: {0} m²", BriraFen.Wohnbau.Bll.Format.Betrag(flaeche, 2));
				this.tbFlaeche.Value = this.Vorlage.Erweiterungsflaeche;
				this.tbFlaeche.ReadOnly = false;
			}
		}
		/// <summary>
		/// Only caps the display: a sum of 60.000 against a limit of 50.000 shows 50.000, while
		/// SummeFoerderbareKosten keeps 60.000.
		/// </summary>
		private void SetFoerderbareKosten()
		{
			// die förderbaren Kosten dürfen für den Betrag laut Definition nicht überschritten werden
			if (this.Vorlage.SummeFoerderbareKosten <= this.Vorlage.FoerderbareKosten)
				this.tbFoerderbareKosten.Value = this.Vorlage.SummeFoerderbareKosten;
			else
				this.tbFoerderbareKosten.Value = this.Vorlage.FoerderbareKosten;
		}

		private void ShowOekobonus(decimal oekoBonus)
		{
			this.tbOekobonus.Value = oekoBonus;
		}
		#endregion

		#region IViewer Member

		/// <summary>
		/// Returns the control itself as its viewer context.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get	{ return this; }
		}

		/// <summary>
		/// Binds the combos: type and renovation use Tag values that are cast to int, while
		/// improvement grade and building size use Betrag values that are cast to decimal.
		/// </summary>
		public bool OnViewerLoad()
		{
			this.cboSanierung.DataSource = this.Vorlage.SanierungsArten;
			this.cboSanierung.DisplayMember = "Text";
			this.cboSanierung.ValueMember = "Tag";

			this.cboFoerderArt.DataSource = this.Vorlage.Auswahl;
			this.cboFoerderArt.DisplayMember = "Text";
			this.cboFoerderArt.ValueMember = "Tag";

			this.cboVerbesserungsGrad.DataSource = this.Vorlage.VerbesserungsGrade;
			this.cboVerbesserungsGrad.DisplayMember = "Bezeichnung";
			this.cboVerbesserungsGrad.ValueMember = "Betrag";

			this.cboGebaeudegroesse.DataSource = this.Vorlage.OekobonusZuschusswerte;
			this.cboGebaeudegroesse.DisplayMember = "Bezeichnung";
			this.cboGebaeudegroesse.ValueMember = "Betrag";

			this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Tooltips setzen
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
			return true;
		}

		/// <summary>
		/// Restores the selections from Vorlage before any handler is attached, so these
		/// assignments start no recalculation.
		/// </summary>
		public bool OnViewerActivate()
		{
			cboSanierung.SelectedValue = this.Vorlage.CurrentSanierungsArt;
			SetControlsSanierung();
			cboFoerderArt.SelectedValue = this.Vorlage.CurrentFoerderTyp;
			SetControlsFoerderTyp();
			cboVerbesserungsGrad.SelectedValue = this.Vorlage.CurrentVerbesserungsGrad;
			// The building-size combo is selected by the stored bonus amount, since its values are
			// Betrag.
			cboGebaeudegroesse.SelectedValue = this.Vorlage.CurrentOekobonus;
			chkOekobonus.Checked = this.Vorlage.OekobonusGewaehren;

			// wenn der Ökobonus nicht gewährt wird, darf er nicht bei den
			// förderb. Kosten dazu addiert werden
			if (!this.Vorlage.OekobonusGewaehren)
				this.Vorlage.CurrentOekobonus = 0;

			this.tbOekobonus.Value = this.Vorlage.CurrentOekobonus;
			this.SetControlsOekobonus();
			SetFoerderbareKosten();
			this.tbZuschuss.Value = this.Vorlage.SummeZuschuss;

			// Events zuweisen
			this.cboSanierung.SelectedIndexChanged		+= new EventHandler(cboSanierung_SelectedIndexChanged);
			this.cboFoerderArt.SelectedIndexChanged		+= new EventHandler(cboFoerderArt_SelectedIndexChanged);
			this.cboVerbesserungsGrad.SelectedIndexChanged	+= new EventHandler(cboVerbesserungsGrad_SelectedIndexChanged);
			this.cboGebaeudegroesse.SelectedIndexChanged	+= new EventHandler(cboGebaeudegroesse_SelectedIndexChanged);
			this.chkOekobonus.CheckedChanged				+= new EventHandler(chkOekobonus_CheckedChanged);

			this.tbFlaeche.TextChanged						+= new EventHandler(tbFlaeche_TextChanged);
			this.tbLaufzeit.TextChanged				+= new EventHandler(tbLaufzeit_TextChanged);
			this.tbZinssatz.TextChanged				+= new EventHandler(tbZinssatz_TextChanged);	
			this.tbOekobonus.TextChanged			+= new EventHandler(tbOekobonus_TextChanged);	
			this.tbZuschuss.TextChanged				+= new EventHandler(tbZuschuss_TextChanged);

			this.pbLaufzeit.Click					+= new EventHandler(pbLaufzeit_Click);
			this.pbUmfassendeMassnahmen.Click	+= new EventHandler(pbUmfassendeMassnahmen_Click);
			this.pbZinssatz.Click					+= new EventHandler(pbZinssatz_Click);
			this.pbZuschuss.Click					+= new EventHandler(pbZuschuss_Click);
			return true;
		}
		/// <summary>
		/// Lets the panel be left only when Vorlage validates.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Untyped storage for the template; Vorlage casts it with as and returns null for any
		/// other type, which every handler here would then dereference.
		/// </summary>
		public object FoerderVorlage
		{
			get { return this.foerderVorlage; }
			set { this.foerderVorlage = value; }
		}

		public FoerderVorlage_25 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_25; }
		}

		private object foerderVorlage;
		#endregion


		#region Komponenten initialisieren
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container only during explicit disposal, not when called from
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkOekobonus = new System.Windows.Forms.CheckBox();
            this.pbUmfassendeMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.cboVerbesserungsGrad = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSanierungsmassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabelGradVerbesserung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.xLabelGebaeudegroesse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboGebaeudegroesse = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.pbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbareKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderbareKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbErweiterungFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbOekobonus = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbOekobonus.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkOekobonus);
            this.gb.Controls.Add(this.pbUmfassendeMassnahmen);
            this.gb.Controls.Add(this.cboVerbesserungsGrad);
            this.gb.Controls.Add(this.lbSanierungsmassnahmen);
            this.gb.Controls.Add(this.xLabelGradVerbesserung);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.xLabelGebaeudegroesse);
            this.gb.Controls.Add(this.lbFoerderFlaeche);
            this.gb.Controls.Add(this.cboGebaeudegroesse);
            this.gb.Controls.Add(this.pbOekobonus);
            this.gb.Controls.Add(this.tbOekobonus);
            this.gb.Controls.Add(this.lbOekobonus);
            this.gb.Controls.Add(this.tbFoerderbareKosten);
            this.gb.Controls.Add(this.lbFoerderbareKosten);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.lbDarlehen);
            this.gb.Controls.Add(this.cboFoerderArt);
            this.gb.Controls.Add(this.lbFoerderArt);
            this.gb.Controls.Add(this.lbm2);
            this.gb.Controls.Add(this.tbFlaeche);
            this.gb.Controls.Add(this.lbErweiterungFlaeche);
            this.gb.Controls.Add(this.cboSanierung);
            this.gb.Controls.Add(this.lbSanierungsart);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(480, 267);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // chkOekobonus
            // 
            this.chkOekobonus.AutoSize = true;
            this.chkOekobonus.Location = new System.Drawing.Point(8, 142);
            this.chkOekobonus.Name = "chkOekobonus";
            this.chkOekobonus.Size = new System.Drawing.Size(125, 17);
            this.chkOekobonus.TabIndex = 13;
            this.chkOekobonus.Text = "Ökobonus gewähren";
            this.chkOekobonus.UseVisualStyleBackColor = true;
            // 
            // pbUmfassendeMassnahmen
            // 
            this.pbUmfassendeMassnahmen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbUmfassendeMassnahmen.Location = new System.Drawing.Point(148, 89);
            this.pbUmfassendeMassnahmen.Name = "pbUmfassendeMassnahmen";
            this.pbUmfassendeMassnahmen.Size = new System.Drawing.Size(18, 20);
            this.pbUmfassendeMassnahmen.TabIndex = 10;
            this.pbUmfassendeMassnahmen.Text = "<";
            // 
            // cboVerbesserungsGrad
            // 
            this.cboVerbesserungsGrad.FormattingEnabled = true;
            this.cboVerbesserungsGrad.Location = new System.Drawing.Point(148, 161);
            this.cboVerbesserungsGrad.Name = "cboVerbesserungsGrad";
            this.cboVerbesserungsGrad.Size = new System.Drawing.Size(149, 21);
            this.cboVerbesserungsGrad.TabIndex = 15;
            // 
            // lbSanierungsmassnahmen
            // 
            this.lbSanierungsmassnahmen.Location = new System.Drawing.Point(8, 86);
            this.lbSanierungsmassnahmen.Name = "lbSanierungsmassnahmen";
            this.lbSanierungsmassnahmen.Size = new System.Drawing.Size(135, 23);
            this.lbSanierungsmassnahmen.TabIndex = 9;
            this.lbSanierungsmassnahmen.Text = "Sanierungsmaßnahmen";
            this.lbSanierungsmassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabelGradVerbesserung
            // 
            this.xLabelGradVerbesserung.AutoSize = true;
            this.xLabelGradVerbesserung.Location = new System.Drawing.Point(8, 165);
            this.xLabelGradVerbesserung.Name = "xLabelGradVerbesserung";
            this.xLabelGradVerbesserung.Size = new System.Drawing.Size(110, 13);
            this.xLabelGradVerbesserung.TabIndex = 14;
            this.xLabelGradVerbesserung.Text = "Grad d. Verbesserung";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(380, 95);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 31;
            this.picBox.TabStop = false;
            // 
            // xLabelGebaeudegroesse
            // 
            this.xLabelGebaeudegroesse.AutoSize = true;
            this.xLabelGebaeudegroesse.Location = new System.Drawing.Point(8, 195);
            this.xLabelGebaeudegroesse.Name = "xLabelGebaeudegroesse";
            this.xLabelGebaeudegroesse.Size = new System.Drawing.Size(78, 13);
            this.xLabelGebaeudegroesse.TabIndex = 16;
            this.xLabelGebaeudegroesse.Text = "Gebäudegröße";
            // 
            // lbFoerderFlaeche
            // 
            this.lbFoerderFlaeche.Location = new System.Drawing.Point(242, 38);
            this.lbFoerderFlaeche.Name = "lbFoerderFlaeche";
            this.lbFoerderFlaeche.Size = new System.Drawing.Size(124, 23);
            this.lbFoerderFlaeche.TabIndex = 6;
            this.lbFoerderFlaeche.Text = "förderbar 110,00 m²";
            this.lbFoerderFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboGebaeudegroesse
            // 
            this.cboGebaeudegroesse.FormattingEnabled = true;
            this.cboGebaeudegroesse.Location = new System.Drawing.Point(148, 187);
            this.cboGebaeudegroesse.Name = "cboGebaeudegroesse";
            this.cboGebaeudegroesse.Size = new System.Drawing.Size(149, 21);
            this.cboGebaeudegroesse.TabIndex = 17;
            // 
            // pbOekobonus
            // 
            this.pbOekobonus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOekobonus.Location = new System.Drawing.Point(250, 213);
            this.pbOekobonus.Name = "pbOekobonus";
            this.pbOekobonus.Size = new System.Drawing.Size(18, 20);
            this.pbOekobonus.TabIndex = 20;
            this.pbOekobonus.Text = "<";
            this.pbOekobonus.Click += new System.EventHandler(this.pbOekobonus_Click);
            // 
            // tbOekobonus
            // 
            this.tbOekobonus.AllowNegativNumbers = false;
            this.tbOekobonus.CurrencyDecimalDigits = 2;
            this.tbOekobonus.CurrencyDecimalSeparator = ",";
            this.tbOekobonus.CurrencyGroupSeparator = ".";
            this.tbOekobonus.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekobonus.ForeColor = System.Drawing.Color.Black;
            this.tbOekobonus.Location = new System.Drawing.Point(148, 213);
            this.tbOekobonus.Name = "tbOekobonus";
            this.tbOekobonus.NegativeColor = System.Drawing.Color.Red;
            this.tbOekobonus.NumberDigits = 9;
            this.tbOekobonus.PositiveColor = System.Drawing.Color.Black;
            this.tbOekobonus.Size = new System.Drawing.Size(100, 20);
            this.tbOekobonus.TabIndex = 19;
            this.tbOekobonus.Text = "0,00";
            this.tbOekobonus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekobonus.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbOekobonus
            // 
            this.lbOekobonus.Location = new System.Drawing.Point(8, 213);
            this.lbOekobonus.Name = "lbOekobonus";
            this.lbOekobonus.Size = new System.Drawing.Size(100, 21);
            this.lbOekobonus.TabIndex = 18;
            this.lbOekobonus.Text = "Ökobonus";
            this.lbOekobonus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbareKosten
            // 
            this.tbFoerderbareKosten.AllowNegativNumbers = false;
            this.tbFoerderbareKosten.CurrencyDecimalDigits = 2;
            this.tbFoerderbareKosten.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareKosten.CurrencyGroupSeparator = ".";
            this.tbFoerderbareKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbareKosten.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareKosten.Location = new System.Drawing.Point(148, 239);
            this.tbFoerderbareKosten.Name = "tbFoerderbareKosten";
            this.tbFoerderbareKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareKosten.NumberDigits = 9;
            this.tbFoerderbareKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareKosten.ReadOnly = true;
            this.tbFoerderbareKosten.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbareKosten.TabIndex = 22;
            this.tbFoerderbareKosten.TabStop = false;
            this.tbFoerderbareKosten.Text = "0,00";
            this.tbFoerderbareKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderbareKosten
            // 
            this.lbFoerderbareKosten.Location = new System.Drawing.Point(8, 240);
            this.lbFoerderbareKosten.Name = "lbFoerderbareKosten";
            this.lbFoerderbareKosten.Size = new System.Drawing.Size(112, 23);
            this.lbFoerderbareKosten.TabIndex = 21;
            this.lbFoerderbareKosten.Text = "förderbare Kosten";
            this.lbFoerderbareKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(148, 114);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 12;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 115);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(100, 23);
            this.lbDarlehen.TabIndex = 11;
            this.lbDarlehen.Text = "Sanierungskosten";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderArt
            // 
            this.cboFoerderArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderArt.Location = new System.Drawing.Point(148, 62);
            this.cboFoerderArt.Name = "cboFoerderArt";
            this.cboFoerderArt.Size = new System.Drawing.Size(142, 21);
            this.cboFoerderArt.TabIndex = 8;
            // 
            // lbFoerderArt
            // 
            this.lbFoerderArt.Location = new System.Drawing.Point(8, 62);
            this.lbFoerderArt.Name = "lbFoerderArt";
            this.lbFoerderArt.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderArt.TabIndex = 7;
            this.lbFoerderArt.Text = "Förderart";
            this.lbFoerderArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(214, 38);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(22, 23);
            this.lbm2.TabIndex = 5;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFlaeche
            // 
            this.tbFlaeche.AllowNegativNumbers = false;
            this.tbFlaeche.CurrencyDecimalDigits = 2;
            this.tbFlaeche.CurrencyDecimalSeparator = ",";
            this.tbFlaeche.CurrencyGroupSeparator = ".";
            this.tbFlaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFlaeche.Location = new System.Drawing.Point(148, 38);
            this.tbFlaeche.Name = "tbFlaeche";
            this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFlaeche.NumberDigits = 9;
            this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFlaeche.Size = new System.Drawing.Size(58, 20);
            this.tbFlaeche.TabIndex = 4;
            this.tbFlaeche.Text = "0,00";
            this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFlaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbErweiterungFlaeche
            // 
            this.lbErweiterungFlaeche.Location = new System.Drawing.Point(8, 38);
            this.lbErweiterungFlaeche.Name = "lbErweiterungFlaeche";
            this.lbErweiterungFlaeche.Size = new System.Drawing.Size(110, 23);
            this.lbErweiterungFlaeche.TabIndex = 3;
            this.lbErweiterungFlaeche.Text = "Erweiterungsfläche";
            this.lbErweiterungFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSanierung
            // 
            this.cboSanierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSanierung.Location = new System.Drawing.Point(148, 14);
            this.cboSanierung.Name = "cboSanierung";
            this.cboSanierung.Size = new System.Drawing.Size(140, 21);
            this.cboSanierung.TabIndex = 2;
            // 
            // lbSanierungsart
            // 
            this.lbSanierungsart.Location = new System.Drawing.Point(8, 14);
            this.lbSanierungsart.Name = "lbSanierungsart";
            this.lbSanierungsart.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungsart.TabIndex = 1;
            this.lbSanierungsart.Text = "Sanierungsart";
            this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(366, 63);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 35;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(302, 62);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(60, 23);
            this.lbBelastung.TabIndex = 34;
            this.lbBelastung.Text = "Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(440, 13);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(21, 20);
            this.pbZinssatz.TabIndex = 29;
            this.pbZinssatz.Text = "<";
            // 
            // pbLaufzeit
            // 
            this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbLaufzeit.Location = new System.Drawing.Point(184, 12);
            this.pbLaufzeit.Name = "pbLaufzeit";
            this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
            this.pbLaufzeit.TabIndex = 26;
            this.pbLaufzeit.Text = "<";
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(148, 38);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 31;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 39);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 30;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(380, 13);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 5;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(58, 20);
            this.tbZinssatz.TabIndex = 28;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(302, 11);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
            this.lbZinssatz.TabIndex = 27;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(148, 12);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 2;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Size = new System.Drawing.Size(34, 20);
            this.tbLaufzeit.TabIndex = 25;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 15);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(110, 23);
            this.lbLaufzeit.TabIndex = 24;
            this.lbLaufzeit.Text = "Laufzeit in Jahren";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbOekobonus
            // 
            this.gbOekobonus.Controls.Add(this.pbZuschuss);
            this.gbOekobonus.Controls.Add(this.lbZuschuss);
            this.gbOekobonus.Controls.Add(this.tbZuschuss);
            this.gbOekobonus.Controls.Add(this.lbLaufzeit);
            this.gbOekobonus.Controls.Add(this.tbLaufzeit);
            this.gbOekobonus.Controls.Add(this.pbLaufzeit);
            this.gbOekobonus.Controls.Add(this.lbZinssatz);
            this.gbOekobonus.Controls.Add(this.tbZinssatz);
            this.gbOekobonus.Controls.Add(this.pbZinssatz);
            this.gbOekobonus.Controls.Add(this.lbRate);
            this.gbOekobonus.Controls.Add(this.tbRate);
            this.gbOekobonus.Controls.Add(this.lbBelastung);
            this.gbOekobonus.Controls.Add(this.tbBelastung);
            this.gbOekobonus.Location = new System.Drawing.Point(3, 274);
            this.gbOekobonus.Name = "gbOekobonus";
            this.gbOekobonus.Size = new System.Drawing.Size(480, 95);
            this.gbOekobonus.TabIndex = 23;
            this.gbOekobonus.TabStop = false;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 61);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(125, 23);
            this.lbZuschuss.TabIndex = 32;
            this.lbZuschuss.Text = "monatlicher Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(148, 62);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 33;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbZuschuss
            // 
            this.pbZuschuss.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZuschuss.Location = new System.Drawing.Point(250, 63);
            this.pbZuschuss.Name = "pbZuschuss";
            this.pbZuschuss.Size = new System.Drawing.Size(18, 20);
            this.pbZuschuss.TabIndex = 36;
            this.pbZuschuss.Text = "<";
            // 
            // ctlFoerderVorlage_25_090401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbOekobonus);
            this.Name = "ctlFoerderVorlage_25_090401";
            this.Size = new System.Drawing.Size(490, 376);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbOekobonus.ResumeLayout(false);
            this.gbOekobonus.PerformLayout();
            this.ResumeLayout(false);

		}
			
			
		#endregion

		#endregion
	}
}
