/*
 * A Windows Forms panel that displays one FoerderVorlage_33 template and writes every edit back
 * into it. The host sets FoerderVorlage first and calls OnViewerLoad to attach tooltips and event
 * handlers. OnViewerActivate then copies the template's values into the controls and runs
 * HandleErwerbZusatz. After that, each handler stores its changed value in the template, reloads
 * the Förderhöhe box from GetFoerderBetrag, and calls Calculate so tbZuschuss shows GetZuschuss.
 * OnViewerDeactivate validates the template and returns IsValid, so an invalid template keeps the
 * panel active.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_33_110701 : UserControl, IViewerVorlage
    {
        /// <summary>
        /// Created directly rather than through components; SetToolTips fills it.
        /// </summary>
        private ToolTip tt = new System.Windows.Forms.ToolTip();
        /// <summary>
        /// The shared template that every handler reads and writes; it stays null until the host
        /// assigns FoerderVorlage.
        /// </summary>
        private object vorlage;
        private System.ComponentModel.IContainer components;

        #region Constructor
        public ctlFoerderVorlage_33_110701()
        {
            InitializeComponent();
        }
        #endregion

        #region IViewVorlage

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// The getter throws when nothing has been assigned, so every method that touches Vorlage
        /// fails until the host sets this property.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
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

        /// <summary>
        /// The 'as' cast yields null for any other template type, and the first member access on it
        /// then throws NullReferenceException.
        /// </summary>
        protected FoerderVorlage_33 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_33; }
        }

        /// <summary>
        /// Refreshes only the monthly subsidy; callers must push changed inputs into Vorlage first,
        /// or the figure is computed from stale values.
        /// </summary>
        protected void Calculate()
        {
            tbZuschuss.Value = Vorlage.GetZuschuss();
        }

        /// <summary>
        /// With home purchase checked, the disability and Abwanderungsgemeinde boxes are cleared
        /// and locked, and the Zusatz field is enabled with the template's purchase amount.
        /// Unchecked, the Zusatz is zeroed and disabled, and tbFoerderhoehe is writable only with
        /// flood protection, as chkHochwasserschutz_CheckedChanged sets it.
        /// </summary>
        public void HandleErwerbZusatz()
        {
            if (chkErwerbEigenheim.Checked)
            {
                // If the handlers are attached, clearing this box runs
                // chkBehindertenmassnahmen_CheckedChanged, which re-enables pbFoerderhoehe and
                // recomputes.
                chkBehindertenmassnahmen.Checked = false;
                chkAbwanderungsgemeinde.Checked = false;
                chkAbwanderungsgemeinde.Enabled = false;
                chkBehindertenmassnahmen.Enabled = false;
                tbFoerderhoehe.ReadOnly = true;

                tbZusatz.Enabled = true;
                tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
                pbZusatz.Enabled = true;
                Vorlage.Validate();         // beim loslassen der checkbox wird der zusatz auf true de facto false, darum noch einmal eine validierung nach laden des zusatzes notwendig
            }
            else
            {
                chkAbwanderungsgemeinde.Enabled = false;
                chkBehindertenmassnahmen.Enabled = true;
                tbZusatz.Enabled = false;
                tbZusatz.Value = 0.0M;
                pbZusatz.Enabled = false;
                tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz;
            }

            Calculate();
        }

        public bool OnViewerActivate()
        {

            // Controls are filled in this order so that HandleErwerbZusatz runs after the purchase
            // checkbox holds the template's value. If OnViewerLoad has already run, setting
            // Checked here raises CheckedChanged only when the state actually changes, and those
            // handlers write the same value back and recompute.
            StringBuilder txt = null;
            // Alter
            tbAlter.Value = Vorlage.Alter;

            // Behindertenmassnahmen
            chkBehindertenmassnahmen.Checked = Vorlage.Behindertenmassnahmen;

            // Erwerb Eigenheim
            chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;

            // Shows the template's maximum eligible costs with two decimals next to the cost
            // field.
            lbMaxKosten.Text = string.Format("(förderbar {0})", Format.Betrag(Vorlage.MaxSanierungskosten, 2));

            // Sanierungskosten
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;

            // Hochwasserschutz
            chkHochwasserschutz.Checked = Vorlage.Hochwasserschutz;

            tbSanierungskosten.Value = Vorlage.Sanierungskosten;

            // Zusatz und MaxFoerderung
            HandleErwerbZusatz();

            Calculate();

            txt = new StringBuilder();
            txt.Append("Das Objekt muss mindestens ");
            txt.Append(Vorlage.MinAlter.ToString());
            txt.Append(" Jahre alt sein!");
            // The "Alter" rule key is also asserted in tbAlter_Leave, with the condition Alter <
            // MinAlter; here the condition comes from VoraussetzungenErfuellt instead.
            Vorlage.BrokenRules.Assert("Alter", txt.ToString(), !Vorlage.VoraussetzungenErfuellt);
            Vorlage.Validate();

            return true;
        }

        /// <summary>
        /// Validates again before answering, so edits made since the last validation are counted
        /// when deciding whether the panel may be left.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Each call attaches every handler again, so a second call would make each event run its
        /// handler twice.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

            chkErwerbEigenheim.CheckedChanged += new EventHandler(chkErwerbEigenheim_CheckedChanged);
            chkBehindertenmassnahmen.CheckedChanged += new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
            chkHochwasserschutz.CheckedChanged += new EventHandler(chkHochwasserschutz_CheckedChanged);
            tbAlter.Leave += new EventHandler(tbAlter_Leave);
            tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            tbFoerderhoehe.TextChanged += new EventHandler(tbFoerderhoehe_TextChanged);
            pbFoerderhoehe.Click += new EventHandler(pbFoerderhoehe_Click);

            pbZusatz.Click += new EventHandler(pbZusatz_Click);
            tbZusatz.TextChanged += new EventHandler(tbZusatz_TextChanged);

            return true;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(this.chkBehindertenmassnahmen, "Behindertenmassnahmen");
            tt.SetToolTip(this.chkErwerbEigenheim, "Erwerb Eigenheim");
            tt.SetToolTip(this.chkHochwasserschutz, "Hochwasserschutzmaßnahmen");
            tt.SetToolTip(this.tbAlter, "Alter des Objekts");
            tt.SetToolTip(this.tbFoerderhoehe, "Förderhöhe");
            tt.SetToolTip(this.tbSanierungskosten, "Sanierungskosten");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.pbFoerderhoehe, "Berechnung mittels Ökoförderung");

            tt.SetToolTip(this.pbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(this.tbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(this.lbMaxKosten, "maximal förderbar");
        }

        /// <summary>
        /// Checking the box calls ResetPunkte and disables the eco-dialog button. Unchecking
        /// re-enables the button. Either way, the Förderhöhe is reloaded from the template.
        /// </summary>
        private void chkBehindertenmassnahmen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Behindertenmassnahmen = chkBehindertenmassnahmen.Checked;

            if (chkBehindertenmassnahmen.Checked)
            {
                Vorlage.ResetPunkte();
                pbFoerderhoehe.Enabled = false;
            }
            else
            {
                pbFoerderhoehe.Enabled = true;
            }

            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }

        private void chkAbwanderungsgemeinde_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Abwanderungsgemeinde = chkAbwanderungsgemeinde.Checked;
            Calculate();
            Vorlage.Validate();
        }

        /// <summary>
        /// The flag is stored before HandleErwerbZusatz so that the Validate and Calculate it runs
        /// see the new state.
        /// </summary>
        private void chkErwerbEigenheim_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;

            HandleErwerbZusatz();

            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }

        /// <summary>
        /// Flood protection makes the Förderhöhe editable by hand; turning it off locks the field
        /// again.
        /// </summary>
        private void chkHochwasserschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Hochwasserschutz = chkHochwasserschutz.Checked;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz;
            Calculate();
        }

        /// <summary>
        /// The eco dialog opens only without flood protection. Förderhöhe is reloaded afterwards
        /// whatever the dialog returned, and a cancelled dialog skips Calculate and Validate.
        /// </summary>
        protected virtual void pbFoerderhoehe_Click(object sender, EventArgs e)
        {
            DlgOekoSanierung_eldarex dlg = null;

            if (!Vorlage.Hochwasserschutz)
            {
                dlg = new DlgOekoSanierung_eldarex();
                dlg.Vorlage = Vorlage;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    Calculate();
                    Vorlage.Validate();
                }
                dlg.Dispose();
            }

            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
        }

        /// <summary>
        /// Fills the Zusatz with the template's maximum and also writes it straight into
        /// FoerderHoeheErwerbEigenheim, so the template is updated even if no TextChanged follows.
        /// </summary>
        private void pbZusatz_Click(object sender, EventArgs e)
        {
            tbZusatz.Value = Vorlage.MaxFoerderungErwerbEigenheim;
            Vorlage.FoerderHoeheErwerbEigenheim = Vorlage.MaxFoerderungErwerbEigenheim;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }


        /// <summary>
        /// Runs on Leave rather than on every keystroke, so the age is committed only when focus
        /// leaves the box. The int cast truncates the decimal, for example 12.7 becomes 12.
        /// </summary>
        private void tbAlter_Leave(object sender, EventArgs e)
        {
            Vorlage.Alter = (int)tbAlter.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!",
                Vorlage.Alter < Vorlage.MinAlter);
            Vorlage.Validate();
        }

        /// <summary>
        /// An amount above the renovation costs is rejected with a message and not stored. For
        /// example, with costs of 50.000,00 an entry of 60.000,00 leaves Vorlage.FoerderBetrag at
        /// its previous value and the subsidy unchanged.
        /// </summary>
        private void tbFoerderhoehe_TextChanged(object sender, EventArgs e)
        {
            if (tbFoerderhoehe.Value > Vorlage.Sanierungskosten)
            {
                MessageBox.Show("Die Förderhöhe darf nicht höher als die Sanierungskosten sein!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Vorlage.FoerderBetrag = tbFoerderhoehe.Value;
                Calculate();
            }
        }

        /// <summary>
        /// Fires on every text change, so costs are stored, the Förderhöhe recomputed, and the
        /// template revalidated while the user types.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Sanierungskosten = tbSanierungskosten.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
            Vorlage.Validate();
        }

        /// <summary>
        /// Each change of the Zusatz goes into the template before the Förderhöhe is reloaded,
        /// because GetFoerderBetrag reads it from there.
        /// </summary>
        private void tbZusatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Releases the designer container, the tooltip and then the base control.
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbMaxKosten = new System.Windows.Forms.Label();
            this.pbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.GroupOptions = new System.Windows.Forms.GroupBox();
            this.chkErwerbEigenheim = new System.Windows.Forms.CheckBox();
            this.chkAbwanderungsgemeinde = new System.Windows.Forms.CheckBox();
            this.chkBehindertenmassnahmen = new System.Windows.Forms.CheckBox();
            this.chkHochwasserschutz = new System.Windows.Forms.CheckBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbAlter = new System.Windows.Forms.GroupBox();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.GroupOptions.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.gbAlter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbMaxKosten
            // 
            this.lbMaxKosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaxKosten.Location = new System.Drawing.Point(212, 18);
            this.lbMaxKosten.Name = "lbMaxKosten";
            this.lbMaxKosten.Size = new System.Drawing.Size(112, 23);
            this.lbMaxKosten.TabIndex = 11;
            this.lbMaxKosten.Text = "(förderbar 72.000,00)";
            this.lbMaxKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZusatz
            // 
            this.pbZusatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZusatz.Location = new System.Drawing.Point(214, 44);
            this.pbZusatz.Name = "pbZusatz";
            this.pbZusatz.Size = new System.Drawing.Size(18, 20);
            this.pbZusatz.TabIndex = 14;
            this.pbZusatz.Text = "<";
            // 
            // tbZusatz
            // 
            this.tbZusatz.CurrencyDecimalDigits = 2;
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            this.tbZusatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = 9;
            this.tbZusatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatz.Size = new System.Drawing.Size(100, 20);
            this.tbZusatz.TabIndex = 13;
            this.tbZusatz.Text = "0,00";
            this.tbZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZusatz
            // 
            this.lbZusatz.Location = new System.Drawing.Point(6, 40);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.Size = new System.Drawing.Size(100, 23);
            this.lbZusatz.TabIndex = 12;
            this.lbZusatz.Text = "Zusatzförderung";
            this.lbZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(275, 44);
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
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 10;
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
            this.lbSanierungskosten.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungskosten.TabIndex = 9;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 115);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(355, 32);
            this.lbHinweis.TabIndex = 20;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 10 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 19;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // GroupOptions
            // 
            this.GroupOptions.Controls.Add(this.chkErwerbEigenheim);
            this.GroupOptions.Controls.Add(this.chkAbwanderungsgemeinde);
            this.GroupOptions.Controls.Add(this.chkBehindertenmassnahmen);
            this.GroupOptions.Controls.Add(this.chkHochwasserschutz);
            this.GroupOptions.Location = new System.Drawing.Point(3, 57);
            this.GroupOptions.Name = "gb";
            this.GroupOptions.Size = new System.Drawing.Size(379, 71);
            this.GroupOptions.TabIndex = 3;
            this.GroupOptions.TabStop = false;
            this.GroupOptions.Text = "Optionen";
            // 
            // chkErwerbEigenheim
            // 
            this.chkErwerbEigenheim.Location = new System.Drawing.Point(183, 19);
            this.chkErwerbEigenheim.Name = "chkErwerbEigenheim";
            this.chkErwerbEigenheim.Size = new System.Drawing.Size(124, 24);
            this.chkErwerbEigenheim.TabIndex = 5;
            this.chkErwerbEigenheim.Text = "Erwerb Eigenheim";
            // 
            // chkAbwanderungsgemeinde
            // 
            this.chkAbwanderungsgemeinde.Location = new System.Drawing.Point(7, 43);
            this.chkAbwanderungsgemeinde.Name = "chkAbwanderungsgemeinde";
            this.chkAbwanderungsgemeinde.Size = new System.Drawing.Size(162, 24);
            this.chkAbwanderungsgemeinde.TabIndex = 6;
            this.chkAbwanderungsgemeinde.Text = "Abwanderungsgemeinde";
            // 
            // chkBehindertenmassnahmen
            // 
            this.chkBehindertenmassnahmen.Location = new System.Drawing.Point(7, 19);
            this.chkBehindertenmassnahmen.Name = "chkBehindertenmassnahmen";
            this.chkBehindertenmassnahmen.Size = new System.Drawing.Size(162, 24);
            this.chkBehindertenmassnahmen.TabIndex = 4;
            this.chkBehindertenmassnahmen.Text = "Maßnahmen für Behinderte";
            // 
            // chkHochwasserschutz
            // 
            this.chkHochwasserschutz.Location = new System.Drawing.Point(183, 41);
            this.chkHochwasserschutz.Name = "chkHochwasserschutz";
            this.chkHochwasserschutz.Size = new System.Drawing.Size(190, 24);
            this.chkHochwasserschutz.TabIndex = 7;
            this.chkHochwasserschutz.Text = "Hochwasserschutzmaßnahmen";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 18;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFoerderhoehe
            // 
            this.pbFoerderhoehe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbFoerderhoehe.Location = new System.Drawing.Point(214, 66);
            this.pbFoerderhoehe.Name = "pbFoerderhoehe";
            this.pbFoerderhoehe.Size = new System.Drawing.Size(18, 20);
            this.pbFoerderhoehe.TabIndex = 17;
            this.pbFoerderhoehe.Text = "<";
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 16;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbHinweis);
            this.gbFoerderung.Controls.Add(this.lbMaxKosten);
            this.gbFoerderung.Controls.Add(this.pbZusatz);
            this.gbFoerderung.Controls.Add(this.tbZusatz);
            this.gbFoerderung.Controls.Add(this.lbZusatz);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.tbZuschuss);
            this.gbFoerderung.Controls.Add(this.lbZuschuss);
            this.gbFoerderung.Controls.Add(this.pbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.lbFoerderbetrag);
            this.gbFoerderung.Location = new System.Drawing.Point(3, 134);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(379, 156);
            this.gbFoerderung.TabIndex = 8;
            this.gbFoerderung.TabStop = false;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(6, 64);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderbetrag.TabIndex = 15;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbAlter
            // 
            this.gbAlter.Controls.Add(this.tbAlter);
            this.gbAlter.Controls.Add(this.lbAlter);
            this.gbAlter.Location = new System.Drawing.Point(3, 3);
            this.gbAlter.Name = "gbAlter";
            this.gbAlter.Size = new System.Drawing.Size(379, 48);
            this.gbAlter.TabIndex = 0;
            this.gbAlter.TabStop = false;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(122, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(100, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(100, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_33_110701
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAlter);
            this.Controls.Add(this.GroupOptions);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_33_110701";
            this.Size = new System.Drawing.Size(390, 299);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.GroupOptions.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.gbAlter.ResumeLayout(false);
            this.gbAlter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// Controls created in InitializeComponent are protected so that derived panels can reach
        /// them.
        /// </summary>
        protected Label lbMaxKosten;
        protected XButton pbZusatz;
        protected XNumericTextBox tbZusatz;
        protected XLabel lbZusatz;
        protected System.Windows.Forms.PictureBox picBox;
        protected XNumericTextBox tbSanierungskosten;
        protected XLabel lbSanierungskosten;
        protected XLabel lbHinweis;
        protected XNumericTextBox tbZuschuss;

        protected GroupBox GroupOptions;

        protected System.Windows.Forms.CheckBox chkErwerbEigenheim;
        protected System.Windows.Forms.CheckBox chkAbwanderungsgemeinde;
        protected System.Windows.Forms.CheckBox chkBehindertenmassnahmen;

        protected XLabel lbZuschuss;
        protected XButton pbFoerderhoehe;
        protected XNumericTextBox tbFoerderhoehe;
        protected XGroupBox gbFoerderung;
        protected XLabel lbFoerderbetrag;
        protected System.Windows.Forms.CheckBox chkHochwasserschutz;
        #region Generated by Designer
        /// <summary>
        /// Only the age group box is private; its contents stay protected.
        /// </summary>
        private GroupBox gbAlter;
        protected XNumericTextBox tbAlter;
        protected XLabel lbAlter;
        #endregion
    }
}
