/*
 * Edits one EinkommenItem and shows its amount converted to a monthly figure. The caller sets
 * EinkommenItem before showing the form, and Load fills the two combo boxes and the inputs from
 * it. Any change of Periode or Betrag recalculates the monthly value. OK writes the inputs back to
 * the item.
 */
using System;


using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Bll;

using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgEinkommenItem : DlgEinkommenItem_vo
	{
		#region "Private Felder"
        private EinkommenItem einkommenItem;
		private bool isNew;
		private ToolTip tt = new ToolTip();
		#endregion "Private Felder"

		public DlgEinkommenItem()
		{
			this.Load += new EventHandler(DlgEinkommenItem_Load);
			this.Disposed += new EventHandler(DlgEinkommenItem_Disposed);
		}

		private void DlgEinkommenItem_Disposed(object sender, EventArgs e)
		{
			tt.Dispose();
		}

		#region "Properties"
		public bool IsNew
		{
			get{return isNew;}
			set{isNew = value;}
		}
        public EinkommenItem EinkommenItem
		{
			get
			{
				// Accessing the item before it is assigned fails immediately instead of failing
				// later on a null field.
				if(einkommenItem == null)
					throw new NullReferenceException("DlgEinkommenItem.EinkommenItem nicht initialisiert");
				return einkommenItem;
			}
			set{einkommenItem = value;}
		}
		#endregion "Properties"

		#region "Methods"
		void DlgEinkommenItem_Load(object sender, EventArgs e)
		{
			try
			{
				tt.SetToolTip(tbBezeichnung, "Bezeichnung");
				tt.SetToolTip(tbBetrag, "Betrag");

				cboArt.DataSource = EinkommenTyp.List;
				cboArt.DisplayMember = "Text";
				cboArt.ValueMember = "Tag";
				// The item's current Typ is selected by reference, so it must be an instance taken
				// from EinkommenTyp.List.
				cboArt.SelectedItem = this.EinkommenItem.Typ;

				cboPeriode.DataSource = EinkommenPeriode.List;
				cboPeriode.DisplayMember = "Text";
				cboPeriode.ValueMember = "Tag";
				cboPeriode.SelectedItem = this.EinkommenItem.Periode;

				this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
				picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

				// The handlers are attached after the initial SelectedItem assignments, so those
				// assignments do not trigger a recalculation.
				pb_Ok.Click +=new EventHandler(pb_Ok_Click);
				pb_Abbruch.Click +=new EventHandler(pb_Abbruch_Click);
				cboPeriode.SelectedIndexChanged+=new EventHandler(cboPeriode_SelectedIndexChanged);
				tbBetrag.TextChanged+=new EventHandler(tbBetrag_TextChanged);

				tbBezeichnung.Text = this.EinkommenItem.Bezeichnung;
				tbBetrag.Value = this.EinkommenItem.Betrag;
				// Called explicitly so the monthly field is correct even if setting Betrag raised
				// no TextChanged event.
				this.CalculateMonatlich();
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgEinkommenItem_Load", ex);
			}
		}

		void pb_Ok_Click(object sender, EventArgs e)
		{
			try
			{
				// The check uses the untrimmed text, but the stored Bezeichnung is trimmed; a
				// negative Betrag passes because only zero is rejected.
				if(tbBezeichnung.Text != string.Empty && tbBetrag.Value != 0.0M)
				{
					this.EinkommenItem.Bezeichnung = tbBezeichnung.Text.Trim();
					this.EinkommenItem.Betrag = tbBetrag.Value;
					// The "as" casts yield null when no item of the expected type is selected.
					this.EinkommenItem.Periode = cboPeriode.SelectedItem as EinkommenPeriode;
					this.EinkommenItem.Typ = cboArt.SelectedItem as EinkommenTyp;
				
					DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgEinkommenItem.pb_Ok_Click",ex);
			}
		}

		void pb_Abbruch_Click(object sender, EventArgs e)
		{
			// Returns Abort, so the item stays unchanged and callers must test for OK.
			DialogResult = DialogResult.Abort;
		}

		void cboPeriode_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.CalculateMonatlich(); 
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgEinkommenItem.cboPeriode_Abbruch_SelectedIndexChanged",ex);
			}
		}

		void CalculateMonatlich()
		{
			try
			{
				// The period's Tag is taken as a count per year: Betrag 1200 with Tag 14 gives
				// 1200 × 14 / 12 = 1400, and a null SelectedValue makes the cast throw.
				tbMonatlich.Value = (this.tbBetrag.Value  * (int)this.cboPeriode.SelectedValue / 12);
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgEinkommenItem.CalculateMonatlich", ex);
			}
		}

		private void tbBetrag_TextChanged(object sender, EventArgs e)
		{
			this.CalculateMonatlich();
		}
		#endregion "Methods"
	}
}
