/*
 * Shows the sustainability measures of a housing-subsidy case as ticks with point boxes, and keeps
 * them in step with a SubsidyTemplate that must be assigned to Vorlage before the viewer callbacks
 * run. OnViewerLoad fills the fixed point values and wires the event handlers. OnViewerActivate
 * then copies the template's ticks and the two editable values into the controls and shows the sum
 * and base points. After that, every tick or edit writes straight into the template and calls
 * Calculate, which asks the template for the new total.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    using BriraFen.Wohnbau.Client.Common.Controls;
    using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Viewer panel whose only state is the template reference; all scoring is left to
    /// SubsidyTemplate.GetPunkte.
    /// </summary>
    public class EcoPointsControl : Client.Common.Controls.ctlBaseClass, IViewer
    {
        /// <summary>
        /// Template being edited; the control reads from it and writes into it, so changes land in
        /// it at once with no separate save step.
        /// </summary>
        private FoerderVorlage_11 vorlage;
        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing it in Dispose also
        /// releases the tooltip.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// The designer text is replaced by OnViewerActivate and by every Calculate call, so it
        /// does not remain once the panel has been activated.
        /// </summary>
        protected XLabel lbSummePunkte;
        /// <summary>
        /// The designer text uses different wording from the runtime format, and only
        /// OnViewerActivate overwrites it.
        /// </summary>
        protected XLabel lbBasisPunkte;
        /// <summary>
        /// The limit beside the materials box is caption text only; no code in this class reads it
        /// or compares the typed value with it.
        /// </summary>
        protected XLabel lbMaxOekoBau;
        /// <summary>
        /// This is also caption text only, and the roof handlers do not check the typed value
        /// against it.
        /// </summary>
        protected XLabel lbMaxDach;
        private XLabel xLabel4;
        /// <summary>
        /// One of the two point boxes the designer leaves writable; its TextChanged handler writes
        /// its value into the template.
        /// </summary>
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkbegruentesDach;
        private XLabel xLabel9;
        protected GroupBox gbPunkte;
        protected XNumericTextBox tbGartengestaltung;
        protected CheckBox chkGartengestaltung;
        /// <summary>
        /// This is the other writable point box. It is paired with chkbegruentesDach the same way
        /// the materials box is paired with chkOekoBaustoffe.
        /// </summary>
        protected XNumericTextBox tbBegruentesDach;
        private XLabel xLabel6;
        /// <summary>
        /// This box is read-only like the other fixed boxes and has no handler, so its value goes
        /// only from template to control, once, in OnViewerLoad.
        /// </summary>
        protected XNumericTextBox tbRegenwasser;
        protected CheckBox chkRegenwasser;
        private XLabel xLabel5;
        protected XNumericTextBox tbBerechnung;
        protected CheckBox chkBerechnung;
        private XLabel xLabel7;
        protected XNumericTextBox tbSicherheitspaket;
        protected CheckBox chkSicherheitspaket;
        private XLabel xLabel3;
        protected XNumericTextBox tbWohnraumlueftung;
        protected CheckBox chkWohnraumlueftung;
        private XLabel xLabel2;
        protected XNumericTextBox tbKachelofen;
        protected CheckBox chkKachelofen;
        private XLabel xLabel1;
        protected XNumericTextBox tbWaermepumpe;
        protected CheckBox chkWaermepumpe;
        private XLabel lbPunkte;
        protected XNumericTextBox tbHeizung;
        protected CheckBox chkHeizung;
        private XLabel xLabel10;
        private XLabel xLabel8;
        protected XNumericTextBox tbWohnraumlueftungOhneWRG;
        protected CheckBox chkWohnraumlueftungOhneWRG;
        /// <summary>
        /// The tooltip is attached only to chkOekoBaustoffe; its delays, icon and title are set in
        /// InitializeComponent.
        /// </summary>
        private ToolTip toolTip1;

        public EcoPointsControl()
        {
            // Creates every child control with no handlers attached, so the designer's initial
            // Value and Checked settings write nothing into the template, and Vorlage need not be
            // set yet.
            this.InitializeComponent();
        }

        /// <summary>
        /// The control is its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get
            {
                // Because this returns the control itself, the host uses the same object both as
                // the viewer and as its context.
                return this;
            }
        }

        /// <summary>
        /// The getter throws while no template is set, so the host must assign one before calling
        /// OnViewerLoad or OnViewerActivate.
        /// </summary>
        public FoerderVorlage_11 Vorlage
        {
            get
            {
                // The check reads the field on every access, so assigning null later makes each
                // following read throw again.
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
        /// Fills the read-only point boxes once, then subscribes the handlers. Setting these values
        /// does not write back, because neither the boxes filled here nor any other control has a
        /// handler attached yet at this point.
        /// </summary>
        public bool OnViewerLoad()
        {
            // This is the first read through the getter. If no template was assigned, loading
            // stops here with the exception before any handler is attached.
            this.tbGartengestaltung.Value = this.Vorlage.GartenWert;
            this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
            this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
            this.tbKachelofen.Value = this.Vorlage.KachelofenWert;
            this.tbRegenwasser.Value = this.Vorlage.RegenwasserWert;
            this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
            this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
            this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
            // Reads the field directly; the getter calls on the lines above have already thrown if
            // it were null.
            this.tbWohnraumlueftungOhneWRG.Value = this.vorlage.WohnraumlueftungOhneWrgWert;

            // These subscriptions are in place before OnViewerActivate runs. Its checkbox and
            // value assignments therefore fire the handlers, which write the same values back into
            // the template and refresh the sum label.
            this.tbOekoBaustoffe.TextChanged += new EventHandler(this.tbOekoBaustoffe_TextChanged);
            // OnViewerLoad should run once per control. A second call adds every handler again, so
            // each later change would be written and recalculated twice.
            this.tbBegruentesDach.TextChanged += new EventHandler(this.tbBegruentesDach_TextChanged);
            this.chkbegruentesDach.CheckedChanged += new EventHandler(this.chkbegruentesDach_CheckedChanged);
            this.chkBerechnung.CheckedChanged += new EventHandler(this.chkBerechnung_CheckedChanged);
            this.chkGartengestaltung.CheckedChanged += new EventHandler(this.chkGartengestaltung_CheckedChanged);
            this.chkHeizung.CheckedChanged += new EventHandler(this.chkHeizung_CheckedChanged);
            this.chkKachelofen.CheckedChanged += new EventHandler(this.chkKachelofen_CheckedChanged);
            this.chkOekoBaustoffe.CheckedChanged += new EventHandler(this.chkOekoBaustoffe_CheckedChanged);
            this.chkRegenwasser.CheckedChanged += new EventHandler(this.chkRegenwasser_CheckedChanged);
            this.chkSicherheitspaket.CheckedChanged += new EventHandler(this.chkSicherheitspaket_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chkWaermepumpe_CheckedChanged);
            this.chkWohnraumlueftung.CheckedChanged += new EventHandler(this.chkWohnraumlueftung_CheckedChanged);
            this.chkWohnraumlueftungOhneWRG.CheckedChanged += new EventHandler(this.chkWohnraumlueftungOhneWRG_CheckedChanged);

            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Nothing needs saving on deactivation, because every handler has already written its
            // change into the template.
            return true;
        }

        /// <summary>
        /// Runs on each activation and reloads the ticks from the template, so changes made
        /// elsewhere to the same template appear when the panel is shown again.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. For
            // example, if chkHeizung is unticked and the template's Heizung is false, no handler
            // runs for that row.
            this.chkbegruentesDach.Checked = this.Vorlage.GruenesDach;
            this.chkBerechnung.Checked = this.Vorlage.Berechnung;
            this.chkGartengestaltung.Checked = this.Vorlage.Gartengestaltung;
            this.chkHeizung.Checked = this.Vorlage.Heizung;
            this.chkKachelofen.Checked = this.Vorlage.Kachelofen;
            this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
            this.chkRegenwasser.Checked = this.Vorlage.Regenwasser;
            this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
            // Uses the field; the getter calls above have already thrown if it were null.
            this.chkWohnraumlueftungOhneWRG.Checked = this.vorlage.WohnraumlueftungOhneWrg;

            // Only ecological materials and green roof take typed points. Their boxes are enabled
            // only while their tick is set; all other boxes are read-only from the designer.
            this.tbOekoBaustoffe.Enabled = this.chkOekoBaustoffe.Checked;
            // Enabling follows the tick just read back, so a box whose measure is unticked stays
            // greyed while its stored points are kept in the template.
            this.tbBegruentesDach.Enabled = this.chkbegruentesDach.Checked;
            // Assigning Value changes the box text and fires TextChanged. That stores the value
            // again, cast to int, and recalculates.
            this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
            this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;

            // The sum comes from GetPunkte. The base-points label is refreshed only here, not by
            // Calculate.
            this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
            this.lbBasisPunkte.Text = string.Format("Punkte für EKZ: {0}", this.Vorlage.BasisPunkte);
            // Always returns true. Failures surface only as exceptions from the template or its
            // getter.
            return true;
        }

        /// <summary>
        /// Casts the box value to int, which drops any fraction, then recalculates. With MaxLength
        /// 2 the entry has at most two characters; for example, typing 12 stores 12.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates toward zero, so 4.9 would be stored as 4 and -2.5 as -2. The
            // designer sets zero decimal digits for this box.
            this.Vorlage.OekoBaustoffeWert = (int)this.tbOekoBaustoffe.Value;
            // The value is stored before this call, so GetPunkte sees the new value; swapping the
            // two lines would show the previous total.
            this.Calculate();
        }

        /// <summary>
        /// Same flow as the materials box, for the green-roof points.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            this.Vorlage.GruenesDachWert = (int)this.tbBegruentesDach.Value;
            // As with the materials box, the label shows the new roof points only because the
            // store comes before this call.
            this.Calculate();
        }

        /// <summary>
        /// Stores the tick, enables or disables the points box, then recalculates. Unticking leaves
        /// GruenesDachWert in the template unchanged; only the flag changes.
        /// </summary>
        private void chkbegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored before Calculate, so the total gains or loses the roof points
            // immediately.
            this.Vorlage.GruenesDach = this.chkbegruentesDach.Checked;
            this.tbBegruentesDach.Enabled = this.chkbegruentesDach.Checked;
            // Because GruenesDachWert is never cleared, ticking the roof again later brings back
            // the earlier points.
            this.Calculate();
        }

        /// <summary>
        /// The plain measures follow this pattern: store the flag, then recalculate, with no box to
        /// enable because their points are fixed.
        /// </summary>
        private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Berechnung = this.chkBerechnung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// The garden points come from GartenWert, set once at load. Its read-only box has no
        /// handler, so only the flag changes here.
        /// </summary>
        private void chkGartengestaltung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Gartengestaltung = this.chkGartengestaltung.Checked;
            this.Calculate();
        }

        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Heizung = this.chkHeizung.Checked;
            this.Calculate();
        }

        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Kachelofen = this.chkKachelofen.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Like the green-roof tick, this toggles the editable box together with the flag.
        /// </summary>
        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
            // Disabling the box stops further typing but keeps OekoBaustoffeWert in the template,
            // the same as for the roof.
            this.tbOekoBaustoffe.Enabled = this.chkOekoBaustoffe.Checked;
            this.Calculate();
        }

        private void chkRegenwasser_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Regenwasser = this.chkRegenwasser.Checked;
            this.Calculate();
        }

        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
            this.Calculate();
        }

        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Calculate();
        }

        /// <summary>
        /// The ventilation ticks with and without heat recovery are independent. Neither handler
        /// clears the other, so both flags can be true at once, and GetPunkte decides how that
        /// counts.
        /// </summary>
        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Writes through the field rather than the property, so it does not pass the getter's
        /// check.
        /// </summary>
        private void chkWohnraumlueftungOhneWRG_CheckedChanged(object sender, EventArgs e)
        {
            this.vorlage.WohnraumlueftungOhneWrg = this.chkWohnraumlueftungOhneWRG.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Refreshes only the total; GetPunkte is assumed to account for the flags and values just
        /// written.
        /// </summary>
        private void Calculate()
        {
            // Uses the same format string as OnViewerActivate. Change both together, or the label
            // wording will switch after the first edit.
            this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
        }

        /// <summary>
        /// components owns the tooltip, so disposing it releases the tooltip along with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created at the start of InitializeComponent, so it is null only if
            // construction stopped before that point.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Runs whether disposing is true or false. When it is false, the components container
            // is left untouched and only the base class is called.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: one group box holding every measure row. Each row has a tick, a
        /// two-character numeric box with no decimal digits and a "Punkte" caption. The tooltip
        /// text for ecological materials is loaded from the control's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EcoPointsControl));
            this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkbegruentesDach = new System.Windows.Forms.CheckBox();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftungOhneWRG = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftungOhneWRG = new System.Windows.Forms.CheckBox();
            this.tbGartengestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGartengestaltung = new System.Windows.Forms.CheckBox();
            this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRegenwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkRegenwasser = new System.Windows.Forms.CheckBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkKachelofen = new System.Windows.Forms.CheckBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gbPunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(227, 294);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 33;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(3, 294);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(194, 23);
            this.lbBasisPunkte.TabIndex = 32;
            this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(252, 259);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 29;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(252, 233);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 25;
            this.lbMaxDach.Text = "(max. 5)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(334, 255);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 31;
            this.xLabel4.Text = "Punkte";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekoBaustoffe
            // 
            this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
            this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
            this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
            this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(308, 259);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 30;
            this.tbOekoBaustoffe.Text = "0";
            this.tbOekoBaustoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekoBaustoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkOekoBaustoffe
            // 
            this.chkOekoBaustoffe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(6, 259);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(168, 24);
            this.chkOekoBaustoffe.TabIndex = 28;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            this.toolTip1.SetToolTip(this.chkOekoBaustoffe, resources.GetString("chkOekoBaustoffe.ToolTip"));
            // 
            // chkbegruentesDach
            // 
            this.chkbegruentesDach.Location = new System.Drawing.Point(6, 235);
            this.chkbegruentesDach.Name = "chkbegruentesDach";
            this.chkbegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkbegruentesDach.TabIndex = 24;
            this.chkbegruentesDach.Text = "begrüntes Dach";
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(334, 207);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(46, 23);
            this.xLabel9.TabIndex = 23;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.xLabel8);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWRG);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWRG);
            this.gbPunkte.Controls.Add(this.lbSummePunkte);
            this.gbPunkte.Controls.Add(this.lbBasisPunkte);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkbegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel9);
            this.gbPunkte.Controls.Add(this.tbGartengestaltung);
            this.gbPunkte.Controls.Add(this.chkGartengestaltung);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel6);
            this.gbPunkte.Controls.Add(this.tbRegenwasser);
            this.gbPunkte.Controls.Add(this.chkRegenwasser);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbBerechnung);
            this.gbPunkte.Controls.Add(this.chkBerechnung);
            this.gbPunkte.Controls.Add(this.xLabel7);
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel3);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.xLabel2);
            this.gbPunkte.Controls.Add(this.tbKachelofen);
            this.gbPunkte.Controls.Add(this.chkKachelofen);
            this.gbPunkte.Controls.Add(this.xLabel1);
            this.gbPunkte.Controls.Add(this.tbWaermepumpe);
            this.gbPunkte.Controls.Add(this.chkWaermepumpe);
            this.gbPunkte.Controls.Add(this.lbPunkte);
            this.gbPunkte.Controls.Add(this.tbHeizung);
            this.gbPunkte.Controls.Add(this.chkHeizung);
            this.gbPunkte.Controls.Add(this.xLabel10);
            this.gbPunkte.Location = new System.Drawing.Point(3, 3);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(396, 343);
            this.gbPunkte.TabIndex = 1;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(334, 114);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 36;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftungOhneWRG
            // 
            this.tbWohnraumlueftungOhneWRG.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWRG.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWRG.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWRG.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftungOhneWRG.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWRG.Location = new System.Drawing.Point(308, 116);
            this.tbWohnraumlueftungOhneWRG.MaxLength = 2;
            this.tbWohnraumlueftungOhneWRG.Name = "tbWohnraumlueftungOhneWRG";
            this.tbWohnraumlueftungOhneWRG.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftungOhneWRG.NumberDigits = 9;
            this.tbWohnraumlueftungOhneWRG.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWRG.ReadOnly = true;
            this.tbWohnraumlueftungOhneWRG.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftungOhneWRG.TabIndex = 35;
            this.tbWohnraumlueftungOhneWRG.Text = "0";
            this.tbWohnraumlueftungOhneWRG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftungOhneWRG.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftungOhneWRG
            // 
            this.chkWohnraumlueftungOhneWRG.Location = new System.Drawing.Point(6, 114);
            this.chkWohnraumlueftungOhneWRG.Name = "chkWohnraumlueftungOhneWRG";
            this.chkWohnraumlueftungOhneWRG.Size = new System.Drawing.Size(300, 24);
            this.chkWohnraumlueftungOhneWRG.TabIndex = 34;
            this.chkWohnraumlueftungOhneWRG.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgewinnung";
            // 
            // tbGartengestaltung
            // 
            this.tbGartengestaltung.CurrencyDecimalDigits = 0;
            this.tbGartengestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartengestaltung.CurrencyGroupSeparator = ".";
            this.tbGartengestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartengestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartengestaltung.Location = new System.Drawing.Point(308, 207);
            this.tbGartengestaltung.MaxLength = 2;
            this.tbGartengestaltung.Name = "tbGartengestaltung";
            this.tbGartengestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartengestaltung.NumberDigits = 9;
            this.tbGartengestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartengestaltung.ReadOnly = true;
            this.tbGartengestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartengestaltung.TabIndex = 22;
            this.tbGartengestaltung.Text = "0";
            this.tbGartengestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGartengestaltung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkGartengestaltung
            // 
            this.chkGartengestaltung.Location = new System.Drawing.Point(6, 211);
            this.chkGartengestaltung.Name = "chkGartengestaltung";
            this.chkGartengestaltung.Size = new System.Drawing.Size(164, 24);
            this.chkGartengestaltung.TabIndex = 21;
            this.chkGartengestaltung.Text = "Garten- Freiraumgestaltung";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(308, 233);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 26;
            this.tbBegruentesDach.Text = "0";
            this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // xLabel6
            // 
            this.xLabel6.Location = new System.Drawing.Point(334, 183);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 20;
            this.xLabel6.Text = "Punkte";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRegenwasser
            // 
            this.tbRegenwasser.CurrencyDecimalDigits = 0;
            this.tbRegenwasser.CurrencyDecimalSeparator = ",";
            this.tbRegenwasser.CurrencyGroupSeparator = ".";
            this.tbRegenwasser.CurrencyGroupSizes = new int[] {
        3};
            this.tbRegenwasser.ForeColor = System.Drawing.Color.Black;
            this.tbRegenwasser.Location = new System.Drawing.Point(308, 183);
            this.tbRegenwasser.MaxLength = 2;
            this.tbRegenwasser.Name = "tbRegenwasser";
            this.tbRegenwasser.NegativeColor = System.Drawing.Color.Red;
            this.tbRegenwasser.NumberDigits = 9;
            this.tbRegenwasser.PositiveColor = System.Drawing.Color.Black;
            this.tbRegenwasser.ReadOnly = true;
            this.tbRegenwasser.Size = new System.Drawing.Size(22, 20);
            this.tbRegenwasser.TabIndex = 19;
            this.tbRegenwasser.Text = "0";
            this.tbRegenwasser.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRegenwasser.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkRegenwasser
            // 
            this.chkRegenwasser.Location = new System.Drawing.Point(6, 187);
            this.chkRegenwasser.Name = "chkRegenwasser";
            this.chkRegenwasser.Size = new System.Drawing.Size(158, 24);
            this.chkRegenwasser.TabIndex = 18;
            this.chkRegenwasser.Text = "Regenwasser";
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(334, 163);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 17;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBerechnung
            // 
            this.tbBerechnung.CurrencyDecimalDigits = 0;
            this.tbBerechnung.CurrencyDecimalSeparator = ",";
            this.tbBerechnung.CurrencyGroupSeparator = ".";
            this.tbBerechnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
            this.tbBerechnung.Location = new System.Drawing.Point(308, 163);
            this.tbBerechnung.MaxLength = 2;
            this.tbBerechnung.Name = "tbBerechnung";
            this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
            this.tbBerechnung.NumberDigits = 9;
            this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
            this.tbBerechnung.ReadOnly = true;
            this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
            this.tbBerechnung.TabIndex = 16;
            this.tbBerechnung.Text = "0";
            this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBerechnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkBerechnung
            // 
            this.chkBerechnung.Location = new System.Drawing.Point(6, 163);
            this.chkBerechnung.Name = "chkBerechnung";
            this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
            this.chkBerechnung.TabIndex = 15;
            this.chkBerechnung.Text = "Beratung, Berechnung";
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(334, 139);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 14;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(308, 139);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 13;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(6, 139);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(224, 24);
            this.chkSicherheitspaket.TabIndex = 12;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(334, 90);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 11;
            this.xLabel3.Text = "Punkte";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftung
            // 
            this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(308, 92);
            this.tbWohnraumlueftung.MaxLength = 2;
            this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
            this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftung.NumberDigits = 9;
            this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.ReadOnly = true;
            this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftung.TabIndex = 10;
            this.tbWohnraumlueftung.Text = "0";
            this.tbWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftung
            // 
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(6, 90);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(296, 24);
            this.chkWohnraumlueftung.TabIndex = 9;
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgewinnung";
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(334, 66);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 8;
            this.xLabel2.Text = "Punkte";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKachelofen
            // 
            this.tbKachelofen.CurrencyDecimalDigits = 0;
            this.tbKachelofen.CurrencyDecimalSeparator = ",";
            this.tbKachelofen.CurrencyGroupSeparator = ".";
            this.tbKachelofen.CurrencyGroupSizes = new int[] {
        3};
            this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
            this.tbKachelofen.Location = new System.Drawing.Point(308, 68);
            this.tbKachelofen.MaxLength = 2;
            this.tbKachelofen.Name = "tbKachelofen";
            this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
            this.tbKachelofen.NumberDigits = 9;
            this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
            this.tbKachelofen.ReadOnly = true;
            this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
            this.tbKachelofen.TabIndex = 7;
            this.tbKachelofen.Text = "0";
            this.tbKachelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKachelofen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkKachelofen
            // 
            this.chkKachelofen.Location = new System.Drawing.Point(6, 66);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
            this.chkKachelofen.TabIndex = 6;
            this.chkKachelofen.Text = "raumluftunabhängige Kachelöfen";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(334, 42);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 5;
            this.xLabel1.Text = "Punkte";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.CurrencyDecimalDigits = 0;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(308, 44);
            this.tbWaermepumpe.MaxLength = 2;
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
            this.tbWaermepumpe.TabIndex = 4;
            this.tbWaermepumpe.Text = "0";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWaermepumpe
            // 
            this.chkWaermepumpe.Location = new System.Drawing.Point(6, 42);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 3;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(334, 18);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 2;
            this.lbPunkte.Text = "Punkte";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeizung
            // 
            this.tbHeizung.CurrencyDecimalDigits = 0;
            this.tbHeizung.CurrencyDecimalSeparator = ",";
            this.tbHeizung.CurrencyGroupSeparator = ".";
            this.tbHeizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbHeizung.ForeColor = System.Drawing.Color.Black;
            this.tbHeizung.Location = new System.Drawing.Point(308, 20);
            this.tbHeizung.MaxLength = 2;
            this.tbHeizung.Name = "tbHeizung";
            this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizung.NumberDigits = 9;
            this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizung.ReadOnly = true;
            this.tbHeizung.Size = new System.Drawing.Size(22, 20);
            this.tbHeizung.TabIndex = 1;
            this.tbHeizung.Text = "0";
            this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(6, 18);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(278, 24);
            this.chkHeizung.TabIndex = 0;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(334, 231);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 27;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 20;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "Hinweis";
            // 
            // EcoPointsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbPunkte);
            this.Name = "EcoPointsControl";
            this.Size = new System.Drawing.Size(399, 350);
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
