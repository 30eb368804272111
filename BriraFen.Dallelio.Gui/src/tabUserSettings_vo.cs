/*
 * Lays out the institution contact form: two name lines, street, postal code, city, phone, fax and
 * email boxes with their labels. Only the first institution line is required and starts yellow;
 * the others accept empty input. Each box has a length limit, and the postal code box also caps
 * typing at six characters through MaxLength.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	public class tabUserSettings_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		/// <summary>
		/// The boxes are protected so the derived settings viewer can read and fill each one.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbTel;
		protected BriraFen.Framework.UI.Controls.XLabel lbTelefon;
		protected BriraFen.Framework.UI.Controls.XTextBox tbOrt;
		protected BriraFen.Framework.UI.Controls.XLabel lbOrt;
		protected BriraFen.Framework.UI.Controls.XTextBox tbStrasse;
		protected BriraFen.Framework.UI.Controls.XLabel lbStrasse;
		protected BriraFen.Framework.UI.Controls.XTextBox tbPlz;
		protected BriraFen.Framework.UI.Controls.XLabel lbPlz;
		/// <summary>
		/// This box has no label of its own; it sits directly under the first institution line as
		/// its second line.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbFirma2;
		protected BriraFen.Framework.UI.Controls.XTextBox tbFirma1;
		protected BriraFen.Framework.UI.Controls.XLabel lbFirma1;
		protected BriraFen.Framework.UI.Controls.XLabel lbFax;
		protected BriraFen.Framework.UI.Controls.XTextBox tbFax;
		protected BriraFen.Framework.UI.Controls.XLabel lbeMail;
		protected BriraFen.Framework.UI.Controls.XTextBox tbEmail;

		#region Fields
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public tabUserSettings_vo()
		{
			InitializeComponent();
		}
		#endregion

		#region Distructor
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.tbTel = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbTelefon = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbOrt = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbOrt = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbStrasse = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbStrasse = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbPlz = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbPlz = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFirma2 = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbFirma1 = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbFirma1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbFax = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFax = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbeMail = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbEmail = new BriraFen.Framework.UI.Controls.XTextBox();
			this.SuspendLayout();
			// 
			// tbTel
			// 
			this.tbTel.Length = 35;
			this.tbTel.Location = new System.Drawing.Point(56, 128);
			this.tbTel.Name = "tbTel";
			this.tbTel.RequiredColor = System.Drawing.Color.Yellow;
			this.tbTel.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbTel.Size = new System.Drawing.Size(176, 20);
			this.tbTel.TabIndex = 27;
			this.tbTel.Text = "";
			// 
			// lbTelefon
			// 
			this.lbTelefon.Location = new System.Drawing.Point(8, 128);
			this.lbTelefon.Name = "lbTelefon";
			this.lbTelefon.Size = new System.Drawing.Size(48, 23);
			this.lbTelefon.TabIndex = 26;
			this.lbTelefon.Text = "Telefon:";
			// 
			// tbOrt
			// 
			this.tbOrt.Length = 35;
			this.tbOrt.Location = new System.Drawing.Point(56, 104);
			this.tbOrt.Name = "tbOrt";
			this.tbOrt.RequiredColor = System.Drawing.Color.Yellow;
			this.tbOrt.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbOrt.Size = new System.Drawing.Size(208, 20);
			this.tbOrt.TabIndex = 25;
			this.tbOrt.Text = "";
			// 
			// lbOrt
			// 
			this.lbOrt.Location = new System.Drawing.Point(8, 104);
			this.lbOrt.Name = "lbOrt";
			this.lbOrt.Size = new System.Drawing.Size(40, 23);
			this.lbOrt.TabIndex = 24;
			this.lbOrt.Text = "Ort:";
			// 
			// tbStrasse
			// 
			this.tbStrasse.Length = 60;
			this.tbStrasse.Location = new System.Drawing.Point(56, 56);
			this.tbStrasse.Name = "tbStrasse";
			this.tbStrasse.RequiredColor = System.Drawing.Color.Yellow;
			this.tbStrasse.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbStrasse.Size = new System.Drawing.Size(320, 20);
			this.tbStrasse.TabIndex = 21;
			this.tbStrasse.Text = "";
			// 
			// lbStrasse
			// 
			this.lbStrasse.Location = new System.Drawing.Point(8, 56);
			this.lbStrasse.Name = "lbStrasse";
			this.lbStrasse.Size = new System.Drawing.Size(48, 23);
			this.lbStrasse.TabIndex = 20;
			this.lbStrasse.Text = "Strasse:";
			// 
			// tbPlz
			// 
			this.tbPlz.Length = 6;
			this.tbPlz.Location = new System.Drawing.Point(56, 80);
			this.tbPlz.MaxLength = 6;
			this.tbPlz.Name = "tbPlz";
			this.tbPlz.RequiredColor = System.Drawing.Color.Yellow;
			this.tbPlz.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbPlz.Size = new System.Drawing.Size(64, 20);
			this.tbPlz.TabIndex = 23;
			this.tbPlz.Text = "";
			// 
			// lbPlz
			// 
			this.lbPlz.Location = new System.Drawing.Point(8, 80);
			this.lbPlz.Name = "lbPlz";
			this.lbPlz.Size = new System.Drawing.Size(40, 23);
			this.lbPlz.TabIndex = 22;
			this.lbPlz.Text = "Plz:";
			// 
			// tbFirma2
			// 
			this.tbFirma2.Length = 60;
			this.tbFirma2.Location = new System.Drawing.Point(56, 32);
			this.tbFirma2.Name = "tbFirma2";
			this.tbFirma2.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFirma2.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbFirma2.Size = new System.Drawing.Size(320, 20);
			this.tbFirma2.TabIndex = 19;
			this.tbFirma2.Text = "";
			// 
			// tbFirma1
			// 
			this.tbFirma1.BackColor = System.Drawing.Color.Yellow;
			this.tbFirma1.Length = 60;
			this.tbFirma1.Location = new System.Drawing.Point(56, 8);
			this.tbFirma1.Name = "tbFirma1";
			this.tbFirma1.Required = true;
			this.tbFirma1.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFirma1.RequiredMessage = "Bitte tragen Sie eine Institut ein";
			this.tbFirma1.Size = new System.Drawing.Size(320, 20);
			this.tbFirma1.TabIndex = 18;
			this.tbFirma1.Text = "";
			// 
			// lbFirma1
			// 
			this.lbFirma1.Location = new System.Drawing.Point(8, 8);
			this.lbFirma1.Name = "lbFirma1";
			this.lbFirma1.Size = new System.Drawing.Size(48, 23);
			this.lbFirma1.TabIndex = 17;
			this.lbFirma1.Text = "Institut:";
			// 
			// lbFax
			// 
			this.lbFax.Location = new System.Drawing.Point(8, 152);
			this.lbFax.Name = "lbFax";
			this.lbFax.Size = new System.Drawing.Size(48, 20);
			this.lbFax.TabIndex = 28;
			this.lbFax.Text = "Fax";
			// 
			// tbFax
			// 
			this.tbFax.Length = 30;
			this.tbFax.Location = new System.Drawing.Point(56, 152);
			this.tbFax.Name = "tbFax";
			this.tbFax.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFax.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbFax.Size = new System.Drawing.Size(168, 20);
			this.tbFax.TabIndex = 29;
			this.tbFax.Text = "";
			// 
			// lbeMail
			// 
			this.lbeMail.Location = new System.Drawing.Point(8, 176);
			this.lbeMail.Name = "lbeMail";
			this.lbeMail.Size = new System.Drawing.Size(40, 16);
			this.lbeMail.TabIndex = 30;
			this.lbeMail.Text = "Email";
			// 
			// tbEmail
			// 
			this.tbEmail.Length = 60;
			this.tbEmail.Location = new System.Drawing.Point(56, 176);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.RequiredColor = System.Drawing.Color.Yellow;
			this.tbEmail.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbEmail.Size = new System.Drawing.Size(320, 20);
			this.tbEmail.TabIndex = 31;
			this.tbEmail.Text = "";
			// 
			// tabUserSettings_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[]  {this.lbeMail,
			this.tbEmail,
			this.lbFax,
			this.tbFax,
			this.tbTel,
			this.lbTelefon,
			this.tbOrt,
			this.lbOrt,
			this.tbStrasse,
			this.lbStrasse,
			this.tbPlz,
			this.lbPlz,
			this.tbFirma2,
			this.tbFirma1,
			this.lbFirma1});
			this.Name = "tabUserSettings_vo";
			this.Size = new System.Drawing.Size(384, 208);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
