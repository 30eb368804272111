/*
 * Edits a renovation funding model (FoerderVorlage_7): renovation kind, funding type, loan amount,
 * area, term, interest, solar and bonus flags. OnViewerLoad binds both combo boxes to lists from
 * the model and then wires handlers. OnViewerActivate pushes model state into the controls.
 * SetControlsSanierung and SetControlsFoerderTyp switch labels, visibility and layout, and
 * Calculate refreshes only the computed fields. Input handlers write to the model and recalculate.
 * The buttons just fill a text box and rely on its TextChanged handler to update the model.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public class ctlFoerderVorlage_7 : ctlFoerderVorlage_7_vo, IViewerVorlage
	{
		private object foerderObject = null;

		public ctlFoerderVorlage_7()
		{
		}

		#region IViewerVorlage
		public object FoerderVorlage
		{
			get{ return this.foerderObject; }
			set{ this.foerderObject = value; }
		}
		#endregion

		#region IFoerderVorlage

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{ return this;}
		}
		/// <summary>
		/// Null unless FoerderVorlage holds a FoerderVorlage_7.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen.FoerderVorlage_7 Vorlage
		{
			get{return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen.FoerderVorlage_7;}
		}

		#endregion
		#region IViewer Interface
		/// <summary>
		/// Data sources are bound before the handlers are attached, so selection changes raised by
		/// binding do not reach the handlers. SelectedValue comes from each item's Tag, and the
		/// handlers cast it to int.
		/// </summary>
		public bool OnViewerLoad()
		{
			//Sanierungsarten
			this.cboSanierung.DataSource = this.Vorlage.SanierungsArten;
			this.cboSanierung.DisplayMember = "Text";
			this.cboSanierung.ValueMember = "Tag";

			//Förderart
			this.cboFoerderArt.DataSource = this.Vorlage.Auswahl;
			this.cboFoerderArt.DisplayMember = "Text";
			this.cboFoerderArt.ValueMember = "Tag";

			//Bild
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
				
			//Events
			this.cboSanierung.SelectedIndexChanged +=new EventHandler(cboSanierung_SelectedIndexChanged);
			this.cboFoerderArt.SelectedIndexChanged +=new EventHandler(cboFoerderArt_SelectedIndexChanged);
			this.tbDarlehen.TextChanged +=new EventHandler(tbDarlehen_TextChanged);
			this.tbFlaeche.TextChanged +=new EventHandler(tbFlaeche_TextChanged);
			this.tbLaufzeit.TextChanged +=new EventHandler(tbLaufzeit_TextChanged);
			this.tbZinssatz.TextChanged +=new EventHandler(tbZinssatz_TextChanged);
			this.tbSolaranlage.TextChanged +=new EventHandler(tbSolaranlage_TextChanged);
			this.pbSolaranlage.Click +=new System.EventHandler(pbSolaranlage_Click);
			this.pbLaufzeit.Click +=new System.EventHandler(pbLaufzeit_Click);
			this.pbZinssatz.Click +=new System.EventHandler(pbZinssatz_Click);
			this.chkDenkmalschutz.CheckedChanged +=new System.EventHandler(this.chkDenkmalschutz_CheckedChanged);
			this.chkOekobonus.CheckedChanged +=new System.EventHandler(this.chkOekobonus_CheckedChanged);
			this.pbBasis.Click +=new System.EventHandler(pbBasis_Click);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{	
			// Assigning SelectedValue runs the handler only if the index changes. The explicit
			// SetControls calls cover the unchanged case.
			this.cboSanierung.SelectedValue = this.Vorlage.CurrentSanierungsArt;
			this.SetControlsSanierung();
			
			this.cboFoerderArt.SelectedValue = this.Vorlage.CurrentFoerderTyp;
			this.SetControlsFoerderTyp();
			
			this.chkDenkmalschutz.Checked = this.Vorlage.Denkmalschutz; 
			this.chkOekobonus.Checked = this.Vorlage.Oekobonus;
			// This assignment can raise tbSolaranlage's TextChanged, which writes the same value
			// back and recalculates.
			this.tbSolaranlage.Value = this.Vorlage.Solaranlage;
			this.tbFoerderbareKosten.Value = this.Vorlage.FoerderbareKosten;
			
			//EinkommenZuHoch
			if(this.Vorlage.EinkommenZuHoch)
			{
				this.lbHinweisEinkommen.Text = "Achtung: Einkommen zu hoch";
			}
			else
			{
				this.lbHinweisEinkommen.Text = "";
			}
			return true;
		}
		#endregion
		/// <summary>
		/// Kind 0 (no extension) shows the read-only usable area with the fundable area looked up
		/// by person count. Any other kind makes the extension area editable. Its fundable limit is
		/// MaxErweiterungsflaeche minus Nutzflaeche, for example 130 − 90 = 40. With zero persons
		/// the limit stays 0.
		/// </summary>
		public void SetControlsSanierung()
		{
			decimal erweiterung = 0.0m;
				
			//keine Erweiterung
			if(this.Vorlage.CurrentSanierungsArt == 0)
			{
				this.lbErweiterungFlaeche.Text = "Nutzfläche";
				// This raises tbFlaeche's TextChanged, but that handler ignores it because it acts
				// only for kind 1.
				this.tbFlaeche.Value = this.Vorlage.Stichtag.Nutzflaeche;
				this.lbFoerderFlaeche.Visible = true;
				if(this.Vorlage.Stichtag.Personen > 0)
				{
					this.lbFoerderFlaeche.Text = string.Format("Förderbar: {0} m²",Format.Betrag(this.Vorlage.FoerderNutzflaecheCollection[this.Vorlage.Stichtag.Personen],2));
				}
				else
				{
					this.lbFoerderFlaeche.Text = "";
				}
				this.tbFlaeche.ReadOnly = true;
			}
			//mit Erweiterung
			else
			{
				this.lbErweiterungFlaeche.Text = "Erweiterungsfläche";
				if(this.Vorlage.Stichtag.Personen > 0)
				{
					erweiterung = this.Vorlage.MaxErweiterungsflaeche - this.Vorlage.Stichtag.Nutzflaeche;
				}
				this.lbFoerderFlaeche.Text = string.Format("Förderbar: {0} m²",Format.Betrag(erweiterung,2));
				this.tbFlaeche.Value = this.Vorlage.Erweiterungsflaeche;
				this.tbFlaeche.ReadOnly = false;
			}
		}

		/// <summary>
		/// The annuity grant shows term, interest, rate and monthly grant, with burden = rate −
		/// grant (for example 500 − 120 = 380). Other types hide those controls and move the grant
		/// label and box up to close the gap.
		/// </summary>
		public void SetControlsFoerderTyp()
		{

			//Wohnhauswirksamkeit
			if(this.Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
			{
				this.tbDarlehen.Value = this.Vorlage.EigenFremdmittel;
				this.lbLaufzeit.Visible = true;
				this.tbLaufzeit.Visible = true;
				this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
				this.lbRate.Visible = true;
				this.tbRate.Visible = true;
				this.tbRate.Value = this.Vorlage.GetRate();
				this.tbZinssatz.Visible = true;
				this.tbZinssatz.Value = this.Vorlage.Zinssatz;
				this.lbZinssatz.Visible = true;
				this.pbLaufzeit.Visible = true;
				this.pbZinssatz.Visible = true;
				this.lbZuschuss.Location = new System.Drawing.Point(10, 208);
				this.lbZuschuss.Text = "monatlicher Zuschuss";
				this.tbZuschuss.Location = new System.Drawing.Point(126, 210);
				this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
				this.tbBelastung.Visible = true;
				this.lbBelastung.Visible = true;
				this.tbBelastung.Value = this.Vorlage.GetRate() - this.Vorlage.GetZuschuss();
			}
			//Nichtwohnhauswirksamkeit
			else
			{
					this.tbDarlehen.Value = this.Vorlage.EigenFremdmittel;
					this.lbLaufzeit.Visible = false;
					this.tbLaufzeit.Visible = false;
					this.lbRate.Visible = false;
					this.tbRate.Visible = false;
					this.tbZinssatz.Visible = false;
					this.lbZinssatz.Visible = false;
					this.pbLaufzeit.Visible = false;
					this.pbZinssatz.Visible = false;
					this.lbZuschuss.Text = "Einmalzuschuss";
					this.lbZuschuss.Location = new System.Drawing.Point(10, 160);
					this.tbZuschuss.Location = new System.Drawing.Point(126, 162);
					this.tbZuschuss.Value = this.Vorlage.GetEinmalZuschuss();
					this.lbBelastung.Visible = false;
					this.tbBelastung.Visible = false;
			}
		}

		/// <summary>
		/// Updates values only and never visibility. Fundable costs are refreshed in both modes.
		/// </summary>
		private void Calculate()
		{
			//Wohnhauswirksamkeit
			if(this.Vorlage.CurrentFoerderTyp == Bll.FoerderTypes.ANNUITAETENZUSCHUSS)
			{
				this.tbRate.Value = this.Vorlage.GetRate();
				this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
				this.tbBelastung.Value = this.Vorlage.GetRate() - this.Vorlage.GetZuschuss();
			}
			//Nichtwohnhauswirksamkeit
			else
			{
				this.tbZuschuss.Value = this.Vorlage.GetEinmalZuschuss();
			}

			this.tbFoerderbareKosten.Value = this.Vorlage.FoerderbareKosten;
		}
		private void cboSanierung_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Calculate runs before the layout refresh, so SetControlsSanierung reads model values
			// already updated for the new kind.
			this.Vorlage.CurrentSanierungsArt = (int)this.cboSanierung.SelectedValue;
			this.Calculate();
			this.SetControlsSanierung();
		}

		private void cboFoerderArt_SelectedIndexChanged(object sender, EventArgs e)
		{
			// No Calculate call here, because SetControlsFoerderTyp fills every computed field for
			// the new type itself.
			this.Vorlage.CurrentFoerderTyp = (int)this.cboFoerderArt.SelectedValue;
			this.SetControlsFoerderTyp();
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.EigenFremdmittel = this.tbDarlehen.Value;
			this.Calculate();
		}

		private void tbFlaeche_TextChanged(object sender, EventArgs e)
		{
			// Only kind 1 treats the box as the editable extension area. Otherwise it shows
			// Nutzflaeche, and writing that back would overwrite Erweiterungsflaeche.
			if(this.Vorlage.CurrentSanierungsArt == 1)
			{
				this.Vorlage.Erweiterungsflaeche = this.tbFlaeche.Value; 
				this.Calculate();
			}
		}

		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
			this.Calculate();
		}

		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Zinssatz = this.tbZinssatz.Value;
			this.Calculate();
		}
		private void tbSolaranlage_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Solaranlage = this.tbSolaranlage.Value;
			this.Calculate();
		}
		private void pbSolaranlage_Click(object sender, System.EventArgs e)
		{
			// The TextChanged handler stores the amount and recalculates.
			this.tbSolaranlage.Value = this.Vorlage.MaxSolaranlageBetrag;
		}

		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			// Loads the default term from the Stichtag data. The TextChanged handler carries it
			// into the model.
			this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeitSanierung;
		}

		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			// Loads the default interest rate from the Stichtag data. The TextChanged handler
			// carries it into the model.
			this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatzSanierung;
		}

		private void chkDenkmalschutz_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Denkmalschutz = this.chkDenkmalschutz.Checked;
			this.Calculate();
		}
		private void chkOekobonus_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Oekobonus = this.chkOekobonus.Checked;
			this.Calculate();
		}

		private void pbBasis_Click(object sender, EventArgs e)
		{
			// Puts the fundable costs into the loan field. Its TextChanged handler then sets
			// EigenFremdmittel and recalculates.
			this.tbDarlehen.Value = this.Vorlage.FoerderbareKosten;
		}


	}
}
