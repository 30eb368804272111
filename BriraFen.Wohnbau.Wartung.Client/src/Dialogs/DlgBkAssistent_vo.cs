/*
 * Lays out the Baukostenassistent dialog in code. It holds a name field and a tab control with
 * three detail list views, one each for Fläche, Kubatur and verbaute Fläche. Below them are a
 * garage combo box, an amount box using a comma as the decimal separator, and the buttons. Only
 * the cancel button is registered with the form, so Enter does not trigger OK.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Wartung.Client.Helpers;

	/// <summary>
	/// Layout von DlgBkAssistent: Bezeichnung, je eine Liste der Gebäudeteile für Fläche, Kubatur und verbaute Fläche
	/// (Werte sehr gut / gut / einfach), Garagenart und Betrag.
	/// </summary>
	public class DlgBkAssistent_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region GUI
		protected Label lbBezeichnung;
		protected TextBox tbBezeichnung;
		protected TabControl tc;
		protected WartungListView lvFlaeche;
		protected WartungListView lvKubaturwerte;
		protected WartungListView lvVerbauteFlaeche;
		protected Label lbGarage;
		protected ComboBox cboGarage;
		/// <summary>
		/// Shows two decimal places, a comma as the decimal separator and a period as the group
		/// separator.
		/// </summary>
		protected XNumericTextBox tbEinzelgarage;
		protected Button pb_OK;
		protected Button pbAbbrechen;

		public DlgBkAssistent_vo()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Creates a single-select, full-row details list that fills a new tab page appended to tc,
		/// so tc must exist first and the tab order follows the call order.
		/// </summary>
		private WartungListView CreateList(string name, string text)
		{
			WartungListView lv = new WartungListView();
			TabPage tp = new TabPage(text);
			lv.Dock = DockStyle.Fill;
			lv.FullRowSelect = true;
			lv.GridLines = true;
			lv.HideSelection = false;
			lv.MultiSelect = false;
			lv.View = View.Details;
			lv.Name = name;
			tp.Controls.Add(lv);
			this.tc.TabPages.Add(tp);
			return lv;
		}

		private void InitializeComponent()
		{
			this.lbBezeichnung = new Label();
			this.tbBezeichnung = new TextBox();
			this.tc = new TabControl();
			this.lbGarage = new Label();
			this.cboGarage = new ComboBox();
			this.tbEinzelgarage = new XNumericTextBox();
			this.pb_OK = new Button();
			this.pbAbbrechen = new Button();
			this.SuspendLayout();
			this.lbBezeichnung.Location = new Point(8, 12);
			this.lbBezeichnung.Size = new Size(90, 20);
			this.lbBezeichnung.Text = "Bezeichnung";
			this.tbBezeichnung.Location = new Point(100, 10);
			this.tbBezeichnung.Size = new Size(300, 20);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tc.Location = new Point(8, 40);
			this.tc.Size = new Size(520, 280);
			this.tc.Name = "tc";
			this.lvFlaeche = this.CreateList("lvFlaeche", "Fläche");
			this.lvKubaturwerte = this.CreateList("lvKubaturwerte", "Kubatur");
			this.lvVerbauteFlaeche = this.CreateList("lvVerbauteFlaeche", "Verbaute Fläche");
			this.lbGarage.Location = new Point(8, 332);
			this.lbGarage.Size = new Size(90, 20);
			this.lbGarage.Text = "Garage";
			this.cboGarage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboGarage.Location = new Point(100, 330);
			this.cboGarage.Size = new Size(200, 21);
			this.cboGarage.Name = "cboGarage";
			this.tbEinzelgarage.Location = new Point(308, 330);
			this.tbEinzelgarage.Size = new Size(100, 20);
			this.tbEinzelgarage.CurrencyDecimalDigits = 2;
			this.tbEinzelgarage.CurrencyDecimalSeparator = ",";
			this.tbEinzelgarage.CurrencyGroupSeparator = ".";
			this.tbEinzelgarage.TextAlign = HorizontalAlignment.Right;
			this.tbEinzelgarage.Name = "tbEinzelgarage";
			this.pb_OK.Location = new Point(372, 366);
			this.pb_OK.Size = new Size(75, 24);
			this.pb_OK.Text = "OK";
			this.pb_OK.Name = "pb_OK";
			this.pbAbbrechen.Location = new Point(453, 366);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(536, 398);
			this.Controls.AddRange(new Control[] { this.lbBezeichnung, this.tbBezeichnung, this.tc, this.lbGarage, this.cboGarage, this.tbEinzelgarage, this.pb_OK, this.pbAbbrechen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgBkAssistent";
			this.Text = "Baukostenassistent";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
