/*
 * A Windows Forms panel that edits a FoerderVorlage_24 object and shows the figures it computes.
 * The host assigns FoerderVorlage first. It then calls OnViewerLoad once, which binds the
 * energy-type list and attaches the change handlers, and OnViewerActivate, which copies the stored
 * inputs into the controls. Each input handler writes one value back into the object and then
 * calls Calculate, which refreshes all six read-only result boxes from the object's getters. The
 * object is the state that every member shares.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Declares and lays out its own controls in InitializeComponent, which the constructor calls
	/// before any other member can use them.
	/// </summary>
	public class ctlFoerderVorlage_24 : Client.Common.Controls.ctlBaseClass, IViewerVorlage
	{
		#region private declaration

		/// <summary>
		/// Stays null until the host assigns it; every handler reaches it through the Vorlage
		/// property.
		/// </summary>
		private object foerderVorlage;
		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and the null check in
		/// Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private XGroupBox gb;
		private XLabel lbEnergietyp;
		private XComboBox cboEnergietyp;
		/// <summary>
		/// Like tbFoerderhoeheZF, tbGesamtfoerderung, tbRate, tbZuschuss and tbBelastung, this box
		/// is read-only and skipped by the Tab key; only Calculate writes it.
		/// </summary>
		private XNumericTextBox tbFoerderhoehe;
		private XLabel lbFoerderhoehe;
		/// <summary>
		/// The only decimal input: it rejects negatives, shows three decimals with a comma
		/// separator and starts as "0,000".
		/// </summary>
		private XNumericTextBox tbZinssatz;
		private XLabel lbZinssatz;
		private XGroupBox gbZusatzfoerderungen;
		private XLabel lbAnzahlTG;
		private XLabel lbproWohnung;
		/// <summary>
		/// Both garage boxes reject negatives and use zero decimal digits, which is why their
		/// handlers cast to int.
		/// </summary>
		private XNumericTextBox tbAnzahlGaragen;
		private XLabel lbGarage;
		private XNumericTextBox tbAnzahlTGaragen;
		private XNumericTextBox tbFoerderhoeheZF;
		private XLabel lbFoerderhoeheZF;
		private CheckBox chkDaemmstoffe;
		private CheckBox chkBiomasse;
		private GroupBox gbAllgemein;
		private Label lbGesamtfoerderung;
		private XNumericTextBox tbGesamtfoerderung;
		private PictureBox picBox;
		private XNumericTextBox tbBelastung;
		private Label lbBelastung;
		private XNumericTextBox tbZuschuss;
		/// <summary>
		/// Caption of the monthly subsidy box.
		/// </summary>
		private Label label2;
		private XNumericTextBox tbRate;
		private Label lbmtlRate;

		/// <summary>
		/// Filled by SetTooltip during OnViewerLoad, so tooltips appear only after the panel has
		/// been loaded.
		/// </summary>
		private ToolTip tt = new ToolTip();

		#endregion

		/// <summary>
		/// The object is not available yet, so the constructor only builds the controls and binds
		/// no data.
		/// </summary>
		public ctlFoerderVorlage_24()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region IViewerVorlage Member

		public object FoerderVorlage
		{
			get
			{
				if (this.foerderVorlage == null)
				{
					// Reading before assignment fails here with a clear message instead of
					// somewhere deeper inside a handler.
					throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				return this.foerderVorlage;
			}
			set
			{
				// Any value is accepted here, including null, and a later read through the getter
				// then throws again.
				this.foerderVorlage = value;
			}
		}

		FoerderVorlage_24 Vorlage
		{
			get
			{
				// The as cast yields null when the assigned object is of another type, so any
				// member access through Vorlage would then throw NullReferenceException.
				return FoerderVorlage as FoerderVorlage_24;
			}
		}

		#endregion

		public IViewer Context
		{
			// The panel itself serves as the viewer.
			get { return this; }
		}


		/// <summary>
		/// Reading HausTypList through Vorlage throws if FoerderVorlage is unassigned, so the host
		/// must set it before this call.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetTooltip();

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// ValueMember is set before SelectedValue is assigned below, because SelectedValue is
			// matched against the Id member of the list items.
			cboEnergietyp.DataSource = Vorlage.HausTypList;
			cboEnergietyp.DisplayMember = "Bezeichnung";
			cboEnergietyp.ValueMember = "Id";


			// The stored type is selected before the handlers below are attached, so this binding
			// does not write back into the object or trigger Calculate.
			cboEnergietyp.SelectedValue = Vorlage.CurrentHausTyp;

			// Handlers are added on every call, so calling OnViewerLoad twice would register each
			// one twice and run Calculate twice per change.
			chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
			chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
			cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
			tbAnzahlGaragen.TextChanged += new EventHandler(tbAnzahlGaragen_TextChanged);
			tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			// Always reports success; any failure surfaces as an exception from the steps above.
			return true;
		}

		private void SetTooltip()
		{
			tt.SetToolTip(cboEnergietyp, "Energietyp");
			tt.SetToolTip(chkBiomasse, "Biomasse");
			tt.SetToolTip(chkDaemmstoffe, "Dämmstoffe");
			tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
			tt.SetToolTip(tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
			tt.SetToolTip(tbGesamtfoerderung, "Höhe der Gesamtförderung");
			tt.SetToolTip(tbBelastung, "monatliche Belastung");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(tbZinssatz, "Zinssatz");
			tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
			tt.SetToolTip(tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
			tt.SetToolTip(tbAnzahlGaragen, "Anzahl der Garagenplätze");
		}

		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			// The rate is taken as entered, with up to three decimal places as the box is
			// configured.
			Vorlage.Zinssatz = tbZinssatz.Value;
			Calculate();
		}

		private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e)
		{
			// The cast drops any fraction. The box allows no negatives and no decimal digits, so
			// it normally holds whole counts such as 2.
			Vorlage.AnzahlTiefgaragen = (int)tbAnzahlTGaragen.Value;
			Calculate();
		}

		private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e)
		{
			// A count of 3 is stored as 3; the box has no decimal digits, so the cast loses
			// nothing.
			Vorlage.AnzahlGaragen = (int)tbAnzahlGaragen.Value;
			Calculate();
		}

		private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue comes from the Id member and is unboxed to int, so Id must be an int
			// or this throws InvalidCastException.
			Vorlage.CurrentHausTyp = (int)cboEnergietyp.SelectedValue;
			Calculate();
		}


		private void chkBiomasse_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored before Calculate, so the supplementary amount reflects it.
			Vorlage.HasBiomasse = chkBiomasse.Checked;
			Calculate();
		}

		private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored before Calculate, so the supplementary amount reflects it.
			Vorlage.HasDaemmstoffe = chkDaemmstoffe.Checked;
			Calculate();
		}


		public bool OnViewerActivate()
		{
			// When an assignment here changes a control, its handler fires and writes the same
			// value back. The final Calculate still refreshes the results if no handler ran.
			chkBiomasse.Checked = Vorlage.HasBiomasse;
			chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
			tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
			tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
			tbZinssatz.Value = Vorlage.Zinssatz;
			Calculate();
			return true;
		}

		
		/// <summary>
		/// Only the object's getters are read here, never the input controls, so the results always
		/// match the object's current state.
		/// </summary>
		private void Calculate()
		{
			tbFoerderhoehe.Value = Vorlage.GetHauptfoerderung();
			tbFoerderhoeheZF.Value = Vorlage.GetZusatzfoerderungen();
			// The total comes from GetFoerderhoehe and is not added up here from the two boxes
			// above.
			tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			// Every result box is overwritten on each call, so none keeps a value from an earlier
			// state.
			tbBelastung.Value = Vorlage.GetBelastung();

		}

		public bool OnViewerDeactivate()
		{

			// Nothing needs saving, because every input change has already been written into the
			// object.
			return true;
		}

		
		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			// The tooltip is released only on an explicit Dispose call, not on the finalizer path.
			if( disposing )
			{
				tt.Dispose();
			}
			// The base class then disposes the child controls added in InitializeComponent.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkDaemmstoffe = new System.Windows.Forms.CheckBox();
			this.chkBiomasse = new System.Windows.Forms.CheckBox();
			this.lbproWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnzahlTGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlTG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbAllgemein = new System.Windows.Forms.GroupBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBelastung = new System.Windows.Forms.Label();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlRate = new System.Windows.Forms.Label();
			this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGesamtfoerderung = new System.Windows.Forms.Label();
			this.gb.SuspendLayout();
			this.gbZusatzfoerderungen.SuspendLayout();
			this.gbAllgemein.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.tbFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Controls.Add(this.cboEnergietyp);
			this.gb.Controls.Add(this.lbEnergietyp);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(332, 91);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(98, 58);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 9;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(48, 20);
			this.tbZinssatz.TabIndex = 6;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.AutoSize = true;
			this.lbZinssatz.Location = new System.Drawing.Point(6, 64);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(68, 13);
			this.lbZinssatz.TabIndex = 5;
			this.lbZinssatz.Text = "Zinssatz in %";
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(98, 35);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 4;
			this.tbFoerderhoehe.TabStop = false;
			this.tbFoerderhoehe.Text = "0,00";
			this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.AutoSize = true;
			this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 42);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(61, 13);
			this.lbFoerderhoehe.TabIndex = 3;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			// 
			// cboEnergietyp
			// 
			this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergietyp.FormattingEnabled = true;
			this.cboEnergietyp.Location = new System.Drawing.Point(98, 10);
			this.cboEnergietyp.Name = "cboEnergietyp";
			this.cboEnergietyp.Size = new System.Drawing.Size(172, 21);
			this.cboEnergietyp.TabIndex = 2;
			// 
			// lbEnergietyp
			// 
			this.lbEnergietyp.AutoSize = true;
			this.lbEnergietyp.Location = new System.Drawing.Point(6, 18);
			this.lbEnergietyp.Name = "lbEnergietyp";
			this.lbEnergietyp.Size = new System.Drawing.Size(57, 13);
			this.lbEnergietyp.TabIndex = 1;
			this.lbEnergietyp.Text = "Energietyp";
			// 
			// gbZusatzfoerderungen
			// 
			this.gbZusatzfoerderungen.Controls.Add(this.tbFoerderhoeheZF);
			this.gbZusatzfoerderungen.Controls.Add(this.lbFoerderhoeheZF);
			this.gbZusatzfoerderungen.Controls.Add(this.chkDaemmstoffe);
			this.gbZusatzfoerderungen.Controls.Add(this.chkBiomasse);
			this.gbZusatzfoerderungen.Controls.Add(this.lbproWohnung);
			this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlGaragen);
			this.gbZusatzfoerderungen.Controls.Add(this.lbGarage);
			this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlTGaragen);
			this.gbZusatzfoerderungen.Controls.Add(this.lbAnzahlTG);
			this.gbZusatzfoerderungen.Location = new System.Drawing.Point(3, 98);
			this.gbZusatzfoerderungen.Name = "gbZusatzfoerderungen";
			this.gbZusatzfoerderungen.Size = new System.Drawing.Size(332, 108);
			this.gbZusatzfoerderungen.TabIndex = 7;
			this.gbZusatzfoerderungen.TabStop = false;
			this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
			// 
			// tbFoerderhoeheZF
			// 
			this.tbFoerderhoeheZF.CurrencyDecimalDigits = 2;
			this.tbFoerderhoeheZF.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoeheZF.CurrencyGroupSeparator = ".";
			this.tbFoerderhoeheZF.CurrencyGroupSizes = new int[] {
        3};
			this.tbFoerderhoeheZF.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoeheZF.Location = new System.Drawing.Point(142, 81);
			this.tbFoerderhoeheZF.Name = "tbFoerderhoeheZF";
			this.tbFoerderhoeheZF.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoeheZF.NumberDigits = 9;
			this.tbFoerderhoeheZF.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoeheZF.ReadOnly = true;
			this.tbFoerderhoeheZF.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoeheZF.TabIndex = 16;
			this.tbFoerderhoeheZF.TabStop = false;
			this.tbFoerderhoeheZF.Text = "0,00";
			this.tbFoerderhoeheZF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoeheZF.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbFoerderhoeheZF
			// 
			this.lbFoerderhoeheZF.AutoSize = true;
			this.lbFoerderhoeheZF.Location = new System.Drawing.Point(7, 88);
			this.lbFoerderhoeheZF.Name = "lbFoerderhoeheZF";
			this.lbFoerderhoeheZF.Size = new System.Drawing.Size(125, 13);
			this.lbFoerderhoeheZF.TabIndex = 15;
			this.lbFoerderhoeheZF.Text = "Höhe Zusatzförderungen";
			// 
			// chkDaemmstoffe
			// 
			this.chkDaemmstoffe.AutoSize = true;
			this.chkDaemmstoffe.Location = new System.Drawing.Point(142, 63);
			this.chkDaemmstoffe.Name = "chkDaemmstoffe";
			this.chkDaemmstoffe.Size = new System.Drawing.Size(144, 17);
			this.chkDaemmstoffe.TabIndex = 14;
			this.chkDaemmstoffe.Text = "Ökologische Dämmstoffe";
			this.chkDaemmstoffe.UseVisualStyleBackColor = true;
			// 
			// chkBiomasse
			// 
			this.chkBiomasse.AutoSize = true;
			this.chkBiomasse.Location = new System.Drawing.Point(9, 63);
			this.chkBiomasse.Name = "chkBiomasse";
			this.chkBiomasse.Size = new System.Drawing.Size(127, 17);
			this.chkBiomasse.TabIndex = 13;
			this.chkBiomasse.Text = "Biomasse Heizanlage";
			this.chkBiomasse.UseVisualStyleBackColor = true;
			// 
			// lbproWohnung
			// 
			this.lbproWohnung.AutoSize = true;
			this.lbproWohnung.Location = new System.Drawing.Point(178, 27);
			this.lbproWohnung.Name = "lbproWohnung";
			this.lbproWohnung.Size = new System.Drawing.Size(106, 13);
			this.lbproWohnung.TabIndex = 10;
			this.lbproWohnung.Text = "jeweils pro Wohnung";
			// 
			// tbAnzahlGaragen
			// 
			this.tbAnzahlGaragen.AllowNegativNumbers = false;
			this.tbAnzahlGaragen.CurrencyDecimalDigits = 0;
			this.tbAnzahlGaragen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlGaragen.CurrencyGroupSeparator = ".";
			this.tbAnzahlGaragen.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnzahlGaragen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlGaragen.Location = new System.Drawing.Point(142, 36);
			this.tbAnzahlGaragen.Name = "tbAnzahlGaragen";
			this.tbAnzahlGaragen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlGaragen.NumberDigits = 9;
			this.tbAnzahlGaragen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlGaragen.Size = new System.Drawing.Size(28, 20);
			this.tbAnzahlGaragen.TabIndex = 12;
			this.tbAnzahlGaragen.Text = "0";
			this.tbAnzahlGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlGaragen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbGarage
			// 
			this.lbGarage.AutoSize = true;
			this.lbGarage.Location = new System.Drawing.Point(6, 43);
			this.lbGarage.Name = "lbGarage";
			this.lbGarage.Size = new System.Drawing.Size(111, 13);
			this.lbGarage.TabIndex = 11;
			this.lbGarage.Text = "Anzahl Garagenplätze";
			// 
			// tbAnzahlTGaragen
			// 
			this.tbAnzahlTGaragen.AllowNegativNumbers = false;
			this.tbAnzahlTGaragen.CurrencyDecimalDigits = 0;
			this.tbAnzahlTGaragen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlTGaragen.CurrencyGroupSeparator = ".";
			this.tbAnzahlTGaragen.CurrencyGroupSizes = new int[] {
        3};
			this.tbAnzahlTGaragen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlTGaragen.Location = new System.Drawing.Point(142, 11);
			this.tbAnzahlTGaragen.Name = "tbAnzahlTGaragen";
			this.tbAnzahlTGaragen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlTGaragen.NumberDigits = 9;
			this.tbAnzahlTGaragen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlTGaragen.Size = new System.Drawing.Size(28, 20);
			this.tbAnzahlTGaragen.TabIndex = 9;
			this.tbAnzahlTGaragen.Text = "0";
			this.tbAnzahlTGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlTGaragen.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
			// 
			// lbAnzahlTG
			// 
			this.lbAnzahlTG.AutoSize = true;
			this.lbAnzahlTG.Location = new System.Drawing.Point(6, 18);
			this.lbAnzahlTG.Name = "lbAnzahlTG";
			this.lbAnzahlTG.Size = new System.Drawing.Size(130, 13);
			this.lbAnzahlTG.TabIndex = 8;
			this.lbAnzahlTG.Text = "Anzahl Tiefgaragenplätze ";
			// 
			// gbAllgemein
			// 
			this.gbAllgemein.Controls.Add(this.picBox);
			this.gbAllgemein.Controls.Add(this.tbBelastung);
			this.gbAllgemein.Controls.Add(this.lbBelastung);
			this.gbAllgemein.Controls.Add(this.tbZuschuss);
			this.gbAllgemein.Controls.Add(this.label2);
			this.gbAllgemein.Controls.Add(this.tbRate);
			this.gbAllgemein.Controls.Add(this.lbmtlRate);
			this.gbAllgemein.Controls.Add(this.tbGesamtfoerderung);
			this.gbAllgemein.Controls.Add(this.lbGesamtfoerderung);
			this.gbAllgemein.Location = new System.Drawing.Point(3, 212);
			this.gbAllgemein.Name = "gbAllgemein";
			this.gbAllgemein.Size = new System.Drawing.Size(332, 111);
			this.gbAllgemein.TabIndex = 17;
			this.gbAllgemein.TabStop = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(246, 22);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 11;
			this.picBox.TabStop = false;
			// 
			// tbBelastung
			// 
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(101, 86);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 25;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbBelastung
			// 
			this.lbBelastung.AutoSize = true;
			this.lbBelastung.Location = new System.Drawing.Point(7, 89);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(73, 13);
			this.lbBelastung.TabIndex = 24;
			this.lbBelastung.Text = "mtl. Belastung";
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(101, 61);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 23;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(72, 13);
			this.label2.TabIndex = 22;
			this.label2.Text = "mtl. Zuschuss";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(101, 37);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 21;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.AutoSize = true;
			this.lbmtlRate.Location = new System.Drawing.Point(7, 40);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new System.Drawing.Size(49, 13);
			this.lbmtlRate.TabIndex = 20;
			this.lbmtlRate.Text = "mtl. Rate";
			// 
			// tbGesamtfoerderung
			// 
			this.tbGesamtfoerderung.CurrencyDecimalDigits = 2;
			this.tbGesamtfoerderung.CurrencyDecimalSeparator = ",";
			this.tbGesamtfoerderung.CurrencyGroupSeparator = ".";
			this.tbGesamtfoerderung.CurrencyGroupSizes = new int[] {
        3};
			this.tbGesamtfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.Location = new System.Drawing.Point(101, 13);
			this.tbGesamtfoerderung.Name = "tbGesamtfoerderung";
			this.tbGesamtfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtfoerderung.NumberDigits = 9;
			this.tbGesamtfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtfoerderung.ReadOnly = true;
			this.tbGesamtfoerderung.Size = new System.Drawing.Size(100, 20);
			this.tbGesamtfoerderung.TabIndex = 19;
			this.tbGesamtfoerderung.TabStop = false;
			this.tbGesamtfoerderung.Text = "0,00";
			this.tbGesamtfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtfoerderung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
			// 
			// lbGesamtfoerderung
			// 
			this.lbGesamtfoerderung.AutoSize = true;
			this.lbGesamtfoerderung.Location = new System.Drawing.Point(6, 16);
			this.lbGesamtfoerderung.Name = "lbGesamtfoerderung";
			this.lbGesamtfoerderung.Size = new System.Drawing.Size(88, 13);
			this.lbGesamtfoerderung.TabIndex = 18;
			this.lbGesamtfoerderung.Text = "Gesamtförderung";
			// 
			// ctlFoerderVorlage_24
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbAllgemein);
			this.Controls.Add(this.gbZusatzfoerderungen);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_24";
			this.Size = new System.Drawing.Size(340, 327);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gbZusatzfoerderungen.ResumeLayout(false);
			this.gbZusatzfoerderungen.PerformLayout();
			this.gbAllgemein.ResumeLayout(false);
			this.gbAllgemein.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
