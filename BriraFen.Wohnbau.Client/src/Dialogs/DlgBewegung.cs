/*
 * Edits one movement entry as either an absolute amount or a percentage, together with a date and
 * a period. On first access it creates a BewegungDZManager holding one absolute and one percentage
 * entry. On load it fills the period and type lists. It then either shows the existing entry or
 * links both new entries to SonstigeDZ. Changing the type toggles IsProzent, which reshapes the
 * amount box, and changing the amount or period recomputes the monthly label. OK writes the inputs
 * into the entry that matches the mode and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgBewegung.
	/// </summary>
	public class DlgBewegung : DlgBewegung_vo
	{
		#region Field
		private BewegungDZManager manger;
		private bool isProzent;
		private SonstigeDZ sdz;
		private bool isNew = true;
		#endregion

		#region Constructor
		public DlgBewegung()
		{
			this.Load += new EventHandler(DlgBewegung_Load);
		}
		#endregion

		#region Property

		/// <summary>
		/// Percentages pass only up to 100, so 120 in percent mode fails, while any absolute amount
		/// passes.
		/// </summary>
		public bool IsValid 
		{
			get
			{
				bool isValid = false;
				
				if (isProzent)
				{
					if (tbBetrag.Value <= 100) isValid = true;
				}
				else
				{
					isValid = true;
				}
				return isValid;
			}
		}

		public bool IsNew 
		{
			get
			{
				return isNew;
			}
			set
			{
				isNew = value;
			}
		}
		/// <summary>
		/// Throws instead of returning null, so loading a new dialog without this set ends in the
		/// WohnbauException from Load.
		/// </summary>
		public SonstigeDZ SonstigeDZ 
		{
			get
			{
				if (sdz == null)
					throw new NullReferenceException("DlgBewegung.SonstigeDZ nicht initialisiert");
				else
					return sdz;
			}
			set
			{
				sdz = value;
			}
		}
		public bool IsProzent 
		{
			get
			{
				return isProzent;
			}
			set
			{
				isProzent = value;
				// The amount box is reconfigured on every set, even when the value does not
				// change.
				SetGuiElements();
			}
		}
		public BewegungDZManager BewegungDZManager
		{
			get
			{
				// Created lazily with both entries, so a new dialog has either one ready to fill.
				// A manager assigned by the caller is used as given, and either entry may be null,
				// which Load and OK check.
				if (manger == null)
				{
					manger = new BewegungDZManager();
					manger.CreateAbsolut();
					manger.CreateProzent();
				}
				return manger;
			}
			set
			{
				manger = value;
			}
		}
		#endregion

		#region Event
		private void pbOk_Click(object sender, EventArgs e)
		{
			if (IsValid)
			{
				// When absolute mode has no absolute entry, control falls to the percentage
				// branch.
				if (!IsProzent && BewegungDZManager.AbsolutDZ != null)
				{
					BewegungDZManager.AbsolutDZ.Datum = dtDate.Value;
					BewegungDZManager.AbsolutDZ.Betrag = tbBetrag.Value;
					BewegungDZManager.AbsolutDZ.Periode = cboPeriode.SelectedItem as Periode;
				}
				else
					if (BewegungDZManager.ProzentDZ != null)
					{
						BewegungDZManager.ProzentDZ.Datum = dtDate.Value;
						BewegungDZManager.ProzentDZ.Prozent = tbBetrag.Value;
						BewegungDZManager.ProzentDZ.Periode = cboPeriode.SelectedItem as Periode;

					}
				// Setting DialogResult closes the modal dialog, while invalid input keeps it open
				// behind the message box.
				DialogResult = DialogResult.OK;
			}
			else
				MessageBox.Show (this,"Ungültige Eingabe. Bitte Überprüfen Sie alle Felder!","Fehler...",MessageBoxButtons.OK,MessageBoxIcon.Hand); 
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Abort;
		}

		private void DlgBewegung_Load(object sender, EventArgs e)
		{
			
			try
			{
				string ressourcer = "BriraFen.Wohnbau.Resourcen.Images";
				ico.Image = Resourcer.GetBitmap ( ressourcer, "sparbuch" );

				// Fill Periode 
				decimal monatlich = (decimal)0.0;
				cboPeriode.DataSource = Periode.List;
				cboPeriode.DisplayMember = "Text";
				cboPeriode.ValueMember = "Tag";

				//Fill Typ
				cboTyp.Items.Add(new TextValuePair ("Absolut",BewegungDZManager.AbsolutDZ));
				// Each item carries the manager's entry as Tag, so selecting a type later hands
				// that same object back to the manager.
				cboTyp.Items.Add(new TextValuePair ("Prozent",BewegungDZManager.ProzentDZ));
				cboTyp.DisplayMember = "Text";
				cboTyp.ValueMember = "Tag";
				lbProzent.Visible = false;
				// This runs before SelectedIndexChanged is hooked below, so neither the handler
				// nor SetLabel fires during loading, and the label is set once at the end.
				cboTyp.SelectedIndex = 0;

				if (IsNew == false)
				{
					if (BewegungDZManager.AbsolutDZ != null)
					{
						dtDate.Value = BewegungDZManager.AbsolutDZ.Datum;
						IsProzent = false;
						tbBetrag.Value = BewegungDZManager.AbsolutDZ.Betrag;
						cboPeriode.SelectedItem = BewegungDZManager.AbsolutDZ.Periode;
						monatlich = BewegungDZManager.AbsolutDZ.GetValueMonatlich(BewegungDZManager.AbsolutDZ.Betrag,BewegungDZManager.AbsolutDZ.Periode.Tag);
					}
					else
					if (BewegungDZManager.ProzentDZ != null)
					{
						// The type handler is not attached yet, so IsProzent has to be set
						// explicitly after the index.
						cboTyp.SelectedIndex = 1;
						IsProzent = true;
						dtDate.Value = BewegungDZManager.ProzentDZ.Datum;
						tbBetrag.Value = BewegungDZManager.ProzentDZ.Prozent;
						cboPeriode.SelectedItem = BewegungDZManager.ProzentDZ.Periode;
						monatlich = BewegungDZManager.ProzentDZ.GetValueMonatlich(BewegungDZManager.ProzentDZ.Prozent,BewegungDZManager.ProzentDZ.Periode.Tag);
					}
					// Locking the type keeps an existing entry from being switched to the other
					// object.
					cboTyp.Enabled = false;
				}
				else
				{
					dtDate.Value = this.SonstigeDZ.Beratung.Fertigstellungsdatum;
					// Both entries get SonstigeDZ because the user may pick either type before
					// pressing OK.
					this.BewegungDZManager.AbsolutDZ.SonstigeDZ = this.SonstigeDZ;
					this.BewegungDZManager.ProzentDZ.SonstigeDZ = this.SonstigeDZ;
					monatlich = (decimal)0.0;
				}
				lbMonatlich.Text = string.Format("{0} monatlich",Format.Betrag (monatlich,2));
				pbOk.Click += new EventHandler(pbOk_Click);
				pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
				cboTyp.SelectedIndexChanged += new EventHandler(cboTyp_SelectedIndexChanged);
				cboPeriode.SelectedIndexChanged += new EventHandler(cboPeriode_SelectedIndexChanged);
				tbBetrag.TextChanged += new EventHandler(tbBetrag_TextChanged);
				
			}
			catch(Exception ex)
			{
				throw new WohnbauException("DlgBewegung.Load" , ex);
			}
		}
		private void SetGuiElements()
		{
			if (IsProzent)
			{
				// Percent mode uses a narrow box with one decimal and three digits, and absolute
				// mode uses a wide box with two decimals and nine digits.
				tbBetrag.Size = new Size(40,20);
				tbBetrag.CurrencyDecimalDigits = 1;
				tbBetrag.NumberDigits = 3;
				lbProzent.Location = new Point (190,86);
				lbProzent.Visible = true;
			}
			else
			{
				tbBetrag.Size = new Size(108,20);
				tbBetrag.CurrencyDecimalDigits = 2;
				tbBetrag.NumberDigits = 9;
				tbBetrag.MaxLength = 11;
				lbProzent.Visible = false;
			}
			
		}
		private void SetLabel()
		{
			Periode periode = cboPeriode.SelectedItem as Periode;
			decimal monatlich = (decimal)0.0;
			if (IsProzent)
			{
				// SelectedValue is the period's Tag, because ValueMember is "Tag". The entry for
				// the current mode converts the typed value into a monthly amount.
				monatlich = BewegungDZManager.ProzentDZ.GetValueMonatlich(tbBetrag.Value,(int)cboPeriode.SelectedValue);
			}
			else
			{
				monatlich = BewegungDZManager.AbsolutDZ.GetValueMonatlich(tbBetrag.Value,(int)cboPeriode.SelectedValue);
			}
			lbMonatlich.Text = string.Format("{0} monatlich",Format.Betrag (monatlich,2));
		}

		private void cboTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair item = cboTyp.SelectedItem as TextValuePair;
			// The mode follows the runtime type of the item's Tag, not its index.
			if ((item.Tag is BewegungAbsolutDZ))
			{
				IsProzent = false;
				BewegungDZManager.AbsolutDZ = item.Tag as BewegungAbsolutDZ;
			}
			else 
				if ((item.Tag is BewegungProzentDZ))
			{
				this.IsProzent = true;
				this.BewegungDZManager.ProzentDZ = item.Tag as BewegungProzentDZ;
			}
		}

		private void cboPeriode_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetLabel();
		}

		private void tbBetrag_TextChanged(object sender, EventArgs e)
		{
			SetLabel();
		}
		#endregion
	}
}
