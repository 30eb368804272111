/*
 * Shows a FoerderVorlage_43 model and lets the user edit it through a panel of inputs,
 * recalculating the loan figures after each edit. The host assigns the model through
 * FoerderVorlage, then calls OnViewerLoad to hook up the event handlers and OnViewerActivate to
 * fill the fields. Each handler writes one edited value back to the model and calls Calculate,
 * which refreshes the three read-only monthly outputs. OnViewerActivate checks the floor-area
 * limits and tbAlter_Leave checks the minimum age, both through the model's BrokenRules.
 * OnViewerDeactivate revalidates the model and reports whether it may be left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// A WinForms panel that keeps one FoerderVorlage_43 model and the input boxes in step. The
    /// host's model object is the only state shared across calls, and every method reaches it
    /// through the Vorlage cast. Edits travel from a box into a model property, then through
    /// Calculate back into the read-only boxes. Rule checks go through the model's BrokenRules
    /// followed by Validate. OnViewerLoad must come before OnViewerActivate, because only
    /// subscribed handlers let later edits reach the model.
    /// </summary>
    public class ctlFoerderVorlage_43_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer 
    {
        /// <summary>
        /// One ToolTip instance serves every control; SetToolTip fills in its texts during
        /// OnViewerLoad.
        /// </summary>
        protected System.Windows.Forms.ToolTip HelpTips = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Untyped store behind FoerderVorlage; the Vorlage property casts it whenever it is read.
        /// </summary>
        protected object vorlage;

        /// <summary>
        /// Builds the controls only; no handler is attached yet, so the designer's starting state,
        /// such as rb5Jahre being checked, is not written into the model.
        /// </summary>
        public ctlFoerderVorlage_43_eldarex()
        {
            InitializeComponent();
        }

        #region Eigenschaften

        /// <summary>
        /// The setter accepts any object without checking it; a wrong type only shows up later,
        /// when Vorlage returns null.
        /// </summary>
        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// The control is its own viewer context, so callers of Context get this same instance.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }
        #endregion

        #region Hilfsvariablen

        /// <summary>
        /// The cast uses "as", so a null model or one of another type yields null, and every
        /// handler that reads a member through it throws NullReferenceException; a
        /// FoerderVorlage_43 must be assigned before any viewer method or event runs.
        /// </summary>
        private FoerderVorlage_43 Vorlage
        {
            get
            {
                return (FoerderVorlage as FoerderVorlage_43);
            }
        }

        #endregion
        #region Methoden

        /// <summary>
        /// Only reads results that the model derives from its current inputs; the loan amount is
        /// not refreshed here but by the two cost handlers.
        /// </summary>
        public void Calculate()
        {
            tbMtlRate.Value = Vorlage.GetMonatlicheRate();
            tbMtlAnnuitaetenzuschuss.Value = Vorlage.GetMonatlicherAnnuitaetenzuschuss();
            tbMtlBelastung.Value = Vorlage.GetMonatlicheBelastung();
        }

        /// <summary>
        /// Pushes the model into the inputs first, so that Calculate and the rules below work on
        /// the loaded values. The area rule is broken when Nutzflaeche lies outside [MinNutzfläche,
        /// MaxNutzfläche]; for example, with limits 30 and 150 an area of 160 is broken and 150
        /// passes. The age rule is not asserted here, only when tbAlter loses focus.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            StringBuilder sb = null;
            
            tbAlter.Value = Vorlage.Alter;

            tbKostenSchallschutzfenster.Value = Vorlage.KostenSchallschutzfenster;

            tbKostenWaermeschutzfenster.Value = Vorlage.KostenWaermeschutzfenster;

            // Both radio buttons sit in gbLaufzeit, so checking one clears the other; if both
            // model flags are true, the later rb5Jahre assignment wins.
            rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;

            rb5Jahre.Checked = Vorlage.Laufzeit5Jahre;

            tbZinssatz.Value = Vorlage.Zinssatz; 

            this.Calculate();

            // The message is built on every activation, even when the area passes, because Assert
            // receives the text together with the condition.
            sb = new StringBuilder();
            // Decimal.Round(x, 0) rounds to even, so a limit of 30.5 is shown as 30.
            sb.Append("Die Wohnnutzfläche muß mindestens ").Append(Decimal.Round(Vorlage.MinNutzfläche, 0)).Append(" m² und maximal ").Append(Decimal.Round(Vorlage.MaxNutzfläche, 0)).Append(" m² betragen!");
            Vorlage.BrokenRules.Assert("Nutzfläche", sb.ToString(), (Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche));
            
            // Validate runs after the Assert so that IsValid reflects the area rule just set.
            Vorlage.Validate();

            // Activation never refuses; a broken area rule shows only through the model's rules
            // and later through OnViewerDeactivate.
            return true;
        }

        /// <summary>
        /// Returns the model's validity after rules asserted earlier have been re-evaluated, so an
        /// outstanding broken rule makes this return false.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Subscribes the handlers each time it is called, so a second call would make every
        /// handler run twice per event.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // Tooltips are set before any handler is attached, so setting them cannot trigger a
            // recalculation.
            this.SetToolTip();

            // The bitmap is fetched again on each call, replacing the previous image.
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The button placed beside tbZinssatz has no other handler, so clicking it does
            // nothing before this subscription.
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            this.rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
            this.rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
            this.tbKostenWaermeschutzfenster.TextChanged += new EventHandler(tbKostenWaermeschutzfenster_TextChanged);
            this.tbKostenSchallschutzfenster.TextChanged += new EventHandler(tbKostenSchallschutzfenster_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            // Age uses Leave rather than TextChanged, which defers both the model write and the
            // age rule check until focus moves away.
            this.tbAlter.Leave += new EventHandler(tbAlter_Leave);

            return true;
        }

        /// <summary>
        /// Each SetToolTip call replaces the earlier text for that control, so calling this twice
        /// leaves one tooltip per control, not two.
        /// </summary>
        private void SetToolTip()
        {
            this.HelpTips.SetToolTip(this.pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
            this.HelpTips.SetToolTip(this.rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");
            this.HelpTips.SetToolTip(this.rb5Jahre, "Wählt als Laufzeit für das Darlehen 5 Jahre aus");
            this.HelpTips.SetToolTip(this.tbAlter, "Alter des Objekts");
            this.HelpTips.SetToolTip(this.tbDarlehenshoehe, "Höhe des Darlehens");
            this.HelpTips.SetToolTip(this.tbKostenWaermeschutzfenster, "Kosten für Wärmeschutzfenster");
            this.HelpTips.SetToolTip(this.tbKostenSchallschutzfenster, "Kosten für Schallschutzfenster");
            this.HelpTips.SetToolTip(this.tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
            this.HelpTips.SetToolTip(this.tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");
            this.HelpTips.SetToolTip(this.tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");
            this.HelpTips.SetToolTip(this.tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
        }

        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            // Replaces any typed rate with the standard rate taken from Stichtag and shows it in
            // tbZinssatz.
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;

            // The box is set from the model after the model is set, so the displayed rate is
            // exactly the stored standard rate.
            this.tbZinssatz.Value = Vorlage.Zinssatz;

            this.Calculate();
        }

        /// <summary>
        /// CheckedChanged fires on both check and uncheck, so switching the term runs both radio
        /// handlers; each handler writes its own flag, and Calculate runs twice.
        /// </summary>
        protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Laufzeit10Jahre = this.rb10Jahre.Checked;

            this.Calculate();
        }

        protected void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors rb10Jahre_CheckedChanged; the other flag changes only through the other
            // button's own event.
            Vorlage.Laufzeit5Jahre = this.rb5Jahre.Checked;

            this.Calculate();
        }

        /// <summary>
        /// Age is committed only when the field loses focus, not on every keystroke. The cast
        /// truncates toward zero, so 12.9 becomes 12. The rule breaks only when Alter is below
        /// MinAlter; with MinAlter 20, an age of 20 passes and 19 fails.
        /// </summary>
        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            Vorlage.Alter = (Int32)this.tbAlter.Value;

            // Calculate runs before the age rule is asserted, so the monthly figures follow the
            // entered age even when that age breaks the rule.
            this.Calculate();

            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", (Vorlage.Alter < Vorlage.MinAlter));
            // As in OnViewerActivate, Validate follows Assert so that IsValid is current before
            // the user moves on.
            Vorlage.Validate();
        }

        protected void tbKostenSchallschutzfenster_TextChanged(object sender, EventArgs e)
        {
            // Each cost edit first updates the model, then reads back the loan amount derived from
            // the costs, and only then recalculates, so the monthly figures use the new amount.
            Vorlage.KostenSchallschutzfenster = this.tbKostenSchallschutzfenster.Value;

            this.tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;

            this.Calculate();
        }

        protected void tbKostenWaermeschutzfenster_TextChanged(object sender, EventArgs e)
        {
            // Same order as the Schallschutz handler: model first, then the derived loan amount,
            // then the monthly figures.
            Vorlage.KostenWaermeschutzfenster = this.tbKostenWaermeschutzfenster.Value;

            this.tbDarlehenshoehe.Value = Vorlage.Darlehenshoehe;

            this.Calculate();
        }

        protected void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Unlike the age field, the rate is committed on every text change, so partial input
            // is used in Calculate at once.
            Vorlage.Zinssatz = this.tbZinssatz.Value;

            this.Calculate();
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The managed components container and the ToolTip are released here; the child
            // controls are disposed through base.Dispose.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                HelpTips.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: every numeric box starts at zero, the loan amount and the three
        /// monthly boxes are read-only and out of the tab order, and gbLaufzeit makes the two radio
        /// buttons exclusive.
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
            this.lbKostenWaermeschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenWaermeschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenSchallschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenSchallschutzfenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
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
            this.gbGasheizungen.Size = new System.Drawing.Size(433, 337);
            this.gbGasheizungen.TabIndex = 0;
            this.gbGasheizungen.TabStop = false;
            // 
            // lbMtlBelastung
            // 
            this.lbMtlBelastung.Location = new System.Drawing.Point(4, 303);
            this.lbMtlBelastung.Name = "lbMtlBelastung";
            this.lbMtlBelastung.Size = new System.Drawing.Size(215, 23);
            this.lbMtlBelastung.TabIndex = 21;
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
            this.tbMtlBelastung.Location = new System.Drawing.Point(230, 305);
            this.tbMtlBelastung.Name = "tbMtlBelastung";
            this.tbMtlBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlBelastung.NumberDigits = 9;
            this.tbMtlBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlBelastung.ReadOnly = true;
            this.tbMtlBelastung.Size = new System.Drawing.Size(92, 20);
            this.tbMtlBelastung.TabIndex = 22;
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
            this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(3, 280);
            this.lbMtlAnnuitatenzuschuss.Name = "lbMtlAnnuitatenzuschuss";
            this.lbMtlAnnuitatenzuschuss.Size = new System.Drawing.Size(216, 23);
            this.lbMtlAnnuitatenzuschuss.TabIndex = 19;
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
            this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(229, 282);
            this.tbMtlAnnuitaetenzuschuss.Name = "tbMtlAnnuitaetenzuschuss";
            this.tbMtlAnnuitaetenzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlAnnuitaetenzuschuss.NumberDigits = 9;
            this.tbMtlAnnuitaetenzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlAnnuitaetenzuschuss.ReadOnly = true;
            this.tbMtlAnnuitaetenzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbMtlAnnuitaetenzuschuss.TabIndex = 20;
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
            this.lbMtlRate.Location = new System.Drawing.Point(3, 256);
            this.lbMtlRate.Name = "lbMtlRate";
            this.lbMtlRate.Size = new System.Drawing.Size(216, 23);
            this.lbMtlRate.TabIndex = 17;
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
            this.tbMtlRate.Location = new System.Drawing.Point(229, 258);
            this.tbMtlRate.Name = "tbMtlRate";
            this.tbMtlRate.NegativeColor = System.Drawing.Color.Red;
            this.tbMtlRate.NumberDigits = 9;
            this.tbMtlRate.PositiveColor = System.Drawing.Color.Black;
            this.tbMtlRate.ReadOnly = true;
            this.tbMtlRate.Size = new System.Drawing.Size(92, 20);
            this.tbMtlRate.TabIndex = 18;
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
            this.gbDarlehen.Location = new System.Drawing.Point(6, 122);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(332, 131);
            this.gbDarlehen.TabIndex = 8;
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
            this.gbLaufzeit.TabIndex = 11;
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
            this.rb5Jahre.TabIndex = 12;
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
            this.rb10Jahre.TabIndex = 13;
            this.rb10Jahre.Text = "10 Jahre";
            this.rb10Jahre.UseVisualStyleBackColor = true;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.Location = new System.Drawing.Point(272, 99);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(20, 20);
            this.pbZinssatz.TabIndex = 16;
            this.pbZinssatz.Text = "<";
            this.pbZinssatz.UseVisualStyleBackColor = true;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(4, 98);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(115, 23);
            this.lbZinssatz.TabIndex = 14;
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
            this.tbZinssatz.TabIndex = 15;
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
            this.lbDarlehenshoehe.TabIndex = 9;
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
            this.tbDarlehenshoehe.TabIndex = 10;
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
            this.gbKosten.Controls.Add(this.lbKostenWaermeschutzfenster);
            this.gbKosten.Controls.Add(this.tbKostenWaermeschutzfenster);
            this.gbKosten.Controls.Add(this.lbKostenSchallschutzfenster);
            this.gbKosten.Controls.Add(this.tbKostenSchallschutzfenster);
            this.gbKosten.Location = new System.Drawing.Point(6, 42);
            this.gbKosten.Name = "gbKosten";
            this.gbKosten.Size = new System.Drawing.Size(332, 74);
            this.gbKosten.TabIndex = 3;
            this.gbKosten.TabStop = false;
            this.gbKosten.Text = "Kosten";
            // 
            // lbKostenWaermeschutzfenster
            // 
            this.lbKostenWaermeschutzfenster.Location = new System.Drawing.Point(9, 39);
            this.lbKostenWaermeschutzfenster.Name = "lbKostenWaermeschutzfenster";
            this.lbKostenWaermeschutzfenster.Size = new System.Drawing.Size(190, 23);
            this.lbKostenWaermeschutzfenster.TabIndex = 6;
            this.lbKostenWaermeschutzfenster.Text = "Wärmeschutzfenster";
            this.lbKostenWaermeschutzfenster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenWaermeschutzfenster
            // 
            this.tbKostenWaermeschutzfenster.CurrencyDecimalDigits = 2;
            this.tbKostenWaermeschutzfenster.CurrencyDecimalSeparator = ",";
            this.tbKostenWaermeschutzfenster.CurrencyGroupSeparator = ".";
            this.tbKostenWaermeschutzfenster.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenWaermeschutzfenster.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWaermeschutzfenster.Location = new System.Drawing.Point(228, 41);
            this.tbKostenWaermeschutzfenster.Name = "tbKostenWaermeschutzfenster";
            this.tbKostenWaermeschutzfenster.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWaermeschutzfenster.NumberDigits = 9;
            this.tbKostenWaermeschutzfenster.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWaermeschutzfenster.Size = new System.Drawing.Size(92, 20);
            this.tbKostenWaermeschutzfenster.TabIndex = 7;
            this.tbKostenWaermeschutzfenster.Text = "0,00";
            this.tbKostenWaermeschutzfenster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenWaermeschutzfenster.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenSchallschutzfenster
            // 
            this.lbKostenSchallschutzfenster.Location = new System.Drawing.Point(9, 16);
            this.lbKostenSchallschutzfenster.Name = "lbKostenSchallschutzfenster";
            this.lbKostenSchallschutzfenster.Size = new System.Drawing.Size(190, 23);
            this.lbKostenSchallschutzfenster.TabIndex = 4;
            this.lbKostenSchallschutzfenster.Text = "Schallschutzfenster";
            this.lbKostenSchallschutzfenster.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenSchallschutzfenster
            // 
            this.tbKostenSchallschutzfenster.CurrencyDecimalDigits = 2;
            this.tbKostenSchallschutzfenster.CurrencyDecimalSeparator = ",";
            this.tbKostenSchallschutzfenster.CurrencyGroupSeparator = ".";
            this.tbKostenSchallschutzfenster.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenSchallschutzfenster.ForeColor = System.Drawing.Color.Black;
            this.tbKostenSchallschutzfenster.Location = new System.Drawing.Point(228, 18);
            this.tbKostenSchallschutzfenster.Name = "tbKostenSchallschutzfenster";
            this.tbKostenSchallschutzfenster.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenSchallschutzfenster.NumberDigits = 9;
            this.tbKostenSchallschutzfenster.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenSchallschutzfenster.Size = new System.Drawing.Size(92, 20);
            this.tbKostenSchallschutzfenster.TabIndex = 5;
            this.tbKostenSchallschutzfenster.Text = "0,00";
            this.tbKostenSchallschutzfenster.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenSchallschutzfenster.Value = new decimal(new int[] {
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
            // ctlFoerderVorlage_43_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGasheizungen);
            this.Name = "ctlFoerderVorlage_43_eldarex";
            this.Size = new System.Drawing.Size(442, 349);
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

        /// <summary>
        /// The input and output boxes and the picture are protected, so derived controls can reach
        /// them; labels, group boxes and buttons stay private.
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox1;
        /// <summary>
        /// The outer group box holds every other control and is the only child added to the user
        /// control itself.
        /// </summary>
        private System.Windows.Forms.GroupBox gbGasheizungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
      /// <summary>
      /// InitializeComponent never assigns this field, so it stays null and Dispose's null check
      /// skips it.
      /// </summary>
      private System.ComponentModel.IContainer components;
      private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlBelastung;
      protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlBelastung;
      private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlAnnuitatenzuschuss;
      protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlAnnuitaetenzuschuss;
      private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMtlRate;
      protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMtlRate;
      private System.Windows.Forms.GroupBox gbDarlehen;
        private System.Windows.Forms.GroupBox gbLaufzeit;
        private System.Windows.Forms.RadioButton rb5Jahre;
        private System.Windows.Forms.RadioButton rb10Jahre;
        /// <summary>
        /// Its caption is "&lt;" and it sits right of tbZinssatz; clicking it fills that box with
        /// the standard rate.
        /// </summary>
        private System.Windows.Forms.Button pbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
        /// <summary>
        /// Unlike the money boxes, the rate box shows three decimal places and is narrower.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehenshoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehenshoehe;
        private System.Windows.Forms.GroupBox gbKosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenWaermeschutzfenster;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenWaermeschutzfenster;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenSchallschutzfenster;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenSchallschutzfenster;
    }
}
