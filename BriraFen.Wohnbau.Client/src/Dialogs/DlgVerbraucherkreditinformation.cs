/*
 * Edits a Verbraucherkreditinformation in a dialog whose caller must set Vki before showing it.
 * The setter hands the Vki's form provider to the embedded ctlVki, Load reads the Vki for the
 * caption and wires the buttons, and OK gathers the entries before resetting the metadata. The
 * buttons end the dialog with OK, No or Cancel, which the caller tells apart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Controls.VkiFormular;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Fills in the form of a Verbraucherkreditinformation. OK takes the entries over into the
	/// Vki's metadata, Entfernen answers No (the caller unlinks the Vki), Abbrechen leaves it as it was.
	/// </summary>
	public class DlgVerbraucherkreditinformation : DlgBaseClass
	{
		private VerbraucherkreditInformation vki;

		protected ctlVki ctlVki;
		protected XButton pbOk;
		protected XButton pbEntfernen;
		protected XButton pbAbbrechen;

		public DlgVerbraucherkreditinformation()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgVerbraucherkreditinformation_Load);
		}

		public VerbraucherkreditInformation Vki
		{
			get
			{
				// Throws when Vki was never set; Load reads Vki, so showing the dialog without it
				// fails there.
				if (vki == null)
					throw new NullReferenceException("DlgVerbraucherkreditinformation.Vki nicht initialisiert!");
				return vki;
			}
			// the form is handed over before the dialog is shown: ctlVki builds its fields in its own Load,
			// which runs before the dialog's
			set { vki = value; this.ctlVki.FormularProviderContainer = value.CurrentFormularProviderContainer; }
		}

		private void DlgVerbraucherkreditinformation_Load(object sender, EventArgs e)
		{
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			if (Vki.VkiVorlage != null) this.Text = "Verbraucherkreditinformation - " + Vki.VkiVorlage.Name;


			this.pbOk.Click += new EventHandler(pbOk_Click);
			this.pbEntfernen.Click += new EventHandler(pbEntfernen_Click);
			this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Gather runs first so the form's values are in place before the metadata is
				// cleared below.
				this.ctlVki.Gather();
				// an empty string makes the Vki build its metadata again from the filled-in form
				Vki.Metadaten = "";
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgVerbraucherkreditinformation.pbOk_Click", ex);
			}
		}

		private void pbEntfernen_Click(object sender, EventArgs e)
		{
			// Answering No to the question keeps the dialog open with nothing changed.
			if (MessageBox.Show(this, "Soll die Verbraucherkreditinformation entfernt werden?", "Verbraucherkreditinformation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.No;
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			// Esc ends here too, because InitializeComponent makes pbAbbrechen the CancelButton.
			this.DialogResult = DialogResult.Cancel;
		}

		private void InitializeComponent()
		{
			this.ctlVki = new ctlVki();
			this.pbOk = new XButton();
			this.pbEntfernen = new XButton();
			this.pbAbbrechen = new XButton();
			this.SuspendLayout();
			this.ctlVki.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ctlVki.Location = new Point(4, 4);
			this.ctlVki.Size = new Size(712, 460);
			this.ctlVki.Name = "ctlVki";
			this.pbEntfernen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.pbEntfernen.Location = new Point(6, 472);
			this.pbEntfernen.Size = new Size(90, 24);
			this.pbEntfernen.Text = "&Entfernen";
			this.pbEntfernen.Name = "pbEntfernen";
			this.pbOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbOk.Location = new Point(560, 472);
			this.pbOk.Size = new Size(75, 24);
			this.pbOk.Text = "&OK";
			this.pbOk.Name = "pbOk";
			this.pbAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pbAbbrechen.Location = new Point(641, 472);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "&Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(720, 502);
			this.Controls.AddRange(new Control[] { this.ctlVki, this.pbOk, this.pbEntfernen, this.pbAbbrechen });
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgVerbraucherkreditinformation";
			this.Text = "Verbraucherkreditinformation";
			this.ResumeLayout(false);
		}
	}
}
