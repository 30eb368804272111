/*
 * Lays out a fee dialog with a name field, an amount box with a unit label next to it, a
 * Gesamtbelastung check box, and OK and Abbrechen buttons bound to Enter and Escape.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

	/// <summary>
	/// Layout von DlgSpesen: Bezeichnung, Betrag (absolut oder Prozent) und ob die Spesen in die Gesamtbelastung eingehen.
	/// </summary>
	public class DlgSpesen_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region GUI
		protected Label lbBezeichnung;
		protected Label lbBetrag;
		protected Label lbProzent;
		protected TextBox tbBezeichnung;
		protected XNumericTextBox tbBetrag;
		protected CheckBox chkGesamtbelastung;
		protected Button pbOk;
		protected Button pbAbbrechen;

		public DlgSpesen_vo()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// lbProzent starts with empty text so that a derived dialog can fill it.
		/// chkGesamtbelastung starts checked, and amounts group digits in threes with two decimals.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbBezeichnung = new Label();
			this.lbBetrag = new Label();
			this.lbProzent = new Label();
			this.tbBezeichnung = new TextBox();
			this.tbBetrag = new XNumericTextBox();
			this.chkGesamtbelastung = new CheckBox();
			this.pbOk = new Button();
			this.pbAbbrechen = new Button();
			this.SuspendLayout();
			this.lbBezeichnung.Location = new Point(8, 16);
			this.lbBezeichnung.Size = new Size(90, 20);
			this.lbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Location = new Point(104, 14);
			this.tbBezeichnung.Size = new Size(186, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.lbBetrag.Location = new Point(8, 46);
			this.lbBetrag.Size = new Size(90, 20);
			this.lbBetrag.Text = "Betrag";
			this.tbBetrag.Location = new Point(104, 44);
			this.tbBetrag.Size = new Size(100, 20);
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] { 3 };
			this.tbBetrag.TextAlign = HorizontalAlignment.Right;
			this.tbBetrag.Name = "tbBetrag";
			this.lbProzent.Location = new Point(208, 46);
			this.lbProzent.Size = new Size(40, 20);
			this.lbProzent.Text = "";
			this.chkGesamtbelastung.Location = new Point(104, 72);
			this.chkGesamtbelastung.Size = new Size(186, 20);
			this.chkGesamtbelastung.Text = "in Gesamtbelastung";
			this.chkGesamtbelastung.Checked = true;
			this.chkGesamtbelastung.Name = "chkGesamtbelastung";
			this.pbOk.Location = new Point(134, 104);
			this.pbOk.Size = new Size(75, 24);
			this.pbOk.Text = "OK";
			this.pbOk.Name = "pbOk";
			this.pbAbbrechen.Location = new Point(215, 104);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.AcceptButton = this.pbOk;
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(300, 139);
			this.Controls.AddRange(new Control[] { this.lbBezeichnung, this.tbBezeichnung, this.lbBetrag, this.tbBetrag, this.lbProzent, this.chkGesamtbelastung, this.pbOk, this.pbAbbrechen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgSpesen";
			this.Text = "Spesen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
