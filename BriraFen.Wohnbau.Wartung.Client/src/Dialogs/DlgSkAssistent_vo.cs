/*
 * Lays out a dialog with a name field and an amount field, plus OK and Abbrechen buttons that
 * Enter and Escape trigger.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

	/// <summary>
	/// Layout von DlgSkAssistent: Bezeichnung und Betrag einer Sanierungskostenposition.
	/// </summary>
	public class DlgSkAssistent_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region GUI
		protected Label lbBezeichnung;
		protected Label lbBetrag;
		protected TextBox tbBezeichnung;
		protected XNumericTextBox tbBetrag;
		protected Button pb_OK;
		protected Button pb_Abbruch;

		public DlgSkAssistent_vo()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The amount uses two decimals, a comma decimal separator and a point group separator, and
		/// is right-aligned; the controls are protected for a derived class.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBezeichnung = new Label();
			this.lbBetrag = new Label();
			this.tbBezeichnung = new TextBox();
			this.tbBetrag = new XNumericTextBox();
			this.pb_OK = new Button();
			this.pb_Abbruch = new Button();
			this.SuspendLayout();
			this.lbBezeichnung.Location = new Point(8, 12);
			this.lbBezeichnung.Size = new Size(90, 20);
			this.lbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Location = new Point(100, 10);
			this.tbBezeichnung.Size = new Size(230, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.lbBetrag.Location = new Point(8, 40);
			this.lbBetrag.Size = new Size(90, 20);
			this.lbBetrag.Text = "Betrag";
			this.tbBetrag.Location = new Point(100, 38);
			this.tbBetrag.Size = new Size(110, 20);
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.TextAlign = HorizontalAlignment.Right;
			this.tbBetrag.Name = "tbBetrag";
			this.pb_OK.Location = new Point(174, 72);
			this.pb_OK.Size = new Size(75, 24);
			this.pb_OK.Text = "OK";
			this.pb_OK.Name = "pb_OK";
			this.pb_Abbruch.Location = new Point(255, 72);
			this.pb_Abbruch.Size = new Size(75, 24);
			this.pb_Abbruch.Text = "Abbrechen";
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.AcceptButton = this.pb_OK;
			this.CancelButton = this.pb_Abbruch;
			this.ClientSize = new Size(340, 106);
			this.Controls.AddRange(new Control[] { this.lbBezeichnung, this.tbBezeichnung, this.lbBetrag, this.tbBetrag, this.pb_OK, this.pb_Abbruch });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgSkAssistent";
			this.Text = "Sanierungskosten";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
