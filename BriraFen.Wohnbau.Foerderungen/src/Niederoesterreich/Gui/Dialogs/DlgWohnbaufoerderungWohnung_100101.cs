/*
 * Lets the user edit a FoerderVorlage_15 template in a dialog: the caller assigns Vorlage, and on
 * Load the dialog copies the template's measure flags and point values into check boxes and
 * numeric boxes. Only after that copy are the change handlers attached. From then on each ticked
 * or cleared box writes its flag straight back to the same template object, and the total label is
 * refreshed from GetPunkte. Three numeric boxes (green roof, eco materials, security package)
 * become editable only while their check box is ticked. Their entries are checked against the
 * template's maximum before being stored. The template already holds every change when Ende closes
 * the dialog with OK.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	/// <summary>
	/// Holds no point logic of its own: all scoring comes from FoerderVorlage_15.GetPunkte, and the
	/// dialog only moves values between controls and the template.
	/// </summary>
	public class DlgWohnbaufoerderungWohnung_100101 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;


        /// <summary>
        /// Backing field for Vorlage; it stays null until a caller assigns the property.
        /// </summary>
        private FoerderVorlage_15 vorlage;
        /// <summary>
        /// Its designer text is only a placeholder. Calculate overwrites it in Load and after every
        /// accepted edit with "Summe Punkte: " followed by the result of GetPunkte.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
        /// <summary>
        /// Written once by SetlbBasisPunkte in Load, which replaces the designer text with the
        /// prefix "Summe Basispunkte: " and the opening score. No later handler touches it.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
        /// <summary>
        /// The "(max. 4)" text is fixed in the designer and is not read from GruenesDachMaxWert.
        /// The checks compare against the template property, so a different template maximum would
        /// not change this label.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
        /// <summary>
        /// Static "(max. 15)" text for the eco-materials box. The limit actually enforced is
        /// OekoBaustoffeMaxWert from the template.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
        /// <summary>
        /// One of the three editable value boxes. The designer starts it read-only and out of the
        /// tab order. Load and chkOekoBaustoffe_CheckedChanged then mirror the check box into
        /// ReadOnly and TabStop. MaxLength 2 allows at most two typed characters, so values up to
        /// 99 can reach the maximum check.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
        protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
        protected System.Windows.Forms.CheckBox chkBegruentesDach;
        /// <summary>
        /// Editable only while chkBegruentesDach is ticked. Its TextChanged handler stores accepted
        /// values into GruenesDachWert, and its Leave handler repeats the maximum check.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
        private System.Windows.Forms.Label label1;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
        protected System.Windows.Forms.GroupBox gbPunkte;
        protected System.Windows.Forms.CheckBox chkSicherheitspaket;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
        protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKachelofen;
        protected System.Windows.Forms.CheckBox chkKachelofen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
        protected System.Windows.Forms.CheckBox chkWaermepumpe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
        /// <summary>
        /// Like the other non-editable value boxes, this one is read-only and out of the tab order
        /// from the designer, and no code here changes that. Load only copies the template's
        /// HeizungsanlageWert into it for display.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
        protected System.Windows.Forms.CheckBox chkHeizung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftungOhneWrg;
        protected System.Windows.Forms.CheckBox chkWohnraumlueftungOhneWrg;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
        protected System.Windows.Forms.CheckBox chkBarrierefreiheit;
        /// <summary>
        /// Static "(max. 3)" text. The security package box is checked against
        /// SicherheitspaketMaxWert, not against this label.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGartenFreiraumgestaltung;
        protected System.Windows.Forms.CheckBox chkGartenFreiraumgestaltung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
        /// <summary>
        /// Shows SolarWert read-only. The matching check box only switches the Solar flag and never
        /// unlocks this box.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolar;
        protected System.Windows.Forms.CheckBox chkSolar;
        /// <summary>
        /// The designer gives this button an image from the form's resource file and the text "I".
        /// Load attaches its Click handler, which opens the explanatory window for eco materials.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;
        /// <summary>
        /// Third editable value box. It is gated by chkSicherheitspaket and checked against
        /// SicherheitspaketMaxWert on each text change and again on leaving the box.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;


        
        /// <summary>
        /// Every handler and the Load code read the template through this getter, so it must be set
        /// before the form loads or the first access throws. The setter also accepts null, after
        /// which the next read throws again.
        /// </summary>
        public FoerderVorlage_15 Vorlage
        {
            // Every read goes through this null check, so a missing template surfaces here with
            // the message below instead of as a bare null dereference inside one of the handlers.
            get
            {
                if (vorlage == null)
                {
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                }
                return vorlage;
            }
            set
            {
                // The setter stores the reference without copying it or refreshing any control.
                // Load copies the template into the controls only once. Assigning a different
                // template after the form has loaded therefore changes where later handlers write,
                // but not what the controls show.
                vorlage = value;
            }
        }

		/// <summary>
		/// Only the Load handler is attached here, and the template is first read in Load, so a
		/// caller may construct the dialog first and assign Vorlage afterwards, as long as that
		/// happens before it is shown.
		/// </summary>
		public DlgWohnbaufoerderungWohnung_100101()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Load runs once, when the form is first shown, so every handler attached there is
            // subscribed once per dialog instance.
            Load += new EventHandler(DlgOekoSanierungWohnung_100101_Load);
		}

        /// <summary>
        /// The order matters: control values are filled from the template before any
        /// CheckedChanged, Leave or TextChanged handler is subscribed. That way the initial
        /// assignments neither write back into the template nor raise the over-maximum message box
        /// for stored values.
        /// </summary>
        private void DlgOekoSanierungWohnung_100101_Load(object sender, EventArgs e)
        {
            // The as cast yields null when the resource is not an Icon, leaving the form with a
            // null Icon instead of an exception.
            Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;
            // These are attached here and not in the constructor, so neither button reacts before
            // Load has run and the template has been read.
            pbEnde.Click += new EventHandler(pbEnde_Click);
            pbTooltipOekoBaustoffe.Click += new EventHandler(pbTooltipOekoBaustoffe_Click);
            chkBarrierefreiheit.Checked = Vorlage.Barrierefreiheit;
            chkBegruentesDach.Checked = Vorlage.GruenesDach;
            chkGartenFreiraumgestaltung.Checked = Vorlage.Gartengestaltung;
            chkHeizung.Checked = Vorlage.Heizung;
            chkKachelofen.Checked = Vorlage.Einzelofen;
            chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
            chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
            chkSolar.Checked = Vorlage.Solar;
            chkWaermepumpe.Checked = Vorlage.Waermepumpe;
            chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
            chkWohnraumlueftungOhneWrg.Checked = Vorlage.WohnraumlueftungOhneWrg;
            // Every value box is filled here, editable or not. Eight of the eleven stay read-only
            // for good and serve only to display the template's point values.
            tbBarrierefreiheit.Value = Vorlage.BarrierefreiheitWert;
            tbBegruentesDach.Value = Vorlage.GruenesDachWert;
            tbGartenFreiraumgestaltung.Value = Vorlage.GartenFreiraumgestaltungWert;
            tbHeizung.Value = Vorlage.HeizungsanlageWert;
            tbKachelofen.Value = Vorlage.EinzelofenWert;
            tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
            tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
            tbSolar.Value = Vorlage.SolarWert;
            tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
            tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;
            tbWohnraumlueftungOhneWrg.Value = Vorlage.WohnraumlueftungOhneWrgWert;
            // ReadOnly and TabStop have to be set by hand here. The CheckedChanged handlers that
            // normally keep them in step are not subscribed yet and did not run for the
            // assignments above. Example: a template with GruenesDach true leaves tbBegruentesDach
            // editable and reachable by Tab from the start.
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;
            // From here on, user edits flow back into the template; every later change triggers
            // Calculate.
            chkBarrierefreiheit.CheckedChanged += new EventHandler(chkBarriereFreiheit_CheckedChanged);
            chkBegruentesDach.CheckedChanged += new EventHandler(chkBegruentesDach_CheckedChanged);
            chkGartenFreiraumgestaltung.CheckedChanged += new EventHandler(chkGartenFreiraumgestaltung_CheckedChanged);
            chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
            chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
            chkOekoBaustoffe.CheckedChanged += new EventHandler(chkOekoBaustoffe_CheckedChanged);
            chkSicherheitspaket.CheckedChanged += new EventHandler(chkSicherheitspaket_CheckedChanged);
            chkSolar.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
            chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
            chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);
            chkWohnraumlueftungOhneWrg.CheckedChanged += new EventHandler(chkWohnraumlueftungOhneWrg_CheckedChanged);
            // Leave fires when focus moves away from the box, so an over-limit value is reported
            // again at that point.
            tbBegruentesDach.Leave += new EventHandler(tbBegruentesDach_Leave);
            tbOekoBaustoffe.Leave += new EventHandler(tbOekoBaustoffe_Leave);
            tbSicherheitspaket.Leave += new EventHandler(tbSicherheitspaket_Leave);
            // TextChanged is the only path that writes a value box back into the template. The
            // eight read-only boxes get no such handler, so their values are never written back.
            tbBegruentesDach.TextChanged += new EventHandler(tbBegruentesDach_TextChanged);
            tbOekoBaustoffe.TextChanged += new EventHandler(tbOekoBaustoffe_TextChanged);
            tbSicherheitspaket.TextChanged += new EventHandler(tbSicherheitspaket_TextChanged);
            // Both calls read GetPunkte on the same unchanged template, so both labels start with
            // the same figure. Only the sum label is refreshed later, so the basis label keeps the
            // score the template had when the dialog opened.
            SetlbBasisPunkte();
            Calculate();

        }
        /// <summary>
        /// Only the flag is stored; the matching numeric box stays read-only, and the point value
        /// it shows is whatever the template supplied on load.
        /// </summary>
        private void chkBarriereFreiheit_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Barrierefreiheit = chkBarrierefreiheit.Checked;
            Calculate();
        }
        /// <summary>
        /// Ticking makes the value box editable and reachable by Tab, and clearing reverses both.
        /// Clearing does not reset GruenesDachWert, so the last entered number stays in the
        /// template.
        /// </summary>
        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            Vorlage.GruenesDach = chkBegruentesDach.Checked;
            Calculate();
        }
        /// <summary>
        /// Flag-only handler like the accessibility one: the template decides the points.
        /// </summary>
        private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Gartengestaltung = chkGartenFreiraumgestaltung.Checked;
            Calculate();
        }
        /// <summary>
        /// Flag-only handler. tbHeizung stays read-only, so GetPunkte alone decides what this flag
        /// is worth.
        /// </summary>
        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Heizung = chkHeizung.Checked;
            Calculate();
        }
        /// <summary>
        /// The check box named for the tiled stove writes the Einzelofen flag, the same property
        /// Load read into it.
        /// </summary>
        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Einzelofen = chkKachelofen.Checked;
            Calculate();
        }
        /// <summary>
        /// Same pattern as the green roof: the box is editable only while ticked, and
        /// OekoBaustoffeWert keeps its last value when cleared.
        /// </summary>
        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
            Calculate();
        }
        /// <summary>
        /// Same pattern again, for the security package value box.
        /// </summary>
        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;
            Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
            Calculate();
        }
        /// <summary>
        /// Load wires this to chkSolar despite the handler's name. It writes only the Solar flag.
        /// </summary>
        private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar = chkSolar.Checked;
            Calculate();
        }
        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Waermepumpe = chkWaermepumpe.Checked;
            Calculate();
        }
        /// <summary>
        /// The two ventilation boxes write separate flags, Wohnraumlueftung and
        /// WohnraumlueftungOhneWrg. Nothing here clears one when the other is ticked, so both can
        /// be set at once, and GetPunkte decides how they combine.
        /// </summary>
        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            Calculate();
        }
        private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WohnraumlueftungOhneWrg = chkWohnraumlueftungOhneWrg.Checked;
            Calculate();
        }
        /// <summary>
        /// Setting DialogResult closes a dialog shown with ShowDialog. Nothing else needs saving,
        /// because the handlers have already written every change into the template.
        /// </summary>
        private void pbEnde_Click(object sender, EventArgs e)
        {
            // Under ShowDialog, closing through the title bar yields Cancel instead. The template
            // already holds every edit either way, so the result does not show whether anything
            // changed.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// A new DlgTooltip is created on each click and shown modeless with Show, so repeated
        /// clicks open several windows. The title is also stored on the template before the text is
        /// read from it.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            DlgTooltip dlgtooltip = new DlgTooltip();
            Vorlage.TooltipTitle = "ökologische Baustoffe";
            dlgtooltip.TooltipTitle = "ökologische Baustoffe";
            // The text is read from the template at click time, so the window shows whatever
            // TooltipOekoBaustoffe holds at that moment.
            dlgtooltip.TooltipText = Vorlage.TooltipOekoBaustoffe;
            dlgtooltip.Show();
        }
        /// <summary>
        /// Repeats the maximum check when focus leaves the box and sends focus back. The value is
        /// not stored here; that is done only by the TextChanged handler.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            // This uses the same strict greater-than as the TextChanged check, so a value equal to
            // the maximum passes both.
            if (tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Focus asks to return the caret to this box so the user can correct the entry in
                // place.
                tbBegruentesDach.Focus();
            }
        }
        /// <summary>
        /// The check runs on every keystroke and is strict, so a value equal to GruenesDachMaxWert
        /// is accepted. If the maximum were 4, typing 1 then 2 stores 1 and then rejects 12. The
        /// template keeps 1 while the box shows 12, until the entry is corrected.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            if (tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                // The message box is owned by this form, so it appears in front of the dialog.
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbBegruentesDach.Focus();
            }
            else
            {
                // The cast drops any fraction; the box is configured with zero decimal digits, so
                // whole numbers are expected.
                Vorlage.GruenesDachWert = (int)tbBegruentesDach.Value;
                // Calculate runs only for accepted values. After a rejected entry, the sum label
                // still shows the score of the last accepted one.
                Calculate();
            }
        }
        /// <summary>
        /// Focus-leave check for eco materials; it only warns and refocuses, without storing
        /// anything.
        /// </summary>
        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            // Example: with OekoBaustoffeMaxWert at 15, leaving the box at 15 passes silently,
            // while 16 shows the message and pulls focus back.
            if (tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbOekoBaustoffe.Focus();
            }
        }
        /// <summary>
        /// Same per-keystroke rule against OekoBaustoffeMaxWert: over-limit text leaves the
        /// previously stored value untouched, and only in-range entries reach the template and the
        /// sum label.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            // Example: with a maximum of 15, typing 1 then 6 stores 1 and then rejects 16.
            // Deleting the 6 brings the text back to 1, which is stored again.
            if (tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbOekoBaustoffe.Focus();
            }
            else
            {
                // Only the upper bound is checked. Any value not above OekoBaustoffeMaxWert,
                // including zero, is stored.
                Vorlage.OekoBaustoffeWert = (int)tbOekoBaustoffe.Value;
                Calculate();
            }
        }
        /// <summary>
        /// Focus-leave check for the security package. Unlike the other two, this message box is
        /// shown without this form as owner.
        /// </summary>
        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            if (tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbSicherheitspaket.Focus();
            }
        }
        /// <summary>
        /// Same pattern against SicherheitspaketMaxWert: rejected input is never written, and
        /// accepted input triggers Calculate.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            // Same strict rule, so a value exactly equal to SicherheitspaketMaxWert is stored and
            // refreshes the sum.
            if (tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tbSicherheitspaket.Focus();
            }
            else
            {
                // An entry of 0 is stored like any other accepted value. Setting the number to
                // zero does not clear the Sicherheitspaket flag; only the check box does that.
                Vorlage.SicherheitspaketWert = (int)tbSicherheitspaket.Value;
                Calculate();
            }
        }

        /// <summary>
        /// Refreshes only the sum label from the template's current state. It runs after Load and
        /// after every flag or value write, so the label always matches what GetPunkte returns at
        /// that moment.
        /// </summary>
        private void Calculate()
        {
            // GetPunkte is called afresh each time, and string.Format formats the number with the
            // current culture. Nothing here caps the figure at the 100 points named in the hint
            // label; it shows whatever GetPunkte returns.
            lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
        }

        /// <summary>
        /// Called once from Load, before any user edit. It therefore records the template's score
        /// at the moment the dialog opened.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            // Makes the same GetPunkte call as Calculate, only with a different prefix. Because it
            // runs before any edit, both labels match right after Load.
            lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", Vorlage.GetPunkte());
        }
		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Bereinigung, Dispose aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the call comes from Dispose rather than a finalizer, so
			// managed components may still be released. The base call below runs in both cases.
			if( disposing )
			{
				// The InitializeComponent shown here never assigns components, so this test finds
				// null. Disposal of the controls is then left to base.Dispose.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base Form disposal releases the window handle and the child controls, including
			// every control added in InitializeComponent.
			base.Dispose( disposing );
		}
	
		
		/// <summary>
		/// Erforderliche Methode zur Unterstützung des Designers. Der Inhalt der Methode
		/// muss nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWohnbaufoerderungWohnung_100101));
            this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkBegruentesDach = new System.Windows.Forms.CheckBox();
            this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSolar = new System.Windows.Forms.CheckBox();
            this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGartenFreiraumgestaltung = new System.Windows.Forms.CheckBox();
            this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftungOhneWrg = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftungOhneWrg = new System.Windows.Forms.CheckBox();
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
            this.gbPunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(234, 281);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 41;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(6, 281);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
            this.lbBasisPunkte.TabIndex = 40;
            this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(248, 203);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 28;
            this.lbMaxDach.Text = "(max. 4)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(304, 319);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 43;
            this.pbEnde.Text = "&Ende";
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(248, 227);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 33;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(330, 227);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 35;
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
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(305, 227);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.ReadOnly = true;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 34;
            this.tbOekoBaustoffe.TabStop = false;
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
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 230);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(140, 24);
            this.chkOekoBaustoffe.TabIndex = 31;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkBegruentesDach
            // 
            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 206);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 27;
            this.chkBegruentesDach.Text = "begrüntes Dach";
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(305, 205);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.ReadOnly = true;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 29;
            this.tbBegruentesDach.TabStop = false;
            this.tbBegruentesDach.Text = "0";
            this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.ForestGreen;
            this.label1.Location = new System.Drawing.Point(3, 319);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(266, 23);
            this.label1.TabIndex = 42;
            this.label1.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(327, 251);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 39;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbSolar);
            this.gbPunkte.Controls.Add(this.chkSolar);
            this.gbPunkte.Controls.Add(this.xLabel11);
            this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel9);
            this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.xLabel8);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.lbSummePunkte);
            this.gbPunkte.Controls.Add(this.lbBasisPunkte);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel7);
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
            this.gbPunkte.Location = new System.Drawing.Point(2, 3);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(381, 313);
            this.gbPunkte.TabIndex = 2;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(305, 251);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 38;
            this.tbSicherheitspaket.TabStop = false;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pbTooltipOekoBaustoffe
            // 
            this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(156, 234);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 32;
            this.pbTooltipOekoBaustoffe.Text = "I";
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(331, 154);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolar
            // 
            this.tbSolar.CurrencyDecimalDigits = 0;
            this.tbSolar.CurrencyDecimalSeparator = ",";
            this.tbSolar.CurrencyGroupSeparator = ".";
            this.tbSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbSolar.ForeColor = System.Drawing.Color.Black;
            this.tbSolar.Location = new System.Drawing.Point(305, 157);
            this.tbSolar.MaxLength = 2;
            this.tbSolar.Name = "tbSolar";
            this.tbSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbSolar.NumberDigits = 9;
            this.tbSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbSolar.ReadOnly = true;
            this.tbSolar.Size = new System.Drawing.Size(22, 20);
            this.tbSolar.TabIndex = 22;
            this.tbSolar.TabStop = false;
            this.tbSolar.Text = "0";
            this.tbSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkSolar
            // 
            this.chkSolar.Location = new System.Drawing.Point(7, 158);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new System.Drawing.Size(178, 24);
            this.chkSolar.TabIndex = 21;
            this.chkSolar.Text = "Solar-/Wärmepumpenanlage";
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(329, 182);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(46, 23);
            this.xLabel11.TabIndex = 26;
            this.xLabel11.Text = "Punkte";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGartenFreiraumgestaltung
            // 
            this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
            this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(305, 181);
            this.tbGartenFreiraumgestaltung.MaxLength = 2;
            this.tbGartenFreiraumgestaltung.Name = "tbGartenFreiraumgestaltung";
            this.tbGartenFreiraumgestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartenFreiraumgestaltung.NumberDigits = 9;
            this.tbGartenFreiraumgestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.ReadOnly = true;
            this.tbGartenFreiraumgestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartenFreiraumgestaltung.TabIndex = 25;
            this.tbGartenFreiraumgestaltung.TabStop = false;
            this.tbGartenFreiraumgestaltung.Text = "0";
            this.tbGartenFreiraumgestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGartenFreiraumgestaltung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkGartenFreiraumgestaltung
            // 
            this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(7, 182);
            this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
            this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(292, 30);
            this.chkGartenFreiraumgestaltung.TabIndex = 24;
            this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung, Regenwassernutzung";
            // 
            // lbMaxSicherheitspaket
            // 
            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(248, 251);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 37;
            this.lbMaxSicherheitspaket.Text = "(max. 3)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(331, 130);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(46, 23);
            this.xLabel9.TabIndex = 20;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBarrierefreiheit
            // 
            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.Location = new System.Drawing.Point(305, 133);
            this.tbBarrierefreiheit.MaxLength = 2;
            this.tbBarrierefreiheit.Name = "tbBarrierefreiheit";
            this.tbBarrierefreiheit.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefreiheit.NumberDigits = 9;
            this.tbBarrierefreiheit.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.ReadOnly = true;
            this.tbBarrierefreiheit.Size = new System.Drawing.Size(22, 20);
            this.tbBarrierefreiheit.TabIndex = 19;
            this.tbBarrierefreiheit.TabStop = false;
            this.tbBarrierefreiheit.Text = "0";
            this.tbBarrierefreiheit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefreiheit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkBarrierefreiheit
            // 
            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 134);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(178, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(331, 107);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftungOhneWrg
            // 
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftungOhneWrg.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(305, 109);
            this.tbWohnraumlueftungOhneWrg.MaxLength = 2;
            this.tbWohnraumlueftungOhneWrg.Name = "tbWohnraumlueftungOhneWrg";
            this.tbWohnraumlueftungOhneWrg.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftungOhneWrg.NumberDigits = 9;
            this.tbWohnraumlueftungOhneWrg.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.ReadOnly = true;
            this.tbWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftungOhneWrg.TabIndex = 16;
            this.tbWohnraumlueftungOhneWrg.TabStop = false;
            this.tbWohnraumlueftungOhneWrg.Text = "0";
            this.tbWohnraumlueftungOhneWrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnraumlueftungOhneWrg.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWohnraumlueftungOhneWrg
            // 
            this.chkWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(7, 110);
            this.chkWohnraumlueftungOhneWrg.Name = "chkWohnraumlueftungOhneWrg";
            this.chkWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(272, 24);
            this.chkWohnraumlueftungOhneWrg.TabIndex = 15;
            this.chkWohnraumlueftungOhneWrg.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgew.";
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 254);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(190, 24);
            this.chkSicherheitspaket.TabIndex = 36;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(331, 83);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 14;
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
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(305, 85);
            this.tbWohnraumlueftung.MaxLength = 2;
            this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
            this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnraumlueftung.NumberDigits = 9;
            this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.ReadOnly = true;
            this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
            this.tbWohnraumlueftung.TabIndex = 13;
            this.tbWohnraumlueftung.TabStop = false;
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
            this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
            this.chkWohnraumlueftung.TabIndex = 12;
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgew.";
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(331, 59);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 11;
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
            this.tbKachelofen.Location = new System.Drawing.Point(305, 61);
            this.tbKachelofen.MaxLength = 2;
            this.tbKachelofen.Name = "tbKachelofen";
            this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
            this.tbKachelofen.NumberDigits = 9;
            this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
            this.tbKachelofen.ReadOnly = true;
            this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
            this.tbKachelofen.TabIndex = 10;
            this.tbKachelofen.TabStop = false;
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
            this.chkKachelofen.Location = new System.Drawing.Point(7, 62);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
            this.chkKachelofen.TabIndex = 9;
            this.chkKachelofen.Text = "raumluftunabhängige Einzelöfen";
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(331, 35);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 8;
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
            this.tbWaermepumpe.Location = new System.Drawing.Point(305, 37);
            this.tbWaermepumpe.MaxLength = 2;
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
            this.tbWaermepumpe.TabIndex = 7;
            this.tbWaermepumpe.TabStop = false;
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
            this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 6;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Location = new System.Drawing.Point(331, 11);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 5;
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
            this.tbHeizung.Location = new System.Drawing.Point(305, 13);
            this.tbHeizung.MaxLength = 2;
            this.tbHeizung.Name = "tbHeizung";
            this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizung.NumberDigits = 9;
            this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizung.ReadOnly = true;
            this.tbHeizung.Size = new System.Drawing.Size(22, 20);
            this.tbHeizung.TabIndex = 4;
            this.tbHeizung.TabStop = false;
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
            this.chkHeizung.Location = new System.Drawing.Point(7, 14);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(278, 24);
            this.chkHeizung.TabIndex = 3;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(329, 203);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 30;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgWohnbaufoerderungWohnung_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 345);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gbPunkte);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgWohnbaufoerderungWohnung_100101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "100-Punkte-Wohnung";
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
