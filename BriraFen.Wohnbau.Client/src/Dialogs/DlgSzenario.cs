/*
 * Edits one scenario item in a dialog. On Load it fills the month and category lists, bounds the
 * year fields from the Beratung, and copies the Item's values into the controls. OK checks the
 * input through IsValid and writes it back into the same Item; if the check fails, the collected
 * messages are shown and the dialog stays open. Item and Beratung must be assigned before the form
 * loads, because their getters throw when unset.
 */
using System;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BF = BriraFen.Wohnbau.Bll.Szenario;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgSzenario : BriraFen.Wohnbau.Client.Dialogs.DlgSzenario_vo
	{
		private BF.Item item;
		private Beratung beratung;

		/// <summary>
		/// Rebuilt on every read of IsValid; pb_Ok_Click shows its text right after that read.
		/// </summary>
		public StringBuilder validator;

		#region Methoden

		public DlgSzenario()
		{
			this.Load += new System.EventHandler(this.DlgSzenario_Load);
		}
		#endregion

		#region Properties

		public BF.Item Item
		{
			get { if (item == null) throw new NullReferenceException("Item nicht initialisiert!"); return this.item; }
			set { this.item = value; }
		}

		public Beratung Beratung
		{
			get { if (beratung == null) throw new NullReferenceException("Beratung nicht initialisiert!"); return this.beratung; }
			set { this.beratung = value; }
		}

		private StringBuilder Validator
		{
			get { return this.validator;}
			set { this.validator = value;}
		}
		
		/// <summary>
		/// Each failed check appends a message, and the input counts as valid only when nothing was
		/// appended. The end-year checks are skipped while chkBaW is checked.
		/// </summary>
		public bool IsValid
		{
			get 
			{
				Validator = new StringBuilder();
				if (this.tbStartJahr.Value < this.Beratung.Fertigstellungsdatum.Year)
				{
					Validator.Append("Startjahr ungültig!");
					Validator.Append(Environment.NewLine);
				}
				if (!this.chkBaW.Checked && this.tbEndJahr.Value > this.Beratung.ZeitlinienKumuliert.Zeitlinie.End.Year)
				{
					Validator.Append("Endjahr ungültig!");
					Validator.Append(Environment.NewLine);
				}
				if (this.tbBezeichnung.Text.Length == 0 || this.tbBetrag.Value == 0)
				{
					Validator.Append("Es sind nicht alle\nerforderlichen Felder ausgefüllt!");
					Validator.Append(Environment.NewLine);
				}
				// When the years are equal, the months decide: for example, start 2030/6 and end
				// 2030/3 fails. The month check runs only when the end year is not before the
				// start year.
				if (!this.chkBaW.Checked && this.tbEndJahr.Value < this.tbStartJahr.Value)
				{
					Validator.Append("Ungültiges Enddatum!");
					Validator.Append(Environment.NewLine);
				}
				else if (!this.chkBaW.Checked && this.tbEndJahr.Value == this.tbStartJahr.Value && !chkBaW.Checked && (int)this.cboMonatBis.SelectedValue < (int)this.cboMonatVon.SelectedValue)
				{
					Validator.Append("Ungültiges Monat bei Enddatum!");
				}
				return Validator.ToString().Length == 0 ? true : false;
			}
		}
		#endregion
		#region Events

		private void DlgSzenario_Load(object sender, System.EventArgs e)
		{
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_home") as System.Drawing.Icon;
			this.pb_Ok.Click += new EventHandler(pb_Ok_Click);
			this.pb_Exit.Click += new EventHandler(pb_Exit_Click);
			this.chkBaW.CheckedChanged += new EventHandler(chkBaW_CheckedChanged);
			
			this.cboMonatVon.DataSource = BF.Item.Periode.Monate;
			this.cboMonatVon.DisplayMember = "Text";
			this.cboMonatVon.ValueMember = "Tag";

			// Binding both combos to one list object would make them share a CurrencyManager, so
			// their selections would move together.
			this.cboMonatBis.DataSource = BF.Item.Periode.Monate.Clone();
			this.cboMonatBis.DisplayMember = "Text";
			this.cboMonatBis.ValueMember = "Tag";

			this.cboKategorie.DataSource = BF.Item.Kategorien;
			this.cboKategorie.DisplayMember = "Text";
			this.cboKategorie.ValueMember = "Tag";
			this.cboKategorie.SelectedValue = Item.ItemKategorie;

			this.tbStartJahr.Minimum = this.Beratung.Datum.Year;
			this.tbEndJahr.Minimum = this.Beratung.Datum.Year;
			// If Beratung.Datum is in 2020 and the timeline ends in 2045, both year fields range
			// from 2020 to 2045. Otherwise the upper bound is the Fertigstellungsdatum year.
			if (this.Beratung.ZeitlinienKumuliert.Zeitlinie.End.Year > tbStartJahr.Minimum)
			{
				this.tbStartJahr.Maximum = this.Beratung.ZeitlinienKumuliert.Zeitlinie.End.Year;
				this.tbEndJahr.Maximum = this.Beratung.ZeitlinienKumuliert.Zeitlinie.End.Year;
			}
			else
			{
				this.tbStartJahr.Maximum = this.Beratung.Fertigstellungsdatum.Year;
				this.tbEndJahr.Maximum = this.Beratung.Fertigstellungsdatum.Year;
			}

			// The bounds are set before the values, so the Item's years are checked against the
			// new range.
			this.tbBezeichnung.Text = this.Item.Name;
			this.tbBetrag.Value = this.Item.Betrag;
			this.tbStartJahr.Value = this.Item.Start.Jahr;
			this.tbEndJahr.Value = this.Item.Ende.Jahr;
			this.cboMonatVon.SelectedValue = Item.Start.Monat;
			this.cboMonatBis.SelectedValue = Item.Ende.Monat;

			// Set after the handler is attached, so a change here disables the end fields.
			this.chkBaW.Checked =Item.Ende.IsBaW;
		}

		/// <summary>
		/// When validation fails, the Item is left unchanged.
		/// </summary>
		private void pb_Ok_Click(object sender, EventArgs e)
		{
			if (IsValid)
			{
				this.Item.Name = this.tbBezeichnung.Text;
				this.Item.Betrag = this.tbBetrag.Value;
				this.Item.Start.Monat = (int)this.cboMonatVon.SelectedValue;
				this.Item.Start.Jahr = (int) this.tbStartJahr.Value;
				this.Item.Ende.IsBaW = chkBaW.Checked;
				this.Item.Ende.Monat = (int)cboMonatBis.SelectedValue;
				item.Ende.Jahr = (int) tbEndJahr.Value;
				this.Item.ItemKategorie = (BF.Item.Kategorie) this.cboKategorie.SelectedValue;
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this,Validator.ToString(),"Ungültige Eingabe",MessageBoxButtons.OK,MessageBoxIcon.Stop);
			}
		}
		private void pb_Exit_Click(object sender, EventArgs e)
		{
			// Closes without writing to the Item.
			this.DialogResult = DialogResult.Abort;
		}

		private void chkBaW_CheckedChanged(object sender, EventArgs e)
		{
			// With chkBaW checked, the end fields are disabled and IsValid ignores the end year.
			this.tbEndJahr.Enabled = !this.chkBaW.Checked;
			this.cboMonatBis.Enabled = !this.chkBaW.Checked;

		}
		#endregion
	}
}
