/*
 * Binds a FundingTemplate's options and renovation cost to check boxes, radio buttons and numeric
 * boxes, writes each user change back to the template and shows the recomputed funding amount and
 * monthly subsidy. The host drives it through the IViewerVorlage calls: OnViewerLoad attaches
 * tooltips, the image and all event handlers, OnViewerActivate copies template state into the
 * controls, and OnViewerDeactivate validates. FoerderVorlage must be assigned before any of these
 * run, because every path reads the template through Vorlage. Each handler follows one pattern:
 * write the template property, adjust which controls are enabled or visible, call Calculate, and
 * sometimes Validate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_12_090101 : UserControl, IViewerVorlage
    {
        /// <summary>
        /// Held as Object and read only through FoerderVorlage, which throws while it is unset.
        /// </summary>
        private Object vorlage;
        private System.ComponentModel.IContainer components = null;
        protected System.Windows.Forms.Label lbmaxKosten;
        protected XButton pbZusatz;
        protected XNumericTextBox tbZusatz;
        protected XLabel lbZusatz;
        protected System.Windows.Forms.PictureBox picBox;
        protected XNumericTextBox tbSanierungskosten;
        protected XLabel lbSanierungskosten;
        protected XLabel lbHinweis;
        protected XNumericTextBox tbZuschuss;
        protected System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.CheckBox chkHeizung;
        protected System.Windows.Forms.CheckBox chkErwerbEigenheim;
        protected System.Windows.Forms.CheckBox chkDenkmalschutz;
        protected System.Windows.Forms.CheckBox chkBehindertenmassnahmen;
        private System.Windows.Forms.Panel panelRbs;
        protected System.Windows.Forms.RadioButton rbMitEnergieausweis;
        protected System.Windows.Forms.RadioButton rbOhneEnergieausweis;
        protected XLabel lbZuschuss;
        protected XButton pb_Punkte;
        protected XNumericTextBox tbFoerderhoehe;
        protected XGroupBox gbFoerderung;
        protected XLabel lbFoerderbetrag;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_12_090101()
        {
            InitializeComponent();
        }

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Reading before assignment throws a NullReferenceException with a German message instead
        /// of returning null.
        /// </summary>
        public virtual Object FoerderVorlage
        {
            get
            {
                if (vorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return vorlage;
            }
            set { vorlage = value; }
        }

        /// <summary>
        /// Uses "as", so a template of another type yields null here and the first member access by
        /// a caller throws.
        /// </summary>
        protected virtual FoerderVorlage_12 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_12; }
        }

        /// <summary>
        /// Pulls both results from the template; the two boxes are set read-only in
        /// InitializeComponent, so the template is the only source of these values.
        /// </summary>
        protected void Calculate()
        {
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            tbZuschuss.Value = Vorlage.GetZuschuss();
        }

        /// <summary>
        /// Home purchase excludes the accessibility and heritage options. Checking it clears and
        /// disables them and heating, then enables the supplement box, preloaded from the template.
        /// Unchecking re-enables the two options and zeroes the supplement.
        /// </summary>
        private void HandleErwerbZusatz()
        {
            if (chkErwerbEigenheim.Checked)
            {
                // Unchecking happens before disabling. When handlers are attached, this also
                // writes false to the template's Behindertenmassnahmen and Denkmal.
                chkBehindertenmassnahmen.Checked = false;
                chkDenkmalschutz.Checked = false;
                chkDenkmalschutz.Enabled = false;
                chkBehindertenmassnahmen.Enabled = false;
                chkHeizung.Enabled = false;
                tbFoerderhoehe.ReadOnly = true;

                tbZusatz.Enabled = true;
                tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
                pbZusatz.Enabled = true;

                Vorlage.Validate();
            }
            else
            {
                chkDenkmalschutz.Enabled = true;
                chkBehindertenmassnahmen.Enabled = true;
                
                tbZusatz.Enabled = false;
                // With handlers attached, a change of text here writes 0 back to the template
                // through tbZusatz_TextChanged.
                tbZusatz.Value = 0.0m;
                pbZusatz.Enabled = false;

                tbFoerderhoehe.ReadOnly = true;
            }
            Calculate();
        }

        #region IViewerVorlage Members

        /// <summary>
        /// If OnViewerLoad has already attached the handlers, each assignment below fires its
        /// handler, which writes the same value back to the template and recalculates.
        /// </summary>
        public bool OnViewerActivate()
        {
            chkBehindertenmassnahmen.Checked = Vorlage.Behindertenmassnahmen;
            chkDenkmalschutz.Checked = Vorlage.Denkmal;
            chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;

            lbmaxKosten.Text = string.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten, 2));
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;

            // Both radio buttons are set explicitly so the shown pair always matches the
            // template's Energieausweis flag.
            rbOhneEnergieausweis.Checked = !Vorlage.Energieausweis;
            rbMitEnergieausweis.Checked = Vorlage.Energieausweis;

            // Heating only applies without a certificate, and it can only be ticked when heritage
            // protection is checked.
            chkHeizung.Visible = rbOhneEnergieausweis.Checked;
            if (rbOhneEnergieausweis.Checked)
            {
                chkHeizung.Enabled = chkDenkmalschutz.Checked;
                chkHeizung.Checked = Vorlage.HeizungOhneEnergieausweis;
            }

            tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            // Runs last so the purchase lockout overrides the accessibility and heritage states
            // loaded above.
            HandleErwerbZusatz();
            Calculate();

            return true;
        }

        /// <summary>
        /// Validates first, so the returned flag reflects the current inputs rather than an earlier
        /// state.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Each += adds another delegate, so a second call would run every handler twice per event.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

            chkErwerbEigenheim.CheckedChanged += new EventHandler(chkErwerbEigenheim_CheckedChanged);
            chkBehindertenmassnahmen.CheckedChanged += new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
            chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
            chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
            tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            rbMitEnergieausweis.CheckedChanged += new EventHandler(rbMitEnergieausweis_CheckedChanged);
            rbOhneEnergieausweis.CheckedChanged += new EventHandler(rbOhneEnergieausweis_CheckedChanged);
            tbFoerderhoehe.TextChanged += new EventHandler(tbFoerderhoehe_TextChanged);
            pb_Punkte.Click += new EventHandler(pb_Punkte_Click);
            pbZusatz.Click += new EventHandler(pbZusatz_Click);
            tbZusatz.TextChanged += new EventHandler(tbZusatz_TextChanged);

            return true;
        }

        #endregion

        private void SetToolTips()
        {
            tt.SetToolTip(this.chkBehindertenmassnahmen, "Behindertenmassnahmen");
            tt.SetToolTip(this.chkDenkmalschutz, "Denkmalschutz");
            tt.SetToolTip(this.chkErwerbEigenheim, "Erwerb Eigenheim");
            tt.SetToolTip(this.chkHeizung, "Heizung");
            tt.SetToolTip(this.rbMitEnergieausweis, "mit Energieausweis");
            tt.SetToolTip(this.rbOhneEnergieausweis, "ohne Energieausweis");
            tt.SetToolTip(this.tbFoerderhoehe, "Förderhöhe");
            tt.SetToolTip(this.tbSanierungskosten, "Sanierungskosten");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.pb_Punkte, "Berechnung mittels Ökoförderung");
            tt.SetToolTip(this.pbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(this.tbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(this.lbmaxKosten, "maximal förderbar");
        }

        #region Events

        /// <summary>
        /// Accessibility clears any eco points and blocks the points dialog; unticking it only
        /// re-enables the button and does not restore points.
        /// </summary>
        private void chkBehindertenmassnahmen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Behindertenmassnahmen = chkBehindertenmassnahmen.Checked;
            if (chkBehindertenmassnahmen.Checked)
            {
                Vorlage.ResetPunkte();
                pb_Punkte.Enabled = false;
            }
            else
            {
                 pb_Punkte.Enabled = true;
            }
            Calculate();
        }

        /// <summary>
        /// Calculate runs before Validate, so validation sees the amounts for the new heritage
        /// state.
        /// </summary>
        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Denkmal = chkDenkmalschutz.Checked;
            chkHeizung.Enabled = chkDenkmalschutz.Checked;
            Calculate();
            Vorlage.Validate();
        }

        private void chkErwerbEigenheim_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;
            HandleErwerbZusatz();
        }

        /// <summary>
        /// The heating option changes the template's eligible maximum, so the label is refreshed
        /// along with the amounts.
        /// </summary>
        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HeizungOhneEnergieausweis = chkHeizung.Checked;
            lbmaxKosten.Text = string.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten, 2));
            Calculate();
        }

        /// <summary>
        /// The dialog edits the shared template directly; only an OK result triggers recalculation
        /// and validation here.
        /// </summary>
        protected virtual void pb_Punkte_Click(object sender, System.EventArgs e)
        {
            DlgOekoSanierung_090301 dlg = null;
            dlg = new DlgOekoSanierung_090301 ();
            dlg.Vorlage = Vorlage;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Calculate();
                Vorlage.Validate();
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Setting the value raises tbZusatz_TextChanged when the text changes, which stores the
        /// maximum in the template.
        /// </summary>
        private void pbZusatz_Click(object sender, EventArgs e)
        {
            tbZusatz.Value = Vorlage.MaxZusatz;
        }

        /// <summary>
        /// Switching radio buttons in panelRbs unchecks the other one, so both handlers run on
        /// every switch and both recalculate.
        /// </summary>
        private void rbMitEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Energieausweis = rbMitEnergieausweis.Checked;
            chkHeizung.Visible = !Vorlage.Energieausweis;
            lbmaxKosten.Text = string.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten, 2));
            Calculate();
        }

        /// <summary>
        /// Without a certificate, the purchase option and the points button are hidden, heating is
        /// shown, and any eco points are reset.
        /// </summary>
        private void rbOhneEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Energieausweis = !rbOhneEnergieausweis.Checked;
            
            chkBehindertenmassnahmen.Enabled = !chkErwerbEigenheim.Checked;
            chkDenkmalschutz.Enabled = !chkErwerbEigenheim.Checked;
            
            chkErwerbEigenheim.Visible = !rbOhneEnergieausweis.Checked;
            chkHeizung.Visible = rbOhneEnergieausweis.Checked;
            pb_Punkte.Visible = !rbOhneEnergieausweis.Checked;
            
            if (rbOhneEnergieausweis.Checked)
            {
                chkErwerbEigenheim.Checked = false;
                chkHeizung.Enabled = chkDenkmalschutz.Checked;
                Vorlage.ResetPunkte();
            }
            
            Calculate();
        }

        /// <summary>
        /// Recalculates only; it writes nothing back to the template.
        /// </summary>
        private void tbFoerderhoehe_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Stores the cost, recalculates, then validates against the new amount.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Sanierungskosten = tbSanierungskosten.Value;
            Calculate();
            Vorlage.Validate();
        }

        /// <summary>
        /// Stores the home-purchase supplement so GetFoerderBetrag and GetZuschuss include it.
        /// </summary>
        private void tbZusatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
            Calculate();
        }

        #endregion

        /// <summary>
        /// Disposes designer components only when called from Dispose rather than from a finalizer.
        /// </summary>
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

        #region Component Designer generated code

        /// <summary>
        /// Builds two group boxes: the options on top, and below them the cost, supplement, funding
        /// amount and subsidy fields with their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbmaxKosten = new System.Windows.Forms.Label();
            this.pbZusatz = new XButton();
            this.tbZusatz = new XNumericTextBox();
            this.lbZusatz = new XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new XNumericTextBox();
            this.lbSanierungskosten = new XLabel();
            this.lbHinweis = new XLabel();
            this.tbZuschuss = new XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.chkErwerbEigenheim = new System.Windows.Forms.CheckBox();
            this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
            this.chkBehindertenmassnahmen = new System.Windows.Forms.CheckBox();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbMitEnergieausweis = new System.Windows.Forms.RadioButton();
            this.rbOhneEnergieausweis = new System.Windows.Forms.RadioButton();
            this.lbZuschuss = new XLabel();
            this.pb_Punkte = new XButton();
            this.tbFoerderhoehe = new XNumericTextBox();
            this.gbFoerderung = new XGroupBox();
            this.lbFoerderbetrag = new XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.panelRbs.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbmaxKosten
            // 
            this.lbmaxKosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmaxKosten.Location = new System.Drawing.Point(212, 18);
            this.lbmaxKosten.Name = "lbmaxKosten";
            this.lbmaxKosten.Size = new System.Drawing.Size(112, 23);
            this.lbmaxKosten.TabIndex = 17;
            this.lbmaxKosten.Text = "(förderbar 72.000,00)";
            this.lbmaxKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZusatz
            // 
            this.pbZusatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZusatz.Location = new System.Drawing.Point(214, 44);
            this.pbZusatz.Name = "pbZusatz";
            this.pbZusatz.Size = new System.Drawing.Size(18, 20);
            this.pbZusatz.TabIndex = 16;
            this.pbZusatz.Text = "<";
            // 
            // tbZusatz
            // 
            this.tbZusatz.CurrencyDecimalDigits = 2;
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            this.tbZusatz.CurrencyGroupSizes = new int[] { 3 };
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = 9;
            this.tbZusatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatz.Size = new System.Drawing.Size(100, 20);
            this.tbZusatz.TabIndex = 15;
            this.tbZusatz.Text = "0,00";
            this.tbZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatz.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbZusatz
            // 
            this.lbZusatz.Location = new System.Drawing.Point(6, 40);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.Size = new System.Drawing.Size(100, 23);
            this.lbZusatz.TabIndex = 14;
            this.lbZusatz.Text = "Zusatzförderung";
            this.lbZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(242, 48);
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
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] { 3 };
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 12;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungskosten.TabIndex = 11;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 116);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(308, 32);
            this.lbHinweis.TabIndex = 10;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 10 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 9;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkHeizung);
            this.gb.Controls.Add(this.chkErwerbEigenheim);
            this.gb.Controls.Add(this.chkDenkmalschutz);
            this.gb.Controls.Add(this.chkBehindertenmassnahmen);
            this.gb.Controls.Add(this.panelRbs);
            this.gb.Location = new System.Drawing.Point(5, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(330, 100);
            this.gb.TabIndex = 7;
            this.gb.TabStop = false;
            this.gb.Text = "Optionen";
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(168, 70);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(140, 24);
            this.chkHeizung.TabIndex = 4;
            this.chkHeizung.Text = "Heizungsanlagen";
            // 
            // chkErwerbEigenheim
            // 
            this.chkErwerbEigenheim.Location = new System.Drawing.Point(168, 46);
            this.chkErwerbEigenheim.Name = "chkErwerbEigenheim";
            this.chkErwerbEigenheim.Size = new System.Drawing.Size(124, 24);
            this.chkErwerbEigenheim.TabIndex = 3;
            this.chkErwerbEigenheim.Text = "Erwerb Eigenheim";
            // 
            // chkDenkmalschutz
            // 
            this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 70);
            this.chkDenkmalschutz.Name = "chkDenkmalschutz";
            this.chkDenkmalschutz.Size = new System.Drawing.Size(106, 24);
            this.chkDenkmalschutz.TabIndex = 2;
            this.chkDenkmalschutz.Text = "Denkmalschutz";
            // 
            // chkBehindertenmassnahmen
            // 
            this.chkBehindertenmassnahmen.Location = new System.Drawing.Point(6, 46);
            this.chkBehindertenmassnahmen.Name = "chkBehindertenmassnahmen";
            this.chkBehindertenmassnahmen.Size = new System.Drawing.Size(162, 24);
            this.chkBehindertenmassnahmen.TabIndex = 1;
            this.chkBehindertenmassnahmen.Text = "Maßnahmen für Behinderte";
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbMitEnergieausweis);
            this.panelRbs.Controls.Add(this.rbOhneEnergieausweis);
            this.panelRbs.Location = new System.Drawing.Point(6, 14);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(306, 28);
            this.panelRbs.TabIndex = 0;
            // 
            // rbMitEnergieausweis
            // 
            this.rbMitEnergieausweis.Location = new System.Drawing.Point(0, 2);
            this.rbMitEnergieausweis.Name = "rbMitEnergieausweis";
            this.rbMitEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbMitEnergieausweis.TabIndex = 0;
            this.rbMitEnergieausweis.Text = "mit Energieausweis";
            // 
            // rbOhneEnergieausweis
            // 
            this.rbOhneEnergieausweis.Location = new System.Drawing.Point(152, 2);
            this.rbOhneEnergieausweis.Name = "rbOhneEnergieausweis";
            this.rbOhneEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbOhneEnergieausweis.TabIndex = 1;
            this.rbOhneEnergieausweis.Text = "ohne Energieausweis";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 8;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Punkte
            // 
            this.pb_Punkte.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Punkte.Location = new System.Drawing.Point(214, 66);
            this.pb_Punkte.Name = "pb_Punkte";
            this.pb_Punkte.Size = new System.Drawing.Size(18, 20);
            this.pb_Punkte.TabIndex = 7;
            this.pb_Punkte.Text = "<";
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] { 3 };
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 6;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbmaxKosten);
            this.gbFoerderung.Controls.Add(this.pbZusatz);
            this.gbFoerderung.Controls.Add(this.tbZusatz);
            this.gbFoerderung.Controls.Add(this.lbZusatz);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbHinweis);
            this.gbFoerderung.Controls.Add(this.tbZuschuss);
            this.gbFoerderung.Controls.Add(this.lbZuschuss);
            this.gbFoerderung.Controls.Add(this.pb_Punkte);
            this.gbFoerderung.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.lbFoerderbetrag);
            this.gbFoerderung.Location = new System.Drawing.Point(5, 108);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(330, 154);
            this.gbFoerderung.TabIndex = 8;
            this.gbFoerderung.TabStop = false;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(6, 64);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderbetrag.TabIndex = 5;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_12_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_12_090101";
            this.Size = new System.Drawing.Size(341, 269);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.panelRbs.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
