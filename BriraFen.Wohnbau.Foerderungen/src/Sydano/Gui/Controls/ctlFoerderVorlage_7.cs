/*
 * Edits a subsidy template held as an untyped object and shows the amounts derived from it. The
 * host calls OnViewerLoad first to bind the energy-rating list and attach the change handlers. It
 * then calls OnViewerActivate to copy the template's inputs into the controls and run Calculate,
 * and OnViewerDeactivate to validate. Each input handler writes its value back into the template
 * and recalculates, so every calculation reads the template as shared state. Calculate asks the
 * template's Stichtag object for each amount in turn and writes the results into read-only boxes.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_7 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
	{
		private System.ComponentModel.IContainer components;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGrundbetrag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSozialzuschlag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSozialzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindersteigerungsbetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderU16;
		protected System.Windows.Forms.CheckBox chkOrtskernzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtfoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGesamtförderung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKindersteigerung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbarerKaufpreis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbarerKaufpreis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEkz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		/// <summary>
		/// Must be set by the host before any viewer callback. Every member below reaches it
		/// through FoerderVorlage, which throws while it is still null.
		/// </summary>
		private object foerderVorlage = null;
		private ToolTip tt = new ToolTip();

		#region <Constructor>

		public ctlFoerderVorlage_7()
		{
			InitializeComponent();
		}

		#endregion

		#region <Properties>

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get
			{
				if(this.foerderVorlage == null)
				{
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}
				return this.foerderVorlage;
			}
			set
			{
				this.foerderVorlage = value;
			}
		}

		/// <summary>
		/// The as cast yields null when the assigned template is not a FoerderVorlage_7, and the
		/// next member access on it then throws.
		/// </summary>
		private FoerderVorlage_7 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_7; }
		}

		#endregion

		#region <Public Methods>

		/// <summary>
		/// Order matters here. The base amount is read back from tbGrundbetrag when the loan is
		/// computed, and the loan feeds the instalment, so moving a step earlier would use the
		/// previous result. GetDarlehen receives the template's child count even when the flag
		/// below has zeroed the displayed count.
		/// </summary>
		public void Calculate()
		{
			// Filled by GetFoerderGrundbetrag. While it is false, the child count, child increase
			// and social supplement are all shown as 0.
			bool fuenfzigStaffel = false;
			decimal darlehen = 0;
			decimal annuitaet = 0;

			/*
			 * Berechnung des Grundbetrags
			 */
			this.tbGrundbetrag.Value = Vorlage.Stichtag.GetFoerderGrundbetrag(Vorlage.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.FoerderbarerKaufpreis, Vorlage.CurrentEnergieKennzahl, out fuenfzigStaffel);

			/*
			 * Anzahl der Kinder unter 16
			 */
			this.tbKinderU16.Value = (fuenfzigStaffel ? Vorlage.KinderUnter16 : 0);

			/*
			 * Berechnung des Kindersteigerungsbetrags
			 */
			this.tbKindersteigerungsbetrag.Value = (fuenfzigStaffel ? Vorlage.Stichtag.GetKinderSteigerungsbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16) : 0);

			/*
			 * Berechnung des Sozialzuschlags
			 */
			this.tbSozialzuschlag.Value = (fuenfzigStaffel ? Vorlage.Stichtag.GetSozialzuschlag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16) : 0);

			/*
			 * Berechnung des Darlehens
			 */
			darlehen = Vorlage.Stichtag.GetDarlehen (Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.FoerderbarerKaufpreis, tbGrundbetrag.Value, Vorlage.KinderUnter16, Vorlage.Ortskernzuschlag);
			tbGesamtfoerderung.Value = darlehen;

			/*
			 * Berechnung der Annuität
			 */
			annuitaet = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);

			/*
			 * Rate errechnen
			 */
			tbRate.Value = Vorlage.Stichtag.GetRate (darlehen, annuitaet);		}

		#endregion

		#region <IViewer Implementierung>

		public bool OnViewerActivate()
		{
			this.tbFoerderbarerKaufpreis.Value = Vorlage.FoerderbarerKaufpreis;
			this.cboEkz.SelectedValue = Vorlage.CurrentEnergieKennzahl;
			this.tbKinderU16.Value = Vorlage.KinderUnter16;
			this.chkOrtskernzuschlag.Checked = Vorlage.Ortskernzuschlag;

			// Runs after the assignments above, so the shown amounts match the template even when
			// no assignment changed a value and no handler fired.
			this.Calculate();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// The result reports whether the template passed its own validation after Validate has
			// run.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
			// Binding runs before the handlers are attached at the end of this method. Selection
			// changes caused by setting DataSource therefore neither write into the template nor
			// recalculate.
			this.cboEkz.DataSource = Vorlage.EnergieKennzahl;
			this.cboEkz.DisplayMember = "Text";
			this.cboEkz.ValueMember = "Tag";

			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");	//Geld-Bild
			
			this.tt.SetToolTip(this.cboEkz, "Energiekennzahl");
			this.tt.SetToolTip(this.chkOrtskernzuschlag, "Ortskernzuschlag");
			this.tt.SetToolTip(this.tbFoerderbarerKaufpreis, "Höhe des förderbaren Kaufpreises");
			this.tt.SetToolTip(this.tbGesamtfoerderung, "Höhe der Gesamtförderung");
			this.tt.SetToolTip(this.tbGrundbetrag, "Höhe des Grundbetrags");
			this.tt.SetToolTip(this.tbKindersteigerungsbetrag, "Höhe des Kindersteigerungsbetrags");
			this.tt.SetToolTip(this.tbKinderU16, "Anzahl der Kinder unter 16");
			this.tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");
			this.tt.SetToolTip(this.tbSozialzuschlag, "Höhe des Sozialzuschlags");

			this.cboEkz.SelectedIndexChanged += new EventHandler(this.cboEkz_SelectedIndexChanged);
			this.chkOrtskernzuschlag.CheckedChanged += new EventHandler(this.chkOrtskernzuschlag_CheckedChanged);
			this.tbFoerderbarerKaufpreis.TextChanged += new EventHandler(this.tbFoerderbarerKaufpreis_TextChanged);
			this.tbKinderU16.TextChanged += new EventHandler(this.tbKinderU16_TextChanged);

			return true;
		}

		#endregion

		#region <Events (Übernahmen nach FoerderVorlage)>

		private void cboEkz_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair ek = null;
			ek = this.cboEkz.SelectedItem as TextValuePair;

			// Tag holds the energy-rating value as a boxed object, and the unboxing cast requires
			// it to be exactly an int.
			Vorlage.CurrentEnergieKennzahl = (int)ek.Tag;

			this.Calculate();
		}

		private void chkOrtskernzuschlag_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Ortskernzuschlag = this.chkOrtskernzuschlag.Checked;

			this.Calculate();
		}

		private void tbFoerderbarerKaufpreis_TextChanged(object sender, EventArgs e)
		{
			// Stored before recalculating because Calculate reads the price from the template, not
			// from the box.
			Vorlage.FoerderbarerKaufpreis = tbFoerderbarerKaufpreis.Value;

			this.Calculate();
		}

		private void tbKinderU16_TextChanged(object sender, EventArgs e)
		{
			// Records or clears the rule keyed Kinderanzahl from a comparison of the entered count
			// with Stichtag.Personen. The count is stored on the next line either way.
			Vorlage.BrokenRules.Assert("Kinderanzahl", "Die Anzahl der Kinder unter 16 kann nicht größer der Anzahl der Personen sein!",(this.tbKinderU16.Value >= Vorlage.Stichtag.Personen));
			// Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even;
			// the box is set up for no fraction digits and no negatives.
			Vorlage.KinderUnter16 = Convert.ToInt32(this.tbKinderU16.Value);

			this.Calculate();
		}

		#endregion

		#region <Designer Code>

		/// <summary>
		/// The components container and the tooltip are released explicitly when disposing is true; the base
		/// class then disposes the child controls and the window handle.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGrundbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSozialzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKindersteigerungsbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.cboEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbKinderU16 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOrtskernzuschlag = new System.Windows.Forms.CheckBox();
			this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtförderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbKindersteigerung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbarerKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderbarerKaufpreis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
				3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(163, 212);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 18;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 212);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(110, 23);
			this.lbRate.TabIndex = 17;
			this.lbRate.Text = "anfängliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGrundbetrag
			// 
			this.tbGrundbetrag.CurrencyDecimalDigits = 2;
			this.tbGrundbetrag.CurrencyDecimalSeparator = ",";
			this.tbGrundbetrag.CurrencyGroupSeparator = ".";
			this.tbGrundbetrag.CurrencyGroupSizes = new int[] {
				3};
			this.tbGrundbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbGrundbetrag.Location = new System.Drawing.Point(163, 63);
			this.tbGrundbetrag.MaxLength = 9;
			this.tbGrundbetrag.Name = "tbGrundbetrag";
			this.tbGrundbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbGrundbetrag.NumberDigits = 9;
			this.tbGrundbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbGrundbetrag.ReadOnly = true;
			this.tbGrundbetrag.Size = new System.Drawing.Size(100, 20);
			this.tbGrundbetrag.TabIndex = 7;
			this.tbGrundbetrag.TabStop = false;
			this.tbGrundbetrag.Text = "0,00";
			this.tbGrundbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGrundbetrag.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbGrundbetrag
			// 
			this.lbGrundbetrag.Location = new System.Drawing.Point(6, 63);
			this.lbGrundbetrag.Name = "lbGrundbetrag";
			this.lbGrundbetrag.Size = new System.Drawing.Size(94, 23);
			this.lbGrundbetrag.TabIndex = 6;
			this.lbGrundbetrag.Text = "Grundbetrag";
			this.lbGrundbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSozialzuschlag
			// 
			this.tbSozialzuschlag.CurrencyDecimalDigits = 2;
			this.tbSozialzuschlag.CurrencyDecimalSeparator = ",";
			this.tbSozialzuschlag.CurrencyGroupSeparator = ".";
			this.tbSozialzuschlag.CurrencyGroupSizes = new int[] {
				3};
			this.tbSozialzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbSozialzuschlag.Location = new System.Drawing.Point(163, 134);
			this.tbSozialzuschlag.MaxLength = 9;
			this.tbSozialzuschlag.Name = "tbSozialzuschlag";
			this.tbSozialzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbSozialzuschlag.NumberDigits = 9;
			this.tbSozialzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbSozialzuschlag.ReadOnly = true;
			this.tbSozialzuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbSozialzuschlag.TabIndex = 13;
			this.tbSozialzuschlag.TabStop = false;
			this.tbSozialzuschlag.Text = "0,00";
			this.tbSozialzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSozialzuschlag.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbSozialzuschlag
			// 
			this.lbSozialzuschlag.Location = new System.Drawing.Point(6, 135);
			this.lbSozialzuschlag.Name = "lbSozialzuschlag";
			this.lbSozialzuschlag.Size = new System.Drawing.Size(90, 23);
			this.lbSozialzuschlag.TabIndex = 12;
			this.lbSozialzuschlag.Text = "Sozialzuschlag";
			this.lbSozialzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindersteigerungsbetrag
			// 
			this.tbKindersteigerungsbetrag.CurrencyDecimalDigits = 2;
			this.tbKindersteigerungsbetrag.CurrencyDecimalSeparator = ",";
			this.tbKindersteigerungsbetrag.CurrencyGroupSeparator = ".";
			this.tbKindersteigerungsbetrag.CurrencyGroupSizes = new int[] {
				3};
			this.tbKindersteigerungsbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbKindersteigerungsbetrag.Location = new System.Drawing.Point(163, 112);
			this.tbKindersteigerungsbetrag.MaxLength = 9;
			this.tbKindersteigerungsbetrag.Name = "tbKindersteigerungsbetrag";
			this.tbKindersteigerungsbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbKindersteigerungsbetrag.NumberDigits = 9;
			this.tbKindersteigerungsbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbKindersteigerungsbetrag.ReadOnly = true;
			this.tbKindersteigerungsbetrag.Size = new System.Drawing.Size(100, 20);
			this.tbKindersteigerungsbetrag.TabIndex = 11;
			this.tbKindersteigerungsbetrag.TabStop = false;
			this.tbKindersteigerungsbetrag.Text = "0,00";
			this.tbKindersteigerungsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindersteigerungsbetrag.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.cboEkz);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.tbFoerderbarerKaufpreis);
			this.gb.Controls.Add(this.chkOrtskernzuschlag);
			this.gb.Controls.Add(this.lbFoerderbarerKaufpreis);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbKinderU16);
			this.gb.Controls.Add(this.tbGesamtfoerderung);
			this.gb.Controls.Add(this.lbGesamtförderung);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbGrundbetrag);
			this.gb.Controls.Add(this.lbGrundbetrag);
			this.gb.Controls.Add(this.tbSozialzuschlag);
			this.gb.Controls.Add(this.lbSozialzuschlag);
			this.gb.Controls.Add(this.tbKindersteigerungsbetrag);
			this.gb.Controls.Add(this.lbKindersteigerung);
			this.gb.Controls.Add(this.lbKinder);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(366, 246);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// cboEkz
			// 
			this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEkz.Location = new System.Drawing.Point(163, 37);
			this.cboEkz.Name = "cboEkz";
			this.cboEkz.Size = new System.Drawing.Size(193, 21);
			this.cboEkz.TabIndex = 5;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 39);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(96, 23);
			this.xLabel1.TabIndex = 4;
			this.xLabel1.Text = "Energiekennzahl";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(285, 86);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 25;
			this.picBox.TabStop = false;
			// 
			// tbKinderU16
			// 
			this.tbKinderU16.AllowNegativNumbers = false;
			this.tbKinderU16.CurrencyDecimalDigits = 0;
			this.tbKinderU16.CurrencyDecimalSeparator = ",";
			this.tbKinderU16.CurrencyGroupSeparator = ".";
			this.tbKinderU16.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinderU16.ForeColor = System.Drawing.Color.Black;
			this.tbKinderU16.Location = new System.Drawing.Point(163, 88);
			this.tbKinderU16.MaxLength = 3;
			this.tbKinderU16.Name = "tbKinderU16";
			this.tbKinderU16.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderU16.NumberDigits = 3;
			this.tbKinderU16.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderU16.Size = new System.Drawing.Size(38, 20);
			this.tbKinderU16.TabIndex = 9;
			this.tbKinderU16.Text = "0";
			this.tbKinderU16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderU16.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// chkOrtskernzuschlag
			// 
			this.chkOrtskernzuschlag.Location = new System.Drawing.Point(9, 161);
			this.chkOrtskernzuschlag.Name = "chkOrtskernzuschlag";
			this.chkOrtskernzuschlag.Size = new System.Drawing.Size(116, 24);
			this.chkOrtskernzuschlag.TabIndex = 14;
			this.chkOrtskernzuschlag.Text = "Ortskernzuschlag";
			// 
			// tbGesamtfoerderung
			// 
			this.tbGesamtfoerderung.CurrencyDecimalDigits = 2;
			this.tbGesamtfoerderung.CurrencyDecimalSeparator = ",";
			this.tbGesamtfoerderung.CurrencyGroupSeparator = ".";
			this.tbGesamtfoerderung.CurrencyGroupSizes = new int[] {
				3};
			this.tbGesamtfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.Location = new System.Drawing.Point(163, 188);
			this.tbGesamtfoerderung.MaxLength = 9;
			this.tbGesamtfoerderung.Name = "tbGesamtfoerderung";
			this.tbGesamtfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtfoerderung.NumberDigits = 9;
			this.tbGesamtfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.ReadOnly = true;
			this.tbGesamtfoerderung.Size = new System.Drawing.Size(100, 20);
			this.tbGesamtfoerderung.TabIndex = 16;
			this.tbGesamtfoerderung.TabStop = false;
			this.tbGesamtfoerderung.Text = "0,00";
			this.tbGesamtfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtfoerderung.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbGesamtförderung
			// 
			this.lbGesamtförderung.Location = new System.Drawing.Point(6, 188);
			this.lbGesamtförderung.Name = "lbGesamtförderung";
			this.lbGesamtförderung.Size = new System.Drawing.Size(110, 23);
			this.lbGesamtförderung.TabIndex = 15;
			this.lbGesamtförderung.Text = "Gesamtförderung";
			this.lbGesamtförderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKindersteigerung
			// 
			this.lbKindersteigerung.Location = new System.Drawing.Point(6, 112);
			this.lbKindersteigerung.Name = "lbKindersteigerung";
			this.lbKindersteigerung.Size = new System.Drawing.Size(130, 23);
			this.lbKindersteigerung.TabIndex = 10;
			this.lbKindersteigerung.Text = "Kindersteigerungsbetrag";
			this.lbKindersteigerung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(6, 88);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(90, 23);
			this.lbKinder.TabIndex = 8;
			this.lbKinder.Text = "Kinder unter 16";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbarerKaufpreis
			// 
			this.tbFoerderbarerKaufpreis.AllowNegativNumbers = false;
			this.tbFoerderbarerKaufpreis.CurrencyDecimalDigits = 2;
			this.tbFoerderbarerKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbFoerderbarerKaufpreis.CurrencyGroupSeparator = ".";
			this.tbFoerderbarerKaufpreis.CurrencyGroupSizes = new int[] {
				3};
			this.tbFoerderbarerKaufpreis.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbarerKaufpreis.Location = new System.Drawing.Point(163, 14);
			this.tbFoerderbarerKaufpreis.MaxLength = 9;
			this.tbFoerderbarerKaufpreis.Name = "tbFoerderbarerKaufpreis";
			this.tbFoerderbarerKaufpreis.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbarerKaufpreis.NumberDigits = 9;
			this.tbFoerderbarerKaufpreis.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbarerKaufpreis.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderbarerKaufpreis.TabIndex = 3;
			this.tbFoerderbarerKaufpreis.Text = "0,00";
			this.tbFoerderbarerKaufpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbarerKaufpreis.Value = new System.Decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbFoerderbarerKaufpreis
			// 
			this.lbFoerderbarerKaufpreis.Location = new System.Drawing.Point(6, 16);
			this.lbFoerderbarerKaufpreis.Name = "lbFoerderbarerKaufpreis";
			this.lbFoerderbarerKaufpreis.Size = new System.Drawing.Size(143, 23);
			this.lbFoerderbarerKaufpreis.TabIndex = 2;
			this.lbFoerderbarerKaufpreis.Text = "förderbarer Kaufpreis";
			this.lbFoerderbarerKaufpreis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_7
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_7";
			this.Size = new System.Drawing.Size(373, 255);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
