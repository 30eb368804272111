/*
 * Binds a FoerderVorlage_24 object to radio buttons and a cost box, writes every user change back
 * into that object and recomputes the displayed amounts. The host assigns FoerderVorlage and then
 * calls OnViewerLoad once to set tooltips, the image and event handlers. OnViewerActivate copies
 * the object's state into the controls and runs Calculate. OnViewerDeactivate validates the object
 * before the view is left. Calculate and every handler reach the object through Vorlage, so they
 * throw if FoerderVorlage was never set.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion Using Directives

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// Eingabemaske für die Förderung der Sanierung von Keller, Heizungsanlage oder Nebengebäude.
    /// </summary>
    public class ctlFoerderVorlage_24_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        #region Fields

        /// <summary>
        /// Holds whatever object the host assigned. It stays null until then, and the
        /// FoerderVorlage getter refuses to return it while null.
        /// </summary>
        private object vorlage;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Created with the control and filled only by SetToolTips, so tooltips exist only after
        /// OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
        protected PictureBox picBox;
        protected XNumericTextBox tbSanierungskosten;
        protected XLabel lbSanierungskosten;
        protected XLabel lbHinweis;
        protected XNumericTextBox tbRate;
        protected GroupBox gbArtFoerderung;
        private Panel panelRbs;
        protected RadioButton rbZuschuss;
        protected RadioButton rbDarlehen;
        protected XLabel lbRate;
        protected XNumericTextBox tbFoerderhoehe;
        protected XGroupBox gbDarlehen;
        protected XLabel lbFoerderbetrag;
        private GroupBox gbZuschuss;
        protected XNumericTextBox tbZuschussEinmalig;
        protected XLabel lbZuschussEinmalig;
        private GroupBox gbSanierung;
        protected RadioButton rbNebengebaeude;
        protected RadioButton rbHeizung;
        protected RadioButton rbKeller;
        #endregion Fields

        #region Constructors (1)

        #region ctlFoerderVorlage_24_100101

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="ctlFoerderVorlage_24_100101"/> Klasse.
        /// </summary>
        public ctlFoerderVorlage_24_100101()
        {
            this.InitializeComponent();
        }

        #endregion ctlFoerderVorlage_24_100101
        #endregion Constructors

        #region Properties (3)

        /// <summary>
        /// Gibt den akutellen Context zur Laufzeit an.
        /// </summary>
        /// <value>The context.</value>
        public IViewer Context
        {
            get
            {
                // The control serves as its own viewer context.
                return this;
            }
        }

        public virtual Object FoerderVorlage
        {
            get
            {
                // Reading before assignment fails here with a clear message instead of returning
                // null to callers.
                if (vorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }

                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }
        protected virtual FoerderVorlage_24 Vorlage
        {
            // The as cast yields null when the assigned object is not a FoerderVorlage_24. Callers
            // then throw a NullReferenceException on their first member access.
            get { return this.FoerderVorlage as FoerderVorlage_24; }
        }

        #endregion Properties

        #region Methods

        // Protected methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Berechnet Förderhöhe, Rate und einmaligen Zuschuss und zeigt sie an.
        /// </summary>
        protected void Calculate()
        {
            // The subsidy amount is refreshed on every call. Only one of rate or one-time grant
            // gets a computed value, and the other is set to 0, so switching the kind of subsidy
            // never leaves a stale figure visible.
            this.tbFoerderhoehe.Value = this.Vorlage.GetFoerderhoehe();

            // The branch follows FoerderungDarlehen. Both type handlers set it together with
            // Darlehen.
            if (this.Vorlage.FoerderungDarlehen)
            {
                this.tbRate.Value = this.Vorlage.GetRate();
                this.tbZuschussEinmalig.Value = 0;
            }
            else
            {
                this.tbRate.Value = 0;
                this.tbZuschussEinmalig.Value = this.Vorlage.GetZuschussEinmalig();
            }
        }

        // Public methods

        /// <summary>
        /// Überträgt die Werte der Vorlage in die Ansicht beim Aktivieren.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate()
        {
            // rbDarlehen and rbZuschuss share panelRbs, so checking one unchecks the other. When
            // the stored flag is false, rbZuschuss is checked explicitly so that one kind is
            // always selected.
            this.rbDarlehen.Checked = this.Vorlage.Darlehen;

            if (!rbDarlehen.Checked)
            {
                this.rbZuschuss.Checked = true;
            }

            // If the object has no renovation kind set, these three assignments leave all buttons
            // unchecked, including the designer's default on rbKeller.
            bool heizung = Vorlage.Heizung;
            bool keller = Vorlage.Keller;
            bool nebengebaeude = Vorlage.Nebengebaeude;
            this.rbHeizung.Checked = heizung;
            this.rbKeller.Checked = keller;
            this.rbNebengebaeude.Checked = nebengebaeude;

            // An object without a renovation kind is defaulted to cellar, both on screen and in
            // SanierungKeller.
            if (!rbHeizung.Checked && !rbKeller.Checked && !rbNebengebaeude.Checked)
            {
                this.rbKeller.Checked = true;
                this.Vorlage.SanierungKeller = true;
            }

            this.rbZuschuss.Checked = !this.Vorlage.Darlehen;
            // The cost is loaded before Calculate so the computed amounts reflect the stored cost.
            this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;

            Calculate();

            return true;
        }

        /// <summary>
        /// Abfrage Ob der Aufruf verlassen werden kann.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate()
        {
            // Validate must run before IsValid is read. A false result reports that the view may
            // not be left.
            this.Vorlage.Validate();
            return this.Vorlage.IsValid;
        }

        /// <summary>
        /// Abfrage Wird nach  vollständiger Erstellung einer Ansicht ausgeführt.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            SetToolTips();

            // Loads the image shown in the loan group from the shared image resources.
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

            // Handlers are attached only here, so check changes made before OnViewerLoad do not
            // reach Vorlage, which would throw while still unset. This includes the designer's
            // default check on rbKeller. Because += is used, a second OnViewerLoad call would run
            // each handler twice per change.
            this.rbDarlehen.CheckedChanged += new EventHandler(rbDarlehen_CheckedChanged);
            this.rbHeizung.CheckedChanged += new EventHandler(rbHeizung_CheckedChanged);
            this.rbKeller.CheckedChanged += new EventHandler(rbKeller_CheckedChanged);
            this.rbNebengebaeude.CheckedChanged += new EventHandler(rbNebengebaeude_CheckedChanged);
            this.rbZuschuss.CheckedChanged += new EventHandler(rbZuschuss_CheckedChanged);

            this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            
            return true;
        }

        private void SetToolTips()
        {
            // The loan terms in this text are fixed wording and are not read from the object.
            this.tt.SetToolTip(this.rbDarlehen, "Darlehen mit 27,5 Jahren Laufzeit und 1% Verzinsung als Förderungsart");
            this.tt.SetToolTip(this.rbHeizung, "Heizungsanlage verlegen ");
            this.tt.SetToolTip(this.rbKeller, "Keller sanieren");
            this.tt.SetToolTip(this.rbNebengebaeude, "Nebengebäude neu errichten oder adaptieren");
            this.tt.SetToolTip(this.rbZuschuss, "einmaliger, nicht rückzahlbarer Zuschuss als Förderungsart");
            this.tt.SetToolTip(this.tbSanierungskosten, "Kosten der Sanierung");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
            this.tt.SetToolTip(this.tbZuschussEinmalig, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");
        }

        /// <summary>
        /// Sets both loan flags, enables the loan group and disables the grant group, then
        /// recomputes so the rate replaces the grant.
        /// </summary>
        private void rbDarlehen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Darlehen = true;
            this.Vorlage.FoerderungDarlehen = true;

            this.gbDarlehen.Enabled = this.Vorlage.FoerderungDarlehen;
            this.gbZuschuss.Enabled = !this.Vorlage.FoerderungDarlehen;

            Calculate();
        }

        private void rbHeizung_CheckedChanged(object sender, EventArgs e)
        {
            // Each renovation handler writes two parallel flag sets, the Sanierung* flags and the
            // plain flags, to keep them in step. OnViewerActivate reads the plain ones. The
            // checked button's kind becomes true and the other two false.
            this.Vorlage.SanierungKeller = !this.rbHeizung.Checked;
            this.Vorlage.SanierungNebengebaeude = !this.rbHeizung.Checked;
            this.Vorlage.SanierungHeizung = this.rbHeizung.Checked;

            this.Vorlage.Keller = !this.rbHeizung.Checked;
            this.Vorlage.Nebengebaeude = !this.rbHeizung.Checked;
            this.Vorlage.Heizung = this.rbHeizung.Checked;

            Calculate();
        }

        private void rbKeller_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the heating handler, with cellar as the selected kind.
            this.Vorlage.SanierungHeizung = !this.rbKeller.Checked;
            this.Vorlage.SanierungNebengebaeude = !this.rbKeller.Checked;
            this.Vorlage.SanierungKeller = this.rbKeller.Checked;

            this.Vorlage.Heizung = !this.rbKeller.Checked;
            this.Vorlage.Nebengebaeude = !this.rbKeller.Checked;
            this.Vorlage.Keller = this.rbKeller.Checked;

            Calculate();
        }

        private void rbNebengebaeude_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern, with outbuilding as the selected kind.
            this.Vorlage.SanierungHeizung = !this.rbNebengebaeude.Checked;
            this.Vorlage.SanierungKeller = !this.rbNebengebaeude.Checked;
            this.Vorlage.SanierungNebengebaeude = this.rbNebengebaeude.Checked;

            this.Vorlage.Heizung = !this.rbNebengebaeude.Checked;
            this.Vorlage.Keller = !this.rbNebengebaeude.Checked;
            this.Vorlage.Nebengebaeude = this.rbNebengebaeude.Checked;

            Calculate();
        }

        private void rbZuschuss_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the loan handler. It clears both loan flags, enables the grant group and
            // disables the loan group.
            this.Vorlage.Darlehen = false;
            this.Vorlage.FoerderungDarlehen = false;

            this.gbDarlehen.Enabled = this.Vorlage.FoerderungDarlehen;
            this.gbZuschuss.Enabled = !this.Vorlage.FoerderungDarlehen;

            Calculate();
        }

        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the cost, subsidy and rate or grant follow the box
            // keystroke by keystroke.
            this.Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;

            this.tbFoerderhoehe.Value = this.Vorlage.GetFoerderhoehe();

            Calculate();
            // Validating after the recalculation keeps the object's validity current with the new
            // cost for the next IsValid read in OnViewerDeactivate.
            this.Vorlage.Validate();
        }

        #endregion Methods

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbArtFoerderung = new System.Windows.Forms.GroupBox();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbZuschuss = new System.Windows.Forms.RadioButton();
            this.rbDarlehen = new System.Windows.Forms.RadioButton();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbZuschuss = new System.Windows.Forms.GroupBox();
            this.tbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbSanierung = new System.Windows.Forms.GroupBox();
            this.rbNebengebaeude = new System.Windows.Forms.RadioButton();
            this.rbHeizung = new System.Windows.Forms.RadioButton();
            this.rbKeller = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbArtFoerderung.SuspendLayout();
            this.panelRbs.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.gbZuschuss.SuspendLayout();
            this.gbSanierung.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(245, 19);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 13;
            this.picBox.TabStop = false;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(111, 19);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 6;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(7, 17);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungskosten.TabIndex = 5;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(7, 51);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(227, 32);
            this.lbHinweis.TabIndex = 15;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 27,5 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(111, 19);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 14;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbArtFoerderung
            // 
            this.gbArtFoerderung.Controls.Add(this.panelRbs);
            this.gbArtFoerderung.Location = new System.Drawing.Point(5, 4);
            this.gbArtFoerderung.Name = "gbArtFoerderung";
            this.gbArtFoerderung.Size = new System.Drawing.Size(330, 50);
            this.gbArtFoerderung.TabIndex = 0;
            this.gbArtFoerderung.TabStop = false;
            this.gbArtFoerderung.Text = "Art der Förderung";
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbZuschuss);
            this.panelRbs.Controls.Add(this.rbDarlehen);
            this.panelRbs.Location = new System.Drawing.Point(6, 14);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(306, 28);
            this.panelRbs.TabIndex = 1;
            // 
            // rbZuschuss
            // 
            this.rbZuschuss.Location = new System.Drawing.Point(138, 3);
            this.rbZuschuss.Name = "rbZuschuss";
            this.rbZuschuss.Size = new System.Drawing.Size(165, 24);
            this.rbZuschuss.TabIndex = 3;
            this.rbZuschuss.Text = "einmaliger Zuschuss";
            // 
            // rbDarlehen
            // 
            this.rbDarlehen.Location = new System.Drawing.Point(7, 3);
            this.rbDarlehen.Name = "rbDarlehen";
            this.rbDarlehen.Size = new System.Drawing.Size(110, 24);
            this.rbDarlehen.TabIndex = 2;
            this.rbDarlehen.Text = "Darlehen";
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(7, 17);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 13;
            this.lbRate.Text = "Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(111, 45);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 8;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.lbHinweis);
            this.gbDarlehen.Controls.Add(this.picBox);
            this.gbDarlehen.Controls.Add(this.tbRate);
            this.gbDarlehen.Controls.Add(this.lbRate);
            this.gbDarlehen.Location = new System.Drawing.Point(5, 217);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(330, 95);
            this.gbDarlehen.TabIndex = 12;
            this.gbDarlehen.TabStop = false;
            this.gbDarlehen.Text = "Darlehen";
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(7, 43);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderbetrag.TabIndex = 7;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbZuschuss
            // 
            this.gbZuschuss.Controls.Add(this.tbZuschussEinmalig);
            this.gbZuschuss.Controls.Add(this.lbZuschussEinmalig);
            this.gbZuschuss.Location = new System.Drawing.Point(5, 318);
            this.gbZuschuss.Name = "gbZuschuss";
            this.gbZuschuss.Size = new System.Drawing.Size(330, 51);
            this.gbZuschuss.TabIndex = 16;
            this.gbZuschuss.TabStop = false;
            this.gbZuschuss.Text = "Zuschuss";
            // 
            // tbZuschussEinmalig
            // 
            this.tbZuschussEinmalig.CurrencyDecimalDigits = 2;
            this.tbZuschussEinmalig.CurrencyDecimalSeparator = ",";
            this.tbZuschussEinmalig.CurrencyGroupSeparator = ".";
            this.tbZuschussEinmalig.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussEinmalig.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.Location = new System.Drawing.Point(209, 19);
            this.tbZuschussEinmalig.Name = "tbZuschussEinmalig";
            this.tbZuschussEinmalig.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussEinmalig.NumberDigits = 9;
            this.tbZuschussEinmalig.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.ReadOnly = true;
            this.tbZuschussEinmalig.Size = new System.Drawing.Size(100, 20);
            this.tbZuschussEinmalig.TabIndex = 18;
            this.tbZuschussEinmalig.TabStop = false;
            this.tbZuschussEinmalig.Text = "0,00";
            this.tbZuschussEinmalig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussEinmalig.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZuschussEinmalig
            // 
            this.lbZuschussEinmalig.Location = new System.Drawing.Point(7, 17);
            this.lbZuschussEinmalig.Name = "lbZuschussEinmalig";
            this.lbZuschussEinmalig.Size = new System.Drawing.Size(186, 23);
            this.lbZuschussEinmalig.TabIndex = 17;
            this.lbZuschussEinmalig.Text = "einmaliger Zuschuss";
            this.lbZuschussEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSanierung
            // 
            this.gbSanierung.Controls.Add(this.rbNebengebaeude);
            this.gbSanierung.Controls.Add(this.rbHeizung);
            this.gbSanierung.Controls.Add(this.rbKeller);
            this.gbSanierung.Controls.Add(this.tbSanierungskosten);
            this.gbSanierung.Controls.Add(this.lbSanierungskosten);
            this.gbSanierung.Controls.Add(this.tbFoerderhoehe);
            this.gbSanierung.Controls.Add(this.lbFoerderbetrag);
            this.gbSanierung.Location = new System.Drawing.Point(5, 60);
            this.gbSanierung.Name = "gbSanierung";
            this.gbSanierung.Size = new System.Drawing.Size(330, 151);
            this.gbSanierung.TabIndex = 4;
            this.gbSanierung.TabStop = false;
            this.gbSanierung.Text = "Sanierung";
            // 
            // rbNebengebaeude
            // 
            this.rbNebengebaeude.Location = new System.Drawing.Point(7, 121);
            this.rbNebengebaeude.Name = "rbNebengebaeude";
            this.rbNebengebaeude.Size = new System.Drawing.Size(306, 24);
            this.rbNebengebaeude.TabIndex = 11;
            this.rbNebengebaeude.Text = "Neuerrichtung oder Adaptierung eines Nebengebaeudes";
            // 
            // rbHeizung
            // 
            this.rbHeizung.Location = new System.Drawing.Point(7, 95);
            this.rbHeizung.Name = "rbHeizung";
            this.rbHeizung.Size = new System.Drawing.Size(299, 24);
            this.rbHeizung.TabIndex = 10;
            this.rbHeizung.Text = "Verlegung der Heizungsanlage";
            // 
            // rbKeller
            // 
            this.rbKeller.Checked = true;
            this.rbKeller.Location = new System.Drawing.Point(7, 71);
            this.rbKeller.Name = "rbKeller";
            this.rbKeller.Size = new System.Drawing.Size(298, 24);
            this.rbKeller.TabIndex = 9;
            this.rbKeller.TabStop = true;
            this.rbKeller.Text = "Sanierung des Kellers";
            // 
            // ctlFoerderVorlage_24_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSanierung);
            this.Controls.Add(this.gbArtFoerderung);
            this.Controls.Add(this.gbZuschuss);
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_24_100101";
            this.Size = new System.Drawing.Size(341, 377);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbArtFoerderung.ResumeLayout(false);
            this.panelRbs.ResumeLayout(false);
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbZuschuss.ResumeLayout(false);
            this.gbZuschuss.PerformLayout();
            this.gbSanierung.ResumeLayout(false);
            this.gbSanierung.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
