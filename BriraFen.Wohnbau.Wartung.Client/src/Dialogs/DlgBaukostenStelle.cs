/*
 * Edits one Baukostenstelle of a Baukostenaufteilung (name, total share and material share) and
 * shows the remainder of the material share to 100 in tbLa. The caller sets Baukostenaufteilung
 * and Value, and optionally Baukostenstelle, before the form loads; a null Baukostenstelle means a
 * new entry. Load computes the highest allowed total share from Value. OK rejects a material share
 * over 100 or a total share over that maximum. Otherwise it creates or updates the entry and marks
 * the split as changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	public class DlgBaukostenStelle : DlgBaukostenStelle_vo
	{
		private Baukostenstelle bks;
		private Baukostenaufteilung bka;
		/// <summary>
		/// Set by the caller; Load subtracts it from 100 to get the free share.
		/// </summary>
		private decimal val = 0.0M;
		/// <summary>
		/// Computed once in Load and checked against tbGa in OK.
		/// </summary>
		private decimal maxVal = 0.0M;

		public DlgBaukostenStelle()
		{		
			this.Load +=new EventHandler(DlgBaukostenStelle_Load);
		}

		#region Eventhandler
		private void DlgBaukostenStelle_Load(object sender, EventArgs e)
		{
			string res = string.Empty;
			try
			{				
				res = "BriraFen.Wohnbau.Resourcen.Images";
				
				this.Icon = (Icon)Resourcer.GetObject(res, "ico_properties");
				this.ico.Image = Resourcer.GetBitmap(res, "stats");

				this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
				this.pbOk.Click += new EventHandler(pbOk_Click);
				this.tbMa.TextChanged +=new EventHandler(tbMa_TextChanged);

				this.Text = Baukostenaufteilung.Bezeichnung + " - <neu>";
				if (!IsNew)
				{
					// An existing entry gets its own total share added to the free share, e.g. own
					// share 30 and Value 80 give 30 + (100 - 80) = 50.
					this.MaxValue = Baukostenstelle.Gesamtanteil + (100M - this.Value);
					this.tbBezeichnung.Text = Baukostenstelle.Bezeichnung;
					this.tbGa.Value = Baukostenstelle.Gesamtanteil;
					this.tbMa.Value = Baukostenstelle.Materialanteil;
					this.Text = this.Text = Baukostenaufteilung.Bezeichnung + " - " + Baukostenstelle.Bezeichnung;
				}
				else
				{
					// A new entry may use only the free share, e.g. Value 80 gives a maximum of
					// 20.
					this.MaxValue = 100M - this.Value;
				}
				this.lbMax.Text = string.Format("(max. {0})", this.MaxValue);
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgBaukostenStelle.DlgBaukostenStelle_Load", ex);
			}
		}
		
		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			// The material share is checked before the total share; the field is clamped to 100
			// and the dialog stays open.
			if (this.tbMa.Value > 100M)
			{
				MessageBox.Show(this, 
					"Der Materialanteil kann höchstens 100% betragen.",
					"Fehler",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbMa.Value = 100M;
				return;
			}
			// A value equal to the maximum is accepted; above it, tbGa is reset to the maximum and
			// the dialog stays open.
			if (this.tbGa.Value <= this.MaxValue)
			{
				if (this.IsNew)
				{
					// The entry is created only on OK, so cancelling a new dialog adds nothing to
					// the split; after this, IsNew is false.
					this.Baukostenstelle = this.Baukostenaufteilung.CreateBaukostenstelle();
					this.SetValues();
				}
				else
				{
					this.SetValues();				
					Baukostenaufteilung.UpdateBaukostenstelle(Baukostenstelle);
				}
				// Reached through the entry's own reference to its split, so it works for both the
				// new and the existing case.
				Baukostenstelle.Baukostenaufteilung.SetChanged();
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, 
					string.Format("Diese Kostenstelle kann höchstens {0}% betragen.", this.MaxValue),
					"Fehler",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbGa.Value = this.MaxValue;
			}
		}

		#endregion

		private void SetValues()
		{
			this.Baukostenstelle.Bezeichnung = this.tbBezeichnung.Text;
			this.Baukostenstelle.Gesamtanteil = this.tbGa.Value;
			this.Baukostenstelle.Materialanteil = this.tbMa.Value;
		}

		#region Properties
		public decimal Value
		{
			get
			{
				return this.val;
			}
			set
			{
				this.val = value;
			}
		}

		public Baukostenaufteilung Baukostenaufteilung
		{
			get
			{
				// Throws until the caller assigns the split, so it must be set before Load runs.
				if (this.bka == null)
				{
					throw new NullReferenceException("DlgBaukostenstelle.Baukostenaufteilung nicht initialisiert");
				}

				return this.bka;
			}
			set
			{
				this.bka = value;
			}
		}
		
		public Baukostenstelle Baukostenstelle
		{
			get
			{
				return this.bks;
			}
			set
			{
				this.bks = value;
			}
		}

		private bool IsNew
		{
			get
			{
				// Null means the dialog creates the entry when OK is pressed.
				return (this.Baukostenstelle == null);
			}
		}

		private decimal MaxValue
		{
			get
			{
				return this.maxVal;
			}
			set
			{
				this.maxVal = value;
			}
		}

		#endregion

		private void tbMa_TextChanged(object sender, EventArgs e)
		{
			// Keeps tbLa as the complement of the material share, e.g. 35 gives 65.
			this.tbLa.Value = (100M - this.tbMa.Value);
		}

	}
}
