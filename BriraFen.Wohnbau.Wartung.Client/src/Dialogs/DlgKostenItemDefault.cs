/*
 * Edits one default item of a cost wizard: its name plus either an absolute amount or a
 * percentage, depending on the item's runtime type. The caller must assign Item before the form
 * loads, because the Load handler reads it to fill the controls. OK validates the name and writes
 * the name and number back into the same object. Abbrechen returns Abort and leaves the item
 * untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Bezeichnung und Betrag (absolut) bzw. Prozentsatz einer Standardposition eines Kostenassistenten.
	/// </summary>
	public class DlgKostenItemDefault : DlgKostenItemDefault_vo
	{
		#region Members
		/// <summary>
		/// Stays null until the caller assigns Item; every handler reaches it through the checked
		/// getter.
		/// </summary>
		private KostenItemDefault item = null;
		#endregion

		#region Konstruktoren
		public DlgKostenItemDefault()
		{
			this.Load += new EventHandler(this.DlgKostenItemDefault_Load);
		}
		#endregion

		#region Properties
		public KostenItemDefault Item
		{
			get
			{
				// Fails with a message instead of a bare null access when Show runs before Item
				// was set.
				if (this.item == null) throw new NullReferenceException("DlgKostenItemDefault.Item nicht initialisiert!");
				return this.item;
			}
			set { this.item = value; }
		}

		private bool IsProzent
		{
			// Decides the mode: a KostenItemDefaultProzent edits Prozent, and any other item is
			// cast to KostenItemDefaultAbsolut and edits Betrag.
			get { return this.Item is KostenItemDefaultProzent; }
		}
		#endregion

		#region Eventhandler
		private void DlgKostenItemDefault_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
			this.pbOk.Click += new EventHandler(this.pbOk_Click);
			this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
			this.tbBezeichnung.Text = this.Item.Bezeichnung;
			this.lbProzent.Visible = this.IsProzent;
			// In percent mode the label is relabelled and three decimals are allowed, so a rate
			// such as 2,375 % is not rounded.
			if (this.IsProzent)
			{
				this.lbBetrag.Text = "Prozentsatz";
				this.tbBetrag.CurrencyDecimalDigits = 3;
				this.tbBetrag.Value = ((KostenItemDefaultProzent)this.Item).Prozent;
			}
			else
			{
				this.tbBetrag.Value = ((KostenItemDefaultAbsolut)this.Item).Betrag;
			}
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			// A name made only of blanks counts as empty; returning without setting DialogResult
			// keeps the dialog open.
			if (this.tbBezeichnung.Text.Trim() == string.Empty)
			{
				MessageBox.Show(this, "Bitte geben Sie eine Bezeichnung ein!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Stored trimmed, so "  Notar " is saved as "Notar".
			this.Item.Bezeichnung = this.tbBezeichnung.Text.Trim();
			if (this.IsProzent)
			{
				((KostenItemDefaultProzent)this.Item).Prozent = this.tbBetrag.Value;
			}
			else
			{
				((KostenItemDefaultAbsolut)this.Item).Betrag = this.tbBetrag.Value;
			}
			// Setting DialogResult closes the modal dialog and reports OK to the caller.
			this.DialogResult = DialogResult.OK;
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			// Abort, not Cancel, so a caller testing for OK treats this as no change.
			this.DialogResult = DialogResult.Abort;
		}
		#endregion
	}
}
