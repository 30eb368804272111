/*
 * Builds a two-tab customer view on ViewerBase: the constructor calls InitializeComponent, which
 * creates every control, places them on the Stammdaten and Interne Informationen tab pages, and
 * docks the tab control to fill the view.
 */
namespace BriraFen.Wohnbau.Client.Viewers
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Viewers;

	/// <summary>
	/// Summary description for ViewKunde_vo.
	/// </summary>
	public class ViewKunde_vo : ViewerBase
	{
		protected XTabControl tc;
		protected TabPage tpStammdaten;
		protected GroupBoxLine gbTest;
		protected TextBox tbBriefanrede;
		private Label lbBriefanrede;
		protected TextBox tbOrt;
		/// <summary>
		/// The postal code box is an XTextBox, limited to five characters.
		/// </summary>
		protected XTextBox tbPlz;
		private Label lbPlz;
		protected TextBox tbStrasse;
		protected Label lbStrasse;
		protected GroupBoxLine groupBoxLine1;
		protected TextBox tbAnrede;
		private Label lbAnrede;
		protected TextBox tbName2;
		/// <summary>
		/// Its background is set to a light yellow, unlike the other text boxes.
		/// </summary>
		protected TextBox tbName1;
		private Label lbName;
		private Label lbKundennummer;
		protected TextBox tbKundennummer;
		protected ComboTextBox comboTextBox;
		protected TextBox tbKontakt;
		/// <summary>
		/// A 20x20 button on the same row as tbKontakt, placed to its right.
		/// </summary>
		protected Button pbComm;
		protected TabPage tpIntern;
		/// <summary>
		/// This control docks to fill the whole Interne Informationen tab page.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Controls.ctlKundeIntern ctlKundeIntern;
		private System.ComponentModel.Container components = null;

		public ViewKunde_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The container stays null unless something assigns it, so it is checked before
				// disposal.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base disposal runs on both paths, after the local container.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
			this.tpStammdaten = new System.Windows.Forms.TabPage();
			this.pbComm = new System.Windows.Forms.Button();
			this.tbKontakt = new System.Windows.Forms.TextBox();
			this.comboTextBox = new BriraFen.Wohnbau.Utility.Windows.Gui.ComboTextBox();
			this.tbKundennummer = new System.Windows.Forms.TextBox();
			this.lbKundennummer = new System.Windows.Forms.Label();
			this.tbAnrede = new System.Windows.Forms.TextBox();
			this.lbAnrede = new System.Windows.Forms.Label();
			this.tbName2 = new System.Windows.Forms.TextBox();
			this.tbName1 = new System.Windows.Forms.TextBox();
			this.lbName = new System.Windows.Forms.Label();
			this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.tbOrt = new System.Windows.Forms.TextBox();
			this.tbPlz = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbPlz = new System.Windows.Forms.Label();
			this.tbStrasse = new System.Windows.Forms.TextBox();
			this.lbStrasse = new System.Windows.Forms.Label();
			this.tbBriefanrede = new System.Windows.Forms.TextBox();
			this.lbBriefanrede = new System.Windows.Forms.Label();
			this.gbTest = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.tpIntern = new System.Windows.Forms.TabPage();
			this.ctlKundeIntern = new BriraFen.Wohnbau.Client.Controls.ctlKundeIntern();
			this.tc.SuspendLayout();
			this.tpStammdaten.SuspendLayout();
			this.tpIntern.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Controls.Add(this.tpStammdaten);
			this.tc.Controls.Add(this.tpIntern);
			this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tc.Location = new System.Drawing.Point(0, 0);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(438, 362);
			this.tc.TabIndex = 0;
			// 
			// tpStammdaten
			// 
			this.tpStammdaten.Controls.Add(this.pbComm);
			this.tpStammdaten.Controls.Add(this.tbKontakt);
			this.tpStammdaten.Controls.Add(this.comboTextBox);
			this.tpStammdaten.Controls.Add(this.tbKundennummer);
			this.tpStammdaten.Controls.Add(this.lbKundennummer);
			this.tpStammdaten.Controls.Add(this.tbAnrede);
			this.tpStammdaten.Controls.Add(this.lbAnrede);
			this.tpStammdaten.Controls.Add(this.tbName2);
			this.tpStammdaten.Controls.Add(this.tbName1);
			this.tpStammdaten.Controls.Add(this.lbName);
			this.tpStammdaten.Controls.Add(this.groupBoxLine1);
			this.tpStammdaten.Controls.Add(this.tbOrt);
			this.tpStammdaten.Controls.Add(this.tbPlz);
			this.tpStammdaten.Controls.Add(this.lbPlz);
			this.tpStammdaten.Controls.Add(this.tbStrasse);
			this.tpStammdaten.Controls.Add(this.lbStrasse);
			this.tpStammdaten.Controls.Add(this.tbBriefanrede);
			this.tpStammdaten.Controls.Add(this.lbBriefanrede);
			this.tpStammdaten.Controls.Add(this.gbTest);
			this.tpStammdaten.Location = new System.Drawing.Point(4, 22);
			this.tpStammdaten.Name = "tpStammdaten";
			this.tpStammdaten.Size = new System.Drawing.Size(430, 336);
			this.tpStammdaten.TabIndex = 0;
			this.tpStammdaten.Text = "Stammdaten";
			// 
			// pbComm
			// 
			this.pbComm.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbComm.Location = new System.Drawing.Point(376, 256);
			this.pbComm.Name = "pbComm";
			this.pbComm.Size = new System.Drawing.Size(20, 20);
			this.pbComm.TabIndex = 20;
			this.pbComm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKontakt
			// 
			this.tbKontakt.Location = new System.Drawing.Point(122, 256);
			this.tbKontakt.MaxLength = 50;
			this.tbKontakt.Name = "tbKontakt";
			this.tbKontakt.Size = new System.Drawing.Size(250, 20);
			this.tbKontakt.TabIndex = 19;
			this.tbKontakt.Text = "";
			// 
			// comboTextBox
			// 
			this.comboTextBox.Location = new System.Drawing.Point(10, 256);
			this.comboTextBox.Name = "comboTextBox";
			this.comboTextBox.SelectedItem = null;
			this.comboTextBox.Size = new System.Drawing.Size(110, 22);
			this.comboTextBox.TabIndex = 18;
			// 
			// tbKundennummer
			// 
			this.tbKundennummer.Location = new System.Drawing.Point(120, 14);
			this.tbKundennummer.MaxLength = 30;
			this.tbKundennummer.Name = "tbKundennummer";
			this.tbKundennummer.Size = new System.Drawing.Size(170, 20);
			this.tbKundennummer.TabIndex = 1;
			this.tbKundennummer.Text = "";
			// 
			// lbKundennummer
			// 
			this.lbKundennummer.Location = new System.Drawing.Point(10, 14);
			this.lbKundennummer.Name = "lbKundennummer";
			this.lbKundennummer.Size = new System.Drawing.Size(88, 23);
			this.lbKundennummer.TabIndex = 0;
			this.lbKundennummer.Text = "Kundennummer";
			this.lbKundennummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrede
			// 
			this.tbAnrede.Location = new System.Drawing.Point(120, 38);
			this.tbAnrede.MaxLength = 25;
			this.tbAnrede.Name = "tbAnrede";
			this.tbAnrede.Size = new System.Drawing.Size(276, 20);
			this.tbAnrede.TabIndex = 3;
			this.tbAnrede.Text = "";
			// 
			// lbAnrede
			// 
			this.lbAnrede.Location = new System.Drawing.Point(10, 38);
			this.lbAnrede.Name = "lbAnrede";
			this.lbAnrede.Size = new System.Drawing.Size(72, 23);
			this.lbAnrede.TabIndex = 2;
			this.lbAnrede.Text = "Anrede";
			this.lbAnrede.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbName2
			// 
			this.tbName2.Location = new System.Drawing.Point(120, 86);
			this.tbName2.MaxLength = 30;
			this.tbName2.Name = "tbName2";
			this.tbName2.Size = new System.Drawing.Size(276, 20);
			this.tbName2.TabIndex = 7;
			this.tbName2.Text = "";
			// 
			// tbName1
			// 
			this.tbName1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
			this.tbName1.Location = new System.Drawing.Point(120, 62);
			this.tbName1.MaxLength = 30;
			this.tbName1.Name = "tbName1";
			this.tbName1.Size = new System.Drawing.Size(276, 20);
			this.tbName1.TabIndex = 5;
			this.tbName1.Text = "";
			// 
			// lbName
			// 
			this.lbName.Location = new System.Drawing.Point(10, 62);
			this.lbName.Name = "lbName";
			this.lbName.Size = new System.Drawing.Size(54, 23);
			this.lbName.TabIndex = 4;
			this.lbName.Text = "Name";
			this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxLine1
			// 
			this.groupBoxLine1.LineColor = System.Drawing.Color.Black;
			this.groupBoxLine1.Location = new System.Drawing.Point(9, 114);
			this.groupBoxLine1.Name = "groupBoxLine1";
			this.groupBoxLine1.Size = new System.Drawing.Size(417, 20);
			this.groupBoxLine1.TabIndex = 8;
			this.groupBoxLine1.TabStop = false;
			this.groupBoxLine1.Text = "Adresse";
			this.groupBoxLine1.TextColor = System.Drawing.Color.Black;
			// 
			// tbOrt
			// 
			this.tbOrt.Location = new System.Drawing.Point(188, 168);
			this.tbOrt.MaxLength = 30;
			this.tbOrt.Name = "tbOrt";
			this.tbOrt.Size = new System.Drawing.Size(204, 20);
			this.tbOrt.TabIndex = 13;
			this.tbOrt.Text = "";
			// 
			// tbPlz
			// 
			this.tbPlz.Location = new System.Drawing.Point(122, 168);
			this.tbPlz.MaxLength = 5;
			this.tbPlz.Name = "tbPlz";
			this.tbPlz.Size = new System.Drawing.Size(62, 20);
			this.tbPlz.TabIndex = 12;
			this.tbPlz.Text = "";
			// 
			// lbPlz
			// 
			this.lbPlz.Location = new System.Drawing.Point(10, 166);
			this.lbPlz.Name = "lbPlz";
			this.lbPlz.Size = new System.Drawing.Size(46, 23);
			this.lbPlz.TabIndex = 11;
			this.lbPlz.Text = "Plz, Ort";
			this.lbPlz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbStrasse
			// 
			this.tbStrasse.Location = new System.Drawing.Point(122, 144);
			this.tbStrasse.MaxLength = 40;
			this.tbStrasse.Name = "tbStrasse";
			this.tbStrasse.Size = new System.Drawing.Size(270, 20);
			this.tbStrasse.TabIndex = 10;
			this.tbStrasse.Text = "";
			// 
			// lbStrasse
			// 
			this.lbStrasse.Location = new System.Drawing.Point(10, 142);
			this.lbStrasse.Name = "lbStrasse";
			this.lbStrasse.Size = new System.Drawing.Size(46, 23);
			this.lbStrasse.TabIndex = 9;
			this.lbStrasse.Text = "Straße";
			this.lbStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBriefanrede
			// 
			this.tbBriefanrede.Location = new System.Drawing.Point(122, 232);
			this.tbBriefanrede.MaxLength = 80;
			this.tbBriefanrede.Name = "tbBriefanrede";
			this.tbBriefanrede.Size = new System.Drawing.Size(250, 20);
			this.tbBriefanrede.TabIndex = 16;
			this.tbBriefanrede.Text = "";
			// 
			// lbBriefanrede
			// 
			this.lbBriefanrede.Location = new System.Drawing.Point(10, 230);
			this.lbBriefanrede.Name = "lbBriefanrede";
			this.lbBriefanrede.Size = new System.Drawing.Size(64, 23);
			this.lbBriefanrede.TabIndex = 15;
			this.lbBriefanrede.Text = "Briefanrede";
			this.lbBriefanrede.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbTest
			// 
			this.gbTest.LineColor = System.Drawing.Color.Black;
			this.gbTest.Location = new System.Drawing.Point(10, 200);
			this.gbTest.Name = "gbTest";
			this.gbTest.Size = new System.Drawing.Size(418, 20);
			this.gbTest.TabIndex = 14;
			this.gbTest.TabStop = false;
			this.gbTest.Text = "Kontakt";
			this.gbTest.TextColor = System.Drawing.Color.Black;
			// 
			// tpIntern
			// 
			this.tpIntern.Controls.Add(this.ctlKundeIntern);
			this.tpIntern.Location = new System.Drawing.Point(4, 22);
			this.tpIntern.Name = "tpIntern";
			this.tpIntern.Size = new System.Drawing.Size(430, 336);
			this.tpIntern.TabIndex = 1;
			this.tpIntern.Text = "Interne Informationen";
			// 
			// ctlKundeIntern
			// 
			this.ctlKundeIntern.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlKundeIntern.Location = new System.Drawing.Point(0, 0);
			this.ctlKundeIntern.Name = "ctlKundeIntern";
			this.ctlKundeIntern.Size = new System.Drawing.Size(430, 336);
			this.ctlKundeIntern.TabIndex = 0;
			// 
			// ViewKunde_vo
			// 
			this.BackColor = System.Drawing.SystemColors.Control;
			this.Controls.Add(this.tc);
			this.Name = "ViewKunde_vo";
			this.Size = new System.Drawing.Size(438, 362);
			this.tc.ResumeLayout(false);
			this.tpStammdaten.ResumeLayout(false);
			this.tpIntern.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
