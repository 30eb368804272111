/*
 * Binds a FoerderVorlage_5 object, assigned through FoerderVorlage, to the layout inherited from
 * ctlFoerderVorlage_4_vo, showing a loan picked from a list of AKDatenItem entries and a one-time
 * grant. OnViewerLoad fills the combo from AKCollection, selects the stored loan item or the first
 * entry, copies the grant values, fills the read-only loan fields, and only then attaches the
 * change handlers. The handlers write checkbox states and the selected item's Id back to
 * FoerderVorlage_5. OnViewerDeactivate saves the selected Id and refuses to leave when neither box
 * is checked. FoerderVorlage must hold a FoerderVorlage_5 before OnViewerLoad runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	public class ctlFoerderVorlage_4 : BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_4_vo, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Untyped holder for the bound object; code here reads it only through the
		/// FoerderVorlage_5 cast below.
		/// </summary>
		private object vorlage;
		
		/// <summary>
		/// Owned by this control and released in Dispose.
		/// </summary>
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_4()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				tt.Dispose();
			}
			base.Dispose(disposing);
		}

		public object FoerderVorlage
		{
			get { return vorlage; }
			set {  vorlage = value; }
		}

		public IViewer Context
		{
			// Always null; this viewer reports no enclosing context.
			get { return null; }
		}

		private FoerderVorlage_5 FoerderVorlage_5
		{
			// The as cast yields null for any other type, so every member access below then throws
			// NullReferenceException.
			get { return this.FoerderVorlage as FoerderVorlage_5; }
		}
		
		public bool OnViewerLoad()
		{
			AKDatenItem item = null;
	
			SetToolTips();

			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			this.cboMassnahme.DataSource = this.FoerderVorlage_5.AKCollection.List;
			this.cboMassnahme.ValueMember = "Id";
			this.cboMassnahme.DisplayMember = "Bezeichnung";
			
			// A stored loan selects its item by DarlehenId; otherwise the first entry is shown and
			// the loan group is disabled.
			if(this.FoerderVorlage_5.HasDarlehen)
			{
				chkWohnbaudarlehen.Checked			= true;
				this.gbWohnbaudarlehen.Enabled		= true;
				item = FoerderVorlage_5.AKCollection[FoerderVorlage_5.DarlehenId];
				this.cboMassnahme.SelectedItem		= item;
			}
			else
			{
				// Setting index 0 requires AKCollection.List to have at least one entry.
				this.cboMassnahme.SelectedIndex		= 0;
				item = this.cboMassnahme.SelectedItem as AKDatenItem;
				this.gbWohnbaudarlehen.Enabled		= false;
			}

			this.tbZuschuss.Value					= FoerderVorlage_5.Zuschusshoehe;
			this.chkWohnbaudarlehen.Checked			= FoerderVorlage_5.HasDarlehen;
			chkWohnbauzuschuss.Checked				= FoerderVorlage_5.Zuschuss;
			this.gbWohnbauzuschuss.Enabled			= FoerderVorlage_5.Zuschuss;
			
			// FillControls dereferences item, so the lookup or first entry must not be null.
			FillControls(item);
			
			// Attached after all initial assignments, so setting Checked and SelectedItem above
			// does not write back into FoerderVorlage_5.
			this.cboMassnahme.SelectedIndexChanged  += new EventHandler(cboMassnahme_SelectedIndexChanged);
			this.chkWohnbaudarlehen.CheckedChanged	+= new EventHandler(chkWohnbaudarlehen_CheckedChanged);
			chkWohnbauzuschuss.CheckedChanged		+= new EventHandler(chkWohnbauzuschuss_CheckedChanged);


			return true;
		}

		public bool OnViewerDeactivate()
		{
			if(chkWohnbaudarlehen.Checked)
			{
				AKDatenItem item = null;

				item = this.cboMassnahme.SelectedItem as AKDatenItem;
				this.FoerderVorlage_5.DarlehenId = item.Id;
			}

			// With neither box checked the warning is shown and false keeps the viewer from being
			// left.
			if(!chkWohnbaudarlehen.Checked && !chkWohnbauzuschuss.Checked)
			{
				System.Windows.Forms.MessageBox.Show(this, "Bitte überprüfen Sie Ihre Eingaben!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}
		
		public bool OnViewerActivate()
		{	
			return true;
		}

		private void FillControls(AKDatenItem item)
		{
			this.tbDarlehen.Value	= item.Darlehen;
			this.tbLaufzeit.Value	= item.Laufzeit;
			this.tbRate.Value		= item.Rate;
		}
		private void SetToolTips()
		{


				this.tt.SetToolTip(this.chkWohnbaudarlehen,"Wohnbaudarlehen der Arbeiterkammer");
				this.tt.SetToolTip(this.chkWohnbauzuschuss,"Wohnbauzuschuss der Arbeiterkammer");
				this.tt.SetToolTip(this.tbDarlehen,"Höhe des gewährten Darlehens");
				this.tt.SetToolTip(this.tbLaufzeit,"Laufzeit");
				this.tt.SetToolTip(this.tbRate,"Rate");
				this.tt.SetToolTip(this.tbZuschuss,"Höhe des Zuschusses");
				this.tt.SetToolTip(this.cboMassnahme,"Maßnahme");

		}
		
		private void cboMassnahme_SelectedIndexChanged(object sender, EventArgs e)
		{
			AKDatenItem item = null;

			item = this.cboMassnahme.SelectedItem as AKDatenItem;

			FillControls(item);
		}

		private void chkWohnbaudarlehen_CheckedChanged(object sender, EventArgs e)
		{
			AKDatenItem item = null;

			item = this.cboMassnahme.SelectedItem as AKDatenItem;
			// The Id is saved even when unchecking; HasDarlehen alone records whether the loan
			// applies.
			this.FoerderVorlage_5.DarlehenId  = item.Id;
			this.FoerderVorlage_5.HasDarlehen = this.chkWohnbaudarlehen.Checked;
			this.gbWohnbaudarlehen.Enabled	  = this.chkWohnbaudarlehen.Checked;
		}

		private void chkWohnbauzuschuss_CheckedChanged(object sender, EventArgs e)
		{
			// Group enabling follows the box, so the grant amount is only editable while the grant
			// is chosen.
			FoerderVorlage_5.Zuschuss = chkWohnbauzuschuss.Checked;

			if(chkWohnbauzuschuss.Checked)
				gbWohnbauzuschuss.Enabled = true;
			else
				gbWohnbauzuschuss.Enabled = false;
		}
	}
}
