/*
 * Lets the user edit one Eigenleistung object, which the caller must assign along with Value
 * before showing the form. On load the object's fields are copied into the inputs and the upper
 * limit 100 minus Value is displayed. OK checks the inputs and writes them back to the object,
 * while Abbrechen leaves it unchanged. The caller sees the outcome through DialogResult.
 */
using System;

using System.Drawing;
using System.Windows.Forms;


using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgEigenleistung: DlgEigenleistung_vo
	{
		
		/// <summary>
		/// Backing field for the Eigenleistung property; the getter throws while this is still
		/// null.
		/// </summary>
		private Eigenleistung eigenLeistung = null;
		private bool isNew = false;
		/// <summary>
		/// Percentage already used elsewhere; Gesamtanteil may only fill the remainder up to 100.
		/// </summary>
		private decimal val = 0.0M;
		private ToolTip tt = new ToolTip();

        public DlgEigenleistung()
		{
			this.Load += new System.EventHandler(this.DlgEigenleistung_Load);
			// The tooltip is owned by this form and is released together with it.
			this.Disposed += delegate { tt.Dispose(); };
		}

		#region "Methods"
		void pb_OK_Click(object sender, EventArgs e)
		{
			try
			{
                // Rejects an empty Bezeichnung, a zero Gesamtanteil or Materialanteil, and a
                // Materialanteil or Prozentsatz above 100.
                if (tbBezeichnung.Text == string.Empty || tbGesamtanteil.Value == 0 || tbMaterialanteil.Value == 0 || tbMaterialanteil.Value > 100 || tbEigenleistung.Value > 100)
				{
					MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				else
				{
					
					// Enforces the limit shown in lbMaxValue: with Value 70 the largest
					// Gesamtanteil is 30, so 30 is saved and 35 is refused.
					if(tbGesamtanteil.Value<= (100-this.Value))
					{
						// Only these four fields are written back; Lohnanteil is not copied to the
						// object.
						this.Eigenleistung.Bezeichnung = tbBezeichnung.Text;
						this.Eigenleistung.Gesamtanteil = tbGesamtanteil.Value;
						this.Eigenleistung.Materialanteil = tbMaterialanteil.Value;
						this.Eigenleistung.Prozent = tbEigenleistung.Value;

						// Setting DialogResult closes the modal dialog with OK.
						DialogResult = DialogResult.OK;
					}
					else
					{
						MessageBox.Show(this, "Gesamtanteil beinhält keinen gültigen Wert.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}
					
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgEigenleistung.pb_OK_Click", ex);
			}
		}

		void pb_Abbrechen_Click(object sender, EventArgs e)
		{
			// Cancelling reports Abort rather than Cancel, so callers must test for OK.
			DialogResult = DialogResult.Abort;
		}

		void tbMaterialanteil_Leave(object sender, EventArgs e)
		{
			// Keeps Lohnanteil as the complement of Materialanteil, e.g. 35 becomes 65.
			this.tbLohnanteil.Value = 100 - this.tbMaterialanteil.Value;
		}

		private void tbGesamtanteil_TextChanged(object sender, EventArgs e)
		{
			// An entry above 100 is reverted to the previous text.
			if (tbGesamtanteil.Value > 100)
				tbGesamtanteil.Undo();
		}

		private void tbEigenleistung_TextChanged(object sender, EventArgs e)
		{
			if (tbEigenleistung.Value > 100)
				tbEigenleistung.Undo();
		}

		private void tbMaterialanteil_TextChanged(object sender, EventArgs e)
		{
			if (tbMaterialanteil.Value > 100)
				tbMaterialanteil.Undo();
		}
		#endregion "Methods"

		#region "Properties"
		public bool IsNew
		{
			get{return isNew;}
			set{isNew = value;}
		}
		public decimal Value
		{
			get
			{
				return val;
			}
			set
			{
				val = value;
			}
		}
		public Eigenleistung Eigenleistung
		{
			get
			{
				if(eigenLeistung == null)
					throw new NullReferenceException("DlgEigenleistung.Eigenleistung nicht initialisiert!");
				return eigenLeistung;
			}
			set	{eigenLeistung = value;}
		}
		#endregion "Properties"

		#region "private Eventhandeling"
		  
		/// <summary>
		/// The getter throws if Eigenleistung is unset, and that error is wrapped in a
		/// WohnbauException.
		/// </summary>
		private void DlgEigenleistung_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app");

				tt.SetToolTip(tbBezeichnung, "Bezeichnung der Eigenleistung");
				tt.SetToolTip(tbGesamtanteil, "Gesamtanteil der Eigenleistung");
				tt.SetToolTip(tbLohnanteil, "Lohnanteil der Eigenleistung");
				tt.SetToolTip(tbMaterialanteil, "Materialanteil der Eigenleistung");
                tt.SetToolTip(tbEigenleistung, "Prozentsatz der Eigenleistung");

				pb_OK.Click += new EventHandler(pb_OK_Click);
				pb_Abbrechen.Click += new EventHandler(pb_Abbrechen_Click);
				tbMaterialanteil.Leave +=new EventHandler(tbMaterialanteil_Leave);

				tbBezeichnung.Text = this.Eigenleistung.Bezeichnung;
				tbGesamtanteil.Value = this.Eigenleistung.Gesamtanteil;
				tbMaterialanteil.Value = this.Eigenleistung.Materialanteil;
				tbLohnanteil.Value = this.Eigenleistung.Lohnanteil;
                tbEigenleistung.Value = this.Eigenleistung.Prozent;

				decimal maxValue = 100 - this.Value;
				lbMaxValue.Text = maxValue.ToString() + " %";
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgEigenleistung.Load", ex);
			}
		}


		#endregion "private Eventhandeling"

	}
}
