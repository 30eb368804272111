/*
 * Builds the DlgBenutzer layout in code: five labelled inputs stacked 28 pixels apart on the
 * Allgemein page, ctlBenutzerAllgemein filling the Institut page, and OK and Abbrechen set as the
 * accept and cancel buttons.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Layout von DlgBenutzer: Seite Allgemein (Name, Anmeldename, Kennwort, Rolle) und Seite Institut.
	/// </summary>
	public class DlgBenutzer_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region GUI
		/// <summary>
		/// Protected, so DlgBenutzer can read and fill these controls.
		/// </summary>
		protected TabControl tc;
		protected TabPage tpAllgemein;
		protected TabPage tpInstitut;
		protected TextBox tbName;
		protected TextBox tbLoginName;
		protected TextBox tbKennwort;
		protected TextBox tbKennwort2;
		protected ComboBox cboRolle;
		/// <summary>
		/// Docked to fill the Institut page.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlBenutzerAllgemein ctlBenutzerAllgemein;
		protected Button pb_OK;
		protected Button pb_Abbrechen;

		public DlgBenutzer_vo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] labels = new string[] { "Name", "Anmeldename", "Kennwort", "Bestätigung", "Rolle" };
			this.tc = new TabControl();
			this.tpAllgemein = new TabPage();
			this.tpInstitut = new TabPage();
			this.tbName = new TextBox();
			this.tbLoginName = new TextBox();
			this.tbKennwort = new TextBox();
			this.tbKennwort2 = new TextBox();
			this.cboRolle = new ComboBox();
			this.ctlBenutzerAllgemein = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlBenutzerAllgemein();
			this.pb_OK = new Button();
			this.pb_Abbrechen = new Button();
			Control[] controls = new Control[] { this.tbName, this.tbLoginName, this.tbKennwort, this.tbKennwort2, this.cboRolle };
			this.SuspendLayout();
			for (int i = 0; i < controls.Length; i++)
			{
				Label lb = new Label();
				lb.Location = new Point(8, 14 + i * 28);
				lb.Size = new Size(90, 20);
				lb.Text = labels[i];
				controls[i].Location = new Point(100, 12 + i * 28);
				controls[i].Size = new Size(250, 20);
				this.tpAllgemein.Controls.Add(lb);
				this.tpAllgemein.Controls.Add(controls[i]);
			}
			this.tbName.Name = "tbName";
			this.tbLoginName.Name = "tbLoginName";
			this.tbKennwort.Name = "tbKennwort";
			this.tbKennwort.PasswordChar = '*';
			this.tbKennwort2.Name = "tbKennwort2";
			this.tbKennwort2.PasswordChar = '*';
			this.cboRolle.Name = "cboRolle";
			this.cboRolle.DropDownStyle = ComboBoxStyle.DropDownList;
			this.tpAllgemein.Text = "Allgemein";
			this.tpAllgemein.ImageIndex = 0;
			this.ctlBenutzerAllgemein.Dock = DockStyle.Fill;
			this.tpInstitut.Controls.Add(this.ctlBenutzerAllgemein);
			this.tpInstitut.Text = "Institut";
			this.tpInstitut.ImageIndex = 0;
			this.tc.Location = new Point(8, 8);
			this.tc.Size = new Size(384, 220);
			this.tc.TabPages.Add(this.tpAllgemein);
			this.tc.TabPages.Add(this.tpInstitut);
			this.pb_OK.Location = new Point(236, 236);
			this.pb_OK.Size = new Size(75, 24);
			this.pb_OK.Text = "OK";
			this.pb_OK.Name = "pb_OK";
			this.pb_Abbrechen.Location = new Point(317, 236);
			this.pb_Abbrechen.Size = new Size(75, 24);
			this.pb_Abbrechen.Text = "Abbrechen";
			this.pb_Abbrechen.Name = "pb_Abbrechen";
			this.AcceptButton = this.pb_OK;
			this.CancelButton = this.pb_Abbrechen;
			this.ClientSize = new Size(400, 268);
			this.Controls.AddRange(new Control[] { this.tc, this.pb_OK, this.pb_Abbrechen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgBenutzer";
			this.Text = "Benutzer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
