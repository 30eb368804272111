/*
 * Lets the user edit one FoerderVorlage_35 object through a points dialog and shows the resulting
 * base and total points. The caller must assign Vorlage before the form loads, because the Load
 * handler reads every value from it and the getter throws while it is unset. Load first copies the
 * object's state into the controls and only then attaches the change handlers, so filling the form
 * neither writes back nor opens error messages. After that, each checkbox, combo selection or
 * validated point entry writes straight into the Vorlage and calls Calculate, so the total label
 * always shows what the object computes. There is no separate save step: the object is changed as
 * the user edits.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows.Gui;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class DlgOekoSanierung_120101 : Form
    {
        /// <summary>
        /// Backing store for Vorlage; it stays null until the caller sets the property, and the
        /// getter refuses to hand out null.
        /// </summary>
        private FoerderVorlage_35 vorlage;
        private IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
        /// <summary>
        /// The designer sets no DialogResult or AcceptButton for it, so closing with OK depends
        /// entirely on pbEnde_Click being attached at Load.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteOekeoBaustoffe;
        /// <summary>
        /// One of four point boxes the user can type into. It is editable only while
        /// chkOekoBaustoffe is ticked and is checked against OekoBaustoffeMaxWert on each text
        /// change and on Leave. An in-range value is stored as an int in OekoBaustoffeWert.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
        /// <summary>
        /// Its CheckedChanged handler toggles ReadOnly and TabStop on tbOekoBaustoffe and stores
        /// the OekoBaustoffe flag.
        /// </summary>
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkBegruentesDach;
        /// <summary>
        /// The DropDownList style lets the user pick only from Vorlage.PunkteList, never type a
        /// value. The picked item's Id is what reaches CurrentBasisPunkt.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergieItem;
        /// <summary>
        /// Editable like tbOekoBaustoffe; it is limited by GruenesDachMaxWert and stored in
        /// GruenesDachWert.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSolaranlage;
        /// <summary>
        /// Display only: no code here clears its ReadOnly flag, so it shows SolaranlageWert as
        /// loaded and is not refreshed when chkSolaranlage changes. tbBerechnung, tbHeizung,
        /// tbWaermepumpe, tbWohnraumlueftung, tbBarrierefreiheit, tbGesamtkonzept,
        /// tbSolaranlageZusatzheizung and tbDenkmal behave the same way.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
        protected CheckBox chkSolaranlage;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBerechnung;
        protected CheckBox chkBerechnung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung;
        protected GroupBox gbBasis;
        private Label lbHinweis;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSicherheitspaket;
        /// <summary>
        /// Editable like tbOekoBaustoffe; it is limited by SicherheitspaketMaxWert, with both the
        /// text-change check and the Leave check.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;
        protected GroupBox gbPunkte;
        protected CheckBox chkSicherheitspaket;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWohnraumlueftung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
        protected CheckBox chkWohnraumlueftung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWaermepumpe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
        protected CheckBox chkWaermepumpe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteHeizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
        protected CheckBox chkHeizung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBegruentesDach;
        private GroupBox gbStandort;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteDenkmal;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDenkmal;
        private GroupBox gbSummePunkte;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteGesamtkonzept;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBarrierefreiheit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtkonzept;
        protected CheckBox chkBarrierefreiheit;
        protected CheckBox chkGesamtkonzept;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
        /// <summary>
        /// Sits on the same row as chkOekoBaustoffe and opens the explanatory window for that
        /// criterion.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunktePhotovoltaik;
        /// <summary>
        /// Editable like the other three and limited by PhotovoltaikMaxWert. A value above it is
        /// caught only while typing.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaik;
        protected CheckBox chkPhotovoltaik;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSolaranlageZusatzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlageZusatzheizung;
        protected CheckBox chkSolaranlageZusatzheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxPhotovoltaik;
        /// <summary>
        /// It sits in the Standort group rather than with the other criteria but works like the
        /// flag-only boxes: the tick goes to Vorlage.Denkmal, and tbDenkmal stays read-only.
        /// </summary>
        protected CheckBox chkDenkmalschutz;

        /// <summary>
        /// Load is hooked here rather than doing the binding in the constructor, so the caller can
        /// create the form, set Vorlage and only then show it.
        /// </summary>
        public DlgOekoSanierung_120101()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.DlgOekoSanierung_120101_Load);
        }

        /// <summary>
        /// Every handler reads the object through this getter, so an event that runs before
        /// assignment ends in the NullReferenceException below rather than a bare null dereference.
        /// </summary>
        public FoerderVorlage_35 Vorlage
        {
            get
            {
                if (this.vorlage == null)
                {
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                }
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }

        /// <summary>
        /// The dialog adds nothing up itself; the total comes entirely from Vorlage.GetPunkte().
        /// Each handler calls this after it writes to the Vorlage, so the label follows the
        /// object's current state.
        /// </summary>
        private void Calculate()
        {
            this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
        }

        /// <summary>
        /// The order matters here: bind the combo, copy flags and values, attach handlers, then
        /// refresh both labels once. Attaching the handlers earlier would make each assignment
        /// below write back into the Vorlage and recalculate. It could also run the max checks
        /// against values that are still loading.
        /// </summary>
        private void DlgOekoSanierung_120101_Load(object sender, EventArgs e)
        {
            // The `as` cast yields null when the resource is missing or is not an Icon, instead of
            // throwing.
            base.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            this.pbEnde.Click += new EventHandler(this.pbEnde_Click);
            this.pbTooltipOekoBaustoffe.Click += new EventHandler(this.pbTooltipOekoBaustoffe_Click);
            // DisplayMember and ValueMember pick the item properties shown and returned, so items
            // in PunkteList must expose Bezeichnung and Id.
            this.cboEnergieItem.DataSource = this.Vorlage.PunkteList;
            this.cboEnergieItem.DisplayMember = "Bezeichnung";
            this.cboEnergieItem.ValueMember = "Id";
            // CurrentBasisPunkt is used here as a list position, but the selection handler stores
            // the selected Id into it. The two round-trip only when each item's Id equals its
            // position, for example Id 2 at index 2.
            this.cboEnergieItem.SelectedIndex = this.Vorlage.CurrentBasisPunkt;
            // CheckedChanged is not hooked yet, so these assignments do not run the
            // ReadOnly/TabStop toggling or the write-back in the checkbox handlers; the
            // ReadOnly/TabStop state is therefore set right after them.
            this.chkBarrierefreiheit.Checked = this.Vorlage.Barrierefreiheit;
            this.chkBegruentesDach.Checked = this.Vorlage.GruenesDach;
            this.chkBerechnung.Checked = this.Vorlage.Berechnung;
            this.chkDenkmalschutz.Checked = this.Vorlage.Denkmal;
            this.chkGesamtkonzept.Checked = this.Vorlage.Gesamtkonzept;
            this.chkHeizung.Checked = this.Vorlage.Heizung;
            this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
            this.chkPhotovoltaik.Checked = this.Vorlage.Photovoltaik;
            this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
            this.chkSolaranlage.Checked = this.Vorlage.Solaranlage;
            this.chkSolaranlageZusatzheizung.Checked = this.Vorlage.SolaranlageZusatzheizung;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
            // Only the four boxes that have TextChanged handlers get this unlock state; the other
            // nine keep the designer's read-only setting whatever their checkbox says.
            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.tbPhotovoltaik.ReadOnly = !this.chkPhotovoltaik.Checked;
            this.tbPhotovoltaik.TabStop = this.chkPhotovoltaik.Checked;
            this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
            // TextChanged is not hooked yet, so loading a stored value above the maximum shows no
            // error message here.
            this.tbBarrierefreiheit.Value = this.Vorlage.BarrierefreiheitWert;
            this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
            this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
            this.tbDenkmal.Value = this.Vorlage.DenkmalWert;
            this.tbGesamtkonzept.Value = this.Vorlage.GesamtkonzeptWert;
            this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
            this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
            this.tbPhotovoltaik.Value = this.Vorlage.PhotovoltaikWert;
            this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
            this.tbSolaranlage.Value = this.Vorlage.SolaranlageWert;
            this.tbSolaranlageZusatzheizung.Value = this.Vorlage.SolaranlageZusatzheizungWert;
            this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
            this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
            // From here on, user edits flow back into the Vorlage. Only four text boxes get
            // handlers; the other point boxes are filled above but are never read back by this
            // form.
            this.cboEnergieItem.SelectedIndexChanged += new EventHandler(this.cboEnergieItem_SelectedIndexChanged);
            // It is attached after the index was set, so the first selection the user makes is the
            // first time this form writes CurrentBasisPunkt.
            this.chkBarrierefreiheit.CheckedChanged += new EventHandler(this.chkBarrierefreiheit_CheckedChanged);
            this.chkBegruentesDach.CheckedChanged += new EventHandler(this.chkBegruentesDach_CheckedChanged);
            this.chkBerechnung.CheckedChanged += new EventHandler(this.chkBerechnung_CheckedChanged);
            this.chkDenkmalschutz.CheckedChanged += new EventHandler(this.chkDenkmalschutz_CheckedChanged);
            this.chkGesamtkonzept.CheckedChanged += new EventHandler(this.chkGesamtkonzept_CheckedChanged);
            this.chkHeizung.CheckedChanged += new EventHandler(this.chkHeizung_CheckedChanged);
            this.chkOekoBaustoffe.CheckedChanged += new EventHandler(this.chkOekoBaustoffe_CheckedChanged);
            this.chkPhotovoltaik.CheckedChanged += new EventHandler(this.chkPhotovoltaik_CheckedChanged);
            this.chkSicherheitspaket.CheckedChanged += new EventHandler(this.chkSicherheitspaket_CheckedChanged);
            this.chkSolaranlage.CheckedChanged += new EventHandler(this.chkSolaranlage_CheckedChanged);
            this.chkSolaranlageZusatzheizung.CheckedChanged += new EventHandler(this.chkSolaranlageZusatzheizung_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chkWaermepumpe_CheckedChanged);
            this.chkWohnraumlueftung.CheckedChanged += new EventHandler(this.chkWohnraumlueftung_CheckedChanged);
            // The Leave checks repeat the max test when focus leaves, so a box cannot be left
            // silently with too large a value. Photovoltaik has only the TextChanged check.
            this.tbBegruentesDach.Leave += new EventHandler(this.tbBegruentesDach_Leave);
            this.tbOekoBaustoffe.Leave += new EventHandler(this.tbOekoBaustoffe_Leave);
            this.tbSicherheitspaket.Leave += new EventHandler(this.tbSicherheitspaket_Leave);
            // TextChanged fires on each keystroke, so one too-large entry can show the message
            // once while typing and again from the Leave check.
            this.tbBegruentesDach.TextChanged += new EventHandler(this.tbBegruentesDach_TextChanged);
            this.tbOekoBaustoffe.TextChanged += new EventHandler(this.tbOekoBaustoffe_TextChanged);
            this.tbPhotovoltaik.TextChanged += new EventHandler(this.tbPhotovoltaik_TextChanged);
            this.tbSicherheitspaket.TextChanged += new EventHandler(this.tbSicherheitspaket_TextChanged);
            // Both labels are set explicitly because none of the handlers ran during loading.
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        /// <summary>
        /// Shows Vorlage.BasisPunkte. It is called at load and after each combo selection, so it
        /// tracks the chosen energy-certificate rating.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            this.lbBasisPunkte.Text = string.Format("Summe Basispunkte {0}", this.Vorlage.BasisPunkte);
        }

        private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unboxing SelectedValue to int throws if it is null or not a boxed int. The Ids in
            // PunkteList must therefore be ints.
            this.Vorlage.CurrentBasisPunkt = (int) this.cboEnergieItem.SelectedValue;
            // Arrow keys in the closed list also change the selection, so CurrentBasisPunkt and
            // both labels follow each item the user steps through.
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        /// <summary>
        /// Only the flag is written; this form neither reads nor writes a point value for this
        /// criterion.
        /// </summary>
        private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
            this.Calculate();
        }

        /// <summary>
        /// The point box can be typed in only while the criterion is ticked. TabStop follows the
        /// same flag, so tabbing skips the box while it is read-only. Unticking keeps the
        /// previously entered value in the Vorlage; only the flag changes.
        /// </summary>
        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
            this.Calculate();
        }

        /// <summary>
        /// This handler is flag-only, like those for Barrierefreiheit, Denkmalschutz,
        /// Gesamtkonzept, Heizung, Solaranlage, SolaranlageZusatzheizung, Waermepumpe and
        /// Wohnraumlueftung. It writes the flag and recomputes the total, while the point box
        /// beside it stays locked and keeps the text it got at Load.
        /// </summary>
        private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Berechnung = this.chkBerechnung.Checked;
            this.Calculate();
        }

        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Denkmal = this.chkDenkmalschutz.Checked;
            this.Calculate();
        }

        private void chkGesamtkonzept_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Gesamtkonzept = this.chkGesamtkonzept.Checked;
            this.Calculate();
        }

        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Heizung = this.chkHeizung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same enable pattern as the green-roof box: the value box is editable and tabbable only
        /// while the checkbox is ticked.
        /// </summary>
        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
            this.Calculate();
        }

        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            // Unticking locks the box again but leaves PhotovoltaikWert unchanged in the Vorlage.
            this.tbPhotovoltaik.ReadOnly = !this.chkPhotovoltaik.Checked;
            this.tbPhotovoltaik.TabStop = this.chkPhotovoltaik.Checked;
            this.Vorlage.Photovoltaik = this.chkPhotovoltaik.Checked;
            this.Calculate();
        }

        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
            this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
            this.Calculate();
        }

        private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Solaranlage = this.chkSolaranlage.Checked;
            this.Calculate();
        }

        private void chkSolaranlageZusatzheizung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.SolaranlageZusatzheizung = this.chkSolaranlageZusatzheizung.Checked;
            this.Calculate();
        }

        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Calculate();
        }

        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns OK. All edits
        /// are already in the Vorlage, so closing applies nothing further and undoes nothing.
        /// </summary>
        private void pbEnde_Click(object sender, EventArgs e)
        {
            // Closing through the title bar instead gives DialogResult.Cancel, and the Vorlage
            // holds the edits either way.
            base.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Opens a new, modeless info window on each click, so several can be open at once. The
        /// title is also stored on the Vorlage, and the text comes from
        /// Vorlage.TooltipOekoBaustoffe.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            DlgTooltip tooltip = new DlgTooltip();
            this.Vorlage.TooltipTitle = "ökologische Baustoffe";
            tooltip.TooltipTitle = "ökologische Baustoffe";
            tooltip.TooltipText = this.Vorlage.TooltipOekoBaustoffe;
            tooltip.Show();
        }

        /// <summary>
        /// Only warns and puts focus back in the box; it never writes a value. The limit comes from
        /// GruenesDachMaxWert on the Vorlage, not from the fixed "(max. 4)" label text.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            // Example: with GruenesDachMaxWert at 4 and the box showing 12, tabbing away shows the
            // message and Focus pulls the cursor back, while GruenesDachWert keeps the last
            // accepted value.
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbBegruentesDach.Focus();
            }
        }

        /// <summary>
        /// Runs on every keystroke. With a maximum of 4, typing "1" stores 1 and updates the total.
        /// Typing "2" next gives "12", which is rejected with a message, so the Vorlage keeps 1
        /// while the box shows 12. MaxLength 2 limits input to two digits.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbBegruentesDach.Focus();
            }
            else
            {
                // The decimal-to-int cast truncates toward zero. The box is set to zero decimal
                // digits, so normally nothing is lost.
                this.Vorlage.GruenesDachWert = (int) this.tbBegruentesDach.Value;
                this.Calculate();
            }
        }

        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
            }
        }

        /// <summary>
        /// Same check-then-store pattern as the green roof, limited by OekoBaustoffeMaxWert.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            // Only the upper bound is tested here. Example: if OekoBaustoffeMaxWert were 15,
            // typing 1 then 5 stores 1 and then 15.
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
            }
            else
            {
                // Calculate runs only in this branch, so the total label is not refreshed while
                // the box holds a rejected value.
                this.Vorlage.OekoBaustoffeWert = (int) this.tbOekoBaustoffe.Value;
                this.Calculate();
            }
        }

        /// <summary>
        /// Same check-then-store pattern, limited by PhotovoltaikMaxWert. No Leave check exists for
        /// this box.
        /// </summary>
        private void tbPhotovoltaik_TextChanged(object sender, EventArgs e)
        {
            if (this.tbPhotovoltaik.Value > this.Vorlage.PhotovoltaikMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbPhotovoltaik.Focus();
            }
            else
            {
                this.Vorlage.PhotovoltaikWert = (int) this.tbPhotovoltaik.Value;
                this.Calculate();
            }
        }

        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
            }
        }

        /// <summary>
        /// Same check-then-store pattern, limited by SicherheitspaketMaxWert.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
            }
            else
            {
                // The range test compares the decimal Value before the int cast, and with zero
                // decimal digits in the box both give the same number.
                this.Vorlage.SicherheitspaketWert = (int) this.tbSicherheitspaket.Value;
                this.Calculate();
            }
        }

        /// <summary>
        /// Disposes the components container. The child controls are disposed by base.Dispose
        /// through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout. Every point box starts read-only, out of the tab order and at
        /// 0, until Load and the checkbox handlers change it. The sum and base label texts set here
        /// are overwritten at Load. The "(max. N)" labels are fixed text and are not tied to the
        /// Vorlage maxima that the handlers check. SuspendLayout and ResumeLayout batch the layout
        /// passes while the controls are being added.
        /// </summary>
        private void InitializeComponent()
        {
	        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (DlgOekoSanierung_120101));
	        this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
	        this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbPunkteOekeoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkOekoBaustoffe = new CheckBox();
	        this.chkBegruentesDach = new CheckBox();
	        this.cboEnergieItem = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
	        this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.lbPunkteSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkSolaranlage = new CheckBox();
	        this.lbPunkteBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.chkBerechnung = new CheckBox();
	        this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.gbBasis = new GroupBox();
	        this.lbHinweis = new Label();
	        this.lbPunkteSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.gbPunkte = new GroupBox();
	        this.lbMaxPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbPunktePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkPhotovoltaik = new CheckBox();
	        this.lbPunkteSolaranlageZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbSolaranlageZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkSolaranlageZusatzheizung = new CheckBox();
	        this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
	        this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbPunkteGesamtkonzept = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.lbPunkteBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.tbGesamtkonzept = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkBarrierefreiheit = new CheckBox();
	        this.chkSicherheitspaket = new CheckBox();
	        this.chkGesamtkonzept = new CheckBox();
	        this.lbPunkteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkWohnraumlueftung = new CheckBox();
	        this.lbPunkteWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkWaermepumpe = new CheckBox();
	        this.lbPunkteHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.chkHeizung = new CheckBox();
	        this.lbPunkteBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.gbStandort = new GroupBox();
	        this.chkDenkmalschutz = new CheckBox();
	        this.lbPunkteDenkmal = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
	        this.tbDenkmal = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
	        this.gbSummePunkte = new GroupBox();
	        this.gbBasis.SuspendLayout();
	        this.gbPunkte.SuspendLayout();
	        this.gbStandort.SuspendLayout();
	        this.gbSummePunkte.SuspendLayout();
	        this.SuspendLayout();
	        this.lbSummePunkte.ForeColor = Color.FromArgb(0, 0, 192);
	        this.lbSummePunkte.Location = new Point(231, 16);
	        this.lbSummePunkte.Name = "lbSummePunkte";
	        this.lbSummePunkte.Size = new Size(122, 23);
	        this.lbSummePunkte.TabIndex = 49;
	        this.lbSummePunkte.Text = "Summe Punkte: 100";
	        this.lbSummePunkte.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbBasisPunkte.ForeColor = Color.FromArgb(0, 0, 192);
	        this.lbBasisPunkte.Location = new Point(3, 16);
	        this.lbBasisPunkte.Name = "lbBasisPunkte";
	        this.lbBasisPunkte.Size = new Size(228, 23);
	        this.lbBasisPunkte.TabIndex = 48;
	        this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
	        this.lbBasisPunkte.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbMaxDach.Location = new Point(227, 250);
	        this.lbMaxDach.Name = "lbMaxDach";
	        this.lbMaxDach.Size = new Size(54, 23);
	        this.lbMaxDach.TabIndex = 31;
	        this.lbMaxDach.Text = "(max. 4)";
	        this.lbMaxDach.TextAlign = ContentAlignment.MiddleLeft;
	        this.pbEnde.FlatStyle = FlatStyle.Popup;
	        this.pbEnde.Location = new Point(293, 506);
	        this.pbEnde.Name = "pbEnde";
	        this.pbEnde.Size = new Size(75, 23);
	        this.pbEnde.TabIndex = 51;
	        this.pbEnde.Text = "&Ende";
	        this.lbMaxOekoBau.Location = new Point(227, 274);
	        this.lbMaxOekoBau.Name = "lbMaxOekoBau";
	        this.lbMaxOekoBau.Size = new Size(54, 23);
	        this.lbMaxOekoBau.TabIndex = 36;
	        this.lbMaxOekoBau.Text = "(max. 15)";
	        this.lbMaxOekoBau.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbPunkteOekeoBaustoffe.Location = new Point(309, 274);
	        this.lbPunkteOekeoBaustoffe.Name = "lbPunkteOekeoBaustoffe";
	        this.lbPunkteOekeoBaustoffe.Size = new Size(46, 23);
	        this.lbPunkteOekeoBaustoffe.TabIndex = 38;
	        this.lbPunkteOekeoBaustoffe.Text = "Punkte";
	        this.lbPunkteOekeoBaustoffe.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
	        this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
	        this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
	        this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] { 3 };
	        this.tbOekoBaustoffe.ForeColor = Color.Black;
	        this.tbOekoBaustoffe.Location = new Point(284, 274);
	        this.tbOekoBaustoffe.MaxLength = 2;
	        this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
	        this.tbOekoBaustoffe.NegativeColor = Color.Red;
	        this.tbOekoBaustoffe.NumberDigits = 9;
	        this.tbOekoBaustoffe.PositiveColor = Color.Black;
	        this.tbOekoBaustoffe.ReadOnly = true;
	        this.tbOekoBaustoffe.Size = new Size(22, 20);
	        this.tbOekoBaustoffe.TabIndex = 37;
	        this.tbOekoBaustoffe.TabStop = false;
	        this.tbOekoBaustoffe.Text = "0";
	        this.tbOekoBaustoffe.TextAlign = HorizontalAlignment.Right;
	        this.tbOekoBaustoffe.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkOekoBaustoffe.Location = new Point(6, 274);
	        this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
	        this.chkOekoBaustoffe.Size = new Size(143, 24);
	        this.chkOekoBaustoffe.TabIndex = 34;
	        this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
	        this.chkBegruentesDach.Location = new Point(6, 250);
	        this.chkBegruentesDach.Name = "chkBegruentesDach";
	        this.chkBegruentesDach.Size = new Size(158, 24);
	        this.chkBegruentesDach.TabIndex = 30;
	        this.chkBegruentesDach.Text = "begrüntes Dach";
	        this.cboEnergieItem.DropDownStyle = ComboBoxStyle.DropDownList;
	        this.cboEnergieItem.Location = new Point(9, 21);
	        this.cboEnergieItem.Name = "cboEnergieItem";
	        this.cboEnergieItem.Size = new Size(302, 21);
	        this.cboEnergieItem.TabIndex = 1;
	        this.tbBegruentesDach.CurrencyDecimalDigits = 0;
	        this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
	        this.tbBegruentesDach.CurrencyGroupSeparator = ".";
	        this.tbBegruentesDach.CurrencyGroupSizes = new int[] { 3 };
	        this.tbBegruentesDach.ForeColor = Color.Black;
	        this.tbBegruentesDach.Location = new Point(284, 250);
	        this.tbBegruentesDach.MaxLength = 2;
	        this.tbBegruentesDach.Name = "tbBegruentesDach";
	        this.tbBegruentesDach.NegativeColor = Color.Red;
	        this.tbBegruentesDach.NumberDigits = 9;
	        this.tbBegruentesDach.PositiveColor = Color.Black;
	        this.tbBegruentesDach.ReadOnly = true;
	        this.tbBegruentesDach.Size = new Size(22, 20);
	        this.tbBegruentesDach.TabIndex = 32;
	        this.tbBegruentesDach.TabStop = false;
	        this.tbBegruentesDach.Text = "0";
	        this.tbBegruentesDach.TextAlign = HorizontalAlignment.Right;
	        this.tbBegruentesDach.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.lbPunkteSolaranlage.Location = new Point(309, 158);
	        this.lbPunkteSolaranlage.Name = "lbPunkteSolaranlage";
	        this.lbPunkteSolaranlage.Size = new Size(46, 23);
	        this.lbPunkteSolaranlage.TabIndex = 29;
	        this.lbPunkteSolaranlage.Text = "Punkte";
	        this.lbPunkteSolaranlage.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbSolaranlage.CurrencyDecimalDigits = 0;
	        this.tbSolaranlage.CurrencyDecimalSeparator = ",";
	        this.tbSolaranlage.CurrencyGroupSeparator = ".";
	        this.tbSolaranlage.CurrencyGroupSizes = new int[] { 3 };
	        this.tbSolaranlage.ForeColor = Color.Black;
	        this.tbSolaranlage.Location = new Point(284, 158);
	        this.tbSolaranlage.MaxLength = 2;
	        this.tbSolaranlage.Name = "tbSolaranlage";
	        this.tbSolaranlage.NegativeColor = Color.Red;
	        this.tbSolaranlage.NumberDigits = 9;
	        this.tbSolaranlage.PositiveColor = Color.Black;
	        this.tbSolaranlage.ReadOnly = true;
	        this.tbSolaranlage.Size = new Size(22, 20);
	        this.tbSolaranlage.TabIndex = 28;
	        this.tbSolaranlage.TabStop = false;
	        this.tbSolaranlage.Text = "0";
	        this.tbSolaranlage.TextAlign = HorizontalAlignment.Right;
	        this.tbSolaranlage.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkSolaranlage.Location = new Point(6, 158);
	        this.chkSolaranlage.Name = "chkSolaranlage";
	        this.chkSolaranlage.Size = new Size(232, 32);
	        this.chkSolaranlage.TabIndex = 27;
	        this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage zur Warmwasseraufbereitung";
	        this.lbPunkteBerechnung.Location = new Point(310, 110);
	        this.lbPunkteBerechnung.Name = "lbPunkteBerechnung";
	        this.lbPunkteBerechnung.Size = new Size(46, 23);
	        this.lbPunkteBerechnung.TabIndex = 23;
	        this.lbPunkteBerechnung.Text = "Punkte";
	        this.lbPunkteBerechnung.TextAlign = ContentAlignment.MiddleLeft;
	        this.chkBerechnung.Location = new Point(6, 110);
	        this.chkBerechnung.Name = "chkBerechnung";
	        this.chkBerechnung.Size = new Size(158, 24);
	        this.chkBerechnung.TabIndex = 21;
	        this.chkBerechnung.Text = "Beratung, Berechnung";
	        this.tbBerechnung.CurrencyDecimalDigits = 0;
	        this.tbBerechnung.CurrencyDecimalSeparator = ",";
	        this.tbBerechnung.CurrencyGroupSeparator = ".";
	        this.tbBerechnung.CurrencyGroupSizes = new int[] { 3 };
	        this.tbBerechnung.ForeColor = Color.Black;
	        this.tbBerechnung.Location = new Point(284, 110);
	        this.tbBerechnung.MaxLength = 2;
	        this.tbBerechnung.Name = "tbBerechnung";
	        this.tbBerechnung.NegativeColor = Color.Red;
	        this.tbBerechnung.NumberDigits = 9;
	        this.tbBerechnung.PositiveColor = Color.Black;
	        this.tbBerechnung.ReadOnly = true;
	        this.tbBerechnung.Size = new Size(22, 20);
	        this.tbBerechnung.TabIndex = 22;
	        this.tbBerechnung.TabStop = false;
	        this.tbBerechnung.Text = "0";
	        this.tbBerechnung.TextAlign = HorizontalAlignment.Right;
	        this.tbBerechnung.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.gbBasis.Controls.Add(this.cboEnergieItem);
	        this.gbBasis.Location = new Point(8, 1);
	        this.gbBasis.Name = "gbBasis";
	        this.gbBasis.Size = new Size(360, 58);
	        this.gbBasis.TabIndex = 0;
	        this.gbBasis.TabStop = false;
	        this.gbBasis.Text = "Basis Energieausweis";
	        this.lbHinweis.ForeColor = Color.ForestGreen;
	        this.lbHinweis.Location = new Point(8, 506);
	        this.lbHinweis.Name = "lbHinweis";
	        this.lbHinweis.Size = new Size(266, 23);
	        this.lbHinweis.TabIndex = 50;
	        this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
	        this.lbHinweis.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbPunkteSicherheitspaket.Location = new Point(309, 298);
	        this.lbPunkteSicherheitspaket.Name = "lbPunkteSicherheitspaket";
	        this.lbPunkteSicherheitspaket.Size = new Size(46, 23);
	        this.lbPunkteSicherheitspaket.TabIndex = 42;
	        this.lbPunkteSicherheitspaket.Text = "Punkte";
	        this.lbPunkteSicherheitspaket.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
	        this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
	        this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
	        this.tbSicherheitspaket.CurrencyGroupSizes = new int[] { 3 };
	        this.tbSicherheitspaket.ForeColor = Color.Black;
	        this.tbSicherheitspaket.Location = new Point(284, 298);
	        this.tbSicherheitspaket.MaxLength = 2;
	        this.tbSicherheitspaket.Name = "tbSicherheitspaket";
	        this.tbSicherheitspaket.NegativeColor = Color.Red;
	        this.tbSicherheitspaket.NumberDigits = 9;
	        this.tbSicherheitspaket.PositiveColor = Color.Black;
	        this.tbSicherheitspaket.ReadOnly = true;
	        this.tbSicherheitspaket.Size = new Size(22, 20);
	        this.tbSicherheitspaket.TabIndex = 41;
	        this.tbSicherheitspaket.TabStop = false;
	        this.tbSicherheitspaket.Text = "0";
	        this.tbSicherheitspaket.TextAlign = HorizontalAlignment.Right;
	        this.tbSicherheitspaket.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.gbPunkte.Controls.Add(this.lbMaxPhotovoltaik);
	        this.gbPunkte.Controls.Add(this.lbPunktePhotovoltaik);
	        this.gbPunkte.Controls.Add(this.tbPhotovoltaik);
	        this.gbPunkte.Controls.Add(this.chkPhotovoltaik);
	        this.gbPunkte.Controls.Add(this.lbPunkteSolaranlageZusatzheizung);
	        this.gbPunkte.Controls.Add(this.tbSolaranlageZusatzheizung);
	        this.gbPunkte.Controls.Add(this.chkSolaranlageZusatzheizung);
	        this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
	        this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
	        this.gbPunkte.Controls.Add(this.lbPunkteGesamtkonzept);
	        this.gbPunkte.Controls.Add(this.lbPunkteBarrierefreiheit);
	        this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
	        this.gbPunkte.Controls.Add(this.tbGesamtkonzept);
	        this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
	        this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
	        this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
	        this.gbPunkte.Controls.Add(this.chkGesamtkonzept);
	        this.gbPunkte.Controls.Add(this.lbPunkteSicherheitspaket);
	        this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
	        this.gbPunkte.Controls.Add(this.lbMaxDach);
	        this.gbPunkte.Controls.Add(this.lbPunkteOekeoBaustoffe);
	        this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
	        this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
	        this.gbPunkte.Controls.Add(this.chkBegruentesDach);
	        this.gbPunkte.Controls.Add(this.tbBegruentesDach);
	        this.gbPunkte.Controls.Add(this.lbPunkteSolaranlage);
	        this.gbPunkte.Controls.Add(this.tbSolaranlage);
	        this.gbPunkte.Controls.Add(this.chkSolaranlage);
	        this.gbPunkte.Controls.Add(this.lbPunkteBerechnung);
	        this.gbPunkte.Controls.Add(this.tbBerechnung);
	        this.gbPunkte.Controls.Add(this.chkBerechnung);
	        this.gbPunkte.Controls.Add(this.lbPunkteWohnraumlueftung);
	        this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
	        this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
	        this.gbPunkte.Controls.Add(this.lbPunkteWaermepumpe);
	        this.gbPunkte.Controls.Add(this.tbWaermepumpe);
	        this.gbPunkte.Controls.Add(this.chkWaermepumpe);
	        this.gbPunkte.Controls.Add(this.lbPunkteHeizung);
	        this.gbPunkte.Controls.Add(this.tbHeizung);
	        this.gbPunkte.Controls.Add(this.chkHeizung);
	        this.gbPunkte.Controls.Add(this.lbPunkteBegruentesDach);
	        this.gbPunkte.Location = new Point(8, 61);
	        this.gbPunkte.Name = "gbPunkte";
	        this.gbPunkte.Size = new Size(360, 330);
	        this.gbPunkte.TabIndex = 2;
	        this.gbPunkte.TabStop = false;
	        this.gbPunkte.Text = "Nachhaltigkeit";
	        this.lbMaxPhotovoltaik.Location = new Point(227, 226);
	        this.lbMaxPhotovoltaik.Name = "lbMaxPhotovoltaik";
	        this.lbMaxPhotovoltaik.Size = new Size(54, 23);
	        this.lbMaxPhotovoltaik.TabIndex = 49;
	        this.lbMaxPhotovoltaik.Text = "(max. 20)";
	        this.lbMaxPhotovoltaik.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbPunktePhotovoltaik.Location = new Point(309, 226);
	        this.lbPunktePhotovoltaik.Name = "lbPunktePhotovoltaik";
	        this.lbPunktePhotovoltaik.Size = new Size(46, 23);
	        this.lbPunktePhotovoltaik.TabIndex = 48;
	        this.lbPunktePhotovoltaik.Text = "Punkte";
	        this.lbPunktePhotovoltaik.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbPhotovoltaik.CurrencyDecimalDigits = 0;
	        this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
	        this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
	        this.tbPhotovoltaik.CurrencyGroupSizes = new int[] { 3 };
	        this.tbPhotovoltaik.ForeColor = Color.Black;
	        this.tbPhotovoltaik.Location = new Point(283, 226);
	        this.tbPhotovoltaik.MaxLength = 2;
	        this.tbPhotovoltaik.Name = "tbPhotovoltaik";
	        this.tbPhotovoltaik.NegativeColor = Color.Red;
	        this.tbPhotovoltaik.NumberDigits = 9;
	        this.tbPhotovoltaik.PositiveColor = Color.Black;
	        this.tbPhotovoltaik.ReadOnly = true;
	        this.tbPhotovoltaik.Size = new Size(22, 20);
	        this.tbPhotovoltaik.TabIndex = 47;
	        this.tbPhotovoltaik.TabStop = false;
	        this.tbPhotovoltaik.Text = "0";
	        this.tbPhotovoltaik.TextAlign = HorizontalAlignment.Right;
	        this.tbPhotovoltaik.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkPhotovoltaik.Location = new Point(5, 226);
	        this.chkPhotovoltaik.Name = "chkPhotovoltaik";
	        this.chkPhotovoltaik.Size = new Size(158, 24);
	        this.chkPhotovoltaik.TabIndex = 46;
	        this.chkPhotovoltaik.Text = "Photovoltaik";
	        this.lbPunkteSolaranlageZusatzheizung.Location = new Point(308, 192);
	        this.lbPunkteSolaranlageZusatzheizung.Name = "lbPunkteSolaranlageZusatzheizung";
	        this.lbPunkteSolaranlageZusatzheizung.Size = new Size(46, 23);
	        this.lbPunkteSolaranlageZusatzheizung.TabIndex = 45;
	        this.lbPunkteSolaranlageZusatzheizung.Text = "Punkte";
	        this.lbPunkteSolaranlageZusatzheizung.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbSolaranlageZusatzheizung.CurrencyDecimalDigits = 0;
	        this.tbSolaranlageZusatzheizung.CurrencyDecimalSeparator = ",";
	        this.tbSolaranlageZusatzheizung.CurrencyGroupSeparator = ".";
	        this.tbSolaranlageZusatzheizung.CurrencyGroupSizes = new int[] { 3 };
	        this.tbSolaranlageZusatzheizung.ForeColor = Color.Black;
	        this.tbSolaranlageZusatzheizung.Location = new Point(283, 192);
	        this.tbSolaranlageZusatzheizung.MaxLength = 2;
	        this.tbSolaranlageZusatzheizung.Name = "tbSolaranlageZusatzheizung";
	        this.tbSolaranlageZusatzheizung.NegativeColor = Color.Red;
	        this.tbSolaranlageZusatzheizung.NumberDigits = 9;
	        this.tbSolaranlageZusatzheizung.PositiveColor = Color.Black;
	        this.tbSolaranlageZusatzheizung.ReadOnly = true;
	        this.tbSolaranlageZusatzheizung.Size = new Size(22, 20);
	        this.tbSolaranlageZusatzheizung.TabIndex = 44;
	        this.tbSolaranlageZusatzheizung.TabStop = false;
	        this.tbSolaranlageZusatzheizung.Text = "0";
	        this.tbSolaranlageZusatzheizung.TextAlign = HorizontalAlignment.Right;
	        this.tbSolaranlageZusatzheizung.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkSolaranlageZusatzheizung.Location = new Point(5, 192);
	        this.chkSolaranlageZusatzheizung.Name = "chkSolaranlageZusatzheizung";
	        this.chkSolaranlageZusatzheizung.Size = new Size(232, 32);
	        this.chkSolaranlageZusatzheizung.TabIndex = 43;
	        this.chkSolaranlageZusatzheizung.Text = "Solaranlage für Warmwasseraufbereitung und Zusatzheizung";
	        this.pbTooltipOekoBaustoffe.FlatStyle = FlatStyle.Popup;
	        this.pbTooltipOekoBaustoffe.Image = (Image) componentResourceManager.GetObject("pbTooltipOekoBaustoffe.Image");
	        this.pbTooltipOekoBaustoffe.Location = new Point(156, 274);
	        this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
	        this.pbTooltipOekoBaustoffe.Size = new Size(16, 16);
	        this.pbTooltipOekoBaustoffe.TabIndex = 35;
	        this.pbTooltipOekoBaustoffe.Text = "I";
	        this.lbMaxSicherheitspaket.Location = new Point(227, 298);
	        this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
	        this.lbMaxSicherheitspaket.Size = new Size(54, 23);
	        this.lbMaxSicherheitspaket.TabIndex = 40;
	        this.lbMaxSicherheitspaket.Text = "(max. 3)";
	        this.lbMaxSicherheitspaket.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbPunkteGesamtkonzept.Location = new Point(309, 134);
	        this.lbPunkteGesamtkonzept.Name = "lbPunkteGesamtkonzept";
	        this.lbPunkteGesamtkonzept.Size = new Size(46, 23);
	        this.lbPunkteGesamtkonzept.TabIndex = 26;
	        this.lbPunkteGesamtkonzept.Text = "Punkte";
	        this.lbPunkteGesamtkonzept.TextAlign = ContentAlignment.MiddleLeft;
	        this.lbPunkteBarrierefreiheit.Location = new Point(309, 86);
	        this.lbPunkteBarrierefreiheit.Name = "lbPunkteBarrierefreiheit";
	        this.lbPunkteBarrierefreiheit.Size = new Size(46, 23);
	        this.lbPunkteBarrierefreiheit.TabIndex = 20;
	        this.lbPunkteBarrierefreiheit.Text = "Punkte";
	        this.lbPunkteBarrierefreiheit.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
	        this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
	        this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
	        this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] { 3 };
	        this.tbBarrierefreiheit.ForeColor = Color.Black;
	        this.tbBarrierefreiheit.Location = new Point(284, 86);
	        this.tbBarrierefreiheit.MaxLength = 2;
	        this.tbBarrierefreiheit.Name = "tbBarrierefreiheit";
	        this.tbBarrierefreiheit.NegativeColor = Color.Red;
	        this.tbBarrierefreiheit.NumberDigits = 9;
	        this.tbBarrierefreiheit.PositiveColor = Color.Black;
	        this.tbBarrierefreiheit.ReadOnly = true;
	        this.tbBarrierefreiheit.Size = new Size(22, 20);
	        this.tbBarrierefreiheit.TabIndex = 19;
	        this.tbBarrierefreiheit.TabStop = false;
	        this.tbBarrierefreiheit.Text = "0";
	        this.tbBarrierefreiheit.TextAlign = HorizontalAlignment.Right;
	        this.tbBarrierefreiheit.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.tbGesamtkonzept.CurrencyDecimalDigits = 0;
	        this.tbGesamtkonzept.CurrencyDecimalSeparator = ",";
	        this.tbGesamtkonzept.CurrencyGroupSeparator = ".";
	        this.tbGesamtkonzept.CurrencyGroupSizes = new int[] { 3 };
	        this.tbGesamtkonzept.ForeColor = Color.Black;
	        this.tbGesamtkonzept.Location = new Point(284, 134);
	        this.tbGesamtkonzept.MaxLength = 2;
	        this.tbGesamtkonzept.Name = "tbGesamtkonzept";
	        this.tbGesamtkonzept.NegativeColor = Color.Red;
	        this.tbGesamtkonzept.NumberDigits = 9;
	        this.tbGesamtkonzept.PositiveColor = Color.Black;
	        this.tbGesamtkonzept.ReadOnly = true;
	        this.tbGesamtkonzept.Size = new Size(22, 20);
	        this.tbGesamtkonzept.TabIndex = 25;
	        this.tbGesamtkonzept.TabStop = false;
	        this.tbGesamtkonzept.Text = "0";
	        this.tbGesamtkonzept.TextAlign = HorizontalAlignment.Right;
	        this.tbGesamtkonzept.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkBarrierefreiheit.Location = new Point(6, 86);
	        this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
	        this.chkBarrierefreiheit.Size = new Size(158, 24);
	        this.chkBarrierefreiheit.TabIndex = 18;
	        this.chkBarrierefreiheit.Text = "Barrierefreiheit";
	        this.chkSicherheitspaket.Location = new Point(6, 298);
	        this.chkSicherheitspaket.Name = "chkSicherheitspaket";
	        this.chkSicherheitspaket.Size = new Size(121, 24);
	        this.chkSicherheitspaket.TabIndex = 39;
	        this.chkSicherheitspaket.Text = "Sicherheitspaket";
	        this.chkGesamtkonzept.Location = new Point(6, 134);
	        this.chkGesamtkonzept.Name = "chkGesamtkonzept";
	        this.chkGesamtkonzept.Size = new Size(260, 24);
	        this.chkGesamtkonzept.TabIndex = 24;
	        this.chkGesamtkonzept.Text = "Erstellung eines Gesamtkonzepts";
	        this.lbPunkteWohnraumlueftung.Location = new Point(310, 62);
	        this.lbPunkteWohnraumlueftung.Name = "lbPunkteWohnraumlueftung";
	        this.lbPunkteWohnraumlueftung.Size = new Size(46, 23);
	        this.lbPunkteWohnraumlueftung.TabIndex = 14;
	        this.lbPunkteWohnraumlueftung.Text = "Punkte";
	        this.lbPunkteWohnraumlueftung.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
	        this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
	        this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
	        this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] { 3 };
	        this.tbWohnraumlueftung.ForeColor = Color.Black;
	        this.tbWohnraumlueftung.Location = new Point(284, 62);
	        this.tbWohnraumlueftung.MaxLength = 2;
	        this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
	        this.tbWohnraumlueftung.NegativeColor = Color.Red;
	        this.tbWohnraumlueftung.NumberDigits = 9;
	        this.tbWohnraumlueftung.PositiveColor = Color.Black;
	        this.tbWohnraumlueftung.ReadOnly = true;
	        this.tbWohnraumlueftung.Size = new Size(22, 20);
	        this.tbWohnraumlueftung.TabIndex = 13;
	        this.tbWohnraumlueftung.TabStop = false;
	        this.tbWohnraumlueftung.Text = "0";
	        this.tbWohnraumlueftung.TextAlign = HorizontalAlignment.Right;
	        this.tbWohnraumlueftung.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkWohnraumlueftung.Location = new Point(6, 62);
	        this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
	        this.chkWohnraumlueftung.Size = new Size(264, 24);
	        this.chkWohnraumlueftung.TabIndex = 12;
	        this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung";
	        this.lbPunkteWaermepumpe.Location = new Point(311, 38);
	        this.lbPunkteWaermepumpe.Name = "lbPunkteWaermepumpe";
	        this.lbPunkteWaermepumpe.Size = new Size(46, 23);
	        this.lbPunkteWaermepumpe.TabIndex = 8;
	        this.lbPunkteWaermepumpe.Text = "Punkte";
	        this.lbPunkteWaermepumpe.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbWaermepumpe.CurrencyDecimalDigits = 0;
	        this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
	        this.tbWaermepumpe.CurrencyGroupSeparator = ".";
	        this.tbWaermepumpe.CurrencyGroupSizes = new int[] { 3 };
	        this.tbWaermepumpe.ForeColor = Color.Black;
	        this.tbWaermepumpe.Location = new Point(285, 38);
	        this.tbWaermepumpe.MaxLength = 2;
	        this.tbWaermepumpe.Name = "tbWaermepumpe";
	        this.tbWaermepumpe.NegativeColor = Color.Red;
	        this.tbWaermepumpe.NumberDigits = 9;
	        this.tbWaermepumpe.PositiveColor = Color.Black;
	        this.tbWaermepumpe.ReadOnly = true;
	        this.tbWaermepumpe.Size = new Size(22, 20);
	        this.tbWaermepumpe.TabIndex = 7;
	        this.tbWaermepumpe.TabStop = false;
	        this.tbWaermepumpe.Text = "0";
	        this.tbWaermepumpe.TextAlign = HorizontalAlignment.Right;
	        this.tbWaermepumpe.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkWaermepumpe.Location = new Point(7, 38);
	        this.chkWaermepumpe.Name = "chkWaermepumpe";
	        this.chkWaermepumpe.Size = new Size(260, 24);
	        this.chkWaermepumpe.TabIndex = 6;
	        this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
	        this.lbPunkteHeizung.Location = new Point(311, 14);
	        this.lbPunkteHeizung.Name = "lbPunkteHeizung";
	        this.lbPunkteHeizung.Size = new Size(46, 23);
	        this.lbPunkteHeizung.TabIndex = 5;
	        this.lbPunkteHeizung.Text = "Punkte";
	        this.lbPunkteHeizung.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbHeizung.CurrencyDecimalDigits = 0;
	        this.tbHeizung.CurrencyDecimalSeparator = ",";
	        this.tbHeizung.CurrencyGroupSeparator = ".";
	        this.tbHeizung.CurrencyGroupSizes = new int[] { 3 };
	        this.tbHeizung.ForeColor = Color.Black;
	        this.tbHeizung.Location = new Point(285, 14);
	        this.tbHeizung.MaxLength = 2;
	        this.tbHeizung.Name = "tbHeizung";
	        this.tbHeizung.NegativeColor = Color.Red;
	        this.tbHeizung.NumberDigits = 9;
	        this.tbHeizung.PositiveColor = Color.Black;
	        this.tbHeizung.ReadOnly = true;
	        this.tbHeizung.Size = new Size(22, 20);
	        this.tbHeizung.TabIndex = 4;
	        this.tbHeizung.TabStop = false;
	        this.tbHeizung.Text = "0";
	        this.tbHeizung.TextAlign = HorizontalAlignment.Right;
	        this.tbHeizung.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.chkHeizung.Location = new Point(7, 14);
	        this.chkHeizung.Name = "chkHeizung";
	        this.chkHeizung.Size = new Size(278, 24);
	        this.chkHeizung.TabIndex = 3;
	        this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
	        this.lbPunkteBegruentesDach.Location = new Point(309, 250);
	        this.lbPunkteBegruentesDach.Name = "lbPunkteBegruentesDach";
	        this.lbPunkteBegruentesDach.Size = new Size(46, 23);
	        this.lbPunkteBegruentesDach.TabIndex = 33;
	        this.lbPunkteBegruentesDach.Text = "Punkte";
	        this.lbPunkteBegruentesDach.TextAlign = ContentAlignment.MiddleLeft;
	        this.gbStandort.Controls.Add(this.chkDenkmalschutz);
	        this.gbStandort.Controls.Add(this.lbPunkteDenkmal);
	        this.gbStandort.Controls.Add(this.tbDenkmal);
	        this.gbStandort.Location = new Point(8, 397);
	        this.gbStandort.Name = "gbStandort";
	        this.gbStandort.Size = new Size(360, 49);
	        this.gbStandort.TabIndex = 43;
	        this.gbStandort.TabStop = false;
	        this.gbStandort.Text = "Standortqualität";
	        this.chkDenkmalschutz.Location = new Point(6, 19);
	        this.chkDenkmalschutz.Name = "chkDenkmalschutz";
	        this.chkDenkmalschutz.Size = new Size(121, 24);
	        this.chkDenkmalschutz.TabIndex = 50;
	        this.chkDenkmalschutz.Text = "Denkmalschutz";
	        this.lbPunkteDenkmal.Location = new Point(311, 19);
	        this.lbPunkteDenkmal.Name = "lbPunkteDenkmal";
	        this.lbPunkteDenkmal.Size = new Size(41, 23);
	        this.lbPunkteDenkmal.TabIndex = 46;
	        this.lbPunkteDenkmal.Text = "Punkte";
	        this.lbPunkteDenkmal.TextAlign = ContentAlignment.MiddleLeft;
	        this.tbDenkmal.CurrencyDecimalDigits = 0;
	        this.tbDenkmal.CurrencyDecimalSeparator = ",";
	        this.tbDenkmal.CurrencyGroupSeparator = ".";
	        this.tbDenkmal.CurrencyGroupSizes = new int[] { 3 };
	        this.tbDenkmal.ForeColor = Color.Black;
	        this.tbDenkmal.Location = new Point(285, 21);
	        this.tbDenkmal.MaxLength = 2;
	        this.tbDenkmal.Name = "tbDenkmal";
	        this.tbDenkmal.NegativeColor = Color.Red;
	        this.tbDenkmal.NumberDigits = 9;
	        this.tbDenkmal.PositiveColor = Color.Black;
	        this.tbDenkmal.ReadOnly = true;
	        this.tbDenkmal.Size = new Size(22, 20);
	        this.tbDenkmal.TabIndex = 45;
	        this.tbDenkmal.TabStop = false;
	        this.tbDenkmal.Text = "0";
	        this.tbDenkmal.TextAlign = HorizontalAlignment.Right;
	        this.tbDenkmal.Value = new decimal(new int[] { 0, 0, 0, 0 });
	        this.gbSummePunkte.Controls.Add(this.lbBasisPunkte);
	        this.gbSummePunkte.Controls.Add(this.lbSummePunkte);
	        this.gbSummePunkte.Location = new Point(8, 453);
	        this.gbSummePunkte.Name = "gbSummePunkte";
	        this.gbSummePunkte.Size = new Size(360, 48);
	        this.gbSummePunkte.TabIndex = 47;
	        this.gbSummePunkte.TabStop = false;
	        this.gbSummePunkte.Text = "Punkte";
	        this.AutoScaleDimensions = new SizeF(6f, 13f);
	        this.AutoScaleMode = AutoScaleMode.Font;
	        this.ClientSize = new Size(374, 538);
	        this.Controls.Add(this.gbSummePunkte);
	        this.Controls.Add(this.gbStandort);
	        this.Controls.Add(this.pbEnde);
	        this.Controls.Add(this.gbBasis);
	        this.Controls.Add(this.lbHinweis);
	        this.Controls.Add(this.gbPunkte);
	        this.Name = "DlgOekoSanierung_120101";
	        this.StartPosition = FormStartPosition.CenterParent;
	        this.Text = "100-Punkte-Haus";
	        this.gbBasis.ResumeLayout(false);
	        this.gbPunkte.ResumeLayout(false);
	        this.gbPunkte.PerformLayout();
	        this.gbStandort.ResumeLayout(false);
	        this.gbStandort.PerformLayout();
	        this.gbSummePunkte.ResumeLayout(false);
	        this.ResumeLayout(false);
        }
    }
}
