/*
 * Edits a Vorlast in a fixed-size dialog. The caller sets EditObject, Load copies its Typ, Text,
 * Betrag and Description into the fields, and OK writes them back only after validation. Abbrechen
 * ends with Abort and leaves the object untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Enters a new Vorlast of a Kreditreferat: eigene or fremde, with Bezeichnung, Betrag and Beschreibung.
	/// </summary>
	public class DlgVorlast : DlgBaseClass
	{
		private Kreditreferat.Collection.Item item;

		protected ComboBox cboTyp;
		protected XTextBox tbBezeichnung;
		protected XNumericTextBox tbBetrag;
		protected TextBox tbBeschreibung;
		protected XButton pb_Ok;
		protected XButton pb_Abbruch;

		public DlgVorlast()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgVorlast_Load);
		}

		public Kreditreferat.Collection.Item EditObject
		{
			get
			{
				if (item == null)
					throw new NullReferenceException("DlgVorlast.EditObject nicht initialisiert!");
				return item;
			}
			set
			{
				item = value;
			}
		}

		/// <summary>
		/// EditObject must be a Kreditreferat.Collection.Vorlast; otherwise this is null and Load
		/// fails on the first access.
		/// </summary>
		private Kreditreferat.Collection.Vorlast Vorlast
		{
			get { return EditObject as Kreditreferat.Collection.Vorlast; }
		}

		private void DlgVorlast_Load(object sender, EventArgs e)
		{
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

			this.cboTyp.DisplayMember = "Text";
			foreach (TextValuePair typ in Vorlast.Typen)
			{
				this.cboTyp.Items.Add(typ);
				// Selects the entry whose Tag equals the stored Typ; if none matches, the combo
				// stays empty and OK will reject the input.
				if ((int)typ.Tag == Vorlast.Typ) this.cboTyp.SelectedItem = typ;
			}
			tbBezeichnung.Text = Vorlast.Text;
			tbBetrag.Value = Vorlast.Betrag;
			tbBeschreibung.Text = Vorlast.Description;

			this.pb_Ok.Click += new EventHandler(pb_Ok_Click);
			this.pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);
		}

		private void pb_Ok_Click(object sender, EventArgs e)
		{
			try
			{
				// All three checks must pass: e.g. Betrag 0 or no Art chosen shows the message and
				// keeps the dialog open with the Vorlast unchanged.
				if (tbBezeichnung.Text != String.Empty && tbBetrag.Value > 0 && cboTyp.SelectedItem != null)
				{
					Vorlast.Typ = (int)((TextValuePair)cboTyp.SelectedItem).Tag;
					Vorlast.Text = tbBezeichnung.Text.Trim();
					Vorlast.Betrag = tbBetrag.Value;
					Vorlast.Description = tbBeschreibung.Text.Trim();
					this.DialogResult = DialogResult.OK;
				}
				else
				{
					MessageBox.Show(this, "Bitte überprüfen Sie ihre Eingaben", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception err)
			{
				throw new WohnbauException("DlgVorlast.pb_Ok_Click", err);
			}
		}

		private void pb_Abbruch_Click(object sender, EventArgs e)
		{
			// Abort, not Cancel, is the result the caller gets; Esc arrives here as well through
			// CancelButton.
			this.DialogResult = DialogResult.Abort;
		}

		private void InitializeComponent()
		{
			Label lbTyp = new Label();
			Label lbBezeichnung = new Label();
			Label lbBetrag = new Label();
			Label lbBeschreibung = new Label();
			this.cboTyp = new ComboBox();
			this.tbBezeichnung = new XTextBox();
			this.tbBetrag = new XNumericTextBox();
			this.tbBeschreibung = new TextBox();
			this.pb_Ok = new XButton();
			this.pb_Abbruch = new XButton();
			this.SuspendLayout();
			lbTyp.Location = new Point(8, 12);
			lbTyp.Size = new Size(80, 20);
			lbTyp.Text = "Art:";
			this.cboTyp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboTyp.Location = new Point(92, 10);
			this.cboTyp.Size = new Size(270, 21);
			this.cboTyp.Name = "cboTyp";
			lbBezeichnung.Location = new Point(8, 38);
			lbBezeichnung.Size = new Size(80, 20);
			lbBezeichnung.Text = "Bezeichnung:";
			this.tbBezeichnung.Location = new Point(92, 36);
			this.tbBezeichnung.Size = new Size(270, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			lbBetrag.Location = new Point(8, 64);
			lbBetrag.Size = new Size(80, 20);
			lbBetrag.Text = "Betrag:";
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.Location = new Point(92, 62);
			this.tbBetrag.Size = new Size(112, 20);
			this.tbBetrag.TextAlign = HorizontalAlignment.Right;
			this.tbBetrag.Name = "tbBetrag";
			lbBeschreibung.Location = new Point(8, 90);
			lbBeschreibung.Size = new Size(80, 20);
			lbBeschreibung.Text = "Beschreibung:";
			this.tbBeschreibung.Location = new Point(92, 88);
			this.tbBeschreibung.Size = new Size(270, 80);
			this.tbBeschreibung.Multiline = true;
			this.tbBeschreibung.Name = "tbBeschreibung";
			this.pb_Ok.Location = new Point(206, 176);
			this.pb_Ok.Size = new Size(75, 24);
			this.pb_Ok.Text = "&OK";
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Abbruch.Location = new Point(287, 176);
			this.pb_Abbruch.Size = new Size(75, 24);
			this.pb_Abbruch.Text = "&Abbrechen";
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.AcceptButton = this.pb_Ok;
			this.CancelButton = this.pb_Abbruch;
			this.ClientSize = new Size(372, 207);
			this.Controls.AddRange(new Control[] { lbTyp, this.cboTyp, lbBezeichnung, this.tbBezeichnung, lbBetrag, this.tbBetrag, lbBeschreibung, this.tbBeschreibung, this.pb_Ok, this.pb_Abbruch });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgVorlast";
			this.Text = "Vorlast";
			this.ResumeLayout(false);
		}
	}
}
