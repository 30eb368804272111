using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_22.
	/// </summary>
	/// <stereotype>gui</stereotype>
	/// <status>reviewed</status>
	public class ctlFoerderVorlage_22 : UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer {
		protected object vorlage;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox3;
		protected System.Windows.Forms.CheckBox chkMinderung;
		protected PictureBox picBox;
		protected XNumericTextBox tbKinderEinkommenAngerechnet;
		private XLabel xLabel8;
		private XLabel xLabel7;
		protected XNumericTextBox tbEinkommenKinder;
		protected XNumericTextBox tbWohnbeihilfe;
		private XLabel xLabel4;
		private XLabel xLabel6;
		protected XNumericTextBox tbAnrechenbareProzent;
		private XLabel lbEinkommen;
		protected XNumericTextBox tbEinkommen;
		private XLabel xLabel5;
		private XLabel xLabel2;
		protected XNumericTextBox tbAnrechenbarerBetrag;
		private System.Windows.Forms.GroupBox groupBox1;
		private XLabel xLabel1;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		private XLabel xLabel3;
		protected XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected XNumericTextBox tbMieteFoerderbar;
		private XLabel xLabel9;
		protected XNumericTextBox tbMiete;
		protected XLabel lbMiete;
		private System.Windows.Forms.GroupBox groupBox2;

		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_22() {
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region IView implementation

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
			get { return this; }
		}

		public object FoerderVorlage {
			get { return vorlage;}
			set { vorlage = value;}
		}


		BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_22 Vorlage {
			get { return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_22; }
		}

		public bool OnViewerActivate() {
			return true;
		}

		public bool OnViewerDeactivate() {
			Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
			return true;
		}

		public bool OnViewerLoad() {
			this.picBox.Image = (Image) Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
			this.tbMiete.Value = (decimal) Vorlage.Miete;

			this.tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
			this.tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

			this.tbAnrechenbareProzent.Value = (decimal) Vorlage.ZumutbarerWohnungsaufwandInProzent;
			this.tbEinkommen.Value = Vorlage.FoerderStichtag_1.EinkommenMonatlich;

			this.chkMinderung.Checked = Vorlage.MinderungDesHundertSatzes;

			tbMiete.TextChanged += new System.EventHandler(this.tbMiete_TextChanged);
			this.tbEinkommenKinder.Value = Vorlage.EinkommenKinder;
			this.tbKinderEinkommenAngerechnet.Value = Vorlage.EinkommenKinder / 2;
			tbEinkommenKinder.TextChanged +=new EventHandler(tbEinkommenKinder_TextChanged);
			chkMinderung.CheckedChanged +=new EventHandler(chkMinderung_CheckedChanged);

			this.SetToolTip();

			this.ReCalculateFields();

			return true;
		}

		public void ReCalculateFields() {
			this.tbMieteFoerderbar.Value = Vorlage.MieteFoerderbar;
			this.tbWohnbeihilfe.Value = Vorlage.Wohnbeihilfe;
			this.tbAnrechenbarerBetrag.Value = Vorlage.ZumutbarerWohnungsaufwandInEuro;

			this.tbAnrechenbareProzent.Value = (decimal) Vorlage.ZumutbarerWohnungsaufwandInProzent;
		}

		private void SetToolTip() {
			tt.SetToolTip(this.tbTatsaechlicheNutzflaeche,"Nutzfläche");
			tt.SetToolTip(this.tbFoerderbareNutzflaeche,"Förderbare Nutzfläche");
			tt.SetToolTip(this.tbMiete,"Höhe der Miete");
			tt.SetToolTip(this.tbMieteFoerderbar,"Höhe der förderbaren Miete");
			tt.SetToolTip(this.tbEinkommen,"Höhe des monatlichen Einkommens");
			tt.SetToolTip(this.tbEinkommenKinder,"Höhe des monatlichen Einkommens der Kinder");
			tt.SetToolTip(this.tbKinderEinkommenAngerechnet,"Höhe des angerechneten monatlichen Einkommens der Kinder");
			tt.SetToolTip(this.chkMinderung,"Minderung des Hundersatzes aufgrund von Verminderter Erwerbsfähigkeit, Kinderanzahl, Behinderung");
			tt.SetToolTip(this.tbAnrechenbareProzent,"davon prozentuell anrechenbar");
			tt.SetToolTip(this.tbAnrechenbarerBetrag,"Höhe des anrechenbaren Betrages");
			tt.SetToolTip(this.tbWohnbeihilfe,"Höhe der monatlichen Wohnbeihilfe");
		}

		private void chkMinderung_CheckedChanged(object sender, EventArgs e) {
			Vorlage.MinderungDesHundertSatzes = this.chkMinderung.Checked;
			this.ReCalculateFields();
		}

		private void tbEinkommenKinder_TextChanged(object sender, EventArgs e) {
			Vorlage.EinkommenKinder = this.tbEinkommenKinder.Value;
			this.tbKinderEinkommenAngerechnet.Value = Vorlage.EinkommenKinder / 2;
			this.ReCalculateFields();
		}

		private void tbMiete_TextChanged(object sender, EventArgs e) {
			Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
			this.ReCalculateFields();
		}
		#endregion

		#region Dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			if (disposing) {
				tt.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
		
		#region Component Designer generated code
		private void InitializeComponent() {
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkMinderung = new System.Windows.Forms.CheckBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbKinderEinkommenAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommenKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnrechenbareProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnrechenbarerBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMieteFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkMinderung);
			this.groupBox3.Controls.Add(this.picBox);
			this.groupBox3.Controls.Add(this.tbKinderEinkommenAngerechnet);
			this.groupBox3.Controls.Add(this.xLabel8);
			this.groupBox3.Controls.Add(this.xLabel7);
			this.groupBox3.Controls.Add(this.tbEinkommenKinder);
			this.groupBox3.Controls.Add(this.tbWohnbeihilfe);
			this.groupBox3.Controls.Add(this.xLabel4);
			this.groupBox3.Controls.Add(this.xLabel6);
			this.groupBox3.Controls.Add(this.tbAnrechenbareProzent);
			this.groupBox3.Controls.Add(this.lbEinkommen);
			this.groupBox3.Controls.Add(this.tbEinkommen);
			this.groupBox3.Controls.Add(this.xLabel5);
			this.groupBox3.Controls.Add(this.xLabel2);
			this.groupBox3.Controls.Add(this.tbAnrechenbarerBetrag);
			this.groupBox3.Location = new System.Drawing.Point(3, 138);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(354, 172);
			this.groupBox3.TabIndex = 10;
			this.groupBox3.TabStop = false;
			// 
			// chkMinderung
			// 
			this.chkMinderung.Location = new System.Drawing.Point(8, 66);
			this.chkMinderung.Name = "chkMinderung";
			this.chkMinderung.Size = new System.Drawing.Size(186, 24);
			this.chkMinderung.TabIndex = 17;
			this.chkMinderung.Text = "Minderung des Hundertsatzes";
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(244, 94);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 27;
			this.picBox.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.xLabel1);
			this.groupBox1.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.groupBox1.Controls.Add(this.xLabel3);
			this.groupBox1.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 64);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lbMiete);
			this.groupBox2.Controls.Add(this.tbMiete);
			this.groupBox2.Controls.Add(this.xLabel9);
			this.groupBox2.Controls.Add(this.tbMieteFoerderbar);
			this.groupBox2.Location = new System.Drawing.Point(3, 71);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(354, 64);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Miete / Darlehen";
			// 
			// tbKinderEinkommenAngerechnet
			// 
			this.tbKinderEinkommenAngerechnet.CurrencyDecimalDigits = 2;
			this.tbKinderEinkommenAngerechnet.CurrencyDecimalSeparator = ",";
			this.tbKinderEinkommenAngerechnet.CurrencyGroupSeparator = ".";
			this.tbKinderEinkommenAngerechnet.CurrencyGroupSizes = new int[] {
																				 3};
			this.tbKinderEinkommenAngerechnet.ForeColor = System.Drawing.Color.Black;
			this.tbKinderEinkommenAngerechnet.Location = new System.Drawing.Point(298, 38);
			this.tbKinderEinkommenAngerechnet.Name = "tbKinderEinkommenAngerechnet";
			this.tbKinderEinkommenAngerechnet.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderEinkommenAngerechnet.NumberDigits = 9;
			this.tbKinderEinkommenAngerechnet.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderEinkommenAngerechnet.ReadOnly = true;
			this.tbKinderEinkommenAngerechnet.Size = new System.Drawing.Size(48, 20);
			this.tbKinderEinkommenAngerechnet.TabIndex = 16;
			this.tbKinderEinkommenAngerechnet.TabStop = false;
			this.tbKinderEinkommenAngerechnet.Text = "0,00";
			this.tbKinderEinkommenAngerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderEinkommenAngerechnet.Value = new decimal(new int[] {
																				0,
																				0,
																				0,
																				131072});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(214, 38);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(86, 22);
			this.xLabel8.TabIndex = 15;
			this.xLabel8.Text = "angerechnet";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(8, 36);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(122, 22);
			this.xLabel7.TabIndex = 13;
			this.xLabel7.Text = "Einkommen Kinder";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommenKinder
			// 
			this.tbEinkommenKinder.CurrencyDecimalDigits = 2;
			this.tbEinkommenKinder.CurrencyDecimalSeparator = ",";
			this.tbEinkommenKinder.CurrencyGroupSeparator = ".";
			this.tbEinkommenKinder.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbEinkommenKinder.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommenKinder.Location = new System.Drawing.Point(160, 38);
			this.tbEinkommenKinder.Name = "tbEinkommenKinder";
			this.tbEinkommenKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommenKinder.NumberDigits = 9;
			this.tbEinkommenKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommenKinder.Size = new System.Drawing.Size(48, 20);
			this.tbEinkommenKinder.TabIndex = 14;
			this.tbEinkommenKinder.Text = "0,00";
			this.tbEinkommenKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommenKinder.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// tbWohnbeihilfe
			// 
			this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
			this.tbWohnbeihilfe.CurrencyDecimalSeparator = ",";
			this.tbWohnbeihilfe.CurrencyGroupSeparator = ".";
			this.tbWohnbeihilfe.CurrencyGroupSizes = new int[] {
																   3};
			this.tbWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.Location = new System.Drawing.Point(160, 140);
			this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
			this.tbWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnbeihilfe.NumberDigits = 9;
			this.tbWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.ReadOnly = true;
			this.tbWohnbeihilfe.Size = new System.Drawing.Size(48, 20);
			this.tbWohnbeihilfe.TabIndex = 23;
			this.tbWohnbeihilfe.TabStop = false;
			this.tbWohnbeihilfe.Text = "0,00";
			this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnbeihilfe.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(8, 92);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(146, 22);
			this.xLabel4.TabIndex = 18;
			this.xLabel4.Text = "anrechenbare Prozente";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(210, 94);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(14, 22);
			this.xLabel6.TabIndex = 22;
			this.xLabel6.Text = "%";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrechenbareProzent
			// 
			this.tbAnrechenbareProzent.CurrencyDecimalDigits = 2;
			this.tbAnrechenbareProzent.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbareProzent.CurrencyGroupSeparator = ".";
			this.tbAnrechenbareProzent.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbAnrechenbareProzent.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbareProzent.Location = new System.Drawing.Point(172, 94);
			this.tbAnrechenbareProzent.Name = "tbAnrechenbareProzent";
			this.tbAnrechenbareProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbareProzent.NumberDigits = 9;
			this.tbAnrechenbareProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbareProzent.ReadOnly = true;
			this.tbAnrechenbareProzent.Size = new System.Drawing.Size(36, 20);
			this.tbAnrechenbareProzent.TabIndex = 19;
			this.tbAnrechenbareProzent.TabStop = false;
			this.tbAnrechenbareProzent.Text = "0,00";
			this.tbAnrechenbareProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbareProzent.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(8, 14);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(122, 22);
			this.lbEinkommen.TabIndex = 11;
			this.lbEinkommen.Text = "Einkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {
																3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(160, 16);
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.ReadOnly = true;
			this.tbEinkommen.Size = new System.Drawing.Size(48, 20);
			this.tbEinkommen.TabIndex = 12;
			this.tbEinkommen.TabStop = false;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(8, 114);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(122, 22);
			this.xLabel5.TabIndex = 20;
			this.xLabel5.Text = "Anrechenbarer Betrag";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xLabel2.Location = new System.Drawing.Point(8, 136);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(122, 22);
			this.xLabel2.TabIndex = 22;
			this.xLabel2.Text = "Wohnbeihilfe";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrechenbarerBetrag
			// 
			this.tbAnrechenbarerBetrag.CurrencyDecimalDigits = 2;
			this.tbAnrechenbarerBetrag.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbarerBetrag.CurrencyGroupSeparator = ".";
			this.tbAnrechenbarerBetrag.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbAnrechenbarerBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbarerBetrag.Location = new System.Drawing.Point(160, 116);
			this.tbAnrechenbarerBetrag.Name = "tbAnrechenbarerBetrag";
			this.tbAnrechenbarerBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbarerBetrag.NumberDigits = 9;
			this.tbAnrechenbarerBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbarerBetrag.ReadOnly = true;
			this.tbAnrechenbarerBetrag.Size = new System.Drawing.Size(48, 20);
			this.tbAnrechenbarerBetrag.TabIndex = 21;
			this.tbAnrechenbarerBetrag.TabStop = false;
			this.tbAnrechenbarerBetrag.Text = "0,00";
			this.tbAnrechenbarerBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbarerBetrag.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(8, 36);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 3;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(164, 38);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(8, 12);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(154, 23);
			this.xLabel3.TabIndex = 1;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(164, 16);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// lbMiete
			// 
			this.lbMiete.Location = new System.Drawing.Point(8, 12);
			this.lbMiete.Name = "lbMiete";
			this.lbMiete.Size = new System.Drawing.Size(146, 23);
			this.lbMiete.TabIndex = 6;
			this.lbMiete.Text = "monatlicher Betrag";
			this.lbMiete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMiete
			// 
			this.tbMiete.AllowNegativNumbers = false;
			this.tbMiete.CurrencyDecimalDigits = 2;
			this.tbMiete.CurrencyDecimalSeparator = ",";
			this.tbMiete.CurrencyGroupSeparator = ".";
			this.tbMiete.CurrencyGroupSizes = new int[] {
															3};
			this.tbMiete.ForeColor = System.Drawing.Color.Black;
			this.tbMiete.Location = new System.Drawing.Point(162, 14);
			this.tbMiete.MaxLength = 9;
			this.tbMiete.Name = "tbMiete";
			this.tbMiete.NegativeColor = System.Drawing.Color.Red;
			this.tbMiete.NumberDigits = 4;
			this.tbMiete.PositiveColor = System.Drawing.Color.Black;
			this.tbMiete.Size = new System.Drawing.Size(46, 20);
			this.tbMiete.TabIndex = 7;
			this.tbMiete.Text = "0,00";
			this.tbMiete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMiete.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   131072});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(8, 36);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(152, 22);
			this.xLabel9.TabIndex = 8;
			this.xLabel9.Text = "davon förderbar";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMieteFoerderbar
			// 
			this.tbMieteFoerderbar.CurrencyDecimalDigits = 2;
			this.tbMieteFoerderbar.CurrencyDecimalSeparator = ",";
			this.tbMieteFoerderbar.CurrencyGroupSeparator = ".";
			this.tbMieteFoerderbar.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbMieteFoerderbar.ForeColor = System.Drawing.Color.Black;
			this.tbMieteFoerderbar.Location = new System.Drawing.Point(162, 38);
			this.tbMieteFoerderbar.Name = "tbMieteFoerderbar";
			this.tbMieteFoerderbar.NegativeColor = System.Drawing.Color.Red;
			this.tbMieteFoerderbar.NumberDigits = 9;
			this.tbMieteFoerderbar.PositiveColor = System.Drawing.Color.Black;
			this.tbMieteFoerderbar.ReadOnly = true;
			this.tbMieteFoerderbar.Size = new System.Drawing.Size(46, 20);
			this.tbMieteFoerderbar.TabIndex = 9;
			this.tbMieteFoerderbar.TabStop = false;
			this.tbMieteFoerderbar.Text = "0,00";
			this.tbMieteFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMieteFoerderbar.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// ctlFoerderVorlage_22
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Name = "ctlFoerderVorlage_22";
			this.Size = new System.Drawing.Size(360, 318);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
