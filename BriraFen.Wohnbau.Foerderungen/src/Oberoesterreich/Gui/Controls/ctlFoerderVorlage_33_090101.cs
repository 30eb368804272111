/*
 * Shows one FoerderVorlage_33 template as editable inputs plus read-only result boxes, and keeps
 * no figures of its own. FoerderVorlage must be set before OnViewerLoad or OnViewerActivate,
 * because every access through Vorlage reads it. OnViewerLoad fills the energy-type list and
 * attaches the change handlers. OnViewerActivate copies the template's stored choices into the
 * inputs. Each handler writes one input back into the template and calls Calculate, which reads
 * the computed amounts back into the read-only boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Client.Common.Controls;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Implements IViewerVorlage through Context, FoerderVorlage and the three OnViewer methods;
	/// each of these methods returns true on every path that does not throw.
	/// </summary>
	public class ctlFoerderVorlage_33_090101 : Client.Common.Controls.ctlBaseClass, IViewerVorlage
	{
		
		/// <summary>
		/// Holds designer-created components so Dispose can release them; it stays null when the
		/// designer adds none.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created with the control rather than registered in components, so Dispose has to release
        /// it separately; SetTooltip attaches twelve texts to it.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Backing value for FoerderVorlage; it stays null until it is assigned.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// Read-only result box filled from GetZusatzfoerderungen, shown with two decimal places
        /// like the other result boxes.
        /// </summary>
        private XNumericTextBox tbFoerderhoeheZF;
        private XLabel lbFoerderhoeheZF;
        private CheckBox chkDaemmstoffe;
        private XGroupBox gb;
        /// <summary>
        /// The one editable decimal input: three decimal places, no negative numbers, and its
        /// TextChanged writes Zinssatz into the template.
        /// </summary>
        private XNumericTextBox tbZinssatz;
        private XLabel lbZinssatz;
        private XNumericTextBox tbFoerderhoehe;
        private XLabel lbFoerderhoehe;
        /// <summary>
        /// Uses DropDownList style, so the user can only pick entries bound from HausTypList, never
        /// type free text.
        /// </summary>
        private XComboBox cboEnergietyp;
        private XLabel lbEnergietyp;
        private CheckBox chkBiomasse;
        private XLabel lbproWohnung;
        private PictureBox picBox;
        private XNumericTextBox tbBelastung;
        private Label lbBelastung;
        private XNumericTextBox tbZuschuss;
        private Label lbmtlRate;
        private XNumericTextBox tbGesamtfoerderung;
        private GroupBox gbAllgemein;
        private Label label2;
        private XNumericTextBox tbRate;
        private Label lbGesamtfoerderung;
        /// <summary>
        /// The two garage-count inputs are set up with zero decimal places and no negatives, which
        /// keeps the int casts in their handlers lossless for typed input.
        /// </summary>
        private XNumericTextBox tbAnzahlTGaragen;
        private XNumericTextBox tbAnzahlGaragen;
        private XGroupBox gbZusatzfoerderungen;
        private XLabel lbGarage;
        private XLabel lbAnzahlTG;
        /// <summary>
        /// Only builds the layout and reads no template, so the control can be created before
        /// FoerderVorlage is assigned; no change handlers are attached until OnViewerLoad.
        /// </summary>
        public ctlFoerderVorlage_33_090101()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Returns the control itself, so the control is its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        /// <summary>
        /// Typed as object to fit IViewerVorlage; reading it before assignment throws instead of
        /// returning null.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                // Throws with an explicit message instead of letting a later member access fail
                // with an anonymous NullReferenceException.
                if (foerderVorlage == null)
                    throw new System.NullReferenceException("FoerderVorlage nicht initialisiert!");
                return this.foerderVorlage;
            }
            set
            {
                // Accepts any value, null included, and triggers nothing: the inputs and result
                // boxes keep showing old data until the next OnViewerActivate.
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// The as-cast yields null for any other template type, so the first member access after
        /// that throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_33 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_33;
            }
        }

        /// <summary>
        /// Only copies values; the template does all arithmetic. It runs after every single input
        /// change, so the six boxes always match the template's current state.
        /// </summary>
        private void Calculate()
        {
            // If one template getter throws, the boxes after it keep their previous values,
            // because each assignment is independent.
            tbFoerderhoehe.Value = Vorlage.GetHauptfoerderung();
            tbFoerderhoeheZF.Value = Vorlage.GetZusatzfoerderungen();
            tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
            tbZuschuss.Value = Vorlage.GetZuschuss();
            tbBelastung.Value = Vorlage.GetBelastung();
        }

        /// <summary>
        /// The checkbox assignments fire CheckedChanged only when the value actually changes, and
        /// the handlers then write the same value back. The explicit Calculate at the end covers
        /// the case where no input changed.
        /// </summary>
        public bool OnViewerActivate()
        {
            // The template already holds every value, so a handler fired during these assignments
            // writes back an unchanged value, and its intermediate Calculate already shows the
            // template's state.
            this.chkBiomasse.Checked = Vorlage.HasBiomasse;
            this.chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
            this.cboEnergietyp.SelectedValue = Vorlage.CurrentHausTyp;
            this.tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
            this.tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
            this.tbZinssatz.Value = Vorlage.Zinssatz;
            this.Calculate();
            return true;
        }

        /// <summary>
        /// Nothing needs saving here, because each change handler writes its input into the
        /// template as soon as it changes.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// The list, display and value members and the initial selection are set before any handler
        /// is attached. Binding and preselecting therefore do not write back into the template or
        /// trigger a calculation.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Neither the tooltips nor the image read the template, so a missing FoerderVorlage
            // throws only at the DataSource line, after both are already set.
            this.SetTooltip();

            //Image from Resource
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // combobox
            this.cboEnergietyp.DataSource = Vorlage.HausTypList;
            // These names must match properties of the HausTypList items; the Id values become
            // SelectedValue, which the energy-type handler unboxes to int.
            this.cboEnergietyp.DisplayMember = "Bezeichnung";
            this.cboEnergietyp.ValueMember = "Id";
            this.cboEnergietyp.SelectedValue = Vorlage.CurrentHausTyp;

            // Attaching happens once per OnViewerLoad call; a second call would attach every
            // handler twice, so each change would be written and calculated twice.
            this.chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
            this.chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
            this.cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            this.tbAnzahlGaragen.TextChanged +=new EventHandler(tbAnzahlGaragen_TextChanged);
            this.tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            return true;
        }

   

        /// <summary>
        /// Sets hover texts only for the inputs and result boxes; the labels get none.
        /// </summary>
        private void SetTooltip()
        {
            this.tt.SetToolTip(this.cboEnergietyp, "Energietyp");
            this.tt.SetToolTip(this.chkBiomasse, "Biomasse");
            this.tt.SetToolTip(this.chkDaemmstoffe, "Dämmstoffe");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
            this.tt.SetToolTip(this.tbGesamtfoerderung, "Höhe der Gesamtförderung");
            this.tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            this.tt.SetToolTip(this.tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
            this.tt.SetToolTip(this.tbAnzahlGaragen, "Anzahl der Garagenplätze");
        }

        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unboxing cast needs the bound Id values to be int; a null SelectedValue or any
            // other type throws here.
            this.Vorlage.CurrentHausTyp = (int)this.cboEnergietyp.SelectedValue;
            // Recalculates right away, so the result boxes follow the new energy type without any
            // separate confirm step.
            this.Calculate();
        }

        /// <summary>
        /// Both checkbox handlers copy the checked state one-to-one, so unchecking clears the flag
        /// in the template just as checking sets it.
        /// </summary>
        private void chkBiomasse_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.HasBiomasse = this.chkBiomasse.Checked;
            this.Calculate();
        }

        private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.HasDaemmstoffe = this.chkDaemmstoffe.Checked;
            this.Calculate();
        }

        private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e)
        {
            // The cast drops any fraction, so 2.9 becomes 2. The box is set up with zero decimal
            // digits and no negative numbers.
            this.Vorlage.AnzahlGaragen = (int)this.tbAnzahlGaragen.Value;
            // TextChanged fires on every text change, so typing 12 first writes 1 and
            // recalculates, then writes 12 and recalculates again.
            this.Calculate();
        }

        private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e)
        {
            // Converts the same way as the garage count, truncating any fraction.
            this.Vorlage.AnzahlTiefgaragen = (int)this.tbAnzahlTGaragen.Value;
            // Runs Calculate on each keystroke, exactly like the garage-count handler.
            this.Calculate();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Passed on as a decimal without conversion; the box keeps three decimal places, so
            // 2.125 stays 2.125.
            this.Vorlage.Zinssatz = this.tbZinssatz.Value;
            // Values passed through while typing are written and calculated too; only the last one
            // stays in the template.
            this.Calculate();
        }

		/// <summary>
		/// Releases what was registered in components and the tooltip, then lets the base class
		/// dispose the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed objects are released only when disposing is true, that is, when the call
			// comes through Dispose rather than a finalizer.
			if( disposing )
			{
				// The tooltip is not registered in components, so it has to be released here on
				// its own.
				tt.Dispose();
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, whatever disposing is, so the base class can release the child controls
			// and its own resources.
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Designer layout with three group boxes: energy type, main funding and interest rate at
		/// the top; additional options and garage counts in the middle; totals at the bottom. Every
		/// box that Calculate fills is read-only and skipped by Tab.
		/// </summary>
		private void InitializeComponent()
		{
            this.tbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBiomasse = new System.Windows.Forms.CheckBox();
            this.lbproWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new System.Windows.Forms.Label();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRate = new System.Windows.Forms.Label();
            this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbAllgemein = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGesamtfoerderung = new System.Windows.Forms.Label();
            this.tbAnzahlTGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAnzahlTG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbAllgemein.SuspendLayout();
            this.gbZusatzfoerderungen.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFoerderhoeheZF
            // 
            this.tbFoerderhoeheZF.CurrencyDecimalDigits = 2;
            this.tbFoerderhoeheZF.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoeheZF.CurrencyGroupSeparator = ".";
            this.tbFoerderhoeheZF.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoeheZF.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoeheZF.Location = new System.Drawing.Point(142, 102);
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
            this.lbFoerderhoeheZF.Location = new System.Drawing.Point(7, 106);
            this.lbFoerderhoeheZF.Name = "lbFoerderhoeheZF";
            this.lbFoerderhoeheZF.Size = new System.Drawing.Size(125, 13);
            this.lbFoerderhoeheZF.TabIndex = 15;
            this.lbFoerderhoeheZF.Text = "Höhe Zusatzförderungen";
            // 
            // chkDaemmstoffe
            // 
            this.chkDaemmstoffe.AutoSize = true;
            this.chkDaemmstoffe.Location = new System.Drawing.Point(9, 82);
            this.chkDaemmstoffe.Name = "chkDaemmstoffe";
            this.chkDaemmstoffe.Size = new System.Drawing.Size(144, 17);
            this.chkDaemmstoffe.TabIndex = 14;
            this.chkDaemmstoffe.Text = "Ökologische Dämmstoffe";
            this.chkDaemmstoffe.UseVisualStyleBackColor = true;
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
            this.gb.Size = new System.Drawing.Size(399, 91);
            this.gb.TabIndex = 18;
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
            this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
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
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(272, 25);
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
            this.gbAllgemein.Location = new System.Drawing.Point(3, 234);
            this.gbAllgemein.Name = "gbAllgemein";
            this.gbAllgemein.Size = new System.Drawing.Size(399, 111);
            this.gbAllgemein.TabIndex = 20;
            this.gbAllgemein.TabStop = false;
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
            // lbGesamtfoerderung
            // 
            this.lbGesamtfoerderung.AutoSize = true;
            this.lbGesamtfoerderung.Location = new System.Drawing.Point(6, 16);
            this.lbGesamtfoerderung.Name = "lbGesamtfoerderung";
            this.lbGesamtfoerderung.Size = new System.Drawing.Size(88, 13);
            this.lbGesamtfoerderung.TabIndex = 18;
            this.lbGesamtfoerderung.Text = "Gesamtförderung";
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
            this.gbZusatzfoerderungen.Size = new System.Drawing.Size(399, 132);
            this.gbZusatzfoerderungen.TabIndex = 19;
            this.gbZusatzfoerderungen.TabStop = false;
            this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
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
            // lbAnzahlTG
            // 
            this.lbAnzahlTG.AutoSize = true;
            this.lbAnzahlTG.Location = new System.Drawing.Point(6, 18);
            this.lbAnzahlTG.Name = "lbAnzahlTG";
            this.lbAnzahlTG.Size = new System.Drawing.Size(130, 13);
            this.lbAnzahlTG.TabIndex = 8;
            this.lbAnzahlTG.Text = "Anzahl Tiefgaragenplätze ";
            // 
            // ctlFoerderVorlage_33_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbAllgemein);
            this.Controls.Add(this.gbZusatzfoerderungen);
            this.Name = "ctlFoerderVorlage_33_090101";
            this.Size = new System.Drawing.Size(406, 348);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbAllgemein.ResumeLayout(false);
            this.gbAllgemein.PerformLayout();
            this.gbZusatzfoerderungen.ResumeLayout(false);
            this.gbZusatzfoerderungen.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
