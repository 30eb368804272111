/*
 * Binds a FoerderVorlage_8 object, given through FoerderVorlage, to the inherited fields of the
 * base panel and keeps the two in step. OnViewerLoad must run first, because it fills the
 * basic-consumption list and attaches every handler. OnViewerActivate then copies the template's
 * values into the controls. The handlers write each edit back and reread derived figures such as
 * loan, rate, grant and the sum of extra funding. OnViewerDeactivate validates the template and
 * returns its IsValid flag.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public class ctlFoerderVorlage_8 : ctlFoerderVorlage_8_vo, IViewerVorlage
	{
		private object foerderVorlage = null;

		public ctlFoerderVorlage_8()
		{
		}

		#region IViewerVorlage
		public object FoerderVorlage
		{
			get{ return this.foerderVorlage; }
			set{ this.foerderVorlage = value; }
		}
		#endregion

		#region IFoerderVorlage

		public IViewer Context
		{
			get{ return this;}
		}
		/// <summary>
		/// Casts with as, so a value of any other type yields null, and every member that uses
		/// Vorlage then throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_8 Vorlage
		{
			get{return this.FoerderVorlage as FoerderVorlage_8;}
		}

		#endregion

		#region IViewer Interface

		public bool OnViewerLoad()
		{
			// The list shows each entry's Grenzen text and yields its Id, which the selection
			// handler casts to int.
			this.cboGrundverbrauch.DataSource = this.Vorlage.GrundverbrauchCollection.List;
			this.cboGrundverbrauch.DisplayMember = "Grenzen";
			this.cboGrundverbrauch.ValueMember = "Id";

			//Events
			this.cboGrundverbrauch.SelectedIndexChanged +=new EventHandler(cboGrundverbrauch_SelectedIndexChanged);
			this.pb_Oeko.Click +=new System.EventHandler(pb_Oeko_Click);
			this.pb_Wohnstarthilfe.Click +=new System.EventHandler(pb_Wohnstarthilfe_Click);
			this.rb3Jahre.CheckedChanged +=new System.EventHandler(rb3Jahre_CheckedChanged);
			this.rb5Jahre.CheckedChanged +=new System.EventHandler(rb5Jahre_CheckedChanged);
			this.tbWohnstarthilfe.TextChanged +=new EventHandler(tbWohnstarthilfe_TextChanged);
			this.tbBehinderteneinrichtung.TextChanged +=new EventHandler(tbBehinderteneinrichtung_TextChanged);
			this.tbOeko.TextChanged +=new EventHandler(tbOeko_TextChanged);
			
			return true;
		}
		
		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// Handlers are already attached, so a changed selection or radio state runs its
			// handler, which writes the value back and recomputes.
			this.cboGrundverbrauch.SelectedValue = this.Vorlage.Grundverbrauch;

			// Exactly one radio is checked when the stored term is 3 or 5; any other term leaves
			// both unchecked.
			this.rb5Jahre.Checked = this.Vorlage.LaufzeitZuschuss == 5;
			this.rb3Jahre.Checked = this.Vorlage.LaufzeitZuschuss == 3;
			this.tbHoehe.Value = this.Vorlage.GetDarlehen();
			
			// With no loan, the extra-funding inputs are locked, and their values, the rate, the
			// sum and the grant are not refreshed from the template.
			if(this.tbHoehe.Value == 0.0m) 
			{
				this.tbBehinderteneinrichtung.Enabled = false;
				this.tbWohnstarthilfe.Enabled = false;
				this.tbOeko.Enabled = false;
			}
			else
			{
				this.tbBehinderteneinrichtung.Enabled = true;
				this.tbWohnstarthilfe.Enabled = true;
				this.tbOeko.Enabled = true;

				this.tbBehinderteneinrichtung.Value = this.Vorlage.Behinderteneinrichtung;
				this.tbOeko.Value = this.Vorlage.Oeko;
				this.tbWohnstarthilfe.Value = this.Vorlage.Wohnstarthilfe;
				this.tbRate.Value = this.Vorlage.GetRate();
				this.tbSummeZusatzfoerderungen.Value = this.Vorlage.GetSummeZusatzFoerderungen();
				this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
			}

			//EinkommenZuHoch
			if(this.Vorlage.EinkommenZuHoch) 
			{
				this.lbHinweisEinkommen.Text = "Achtung: Das Einkommen liegt über der Grenze!";
			}
			else
			{
				this.lbHinweisEinkommen.Text = "";
			}
			return true;
		}
		#endregion


		private void pb_Oeko_Click(object sender, System.EventArgs e)
		{
			DlgOeko frm = null;

			frm = new DlgOeko();
			frm.Vorlage = this.Vorlage;
			// The dialog is created in every case but shown only when a loan exists. Its result
			// replaces the Oeko value only on OK, and it is disposed in both branches.
			if(this.tbHoehe.Value != 0.0m)
			{
				if(frm.ShowDialog() == DialogResult.OK) this.tbOeko.Value = frm.FoerderSumme;
			}
			else
			{
				MessageBox.Show(this,"Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!","Ungültige Eingabe",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
			frm.Dispose();
		}

		private void pb_Wohnstarthilfe_Click(object sender, System.EventArgs e)
		{
			// The computed amount replaces any typed value, and the sum is recomputed here as
			// well.
			this.tbWohnstarthilfe.Value = this.Vorlage.GetWohnstarthilfeFoerderBetrag();
			this.tbSummeZusatzfoerderungen.Value = this.Vorlage.GetSummeZusatzFoerderungen();
		}

		private void rb3Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radios raise CheckedChanged when the selection switches, so the Checked test
			// lets only the newly selected one set the term.
			if(this.rb3Jahre.Checked)
			{
				this.Vorlage.LaufzeitZuschuss = 3;
				this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
			}
		}

		private void rb5Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.rb5Jahre.Checked)
			{
				this.Vorlage.LaufzeitZuschuss = 5;
				this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
			}
		}

		private void tbWohnstarthilfe_TextChanged(object sender, EventArgs e)
		{
			// Each text change writes the value into the template so that the sum of extra funding
			// stays current.
			this.Vorlage.Wohnstarthilfe = this.tbWohnstarthilfe.Value;
			this.tbSummeZusatzfoerderungen.Value = this.Vorlage.GetSummeZusatzFoerderungen();
		}
		private void tbBehinderteneinrichtung_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Behinderteneinrichtung = this.tbBehinderteneinrichtung.Value;
			this.tbSummeZusatzfoerderungen.Value = this.Vorlage.GetSummeZusatzFoerderungen();
		}
		private void tbOeko_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Oeko = this.tbOeko.Value;
			this.tbSummeZusatzfoerderungen.Value = this.Vorlage.GetSummeZusatzFoerderungen();
		}
		private void cboGrundverbrauch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A new basic consumption changes the loan, so loan and rate are both reread; the
			// grant field is not.
			this.Vorlage.Grundverbrauch = (int)this.cboGrundverbrauch.SelectedValue;
			this.tbHoehe.Value = this.Vorlage.GetDarlehen();
			this.tbRate.Value = this.Vorlage.GetRate();
		}
	}
}
