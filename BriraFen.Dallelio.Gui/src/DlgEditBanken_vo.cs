/*
 * Builds a fixed-size dialog for a bank's code, two institution name lines, and an address with a
 * phone number. The controls are protected, so a derived class loads and reads the text boxes,
 * while the caller of ShowDialog checks the result the buttons set.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui 
{	
	/// <summary>
	/// Dialog for editing a bank
	/// </summary>
	public class DlgEditBanken_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		#region Controls
		/// <summary>
		/// Its Abort result is set in InitializeComponent, so clicking it ends a modal ShowDialog
		/// without an event handler; tab index 14 puts it after pb_Ok at 13.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
		/// <summary>
		/// Closes the dialog with DialogResult.OK; pb_Exit closes it with Abort rather than Cancel,
		/// which a caller must test for.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XButton pb_Ok;
		/// <summary>
		/// Sits with tbBlz and the name lines inside the uncaptioned group box gb, whose children
		/// are positioned relative to gb rather than to the form.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lbBlz;
		/// <summary>
		/// Holds at most 10 characters; it and tbFirma1 are the only required fields, both shown in
		/// yellow.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbBlz;
		protected BriraFen.Framework.UI.Controls.XTextBox tbFirma1;
		protected BriraFen.Framework.UI.Controls.XLabel lbFirma1;
		/// <summary>
		/// An optional second name line with no label of its own, placed under tbFirma1 at the same
		/// width of 298.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbFirma2;
		/// <summary>
		/// MaxLength stops input at 6 characters; like the street, city and phone boxes, it lies
		/// inside gp, captioned Adresse.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbPlz;
		protected BriraFen.Framework.UI.Controls.XTextBox tbStrasse;
		protected BriraFen.Framework.UI.Controls.XLabel lbStrasse;
		protected BriraFen.Framework.UI.Controls.XTextBox tbOrt;
		protected BriraFen.Framework.UI.Controls.XLabel lbOrt;
		protected BriraFen.Framework.UI.Controls.XTextBox tbTel;
		protected BriraFen.Framework.UI.Controls.XLabel lbTelefon;
		protected BriraFen.Framework.UI.Controls.XLabel lbPlz;
		protected BriraFen.Framework.UI.Controls.XGroupBox gb;
		protected BriraFen.Framework.UI.Controls.XGroupBox gp;
		#endregion
		/// <summary>
		/// Remains null because InitializeComponent never assigns it, which is why Dispose checks
		/// before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates every protected control, so a derived constructor body can
		/// use them once this base constructor has run.
		/// </summary>
		public DlgEditBanken_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call passes true; the finalizer path passes false and must
			// not touch managed objects.
			if(disposing) 
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base form still releases its own
			// resources and its child controls.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Ok = new BriraFen.Framework.UI.Controls.XButton();
			this.lbBlz = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbBlz = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbFirma1 = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbFirma1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbFirma2 = new BriraFen.Framework.UI.Controls.XTextBox();
			this.tbPlz = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbPlz = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbStrasse = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbStrasse = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbOrt = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbOrt = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbTel = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbTelefon = new BriraFen.Framework.UI.Controls.XLabel();
			this.gb = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.gp = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.gb.SuspendLayout();
			this.gp.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb_Exit
			// 
			this.pb_Exit.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.pb_Exit.Location = new System.Drawing.Point(310, 242);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.TabIndex = 14;
			this.pb_Exit.Text = "&Abbruch";
			// 
			// pb_Ok
			// 
			this.pb_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.pb_Ok.Location = new System.Drawing.Point(230, 242);
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Ok.TabIndex = 13;
			this.pb_Ok.Text = "&Ok";
			// 
			// lbBlz
			// 
			this.lbBlz.Location = new System.Drawing.Point(10, 18);
			this.lbBlz.Name = "lbBlz";
			this.lbBlz.Size = new System.Drawing.Size(40, 23);
			this.lbBlz.TabIndex = 0;
			this.lbBlz.Text = "Blz";
			// 
			// tbBlz
			// 
			this.tbBlz.BackColor = System.Drawing.Color.Yellow;
			this.tbBlz.Length = 10;
			this.tbBlz.Location = new System.Drawing.Point(62, 18);
			this.tbBlz.MaxLength = 10;
			this.tbBlz.Name = "tbBlz";
			this.tbBlz.Required = true;
			this.tbBlz.RequiredColor = System.Drawing.Color.Yellow;
			this.tbBlz.RequiredMessage = "Bitte tragen Sie eine Bankleitzahl ein";
			this.tbBlz.Size = new System.Drawing.Size(141, 20);
			this.tbBlz.TabIndex = 1;
			this.tbBlz.Text = "";
			// 
			// tbFirma1
			// 
			this.tbFirma1.BackColor = System.Drawing.Color.Yellow;
			this.tbFirma1.Length = 60;
			this.tbFirma1.Location = new System.Drawing.Point(62, 42);
			this.tbFirma1.Name = "tbFirma1";
			this.tbFirma1.Required = true;
			this.tbFirma1.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFirma1.RequiredMessage = "Bitte tragen Sie eine Institut ein";
			this.tbFirma1.Size = new System.Drawing.Size(298, 20);
			this.tbFirma1.TabIndex = 3;
			this.tbFirma1.Text = "";
			// 
			// lbFirma1
			// 
			this.lbFirma1.Location = new System.Drawing.Point(8, 44);
			this.lbFirma1.Name = "lbFirma1";
			this.lbFirma1.Size = new System.Drawing.Size(48, 23);
			this.lbFirma1.TabIndex = 2;
			this.lbFirma1.Text = "Institut";
			// 
			// tbFirma2
			// 
			this.tbFirma2.Length = 60;
			this.tbFirma2.Location = new System.Drawing.Point(62, 68);
			this.tbFirma2.Name = "tbFirma2";
			this.tbFirma2.RequiredColor = System.Drawing.Color.Yellow;
			this.tbFirma2.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbFirma2.Size = new System.Drawing.Size(298, 20);
			this.tbFirma2.TabIndex = 4;
			this.tbFirma2.Text = "";
			// 
			// tbPlz
			// 
			this.tbPlz.Length = 6;
			this.tbPlz.Location = new System.Drawing.Point(58, 42);
			this.tbPlz.MaxLength = 6;
			this.tbPlz.Name = "tbPlz";
			this.tbPlz.RequiredColor = System.Drawing.Color.Yellow;
			this.tbPlz.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbPlz.Size = new System.Drawing.Size(64, 20);
			this.tbPlz.TabIndex = 8;
			this.tbPlz.Text = "";
			// 
			// lbPlz
			// 
			this.lbPlz.Location = new System.Drawing.Point(4, 42);
			this.lbPlz.Name = "lbPlz";
			this.lbPlz.Size = new System.Drawing.Size(40, 23);
			this.lbPlz.TabIndex = 7;
			this.lbPlz.Text = "Plz";
			// 
			// tbStrasse
			// 
			this.tbStrasse.Length = 60;
			this.tbStrasse.Location = new System.Drawing.Point(58, 16);
			this.tbStrasse.Name = "tbStrasse";
			this.tbStrasse.RequiredColor = System.Drawing.Color.Yellow;
			this.tbStrasse.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbStrasse.Size = new System.Drawing.Size(312, 20);
			this.tbStrasse.TabIndex = 6;
			this.tbStrasse.Text = "";
			// 
			// lbStrasse
			// 
			this.lbStrasse.Location = new System.Drawing.Point(2, 16);
			this.lbStrasse.Name = "lbStrasse";
			this.lbStrasse.Size = new System.Drawing.Size(48, 23);
			this.lbStrasse.TabIndex = 5;
			this.lbStrasse.Text = "Straße";
			// 
			// tbOrt
			// 
			this.tbOrt.Length = 35;
			this.tbOrt.Location = new System.Drawing.Point(58, 68);
			this.tbOrt.Name = "tbOrt";
			this.tbOrt.RequiredColor = System.Drawing.Color.Yellow;
			this.tbOrt.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbOrt.Size = new System.Drawing.Size(215, 20);
			this.tbOrt.TabIndex = 10;
			this.tbOrt.Text = "";
			// 
			// lbOrt
			// 
			this.lbOrt.Location = new System.Drawing.Point(4, 68);
			this.lbOrt.Name = "lbOrt";
			this.lbOrt.Size = new System.Drawing.Size(40, 23);
			this.lbOrt.TabIndex = 9;
			this.lbOrt.Text = "Ort";
			// 
			// tbTel
			// 
			this.tbTel.Length = 35;
			this.tbTel.Location = new System.Drawing.Point(58, 94);
			this.tbTel.Name = "tbTel";
			this.tbTel.RequiredColor = System.Drawing.Color.Yellow;
			this.tbTel.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbTel.Size = new System.Drawing.Size(181, 20);
			this.tbTel.TabIndex = 12;
			this.tbTel.Text = "";
			// 
			// lbTelefon
			// 
			this.lbTelefon.Location = new System.Drawing.Point(4, 94);
			this.lbTelefon.Name = "lbTelefon";
			this.lbTelefon.Size = new System.Drawing.Size(48, 23);
			this.lbTelefon.TabIndex = 11;
			this.lbTelefon.Text = "Telefon";
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.lbBlz,
																			 this.tbBlz,
																			 this.lbFirma1,
																			 this.tbFirma1,
																			 this.tbFirma2});
			this.gb.Location = new System.Drawing.Point(8, 8);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(370, 96);
			this.gb.TabIndex = 15;
			this.gb.TabStop = false;
			// 
			// gp
			// 
			this.gp.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.lbStrasse,
																			 this.tbStrasse,
																			 this.lbPlz,
																			 this.tbPlz,
																			 this.lbOrt,
																			 this.tbOrt,
																			 this.lbTelefon,
																			 this.tbTel});
			this.gp.Location = new System.Drawing.Point(8, 112);
			this.gp.Name = "gp";
			this.gp.Size = new System.Drawing.Size(374, 122);
			this.gp.TabIndex = 16;
			this.gp.TabStop = false;
			this.gp.Text = "Adresse";
			// 
			// DlgEditBanken_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(386, 273);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gp,
																		  this.gb,
																		  this.pb_Ok,
																		  this.pb_Exit});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgEditBanken_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Institut bearbeiten...";
			this.gb.ResumeLayout(false);
			this.gp.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
