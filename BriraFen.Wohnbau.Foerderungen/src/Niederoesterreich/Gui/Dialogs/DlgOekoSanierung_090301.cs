/*
 * Edits a FundingTemplate in place through a Windows Forms dialog. The caller assigns Vorlage
 * first. On Load the dialog copies the template's flags and point values into check boxes and
 * numeric boxes, binds the base-rating combo to PunkteList, and only then attaches the change
 * handlers. From then on each handler writes one control's state straight back into the template
 * and calls Calculate, which shows the total returned by the template's GetPunkte. The dialog
 * keeps no copy of its own, so the template is the only shared state and edits are never rolled
 * back.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    /// <summary>
    /// Most input controls are declared protected, so a derived form can reach them; the static
    /// Punkte labels, lbHinweis, lbDenkmal, gbGestaltung and gbSummePunkte are private.
    /// </summary>
    public class DlgOekoSanierung_090301: Form
    {
        /// <summary>
        /// Hooking Load here delays every template read until the form is shown, so the caller may
        /// assign Vorlage between construction and Show or ShowDialog.
        /// </summary>
        public DlgOekoSanierung_090301()
        {
            // InitializeComponent creates every control field, so it has to run before anything
            // that dereferences them, Load included; until it returns, each of those fields is
            // null.
            this.InitializeComponent();

            // The constructor attaches nothing else; the button, combo, check-box and text-box
            // handlers are all wired inside Load.
            this.Load += new EventHandler(this.DlgOekoSanierung_090301_Load);
        }

        /// <summary>
        /// Backing field for Vorlage; it stays null until the caller assigns it.
        /// </summary>
        private FoerderVorlage_12 vorlage;

        /// <summary>
        /// Guards every use of the template. The getter throws NullReferenceException when nothing
        /// was assigned, so Load fails at its first template read if the caller never set it. The
        /// setter accepts null without a check, which simply brings back the throwing state.
        /// </summary>
        public FoerderVorlage_12 Vorlage
        {
            get
            {
                if (this.vorlage == null)
                {
                    // The exception surfaces at the first line that reads Vorlage; in Load that is
                    // the DataSource assignment, since the icon and button lines before it do not
                    // touch the template.
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                }

                return this.vorlage;
            }

            // Assigning a different template after Load leaves the controls showing the values
            // read from the old one, while every later handler writes into the new object, because
            // each handler reads this.Vorlage afresh.
            set { this.vorlage = value; }
        }

        #region Methods

        /// <summary>
        /// Order matters here. Controls are filled from the template before any CheckedChanged,
        /// TextChanged or SelectedIndexChanged handler is attached, so the initial assignments
        /// neither write back into the template nor trigger repeated recalculation. Binding the
        /// combo's DataSource likewise selects an item before its handler exists, so
        /// CurrentBasisPunkt is untouched until the user picks a rating.
        /// </summary>
        private void DlgOekoSanierung_090301_Load(object sender, EventArgs e)
        {
            // The icon is looked up at Load time, not in the constructor; the as cast gives null
            // instead of throwing when the resource object is not an Icon.
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

            // The Ende and tooltip buttons get their handlers only here, so they do nothing until
            // Load has run.
            this.pbEnde.Click +=new EventHandler(this.pbEnde_Click);
            this.pbTooltipOekoBaustoffe.Click += new EventHandler(this.pbTooltipOekoBaustoffe_Click);

            // basis
            this.cboEnergieItem.DataSource = this.Vorlage.PunkteList;
            // DisplayMember and ValueMember name properties of the list's items as strings, so
            // renaming Bezeichnung or Id on that type breaks this binding without a compile error.
            this.cboEnergieItem.DisplayMember = "Bezeichnung";
            this.cboEnergieItem.ValueMember = "Id";
            // CurrentBasisPunkt holds an Id, the same int the combo handler later stores, so the
            // value round-trips: the Id read here is selected, and picking another entry writes
            // that entry's Id back.
            this.cboEnergieItem.SelectedValue = this.Vorlage.CurrentBasisPunkt;
        
            // punkte
            this.chkBarrierefreiheit.Checked = this.Vorlage.Barrierefreiheit;
            this.chkBegruentesDach.Checked = this.Vorlage.GruenesDach;
            // The check box above was set before its handler exists, so the lock state that
            // chkBegruentesDach_CheckedChanged would set is copied by hand here; without these two
            // lines a ticked box would start read-only and out of the tab order.
            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.chkBerechnung.Checked = this.Vorlage.Berechnung;
            this.chkGesamtkonzept.Checked = this.Vorlage.Gesamtkonzept;
            this.chkHeizung.Checked = this.Vorlage.Heizung;
            this.chkKachelofen.Checked = this.Vorlage.Kachelofen;
            this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
            // The same hand-copied lock state for the ökologische Baustoffe box, needed for the
            // same reason.
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
            // The same again for the Sicherheitspaket box.
            this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
            this.chkSolaranlage.Checked = this.Vorlage.Solaranlage;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
            this.chkWohnraumlueftungOhneWrg.Checked = this.Vorlage.WohnraumlueftungOhneWrg;      
            // These boxes only display the template's point values. Apart from the three wired
            // below, every box, tbDenkmal included, stays read-only as set in the designer and
            // never writes back.
            this.tbBarrierefreiheit.Value = this.Vorlage.BarrierefreiheitWert;
            // The stored value is not checked against GruenesDachMaxWert here, so a template value
            // above the limit appears without an error until the user edits the box or leaves it.
            this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
            this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
            this.tbDenkmal.Value = this.Vorlage.DenkmalWert;
            this.tbGesamtkonzept.Value = this.Vorlage.GesamtkonzeptWert;
            // Heizung is the one flag whose value property does not follow the flag name plus
            // Wert; its points come from HeizungsanlageWert.
            this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
            this.tbKachelofen.Value = this.Vorlage.KachelofenWert;
            this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
            this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
            this.tbSolaranlage.Value = this.Vorlage.SolaranlageWert;
            this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
            this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
            this.tbWohnraumlueftungOhneWrg.Value = this.Vorlage.WohnraumlueftungOhneWrgWert;
            // From this line on, control changes write into the template, so any control that Load
            // fills has to be set above this point to avoid a write-back during loading.
            this.cboEnergieItem.SelectedIndexChanged += new EventHandler(this.cboEnergieItem_SelectedIndexChanged);
            this.chkBarrierefreiheit.CheckedChanged += new EventHandler(this.chkBarrierefreiheit_CheckedChanged);
            this.chkBegruentesDach.CheckedChanged += new EventHandler(this.chkBegruentesDach_CheckedChanged);
            this.chkBerechnung.CheckedChanged += new EventHandler(this.chkBerechnung_CheckedChanged);
            this.chkGesamtkonzept.CheckedChanged += new EventHandler(this.chkGesamtkonzept_CheckedChanged);
            this.chkHeizung.CheckedChanged += new EventHandler(this.chkHeizung_CheckedChanged);
            this.chkKachelofen.CheckedChanged += new EventHandler(this.chkKachelofen_CheckedChanged);
            this.chkOekoBaustoffe.CheckedChanged += new EventHandler(this.chkOekoBaustoffe_CheckedChanged);
            this.chkSicherheitspaket.CheckedChanged += new EventHandler(this.chkSicherheitspaket_CheckedChanged);
            this.chkSolaranlage.CheckedChanged += new EventHandler(this.chkSolaranlage_CheckedChanged);
            this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chkWaermepumpe_CheckedChanged);
            this.chkWohnraumlueftung.CheckedChanged += new EventHandler(this.chkWohnraumlueftung_CheckedChanged);
            this.chkWohnraumlueftungOhneWrg.CheckedChanged += new EventHandler(this.chkWohnraumlueftungOhneWrg_CheckedChanged);
            
            // punkte events
            this.tbBegruentesDach.Leave += new EventHandler(this.tbBegruentesDach_Leave);
            this.tbOekoBaustoffe.Leave += new EventHandler(this.tbOekoBaustoffe_Leave);
            this.tbSicherheitspaket.Leave += new EventHandler(this.tbSicherheitspaket_Leave);
            // TextChanged is attached after the Value assignments above, so loading the stored
            // numbers runs no limit check and opens no message box.
            this.tbBegruentesDach.TextChanged += new EventHandler(this.tbBegruentesDach_TextChanged);
            this.tbOekoBaustoffe.TextChanged += new EventHandler(this.tbOekoBaustoffe_TextChanged);
            this.tbSicherheitspaket.TextChanged += new EventHandler(this.tbSicherheitspaket_TextChanged);
       
            // gestaltung
            if (this.Vorlage.Denkmal)
            {
                // Denkmal is read once here. No control in this dialog changes it, so this text
                // stays as set for the dialog's lifetime.
                this.lbDenkmal.Text = "Denkmalschutz inkludiert";
            }
            else
            {
                this.lbDenkmal.Text = "Denkmalschutz nicht inkludiert";
            }

            // Base label first, then total, the same order as in the combo handler; both only read
            // the template.
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        /// <summary>
        /// Stores the chosen entry's Id (the ValueMember) as the template's current base point,
        /// then refreshes the base label and the total. The cast unboxes SelectedValue as int, so a
        /// null selection raises an exception here.
        /// </summary>
        private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Vorlage.CurrentBasisPunkt = (int)this.cboEnergieItem.SelectedValue;
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        /// <summary>
        /// Every plain check-box handler below follows this pattern: copy Checked into the matching
        /// template flag, then recompute, so the total always reflects the template after each
        /// click.
        /// </summary>
        private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Besides storing the flag, this unlocks the points box and adds it to the tab order while
        /// the box is ticked. Unticking locks it again but leaves GruenesDachWert in the template
        /// unchanged.
        /// </summary>
        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
            this.Calculate();
        }

        private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Berechnung = this.chkBerechnung.Checked;
            this.Calculate();
        }

        private void chkGesamtkonzept_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Gesamtkonzept = this.chkGesamtkonzept.Checked;
            this.Calculate();
        }

        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            // Only the flag is written; HeizungsanlageWert, shown in tbHeizung, stays as loaded
            // because that box is never unlocked.
            this.Vorlage.Heizung = this.chkHeizung.Checked;
            this.Calculate();
        }

        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Kachelofen = this.chkKachelofen.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same unlock-and-store sequence as for begrüntes Dach, applied to the ökologische
        /// Baustoffe points box.
        /// </summary>
        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same unlock-and-store sequence, applied to the Sicherheitspaket points box.
        /// </summary>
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

        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Calculate();
        }

        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            // Stored independently of WohnraumlueftungOhneWrg; ticking one ventilation box leaves
            // the other flag as it is.
            this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
            this.Calculate();
        }

        private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.WohnraumlueftungOhneWrg = this.chkWohnraumlueftungOhneWrg.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Setting DialogResult closes a form shown with ShowDialog and hands OK back to the
        /// caller. By then every edit has already been written into the template.
        /// </summary>
        private void pbEnde_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each click opens a new, non-modal DlgTooltip filled from the template's
        /// TooltipOekoBaustoffe text. The same title is also written into the template's
        /// TooltipTitle.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            // A fresh DlgTooltip is created on every click and not kept in a field, so repeated
            // clicks can leave several tooltip windows open at once.
            DlgTooltip h = new DlgTooltip();
            this.Vorlage.TooltipTitle = "ökologische Baustoffe";
            // The same literal appears on the line above; changing only one of them makes the
            // template's title and the window's title disagree.
            h.TooltipTitle = "ökologische Baustoffe";
            h.TooltipText = this.Vorlage.TooltipOekoBaustoffe;
            // Show is called without an owner, so the tooltip window is not tied to this dialog,
            // and this code does not close it when the dialog closes.
            h.Show();
        }

        /// <summary>
        /// When focus leaves the box, a value still above GruenesDachMaxWert (one that TextChanged
        /// refused to store) raises the error again and calls Focus to send the user back to the
        /// box.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            // The comparison uses the decimal Value with no cast, matching the test in the
            // TextChanged handler; only the store there truncates to int.
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbBegruentesDach.Focus();
            } 
        }

        /// <summary>
        /// Validates on every text change. A value above GruenesDachMaxWert shows the error and
        /// returns before storing, so the template keeps its last accepted value. For example, with
        /// a limit of 4, typing 7 leaves GruenesDachWert unchanged, while typing 3 stores 3 and
        /// refreshes the total. The decimal Value is cast to int, dropping any fraction; the
        /// designer allows two characters and no decimals.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbBegruentesDach.Focus();
                // Returning here also skips Calculate, so the displayed total stays at the last
                // accepted value.
                return;
            }

            this.Vorlage.GruenesDachWert = (int)this.tbBegruentesDach.Value;
            this.Calculate();
        }

        /// <summary>
        /// Same leave check as for begrüntes Dach, against OekoBaustoffeMaxWert.
        /// </summary>
        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbOekoBaustoffe.Focus();
            } 
        }

        /// <summary>
        /// Same text-change validation, storing into OekoBaustoffeWert only when the value is at or
        /// below OekoBaustoffeMaxWert.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            // The check runs on each keystroke, so a two-digit entry is judged one digit at a
            // time. With a limit of 15, typing 2 stores 2 and refreshes the total; typing 0 next
            // gives 20, which is rejected, so 2 stays in the template.
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbOekoBaustoffe.Focus();
                return;
            }

            this.Vorlage.OekoBaustoffeWert = (int)this.tbOekoBaustoffe.Value;
            this.Calculate();
        }

        /// <summary>
        /// Same leave check, against SicherheitspaketMaxWert.
        /// </summary>
        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbSicherheitspaket.Focus();
            }
        }

        /// <summary>
        /// Same text-change validation, storing into SicherheitspaketWert only when the value is at
        /// or below SicherheitspaketMaxWert.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            // With a limit of 3, an entry such as 12 is rejected at the second keystroke, but the
            // first digit, 1, has already been stored by then.
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                this.tbSicherheitspaket.Focus();
                return;
            }

            this.Vorlage.SicherheitspaketWert = (int)this.tbSicherheitspaket.Value;
            this.Calculate();
        }

        /// <summary>
        /// Computes nothing itself; it shows whatever the template's GetPunkte returns. The
        /// 100-point note in lbHinweis is static text, and no limit is applied in this dialog.
        /// </summary>
        private void Calculate()
        {
            // GetPunkte runs on every call, so each check-box click, combo change or accepted
            // keystroke asks the template for a complete new total; string.Format without a
            // provider formats it in the current culture.
            this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
        }

        /// <summary>
        /// Both branches show BasisPunkteInklDenkmal; Denkmal changes only the caption. This runs
        /// on load and after each base-rating change, but not after check-box changes.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            if (this.Vorlage.Denkmal)
            {
                // This runs after the combo handler has stored CurrentBasisPunkt, so whatever the
                // template derives from that value is already updated when it is read here.
                this.lbBasisPunkte.Text = string.Format("Summe Basispunkte/Denkmalschutz: {0}", this.Vorlage.BasisPunkteInklDenkmal);
            }
            else
            {
                this.lbBasisPunkte.Text = string.Format("Summe Basispunkte {0}", this.Vorlage.BasisPunkteInklDenkmal);
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components, released in Dispose when present.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer text is replaced by Calculate during Load, and again after every change.
        /// </summary>
        protected XLabel lbSummePunkte;
        /// <summary>
        /// The designer text is replaced by SetlbBasisPunkte during Load and after each base-rating
        /// change.
        /// </summary>
        protected XLabel lbBasisPunkte;
        /// <summary>
        /// The "(max. …)" texts of lbMaxDach, lbMaxOekoBau and lbMaxSicherheitspaket are fixed in
        /// the designer and not read from the template's MaxWert properties, so changing a limit in
        /// the template leaves these labels as they are.
        /// </summary>
        protected XLabel lbMaxDach;
        /// <summary>
        /// The ampersand in the designer text "&amp;Ende" makes Alt+E an access key for this
        /// button.
        /// </summary>
        protected XButton pbEnde;
        protected XLabel lbMaxOekoBau;
        /// <summary>
        /// The xLabel fields and lbPunkte carry only the fixed unit text Punkte beside each box; no
        /// code outside InitializeComponent touches them.
        /// </summary>
        private XLabel xLabel4;
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkBegruentesDach;
        /// <summary>
        /// The designer sets DropDownList style, so the user cannot type free text; SelectedValue
        /// can only come from a PunkteList entry or be null.
        /// </summary>
        protected XComboBox cboEnergieItem;
        protected XNumericTextBox tbBegruentesDach;
        private XLabel xLabel6;
        protected XNumericTextBox tbSolaranlage;
        protected CheckBox chkSolaranlage;
        private XLabel xLabel5;
        protected CheckBox chkBerechnung;
        protected XNumericTextBox tbBerechnung;
        protected GroupBox gbBasis;
        private Label lbHinweis;
        private XLabel xLabel7;
        protected XNumericTextBox tbSicherheitspaket;
        /// <summary>
        /// Captioned Nachhaltigkeit; it holds every check box, every points box except tbDenkmal,
        /// the three max labels and the tooltip button.
        /// </summary>
        protected GroupBox gbPunkte;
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
        protected XNumericTextBox tbWohnraumlueftungOhneWrg;
        protected CheckBox chkWohnraumlueftungOhneWrg;
        private GroupBox gbGestaltung;
        private XLabel xLabel9;
        protected XNumericTextBox tbDenkmal;
        /// <summary>
        /// Holds the two labels that SetlbBasisPunkte and Calculate rewrite.
        /// </summary>
        private GroupBox gbSummePunkte;
        /// <summary>
        /// Its designer text is a placeholder that Load overwrites with one of two captions.
        /// </summary>
        private Label lbDenkmal;
        private XLabel xLabel12;
        private XLabel xLabel11;
        protected XNumericTextBox tbBarrierefreiheit;
        protected XNumericTextBox tbGesamtkonzept;
        protected CheckBox chkBarrierefreiheit;
        protected CheckBox chkGesamtkonzept;
        protected XLabel lbMaxSicherheitspaket;
        /// <summary>
        /// Placed beside chkOekoBaustoffe with a resource image; nothing enables or disables it, so
        /// it stays clickable whether or not that box is ticked.
        /// </summary>
        protected XButton pbTooltipOekoBaustoffe;

        /// <summary>
        /// Disposes the designer components only when disposing is true, then leaves the rest of
        /// the cleanup to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // base.Dispose runs whether disposing is true or false, so the Form's own cleanup is
            // never skipped.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the Basis, Nachhaltigkeit, Gestaltung and Punkte group boxes,
        /// plus the hint label and the Ende button. Every numeric box starts read-only, out of the
        /// tab order and showing 0, with at most two characters and no decimals. SuspendLayout and
        /// ResumeLayout bracket the setup so layout runs once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgOekoSanierung_090301));
            this.lbSummePunkte = new XLabel();
            this.lbBasisPunkte = new XLabel();
            this.lbMaxDach = new XLabel();
            this.pbEnde = new XButton();
            this.lbMaxOekoBau = new XLabel();
            this.xLabel4 = new XLabel();
            this.tbOekoBaustoffe = new XNumericTextBox();
            this.chkOekoBaustoffe = new CheckBox();
            this.chkBegruentesDach = new CheckBox();
            this.cboEnergieItem = new XComboBox();
            this.tbBegruentesDach = new XNumericTextBox();
            this.xLabel6 = new XLabel();
            this.tbSolaranlage = new XNumericTextBox();
            this.chkSolaranlage = new CheckBox();
            this.xLabel5 = new XLabel();
            this.chkBerechnung = new CheckBox();
            this.tbBerechnung = new XNumericTextBox();
            this.gbBasis = new GroupBox();
            this.lbHinweis = new Label();
            this.xLabel7 = new XLabel();
            this.tbSicherheitspaket = new XNumericTextBox();
            this.gbPunkte = new GroupBox();
            this.pbTooltipOekoBaustoffe = new XButton();
            this.lbMaxSicherheitspaket = new XLabel();
            this.xLabel12 = new XLabel();
            this.xLabel11 = new XLabel();
            this.tbBarrierefreiheit = new XNumericTextBox();
            this.tbGesamtkonzept = new XNumericTextBox();
            this.chkBarrierefreiheit = new CheckBox();
            this.xLabel8 = new XLabel();
            this.chkSicherheitspaket = new CheckBox();
            this.chkGesamtkonzept = new CheckBox();
            this.tbWohnraumlueftungOhneWrg = new XNumericTextBox();
            this.chkWohnraumlueftungOhneWrg = new CheckBox();
            this.xLabel3 = new XLabel();
            this.tbWohnraumlueftung = new XNumericTextBox();
            this.chkWohnraumlueftung = new CheckBox();
            this.xLabel2 = new XLabel();
            this.tbKachelofen = new XNumericTextBox();
            this.chkKachelofen = new CheckBox();
            this.xLabel1 = new XLabel();
            this.tbWaermepumpe = new XNumericTextBox();
            this.chkWaermepumpe = new CheckBox();
            this.lbPunkte = new XLabel();
            this.tbHeizung = new XNumericTextBox();
            this.chkHeizung = new CheckBox();
            this.xLabel10 = new XLabel();
            this.gbGestaltung = new GroupBox();
            this.lbDenkmal = new Label();
            this.xLabel9 = new XLabel();
            this.tbDenkmal = new XNumericTextBox();
            this.gbSummePunkte = new GroupBox();
            this.gbBasis.SuspendLayout();
            this.gbPunkte.SuspendLayout();
            this.gbGestaltung.SuspendLayout();
            this.gbSummePunkte.SuspendLayout();
            this.SuspendLayout();

            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbSummePunkte.Location = new System.Drawing.Point(231, 16);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 49;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lbBasisPunkte.Location = new System.Drawing.Point(3, 16);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(228, 23);
            this.lbBasisPunkte.TabIndex = 48;
            this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.lbMaxDach.Location = new System.Drawing.Point(228, 230);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 31;
            this.lbMaxDach.Text = "(max. 4)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.pbEnde.FlatStyle = FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(293, 484);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 51;
            this.pbEnde.Text = "&Ende";

            this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 254);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 36;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.xLabel4.Location = new System.Drawing.Point(310, 254);
            this.xLabel4.Name = "xLabel4";
            this.xLabel4.Size = new System.Drawing.Size(46, 23);
            this.xLabel4.TabIndex = 38;
            this.xLabel4.Text = "Punkte";
            this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
            this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
            this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
            this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbOekoBaustoffe.TextAlign = HorizontalAlignment.Right;
            this.tbOekoBaustoffe.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 254);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(143, 24);
            this.chkOekoBaustoffe.TabIndex = 34;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";

            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 230);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 30;
            this.chkBegruentesDach.Text = "begrüntes Dach";

            this.cboEnergieItem.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEnergieItem.Location = new System.Drawing.Point(9, 21);
            this.cboEnergieItem.Name = "cboEnergieItem";
            this.cboEnergieItem.Size = new System.Drawing.Size(302, 21);
            this.cboEnergieItem.TabIndex = 1;

            this.tbBegruentesDach.CurrencyDecimalDigits = 0;
            this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
            this.tbBegruentesDach.CurrencyGroupSeparator = ".";
            this.tbBegruentesDach.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbBegruentesDach.TextAlign = HorizontalAlignment.Right;
            this.tbBegruentesDach.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.xLabel6.Location = new System.Drawing.Point(310, 206);
            this.xLabel6.Name = "xLabel6";
            this.xLabel6.Size = new System.Drawing.Size(46, 23);
            this.xLabel6.TabIndex = 29;
            this.xLabel6.Text = "Punkte";
            this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbSolaranlage.CurrencyDecimalDigits = 0;
            this.tbSolaranlage.CurrencyDecimalSeparator = ",";
            this.tbSolaranlage.CurrencyGroupSeparator = ".";
            this.tbSolaranlage.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbSolaranlage.TextAlign = HorizontalAlignment.Right;
            this.tbSolaranlage.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkSolaranlage.Location = new System.Drawing.Point(7, 206);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(232, 24);
            this.chkSolaranlage.TabIndex = 27;
            this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage";

            this.xLabel5.Location = new System.Drawing.Point(311, 158);
            this.xLabel5.Name = "xLabel5";
            this.xLabel5.Size = new System.Drawing.Size(46, 23);
            this.xLabel5.TabIndex = 23;
            this.xLabel5.Text = "Punkte";
            this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.chkBerechnung.Location = new System.Drawing.Point(7, 158);
            this.chkBerechnung.Name = "chkBerechnung";
            this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
            this.chkBerechnung.TabIndex = 21;
            this.chkBerechnung.Text = "Beratung, Berechnung";

            this.tbBerechnung.CurrencyDecimalDigits = 0;
            this.tbBerechnung.CurrencyDecimalSeparator = ",";
            this.tbBerechnung.CurrencyGroupSeparator = ".";
            this.tbBerechnung.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbBerechnung.TextAlign = HorizontalAlignment.Right;
            this.tbBerechnung.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.gbBasis.Controls.Add(this.cboEnergieItem);
            this.gbBasis.Location = new System.Drawing.Point(8, 1);
            this.gbBasis.Name = "gbBasis";
            this.gbBasis.Size = new System.Drawing.Size(360, 58);
            this.gbBasis.TabIndex = 0;
            this.gbBasis.TabStop = false;
            this.gbBasis.Text = "Basis Energieausweis";

            this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbHinweis.Location = new System.Drawing.Point(8, 484);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(266, 23);
            this.lbHinweis.TabIndex = 50;
            this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.xLabel7.Location = new System.Drawing.Point(310, 278);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 42;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbSicherheitspaket.TextAlign = HorizontalAlignment.Right;
            this.tbSicherheitspaket.Value = new decimal(new int[] { 0, 0, 0, 0 });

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

            this.pbTooltipOekoBaustoffe.FlatStyle = FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = (System.Drawing.Image)resources.GetObject("pbTooltipOekoBaustoffe.Image");
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(156, 254);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 35;
            this.pbTooltipOekoBaustoffe.Text = "I";

            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(228, 278);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 40;
            this.lbMaxSicherheitspaket.Text = "(max. 3)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.xLabel12.Location = new System.Drawing.Point(310, 182);
            this.xLabel12.Name = "xLabel12";
            this.xLabel12.Size = new System.Drawing.Size(46, 23);
            this.xLabel12.TabIndex = 26;
            this.xLabel12.Text = "Punkte";
            this.xLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.xLabel11.Location = new System.Drawing.Point(310, 134);
            this.xLabel11.Name = "xLabel11";
            this.xLabel11.Size = new System.Drawing.Size(46, 23);
            this.xLabel11.TabIndex = 20;
            this.xLabel11.Text = "Punkte";
            this.xLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbBarrierefreiheit.TextAlign = HorizontalAlignment.Right;
            this.tbBarrierefreiheit.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.tbGesamtkonzept.CurrencyDecimalDigits = 0;
            this.tbGesamtkonzept.CurrencyDecimalSeparator = ",";
            this.tbGesamtkonzept.CurrencyGroupSeparator = ".";
            this.tbGesamtkonzept.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbGesamtkonzept.TextAlign = HorizontalAlignment.Right;
            this.tbGesamtkonzept.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 134);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";

            this.xLabel8.Location = new System.Drawing.Point(311, 110);
            this.xLabel8.Name = "xLabel8";
            this.xLabel8.Size = new System.Drawing.Size(46, 23);
            this.xLabel8.TabIndex = 17;
            this.xLabel8.Text = "Punkte";
            this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 278);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(121, 24);
            this.chkSicherheitspaket.TabIndex = 39;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";

            this.chkGesamtkonzept.Location = new System.Drawing.Point(7, 182);
            this.chkGesamtkonzept.Name = "chkGesamtkonzept";
            this.chkGesamtkonzept.Size = new System.Drawing.Size(260, 24);
            this.chkGesamtkonzept.TabIndex = 24;
            this.chkGesamtkonzept.Text = "Erstellung eines Gesamtkonzepts";

            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbWohnraumlueftungOhneWrg.TextAlign = HorizontalAlignment.Right;
            this.tbWohnraumlueftungOhneWrg.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(7, 110);
            this.chkWohnraumlueftungOhneWrg.Name = "chkWohnraumlueftungOhneWrg";
            this.chkWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(272, 24);
            this.chkWohnraumlueftungOhneWrg.TabIndex = 15;
            this.chkWohnraumlueftungOhneWrg.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgew.";

            this.xLabel3.Location = new System.Drawing.Point(311, 86);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(46, 23);
            this.xLabel3.TabIndex = 14;
            this.xLabel3.Text = "Punkte";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbWohnraumlueftung.TextAlign = HorizontalAlignment.Right;
            this.tbWohnraumlueftung.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
            this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
            this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
            this.chkWohnraumlueftung.TabIndex = 12;
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgew.";

            this.xLabel2.Location = new System.Drawing.Point(311, 62);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(46, 23);
            this.xLabel2.TabIndex = 11;
            this.xLabel2.Text = "Punkte";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbKachelofen.CurrencyDecimalDigits = 0;
            this.tbKachelofen.CurrencyDecimalSeparator = ",";
            this.tbKachelofen.CurrencyGroupSeparator = ".";
            this.tbKachelofen.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbKachelofen.TextAlign = HorizontalAlignment.Right;
            this.tbKachelofen.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkKachelofen.Location = new System.Drawing.Point(7, 62);
            this.chkKachelofen.Name = "chkKachelofen";
            this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
            this.chkKachelofen.TabIndex = 9;
            this.chkKachelofen.Text = "raumluftunabhängige Kachelöfen";

            this.xLabel1.Location = new System.Drawing.Point(311, 38);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(46, 23);
            this.xLabel1.TabIndex = 8;
            this.xLabel1.Text = "Punkte";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbWaermepumpe.CurrencyDecimalDigits = 0;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbWaermepumpe.TextAlign = HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
            this.chkWaermepumpe.Name = "chkWaermepumpe";
            this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
            this.chkWaermepumpe.TabIndex = 6;
            this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";

            this.lbPunkte.Location = new System.Drawing.Point(311, 14);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new System.Drawing.Size(46, 23);
            this.lbPunkte.TabIndex = 5;
            this.lbPunkte.Text = "Punkte";
            this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbHeizung.CurrencyDecimalDigits = 0;
            this.tbHeizung.CurrencyDecimalSeparator = ",";
            this.tbHeizung.CurrencyGroupSeparator = ".";
            this.tbHeizung.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbHeizung.TextAlign = HorizontalAlignment.Right;
            this.tbHeizung.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.chkHeizung.Location = new System.Drawing.Point(7, 14);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(278, 24);
            this.chkHeizung.TabIndex = 3;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";

            this.xLabel10.Location = new System.Drawing.Point(310, 230);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 33;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.gbGestaltung.Controls.Add(this.lbDenkmal);
            this.gbGestaltung.Controls.Add(this.xLabel9);
            this.gbGestaltung.Controls.Add(this.tbDenkmal);
            this.gbGestaltung.Location = new System.Drawing.Point(8, 375);
            this.gbGestaltung.Name = "gbGestaltung";
            this.gbGestaltung.Size = new System.Drawing.Size(360, 49);
            this.gbGestaltung.TabIndex = 43;
            this.gbGestaltung.TabStop = false;
            this.gbGestaltung.Text = "Gestaltung";

            this.lbDenkmal.AutoSize = true;
            this.lbDenkmal.Location = new System.Drawing.Point(7, 22);
            this.lbDenkmal.Name = "lbDenkmal";
            this.lbDenkmal.Size = new System.Drawing.Size(35, 13);
            this.lbDenkmal.TabIndex = 44;
            this.lbDenkmal.Text = "label1";

            this.xLabel9.Location = new System.Drawing.Point(311, 19);
            this.xLabel9.Name = "xLabel9";
            this.xLabel9.Size = new System.Drawing.Size(41, 23);
            this.xLabel9.TabIndex = 46;
            this.xLabel9.Text = "Punkte";
            this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.tbDenkmal.CurrencyDecimalDigits = 0;
            this.tbDenkmal.CurrencyDecimalSeparator = ",";
            this.tbDenkmal.CurrencyGroupSeparator = ".";
            this.tbDenkmal.CurrencyGroupSizes = new int[] { 3 };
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
            this.tbDenkmal.TextAlign = HorizontalAlignment.Right;
            this.tbDenkmal.Value = new decimal(new int[] { 0, 0, 0, 0 });

            this.gbSummePunkte.Controls.Add(this.lbBasisPunkte);
            this.gbSummePunkte.Controls.Add(this.lbSummePunkte);
            this.gbSummePunkte.Location = new System.Drawing.Point(8, 431);
            this.gbSummePunkte.Name = "gbSummePunkte";
            this.gbSummePunkte.Size = new System.Drawing.Size(360, 48);
            this.gbSummePunkte.TabIndex = 47;
            this.gbSummePunkte.TabStop = false;
            this.gbSummePunkte.Text = "Punkte";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 514);
            this.Controls.Add(this.gbSummePunkte);
            this.Controls.Add(this.gbGestaltung);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.gbBasis);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.gbPunkte);
            this.Name = "DlgOekoSanierung_090301";
            this.StartPosition = FormStartPosition.CenterParent;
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
