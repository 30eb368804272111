/*
 * Windows Forms user control that edits one subsidy template object and shows results the template
 * computes. OnViewerLoad sets tooltips and the image and subscribes the event handlers.
 * OnViewerActivate copies the template's inputs into the fields, recalculates and asserts the
 * floor-area rule. Each edit handler writes its field back into the template and calls Calculate
 * to refresh the read-only result boxes. OnViewerDeactivate validates and allows leaving only when
 * the template is valid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// A Windows Forms control that lets the user edit one subsidy template. The host sets
	/// FoerderVorlage, then calls OnViewerLoad once to attach the event handlers, and after that
	/// calls OnViewerActivate to fill the fields. Calling OnViewerLoad a second time attaches every
	/// handler again, so each edit would then write to the template and recalculate twice.
	/// </summary>
	public class ctlFoerderVorlage_42_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds whatever object the host assigns through FoerderVorlage. It must be a
		/// FoerderVorlage_42 before any viewer method runs, because Vorlage casts with as and would
		/// yield null otherwise.
		/// </summary>
		protected object vorlage;
		/// <summary>
		/// The designer's container. InitializeComponent here never assigns it, which is why
		/// Dispose checks it for null before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shows an image that OnViewerLoad sets from the application's resources. The designer
		/// leaves it empty.
		/// </summary>
		protected PictureBox picBox1;
		private GroupBox gbGasheizungen;
		private XLabel lbAlter;
		/// <summary>
		/// Set to zero decimal digits, so it holds a whole age. Its value reaches the template only
		/// when focus leaves the box.
		/// </summary>
		protected XNumericTextBox tbAlter;
		private XLabel lbMtlBelastung;
		protected XNumericTextBox tbMtlBelastung;
		private XLabel lbMtlAnnuitatenzuschuss;
		/// <summary>
		/// One of three read-only result boxes. Only Calculate writes to them, and they have no
		/// handler of their own.
		/// </summary>
		protected XNumericTextBox tbMtlAnnuitaetenzuschuss;
		private XLabel lbMtlRate;
		protected XNumericTextBox tbMtlRate;
		private GroupBox gbDarlehen;
		private GroupBox gbLaufzeit;
		/// <summary>
		/// Checked in the designer so that one term is selected from the start. Both term buttons
		/// sit in gbLaufzeit, so checking one clears the other.
		/// </summary>
		private RadioButton rb5Jahre;
		private RadioButton rb10Jahre;
		/// <summary>
		/// The button labelled "&lt;" copies the standard interest rate from the template into
		/// tbZinssatz.
		/// </summary>
		private Button pbZinssatz;
		private XLabel lbZinssatz;
		/// <summary>
		/// Uses three decimal digits for the rate. The money fields use two.
		/// </summary>
		protected XNumericTextBox tbZinssatz;
		private XLabel lbDarlehenshoehe;
		/// <summary>
		/// Read-only. Only the three cost handlers fill it, each time from the template's derived
		/// loan amount.
		/// </summary>
		protected XNumericTextBox tbDarlehenshoehe;
		private GroupBox gbKosten;
		private XLabel lbKostenEinbauBad;
        protected XNumericTextBox tbKostenEinbauBad;
		private XLabel lbKostenEinbauWC;
        protected XNumericTextBox tbKostenEinbauWC;
		private XLabel lbKostenEinbauDusche;
        protected XNumericTextBox tbKostenEinbauDusche;
        /// <summary>
        /// Created with the control; its texts are attached in SetToolTip during OnViewerLoad.
        /// </summary>
        protected ToolTip tt = new ToolTip();

		/// <summary>
		/// Builds the controls only. No template is attached and no handlers are subscribed until
		/// the host calls FoerderVorlage and OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_42_eldarex()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are disposed only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The tooltip is created by a field initializer and never added to components, so
				// it has to be disposed here by hand.
				if(tt != null)
				{
					tt.Dispose();
				}
			}
			// Runs in both paths so the base control always releases its own resources.
			base.Dispose( disposing );
		}
	
		#region Vom Windows Form-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode fr die Designeruntersttzung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor gendert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.gbGasheizungen = new System.Windows.Forms.GroupBox();
            this.lbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlAnnuitatenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlAnnuitaetenzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMtlRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.gbLaufzeit = new System.Windows.Forms.GroupBox();
            this.rb5Jahre = new System.Windows.Forms.RadioButton();
            this.rb10Jahre = new System.Windows.Forms.RadioButton();
            this.pbZinssatz = new System.Windows.Forms.Button();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbKosten = new System.Windows.Forms.GroupBox();
            this.lbKostenEinbauDusche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenEinbauDusche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenEinbauBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenEinbauBad = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenEinbauWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenEinbauWC = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbGasheizungen.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.gbLaufzeit.SuspendLayout();
            this.gbKosten.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(358, 66);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // gbGasheizungen
            // 
            this.gbGasheizungen.Controls.Add(this.lbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.tbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.lbMtlAnnuitatenzuschuss);
            this.gbGasheizungen.Controls.Add(this.tbMtlAnnuitaetenzuschuss);
            this.gbGasheizungen.Controls.Add(this.lbMtlRate);
            this.gbGasheizungen.Controls.Add(this.tbMtlRate);
            this.gbGasheizungen.Controls.Add(this.gbDarlehen);
            this.gbGasheizungen.Controls.Add(this.gbKosten);
            this.gbGasheizungen.Controls.Add(this.picBox1);
            this.gbGasheizungen.Controls.Add(this.lbAlter);
            this.gbGasheizungen.Controls.Add(this.tbAlter);
            this.gbGasheizungen.Location = new System.Drawing.Point(3, 3);
            this.gbGasheizungen.Name = "gbGasheizungen";
            this.gbGasheizungen.Size = new System.Drawing.Size(433, 359);
            this.gbGasheizungen.TabIndex = 0;
            this.gbGasheizungen.TabStop = false;
            // 
            // lbMtlBelastung
            // 
            this.lbMtlBelastung.Location = new System.Drawing.Point(4, 326);
            this.lbMtlBelastung.Name = "lbMtlBelastung";
            this.lbMtlBelastung.Size = new System.Drawing.Size(215, 23);
            this.lbMtlBelastung.TabIndex = 23;
            this.lbMtlBelastung.Text = "Monatliche Belastung";
            this.lbMtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlBelastung
            // 
            this.tbMtlBelastung.CurrencyDecimalDigits = 2;
            this.tbMtlBelastung.CurrencyDecimalSeparator = ",";
            this.tbMtlBelastung.CurrencyGroupSeparator = ".";
            this.tbMtlBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.Location = new System.Drawing.Point(230, 328);
            this.tbMtlBelastung.Name = "tbMtlBelastung";
            this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlBelastung.NumberDigits = 9;
            this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.ReadOnly = true;
            this.tbMtlBelastung.Size = new System.Drawing.Size(92, 20);
            this.tbMtlBelastung.TabIndex = 24;
            this.tbMtlBelastung.TabStop = false;
            this.tbMtlBelastung.Text = "0,00";
            this.tbMtlBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbMtlAnnuitatenzuschuss
            // 
            this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(3, 303);
            this.lbMtlAnnuitatenzuschuss.Name = "lbMtlAnnuitatenzuschuss";
            this.lbMtlAnnuitatenzuschuss.Size = new System.Drawing.Size(216, 23);
            this.lbMtlAnnuitatenzuschuss.TabIndex = 21;
            this.lbMtlAnnuitatenzuschuss.Text = "Monatlicher Annuitätenzuschuss";
            this.lbMtlAnnuitatenzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlAnnuitaetenzuschuss
            // 
            this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalDigits = 2;
            this.tbMtlAnnuitaetenzuschuss.CurrencyDecimalSeparator = ",";
            this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSeparator = ".";
            this.tbMtlAnnuitaetenzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlAnnuitaetenzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(229, 305);
            this.tbMtlAnnuitaetenzuschuss.Name = "tbMtlAnnuitaetenzuschuss";
            this.tbMtlAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbMtlAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlAnnuitaetenzuschuss.ReadOnly = true;
            this.tbMtlAnnuitaetenzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbMtlAnnuitaetenzuschuss.TabIndex = 22;
            this.tbMtlAnnuitaetenzuschuss.TabStop = false;
            this.tbMtlAnnuitaetenzuschuss.Text = "0,00";
            this.tbMtlAnnuitaetenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlAnnuitaetenzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbMtlRate
            // 
            this.lbMtlRate.Location = new System.Drawing.Point(3, 279);
            this.lbMtlRate.Name = "lbMtlRate";
            this.lbMtlRate.Size = new System.Drawing.Size(216, 23);
            this.lbMtlRate.TabIndex = 19;
            this.lbMtlRate.Text = "Monatliche Rate";
            this.lbMtlRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMtlRate
            // 
            this.tbMtlRate.CurrencyDecimalDigits = 2;
            this.tbMtlRate.CurrencyDecimalSeparator = ",";
            this.tbMtlRate.CurrencyGroupSeparator = ".";
            this.tbMtlRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMtlRate.ForeColor = System.Drawing.Color.Black;
            this.tbMtlRate.Location = new System.Drawing.Point(229, 281);
            this.tbMtlRate.Name = "tbMtlRate";
            this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlRate.NumberDigits = 9;
            this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlRate.ReadOnly = true;
            this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
            this.tbMtlRate.TabIndex = 20;
            this.tbMtlRate.TabStop = false;
            this.tbMtlRate.Text = "0,00";
            this.tbMtlRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMtlRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.gbLaufzeit);
            this.gbDarlehen.Controls.Add(this.pbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbZinssatz);
            this.gbDarlehen.Controls.Add(this.tbZinssatz);
            this.gbDarlehen.Controls.Add(this.lbDarlehenshoehe);
            this.gbDarlehen.Controls.Add(this.tbDarlehenshoehe);
            this.gbDarlehen.Location = new System.Drawing.Point(6, 145);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(332, 131);
            this.gbDarlehen.TabIndex = 10;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // gbLaufzeit
            // 
            this.gbLaufzeit.Controls.Add(this.rb5Jahre);
            this.gbLaufzeit.Controls.Add(this.rb10Jahre);
            this.gbLaufzeit.Location = new System.Drawing.Point(6, 44);
            this.gbLaufzeit.Name = "gbLaufzeit";
            this.gbLaufzeit.Size = new System.Drawing.Size(311, 51);
            this.gbLaufzeit.TabIndex = 13;
            this.gbLaufzeit.TabStop = false;
            this.gbLaufzeit.Text = "Laufzeit";
            // 
            // rb5Jahre
            // 
            this.rb5Jahre.AutoSize = true;
            this.rb5Jahre.Checked = true;
            this.rb5Jahre.Location = new System.Drawing.Point(6, 19);
            this.rb5Jahre.Name = "rb5Jahre";
            this.rb5Jahre.Size = new System.Drawing.Size(60, 17);
            this.rb5Jahre.TabIndex = 14;
            this.rb5Jahre.TabStop = true;
            this.rb5Jahre.Text = "5 Jahre";
            this.rb5Jahre.UseVisualStyleBackColor = true;
            // 
            // rb10Jahre
            // 
            this.rb10Jahre.AutoSize = true;
            this.rb10Jahre.Location = new System.Drawing.Point(219, 19);
            this.rb10Jahre.Name = "rb10Jahre";
            this.rb10Jahre.Size = new System.Drawing.Size(66, 17);
            this.rb10Jahre.TabIndex = 15;
            this.rb10Jahre.Text = "10 Jahre";
            this.rb10Jahre.UseVisualStyleBackColor = true;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.Location = new System.Drawing.Point(272, 99);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 18;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.UseVisualStyleBackColor = true;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 98);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
            this.lbZinssatz.TabIndex = 16;
            this.lbZinssatz.Text = "Zinssatz";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(223, 100);
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(45, 20);
            this.tbZinssatz.TabIndex = 17;
            this.tbZinssatz.TabStop = false;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbDarlehenshoehe
            // 
            this.lbDarlehenshoehe.Location = new System.Drawing.Point(6, 16);
            this.lbDarlehenshoehe.Name = "lbDarlehenshoehe";
            this.lbDarlehenshoehe.Size = new System.Drawing.Size(115, 23);
            this.lbDarlehenshoehe.TabIndex = 11;
            this.lbDarlehenshoehe.Text = "Darlehenshöhe";
            this.lbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehenshoehe
            // 
            this.tbDarlehenshoehe.CurrencyDecimalDigits = 2;
            this.tbDarlehenshoehe.CurrencyDecimalSeparator = ",";
            this.tbDarlehenshoehe.CurrencyGroupSeparator = ".";
            this.tbDarlehenshoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehenshoehe.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.Location = new System.Drawing.Point(225, 18);
            this.tbDarlehenshoehe.Name = "tbDarlehenshoehe";
            this.tbDarlehenshoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehenshoehe.NumberDigits = 9;
            this.tbDarlehenshoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehenshoehe.ReadOnly = true;
            this.tbDarlehenshoehe.Size = new System.Drawing.Size(92, 20);
            this.tbDarlehenshoehe.TabIndex = 12;
            this.tbDarlehenshoehe.TabStop = false;
            this.tbDarlehenshoehe.Text = "0,00";
            this.tbDarlehenshoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehenshoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gbKosten
            // 
            this.gbKosten.Controls.Add(this.lbKostenEinbauDusche);
            this.gbKosten.Controls.Add(this.tbKostenEinbauDusche);
            this.gbKosten.Controls.Add(this.lbKostenEinbauBad);
            this.gbKosten.Controls.Add(this.tbKostenEinbauBad);
            this.gbKosten.Controls.Add(this.lbKostenEinbauWC);
            this.gbKosten.Controls.Add(this.tbKostenEinbauWC);
            this.gbKosten.Location = new System.Drawing.Point(6, 42);
            this.gbKosten.Name = "gbKosten";
            this.gbKosten.Size = new System.Drawing.Size(332, 97);
            this.gbKosten.TabIndex = 3;
            this.gbKosten.TabStop = false;
            this.gbKosten.Text = "Kosten";
            // 
            // lbKostenEinbauDusche
            // 
            this.lbKostenEinbauDusche.Location = new System.Drawing.Point(9, 62);
            this.lbKostenEinbauDusche.Name = "lbKostenEinbauDusche";
            this.lbKostenEinbauDusche.Size = new System.Drawing.Size(190, 23);
            this.lbKostenEinbauDusche.TabIndex = 8;
            this.lbKostenEinbauDusche.Text = "Einbau Dusche";
            this.lbKostenEinbauDusche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenEinbauDusche
            // 
            this.tbKostenEinbauDusche.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauDusche.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauDusche.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauDusche.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauDusche.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauDusche.Location = new System.Drawing.Point(228, 65);
            this.tbKostenEinbauDusche.Name = "tbKostenEinbauDusche";
            this.tbKostenEinbauDusche.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauDusche.NumberDigits = 9;
            this.tbKostenEinbauDusche.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauDusche.Size = new System.Drawing.Size(92, 20);
            this.tbKostenEinbauDusche.TabIndex = 9;
            this.tbKostenEinbauDusche.Text = "0,00";
            this.tbKostenEinbauDusche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauDusche.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbKostenEinbauBad
            // 
            this.lbKostenEinbauBad.Location = new System.Drawing.Point(9, 39);
            this.lbKostenEinbauBad.Name = "lbKostenEinbauBad";
            this.lbKostenEinbauBad.Size = new System.Drawing.Size(190, 23);
            this.lbKostenEinbauBad.TabIndex = 6;
            this.lbKostenEinbauBad.Text = "Einbau Bad";
            this.lbKostenEinbauBad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenEinbauBad
            // 
            this.tbKostenEinbauBad.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauBad.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauBad.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauBad.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauBad.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauBad.Location = new System.Drawing.Point(228, 41);
            this.tbKostenEinbauBad.Name = "tbKostenEinbauBad";
            this.tbKostenEinbauBad.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauBad.NumberDigits = 9;
            this.tbKostenEinbauBad.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauBad.Size = new System.Drawing.Size(92, 20);
            this.tbKostenEinbauBad.TabIndex = 7;
            this.tbKostenEinbauBad.Text = "0,00";
            this.tbKostenEinbauBad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauBad.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbKostenEinbauWC
            // 
            this.lbKostenEinbauWC.Location = new System.Drawing.Point(9, 16);
            this.lbKostenEinbauWC.Name = "lbKostenEinbauWC";
            this.lbKostenEinbauWC.Size = new System.Drawing.Size(190, 23);
            this.lbKostenEinbauWC.TabIndex = 4;
            this.lbKostenEinbauWC.Text = "Einbau WC";
            this.lbKostenEinbauWC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenEinbauWC
            // 
            this.tbKostenEinbauWC.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauWC.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauWC.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauWC.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauWC.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauWC.Location = new System.Drawing.Point(228, 18);
            this.tbKostenEinbauWC.Name = "tbKostenEinbauWC";
            this.tbKostenEinbauWC.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauWC.NumberDigits = 9;
            this.tbKostenEinbauWC.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauWC.Size = new System.Drawing.Size(92, 20);
            this.tbKostenEinbauWC.TabIndex = 5;
            this.tbKostenEinbauWC.Text = "0,00";
            this.tbKostenEinbauWC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauWC.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(156, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(234, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(50, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ctlFoerderVorlage_42_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGasheizungen);
            this.Name = "ctlFoerderVorlage_42_eldarex";
            this.Size = new System.Drawing.Size(442, 368);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbGasheizungen.ResumeLayout(false);
            this.gbGasheizungen.PerformLayout();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbLaufzeit.ResumeLayout(false);
            this.gbLaufzeit.PerformLayout();
            this.gbKosten.ResumeLayout(false);
            this.gbKosten.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

        #endregion

        #region IViewerVorlage Members

        /// <summary>
        /// Plain pass-through; setting it does not refresh the fields, which happens only in
        /// OnViewerActivate.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        #endregion

        #region IViewer Members

        /// <summary>
        /// The control serves as its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// The as-cast returns null for any other type, so every member below depends on the host
        /// having set a FoerderVorlage_42.
        /// </summary>
        FoerderVorlage_42 Vorlage
        {
            // Casts again on each access, so a template the host replaces later is picked up on
            // the next read.
            get { return FoerderVorlage as FoerderVorlage_42; }
        }

        /// <summary>
        /// Only reads results from the template, in the order rate, subsidy, burden. The template
        /// must already hold the current inputs, which is why each handler updates it before
        /// calling this.
        /// </summary>
        public void Calculate()
        {
            tbMtlRate.Value = Vorlage.GetMonatlicheRate();
            tbMtlAnnuitaetenzuschuss.Value = Vorlage.GetMonatlicherAnnuitaetenzuschuss();
            tbMtlBelastung.Value = Vorlage.GetMonatlicheBelastung();
        }

        public virtual bool OnViewerActivate()
        {
            System.Text.StringBuilder minNfBrokenRuleDescription = null;

            // Copies the template's stored inputs into the editable fields. Calculate, called
            // below, then fills the result boxes from the same template.
            tbAlter.Value = Vorlage.Alter;
            tbKostenEinbauWC.Value = Vorlage.KostenEinbauWC;
            tbKostenEinbauBad.Value = Vorlage.KostenEinbauBad;
            tbKostenEinbauDusche.Value = Vorlage.KostenEinbauDusche;
            // Checking one radio button clears the other in the same group box. rb5Jahre is
            // assigned last, so it wins if the template reports both flags true.
            rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;
            rb5Jahre.Checked = Vorlage.Laufzeit5Jahre;
            // Loaded last among the inputs and, like the others, read straight from the template
            // without rounding.
            tbZinssatz.Value = Vorlage.Zinssatz;

            // Runs before the rule check so the result boxes match the freshly loaded inputs.
            Calculate();

            // The bounds are rounded to whole square metres for the message only, with banker's
            // rounding, so 30.5 shows as 30. The check below uses the unrounded values.
            minNfBrokenRuleDescription = new System.Text.StringBuilder();
            minNfBrokenRuleDescription.Append("Die Wohnnutzfläche muß mindestens ");
            minNfBrokenRuleDescription.Append(Decimal.Round(Vorlage.MinNutzfläche, 0));
            minNfBrokenRuleDescription.Append(" m² und maximal ");
            minNfBrokenRuleDescription.Append(Decimal.Round(Vorlage.MaxNutzfläche, 0));
            minNfBrokenRuleDescription.Append(" m² betragen!");

            // The condition is true only outside the range: with a maximum of 150, an area of
            // exactly 150 passes and 150.5 fails.
            Vorlage.BrokenRules.Assert("Nutzfläche", minNfBrokenRuleDescription.ToString(), Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche);

            // Validates after the assertion so the new rule state counts. Activation always
            // returns true and is never blocked.
            Vorlage.Validate();
            // Callers cannot use this result to detect a broken rule. They have to read the
            // template's own state.
            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            // Returns false while any rule is broken, so leaving this view is refused.
            Vorlage.Validate();
            // Read after Validate so the answer reflects rules asserted during activation and by
            // the age handler.
            return (Vorlage.IsValid);
        }

        public virtual bool OnViewerLoad()
        {
            // Tooltips are attached before the handlers, so hover texts are in place as soon as
            // the control loads.
            SetToolTip();

            // Loads the "money" bitmap from the named resource set each time OnViewerLoad runs.
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Handlers are subscribed here rather than in the designer code, so the designer's
            // initial values never reach the template.
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            // Both term buttons get a handler, because switching the term changes the Checked
            // state of both.
            rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
            rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
            tbKostenEinbauBad.TextChanged += new EventHandler(tbKostenEinbauBad_TextChanged);
            tbKostenEinbauWC.TextChanged += new EventHandler(tbKostenEinbauWC_TextChanged);
            tbKostenEinbauDusche.TextChanged += new EventHandler(tbKostenEinbauDusche_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            // Age reacts on Leave rather than TextChanged, so its rule is checked only when focus
            // leaves the box, not on each keystroke.
            tbAlter.Leave += new EventHandler(tbAlter_Leave);

            // Loading always reports success. A failure in the resource lookup would surface as an
            // exception, not as false.
            return true;
        }

        private void SetToolTip()
        {
            // Calling ToolTip.SetToolTip again for the same control replaces its text, so repeated
            // calls do not stack tooltips.
            tt.SetToolTip(pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
            tt.SetToolTip(rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");
            tt.SetToolTip(rb5Jahre, "Wählt als Laufzeit für das Darlehen 5 Jahre aus");
            tt.SetToolTip(tbAlter, "Alter des Objekts");
            tt.SetToolTip(tbDarlehenshoehe, "Höhe des Darlehens");
            tt.SetToolTip(tbKostenEinbauBad, "Kosten für den Einbau eines Bads");
            tt.SetToolTip(tbKostenEinbauDusche, "Kosten für den Einbau einer Dusche");
            tt.SetToolTip(tbKostenEinbauWC, "Kosten für den Einbau eines WCs");
            tt.SetToolTip(tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
            tt.SetToolTip(tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");
            tt.SetToolTip(tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");
            tt.SetToolTip(tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
        }

        /// <summary>
        /// Takes the rate from the template's reference-date data rather than from user input.
        /// </summary>
        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            // Takes the standard rate from the template's reference-date data and stores it in the
            // template first. The field then shows the stored value.
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
            // Setting the field can also raise tbZinssatz_TextChanged, which stores the same value
            // again before the explicit Calculate below.
            tbZinssatz.Value = Vorlage.Zinssatz;
            Calculate();
        }

        protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being checked and the one being cleared. A
            // switch therefore updates both flags and calculates twice.
            Vorlage.Laufzeit10Jahre = rb10Jahre.Checked;
            Calculate();
        }

        protected void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors rb10Jahre_CheckedChanged for the 5-year flag. Each button keeps its own flag
            // in the template.
            Vorlage.Laufzeit5Jahre = rb5Jahre.Checked;
            Calculate();
        }

        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            // The cast truncates any fraction, so 12.7 becomes 12.
            Vorlage.Alter = (int)tbAlter.Value;
            // Results are refreshed before the age rule is asserted, so a rejected age still shows
            // its calculated values.
            Calculate();

            // Broken only when the age is below the minimum: with MinAlter 20, an age of 20 passes
            // and 19 fails.
            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", Vorlage.Alter < Vorlage.MinAlter);

            // Re-validates at once, so the template's validity follows the new age rule without
            // waiting for deactivation.
            Vorlage.Validate();
        }

        protected void tbKostenEinbauBad_TextChanged(object sender, EventArgs e)
        {
            // Stores the bath cost before the loan amount is read, because the template derives
            // that amount from the cost inputs.
            Vorlage.KostenEinbauBad = tbKostenEinbauBad.Value;
            // The loan amount is read back from the template after the cost is stored, so the
            // field shows the template's derived value before the results are recalculated.
            tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
            Calculate();
        }

        protected void tbKostenEinbauWC_TextChanged(object sender, EventArgs e)
        {
            // Same order as the bath handler: store the WC cost, show the derived loan amount,
            // then recalculate.
            Vorlage.KostenEinbauWC = tbKostenEinbauWC.Value;
            tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
            Calculate();
        }

        protected void tbKostenEinbauDusche_TextChanged(object sender, EventArgs e)
        {
            // Same pattern for the shower cost. Any of the three costs changes the loan amount and
            // therefore the results.
            Vorlage.KostenEinbauDusche = tbKostenEinbauDusche.Value;
            tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;
            Calculate();
        }

        protected void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Fires on every text change, so each keystroke updates the rate and recalculates.
            Vorlage.Zinssatz = tbZinssatz.Value;
            // A rate typed by hand overrides any standard rate set earlier through pbZinssatz,
            // since both write the same template property.
            Calculate();
        }

        #endregion

    }
}
