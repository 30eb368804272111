/*
 * A Windows Forms dialog that edits a FoerderVorlage_16 in place. On Load it fills the energy
 * combo from the Vorlage's PunkteList and copies every flag and point value into the checkboxes
 * and numeric boxes. Only after that does it attach the change handlers, so loading the values
 * writes nothing back and triggers no recalculation. From then on, each handler writes one
 * control's state into the Vorlage and calls Calculate, which shows the total from GetPunkte. The
 * Vorlage property must be assigned after construction and before the form loads, because Load
 * reads it at once.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs 
{
	/// <summary>
	/// Klasse f&uuml;r die &Ouml;koSanierung, Punkte Filter
	/// </summary>
	public class DlgOekoSanierung_100101 : Form 
	{
        /// <summary>
        /// Backing field for Vorlage. It is null until the setter runs, and the getter refuses to
        /// return it while it is null.
        /// </summary>
        private FoerderVorlage_16 vorlage;
        /// <summary>
        /// Released by Dispose when it is non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Rewritten by Calculate after every change, so its designer text is replaced as soon as
		/// the form loads.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
		/// <summary>
		/// Rewritten by SetlbBasisPunkte on load and whenever the energy selection changes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
		/// <summary>
		/// Shows its designer text "(max. 4)", and no code in this class changes it. The limit
		/// actually enforced for the green roof box is GruenesDachMaxWert, read at the moment of
		/// each check.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
		/// <summary>
		/// Its Click handler is attached in Load and only sets DialogResult to OK.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;		
		/// <summary>
		/// Like lbMaxDach, this keeps its fixed designer text. The limit actually enforced for the
		/// ecological building materials box is OekoBaustoffeMaxWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;		
		/// <summary>
		/// One of the three value boxes the user can edit. The designer makes it ReadOnly with no
		/// tab stop, and Load and the checkbox handler unlock it only while chkOekoBaustoffe is
		/// ticked. MaxLength 2 limits typed input to two characters.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
		protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
		/// <summary>
		/// Besides writing GruenesDach, its CheckedChanged handler locks or unlocks
		/// tbBegruentesDach.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkBegruentesDach;
		/// <summary>
		/// DropDownList style, so the user can only pick one of the items bound from PunkteList.
		/// Each selection change rewrites CurrentBasisPunkt.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergieItem;			
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;		
		/// <summary>
		/// Like every value box without a Leave or TextChanged handler, it stays ReadOnly from the
		/// designer and only displays the value copied in Load. Its checkbox changes the flag
		/// alone.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		/// <summary>
		/// Toggles Vorlage.Berechnung only, because its points box tbBerechnung is display-only.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkBerechnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung;
		protected System.Windows.Forms.GroupBox gbBasis;
		/// <summary>
		/// Static note set in the designer. No code in this class reads or changes it.
		/// </summary>
		private System.Windows.Forms.Label lbHinweis;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;		
		/// <summary>
		/// The third editable box, unlocked by chkSicherheitspaket. Entries are checked against
		/// SicherheitspaketMaxWert on every text change and again on Leave.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;
		/// <summary>
		/// Groups every checkbox and value box that contributes points, apart from the energy base
		/// and the Denkmal part.
		/// </summary>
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
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
		protected System.Windows.Forms.CheckBox chkHeizung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;				
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftungOhneWrg;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftungOhneWrg;
		private System.Windows.Forms.GroupBox gbGestaltung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
        /// <summary>
        /// Loaded once from DenkmalWert and left read-only. No handler is attached, so this value
        /// is never written back to the Vorlage.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDenkmal;
		/// <summary>
		/// Holds the two labels that the code rewrites at runtime: lbBasisPunkte and lbSummePunkte.
		/// </summary>
		private System.Windows.Forms.GroupBox gbSummePunkte;
        /// <summary>
        /// Its designer text is replaced on load with one of two fixed sentences, depending on
        /// Vorlage.Denkmal.
        /// </summary>
        private System.Windows.Forms.Label lbDenkmal;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel12;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel11;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtkonzept;
		protected System.Windows.Forms.CheckBox chkBarrierefreiheit;
		protected System.Windows.Forms.CheckBox chkGesamtkonzept;
		/// <summary>
		/// Fixed designer text "(max. 3)". The limit actually enforced is SicherheitspaketMaxWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
        /// <summary>
        /// Clicking it opens a non-modal DlgTooltip. Its handler is attached in Load.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;	
		
		/// <summary>
		/// Konstruktor der Klasse <c>DlgOekoSanierung_100101</c>
		/// </summary>
		public DlgOekoSanierung_100101() 
		{
			// Load is wired here but runs only when the form is shown. That lets the caller create
			// the dialog first and assign Vorlage afterwards.
			this.InitializeComponent();
            // InitializeComponent runs first, so every control the Load handler touches already
            // exists when the handler is attached.
            this.Load += new EventHandler(DlgOekoSanierung_100101_Load);
		}

        /// <summary>
        /// Gibt die FoerderVorlage_16 zur&uuml;ck.
        /// </summary>
        public FoerderVorlage_16 Vorlage
        {
            // Every use of Vorlage in this class goes through this getter, including the reads
            // inside Calculate and SetlbBasisPunkte, so each of them repeats the null check.
            get 
            {
                // A missing Vorlage surfaces as a NullReferenceException with a message. This
                // happens on the first read in Load or in any handler, instead of as a bare null
                // dereference.
                if (vorlage == null)
                {
                    // Thrown only while the backing field is null. For example, a dialog shown
                    // without an assigned Vorlage fails here when Load first reads Vorlage to set
                    // the combo's DataSource, after the icon and the button handlers have been
                    // set.
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                }

                return vorlage;
            }
            // Accepts null, in which case the next read throws. The controls copy the Vorlage only
            // during Load, so assigning a different object after the form has loaded does not
            // refresh them.
            set { this.vorlage = value; }
        }

		/// <summary>
		/// handles load
		/// </summary>
		/// <param name="sender">object sender</param>
		/// <param name="e">EventArgs e</param>
        private void DlgOekoSanierung_100101_Load(object sender, EventArgs e)
		{
			// Festlegung des Formular-Icons
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;
			// Festlegung des Event-Handlers
			this.pbEnde.Click += new EventHandler(pbEnde_Click);
            // Both buttons are wired in Load rather than in the constructor, so neither can fire
            // before a Vorlage has been supplied.
            this.pbTooltipOekoBaustoffe.Click += new EventHandler(pbTooltipOekoBaustoffe_Click);

            // The items are shown by their Bezeichnung, and SelectedValue yields their Id, which
            // the selection handler casts to int. The SelectedIndexChanged handler is not attached
            // yet, so the selection made by binding does not change CurrentBasisPunkt.
            this.cboEnergieItem.DataSource = this.Vorlage.PunkteList;
            // DisplayMember and ValueMember name properties of the PunkteList items, so those
            // items must expose Bezeichnung and Id.
            this.cboEnergieItem.DisplayMember = "Bezeichnung";
            this.cboEnergieItem.ValueMember = "Id";
            // Preselects the item whose Id equals CurrentBasisPunkt. This comes after ValueMember,
            // so the match is made on Id.
            this.cboEnergieItem.SelectedValue = this.Vorlage.CurrentBasisPunkt;

            //eigenschaften
            this.chkBarrierefreiheit.Checked = Vorlage.Barrierefreiheit;
            // Checked is set while no CheckedChanged handler is attached, so none of the handlers
            // below run for the loaded flags. Their ReadOnly and TabStop updates are therefore
            // applied explicitly after the flags are loaded.
            this.chkBegruentesDach.Checked = Vorlage.GruenesDach;
            // The remaining flags follow the same rule: each checkbox mirrors one boolean of the
            // Vorlage.
            this.chkBerechnung.Checked = Vorlage.Berechnung;
            this.chkGesamtkonzept.Checked = Vorlage.Gesamtkonzept;
            this.chkHeizung.Checked = Vorlage.Heizung;
            this.chkKachelofen.Checked = Vorlage.Kachelofen;
            this.chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
            this.chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
            this.chkSolaranlage.Checked = Vorlage.Solaranlage;
            this.chkWaermepumpe.Checked = Vorlage.Waermepumpe;
            this.chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
            this.chkWohnraumlueftungOhneWrg.Checked = Vorlage.WohnraumlueftungOhneWrg;
            // Only the three boxes with checkbox-driven editing are unlocked here. Every other
            // value box keeps the designer's ReadOnly state, whatever its checkbox shows.
            this.tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            this.tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            this.tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;

            // Values are assigned before the TextChanged handlers are attached. A loaded value is
            // therefore neither checked against its maximum nor written back.
            this.tbBarrierefreiheit.Value = Vorlage.BarrierefreiheitWert;
            // Each box shows the stored Vorlage value, including points for measures whose
            // checkbox is unticked.
            this.tbBegruentesDach.Value = Vorlage.GruenesDachWert;
            this.tbBerechnung.Value = Vorlage.BerechnungWert;
            // tbDenkmal receives its value only here, and no control in this dialog changes
            // DenkmalWert.
            this.tbDenkmal.Value = Vorlage.DenkmalWert;
            this.tbGesamtkonzept.Value = Vorlage.GesamtkonzeptWert;
            this.tbHeizung.Value = Vorlage.HeizungsanlageWert;
            this.tbKachelofen.Value = Vorlage.KachelofenWert;
            this.tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
            this.tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
            this.tbSolaranlage.Value = Vorlage.SolaranlageWert;
            this.tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
            this.tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;
            this.tbWohnraumlueftungOhneWrg.Value = Vorlage.WohnraumlueftungOhneWrgWert;


            //ereignisse
            this.cboEnergieItem.SelectedIndexChanged += new EventHandler(cboEnergieItem_SelectedIndexChanged);
            // The handlers are attached only after all the loaded values are in place. From here
            // on, every user change is mirrored into the Vorlage immediately.
            this.chkBarrierefreiheit.CheckedChanged += new EventHandler(chkBarrierefreiheit_CheckedChanged);
            // Each checkbox handler writes its flag and then recalculates, so the total always
            // reflects the latest tick.
            this.chkBegruentesDach.CheckedChanged += new EventHandler(chkBegruentesDach_CheckedChanged);
            this.chkBerechnung.CheckedChanged += new EventHandler(chkBerechnung_CheckedChanged);
            this.chkGesamtkonzept.CheckedChanged += new EventHandler(chkGesamtkonzept_CheckedChanged);
            this.chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
            this.chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
            this.chkOekoBaustoffe.CheckedChanged += new EventHandler(chkOekoBaustoffe_CheckedChanged);
            this.chkSicherheitspaket.CheckedChanged += new EventHandler(chkSicherheitspaket_CheckedChanged);
            this.chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
            this.chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);
            this.chkWohnraumlueftungOhneWrg.CheckedChanged += new EventHandler(chkWohnraumlueftungOhneWrg_CheckedChanged);

            // Leave repeats the maximum check when the box loses focus. TextChanged rejects an
            // over-limit entry but leaves it in the box, so without this check the user could tab
            // away with a value the Vorlage never received.
            this.tbBegruentesDach.Leave += new EventHandler(tbBegruentesDach_Leave);
            // Leave only rechecks the limit and stores nothing. A valid value reaches the Vorlage
            // only through TextChanged.
            this.tbOekoBaustoffe.Leave += new EventHandler(tbOekoBaustoffe_Leave);
            this.tbSicherheitspaket.Leave += new EventHandler(tbSicherheitspaket_Leave);

            // TextChanged fires on every keystroke. For example, if GruenesDachMaxWert were 4,
            // typing 5 would show the error and keep the previous GruenesDachWert, while typing 3
            // would store 3 and recalculate.
            this.tbBegruentesDach.TextChanged += new EventHandler(tbBegruentesDach_TextChanged);
            // Example for the ecological box, if OekoBaustoffeMaxWert were 15: typing 1 then 2
            // stores 1 and recalculates, then stores 12 and recalculates again. Typing 1 then 9
            // stores 1, then reports 19 and leaves 1 in the Vorlage.
            this.tbOekoBaustoffe.TextChanged += new EventHandler(tbOekoBaustoffe_TextChanged);
            this.tbSicherheitspaket.TextChanged += new EventHandler(tbSicherheitspaket_TextChanged);


            // The flag only chooses the wording here. The points shown for Denkmal come from
            // DenkmalWert and BasisPunkteInklDenkmal.
            if (Vorlage.Denkmal)
            {
                // The wording depends only on the Denkmal flag. Nothing in this dialog changes
                // that flag, so this text stays as set here.
                this.lbDenkmal.Text = "Denkmalschutz inkludiert";
            }
            else
            {
                this.lbDenkmal.Text = "Denkmalschutz nicht inkludiert";
            }

            // Both labels are set explicitly once. No handler ran during loading that could have
            // refreshed them.
            this.SetlbBasisPunkte();
            // Both calls only read the Vorlage, so their order does not affect the numbers shown.
            this.Calculate();
		}

        /// <summary>
        /// The unboxing cast needs SelectedValue to hold a boxed int, so the Id property of the
        /// PunkteList items has to be an int.
        /// </summary>
        private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is the Id chosen through ValueMember. It is stored before the labels
            // refresh, so SetlbBasisPunkte and Calculate read the Vorlage after it reflects the
            // new selection.
            this.Vorlage.CurrentBasisPunkt = ((int)cboEnergieItem.SelectedValue);
            // This is the only place after Load where the base-points label is refreshed. Checkbox
            // and value changes update the total only.
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
        {            
            // This box has no editable value. Only the flag changes, and its points come from
            // BarrierefreiheitWert as loaded.
            this.Vorlage.Barrierefreiheit = chkBarrierefreiheit.Checked;
            this.Calculate();            
        }

        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            // The value box becomes editable and reachable by Tab only while the checkbox is
            // ticked. Unticking does not clear GruenesDachWert; only the flag is reset before
            // recalculating.
            this.tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            this.Vorlage.GruenesDach = chkBegruentesDach.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler: tbBerechnung stays read-only, so this measure's points are whatever
        /// BerechnungWert held when the dialog loaded.
        /// </summary>
        private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Berechnung = chkBerechnung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler, like chkBerechnung. GesamtkonzeptWert is displayed but never
        /// written by this dialog.
        /// </summary>
        private void chkGesamtkonzept_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Gesamtkonzept = chkGesamtkonzept.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. HeizungsanlageWert is shown in tbHeizung but never written by this
        /// dialog.
        /// </summary>
        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Heizung = chkHeizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. KachelofenWert is display-only here.
        /// </summary>
        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Kachelofen = chkKachelofen.Checked;
            this.Calculate();
        }

        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the green roof: editability follows the tick, and the entered value
            // is kept when unticked.
            this.tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            this.Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
            this.Calculate();
        }

        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern again, for the safety package value box.
            this.tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;
            this.Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. SolaranlageWert is display-only here.
        /// </summary>
        private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Solaranlage = chkSolaranlage.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. WaermepumpeWert is display-only here.
        /// </summary>
        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermepumpe = chkWaermepumpe.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. WohnraumlueftungWert is display-only here.
        /// </summary>
        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// A flag-only handler. WohnraumlueftungOhneWrgWert is display-only here.
        /// </summary>
        private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.WohnraumlueftungOhneWrg = chkWohnraumlueftungOhneWrg.Checked;
            this.Calculate();
        }

        private void pbEnde_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the dialog when it is shown modally. Nothing needs
            // saving here, because every handler has already written to the Vorlage.
            this.DialogResult = DialogResult.OK;
        }

        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            // Opened with Show, not ShowDialog, so the dialog stays usable. Each click opens
            // another tooltip window.
            DlgTooltip dialog = new DlgTooltip();
            // The title is stored on the Vorlage as well as on the tooltip dialog. The text itself
            // comes from the Vorlage's TooltipOekoBaustoffe.
            this.Vorlage.TooltipTitle = "ökologische Baustoffe";
            // The same title literal appears on the line above, so changing the title means
            // editing both lines.
            dialog.TooltipTitle = "ökologische Baustoffe";
            dialog.TooltipText = this.Vorlage.TooltipOekoBaustoffe;
            // Show returns at once, so this handler finishes while the tooltip is still open.
            dialog.Show();
        }

        /// <summary>
        /// Runs whenever focus leaves the box, whether by Tab or by clicking another control.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            // Only the upper bound is checked. Refocusing the box after the message keeps the user
            // on it while the value is too high.
            if (this.tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                // The message box is owned by this dialog, so it stays in front of it and blocks
                // input to it until OK is pressed.
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbBegruentesDach.Focus();
            }
        }

        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            // An over-limit value is reported but never stored, so the Vorlage keeps the last
            // value that was within the limit.
            if (this.tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning focus after each over-limit change lets the user correct the digit in
                // place.
                this.tbBegruentesDach.Focus();
            }
            else
            {
                // The decimal Value is truncated to int. The box is set up with zero decimal
                // digits, so whole numbers pass through unchanged.
                this.Vorlage.GruenesDachWert = (int)this.tbBegruentesDach.Value;
                // Recalculates only when a value was stored. An over-limit change leaves the
                // displayed total unchanged.
                this.Calculate();
            }
        }

        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            // Same upper-bound check as the green roof, against OekoBaustoffeMaxWert.
            if (this.tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                // The same message text as the other limit checks, so the user cannot tell from
                // the text which limit was exceeded.
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
            }
        }

        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            // On overflow the previous OekoBaustoffeWert stays in the Vorlage; otherwise the new
            // value is stored and the total recalculated.
            if (this.tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
            }
            else
            {
                // The same truncation to int as for the green roof. The designer sets zero decimal
                // digits, so whole numbers pass through unchanged.
                this.Vorlage.OekoBaustoffeWert = (int)this.tbOekoBaustoffe.Value;
                this.Calculate();
            }
        }

        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            // Same upper-bound check, against SicherheitspaketMaxWert.
            if (this.tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
            }
        }

        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            // On overflow the previous SicherheitspaketWert stays; otherwise the new value is
            // stored and the total recalculated.
            if (this.tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
            }
            else
            {
                // Stored only when the value is within SicherheitspaketMaxWert. Otherwise the
                // previous value stays in the Vorlage.
                this.Vorlage.SicherheitspaketWert = (int)this.tbSicherheitspaket.Value;
                this.Calculate();
            }
        }

        /// <summary>
        /// Called by every handler that writes to the Vorlage and once at the end of Load. The
        /// label is rebuilt from a fresh GetPunkte call each time, not adjusted by the change.
        /// </summary>
        private void Calculate()
        {
            // The total is computed by GetPunkte on the Vorlage. This method only formats it, so
            // any limit on the sum lies in GetPunkte and not here.
            this.lbSummePunkte.Text = String.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
        }

        /// <summary>
        /// Called only from Load and from the energy combo handler, so a checkbox change does not
        /// refresh this label.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            // Both branches display BasisPunkteInklDenkmal; only the caption differs, mentioning
            // Denkmalschutz when the flag is set.
            if (Vorlage.Denkmal)
            {
                // Example: with BasisPunkteInklDenkmal at 40 and Denkmal set, this shows "Summe
                // Basispunkte/Denkmalschutz: 40".
                lbBasisPunkte.Text = String.Format("Summe Basispunkte/Denkmalschutz: {0}", Vorlage.BasisPunkteInklDenkmal);
            }
            else
            {
                // With the same value of 40 and Denkmal not set, this shows "Summe Basispunkte
                // 40".
                lbBasisPunkte.Text = String.Format("Summe Basispunkte {0}", Vorlage.BasisPunkteInklDenkmal);
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose. base.Dispose runs in
			// both cases so the form's own handle is always released.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() 
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgOekoSanierung_100101));
            this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
            this.chkBegruentesDach = new System.Windows.Forms.CheckBox();
            this.cboEnergieItem = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbBasis = new System.Windows.Forms.GroupBox();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel12 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.xLabel11 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbGesamtkonzept = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
            this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.chkGesamtkonzept = new System.Windows.Forms.CheckBox();
            this.tbWohnraumlueftungOhneWrg = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftungOhneWrg = new System.Windows.Forms.CheckBox();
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
            this.gbGestaltung = new System.Windows.Forms.GroupBox();
            this.lbDenkmal = new System.Windows.Forms.Label();
            this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDenkmal = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbSummePunkte = new System.Windows.Forms.GroupBox();
            this.gbBasis.SuspendLayout();
            this.gbPunkte.SuspendLayout();
            this.gbGestaltung.SuspendLayout();
            this.gbSummePunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(192)));
            this.lbSummePunkte.Location = new System.Drawing.Point(231, 16);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 49;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(192)));
            this.lbBasisPunkte.Location = new System.Drawing.Point(3, 16);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(228, 23);
            this.lbBasisPunkte.TabIndex = 48;
            this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(228, 230);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 31;
            this.lbMaxDach.Text = "(max. 4)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(293, 484);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 51;
            this.pbEnde.Text = "&Ende";
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 254);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 36;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(310, 254);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 38;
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
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(285, 254);
            this.tbOekoBaustoffe.MaxLength = 2;
            this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
            this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoBaustoffe.NumberDigits = 9;
            this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoBaustoffe.ReadOnly = true;
            this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
            this.tbOekoBaustoffe.TabIndex = 37;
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
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 254);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(143, 24);
            this.chkOekoBaustoffe.TabIndex = 34;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkBegruentesDach
            // 
            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 230);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 30;
            this.chkBegruentesDach.Text = "begrüntes Dach";
            // 
            // cboEnergieItem
            // 
            this.cboEnergieItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergieItem.Location = new System.Drawing.Point(9, 21);
            this.cboEnergieItem.Name = "cboEnergieItem";
            this.cboEnergieItem.Size = new System.Drawing.Size(302, 21);
            this.cboEnergieItem.TabIndex = 1;
            // 
            // tbBegruentesDach
            // 
            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
        3};
            this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.Location = new System.Drawing.Point(285, 230);
            this.tbBegruentesDach.MaxLength = 2;
            this.tbBegruentesDach.Name = "tbBegruentesDach";
            this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
            this.tbBegruentesDach.NumberDigits = 9;
            this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
            this.tbBegruentesDach.ReadOnly = true;
            this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
            this.tbBegruentesDach.TabIndex = 32;
            this.tbBegruentesDach.TabStop = false;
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
            this.xLabel6.Location = new System.Drawing.Point(310, 206);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 29;
            this.xLabel6.Text = "Punkte";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSolaranlage
            // 
            this.tbSolaranlage.CurrencyDecimalDigits = 0;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            this.tbSolaranlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
            this.tbSolaranlage.Location = new System.Drawing.Point(285, 206);
            this.tbSolaranlage.MaxLength = 2;
            this.tbSolaranlage.Name = "tbSolaranlage";
            this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
            this.tbSolaranlage.NumberDigits = 9;
            this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
            this.tbSolaranlage.ReadOnly = true;
            this.tbSolaranlage.Size = new System.Drawing.Size(22, 20);
            this.tbSolaranlage.TabIndex = 28;
            this.tbSolaranlage.TabStop = false;
            this.tbSolaranlage.Text = "0";
            this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(7, 206);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(232, 24);
            this.chkSolaranlage.TabIndex = 27;
            this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage";
            // 
            // xLabel5
            // 
            this.xLabel5.Location = new System.Drawing.Point(311, 158);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBerechnung
            // 
            this.chkBerechnung.Location = new System.Drawing.Point(7, 158);
            this.chkBerechnung.Name = "chkBerechnung";
            this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
            this.chkBerechnung.TabIndex = 21;
            this.chkBerechnung.Text = "Beratung, Berechnung";
            // 
            // tbBerechnung
            // 
            this.tbBerechnung.CurrencyDecimalDigits = 0;
            this.tbBerechnung.CurrencyDecimalSeparator = ",";
            this.tbBerechnung.CurrencyGroupSeparator = ".";
            this.tbBerechnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
            this.tbBerechnung.Location = new System.Drawing.Point(285, 158);
            this.tbBerechnung.MaxLength = 2;
            this.tbBerechnung.Name = "tbBerechnung";
            this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
            this.tbBerechnung.NumberDigits = 9;
            this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
            this.tbBerechnung.ReadOnly = true;
            this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
            this.tbBerechnung.TabIndex = 22;
            this.tbBerechnung.TabStop = false;
            this.tbBerechnung.Text = "0";
            this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBerechnung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbBasis
            // 
            this.gbBasis.Controls.Add(this.cboEnergieItem);
            this.gbBasis.Location = new System.Drawing.Point(8, 1);
            this.gbBasis.Name = "gbBasis";
            this.gbBasis.Size = new System.Drawing.Size(360, 58);
            this.gbBasis.TabIndex = 0;
            this.gbBasis.TabStop = false;
            this.gbBasis.Text = "Basis Energieausweis";
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbHinweis.Location = new System.Drawing.Point(8, 484);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(266, 23);
            this.lbHinweis.TabIndex = 50;
            this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(310, 278);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 42;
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
            this.tbSicherheitspaket.Location = new System.Drawing.Point(285, 278);
            this.tbSicherheitspaket.MaxLength = 2;
            this.tbSicherheitspaket.Name = "tbSicherheitspaket";
            this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitspaket.NumberDigits = 9;
            this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.ReadOnly = true;
            this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
            this.tbSicherheitspaket.TabIndex = 41;
            this.tbSicherheitspaket.TabStop = false;
            this.tbSicherheitspaket.Text = "0";
            this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
            this.gbPunkte.Controls.Add(this.xLabel12);
            this.gbPunkte.Controls.Add(this.xLabel11);
            this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.tbGesamtkonzept);
            this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.xLabel8);
            this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.chkGesamtkonzept);
            this.gbPunkte.Controls.Add(this.xLabel7);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWrg);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.xLabel6);
            this.gbPunkte.Controls.Add(this.tbSolaranlage);
            this.gbPunkte.Controls.Add(this.chkSolaranlage);
            this.gbPunkte.Controls.Add(this.xLabel5);
            this.gbPunkte.Controls.Add(this.tbBerechnung);
            this.gbPunkte.Controls.Add(this.chkBerechnung);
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
            this.gbPunkte.Location = new System.Drawing.Point(8, 61);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(360, 308);
            this.gbPunkte.TabIndex = 2;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // pbTooltipOekoBaustoffe
            // 
            this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(156, 254);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 35;
            this.pbTooltipOekoBaustoffe.Text = "I";
            // 
            // lbMaxSicherheitspaket
            // 
            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(228, 278);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 40;
            this.lbMaxSicherheitspaket.Text = "(max. 3)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel12
            // 
            this.xLabel12.Location = new System.Drawing.Point(310, 182);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(46, 23);
            this.xLabel12.TabIndex = 26;
            this.xLabel12.Text = "Punkte";
            this.xLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel11
            // 
            this.xLabel11.Location = new System.Drawing.Point(310, 134);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(46, 23);
            this.xLabel11.TabIndex = 20;
            this.xLabel11.Text = "Punkte";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBarrierefreiheit
            // 
            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.Location = new System.Drawing.Point(285, 134);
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
            // tbGesamtkonzept
            // 
            this.tbGesamtkonzept.CurrencyDecimalDigits = 0;
            this.tbGesamtkonzept.CurrencyDecimalSeparator = ",";
            this.tbGesamtkonzept.CurrencyGroupSeparator = ".";
            this.tbGesamtkonzept.CurrencyGroupSizes = new int[] {
        3};
            this.tbGesamtkonzept.ForeColor = System.Drawing.Color.Black;
            this.tbGesamtkonzept.Location = new System.Drawing.Point(285, 182);
            this.tbGesamtkonzept.MaxLength = 2;
            this.tbGesamtkonzept.Name = "tbGesamtkonzept";
            this.tbGesamtkonzept.NegativeColor = System.Drawing.Color.Red;
            this.tbGesamtkonzept.NumberDigits = 9;
            this.tbGesamtkonzept.PositiveColor = System.Drawing.Color.Black;
            this.tbGesamtkonzept.ReadOnly = true;
            this.tbGesamtkonzept.Size = new System.Drawing.Size(22, 20);
            this.tbGesamtkonzept.TabIndex = 25;
            this.tbGesamtkonzept.TabStop = false;
            this.tbGesamtkonzept.Text = "0";
            this.tbGesamtkonzept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGesamtkonzept.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkBarrierefreiheit
            // 
            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 134);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";
            // 
            // xLabel8
            // 
            this.xLabel8.Location = new System.Drawing.Point(311, 110);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 278);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(121, 24);
            this.chkSicherheitspaket.TabIndex = 39;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // chkGesamtkonzept
            // 
            this.chkGesamtkonzept.Location = new System.Drawing.Point(7, 182);
            this.chkGesamtkonzept.Name = "chkGesamtkonzept";
            this.chkGesamtkonzept.Size = new System.Drawing.Size(260, 24);
            this.chkGesamtkonzept.TabIndex = 24;
            this.chkGesamtkonzept.Text = "Erstellung eines Gesamtkonzepts";
            // 
            // tbWohnraumlueftungOhneWrg
            // 
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftungOhneWrg.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(285, 110);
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
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(311, 86);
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
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(285, 86);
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
            this.xLabel2.Location = new System.Drawing.Point(311, 62);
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
            this.tbKachelofen.Location = new System.Drawing.Point(285, 62);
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
            this.xLabel1.Location = new System.Drawing.Point(311, 38);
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
            this.tbWaermepumpe.Location = new System.Drawing.Point(285, 38);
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
            this.lbPunkte.Location = new System.Drawing.Point(311, 14);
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
            this.tbHeizung.Location = new System.Drawing.Point(285, 14);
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
            this.xLabel10.Location = new System.Drawing.Point(310, 230);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 33;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbGestaltung
            // 
            this.gbGestaltung.Controls.Add(this.lbDenkmal);
            this.gbGestaltung.Controls.Add(this.xLabel9);
            this.gbGestaltung.Controls.Add(this.tbDenkmal);
            this.gbGestaltung.Location = new System.Drawing.Point(8, 375);
            this.gbGestaltung.Name = "gbGestaltung";
            this.gbGestaltung.Size = new System.Drawing.Size(360, 49);
            this.gbGestaltung.TabIndex = 43;
            this.gbGestaltung.TabStop = false;
            this.gbGestaltung.Text = "Gestaltung";
            // 
            // lbDenkmal
            // 
            this.lbDenkmal.AutoSize = true;
            this.lbDenkmal.Location = new System.Drawing.Point(7, 22);
            this.lbDenkmal.Name = "lbDenkmal";
            this.lbDenkmal.Size = new System.Drawing.Size(35, 13);
            this.lbDenkmal.TabIndex = 44;
            this.lbDenkmal.Text = "label1";
            // 
            // xLabel9
            // 
            this.xLabel9.Location = new System.Drawing.Point(311, 19);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(41, 23);
            this.xLabel9.TabIndex = 46;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDenkmal
            // 
            this.tbDenkmal.CurrencyDecimalDigits = 0;
            this.tbDenkmal.CurrencyDecimalSeparator = ",";
            this.tbDenkmal.CurrencyGroupSeparator = ".";
            this.tbDenkmal.CurrencyGroupSizes = new int[] {
        3};
            this.tbDenkmal.ForeColor = System.Drawing.Color.Black;
            this.tbDenkmal.Location = new System.Drawing.Point(285, 21);
            this.tbDenkmal.MaxLength = 2;
            this.tbDenkmal.Name = "tbDenkmal";
            this.tbDenkmal.NegativeColor = System.Drawing.Color.Red;
            this.tbDenkmal.NumberDigits = 9;
            this.tbDenkmal.PositiveColor = System.Drawing.Color.Black;
            this.tbDenkmal.ReadOnly = true;
            this.tbDenkmal.Size = new System.Drawing.Size(22, 20);
            this.tbDenkmal.TabIndex = 45;
            this.tbDenkmal.TabStop = false;
            this.tbDenkmal.Text = "0";
            this.tbDenkmal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDenkmal.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbSummePunkte
            // 
            this.gbSummePunkte.Controls.Add(this.lbBasisPunkte);
            this.gbSummePunkte.Controls.Add(this.lbSummePunkte);
            this.gbSummePunkte.Location = new System.Drawing.Point(8, 431);
            this.gbSummePunkte.Name = "gbSummePunkte";
            this.gbSummePunkte.Size = new System.Drawing.Size(360, 48);
            this.gbSummePunkte.TabIndex = 47;
            this.gbSummePunkte.TabStop = false;
            this.gbSummePunkte.Text = "Punkte";
            // 
            // DlgOekoSanierung_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 514);
            this.Controls.Add(this.gbSummePunkte);
            this.Controls.Add(this.gbGestaltung);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.gbBasis);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.gbPunkte);
            this.Name = "DlgOekoSanierung_100101";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "100-Punkte-Haus";
            this.gbBasis.ResumeLayout(false);
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.gbGestaltung.ResumeLayout(false);
            this.gbGestaltung.PerformLayout();
            this.gbSummePunkte.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
