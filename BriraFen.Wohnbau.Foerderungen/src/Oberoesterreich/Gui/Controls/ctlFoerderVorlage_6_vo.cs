/*
 * Lays out the form for template 6. The "Sanierungsobjekt" group holds an object combo and a
 * district-heating checkbox. "Darlehensdaten" holds the loan amount with a maximum label and a
 * three-decimal interest rate with a "<" button. It also has a subsidy-rate combo and read-only
 * monthly rate and subsidy fields. Behaviour comes from a subclass through the protected fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common = BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
	/// <summary>
	/// Summary description for ctlFoerderVorlage_6_vo.
	/// </summary>
	public class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass {
		protected XLabel xLabel4;
		protected XNumericTextBox tbmonatlAnfangsrate;
		protected XLabel xLabel6;
		private GroupBox gb;
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XLabel lbZuschusssatz;
		protected ComboBox cboZuschusssatz;
		protected XLabel xLabel1;
		protected XLabel xLabel2;
		protected XNumericTextBox tbZuschuss;
		protected XNumericTextBox tbDarlehen;
		protected ComboBox cboObjekt;
		protected XLabel xLabel3;
		protected CheckBox cbFernwaerme;
		private GroupBox groupBox1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_6_vo() {
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbmonatlAnfangsrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbMaxFoerder = new System.Windows.Forms.Label();
			this.pb_StandardZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboZuschusssatz = new System.Windows.Forms.ComboBox();
			this.lbZuschusssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cbFernwaerme = new System.Windows.Forms.CheckBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboObjekt = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.gb.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			//
			// XLabel4
			//
			this.xLabel4.Location = new System.Drawing.Point(10, 18);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(92, 23);
			this.xLabel4.TabIndex = 0;
			this.xLabel4.Text = "Darlehensbetrag";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tbmonatlAnfangsrate
			//
			this.tbmonatlAnfangsrate.CurrencyDecimalDigits = 2;
			this.tbmonatlAnfangsrate.CurrencyDecimalSeparator = ",";
			this.tbmonatlAnfangsrate.CurrencyGroupSeparator = ".";
			this.tbmonatlAnfangsrate.CurrencyGroupSizes = new System.Int32[] {3};
			this.tbmonatlAnfangsrate.ForeColor = System.Drawing.Color.Black;
			this.tbmonatlAnfangsrate.Location = new System.Drawing.Point(164, 68);
			this.tbmonatlAnfangsrate.MaxLength = 9;
			this.tbmonatlAnfangsrate.Name = "tbmonatlAnfangsrate";
			this.tbmonatlAnfangsrate.NegativeColor = System.Drawing.Color.Red;
			this.tbmonatlAnfangsrate.NumberDigits = 9;
			this.tbmonatlAnfangsrate.PositiveColor = System.Drawing.Color.Black;
			this.tbmonatlAnfangsrate.ReadOnly = true;
			this.tbmonatlAnfangsrate.Size = new System.Drawing.Size(54, 20);
			this.tbmonatlAnfangsrate.TabIndex = 10;
			this.tbmonatlAnfangsrate.Text = "0,00";
			this.tbmonatlAnfangsrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbmonatlAnfangsrate.Value = new System.Decimal(new System.Int32[] {
																					   0,
																					   0,
																					   0,
																					   0});
			//
			// XLabel6
			//
			this.xLabel6.Location = new System.Drawing.Point(10, 66);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(124, 23);
			this.xLabel6.TabIndex = 9;
			this.xLabel6.Text = "monatliche Anfangsrate";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// gb
			//
			this.gb.Controls.Add(this.lbMaxFoerder);
			this.gb.Controls.Add(this.pb_StandardZinssatz);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.xLabel2);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.cboZuschusssatz);
			this.gb.Controls.Add(this.lbZuschusssatz);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.xLabel4);
			this.gb.Controls.Add(this.xLabel6);
			this.gb.Controls.Add(this.tbmonatlAnfangsrate);
			this.gb.Location = new System.Drawing.Point(6, 76);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(290, 142);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			this.gb.Text = "Darlehensdaten";
			//
			// lbMaxFoerder
			//
			this.lbMaxFoerder.Location = new System.Drawing.Point(188, 18);
			this.lbMaxFoerder.Name = "lbMaxFoerder";
			this.lbMaxFoerder.Size = new System.Drawing.Size(92, 23);
			this.lbMaxFoerder.TabIndex = 14;
			this.lbMaxFoerder.Text = "max.";
			this.lbMaxFoerder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbMaxFoerder.Click += new System.EventHandler(this.lbMaxFoerder_Click);
			//
			// pb_StandardZinssatz
			//
			this.pb_StandardZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_StandardZinssatz.Location = new System.Drawing.Point(200, 42);
			this.pb_StandardZinssatz.Name = "pb_StandardZinssatz";
			this.pb_StandardZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pb_StandardZinssatz.TabIndex = 8;
			this.pb_StandardZinssatz.Text = "<";
			//
			// tbDarlehen
			//
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new System.Int32[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(104, 20);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(80, 20);
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new System.Int32[] {
																			  0,
																			  0,
																			  0,
																			  0});
			this.tbDarlehen.TextChanged += new System.EventHandler(this.tbDarlehen_TextChanged);
			//
			// xLabel2
			//
			this.xLabel2.Location = new System.Drawing.Point(10, 114);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(124, 23);
			this.xLabel2.TabIndex = 13;
			this.xLabel2.Text = "monatlicher Zuschuss";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tbZuschuss
			//
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new System.Int32[] {3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(164, 114);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(56, 20);
			this.tbZuschuss.TabIndex = 0;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new System.Int32[] {
																			  0,
																			  0,
																			  0,
																			  0});
			//
			// xLabel1
			//
			this.xLabel1.Location = new System.Drawing.Point(184, 42);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(14, 23);
			this.xLabel1.TabIndex = 7;
			this.xLabel1.Text = "%";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cboZuschusssatz
			//
			this.cboZuschusssatz.Location = new System.Drawing.Point(118, 90);
			this.cboZuschusssatz.Name = "cboZuschusssatz";
			this.cboZuschusssatz.Size = new System.Drawing.Size(102, 21);
			this.cboZuschusssatz.TabIndex = 12;
			//
			// lbZuschusssatz
			//
			this.lbZuschusssatz.Location = new System.Drawing.Point(10, 90);
			this.lbZuschusssatz.Name = "lbZuschusssatz";
			this.lbZuschusssatz.Size = new System.Drawing.Size(80, 23);
			this.lbZuschusssatz.TabIndex = 11;
			this.lbZuschusssatz.Text = "Zuschusssatz";
			this.lbZuschusssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// tbZinssatz
			//
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new System.Int32[] {3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(138, 44);
			this.tbZinssatz.MaxLength = 9;
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
			this.tbZinssatz.TabIndex = 6;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new System.Decimal(new System.Int32[] {
																			  0,
																			  0,
																			  0,
																			  0});
			//
			// lbZinssatz
			//
			this.lbZinssatz.Location = new System.Drawing.Point(10, 42);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(60, 23);
			this.lbZinssatz.TabIndex = 5;
			this.lbZinssatz.Text = "Zinssatz";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cbFernwaerme
			//
			this.cbFernwaerme.Location = new System.Drawing.Point(86, 40);
			this.cbFernwaerme.Name = "cbFernwaerme";
			this.cbFernwaerme.Size = new System.Drawing.Size(132, 24);
			this.cbFernwaerme.TabIndex = 2;
			this.cbFernwaerme.Text = "Fernwärmeanschluss";
			//
			// xLabel3
			//
			this.xLabel3.Location = new System.Drawing.Point(8, 16);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(54, 23);
			this.xLabel3.TabIndex = 0;
			this.xLabel3.Text = "Objekt";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cboObjekt
			//
			this.cboObjekt.Location = new System.Drawing.Point(68, 18);
			this.cboObjekt.Name = "cboObjekt";
			this.cboObjekt.Size = new System.Drawing.Size(150, 21);
			this.cboObjekt.TabIndex = 1;
			this.cboObjekt.Text = "Objekt";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.cboObjekt);
			this.groupBox1.Controls.Add(this.xLabel3);
			this.groupBox1.Controls.Add(this.cbFernwaerme);
			this.groupBox1.Location = new System.Drawing.Point(6, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(290, 68);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Sanierungsobjekt";
			//
			// ctlFoerderVorlage_6_vo
			//
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(304, 226);
			this.gb.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Benötigte Controls
		/// <summary>
		/// Declared after InitializeComponent but still created and placed there.
		/// </summary>
		protected XButton pb_StandardZinssatz;
		protected System.Windows.Forms.Label lbMaxFoerder;				
		#endregion

		#region Event-Handler
		/// <summary>
		/// Both handlers are wired in InitializeComponent but do nothing. ctlFoerderVorlage_6
		/// attaches its own separate private handlers.
		/// </summary>
		private void lbMaxFoerder_Click(object sender, System.EventArgs e) {
		}

		private void tbDarlehen_TextChanged(object sender, System.EventArgs e) {
		}
		#endregion
	}
}
