/*
 * Displays a Bauspardarlehen without letting it be edited: assigning Bauspardarlehen stores it and
 * fills the label, the text box and the rate list through Scatter, and the Zeitlinie link opens a
 * DlgZeitlinie for it. Schließen is both the accept and the cancel button and closes with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using Bauspardarlehen = BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage.Bauspardarlehen;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Shows a saved Bauspardarlehen read only: its data, its rate steps and, on request, its Zeitlinie.
	/// </summary>
	public class DlgBauspardarlehenRo : DlgBaseClass
	{
		private Bauspardarlehen bsd;

		protected Label lbDaten;
		protected TextBox tbText;
		protected ListView lvRaten;
		protected LinkLabel lbZeitlinie;
		protected XButton pbSchliessen;

		public DlgBauspardarlehenRo()
		{
			InitializeComponent();
			this.lbZeitlinie.Click += new EventHandler(lbZeitlinie_Click);
		}

		/// <summary>
		/// The getter throws until a value is set; setting null throws from Scatter, which reads
		/// bsd at once.
		/// </summary>
		public Bauspardarlehen Bauspardarlehen
		{
			get
			{
				if (this.bsd == null)
				{
					throw new NullReferenceException("Bauspardarlehen nicht initialisiert!");
				}
				return bsd;
			}
			set
			{
				this.bsd = value;
				this.Scatter();
			}
		}

		private void Scatter()
		{
			this.lbDaten.Text = String.Format("Bezeichnung:\t{0}\r\nBausparkasse:\t{1}\r\nDarlehen:\t{2}\r\nAnfangsrate:\t{3}",
				bsd.Name, bsd.BskName, Format.Betrag(bsd.Darlehen, 2), Format.Betrag(bsd.Anfangsrate, 2));
			this.tbText.Text = bsd.Text;
			this.lvRaten.Items.Clear();
			foreach (Bausparkasse.Ratenverlauf rate in bsd.Raten)
			{
				// One row per rate step: the number of months and the rate with two decimals.
				this.lvRaten.Items.Add(new ListViewItem(new string[] { rate.Monate.ToString(), Format.Betrag(rate.Rate, 2) }));
			}
		}

		private void lbZeitlinie_Click(object sender, EventArgs e)
		{
			Zeitlinie zlBsd = null;

			// With a Betrag of zero or less the click does nothing; the Zeitlinie dialog is
			// disposed when it closes.
			if (this.Bauspardarlehen.Betrag > 0.0m)
			{
				zlBsd = this.Bauspardarlehen.GetZeitlinie();
				zlBsd.Invertiert = true;
				using (DlgZeitlinie dlg = new DlgZeitlinie(zlBsd))
					dlg.ShowDialog(this);
			}
		}

		private void InitializeComponent()
		{
			this.lbDaten = new Label();
			this.tbText = new TextBox();
			this.lvRaten = new ListView();
			this.lbZeitlinie = new LinkLabel();
			this.pbSchliessen = new XButton();
			this.SuspendLayout();
			this.lbDaten.Location = new Point(8, 8);
			this.lbDaten.Size = new Size(360, 70);
			this.lbDaten.Name = "lbDaten";
			this.tbText.Location = new Point(8, 82);
			this.tbText.Size = new Size(360, 60);
			this.tbText.Multiline = true;
			this.tbText.ReadOnly = true;
			this.tbText.Name = "tbText";
			this.lvRaten.Location = new Point(8, 148);
			this.lvRaten.Size = new Size(360, 110);
			this.lvRaten.View = View.Details;
			this.lvRaten.FullRowSelect = true;
			this.lvRaten.Columns.Add("Monate", 100, HorizontalAlignment.Right);
			this.lvRaten.Columns.Add("Rate", 120, HorizontalAlignment.Right);
			this.lvRaten.Name = "lvRaten";
			this.lbZeitlinie.Location = new Point(8, 270);
			this.lbZeitlinie.Size = new Size(120, 18);
			this.lbZeitlinie.Text = "Zeitlinie anzeigen";
			this.lbZeitlinie.Name = "lbZeitlinie";
			this.pbSchliessen.Location = new Point(288, 266);
			this.pbSchliessen.Size = new Size(80, 24);
			this.pbSchliessen.Text = "&Schließen";
			this.pbSchliessen.DialogResult = DialogResult.OK;
			this.pbSchliessen.Name = "pbSchliessen";
			this.AcceptButton = this.pbSchliessen;
			this.CancelButton = this.pbSchliessen;
			this.ClientSize = new Size(376, 298);
			this.Controls.AddRange(new Control[] { this.lbDaten, this.tbText, this.lvRaten, this.lbZeitlinie, this.pbSchliessen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgBauspardarlehenRo";
			this.Text = "Bauspardarlehen";
			this.ResumeLayout(false);
		}
	}
}
