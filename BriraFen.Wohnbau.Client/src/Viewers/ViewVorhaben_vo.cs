/*
 * A Windows Forms viewer control with one tab. At the top, a group box holds the federal-state and
 * project-name pickers and the street, postal code and town fields. Below it, a details list shows
 * consultations. All controls are created and placed once by InitializeComponent from the
 * constructor. Most are protected fields, so derived classes can reach them.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Viewers
{
	public class ViewVorhaben_vo : ViewerBase
	{
		private Label lbTyp;
		protected TabPage tbBeratungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbBeratungen;
		/// <summary>
		/// Fills its group box, in details view with full-row selection and grid lines.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvBeratungen;
		protected System.Windows.Forms.ComboBox cboBezeichnung;
		/// <summary>
		/// Uses drop-down list style, so only listed entries can be picked. cboBezeichnung keeps
		/// the default style, which also accepts typed text.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboBundesland;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBundesland;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbVorhaben;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl tc;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine groupBoxLine1;
		protected System.Windows.Forms.TextBox tbOrt;
		/// <summary>
		/// Limited to 5 characters; street allows 40 and town 30.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbPlz;
		private System.Windows.Forms.Label lbPlz;
		protected System.Windows.Forms.TextBox tbStrasse;
		protected System.Windows.Forms.Label lbStrasse;
		protected System.Windows.Forms.Button pb_adresse;
		private System.ComponentModel.Container components;

		#region Erzeugung und Initialisierung

		/// <summary>
		/// Every control field stays null until InitializeComponent has run.
		/// </summary>
		public ViewVorhaben_vo()
		{
			InitializeComponent();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so the null check is what keeps this
			// from throwing.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Designer Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.lbTyp = new System.Windows.Forms.Label();
            this.tbBeratungen = new System.Windows.Forms.TabPage();
            this.gbBeratungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lvBeratungen = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.gbVorhaben = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pb_adresse = new System.Windows.Forms.Button();
            this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
            this.tbOrt = new System.Windows.Forms.TextBox();
            this.tbPlz = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbPlz = new System.Windows.Forms.Label();
            this.tbStrasse = new System.Windows.Forms.TextBox();
            this.lbStrasse = new System.Windows.Forms.Label();
            this.cboBezeichnung = new System.Windows.Forms.ComboBox();
            this.cboBundesland = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbBundesland = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
            this.tbBeratungen.SuspendLayout();
            this.gbBeratungen.SuspendLayout();
            this.gbVorhaben.SuspendLayout();
            this.tc.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbTyp
            // 
            this.lbTyp.Location = new System.Drawing.Point(0, 0);
            this.lbTyp.Name = "lbTyp";
            this.lbTyp.TabIndex = 0;
            // 
            // tbBeratungen
            // 
            this.tbBeratungen.Controls.Add(this.gbBeratungen);
            this.tbBeratungen.Controls.Add(this.gbVorhaben);
            this.tbBeratungen.Location = new System.Drawing.Point(4, 22);
            this.tbBeratungen.Name = "tbBeratungen";
            this.tbBeratungen.Size = new System.Drawing.Size(384, 232);
            this.tbBeratungen.TabIndex = 0;
            this.tbBeratungen.Text = "Vorhaben";
            // 
            // gbBeratungen
            // 
            this.gbBeratungen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
            this.gbBeratungen.Controls.Add(this.lvBeratungen);
            this.gbBeratungen.Location = new System.Drawing.Point(4, 140);
            this.gbBeratungen.Name = "gbBeratungen";
            this.gbBeratungen.Size = new System.Drawing.Size(376, 88);
            this.gbBeratungen.TabIndex = 1;
            this.gbBeratungen.TabStop = false;
            this.gbBeratungen.Text = "Beratungen";
            // 
            // lvBeratungen
            // 
            this.lvBeratungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBeratungen.FullRowSelect = true;
            this.lvBeratungen.GridLines = true;
            this.lvBeratungen.Location = new System.Drawing.Point(3, 16);
            this.lvBeratungen.Name = "lvBeratungen";
            this.lvBeratungen.Size = new System.Drawing.Size(370, 69);
            this.lvBeratungen.TabIndex = 0;
            this.lvBeratungen.View = System.Windows.Forms.View.Details;
            // 
            // gbVorhaben
            // 
            this.gbVorhaben.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.gbVorhaben.Controls.Add(this.pb_adresse);
            this.gbVorhaben.Controls.Add(this.groupBoxLine1);
            this.gbVorhaben.Controls.Add(this.tbOrt);
            this.gbVorhaben.Controls.Add(this.tbPlz);
            this.gbVorhaben.Controls.Add(this.lbPlz);
            this.gbVorhaben.Controls.Add(this.tbStrasse);
            this.gbVorhaben.Controls.Add(this.lbStrasse);
            this.gbVorhaben.Controls.Add(this.cboBezeichnung);
            this.gbVorhaben.Controls.Add(this.cboBundesland);
            this.gbVorhaben.Controls.Add(this.lbBundesland);
            this.gbVorhaben.Controls.Add(this.lbBezeichnung);
            this.gbVorhaben.Location = new System.Drawing.Point(2, 2);
            this.gbVorhaben.Name = "gbVorhaben";
            this.gbVorhaben.Size = new System.Drawing.Size(378, 134);
            this.gbVorhaben.TabIndex = 0;
            this.gbVorhaben.TabStop = false;
            // 
            // pb_adresse
            // 
            this.pb_adresse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_adresse.Location = new System.Drawing.Point(352, 62);
            this.pb_adresse.Name = "pb_adresse";
            this.pb_adresse.Size = new System.Drawing.Size(20, 20);
            this.pb_adresse.TabIndex = 5;
            this.pb_adresse.Text = "<";
            // 
            // groupBoxLine1
            // 
            this.groupBoxLine1.LineColor = System.Drawing.Color.Black;
            this.groupBoxLine1.Location = new System.Drawing.Point(6, 64);
            this.groupBoxLine1.Name = "groupBoxLine1";
            this.groupBoxLine1.Size = new System.Drawing.Size(344, 20);
            this.groupBoxLine1.TabIndex = 4;
            this.groupBoxLine1.TabStop = false;
            this.groupBoxLine1.Text = "Adresse";
            this.groupBoxLine1.TextColor = System.Drawing.Color.Black;
            // 
            // tbOrt
            // 
            this.tbOrt.Location = new System.Drawing.Point(146, 106);
            this.tbOrt.MaxLength = 30;
            this.tbOrt.Name = "tbOrt";
            this.tbOrt.Size = new System.Drawing.Size(204, 20);
            this.tbOrt.TabIndex = 10;
            this.tbOrt.Text = "";
            // 
            // tbPlz
            // 
            this.tbPlz.Location = new System.Drawing.Point(80, 106);
            this.tbPlz.MaxLength = 5;
            this.tbPlz.Name = "tbPlz";
            this.tbPlz.Size = new System.Drawing.Size(62, 20);
            this.tbPlz.TabIndex = 9;
            this.tbPlz.Text = "";
            // 
            // lbPlz
            // 
            this.lbPlz.Location = new System.Drawing.Point(6, 108);
            this.lbPlz.Name = "lbPlz";
            this.lbPlz.Size = new System.Drawing.Size(68, 20);
            this.lbPlz.TabIndex = 8;
            this.lbPlz.Text = "Plz, Ort";
            this.lbPlz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStrasse
            // 
            this.tbStrasse.Location = new System.Drawing.Point(80, 84);
            this.tbStrasse.MaxLength = 40;
            this.tbStrasse.Name = "tbStrasse";
            this.tbStrasse.Size = new System.Drawing.Size(270, 20);
            this.tbStrasse.TabIndex = 7;
            this.tbStrasse.Text = "";
            // 
            // lbStrasse
            // 
            this.lbStrasse.Location = new System.Drawing.Point(6, 86);
            this.lbStrasse.Name = "lbStrasse";
            this.lbStrasse.Size = new System.Drawing.Size(68, 20);
            this.lbStrasse.TabIndex = 6;
            this.lbStrasse.Text = "Straße";
            this.lbStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBezeichnung
            // 
            this.cboBezeichnung.ItemHeight = 13;
            this.cboBezeichnung.Location = new System.Drawing.Point(80, 36);
            this.cboBezeichnung.Name = "cboBezeichnung";
            this.cboBezeichnung.Size = new System.Drawing.Size(228, 21);
            this.cboBezeichnung.TabIndex = 3;
            // 
            // cboBundesland
            // 
            this.cboBundesland.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBundesland.ItemHeight = 13;
            this.cboBundesland.Location = new System.Drawing.Point(80, 12);
            this.cboBundesland.Name = "cboBundesland";
            this.cboBundesland.Size = new System.Drawing.Size(228, 21);
            this.cboBundesland.TabIndex = 1;
            // 
            // lbBundesland
            // 
            this.lbBundesland.Location = new System.Drawing.Point(6, 14);
            this.lbBundesland.Name = "lbBundesland";
            this.lbBundesland.Size = new System.Drawing.Size(70, 20);
            this.lbBundesland.TabIndex = 0;
            this.lbBundesland.Text = "Bundesland";
            this.lbBundesland.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(6, 38);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(70, 20);
            this.lbBezeichnung.TabIndex = 2;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tbBeratungen);
            this.tc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc.ItemSize = new System.Drawing.Size(58, 18);
            this.tc.Location = new System.Drawing.Point(0, 0);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(392, 258);
            this.tc.TabIndex = 0;
            // 
            // ViewVorhaben_vo
            // 
            this.Controls.Add(this.tc);
            this.Name = "ViewVorhaben_vo";
            this.Size = new System.Drawing.Size(392, 258);
            this.tbBeratungen.ResumeLayout(false);
            this.gbBeratungen.ResumeLayout(false);
            this.gbVorhaben.ResumeLayout(false);
            this.tc.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
