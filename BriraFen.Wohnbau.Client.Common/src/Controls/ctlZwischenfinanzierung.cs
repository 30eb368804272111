/*
 * Edits one Zwischenfinanzierung through a type list, two date pickers and a rate box, and shows
 * its months, monthly interest and cost in three labels. OnViewerLoad fills the type list and
 * hooks every input's change event to Eingabe_Changed. OnViewerActivate copies the object into the
 * inputs, and OnViewerDeactivate checks the dates and copies the inputs back. While the control is
 * enabled, each input change runs Calculate. Calculate writes the inputs into the object through
 * Gather and then redraws the result labels with ShowWerte.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	/// <summary>
	/// Bearbeitet eine Zwischenfinanzierung (Art, Inanspruchnahme, Fälligkeit, Zinssatz) und zeigt
	/// Laufzeit, monatliche Zinsen und Kosten des zwischenfinanzierten Betrags.
	/// </summary>
	public class ctlZwischenfinanzierung : ctlBaseClass
	{
		#region controls
		protected System.Windows.Forms.Label lbTyp;
		protected System.Windows.Forms.ComboBox cboTyp;
		protected System.Windows.Forms.Label lbInanspruchnahme;
		protected System.Windows.Forms.DateTimePicker dtInanspruchnahme;
		protected System.Windows.Forms.Label lbFaelligkeit;
		protected System.Windows.Forms.DateTimePicker dtFaelligkeit;
		protected System.Windows.Forms.Label lbZinssatz;
		protected XNumericTextBox tbZinssatz;
		protected System.Windows.Forms.Label lbMonate;
		protected System.Windows.Forms.Label lbZinsenrate;
		protected System.Windows.Forms.Label lbKosten;
		#endregion

		Zwischenfinanzierung zwischenfinanzierung;
		Beratung beratung;

		public ctlZwischenfinanzierung()
		{
			InitializeComponent();
		}

		#region properties
		public Zwischenfinanzierung Zwischenfinanzierung
		{
			// Creates an empty Zwischenfinanzierung on first read, even after null was assigned,
			// so this getter never returns null.
			get { if (this.zwischenfinanzierung == null) this.zwischenfinanzierung = new Zwischenfinanzierung(); return this.zwischenfinanzierung; }
			set { this.zwischenfinanzierung = value; }
		}

		public Beratung Beratung
		{
			get { return this.beratung; }
			set { this.beratung = value; }
		}
		#endregion

		#region viewer
		public bool OnViewerLoad()
		{
			// Clearing first means a repeated call still leaves exactly the two types in the list.
			this.cboTyp.Items.Clear();
			this.cboTyp.Items.Add(ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdProjektkosten));
			this.cboTyp.Items.Add(ZwischenfinanzierungTyp.GetTyp(ZwischenfinanzierungTyp.IdZinsenrate));
			this.cboTyp.SelectedIndexChanged += new EventHandler(this.Eingabe_Changed);
			this.dtInanspruchnahme.ValueChanged += new EventHandler(this.Eingabe_Changed);
			this.dtFaelligkeit.ValueChanged += new EventHandler(this.Eingabe_Changed);
			this.tbZinssatz.TextChanged += new EventHandler(this.Eingabe_Changed);
			return true;
		}

		public bool OnViewerActivate()
		{
			if (this.Zwischenfinanzierung == null)
			{
				return true;
			}
			// The object gets the current Beratung before the values it yields are shown at the
			// end of this method.
			this.Zwischenfinanzierung.Beratung = this.Beratung;
			// Each of these assignments can raise the change events wired in OnViewerLoad, which
			// run Calculate while the control is enabled.
			this.cboTyp.SelectedItem = this.Zwischenfinanzierung.Typ;
			this.dtInanspruchnahme.Value = this.Zwischenfinanzierung.Inanspruchnahme;
			this.dtFaelligkeit.Value = this.Zwischenfinanzierung.Faelligkeit;
			this.tbZinssatz.Value = this.Zwischenfinanzierung.Zinssatz;
			this.ShowWerte();
			return true;
		}

		/// <summary>
		/// Übernimmt die Eingaben; false, wenn die Fälligkeit vor der Inanspruchnahme liegt.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			if (this.Zwischenfinanzierung == null || !this.Enabled)
			{
				return true;
			}
			// Only the day is compared, so equal days pass even if the times differ; a due date of
			// 01.03 with a start of 02.03 fails, focus moves to the due date and the caller gets
			// false without anything being written back.
			if (this.dtFaelligkeit.Value.Date < this.dtInanspruchnahme.Value.Date)
			{
				MessageBox.Show(this, "Die Fälligkeit darf nicht vor der Inanspruchnahme liegen!", "Zwischenfinanzierung", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.dtFaelligkeit.Focus();
				return false;
			}
			// Values are written back only after the date check has passed.
			this.Gather();
			return true;
		}

		/// <summary>
		/// Übernimmt die Eingaben und zeigt die berechneten Werte.
		/// </summary>
		public void Calculate()
		{
			if (this.Zwischenfinanzierung == null)
			{
				return;
			}
			this.Gather();
			this.ShowWerte();
		}
		#endregion

		#region Hilfsfunktionen
		void Gather()
		{
			// The as-cast gives null when nothing is selected, and the object then keeps its
			// current type.
			ZwischenfinanzierungTyp typ = this.cboTyp.SelectedItem as ZwischenfinanzierungTyp;
			if (typ != null)
			{
				this.Zwischenfinanzierung.Typ = typ;
			}
			// .Date drops the time of day that the pickers carry, so the object stores plain
			// dates.
			this.Zwischenfinanzierung.Inanspruchnahme = this.dtInanspruchnahme.Value.Date;
			this.Zwischenfinanzierung.Faelligkeit = this.dtFaelligkeit.Value.Date;
			this.Zwischenfinanzierung.Zinssatz = this.tbZinssatz.Value;
			this.Zwischenfinanzierung.Beratung = this.Beratung;
		}

		void ShowWerte()
		{
			this.lbMonate.Text = string.Format("Laufzeit: {0} Monate", this.Zwischenfinanzierung.Monate);
			this.lbZinsenrate.Text = string.Format("monatliche Zinsen: {0}", Format.Betrag(this.Zwischenfinanzierung.Zinsenrate, 2));
			this.lbKosten.Text = string.Format("Kosten: {0}", Format.Betrag(this.Zwischenfinanzierung.Value, 2));
		}

		void Eingabe_Changed(object sender, EventArgs e)
		{
			// A disabled control neither recalculates here nor writes back in OnViewerDeactivate.
			if (this.Zwischenfinanzierung != null && this.Enabled)
			{
				this.Calculate();
			}
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// The type list is a DropDownList, so only the two types added in OnViewerLoad can be
		/// chosen; the rate box rejects negatives and takes at most 7 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbTyp = new System.Windows.Forms.Label();
			this.cboTyp = new System.Windows.Forms.ComboBox();
			this.lbInanspruchnahme = new System.Windows.Forms.Label();
			this.dtInanspruchnahme = new System.Windows.Forms.DateTimePicker();
			this.lbFaelligkeit = new System.Windows.Forms.Label();
			this.dtFaelligkeit = new System.Windows.Forms.DateTimePicker();
			this.lbZinssatz = new System.Windows.Forms.Label();
			this.tbZinssatz = new XNumericTextBox();
			this.lbMonate = new System.Windows.Forms.Label();
			this.lbZinsenrate = new System.Windows.Forms.Label();
			this.lbKosten = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lbTyp
			// 
			this.lbTyp.Location = new System.Drawing.Point(4, 6);
			this.lbTyp.Name = "lbTyp";
			this.lbTyp.Size = new System.Drawing.Size(110, 20);
			this.lbTyp.Text = "Art";
			this.lbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTyp
			// 
			this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTyp.Location = new System.Drawing.Point(118, 6);
			this.cboTyp.Name = "cboTyp";
			this.cboTyp.Size = new System.Drawing.Size(130, 21);
			this.cboTyp.TabIndex = 0;
			// 
			// lbInanspruchnahme
			// 
			this.lbInanspruchnahme.Location = new System.Drawing.Point(4, 32);
			this.lbInanspruchnahme.Name = "lbInanspruchnahme";
			this.lbInanspruchnahme.Size = new System.Drawing.Size(110, 20);
			this.lbInanspruchnahme.Text = "Inanspruchnahme";
			this.lbInanspruchnahme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtInanspruchnahme
			// 
			this.dtInanspruchnahme.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtInanspruchnahme.Location = new System.Drawing.Point(118, 32);
			this.dtInanspruchnahme.Name = "dtInanspruchnahme";
			this.dtInanspruchnahme.Size = new System.Drawing.Size(130, 20);
			this.dtInanspruchnahme.TabIndex = 1;
			// 
			// lbFaelligkeit
			// 
			this.lbFaelligkeit.Location = new System.Drawing.Point(4, 58);
			this.lbFaelligkeit.Name = "lbFaelligkeit";
			this.lbFaelligkeit.Size = new System.Drawing.Size(110, 20);
			this.lbFaelligkeit.Text = "Fälligkeit";
			this.lbFaelligkeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtFaelligkeit
			// 
			this.dtFaelligkeit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtFaelligkeit.Location = new System.Drawing.Point(118, 58);
			this.dtFaelligkeit.Name = "dtFaelligkeit";
			this.dtFaelligkeit.Size = new System.Drawing.Size(130, 20);
			this.dtFaelligkeit.TabIndex = 2;
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(4, 84);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(110, 20);
			this.lbZinssatz.Text = "Zinssatz (%)";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] { 3 };
			this.tbZinssatz.Location = new System.Drawing.Point(118, 84);
			this.tbZinssatz.MaxLength = 7;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 2;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(60, 20);
			this.tbZinssatz.TabIndex = 3;
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lbMonate
			// 
			this.lbMonate.Location = new System.Drawing.Point(260, 6);
			this.lbMonate.Name = "lbMonate";
			this.lbMonate.Size = new System.Drawing.Size(180, 20);
			this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsenrate
			// 
			this.lbZinsenrate.Location = new System.Drawing.Point(260, 32);
			this.lbZinsenrate.Name = "lbZinsenrate";
			this.lbZinsenrate.Size = new System.Drawing.Size(180, 20);
			this.lbZinsenrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKosten
			// 
			this.lbKosten.Location = new System.Drawing.Point(260, 58);
			this.lbKosten.Name = "lbKosten";
			this.lbKosten.Size = new System.Drawing.Size(180, 20);
			this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlZwischenfinanzierung
			// 
			this.Controls.Add(this.lbTyp);
			this.Controls.Add(this.cboTyp);
			this.Controls.Add(this.lbInanspruchnahme);
			this.Controls.Add(this.dtInanspruchnahme);
			this.Controls.Add(this.lbFaelligkeit);
			this.Controls.Add(this.dtFaelligkeit);
			this.Controls.Add(this.lbZinssatz);
			this.Controls.Add(this.tbZinssatz);
			this.Controls.Add(this.lbMonate);
			this.Controls.Add(this.lbZinsenrate);
			this.Controls.Add(this.lbKosten);
			this.Name = "ctlZwischenfinanzierung";
			this.Size = new System.Drawing.Size(444, 110);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
