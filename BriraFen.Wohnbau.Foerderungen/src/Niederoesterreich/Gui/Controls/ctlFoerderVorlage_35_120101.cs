/*
 * Binds a FoerderVorlage_35 object to a form of number boxes and check boxes for a renovation
 * subsidy. Each handler writes the edited control's value into the object, reads the subsidy
 * amount back from GetFoerderBetrag into tbFoerderhoehe, and then Calculate shows GetZuschuss in
 * the read-only tbZuschuss. The host sets FoerderVorlage first, then calls OnViewerLoad once to
 * attach tool tips, the image and the event handlers, and calls OnViewerActivate to copy the
 * object's values into the controls. OnViewerDeactivate validates the object and reports whether
 * the view may be left. Every member that touches Vorlage throws if no object was set.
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
	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_35_120101.
	/// </summary>
	public class ctlFoerderVorlage_35_120101 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		#region Private Variablen

		protected System.Windows.Forms.Label lbMaxKosten;
		protected XButton pbZusatz;
		protected XNumericTextBox tbZusatz;
		protected XLabel lbZusatz;
		protected PictureBox picBox;
		protected XNumericTextBox tbSanierungskosten;
		protected XLabel lbSanierungskosten;
        protected XLabel lbHinweis;
		protected XNumericTextBox tbZuschuss;
		protected GroupBox gbOptionen;
		protected CheckBox chkErwerbEigenheim;
		protected CheckBox chkAbwanderungsgemeinde;
		protected CheckBox chkBehindertenmassnahmen;
		protected XLabel lbZuschuss;
		protected XButton pbFoerderhoehe;
		protected XNumericTextBox tbFoerderhoehe;
		protected XGroupBox gbFoerderung;
		protected XLabel lbFoerderbetrag;
        protected CheckBox chkHochwasserschutz;


        /// <summary>
        /// Holds the tool tips that SetToolTips assigns; it is created together with the control.
        /// </summary>
        private ToolTip tt = new ToolTip();
        /// <summary>
        /// Holds the object given through FoerderVorlage; it stays null until the host sets it.
        /// </summary>
        private object vorlage = null;

        /// <summary>
        ///  Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbAlter;
        protected XNumericTextBox tbAlter;
        protected XLabel lbAlter;

        #endregion Private Variablen

        public ctlFoerderVorlage_35_120101()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }
        public IViewer Context
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// Reading before a value was set throws a NullReferenceException with a message instead of
        /// returning null, so a missing setup shows up at the first access; the setter accepts any
        /// object, null included.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                if (this.vorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }
        /// <summary>
        /// Uses as, so an object of another type gives null here and the next member access on it
        /// throws a NullReferenceException.
        /// </summary>
        protected FoerderVorlage_35 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_35;
            }
        }

        /// <summary>
        /// Only refreshes the monthly grant display from whatever the object holds, so callers must
        /// store their changed input in Vorlage before calling it.
        /// </summary>
        protected void Calculate()
        {

            tbZuschuss.Value = Vorlage.GetZuschuss();
        }

        /// <summary>
        /// Switches the extra grant fields by the home purchase box. When it is checked, the
        /// disabled-measures option is cleared and locked and the extra grant box is loaded from
        /// FoerderHoeheErwerbEigenheim. When it is unchecked, the option is unlocked and the extra
        /// grant is reset to zero and tbFoerderhoehe is writable only with flood protection. Both
        /// branches end with Calculate.
        /// </summary>
        public void HandleErwerbZusatz()
        {
            if (chkErwerbEigenheim.Checked)
            {
                // If the option was checked and handlers are attached, clearing it raises its
                // CheckedChanged handler, which writes false into Vorlage.Behindertenmassnahmen
                // and recomputes the amount.
                chkBehindertenmassnahmen.Checked = false;
                chkBehindertenmassnahmen.Enabled = false;
                tbFoerderhoehe.ReadOnly = true;
                tbZusatz.Enabled = true;
                tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
                pbZusatz.Enabled = true;
                Vorlage.Validate();
            }
            else
            {
                chkBehindertenmassnahmen.Enabled = true;
                tbZusatz.Enabled = false;
                tbZusatz.Value = 0.0M;
                pbZusatz.Enabled = false;
                tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz;
            }
            Calculate();
        }

        #region Interface Methods
        /// <summary>
        /// Copies the stored values into the controls, then records the minimum age rule with a
        /// message built from MinAlter. For MinAlter 20 the message reads "Das Objekt muss
        /// mindestens 20 Jahre alt sein!".
        /// </summary>
        public bool OnViewerActivate()
        {
            StringBuilder sb = null;
            tbAlter.Value = Vorlage.Alter;
            chkBehindertenmassnahmen.Checked = Vorlage.Behindertenmassnahmen;
            // Setting Checked raises CheckedChanged only when the value differs; once handlers are
            // attached, that handler writes the same value back into Vorlage.
            chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;
            chkAbwanderungsgemeinde.Checked = Vorlage.Abwanderungsgemeinde;
            // Replaces the designer's placeholder text with "förderbar " plus MaxSanierungskosten
            // formatted to two decimals, wrapped in parentheses.
            lbMaxKosten.Text = String.Format("({0})", String.Concat("förderbar ", Format.Betrag(Vorlage.MaxSanierungskosten, 2)));
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            chkHochwasserschutz.Checked = Vorlage.Hochwasserschutz;
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;
            // Runs after the check boxes are set, so the extra grant fields follow the loaded
            // purchase flag.
            HandleErwerbZusatz();
            Calculate();
            sb = new StringBuilder();
            sb.Append("Das Objekt muss mindestens ");
            sb.Append(Vorlage.MinAlter.ToString());
            sb.Append(" Jahre alt sein!");
            Vorlage.BrokenRules.Assert("Alter", sb.ToString(), !Vorlage.VoraussetzungenErfuellt);
            Vorlage.Validate();

            return true;
        }
        /// <summary>
        /// Validates before reading IsValid, so the answer reflects the latest input.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        /// <summary>
        /// Handlers are attached here rather than in the constructor, so designer defaults and
        /// values set before this call do not reach Vorlage. Call it once: each call adds the
        /// handlers again, and every event would then run them more than once.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
            chkErwerbEigenheim.CheckedChanged += new System.EventHandler(this.chkErwerbEigenheim_CheckedChanged);
            chkBehindertenmassnahmen.CheckedChanged += new System.EventHandler(this.chkBehindertenmassnahmen_CheckedChanged);
            chkHochwasserschutz.CheckedChanged += new System.EventHandler(this.chkHochwasserschutz_CheckedChanged);
            chkAbwanderungsgemeinde.CheckedChanged += new System.EventHandler(this.chkAbwanderungsgemeinde_CheckedChanged);
            tbAlter.Leave += new System.EventHandler(this.tbAlter_Leave);
            tbSanierungskosten.TextChanged += new System.EventHandler(this.tbSanierungskosten_TextChanged);
            tbFoerderhoehe.TextChanged += new System.EventHandler(this.tbFoerderhoehe_TextChanged);
            pbFoerderhoehe.Click += new System.EventHandler(this.pbFoerderhoehe_Click);
            pbZusatz.Click += new System.EventHandler(this.pbZusatz_Click);
            tbZusatz.TextChanged += new System.EventHandler(this.tbZusatz_TextChanged);
            return true;
        }
        private void SetToolTips()
        {
            tt.SetToolTip(chkBehindertenmassnahmen, "Behindertenmassnahmen");
            tt.SetToolTip(chkErwerbEigenheim, "Erwerb Eigenheim");
            tt.SetToolTip(chkHochwasserschutz, "Hochwasserschutzmaßnahmen");
            tt.SetToolTip(tbAlter, "Alter des Objekts");
            tt.SetToolTip(tbFoerderhoehe, "Förderhöhe");
            tt.SetToolTip(tbSanierungskosten, "Sanierungskosten");
            tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(pbFoerderhoehe, "Berechnung mittels Ökoförderung");
            tt.SetToolTip(pbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(tbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(lbMaxKosten, "maximal förderbar");
        }
        #endregion Interface Methods
        /// <summary>
        /// Turning the option on calls ResetPunkte and disables the eco calculation button, so the
        /// amount can no longer come from that dialog. Turning it off enables the button again. In
        /// both cases the amount is recomputed after the flag is stored.
        /// </summary>
        private void chkBehindertenmassnahmen_CheckedChanged(object sender, System.EventArgs e)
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
        private void chkAbwanderungsgemeinde_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Abwanderungsgemeinde = chkAbwanderungsgemeinde.Checked;
            Calculate();
            Vorlage.Validate();
        }
        /// <summary>
        /// Stores the flag before HandleErwerbZusatz, so the extra grant and the recomputed amount
        /// both use the new value.
        /// </summary>
        private void chkErwerbEigenheim_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;
            HandleErwerbZusatz();
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }

        private void chkHochwasserschutz_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.Hochwasserschutz = chkHochwasserschutz.Checked;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            // The amount box can be edited only with flood protection; without it the amount is
            // computed and the box stays read-only.
            tbFoerderhoehe.ReadOnly = !Vorlage.Hochwasserschutz;
            Calculate();
        }
        /// <summary>
        /// Opens the eco renovation dialog on the same Vorlage only while flood protection is off,
        /// and recomputes and validates only when the dialog ends with OK. The amount is read back
        /// in every case, including after Cancel or with flood protection on. The method is
        /// virtual, so derived controls can replace it.
        /// </summary>
        protected virtual void pbFoerderhoehe_Click(object sender, System.EventArgs e)
        {
            DlgOekoSanierung_120101 dlgOekoSanierung;
            if (!Vorlage.Hochwasserschutz)
            {
                dlgOekoSanierung = new DlgOekoSanierung_120101();
                dlgOekoSanierung.Vorlage = Vorlage;
                if (dlgOekoSanierung.ShowDialog() == DialogResult.OK)
                {
                    Calculate();
                    Vorlage.Validate();
                }
                dlgOekoSanierung.Dispose();
            }
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
        }

        /// <summary>
        /// Writes the maximum extra grant into both the box and the object, then recomputes the
        /// amount and the monthly grant with it.
        /// </summary>
        private void pbZusatz_Click(object sender, System.EventArgs e)
        {
            tbZusatz.Value = Vorlage.MaxFoerderungErwerbEigenheim;
            Vorlage.FoerderHoeheErwerbEigenheim = Vorlage.MaxFoerderungErwerbEigenheim;

            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }
        /// <summary>
        /// Runs when focus leaves the age box, not on each keystroke. The cast to int cuts off any
        /// fraction, so 20.7 becomes 20. The age rule is then asserted with a message built from
        /// MinAlter, and Validate runs.
        /// </summary>
        private void tbAlter_Leave(object sender, System.EventArgs e)
        {
            Vorlage.Alter = (int)tbAlter.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", (Vorlage.Alter < Vorlage.MinAlter));
            Vorlage.Validate();
        }
        /// <summary>
        /// Compares against Vorlage.Sanierungskosten, not against the costs box. Example: with
        /// costs of 50000, entering 60000 shows the error and leaves FoerderBetrag unchanged while
        /// the box keeps showing 60000; entering 40000 stores it and updates the monthly grant.
        /// </summary>
        private void tbFoerderhoehe_TextChanged(object sender, System.EventArgs e)
        {
            if (tbFoerderhoehe.Value > Vorlage.Sanierungskosten)
            {
                MessageBox.Show("Die Förderhöhe darf nicht höher als die Sanierungskosten sein!", "Fehler",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Vorlage.FoerderBetrag = tbFoerderhoehe.Value;
                Calculate();
            }
        }
        /// <summary>
        /// Stores the costs first so that the range check in tbFoerderhoehe_TextChanged sees the
        /// new value if setting the amount raises that handler; this runs on every text change.
        /// </summary>
        private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Sanierungskosten = tbSanierungskosten.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
            Vorlage.Validate();
        }

        /// <summary>
        /// Every text change stores the extra grant, then recomputes the amount and the monthly
        /// grant from it.
        /// </summary>
        private void tbZusatz_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            Calculate();
        }
        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal; when disposing is false,
            // only the base class runs.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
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
            this.gbOptionen = new System.Windows.Forms.GroupBox();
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
            this.gbOptionen.SuspendLayout();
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
            this.tbZusatz.CurrencyDecimalDigits = ((int)(2u));
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            this.tbZusatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = ((int)(9u));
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
            this.tbSanierungskosten.CurrencyDecimalDigits = ((int)(2u));
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = ((int)(9u));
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
            this.tbZuschuss.CurrencyDecimalDigits = ((int)(2u));
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = ((int)(9u));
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
            // gbOptionen
            // 
            this.gbOptionen.Controls.Add(this.chkErwerbEigenheim);
            this.gbOptionen.Controls.Add(this.chkAbwanderungsgemeinde);
            this.gbOptionen.Controls.Add(this.chkBehindertenmassnahmen);
            this.gbOptionen.Controls.Add(this.chkHochwasserschutz);
            this.gbOptionen.Location = new System.Drawing.Point(3, 57);
            this.gbOptionen.Name = "gb";
            this.gbOptionen.Size = new System.Drawing.Size(379, 71);
            this.gbOptionen.TabIndex = 3;
            this.gbOptionen.TabStop = false;
            this.gbOptionen.Text = "Optionen";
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
            this.tbFoerderhoehe.CurrencyDecimalDigits = ((int)(2u));
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = ((int)(9u));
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
            this.tbAlter.CurrencyDecimalDigits = ((int)(0u));
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(122, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = ((int)(9u));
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
            // ctlFoerderVorlage_35_120101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAlter);
            this.Controls.Add(this.gbOptionen);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_33_110701";
            this.Size = new System.Drawing.Size(390, 299);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbOptionen.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.gbAlter.ResumeLayout(false);
            this.gbAlter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
