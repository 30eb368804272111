/*
 * Lays out a fixed 544 by 408 pixel panel of labelled XTextBox fields and one drop-down list for a
 * customer's master data: number, salutation, names, company, street, postcode and city, country,
 * phones, fax, email and a note. The constructor only calls InitializeComponent, which creates
 * each control, sets its position, size and tab order, then adds it to Controls between
 * SuspendLayout and ResumeLayout. No data is loaded or saved here; the input controls are
 * protected so derived classes can fill and read them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Web.Services.Protocols;

using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;

using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	public class tabKStammdaten_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
    {
        
        protected BriraFen.Framework.UI.Controls.XTextBox tbFirma2;
        protected BriraFen.Framework.UI.Controls.XTextBox tbFirma1;
        protected BriraFen.Framework.UI.Controls.XTextBox tbEmail;
        protected BriraFen.Framework.UI.Controls.XTextBox tbFax;
        protected BriraFen.Framework.UI.Controls.XTextBox tbTelefon3;
        protected BriraFen.Framework.UI.Controls.XTextBox tbTelefon2;
        protected BriraFen.Framework.UI.Controls.XTextBox tbTelefon1;
        protected BriraFen.Framework.UI.Controls.XTextBox tbOrt;
        protected BriraFen.Framework.UI.Controls.XTextBox tbPLZ;
        protected BriraFen.Framework.UI.Controls.XTextBox tbStrasse;
        /// <summary>
        /// The only box with Required set to true; it starts with a yellow background and asks for
        /// the family name, while the others carry a message without being required.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XTextBox tbNachname;
        protected BriraFen.Framework.UI.Controls.XTextBox tbVorname;
        protected BriraFen.Framework.UI.Controls.XTextBox tbBAnrede;
        protected BriraFen.Framework.UI.Controls.XTextBox tbAnrede;
        protected BriraFen.Framework.UI.Controls.XTextBox tbKndNr;
        /// <summary>
        /// DropDownList allows only listed entries, and no items are added here.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XComboBox cbNationen;
        private BriraFen.Framework.UI.Controls.XLabel xLabel4;
        private BriraFen.Framework.UI.Controls.XLabel xLabel3;
        private BriraFen.Framework.UI.Controls.XLabel lbAnrede;
        private BriraFen.Framework.UI.Controls.XLabel lbKndNr;
        protected BriraFen.Framework.UI.Controls.XLabel lbLand;
        protected BriraFen.Framework.UI.Controls.XLabel lbTel3;
        protected BriraFen.Framework.UI.Controls.XLabel lbPlz;
        protected BriraFen.Framework.UI.Controls.XLabel lbVorname;
        protected BriraFen.Framework.UI.Controls.XLabel lbBAnrede;
        protected BriraFen.Framework.UI.Controls.XLabel lbNotiz;
        protected BriraFen.Framework.UI.Controls.XLabel lbFirma1;
        protected BriraFen.Framework.UI.Controls.XLabel lbeMail;
        protected BriraFen.Framework.UI.Controls.XLabel lbFax;
        protected BriraFen.Framework.UI.Controls.XLabel lbTel2;
        protected BriraFen.Framework.UI.Controls.XLabel lbTel1;
        protected BriraFen.Framework.UI.Controls.XTextBox tbNotiz;
        /// <summary>
        /// Nothing is added to this container here, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public tabKStammdaten_vo() { InitializeComponent(); }
		

        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose();  } base.Dispose(disposing); }


        /// <summary>
        /// TabIndex runs from 0 to 31, and each label takes the number just before its first box,
        /// e.g. lbKndNr 0 then tbKndNr 1.
        /// </summary>
        private void InitializeComponent() {
            this.lbLand = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbNotiz = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbFirma1 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbeMail = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbFax = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbTel3 = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbFirma2 = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbFirma1 = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbEmail = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbFax = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbTelefon3 = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbTelefon2 = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbTelefon1 = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbOrt = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbPLZ = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbStrasse = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbNachname = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbVorname = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbBAnrede = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbAnrede = new BriraFen.Framework.UI.Controls.XTextBox();
            this.tbKndNr = new BriraFen.Framework.UI.Controls.XTextBox();
            this.cbNationen = new BriraFen.Framework.UI.Controls.XComboBox();
            this.lbTel2 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbTel1 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbPlz = new BriraFen.Framework.UI.Controls.XLabel();
            this.xLabel4 = new BriraFen.Framework.UI.Controls.XLabel();
            this.xLabel3 = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbVorname = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbBAnrede = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbAnrede = new BriraFen.Framework.UI.Controls.XLabel();
            this.lbKndNr = new BriraFen.Framework.UI.Controls.XLabel();
            this.tbNotiz = new BriraFen.Framework.UI.Controls.XTextBox();
            this.SuspendLayout();
            // 
            // lbLand
            // 
            this.lbLand.Location = new System.Drawing.Point(8, 200);
            this.lbLand.Name = "lbLand";
            this.lbLand.Size = new System.Drawing.Size(51, 20);
            this.lbLand.TabIndex = 16;
            this.lbLand.Text = "Land";
            // 
            // lbNotiz
            // 
            this.lbNotiz.Location = new System.Drawing.Point(8, 320);
            this.lbNotiz.Name = "lbNotiz";
            this.lbNotiz.Size = new System.Drawing.Size(51, 16);
            this.lbNotiz.TabIndex = 30;
            this.lbNotiz.Text = "Notiz";
            // 
            // lbFirma1
            // 
            this.lbFirma1.Location = new System.Drawing.Point(8, 104);
            this.lbFirma1.Name = "lbFirma1";
            this.lbFirma1.Size = new System.Drawing.Size(51, 20);
            this.lbFirma1.TabIndex = 8;
            this.lbFirma1.Text = "Firma";
            // 
            // lbeMail
            // 
            this.lbeMail.Location = new System.Drawing.Point(8, 296);
            this.lbeMail.Name = "lbeMail";
            this.lbeMail.Size = new System.Drawing.Size(51, 16);
            this.lbeMail.TabIndex = 28;
            this.lbeMail.Text = "Email";
            // 
            // lbFax
            // 
            this.lbFax.Location = new System.Drawing.Point(312, 272);
            this.lbFax.Name = "lbFax";
            this.lbFax.Size = new System.Drawing.Size(48, 20);
            this.lbFax.TabIndex = 26;
            this.lbFax.Text = "Fax";
            // 
            // lbTel3
            // 
            this.lbTel3.Location = new System.Drawing.Point(8, 272);
            this.lbTel3.Name = "lbTel3";
            this.lbTel3.Size = new System.Drawing.Size(51, 16);
            this.lbTel3.TabIndex = 24;
            this.lbTel3.Text = "Telefon 3";
            // 
            // tbFirma2
            // 
            this.tbFirma2.Length = 60;
            this.tbFirma2.Location = new System.Drawing.Point(120, 128);
            this.tbFirma2.Name = "tbFirma2";
            this.tbFirma2.RequiredColor = System.Drawing.Color.Yellow;
            this.tbFirma2.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbFirma2.Size = new System.Drawing.Size(320, 20);
            this.tbFirma2.TabIndex = 10;
            this.tbFirma2.Text = "";
            // 
            // tbFirma1
            // 
            this.tbFirma1.BackColor = System.Drawing.SystemColors.Window;
            this.tbFirma1.Length = 60;
            this.tbFirma1.Location = new System.Drawing.Point(120, 104);
            this.tbFirma1.Name = "tbFirma1";
            this.tbFirma1.RequiredColor = System.Drawing.Color.Yellow;
            this.tbFirma1.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbFirma1.Size = new System.Drawing.Size(320, 20);
            this.tbFirma1.TabIndex = 9;
            this.tbFirma1.Text = "";
            // 
            // tbEmail
            // 
            this.tbEmail.Length = 60;
            this.tbEmail.Location = new System.Drawing.Point(120, 296);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.RequiredColor = System.Drawing.Color.Yellow;
            this.tbEmail.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbEmail.Size = new System.Drawing.Size(322, 20);
            this.tbEmail.TabIndex = 29;
            this.tbEmail.Text = "";
            // 
            // tbFax
            // 
            this.tbFax.Length = 30;
            this.tbFax.Location = new System.Drawing.Point(368, 272);
            this.tbFax.Name = "tbFax";
            this.tbFax.RequiredColor = System.Drawing.Color.Yellow;
            this.tbFax.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbFax.Size = new System.Drawing.Size(168, 20);
            this.tbFax.TabIndex = 27;
            this.tbFax.Text = "";
            // 
            // tbTelefon3
            // 
            this.tbTelefon3.Length = 30;
            this.tbTelefon3.Location = new System.Drawing.Point(120, 272);
            this.tbTelefon3.Name = "tbTelefon3";
            this.tbTelefon3.RequiredColor = System.Drawing.Color.Yellow;
            this.tbTelefon3.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbTelefon3.Size = new System.Drawing.Size(176, 20);
            this.tbTelefon3.TabIndex = 25;
            this.tbTelefon3.Text = "";
            // 
            // tbTelefon2
            // 
            this.tbTelefon2.Length = 30;
            this.tbTelefon2.Location = new System.Drawing.Point(368, 248);
            this.tbTelefon2.Name = "tbTelefon2";
            this.tbTelefon2.RequiredColor = System.Drawing.Color.Yellow;
            this.tbTelefon2.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbTelefon2.Size = new System.Drawing.Size(168, 20);
            this.tbTelefon2.TabIndex = 23;
            this.tbTelefon2.Text = "";
            // 
            // tbTelefon1
            // 
            this.tbTelefon1.Length = 30;
            this.tbTelefon1.Location = new System.Drawing.Point(120, 248);
            this.tbTelefon1.Name = "tbTelefon1";
            this.tbTelefon1.RequiredColor = System.Drawing.Color.Yellow;
            this.tbTelefon1.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbTelefon1.Size = new System.Drawing.Size(176, 20);
            this.tbTelefon1.TabIndex = 21;
            this.tbTelefon1.Text = "";
            // 
            // tbOrt
            // 
            this.tbOrt.Length = 35;
            this.tbOrt.Location = new System.Drawing.Point(192, 176);
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.RequiredColor = System.Drawing.Color.Yellow;
            this.tbOrt.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbOrt.Size = new System.Drawing.Size(248, 20);
            this.tbOrt.TabIndex = 15;
            this.tbOrt.Text = "";
            // 
            // tbPLZ
            // 
            this.tbPLZ.Length = 6;
            this.tbPLZ.Location = new System.Drawing.Point(120, 176);
            this.tbPLZ.Name = "tbPLZ";
            this.tbPLZ.RequiredColor = System.Drawing.Color.Yellow;
            this.tbPLZ.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbPLZ.Size = new System.Drawing.Size(72, 20);
            this.tbPLZ.TabIndex = 14;
            this.tbPLZ.Text = "";
            // 
            // tbStrasse
            // 
            this.tbStrasse.Length = 60;
            this.tbStrasse.Location = new System.Drawing.Point(120, 152);
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.RequiredColor = System.Drawing.Color.Yellow;
            this.tbStrasse.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbStrasse.Size = new System.Drawing.Size(320, 20);
            this.tbStrasse.TabIndex = 12;
            this.tbStrasse.Text = "";
            // 
            // tbNachname
            // 
            this.tbNachname.BackColor = System.Drawing.Color.Yellow;
            this.tbNachname.Length = 35;
            this.tbNachname.Location = new System.Drawing.Point(120, 79);
            this.tbNachname.Name = "tbNachname";
            this.tbNachname.Required = true;
            this.tbNachname.RequiredColor = System.Drawing.Color.Yellow;
            this.tbNachname.RequiredMessage = "Bitte tragen Sie den Familiennamen ein!";
            this.tbNachname.Size = new System.Drawing.Size(215, 20);
            this.tbNachname.TabIndex = 7;
            this.tbNachname.Text = "";
            // 
            // tbVorname
            // 
            this.tbVorname.Length = 35;
            this.tbVorname.Location = new System.Drawing.Point(120, 55);
            this.tbVorname.Name = "tbVorname";
            this.tbVorname.RequiredColor = System.Drawing.Color.Yellow;
            this.tbVorname.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbVorname.Size = new System.Drawing.Size(215, 20);
            this.tbVorname.TabIndex = 5;
            this.tbVorname.Text = "";
            // 
            // tbBAnrede
            // 
            this.tbBAnrede.Length = 50;
            this.tbBAnrede.Location = new System.Drawing.Point(120, 224);
            this.tbBAnrede.Name = "tbBAnrede";
            this.tbBAnrede.RequiredColor = System.Drawing.Color.Yellow;
            this.tbBAnrede.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbBAnrede.Size = new System.Drawing.Size(416, 20);
            this.tbBAnrede.TabIndex = 19;
            this.tbBAnrede.Text = "";
            // 
            // tbAnrede
            // 
            this.tbAnrede.Location = new System.Drawing.Point(120, 32);
            this.tbAnrede.Name = "tbAnrede";
            this.tbAnrede.RequiredColor = System.Drawing.Color.Yellow;
            this.tbAnrede.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbAnrede.Size = new System.Drawing.Size(141, 20);
            this.tbAnrede.TabIndex = 3;
            this.tbAnrede.Text = "";
            // 
            // tbKndNr
            // 
            this.tbKndNr.Location = new System.Drawing.Point(120, 9);
            this.tbKndNr.Name = "tbKndNr";
            this.tbKndNr.RequiredColor = System.Drawing.Color.Yellow;
            this.tbKndNr.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbKndNr.Size = new System.Drawing.Size(141, 20);
            this.tbKndNr.TabIndex = 1;
            this.tbKndNr.Text = "";
            // 
            // cbNationen
            // 
            this.cbNationen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNationen.ItemHeight = 13;
            this.cbNationen.Location = new System.Drawing.Point(120, 200);
            this.cbNationen.Name = "cbNationen";
            this.cbNationen.Size = new System.Drawing.Size(112, 21);
            this.cbNationen.TabIndex = 17;
            // 
            // lbTel2
            // 
            this.lbTel2.Location = new System.Drawing.Point(304, 248);
            this.lbTel2.Name = "lbTel2";
            this.lbTel2.Size = new System.Drawing.Size(56, 20);
            this.lbTel2.TabIndex = 22;
            this.lbTel2.Text = "Telefon 2";
            // 
            // lbTel1
            // 
            this.lbTel1.Location = new System.Drawing.Point(8, 248);
            this.lbTel1.Name = "lbTel1";
            this.lbTel1.Size = new System.Drawing.Size(58, 16);
            this.lbTel1.TabIndex = 20;
            this.lbTel1.Text = "Telefon 1";
            // 
            // lbPlz
            // 
            this.lbPlz.Location = new System.Drawing.Point(8, 176);
            this.lbPlz.Name = "lbPlz";
            this.lbPlz.Size = new System.Drawing.Size(68, 20);
            this.lbPlz.TabIndex = 13;
            this.lbPlz.Text = "Plz, Ort";
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(8, 152);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(88, 20);
            this.xLabel4.TabIndex = 11;
            this.xLabel4.Text = "Straße";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(8, 80);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(88, 20);
            this.xLabel3.TabIndex = 6;
            this.xLabel3.Text = "Familienname";
            // 
            // lbVorname
            // 
            this.lbVorname.Location = new System.Drawing.Point(8, 56);
            this.lbVorname.Name = "lbVorname";
            this.lbVorname.Size = new System.Drawing.Size(112, 20);
            this.lbVorname.TabIndex = 4;
            this.lbVorname.Text = "akad. Grad, Vorname";
            // 
            // lbBAnrede
            // 
            this.lbBAnrede.Location = new System.Drawing.Point(8, 224);
            this.lbBAnrede.Name = "lbBAnrede";
            this.lbBAnrede.Size = new System.Drawing.Size(66, 16);
            this.lbBAnrede.TabIndex = 18;
            this.lbBAnrede.Text = "Briefanrede";
            // 
            // lbAnrede
            // 
            this.lbAnrede.Location = new System.Drawing.Point(8, 32);
            this.lbAnrede.Name = "lbAnrede";
            this.lbAnrede.Size = new System.Drawing.Size(107, 20);
            this.lbAnrede.TabIndex = 2;
            this.lbAnrede.Text = "Anrede, Berufstitel";
            // 
            // lbKndNr
            // 
            this.lbKndNr.Location = new System.Drawing.Point(8, 8);
            this.lbKndNr.Name = "lbKndNr";
            this.lbKndNr.Size = new System.Drawing.Size(88, 20);
            this.lbKndNr.TabIndex = 0;
            this.lbKndNr.Text = "Kundennummer";
            // 
            // tbNotiz
            // 
            this.tbNotiz.Length = 200;
            this.tbNotiz.Location = new System.Drawing.Point(120, 320);
            this.tbNotiz.Multiline = true;
            this.tbNotiz.Name = "tbNotiz";
            this.tbNotiz.RequiredColor = System.Drawing.Color.Yellow;
            this.tbNotiz.RequiredMessage = "Bitte tragen Sie einen Wert ein";
            this.tbNotiz.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbNotiz.Size = new System.Drawing.Size(416, 80);
            this.tbNotiz.TabIndex = 31;
            this.tbNotiz.Text = "";
            // 
            // tabKStammdaten_vo
            // 
            this.Controls.Add(this.tbNotiz);
            this.Controls.Add(this.lbLand);
            this.Controls.Add(this.lbNotiz);
            this.Controls.Add(this.lbFirma1);
            this.Controls.Add(this.lbeMail);
            this.Controls.Add(this.lbFax);
            this.Controls.Add(this.lbTel3);
            this.Controls.Add(this.tbFirma2);
            this.Controls.Add(this.tbFirma1);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbFax);
            this.Controls.Add(this.tbTelefon3);
            this.Controls.Add(this.tbTelefon2);
            this.Controls.Add(this.tbTelefon1);
            this.Controls.Add(this.tbOrt);
            this.Controls.Add(this.tbPLZ);
            this.Controls.Add(this.tbStrasse);
            this.Controls.Add(this.tbNachname);
            this.Controls.Add(this.tbVorname);
            this.Controls.Add(this.tbBAnrede);
            this.Controls.Add(this.tbAnrede);
            this.Controls.Add(this.tbKndNr);
            this.Controls.Add(this.cbNationen);
            this.Controls.Add(this.lbTel2);
            this.Controls.Add(this.lbTel1);
            this.Controls.Add(this.lbPlz);
            this.Controls.Add(this.xLabel4);
            this.Controls.Add(this.xLabel3);
            this.Controls.Add(this.lbVorname);
            this.Controls.Add(this.lbBAnrede);
            this.Controls.Add(this.lbAnrede);
            this.Controls.Add(this.lbKndNr);
            this.Name = "tabKStammdaten_vo";
            this.Size = new System.Drawing.Size(544, 408);
            this.ResumeLayout(false);

        }

	}
}
