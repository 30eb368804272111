/*
 * Binds one FoerderVorlage_44 to the form's fields: activation copies the stored age, costs, term
 * and rate into the fields, recalculates, checks the floor area and validates. Each event handler
 * writes one changed field back into the template and then calls Calculate, which reads the three
 * monthly figures from it. FoerderVorlage must hold a FoerderVorlage_44 before OnViewerLoad or
 * OnViewerActivate runs, and the handlers only work after OnViewerLoad has attached them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// Presents one loan-subsidy template as an editable panel for a host that drives it through
    /// IViewerVorlage, whose Context is the control itself. The template object is the only state
    /// the handlers share: values move from the numeric boxes into it, and the read-only result
    /// boxes and the loan amount are filled from it. Rules are checked in two steps:
    /// BrokenRules.Assert records a named rule with its message and condition, and Validate then
    /// checks the template. As a result, the age and floor-area rules take part only after their
    /// handler or activation has run.
    /// </summary>
    public class ctlFoerderVorlage_44_eldarex : UserControl, IViewerVorlage
    {
        /// <summary>
        /// Created with the control, filled by SetToolTip during OnViewerLoad, and disposed in
        /// Dispose.
        /// </summary>
        protected ToolTip ToolTips = new ToolTip();

        /// <summary>
        /// Holds the template untyped; the members below reach it only through the typed Vorlage
        /// property.
        /// </summary>
        protected object vorlage;

        private System.ComponentModel.IContainer components = null;
        protected PictureBox picBox1;
        private GroupBox gbGasheizungen;
        private XLabel lbAlter;
        protected XNumericTextBox tbAlter;
        private XLabel lbMtlBelastung;
        /// <summary>
        /// This and the other two result boxes are read-only and out of the tab order, and only
        /// Calculate writes them.
        /// </summary>
        protected XNumericTextBox tbMtlBelastung;
        private XLabel lbMtlAnnuitatenzuschuss;
        protected XNumericTextBox tbMtlAnnuitaetenzuschuss;
        private XLabel lbMtlRate;
        protected XNumericTextBox tbMtlRate;
        private GroupBox gbDarlehen;
        private GroupBox gbLaufzeit;
        /// <summary>
        /// Both radio buttons sit in gbLaufzeit, so checking one unchecks the other.
        /// </summary>
        private RadioButton rb5Jahre;
        private RadioButton rb10Jahre;
        /// <summary>
        /// Button labelled "&lt;" that loads the standard rate into tbZinssatz.
        /// </summary>
        private Button pbZinssatz;
        private XLabel lbZinssatz;
        /// <summary>
        /// This box can be edited but is left out of the tab order. It keeps three decimals, so a
        /// rate such as 2,125 is kept in full.
        /// </summary>
        protected XNumericTextBox tbZinssatz;
        private XLabel lbDarlehenshoehe;
        /// <summary>
        /// Read-only copy of Kosten; only tbKosten_TextChanged writes it.
        /// </summary>
        protected XNumericTextBox tbDarlehenshoehe;
        private XLabel lbKosten;
        protected XNumericTextBox tbKosten;


        /// <summary>
        /// Builds the controls only. The template comes later through FoerderVorlage, and the event
        /// handlers through OnViewerLoad.
        /// </summary>
        public ctlFoerderVorlage_44_eldarex()
			: base()
		{
		    //
		    // This call is required by the Windows Form Designer.
		    //
		    InitializeComponent();
		}

        /// <summary>
        /// Passes values straight through to the vorlage field with no type check and no refresh.
        /// Assigning a new template leaves the fields unchanged until OnViewerActivate runs again.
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

        #region IViewer Members

        /// <summary>
        /// Returns the control itself, so the host reaches the viewer callbacks through the same
        /// object.
        /// </summary>
        public IViewer Context
        {
			get 
			{
                return this;
			}
		}

        #endregion

        /// <summary>
        /// The as-cast yields null for any other object, and every member that uses Vorlage then
        /// throws a NullReferenceException.
        /// </summary>
        private FoerderVorlage_44 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_44;
            }
        }

        /// <summary>
        /// Takes no inputs: it only displays what the template computes, so any new field value
        /// must be written into Vorlage before this is called.
        /// </summary>
        public void Calculate()
		{
            // None of the three result boxes has a handler attached, so writing to them never
            // writes back into the template.
            tbMtlRate.Value = Vorlage.GetMonatlicheRate();
            tbMtlAnnuitaetenzuschuss.Value = Vorlage.GetMonatlicherAnnuitaetenzuschuss();
            tbMtlBelastung.Value = Vorlage.GetMonatlicheBelastung();
        }


        #region IViewer Members

        /// <summary>
        /// Wird beim Aktivieren aufgerufen; übernimmt die Daten der Vorlage in die Eingabefelder,
        /// berechnet die monatlichen Werte und prüft die Wohnnutzfläche
        /// </summary>
        /// <returns>Operation erfolgreich (true/false)</returns>
        public virtual bool OnViewerActivate()
        {
            // All inputs are copied before Calculate so the monthly figures come from the stored
            // values rather than from the designer defaults.
            tbAlter.Value = Vorlage.Alter;
            tbKosten.Value = Vorlage.Kosten;
            // The ten-year flag is set before the five-year flag. If both flags are false, neither
            // button is left checked. Once OnViewerLoad has attached the handlers, each change in
            // selection raises CheckedChanged, which writes the flag straight back and
            // recalculates.
            rb10Jahre.Checked = Vorlage.Laufzeit10Jahre;
            rb5Jahre.Checked = Vorlage.Laufzeit5Jahre;
            tbZinssatz.Value = Vorlage.Zinssatz;
            Calculate();

            // The bounds are rounded to whole numbers for the message only; decimal.Round rounds
            // halves to even, so 45.5 shows as 46 and 44.5 as 44, while the comparison below uses
            // the unrounded values.
            StringBuilder builder = new StringBuilder();
            // The message is built every time and passed to Assert whether or not the rule is
            // broken.
            builder.Append("Die Wohnnutzfläche muß mindestens ");
            builder.Append(decimal.Round(Vorlage.MinNutzfläche, 0));
            builder.Append(" m² und maximal ");
            builder.Append(decimal.Round(Vorlage.MaxNutzfläche, 0));
            builder.Append(" m² betragen!");

            // The condition is true only when the cut-off-date floor area lies below the minimum
            // or above the maximum; an area equal to either bound passes.
            Vorlage.BrokenRules.Assert(
                "Nutzfläche",
                builder.ToString(),
                (Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche ||
                 Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche));

            // Runs after the Assert so that validation includes the floor-area result just
            // recorded.
            Vorlage.Validate();

            // Always returns true; the floor-area result is reported only through BrokenRules.
            return true;
        }

        /// <summary>
        /// Wird beim Deaktivieren aufgerufen; prüft die Vorlage (Validate)
        /// </summary>
        /// <returns>Vorlage gültig (true/false)</returns>
        public virtual bool OnViewerDeactivate() 
        { 		    
            // Returning IsValid lets the caller decline to leave the panel while a rule is broken.
            Vorlage.Validate();
            return Vorlage.IsValid; 
        }

        /// <summary>
        /// Wird beim Laden aufgerufen; setzt Tooltips, Bild und Ereignisbehandlungen
        /// </summary>
        /// <returns>Operation erfolgreich (true/false)</returns>
        public virtual bool OnViewerLoad()
        {
            // Every call adds another subscription to each event, so repeated calls would run each
            // handler several times.
            SetToolTip();
            
            // Looks up the bitmap by resource namespace and name on each load.
            picBox1.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap(
                "BriraFen.Wohnbau.Resourcen.Images", "money");

            // Six events are wired in total. The loan amount and result boxes get none, so only
            // these inputs feed the template.
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);
            rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);

            tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            tbAlter.Leave += new EventHandler(tbAlter_Leave);

            return true;
        }

        /// <summary>
        /// Sets German help texts on the button, the radio buttons and all numeric boxes. The
        /// labels and the picture get none.
        /// </summary>
        private void SetToolTip()
        {
            ToolTips.SetToolTip(this.pbZinssatz, "Wählt einen Standardzinssatz für das Darlehen");
            ToolTips.SetToolTip(this.rb10Jahre, "Wählt als Laufzeit für das Darlehen 10 Jahre aus");
            ToolTips.SetToolTip(this.rb5Jahre, "Wählt als Laufzeit für das Darlehen 5 Jahre aus");
            ToolTips.SetToolTip(this.tbAlter, "Alter des Objekts");
            ToolTips.SetToolTip(this.tbDarlehenshoehe, "Höhe des Darlehens");
            ToolTips.SetToolTip(this.tbKosten, "Kosten für sonstige Installationen und Nebenarbeiten");
            ToolTips.SetToolTip(this.tbMtlRate, "Höhe der monatlichen Rate für das Darlehen");
            ToolTips.SetToolTip(this.tbMtlAnnuitaetenzuschuss, "Höhe der monatlichen Annuitätenzuschüsse für das Darlehen");
            ToolTips.SetToolTip(this.tbMtlBelastung, "Höhe der monatlichen Belastung für das Darlehen");
            ToolTips.SetToolTip(this.tbZinssatz, "Höhe des Zinssatzes für das Darlehen");
        }    

        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            // Takes the standard rate from the template's cut-off data, stores it first and then
            // shows it in the field.
            Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatzSanierungWohnungen;
            tbZinssatz.Value = Vorlage.Zinssatz;
            Calculate();
        }

        protected void rb10Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the term raises CheckedChanged on both radio buttons, one unchecking and
            // one checking, so each writes only its own flag and Calculate runs twice.
            Vorlage.Laufzeit10Jahre = this.rb10Jahre.Checked;
            Calculate();
        }

        protected void rb5Jahre_CheckedChanged(object sender, EventArgs e)
        {
            // Writes only the five-year flag; rb10Jahre's own handler keeps the ten-year flag.
            Vorlage.Laufzeit5Jahre = this.rb5Jahre.Checked;
            Calculate();
        }

        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            // The cast drops any fraction, so 12.7 becomes 12. The age is read only when focus
            // leaves the field, not while the user types.
            Vorlage.Alter = (int)tbAlter.Value;
            // Calculate runs before the age rule is asserted, so the figures update even when the
            // age is too low.
            Calculate();

            // The rule is broken only when the age is below MinAlter; an age equal to the minimum
            // passes.
            Vorlage.BrokenRules.Assert(
                "Alter",
                "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!",
                (Vorlage.Alter < Vorlage.MinAlter));

            // Runs after the Assert so that the age result is part of the check. With MinAlter 5,
            // an age of 3 fails.
            Vorlage.Validate();
        }

        protected void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // The loan amount always equals the costs; entering 8.000,00 shows a loan of 8.000,00.
            Vorlage.Kosten = tbKosten.Value;
            tbDarlehenshoehe.Value = Vorlage.Kosten;
            Calculate();
        }

        protected void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so the figures follow each keystroke.
            Vorlage.Zinssatz = tbZinssatz.Value;
            Calculate();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container only when it exists and disposal is explicit, then hands
        /// over to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // ToolTips is disposed only when disposing is true; on the finalizer path it is
                // left alone.
                ToolTips.Dispose();
            }
            // The base call comes last, after this control has released its own components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the rate with three decimals, the amounts with two and the age with none. The
        /// result fields and the loan amount are read-only, and the five-year term is checked by
        /// default.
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
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbGasheizungen.SuspendLayout();
            this.gbDarlehen.SuspendLayout();
            this.gbLaufzeit.SuspendLayout();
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
            this.gbGasheizungen.Controls.Add(this.lbKosten);
            this.gbGasheizungen.Controls.Add(this.tbKosten);
            this.gbGasheizungen.Controls.Add(this.lbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.tbMtlBelastung);
            this.gbGasheizungen.Controls.Add(this.lbMtlAnnuitatenzuschuss);
            this.gbGasheizungen.Controls.Add(this.tbMtlAnnuitaetenzuschuss);
            this.gbGasheizungen.Controls.Add(this.lbMtlRate);
            this.gbGasheizungen.Controls.Add(this.tbMtlRate);
            this.gbGasheizungen.Controls.Add(this.gbDarlehen);
            this.gbGasheizungen.Controls.Add(this.picBox1);
            this.gbGasheizungen.Controls.Add(this.lbAlter);
            this.gbGasheizungen.Controls.Add(this.tbAlter);
            this.gbGasheizungen.Location = new System.Drawing.Point(3, 3);
            this.gbGasheizungen.Name = "gbGasheizungen";
            this.gbGasheizungen.Size = new System.Drawing.Size(433, 279);
            this.gbGasheizungen.TabIndex = 0;
            this.gbGasheizungen.TabStop = false;
            // 
            // lbMtlBelastung
            // 
            this.lbMtlBelastung.Location = new System.Drawing.Point(7, 248);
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
            this.tbMtlBelastung.Location = new System.Drawing.Point(233, 250);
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
            this.lbMtlAnnuitatenzuschuss.Location = new System.Drawing.Point(6, 225);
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
            this.tbMtlAnnuitaetenzuschuss.Location = new System.Drawing.Point(232, 227);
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
            this.lbMtlRate.Location = new System.Drawing.Point(6, 201);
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
            this.tbMtlRate.Location = new System.Drawing.Point(232, 203);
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
            this.gbDarlehen.Location = new System.Drawing.Point(9, 67);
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
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(6, 39);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(190, 23);
            this.lbKosten.TabIndex = 4;
            this.lbKosten.Text = "Kosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKosten
            // 
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(234, 41);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(92, 20);
            this.tbKosten.TabIndex = 5;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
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
            // ctlFoerderVorlage_44_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbGasheizungen);
            this.Name = "ctlFoerderVorlage_44_eldarex";
            this.Size = new System.Drawing.Size(442, 289);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbGasheizungen.ResumeLayout(false);
            this.gbGasheizungen.PerformLayout();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbLaufzeit.ResumeLayout(false);
            this.gbLaufzeit.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
