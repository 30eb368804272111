/*
 * Builds a fixed-size modal dialog whose whole layout is created in InitializeComponent, which the
 * constructor runs before anything else. Only the first and last name boxes are marked Required,
 * and they start out yellow. The cancel button closes the dialog with DialogResult.Abort.
 */
namespace BriraFen.Dallelio.Gui
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using System.Data.SqlClient;


	using BriraFen.Framework.UI.Controls ;
	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Dallelio.Gui.Core;
	using System.Web.Mail; 




	/// <summary>
	/// Holds only the controls and their layout; the control fields are protected, so derived
	/// classes can read and fill them, and this class attaches no event handlers of its own.
	/// </summary>
	public class DlgEditAnsprechpartner_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{

		#region Properties
		/// <summary>
		/// Gets a RequiredColor and RequiredMessage like the name boxes but no Required flag, as do
		/// the fax, email and both salutation boxes.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbTel;
		protected BriraFen.Framework.UI.Controls.XLabel lbTelefon;
		/// <summary>
		/// Despite its name, this label shows "Nachname:" beside tbNachname.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lbStrasse;
		/// <summary>
		/// Unlike pb_Exit, it is given no DialogResult in InitializeComponent, and this class wires
		/// no Click handler to it.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XButton pb_Ok;
		protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
		protected BriraFen.Framework.UI.Controls.XTextBox tbBAnrede;
		protected BriraFen.Framework.UI.Controls.XLabel lbBAnrede;
		protected BriraFen.Framework.UI.Controls.XLabel lbVorname;
		/// <summary>
		/// Labels and boxes alternate in tab order from top to bottom, label even and box odd:
		/// Anrede 0/1 through Email 12/13, then Ok 14 and Abbruch 15.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lbAnrede;
		protected BriraFen.Framework.UI.Controls.XTextBox tbNachname;
		protected BriraFen.Framework.UI.Controls.XTextBox tbVorname;
		/// <summary>
		/// The only text box with no Length setting, and at 141 pixels the narrowest.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbAnrede;
		protected BriraFen.Framework.UI.Controls.XTextBox tbFax;
		protected BriraFen.Framework.UI.Controls.XLabel lbFax;
		/// <summary>
		/// Length 60, against 35 on the other boxes that set one; at x 80 with width 322 it ends at
		/// 402, inside the 410-pixel client width.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbEMail;
		protected BriraFen.Framework.UI.Controls.XLabel lbEmail;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion


		/// <summary>
		/// All the control fields stay null until InitializeComponent has run.
		/// </summary>
		public DlgEditAnsprechpartner_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		
		}

		


		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the call comes from the finalizer, so other managed objects
			// are left alone.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this step
				// does nothing unless something else sets it.
				if( components != null ) components.Dispose();
			}
			// The base Form disposes the controls that were added to Controls.
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbTel = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbTelefon = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFax = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbFax = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbNachname = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbStrasse = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbBAnrede = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbBAnrede = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbVorname = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbVorname = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbAnrede = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbAnrede = new BriraFen.Framework.UI.Controls.XLabel();
			this.pb_Ok = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
			this.tbEMail = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbEmail = new BriraFen.Framework.UI.Controls.XLabel();
			this.SuspendLayout();
			// 
			// tbTel
			// 
			this.tbTel.Length = 35;
			this.tbTel.Location = new System.Drawing.Point(80, 112);
			this.tbTel.Name = "tbTel";
			this.tbTel.RequiredColor = System.Drawing.Color.Yellow;
			this.tbTel.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbTel.Size = new System.Drawing.Size(181, 20);
			this.tbTel.TabIndex = 9;
			this.tbTel.Text = "";
			// 
			// lbTelefon
			// 
			this.lbTelefon.Location = new System.Drawing.Point(8, 112);
			this.lbTelefon.Name = "lbTelefon";
			this.lbTelefon.Size = new System.Drawing.Size(48, 23);
			this.lbTelefon.TabIndex = 8;
			this.lbTelefon.Text = "Telefon:";
			// 
			// tbFax
			// 
			this.tbFax.Length = 35;
			this.tbFax.Location = new System.Drawing.Point(80, 136);
			this.tbFax.Name = "tbFax";
			this.tbFax.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFax.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbFax.Size = new System.Drawing.Size(181, 20);
			this.tbFax.TabIndex = 11;
			this.tbFax.Text = "";
			// 
			// lbFax
			// 
			this.lbFax.Location = new System.Drawing.Point(8, 136);
			this.lbFax.Name = "lbFax";
			this.lbFax.Size = new System.Drawing.Size(40, 23);
			this.lbFax.TabIndex = 10;
			this.lbFax.Text = "Fax:";
			// 
			// tbNachname
			// 
			this.tbNachname.BackColor = System.Drawing.Color.Yellow;
			this.tbNachname.Length = 35;
			this.tbNachname.Location = new System.Drawing.Point(80, 64);
			this.tbNachname.Name = "tbNachname";
			this.tbNachname.Required = true;
			this.tbNachname.RequiredColor = System.Drawing.Color.Yellow;
			this.tbNachname.RequiredMessage = "Bitte tragen Sie einen Nachnamen ein";
			this.tbNachname.Size = new System.Drawing.Size(215, 20);
			this.tbNachname.TabIndex = 5;
			this.tbNachname.Text = "";
			// 
			// lbStrasse
			// 
			this.lbStrasse.Location = new System.Drawing.Point(8, 64);
			this.lbStrasse.Name = "lbStrasse";
			this.lbStrasse.Size = new System.Drawing.Size(64, 23);
			this.lbStrasse.TabIndex = 4;
			this.lbStrasse.Text = "Nachname:";
			// 
			// tbBAnrede
			// 
			this.tbBAnrede.Length = 35;
			this.tbBAnrede.Location = new System.Drawing.Point(80, 88);
			this.tbBAnrede.Name = "tbBAnrede";
			this.tbBAnrede.RequiredColor = System.Drawing.Color.Yellow;
			this.tbBAnrede.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbBAnrede.Size = new System.Drawing.Size(215, 20);
			this.tbBAnrede.TabIndex = 7;
			this.tbBAnrede.Text = "";
			// 
			// lbBAnrede
			// 
			this.lbBAnrede.Location = new System.Drawing.Point(8, 88);
			this.lbBAnrede.Name = "lbBAnrede";
			this.lbBAnrede.Size = new System.Drawing.Size(72, 23);
			this.lbBAnrede.TabIndex = 6;
			this.lbBAnrede.Text = "Briefanrede:";
			// 
			// tbVorname
			// 
			this.tbVorname.BackColor = System.Drawing.Color.Yellow;
			this.tbVorname.Length = 35;
			this.tbVorname.Location = new System.Drawing.Point(80, 40);
			this.tbVorname.Name = "tbVorname";
			this.tbVorname.Required = true;
			this.tbVorname.RequiredColor = System.Drawing.Color.Yellow;
			this.tbVorname.RequiredMessage = "Bitte einen Vornamen eintragen!";
			this.tbVorname.Size = new System.Drawing.Size(215, 20);
			this.tbVorname.TabIndex = 3;
			this.tbVorname.Text = "";
			// 
			// lbVorname
			// 
			this.lbVorname.Location = new System.Drawing.Point(8, 40);
			this.lbVorname.Name = "lbVorname";
			this.lbVorname.Size = new System.Drawing.Size(56, 23);
			this.lbVorname.TabIndex = 2;
			this.lbVorname.Text = "Vorname:";
			// 
			// tbAnrede
			// 
			this.tbAnrede.Location = new System.Drawing.Point(80, 16);
			this.tbAnrede.Name = "tbAnrede";
			this.tbAnrede.RequiredColor = System.Drawing.Color.Yellow;
			this.tbAnrede.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbAnrede.Size = new System.Drawing.Size(141, 20);
			this.tbAnrede.TabIndex = 1;
			this.tbAnrede.Text = "";
			// 
			// lbAnrede
			// 
			this.lbAnrede.Location = new System.Drawing.Point(8, 16);
			this.lbAnrede.Name = "lbAnrede";
			this.lbAnrede.Size = new System.Drawing.Size(56, 23);
			this.lbAnrede.TabIndex = 0;
			this.lbAnrede.Text = "Anrede:";
			// 
			// pb_Ok
			// 
			this.pb_Ok.Location = new System.Drawing.Point(248, 192);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.TabIndex = 14;
			this.pb_Ok.Text = "&Ok";
			// 
			// pb_Exit
			// 
			this.pb_Exit.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.pb_Exit.Location = new System.Drawing.Point(328, 192);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.TabIndex = 15;
			this.pb_Exit.Text = "&Abbruch";
			// 
			// tbEMail
			// 
			this.tbEMail.Length = 60;
			this.tbEMail.Location = new System.Drawing.Point(80, 160);
			this.tbEMail.Name = "tbEMail";
			this.tbEMail.RequiredColor = System.Drawing.Color.Yellow;
			this.tbEMail.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbEMail.Size = new System.Drawing.Size(322, 20);
			this.tbEMail.TabIndex = 13;
			this.tbEMail.Text = "";
			// 
			// lbEmail
			// 
			this.lbEmail.Location = new System.Drawing.Point(8, 160);
			this.lbEmail.Name = "lbEmail";
			this.lbEmail.Size = new System.Drawing.Size(40, 23);
			this.lbEmail.TabIndex = 12;
			this.lbEmail.Text = "Email:";
			// 
			// DlgEditAnsprechpartner_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(410, 223);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.tbEMail,
																		   this.lbEmail,
																		   this.tbTel,
																		   this.lbTelefon,
																		   this.tbFax,
																		   this.lbFax,
																		   this.tbNachname,
																		   this.lbStrasse,
																		   this.tbBAnrede,
																		   this.lbBAnrede,
																		   this.tbVorname,
																		   this.lbVorname,
																		   this.tbAnrede,
																		   this.lbAnrede,
																		   this.pb_Ok,
																		   this.pb_Exit});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgEditAnsprechpartner_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ansprechpartner bearbeiten...";
			this.ResumeLayout(false);

		}
		#endregion


	}
}
