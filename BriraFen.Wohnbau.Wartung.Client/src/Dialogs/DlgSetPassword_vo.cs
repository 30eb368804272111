/*
 * Lays out a dialog for setting a password: two masked text boxes for the password and its
 * confirmation, plus OK and Abbrechen buttons bound to Enter and Escape.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Layout von DlgSetPassword: Kennwort und Bestätigung, OK und Abbrechen.
	/// </summary>
	public class DlgSetPassword_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region GUI
		protected Label lbKennwort;
		protected Label lbKennwort2;
		protected TextBox tbKennwort;
		protected TextBox tbKennwort2;
		protected Button pb_OK;
		protected Button pb_Abbrechen;

		public DlgSetPassword_vo()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Both boxes mask input with '*'; the fields are protected for a derived class.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbKennwort = new Label();
			this.lbKennwort2 = new Label();
			this.tbKennwort = new TextBox();
			this.tbKennwort2 = new TextBox();
			this.pb_OK = new Button();
			this.pb_Abbrechen = new Button();
			this.SuspendLayout();
			this.lbKennwort.Location = new Point(8, 12);
			this.lbKennwort.Size = new Size(110, 20);
			this.lbKennwort.Text = "Kennwort";
			this.tbKennwort.Location = new Point(120, 10);
			this.tbKennwort.Size = new Size(170, 20);
			this.tbKennwort.PasswordChar = '*';
			this.tbKennwort.Name = "tbKennwort";
			this.lbKennwort2.Location = new Point(8, 40);
			this.lbKennwort2.Size = new Size(110, 20);
			this.lbKennwort2.Text = "Bestätigung";
			this.tbKennwort2.Location = new Point(120, 38);
			this.tbKennwort2.Size = new Size(170, 20);
			this.tbKennwort2.PasswordChar = '*';
			this.tbKennwort2.Name = "tbKennwort2";
			this.pb_OK.Location = new Point(134, 72);
			this.pb_OK.Size = new Size(75, 24);
			this.pb_OK.Text = "OK";
			this.pb_OK.Name = "pb_OK";
			this.pb_Abbrechen.Location = new Point(215, 72);
			this.pb_Abbrechen.Size = new Size(75, 24);
			this.pb_Abbrechen.Text = "Abbrechen";
			this.pb_Abbrechen.Name = "pb_Abbrechen";
			this.AcceptButton = this.pb_OK;
			this.CancelButton = this.pb_Abbrechen;
			this.ClientSize = new Size(300, 106);
			this.Controls.AddRange(new Control[] { this.lbKennwort, this.tbKennwort, this.lbKennwort2, this.tbKennwort2, this.pb_OK, this.pb_Abbrechen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgSetPassword";
			this.Text = "Kennwort setzen";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
