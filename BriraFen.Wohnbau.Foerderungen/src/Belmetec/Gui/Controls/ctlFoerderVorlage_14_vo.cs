/*
 * A Windows Forms user control that lays out a subsidy input form in three group boxes: option
 * check boxes at the top, a cost grid with four rows, and a subsidy row at the bottom. The control
 * builds its layout but has no event handlers or calculations of its own. Most input fields are
 * protected, so derived controls can read and fill them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls {
	/// <summary>
	/// Summary description for ctlFoerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_14_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass {
		/// <summary>
		/// Of all the numeric boxes, only the four tbBetrag fields are left editable. Each accepts
		/// up to nine digits and shows two decimals, with a comma as the decimal separator and a
		/// dot between groups of three.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag60;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag50;
		private System.Windows.Forms.Label lb100;
		private System.Windows.Forms.Label lb70;
		private System.Windows.Forms.Label lb60;
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag70;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag100;
		private System.Windows.Forms.GroupBox gbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		private System.Windows.Forms.Label lbmtlZuschuss;
		protected System.Windows.Forms.Label lbSumme;
		/// <summary>
		/// The tbFoerderb and tbProzent boxes are read-only and form two columns beside the
		/// matching tbBetrag rows.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderb100;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderb70;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderb60;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderb50;
		private BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine groupBoxLine1;
		/// <summary>
		/// This read-only box sits inside groupBoxLine1, below the tbProzent column.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderKostenanteil;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent50;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent60;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent70;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent100;
		private System.Windows.Forms.Label lb50;
		private System.Windows.Forms.Label lbKosten;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xNumericTextBox6;
		private System.Windows.Forms.GroupBox gbOptionen;
		protected System.Windows.Forms.CheckBox chkEnergieausweis;
		protected System.Windows.Forms.CheckBox chkEigenheim;
		/// <summary>
		/// tbGesamtförderung and tbZuschuss are read-only outputs in the Zuschuss group.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtförderung;
		private System.Windows.Forms.Label lbGesamtförderung;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent creates every child control, so the fields are non-null once
		/// construction finishes.
		/// </summary>
		public ctlFoerderVorlage_14_vo() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The designer container is released only on explicit disposal, not from the finalizer
			// path.
			if (disposing) {
				if (components != null) {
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
			this.tbBetrag60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBetrag50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lb100 = new System.Windows.Forms.Label();
			this.lb70 = new System.Windows.Forms.Label();
			this.lb60 = new System.Windows.Forms.Label();
			this.gb = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lbKosten = new System.Windows.Forms.Label();
			this.lb50 = new System.Windows.Forms.Label();
			this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
			this.tbFoerderKostenanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbProzent50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbProzent60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbProzent70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbProzent100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSumme = new System.Windows.Forms.Label();
			this.tbFoerderb100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderb70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderb60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderb50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBetrag100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBetrag70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xNumericTextBox6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbZuschuss = new System.Windows.Forms.GroupBox();
			this.tbGesamtförderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtförderung = new System.Windows.Forms.Label();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlZuschuss = new System.Windows.Forms.Label();
			this.gbOptionen = new System.Windows.Forms.GroupBox();
			this.chkEigenheim = new System.Windows.Forms.CheckBox();
			this.chkEnergieausweis = new System.Windows.Forms.CheckBox();
			this.gb.SuspendLayout();
			this.groupBoxLine1.SuspendLayout();
			this.gbZuschuss.SuspendLayout();
			this.gbOptionen.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbBetrag60
			// 
			this.tbBetrag60.CurrencyDecimalDigits = 2;
			this.tbBetrag60.CurrencyDecimalSeparator = ",";
			this.tbBetrag60.CurrencyGroupSeparator = ".";
			this.tbBetrag60.CurrencyGroupSizes = new int[] {
															   3};
			this.tbBetrag60.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag60.Location = new System.Drawing.Point(110, 90);
			this.tbBetrag60.MaxLength = 9;
			this.tbBetrag60.Name = "tbBetrag60";
			this.tbBetrag60.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag60.NumberDigits = 9;
			this.tbBetrag60.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag60.Size = new System.Drawing.Size(76, 20);
			this.tbBetrag60.TabIndex = 6;
			this.tbBetrag60.Text = "0,00";
			this.tbBetrag60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag60.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// tbBetrag50
			// 
			this.tbBetrag50.CurrencyDecimalDigits = 2;
			this.tbBetrag50.CurrencyDecimalSeparator = ",";
			this.tbBetrag50.CurrencyGroupSeparator = ".";
			this.tbBetrag50.CurrencyGroupSizes = new int[] {
															   3};
			this.tbBetrag50.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag50.Location = new System.Drawing.Point(110, 114);
			this.tbBetrag50.MaxLength = 9;
			this.tbBetrag50.Name = "tbBetrag50";
			this.tbBetrag50.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag50.NumberDigits = 9;
			this.tbBetrag50.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag50.Size = new System.Drawing.Size(76, 20);
			this.tbBetrag50.TabIndex = 7;
			this.tbBetrag50.Text = "0,00";
			this.tbBetrag50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag50.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lb100
			// 
			this.lb100.Location = new System.Drawing.Point(6, 40);
			this.lb100.Name = "lb100";
			this.lb100.TabIndex = 0;
			this.lb100.Text = "zu 100 % förderbar";
			this.lb100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb70
			// 
			this.lb70.Location = new System.Drawing.Point(6, 64);
			this.lb70.Name = "lb70";
			this.lb70.TabIndex = 1;
			this.lb70.Text = "zu 70 % förderbar";
			this.lb70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb60
			// 
			this.lb60.Location = new System.Drawing.Point(6, 86);
			this.lb60.Name = "lb60";
			this.lb60.TabIndex = 2;
			this.lb60.Text = "zu 60 % förderbar";
			this.lb60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.label2);
			this.gb.Controls.Add(this.label1);
			this.gb.Controls.Add(this.lbKosten);
			this.gb.Controls.Add(this.lb50);
			this.gb.Controls.Add(this.groupBoxLine1);
			this.gb.Controls.Add(this.tbProzent50);
			this.gb.Controls.Add(this.tbProzent60);
			this.gb.Controls.Add(this.tbProzent70);
			this.gb.Controls.Add(this.tbProzent100);
			this.gb.Controls.Add(this.lbSumme);
			this.gb.Controls.Add(this.tbFoerderb100);
			this.gb.Controls.Add(this.tbFoerderb70);
			this.gb.Controls.Add(this.tbFoerderb60);
			this.gb.Controls.Add(this.tbFoerderb50);
			this.gb.Controls.Add(this.tbBetrag100);
			this.gb.Controls.Add(this.tbBetrag70);
			this.gb.Controls.Add(this.tbBetrag60);
			this.gb.Controls.Add(this.tbBetrag50);
			this.gb.Controls.Add(this.lb100);
			this.gb.Controls.Add(this.lb70);
			this.gb.Controls.Add(this.lb60);
			this.gb.Controls.Add(this.xNumericTextBox6);
			this.gb.Location = new System.Drawing.Point(2, 52);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(390, 174);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			this.gb.Text = "Sanierungskosten";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(290, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(84, 23);
			this.label2.TabIndex = 24;
			this.label2.Text = "förderbarer Kostenanteil";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(194, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(86, 23);
			this.label1.TabIndex = 23;
			this.label1.Text = "max. förderbare Kosten";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKosten
			// 
			this.lbKosten.Location = new System.Drawing.Point(112, 14);
			this.lbKosten.Name = "lbKosten";
			this.lbKosten.Size = new System.Drawing.Size(68, 23);
			this.lbKosten.TabIndex = 22;
			this.lbKosten.Text = "Kosten";
			this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lb50
			// 
			this.lb50.Location = new System.Drawing.Point(6, 110);
			this.lb50.Name = "lb50";
			this.lb50.TabIndex = 3;
			this.lb50.Text = "zu 50 % förderbar";
			this.lb50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBoxLine1
			// 
			this.groupBoxLine1.Controls.Add(this.tbFoerderKostenanteil);
			this.groupBoxLine1.LineColor = System.Drawing.Color.Black;
			this.groupBoxLine1.Location = new System.Drawing.Point(274, 136);
			this.groupBoxLine1.Name = "groupBoxLine1";
			this.groupBoxLine1.Size = new System.Drawing.Size(96, 34);
			this.groupBoxLine1.TabIndex = 20;
			this.groupBoxLine1.TabStop = false;
			this.groupBoxLine1.TextColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(70)), ((System.Byte)(213)));
			// 
			// tbFoerderKostenanteil
			// 
			this.tbFoerderKostenanteil.CurrencyDecimalDigits = 2;
			this.tbFoerderKostenanteil.CurrencyDecimalSeparator = ",";
			this.tbFoerderKostenanteil.CurrencyGroupSeparator = ".";
			this.tbFoerderKostenanteil.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbFoerderKostenanteil.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderKostenanteil.Location = new System.Drawing.Point(10, 7);
			this.tbFoerderKostenanteil.MaxLength = 9;
			this.tbFoerderKostenanteil.Name = "tbFoerderKostenanteil";
			this.tbFoerderKostenanteil.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderKostenanteil.NumberDigits = 9;
			this.tbFoerderKostenanteil.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderKostenanteil.ReadOnly = true;
			this.tbFoerderKostenanteil.Size = new System.Drawing.Size(76, 20);
			this.tbFoerderKostenanteil.TabIndex = 0;
			this.tbFoerderKostenanteil.Text = "0,00";
			this.tbFoerderKostenanteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderKostenanteil.Value = new System.Decimal(new int[] {
																				0,
																				0,
																				0,
																				0});
			// 
			// tbProzent50
			// 
			this.tbProzent50.CurrencyDecimalDigits = 2;
			this.tbProzent50.CurrencyDecimalSeparator = ",";
			this.tbProzent50.CurrencyGroupSeparator = ".";
			this.tbProzent50.CurrencyGroupSizes = new int[] {
																3};
			this.tbProzent50.ForeColor = System.Drawing.Color.Black;
			this.tbProzent50.Location = new System.Drawing.Point(284, 112);
			this.tbProzent50.MaxLength = 9;
			this.tbProzent50.Name = "tbProzent50";
			this.tbProzent50.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent50.NumberDigits = 9;
			this.tbProzent50.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent50.ReadOnly = true;
			this.tbProzent50.Size = new System.Drawing.Size(76, 20);
			this.tbProzent50.TabIndex = 15;
			this.tbProzent50.Text = "0,00";
			this.tbProzent50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent50.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// tbProzent60
			// 
			this.tbProzent60.CurrencyDecimalDigits = 2;
			this.tbProzent60.CurrencyDecimalSeparator = ",";
			this.tbProzent60.CurrencyGroupSeparator = ".";
			this.tbProzent60.CurrencyGroupSizes = new int[] {
																3};
			this.tbProzent60.ForeColor = System.Drawing.Color.Black;
			this.tbProzent60.Location = new System.Drawing.Point(284, 88);
			this.tbProzent60.MaxLength = 9;
			this.tbProzent60.Name = "tbProzent60";
			this.tbProzent60.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent60.NumberDigits = 9;
			this.tbProzent60.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent60.ReadOnly = true;
			this.tbProzent60.Size = new System.Drawing.Size(76, 20);
			this.tbProzent60.TabIndex = 14;
			this.tbProzent60.Text = "0,00";
			this.tbProzent60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent60.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// tbProzent70
			// 
			this.tbProzent70.CurrencyDecimalDigits = 2;
			this.tbProzent70.CurrencyDecimalSeparator = ",";
			this.tbProzent70.CurrencyGroupSeparator = ".";
			this.tbProzent70.CurrencyGroupSizes = new int[] {
																3};
			this.tbProzent70.ForeColor = System.Drawing.Color.Black;
			this.tbProzent70.Location = new System.Drawing.Point(284, 64);
			this.tbProzent70.MaxLength = 9;
			this.tbProzent70.Name = "tbProzent70";
			this.tbProzent70.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent70.NumberDigits = 9;
			this.tbProzent70.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent70.ReadOnly = true;
			this.tbProzent70.Size = new System.Drawing.Size(76, 20);
			this.tbProzent70.TabIndex = 13;
			this.tbProzent70.Text = "0,00";
			this.tbProzent70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent70.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// tbProzent100
			// 
			this.tbProzent100.CurrencyDecimalDigits = 2;
			this.tbProzent100.CurrencyDecimalSeparator = ",";
			this.tbProzent100.CurrencyGroupSeparator = ".";
			this.tbProzent100.CurrencyGroupSizes = new int[] {
																 3};
			this.tbProzent100.ForeColor = System.Drawing.Color.Black;
			this.tbProzent100.Location = new System.Drawing.Point(284, 40);
			this.tbProzent100.MaxLength = 9;
			this.tbProzent100.Name = "tbProzent100";
			this.tbProzent100.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent100.NumberDigits = 9;
			this.tbProzent100.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent100.ReadOnly = true;
			this.tbProzent100.Size = new System.Drawing.Size(76, 20);
			this.tbProzent100.TabIndex = 12;
			this.tbProzent100.Text = "0,00";
			this.tbProzent100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent100.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// lbSumme
			// 
			this.lbSumme.Location = new System.Drawing.Point(8, 140);
			this.lbSumme.Name = "lbSumme";
			this.lbSumme.Size = new System.Drawing.Size(190, 23);
			this.lbSumme.TabIndex = 16;
			this.lbSumme.Text = "förderbare Summe (max 36.000,00 )";
			this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderb100
			// 
			this.tbFoerderb100.CurrencyDecimalDigits = 2;
			this.tbFoerderb100.CurrencyDecimalSeparator = ",";
			this.tbFoerderb100.CurrencyGroupSeparator = ".";
			this.tbFoerderb100.CurrencyGroupSizes = new int[] {
																  3};
			this.tbFoerderb100.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderb100.Location = new System.Drawing.Point(196, 42);
			this.tbFoerderb100.MaxLength = 9;
			this.tbFoerderb100.Name = "tbFoerderb100";
			this.tbFoerderb100.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderb100.NumberDigits = 9;
			this.tbFoerderb100.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderb100.ReadOnly = true;
			this.tbFoerderb100.Size = new System.Drawing.Size(76, 20);
			this.tbFoerderb100.TabIndex = 8;
			this.tbFoerderb100.Text = "0,00";
			this.tbFoerderb100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderb100.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// tbFoerderb70
			// 
			this.tbFoerderb70.CurrencyDecimalDigits = 2;
			this.tbFoerderb70.CurrencyDecimalSeparator = ",";
			this.tbFoerderb70.CurrencyGroupSeparator = ".";
			this.tbFoerderb70.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFoerderb70.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderb70.Location = new System.Drawing.Point(196, 66);
			this.tbFoerderb70.MaxLength = 9;
			this.tbFoerderb70.Name = "tbFoerderb70";
			this.tbFoerderb70.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderb70.NumberDigits = 9;
			this.tbFoerderb70.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderb70.ReadOnly = true;
			this.tbFoerderb70.Size = new System.Drawing.Size(76, 20);
			this.tbFoerderb70.TabIndex = 9;
			this.tbFoerderb70.Text = "0,00";
			this.tbFoerderb70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderb70.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// tbFoerderb60
			// 
			this.tbFoerderb60.CurrencyDecimalDigits = 2;
			this.tbFoerderb60.CurrencyDecimalSeparator = ",";
			this.tbFoerderb60.CurrencyGroupSeparator = ".";
			this.tbFoerderb60.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFoerderb60.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderb60.Location = new System.Drawing.Point(196, 90);
			this.tbFoerderb60.MaxLength = 9;
			this.tbFoerderb60.Name = "tbFoerderb60";
			this.tbFoerderb60.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderb60.NumberDigits = 9;
			this.tbFoerderb60.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderb60.ReadOnly = true;
			this.tbFoerderb60.Size = new System.Drawing.Size(76, 20);
			this.tbFoerderb60.TabIndex = 10;
			this.tbFoerderb60.Text = "0,00";
			this.tbFoerderb60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderb60.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// tbFoerderb50
			// 
			this.tbFoerderb50.CurrencyDecimalDigits = 2;
			this.tbFoerderb50.CurrencyDecimalSeparator = ",";
			this.tbFoerderb50.CurrencyGroupSeparator = ".";
			this.tbFoerderb50.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFoerderb50.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderb50.Location = new System.Drawing.Point(196, 114);
			this.tbFoerderb50.MaxLength = 9;
			this.tbFoerderb50.Name = "tbFoerderb50";
			this.tbFoerderb50.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderb50.NumberDigits = 9;
			this.tbFoerderb50.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderb50.ReadOnly = true;
			this.tbFoerderb50.Size = new System.Drawing.Size(76, 20);
			this.tbFoerderb50.TabIndex = 11;
			this.tbFoerderb50.Text = "0,00";
			this.tbFoerderb50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderb50.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// tbBetrag100
			// 
			this.tbBetrag100.CurrencyDecimalDigits = 2;
			this.tbBetrag100.CurrencyDecimalSeparator = ",";
			this.tbBetrag100.CurrencyGroupSeparator = ".";
			this.tbBetrag100.CurrencyGroupSizes = new int[] {
																3};
			this.tbBetrag100.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag100.Location = new System.Drawing.Point(110, 42);
			this.tbBetrag100.MaxLength = 9;
			this.tbBetrag100.Name = "tbBetrag100";
			this.tbBetrag100.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag100.NumberDigits = 9;
			this.tbBetrag100.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag100.Size = new System.Drawing.Size(76, 20);
			this.tbBetrag100.TabIndex = 4;
			this.tbBetrag100.Text = "0,00";
			this.tbBetrag100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag100.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// tbBetrag70
			// 
			this.tbBetrag70.CurrencyDecimalDigits = 2;
			this.tbBetrag70.CurrencyDecimalSeparator = ",";
			this.tbBetrag70.CurrencyGroupSeparator = ".";
			this.tbBetrag70.CurrencyGroupSizes = new int[] {
															   3};
			this.tbBetrag70.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag70.Location = new System.Drawing.Point(110, 66);
			this.tbBetrag70.MaxLength = 9;
			this.tbBetrag70.Name = "tbBetrag70";
			this.tbBetrag70.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag70.NumberDigits = 9;
			this.tbBetrag70.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag70.Size = new System.Drawing.Size(76, 20);
			this.tbBetrag70.TabIndex = 5;
			this.tbBetrag70.Text = "0,00";
			this.tbBetrag70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag70.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// xNumericTextBox6
			// 
			this.xNumericTextBox6.CurrencyDecimalDigits = 2;
			this.xNumericTextBox6.CurrencyDecimalSeparator = ",";
			this.xNumericTextBox6.CurrencyGroupSeparator = ".";
			this.xNumericTextBox6.CurrencyGroupSizes = new int[] {
																	 3};
			this.xNumericTextBox6.ForeColor = System.Drawing.Color.Black;
			this.xNumericTextBox6.Location = new System.Drawing.Point(230, 182);
			this.xNumericTextBox6.MaxLength = 9;
			this.xNumericTextBox6.Name = "xNumericTextBox6";
			this.xNumericTextBox6.NegativeColor = System.Drawing.Color.Red;
			this.xNumericTextBox6.NumberDigits = 9;
			this.xNumericTextBox6.PositiveColor = System.Drawing.Color.Black;
			this.xNumericTextBox6.ReadOnly = true;
			this.xNumericTextBox6.Size = new System.Drawing.Size(76, 20);
			this.xNumericTextBox6.TabIndex = 11;
			this.xNumericTextBox6.Text = "0,00";
			this.xNumericTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xNumericTextBox6.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// gbZuschuss
			// 
			this.gbZuschuss.Controls.Add(this.tbGesamtförderung);
			this.gbZuschuss.Controls.Add(this.lbGesamtförderung);
			this.gbZuschuss.Controls.Add(this.tbZuschuss);
			this.gbZuschuss.Controls.Add(this.lbmtlZuschuss);
			this.gbZuschuss.Location = new System.Drawing.Point(4, 232);
			this.gbZuschuss.Name = "gbZuschuss";
			this.gbZuschuss.Size = new System.Drawing.Size(388, 42);
			this.gbZuschuss.TabIndex = 2;
			this.gbZuschuss.TabStop = false;
			this.gbZuschuss.Text = "Zuschuss";
			// 
			// tbGesamtförderung
			// 
			this.tbGesamtförderung.CurrencyDecimalDigits = 2;
			this.tbGesamtförderung.CurrencyDecimalSeparator = ",";
			this.tbGesamtförderung.CurrencyGroupSeparator = ".";
			this.tbGesamtförderung.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbGesamtförderung.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtförderung.Location = new System.Drawing.Point(298, 16);
			this.tbGesamtförderung.MaxLength = 9;
			this.tbGesamtförderung.Name = "tbGesamtförderung";
			this.tbGesamtförderung.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtförderung.NumberDigits = 9;
			this.tbGesamtförderung.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtförderung.ReadOnly = true;
			this.tbGesamtförderung.Size = new System.Drawing.Size(76, 20);
			this.tbGesamtförderung.TabIndex = 3;
			this.tbGesamtförderung.Text = "0,00";
			this.tbGesamtförderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtförderung.Value = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			// 
			// lbGesamtförderung
			// 
			this.lbGesamtförderung.Location = new System.Drawing.Point(194, 12);
			this.lbGesamtförderung.Name = "lbGesamtförderung";
			this.lbGesamtförderung.TabIndex = 2;
			this.lbGesamtförderung.Text = "Gesamtförderung";
			this.lbGesamtförderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(110, 16);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(76, 20);
			this.tbZuschuss.TabIndex = 1;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbmtlZuschuss
			// 
			this.lbmtlZuschuss.Location = new System.Drawing.Point(6, 12);
			this.lbmtlZuschuss.Name = "lbmtlZuschuss";
			this.lbmtlZuschuss.TabIndex = 0;
			this.lbmtlZuschuss.Text = "mtl. Zuschuss";
			this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbOptionen
			// 
			this.gbOptionen.Controls.Add(this.chkEigenheim);
			this.gbOptionen.Controls.Add(this.chkEnergieausweis);
			this.gbOptionen.Location = new System.Drawing.Point(0, 4);
			this.gbOptionen.Name = "gbOptionen";
			this.gbOptionen.Size = new System.Drawing.Size(390, 44);
			this.gbOptionen.TabIndex = 0;
			this.gbOptionen.TabStop = false;
			// 
			// chkEigenheim
			// 
			this.chkEigenheim.Location = new System.Drawing.Point(130, 16);
			this.chkEigenheim.Name = "chkEigenheim";
			this.chkEigenheim.TabIndex = 1;
			this.chkEigenheim.Text = "Eigenheim";
			// 
			// chkEnergieausweis
			// 
			this.chkEnergieausweis.Location = new System.Drawing.Point(6, 16);
			this.chkEnergieausweis.Name = "chkEnergieausweis";
			this.chkEnergieausweis.Size = new System.Drawing.Size(112, 24);
			this.chkEnergieausweis.TabIndex = 0;
			this.chkEnergieausweis.Text = "Energieausweis";
			// 
			// ctlFoerderVorlage_14_vo
			// 
			this.Controls.Add(this.gbOptionen);
			this.Controls.Add(this.gbZuschuss);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_14_vo";
			this.Size = new System.Drawing.Size(396, 278);
			this.gb.ResumeLayout(false);
			this.groupBoxLine1.ResumeLayout(false);
			this.gbZuschuss.ResumeLayout(false);
			this.gbOptionen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
