/*
 * Edits the three amounts stored for one building part in a Baukostenassistent, one each for the
 * Ausstattung levels sehr gut, gut and einfach. The caller sets Baukostenassistent and
 * Gebaeudeteil before showing the dialog; the getters throw if either is missing. Load reads each
 * amount with GetAusstattung, and OK writes all three back with WriteAusstattung before closing
 * with OK. Abbrechen closes with Abort and writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Werte eines Gebäudeteils im Baukostenassistenten je Ausstattung (sehr gut, gut, einfach).
	/// </summary>
	public class DlgBkaAusstattung : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region Members
		private Baukostenassistent baukostenassistent;
		private TextValuePair gebaeudeteil;
		protected XNumericTextBox tbSehrGut;
		protected XNumericTextBox tbGut;
		protected XNumericTextBox tbEinfach;
		protected Button pb_OK;
		protected Button pbAbbrechen;
		#endregion

		#region Konstruktoren
		public DlgBkaAusstattung()
		{
			this.InitializeComponent();
			// The Load handler reads both properties, so they must be assigned between
			// construction and showing.
			this.Load += new EventHandler(this.DlgBkaAusstattung_Load);
		}
		#endregion

		#region Properties
		public Baukostenassistent Baukostenassistent
		{
			get
			{
				if (this.baukostenassistent == null) throw new NullReferenceException("DlgBkaAusstattung.Baukostenassistent nicht initialisiert!");
				return this.baukostenassistent;
			}
			set { this.baukostenassistent = value; }
		}

		public TextValuePair Gebaeudeteil
		{
			get
			{
				if (this.gebaeudeteil == null) throw new NullReferenceException("DlgBkaAusstattung.Gebaeudeteil nicht initialisiert!");
				return this.gebaeudeteil;
			}
			set { this.gebaeudeteil = value; }
		}

		private Guid IdGebaeudeteil
		{
			// Parsed again on every access; Tag must hold Guid text, or the Guid constructor
			// throws.
			get { return new Guid(this.Gebaeudeteil.Tag.ToString()); }
		}
		#endregion

		#region Eventhandler
		private void DlgBkaAusstattung_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
			this.Text = this.Gebaeudeteil.Text;
			this.tbSehrGut.Value = this.Baukostenassistent.GetAusstattung(this.IdGebaeudeteil, Baukostenassistent.SehrGut);
			this.tbGut.Value = this.Baukostenassistent.GetAusstattung(this.IdGebaeudeteil, Baukostenassistent.Gut);
			this.tbEinfach.Value = this.Baukostenassistent.GetAusstattung(this.IdGebaeudeteil, Baukostenassistent.Einfach);
			// The buttons are wired in Load, not in the constructor, so clicks before Load do
			// nothing.
			this.pb_OK.Click += new EventHandler(this.pb_OK_Click);
			this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
		}

		private void pb_OK_Click(object sender, EventArgs e)
		{
			// All three values are written back even if only one was changed.
			this.Baukostenassistent.WriteAusstattung(this.IdGebaeudeteil, Baukostenassistent.SehrGut, this.tbSehrGut.Value);
			this.Baukostenassistent.WriteAusstattung(this.IdGebaeudeteil, Baukostenassistent.Gut, this.tbGut.Value);
			this.Baukostenassistent.WriteAusstattung(this.IdGebaeudeteil, Baukostenassistent.Einfach, this.tbEinfach.Value);
			this.DialogResult = DialogResult.OK;
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}
		#endregion

		#region Layout
		private void InitializeComponent()
		{
			string[] labels = new string[] { "sehr gut", "gut", "einfach" };
			this.tbSehrGut = new XNumericTextBox();
			this.tbGut = new XNumericTextBox();
			this.tbEinfach = new XNumericTextBox();
			this.pb_OK = new Button();
			this.pbAbbrechen = new Button();
			XNumericTextBox[] boxes = new XNumericTextBox[] { this.tbSehrGut, this.tbGut, this.tbEinfach };
			this.SuspendLayout();
			for (int i = 0; i < boxes.Length; i++)
			{
				Label lb = new Label();
				lb.Location = new Point(8, 14 + i * 28);
				lb.Size = new Size(90, 20);
				lb.Text = labels[i];
				boxes[i].Location = new Point(100, 12 + i * 28);
				boxes[i].Size = new Size(110, 20);
				boxes[i].CurrencyDecimalDigits = 2;
				boxes[i].CurrencyDecimalSeparator = ",";
				boxes[i].CurrencyGroupSeparator = ".";
				boxes[i].TextAlign = HorizontalAlignment.Right;
				this.Controls.Add(lb);
				this.Controls.Add(boxes[i]);
			}
			this.tbSehrGut.Name = "tbSehrGut";
			this.tbGut.Name = "tbGut";
			this.tbEinfach.Name = "tbEinfach";
			this.pb_OK.Location = new Point(54, 100);
			this.pb_OK.Size = new Size(75, 24);
			this.pb_OK.Text = "OK";
			this.pb_OK.Name = "pb_OK";
			this.pbAbbrechen.Location = new Point(135, 100);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.AcceptButton = this.pb_OK;
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(220, 132);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.pbAbbrechen);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgBkaAusstattung";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
