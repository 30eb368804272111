/*
 * Lays out six labelled text boxes in one column, 28 pixels apart, for an institute's name,
 * address, e-mail and phone; the boxes are protected so derived classes can fill and read them.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Layout von ctlBenutzerAllgemein: Institutsdaten des Benutzers.
	/// </summary>
	public class ctlBenutzerAllgemein_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region GUI
		protected TextBox tbBezeichnung;
		protected TextBox tbName2;
		protected TextBox tbAdresse1;
		protected TextBox tbAdresse2;
		protected TextBox tbEmail;
		protected TextBox tbTelefon;

		public ctlBenutzerAllgemein_vo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] labels = new string[] { "Institut", "Name 2", "Adresse", "Ort", "E-Mail", "Telefon" };
			this.tbBezeichnung = new TextBox();
			this.tbName2 = new TextBox();
			this.tbAdresse1 = new TextBox();
			this.tbAdresse2 = new TextBox();
			this.tbEmail = new TextBox();
			this.tbTelefon = new TextBox();
			TextBox[] boxes = new TextBox[] { this.tbBezeichnung, this.tbName2, this.tbAdresse1, this.tbAdresse2, this.tbEmail, this.tbTelefon };
			this.SuspendLayout();
			for (int i = 0; i < boxes.Length; i++)
			{
				Label lb = new Label();
				lb.Location = new Point(8, 12 + i * 28);
				lb.Size = new Size(90, 20);
				lb.Text = labels[i];
				boxes[i].Location = new Point(100, 10 + i * 28);
				boxes[i].Size = new Size(260, 20);
				boxes[i].Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
				this.Controls.Add(lb);
				this.Controls.Add(boxes[i]);
			}
			this.Name = "ctlBenutzerAllgemein";
			this.Size = new Size(370, 180);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
