/*
 * Edits the points part of a subsidy template for a house. The dialog copies fourteen flags and
 * their point values from the FundingTemplate2 in Vorlage into checkboxes and numeric boxes, then
 * writes every later change straight back into that same object. Vorlage must be assigned before
 * the form loads, because the Load handler reads it and the getter throws when it is null.
 * Checkbox handlers store the flag and, for four measures, unlock the matching box; text handlers
 * check an entry against the template's maximum before storing it. After each stored change,
 * Calculate asks the template for its total and shows it.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public class HousePointsDialog : Form
    {
        /// <summary>
        /// Backing field for Vorlage. The dialog keeps a reference to the caller's template and
        /// sets properties on it directly, so the caller sees every edit without anything being
        /// copied back.
        /// </summary>
        private FoerderVorlage_27 vorlage;
        /// <summary>
        /// Designer container for non-control components; Dispose releases it only when it is not
        /// null.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Calculate overwrites this during Load and again after every stored change, so the
        /// designer text is replaced as soon as the form loads.
        /// </summary>
        protected XLabel lbSummePunkte;
        /// <summary>
        /// SetlbBasisPunkte writes this once in Load, with wording that differs from the designer
        /// text. No handler touches it afterwards.
        /// </summary>
        protected XLabel lbBasisPunkte;
        /// <summary>
        /// This is fixed text. The limit the code enforces for the roof box is GruenesDachMaxWert,
        /// read from the template in the text and Leave handlers.
        /// </summary>
        protected XLabel lbMaxDach;
        protected XButton pbEnde;
        protected XLabel lbMaxOekoBau;
        private XLabel xLabel4;
        /// <summary>
        /// This is one of the four boxes the user can edit. chkOekoBaustoffe unlocks it, and an
        /// entry reaches OekoBaustoffeWert only after the max check.
        /// </summary>
        protected XNumericTextBox tbOekoBaustoffe;
        protected CheckBox chkOekoBaustoffe;
        protected CheckBox chkBegruentesDach;
        protected XNumericTextBox tbBegruentesDach;
        private XLabel lbPunkteBerechnung;
        protected CheckBox chkBerechnung;
        protected XNumericTextBox tbBerechnung;
        /// <summary>
        /// This is fixed text. Calculate shows whatever GetPunkte returns, and the dialog applies
        /// no cap of its own.
        /// </summary>
        private Label lbHinweis;
        private XLabel xLabel7;
        protected GroupBox gbPunkte;
        protected CheckBox chkSicherheitspaket;
        private XLabel lbPunkteWohnraumlueftung;
        protected XNumericTextBox tbWohnraumlueftung;
        protected CheckBox chkWohnraumlueftung;
        private XLabel lbPunkteKachelofen;
        /// <summary>
        /// This box sits beside chkEinzelofen and is filled from EinzelofenWert. It stays read-only
        /// like the other display-only boxes.
        /// </summary>
        protected XNumericTextBox tbKachelofen;
        protected CheckBox chkEinzelofen;
        private XLabel lbPunkteWaermepume;
        protected XNumericTextBox tbWaermepumpe;
        protected CheckBox chkWaermepumpe;
        private XLabel lbPunkteHeizung;
        protected XNumericTextBox tbHeizung;
        protected CheckBox chkHeizung;
        private XLabel xLabel10;
        private XLabel lbPunkteBarrierefreiheit;
        protected XNumericTextBox tbBarrierefreiheit;
        /// <summary>
        /// This is fixed text. The check for tbSicherheitspaket uses SicherheitspaketMaxWert from
        /// the template instead.
        /// </summary>
        protected XLabel lbMaxSicherheitspaket;
        private XLabel lbPunkteGartenFreiraumgestaltung;
        protected XNumericTextBox tbGartenFreiraumgestaltung;
        protected CheckBox chkGartenFreiraumgestaltung;
        protected CheckBox chkBarrierefreiheit;
        /// <summary>
        /// Opens a DlgTooltip for the eco-materials row. Its Click handler is attached in Load.
        /// </summary>
        protected XButton pbTooltipOekoBaustoffe;
        protected XNumericTextBox tbSicherheitspaket;
        private XLabel lbPunkteWarmwasseraufbereitung;
        protected XNumericTextBox tbWarmwasseraufbereitung;
        protected CheckBox chkWarmwasseraufbereitung;
        private XLabel lbPunktePhotovoltaik;
        protected XNumericTextBox tbPhotovoltaik;
        protected CheckBox chkPhotovoltaik;
        private XLabel lbPunkteZusatzheizung;
        protected XNumericTextBox tbZusatzheizung;
        protected CheckBox chkZusatzheizung;
        private GroupBox gbZusatzpunkte;
        /// <summary>
        /// This is fixed text. The check for tbLage uses LagequalitaetMaxWert from the template
        /// instead.
        /// </summary>
        protected XLabel lbMaxLage;
        protected CheckBox chkLage;
        private XLabel lbPunkteLage;
        /// <summary>
        /// This box is in the extra-points group. It is one of the four editable boxes and chkLage
        /// unlocks it.
        /// </summary>
        protected XNumericTextBox tbLage;

        /// <summary>
        /// InitializeComponent must run first so that every control field exists when the Load
        /// handler fills it.
        /// </summary>
        public HousePointsDialog()
        {
            InitializeComponent();
            // Only Load is hooked here; every other handler is attached inside the Load handler,
            // after the controls have been filled.
            Load += HousePointsDialog_Load;
        }

        /// <summary>
        /// This is the template the dialog reads from and writes into. Each handler reads this
        /// property when its event fires. If another template is assigned after Load, later edits
        /// go to the new object while the controls still show values copied from the old one.
        /// </summary>
        public FoerderVorlage_27 Vorlage
        {
            get
            {
                // Throwing here turns a missing assignment into an explicit error on the first
                // read, which happens in the Load handler.
                if (vorlage == null)
                {
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                }
                return vorlage;
            }
            // The setter accepts null without complaint, and the error only appears on the next
            // read.
            set { vorlage = value; }
        }

        /// <summary>
        /// Runs when the form is first shown. The order is controls filled first, handlers attached
        /// second, labels computed last. Because of that order, loading neither writes into the
        /// template nor triggers max checks, and both labels reflect the template as it was handed
        /// over.
        /// </summary>
        private void HousePointsDialog_Load(object sender, EventArgs e)
        {
            // If the resource lookup returns something other than an Icon, the as cast yields null
            // instead of throwing.
            Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            pbEnde.Click += pbEnde_Click;
            pbTooltipOekoBaustoffe.Click += pbTooltipOekoBaustoffe_Click;

            // Flags are copied before any CheckedChanged handler is attached, so setting Checked
            // here neither writes back into the template nor recalculates once per box.
            chkBarrierefreiheit.Checked = Vorlage.Barrierefreiheit;
            chkBegruentesDach.Checked = Vorlage.GruenesDach;
            chkBerechnung.Checked = Vorlage.Berechnung;
            chkGartenFreiraumgestaltung.Checked = Vorlage.Gartengestaltung;
            chkHeizung.Checked = Vorlage.Heizung;
            chkEinzelofen.Checked = Vorlage.Einzelofen;
            chkLage.Checked = Vorlage.Lagequalitaet;
            chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
            chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
            chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
            chkWaermepumpe.Checked = Vorlage.Waermepumpe;
            chkWarmwasseraufbereitung.Checked = Vorlage.Warmwasseraufbereitung;
            chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
            chkZusatzheizung.Checked = Vorlage.Zusatzheizung;
            // The CheckedChanged handlers are not attached yet, so their unlock logic does not run
            // here, and the four editable boxes need their read-only and tab state set by hand.
            // For example, with GruenesDach true, tbBegruentesDach becomes writable and reachable
            // by Tab. With it false, the box stays locked as the designer left it.
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            tbLage.ReadOnly = !chkLage.Checked;
            tbLage.TabStop = chkLage.Checked;
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;

            // Values are also set before the TextChanged handlers exist, so any change event these
            // assignments raise finds no handler yet. No max check or error box can run while the
            // form is still loading.
            tbBarrierefreiheit.Value = Vorlage.BarrierefreiheitWert;
            tbBegruentesDach.Value = Vorlage.GruenesDachWert;
            tbBerechnung.Value = Vorlage.BerechnungWert;
            tbGartenFreiraumgestaltung.Value = Vorlage.GartenFreiraumgestaltungWert;
            tbHeizung.Value = Vorlage.HeizungsanlageWert;
            // tbKachelofen takes the single-stove value, matching chkEinzelofen above.
            tbKachelofen.Value = Vorlage.EinzelofenWert;
            tbLage.Value = Vorlage.LagequalitaetOekoWert;
            tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
            tbPhotovoltaik.Value = Vorlage.PhotovoltaikWert;
            tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
            tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
            tbWarmwasseraufbereitung.Value = Vorlage.WarmwasseraufbereitungWert;
            tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;
            tbZusatzheizung.Value = Vorlage.ZusatzheizungWert;

            // From here on, each checkbox change writes its flag into the template and refreshes
            // the sum.
            chkBarrierefreiheit.CheckedChanged += chkBarrierefreiheit_CheckedChanged;
            chkBegruentesDach.CheckedChanged += chkBegruentesDach_CheckedChanged;
            chkBerechnung.CheckedChanged += chkBerechnung_CheckedChanged;
            chkGartenFreiraumgestaltung.CheckedChanged += chkGartenFreiraumgestaltung_CheckedChanged;
            chkHeizung.CheckedChanged += chkHeizung_CheckedChanged;
            chkEinzelofen.CheckedChanged += chkKachelofen_CheckedChanged;
            chkLage.CheckedChanged += chkLage_CheckedChanged;
            chkOekoBaustoffe.CheckedChanged += chkOekoBaustoffe_CheckedChanged;
            chkPhotovoltaik.CheckedChanged += chkPhotovoltaik_CheckedChanged;
            chkSicherheitspaket.CheckedChanged += chkSicherheitspaket_CheckedChanged;
            chkWaermepumpe.CheckedChanged += chkWaermepumpe_CheckedChanged;
            chkWarmwasseraufbereitung.CheckedChanged += chkWarmwasseraufbereitung_CheckedChanged;
            chkWohnraumlueftung.CheckedChanged += chkWohnraumlueftung_CheckedChanged;
            chkZusatzheizung.CheckedChanged += chkZusatzheizung_CheckedChanged;

            // Only these four boxes get max checks and write-back. The other ten start read-only
            // from the designer and no handler here clears that, so their values only ever come
            // from the template.
            tbBegruentesDach.Leave += tbBegruentesDach_Leave;
            tbLage.Leave += tbLage_Leave;
            tbOekoBaustoffe.Leave += tbOekoBaustoffe_Leave;
            tbSicherheitspaket.Leave += tbSicherheitspaket_Leave;

            // TextChanged and Leave check the same maximum, so one entry above the limit can show
            // two error boxes. One appears on the text change while typing, and another when focus
            // leaves the box.
            tbBegruentesDach.TextChanged += tbBegruentesDach_TextChanged;
            tbLage.TextChanged += tbLage_TextChanged;
            tbOekoBaustoffe.TextChanged += tbOekoBaustoffe_TextChanged;
            tbSicherheitspaket.TextChanged += tbSicherheitspaket_TextChanged;

            // Both labels are filled from the same GetPunkte call on the freshly loaded template.
            // Afterwards only the sum label is refreshed by Calculate, so the base label keeps the
            // value it had when the dialog opened.
            SetlbBasisPunkte();
            Calculate();
        }

        /// <summary>
        /// Checkbox handlers with no box to unlock only mirror the flag into the template and
        /// refresh the sum.
        /// </summary>
        private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Barrierefreiheit = chkBarrierefreiheit.Checked;
            Calculate();
        }

        /// <summary>
        /// Ticking unlocks the box and puts it in the tab order. Unticking locks it again but
        /// leaves both its number and GruenesDachWert unchanged, so whether that value still counts
        /// is decided by GetPunkte.
        /// </summary>
        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            Vorlage.GruenesDach = chkBegruentesDach.Checked;
            Calculate();
        }

        /// <summary>
        /// tbBerechnung is never unlocked, so ticking this box only switches the flag. The points
        /// value stays as loaded from BerechnungWert.
        /// </summary>
        private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Berechnung = chkBerechnung.Checked;
            Calculate();
        }

        /// <summary>
        /// As in the other display-only rows, tbGartenFreiraumgestaltung keeps the value loaded
        /// from GartenFreiraumgestaltungWert whatever the flag.
        /// </summary>
        private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Gartengestaltung = chkGartenFreiraumgestaltung.Checked;
            Calculate();
        }

        /// <summary>
        /// The flag is stored under Heizung, while the points box beside it was filled from
        /// HeizungsanlageWert.
        /// </summary>
        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Heizung = chkHeizung.Checked;
            Calculate();
        }

        /// <summary>
        /// The handler name differs from the control it reads; it is attached to chkEinzelofen and
        /// sets Vorlage.Einzelofen.
        /// </summary>
        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Einzelofen = chkEinzelofen.Checked;
            Calculate();
        }

        /// <summary>
        /// Same unlock pattern as the roof box, for the location points in the extra-points group.
        /// </summary>
        private void chkLage_CheckedChanged(object sender, EventArgs e)
        {
            tbLage.ReadOnly = !chkLage.Checked;
            tbLage.TabStop = chkLage.Checked;
            Vorlage.Lagequalitaet = chkLage.Checked;
            Calculate();
        }

        /// <summary>
        /// Unlocks tbOekoBaustoffe in the same way as the roof row. The tooltip button next to it
        /// works whether or not this box is ticked.
        /// </summary>
        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
            Calculate();
        }

        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
            Calculate();
        }

        /// <summary>
        /// Uses the same unlock pattern for the safety-package row, whose box is checked against
        /// SicherheitspaketMaxWert.
        /// </summary>
        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;
            Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
            Calculate();
        }

        private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Waermepumpe = chkWaermepumpe.Checked;
            Calculate();
        }

        private void chkWarmwasseraufbereitung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Warmwasseraufbereitung = chkWarmwasseraufbereitung.Checked;
            Calculate();
        }

        private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
            Calculate();
        }

        private void chkZusatzheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Zusatzheizung = chkZusatzheizung.Checked;
            Calculate();
        }

        /// <summary>
        /// By the time this runs, all changes are already in the template; setting DialogResult
        /// only closes a modal form with OK.
        /// </summary>
        private void pbEnde_Click(object sender, EventArgs e)
        {
            // Closing the form by its title bar also leaves the template just as edited, because
            // nothing is copied or rolled back on close.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Every click opens a new modeless tooltip window. The title is set both on the template
        /// and on the window, and the text comes from the template.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            var dlgTooltip = new DlgTooltip();
            // The title written here stays on the template after the tooltip window is closed.
            Vorlage.TooltipTitle = "ökologische Baustoffe";
            dlgTooltip.TooltipTitle = "ökologische Baustoffe";
            dlgTooltip.TooltipText = Vorlage.TooltipOekoBaustoffe;
            dlgTooltip.Show();
        }

        /// <summary>
        /// Repeats the max check when focus moves away. An entry that TextChanged refused is still
        /// shown in the box, so this warns again and pulls focus back, while the template keeps the
        /// last accepted value.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            // The test is strict, so a value equal to the maximum passes. The check runs whether
            // or not the box is currently read-only.
            if (tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBegruentesDach.Focus();
            }
        }

        /// <summary>
        /// Runs on every text change, so the check fires as the user types. For example, with
        /// GruenesDachMaxWert at 5, typing 7 shows the error and returns before storing, leaving
        /// GruenesDachWert and the sum unchanged; typing 3 stores 3 and recalculates.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            if (tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBegruentesDach.Focus();
                return;
            }
            // The explicit cast drops any fractional part, and MaxLength 2 on the box keeps the
            // number well inside the Int32 range.
            Vorlage.GruenesDachWert = (Int32)tbBegruentesDach.Value;
            Calculate();
        }

        private void tbLage_Leave(object sender, EventArgs e)
        {
            // With LagequalitaetMaxWert at 15, leaving the box with 15 passes silently, while 16
            // warns and returns focus.
            if (tbLage.Value > Vorlage.LagequalitaetMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbLage.Focus();
            }
        }

        /// <summary>
        /// Same pattern as the roof box, checked against LagequalitaetMaxWert and stored into
        /// LagequalitaetOekoWert, the value the Load handler read into this box.
        /// </summary>
        private void tbLage_TextChanged(object sender, EventArgs e)
        {
            // The check runs on each keystroke. With a maximum of 15, typing 2 then 0 stores 2 on
            // the first key. At 20 it warns and returns, so LagequalitaetOekoWert stays 2 and the
            // sum shown is the one computed with 2 until the entry is corrected.
            if (tbLage.Value > Vorlage.LagequalitaetMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbLage.Focus();
                return;
            }
            // The value is stored before Calculate so that the new total includes it.
            Vorlage.LagequalitaetOekoWert = (Int32)tbLage.Value;
            Calculate();
        }

        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            // Applies the same strict test against OekoBaustoffeMaxWert that the text handler
            // uses.
            if (tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbOekoBaustoffe.Focus();
            }
        }

        /// <summary>
        /// Same check-then-store pattern, against OekoBaustoffeMaxWert.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            if (tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbOekoBaustoffe.Focus();
                return;
            }
            // The cast drops any fractional part, as for the roof box, before the value goes into
            // the template.
            Vorlage.OekoBaustoffeWert = (Int32)tbOekoBaustoffe.Value;
            Calculate();
        }

        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            // Works like the other Leave handlers, but against SicherheitspaketMaxWert. Unlike its
            // text handler, this one passes the form as the message box owner.
            if (tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbSicherheitspaket.Focus();
            }
        }

        /// <summary>
        /// Same check-then-store pattern, against SicherheitspaketMaxWert. Here the message box is
        /// shown without this form as its owner.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            // An entry equal to SicherheitspaketMaxWert passes. Only a larger value is refused and
            // left unstored.
            if (tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbSicherheitspaket.Focus();
                return;
            }
            // Stores the accepted value, then recalculates.
            Vorlage.SicherheitspaketWert = (Int32)tbSicherheitspaket.Value;
            Calculate();
        }

        /// <summary>
        /// The total comes entirely from the template's GetPunkte and the dialog adds nothing. Each
        /// handler must therefore write into the template before calling this, or the label shows
        /// the old sum.
        /// </summary>
        private void Calculate()
        {
            // Each call reads Vorlage, so this throws through the getter if the template was set
            // to null after Load.
            lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
        }

        /// <summary>
        /// Called once from the Load handler, before any handler has changed the template.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            // Uses the same GetPunkte call as Calculate. Only the label and the moment of the call
            // differ.
            lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", Vorlage.GetPunkte());
        }

        #region IDisposable Member

        /// <summary>
        /// Releases the designer's component container, if one exists, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the call comes from finalization, and the managed container
            // is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both cases and disposes the form and its controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds two groups: thirteen measures under Nachhaltigkeit and the location row under
        /// Zusatzpunkte, each row a checkbox, a numeric box and labels. Every numeric box starts
        /// read-only, outside the tab order, at 0 and limited to two characters. The "(max. n)"
        /// labels are fixed text and are not read from the template maxima used by the checks.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(HousePointsDialog));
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
            this.lbPunkteBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBerechnung = new System.Windows.Forms.CheckBox();
            this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbPunkte = new System.Windows.Forms.GroupBox();
            this.lbPunktePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
            this.lbPunkteZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkZusatzheizung = new System.Windows.Forms.CheckBox();
            this.lbPunkteWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
            this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
            this.lbPunkteGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGartenFreiraumgestaltung = new System.Windows.Forms.CheckBox();
            this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbPunkteBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
            this.lbPunkteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
            this.lbPunkteKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkEinzelofen = new System.Windows.Forms.CheckBox();
            this.lbPunkteWaermepume = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
            this.lbPunkteHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbZusatzpunkte = new System.Windows.Forms.GroupBox();
            this.lbMaxLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkLage = new System.Windows.Forms.CheckBox();
            this.lbPunkteLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbPunkte.SuspendLayout();
            this.gbZusatzpunkte.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbSummePunkte
            // 
            this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbSummePunkte.Location = new System.Drawing.Point(373, 395);
            this.lbSummePunkte.Name = "lbSummePunkte";
            this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
            this.lbSummePunkte.TabIndex = 44;
            this.lbSummePunkte.Text = "Summe Punkte: 100";
            this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBasisPunkte
            // 
            this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lbBasisPunkte.Location = new System.Drawing.Point(5, 395);
            this.lbBasisPunkte.Name = "lbBasisPunkte";
            this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
            this.lbBasisPunkte.TabIndex = 43;
            this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
            this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDach
            // 
            this.lbMaxDach.Location = new System.Drawing.Point(350, 254);
            this.lbMaxDach.Name = "lbMaxDach";
            this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
            this.lbMaxDach.TabIndex = 31;
            this.lbMaxDach.Text = "(max. 5)";
            this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(420, 428);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 46;
            this.pbEnde.Text = "&Ende";
            // 
            // lbMaxOekoBau
            // 
            this.lbMaxOekoBau.Location = new System.Drawing.Point(350, 278);
            this.lbMaxOekoBau.Name = "lbMaxOekoBau";
            this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
            this.lbMaxOekoBau.TabIndex = 36;
            this.lbMaxOekoBau.Text = "(max. 15)";
            this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel4
            // 
            this.xLabel4.Location = new System.Drawing.Point(437, 278);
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
            this.tbOekoBaustoffe.Location = new System.Drawing.Point(412, 278);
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
            this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 278);
            this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
            this.chkOekoBaustoffe.Size = new System.Drawing.Size(138, 24);
            this.chkOekoBaustoffe.TabIndex = 34;
            this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
            // 
            // chkBegruentesDach
            // 
            this.chkBegruentesDach.Location = new System.Drawing.Point(7, 254);
            this.chkBegruentesDach.Name = "chkBegruentesDach";
            this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
            this.chkBegruentesDach.TabIndex = 30;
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
            this.tbBegruentesDach.Location = new System.Drawing.Point(412, 254);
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
            // lbPunkteBerechnung
            // 
            this.lbPunkteBerechnung.Location = new System.Drawing.Point(438, 134);
            this.lbPunkteBerechnung.Name = "lbPunkteBerechnung";
            this.lbPunkteBerechnung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteBerechnung.TabIndex = 23;
            this.lbPunkteBerechnung.Text = "Punkte";
            this.lbPunkteBerechnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBerechnung
            // 
            this.chkBerechnung.Location = new System.Drawing.Point(7, 134);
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
            this.tbBerechnung.Location = new System.Drawing.Point(412, 134);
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
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
            this.lbHinweis.Location = new System.Drawing.Point(-1, 428);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(266, 23);
            this.lbHinweis.TabIndex = 45;
            this.lbHinweis.Text = "Hinweis: Es werden maximal 115 Punkte gefördert!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel7
            // 
            this.xLabel7.Location = new System.Drawing.Point(437, 302);
            this.xLabel7.Name = "xLabel7";
            this.xLabel7.Size = new System.Drawing.Size(46, 23);
            this.xLabel7.TabIndex = 42;
            this.xLabel7.Text = "Punkte";
            this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbPunkte
            // 
            this.gbPunkte.Controls.Add(this.lbPunktePhotovoltaik);
            this.gbPunkte.Controls.Add(this.tbPhotovoltaik);
            this.gbPunkte.Controls.Add(this.chkPhotovoltaik);
            this.gbPunkte.Controls.Add(this.lbPunkteZusatzheizung);
            this.gbPunkte.Controls.Add(this.tbZusatzheizung);
            this.gbPunkte.Controls.Add(this.chkZusatzheizung);
            this.gbPunkte.Controls.Add(this.lbPunkteWarmwasseraufbereitung);
            this.gbPunkte.Controls.Add(this.tbWarmwasseraufbereitung);
            this.gbPunkte.Controls.Add(this.chkWarmwasseraufbereitung);
            this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
            this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.lbPunkteGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
            this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
            this.gbPunkte.Controls.Add(this.lbPunkteBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
            this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
            this.gbPunkte.Controls.Add(this.lbMaxDach);
            this.gbPunkte.Controls.Add(this.xLabel4);
            this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
            this.gbPunkte.Controls.Add(this.chkBegruentesDach);
            this.gbPunkte.Controls.Add(this.tbBegruentesDach);
            this.gbPunkte.Controls.Add(this.lbPunkteBerechnung);
            this.gbPunkte.Controls.Add(this.tbBerechnung);
            this.gbPunkte.Controls.Add(this.chkBerechnung);
            this.gbPunkte.Controls.Add(this.xLabel7);
            this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
            this.gbPunkte.Controls.Add(this.lbPunkteWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
            this.gbPunkte.Controls.Add(this.lbPunkteKachelofen);
            this.gbPunkte.Controls.Add(this.tbKachelofen);
            this.gbPunkte.Controls.Add(this.chkEinzelofen);
            this.gbPunkte.Controls.Add(this.lbPunkteWaermepume);
            this.gbPunkte.Controls.Add(this.tbWaermepumpe);
            this.gbPunkte.Controls.Add(this.chkWaermepumpe);
            this.gbPunkte.Controls.Add(this.lbPunkteHeizung);
            this.gbPunkte.Controls.Add(this.tbHeizung);
            this.gbPunkte.Controls.Add(this.chkHeizung);
            this.gbPunkte.Controls.Add(this.xLabel10);
            this.gbPunkte.Location = new System.Drawing.Point(2, 3);
            this.gbPunkte.Name = "gbPunkte";
            this.gbPunkte.Size = new System.Drawing.Size(493, 333);
            this.gbPunkte.TabIndex = 2;
            this.gbPunkte.TabStop = false;
            this.gbPunkte.Text = "Nachhaltigkeit";
            // 
            // lbPunktePhotovoltaik
            // 
            this.lbPunktePhotovoltaik.Location = new System.Drawing.Point(437, 230);
            this.lbPunktePhotovoltaik.Name = "lbPunktePhotovoltaik";
            this.lbPunktePhotovoltaik.Size = new System.Drawing.Size(46, 23);
            this.lbPunktePhotovoltaik.TabIndex = 53;
            this.lbPunktePhotovoltaik.Text = "Punkte";
            this.lbPunktePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPhotovoltaik
            // 
            this.tbPhotovoltaik.CurrencyDecimalDigits = 0;
            this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
            this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
            this.tbPhotovoltaik.CurrencyGroupSizes = new int[] {
        3};
            this.tbPhotovoltaik.ForeColor = System.Drawing.Color.Black;
            this.tbPhotovoltaik.Location = new System.Drawing.Point(412, 230);
            this.tbPhotovoltaik.MaxLength = 2;
            this.tbPhotovoltaik.Name = "tbPhotovoltaik";
            this.tbPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
            this.tbPhotovoltaik.NumberDigits = 9;
            this.tbPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
            this.tbPhotovoltaik.ReadOnly = true;
            this.tbPhotovoltaik.Size = new System.Drawing.Size(22, 20);
            this.tbPhotovoltaik.TabIndex = 52;
            this.tbPhotovoltaik.TabStop = false;
            this.tbPhotovoltaik.Text = "0";
            this.tbPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPhotovoltaik.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkPhotovoltaik
            // 
            this.chkPhotovoltaik.Location = new System.Drawing.Point(7, 230);
            this.chkPhotovoltaik.Name = "chkPhotovoltaik";
            this.chkPhotovoltaik.Size = new System.Drawing.Size(327, 24);
            this.chkPhotovoltaik.TabIndex = 51;
            this.chkPhotovoltaik.Text = "Photovoltaikanlage";
            // 
            // lbPunkteZusatzheizung
            // 
            this.lbPunkteZusatzheizung.Location = new System.Drawing.Point(437, 206);
            this.lbPunkteZusatzheizung.Name = "lbPunkteZusatzheizung";
            this.lbPunkteZusatzheizung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteZusatzheizung.TabIndex = 50;
            this.lbPunkteZusatzheizung.Text = "Punkte";
            this.lbPunkteZusatzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZusatzheizung
            // 
            this.tbZusatzheizung.CurrencyDecimalDigits = 0;
            this.tbZusatzheizung.CurrencyDecimalSeparator = ",";
            this.tbZusatzheizung.CurrencyGroupSeparator = ".";
            this.tbZusatzheizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZusatzheizung.ForeColor = System.Drawing.Color.Black;
            this.tbZusatzheizung.Location = new System.Drawing.Point(412, 206);
            this.tbZusatzheizung.MaxLength = 2;
            this.tbZusatzheizung.Name = "tbZusatzheizung";
            this.tbZusatzheizung.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatzheizung.NumberDigits = 9;
            this.tbZusatzheizung.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatzheizung.ReadOnly = true;
            this.tbZusatzheizung.Size = new System.Drawing.Size(22, 20);
            this.tbZusatzheizung.TabIndex = 49;
            this.tbZusatzheizung.TabStop = false;
            this.tbZusatzheizung.Text = "0";
            this.tbZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatzheizung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkZusatzheizung
            // 
            this.chkZusatzheizung.Location = new System.Drawing.Point(7, 206);
            this.chkZusatzheizung.Name = "chkZusatzheizung";
            this.chkZusatzheizung.Size = new System.Drawing.Size(360, 24);
            this.chkZusatzheizung.TabIndex = 48;
            this.chkZusatzheizung.Text = "Solaranlage zur Warmwasseraufbereitung und Zusatzheizung";
            // 
            // lbPunkteWarmwasseraufbereitung
            // 
            this.lbPunkteWarmwasseraufbereitung.Location = new System.Drawing.Point(436, 182);
            this.lbPunkteWarmwasseraufbereitung.Name = "lbPunkteWarmwasseraufbereitung";
            this.lbPunkteWarmwasseraufbereitung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteWarmwasseraufbereitung.TabIndex = 47;
            this.lbPunkteWarmwasseraufbereitung.Text = "Punkte";
            this.lbPunkteWarmwasseraufbereitung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWarmwasseraufbereitung
            // 
            this.tbWarmwasseraufbereitung.CurrencyDecimalDigits = 0;
            this.tbWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
            this.tbWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
            this.tbWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
        3};
            this.tbWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
            this.tbWarmwasseraufbereitung.Location = new System.Drawing.Point(412, 182);
            this.tbWarmwasseraufbereitung.MaxLength = 2;
            this.tbWarmwasseraufbereitung.Name = "tbWarmwasseraufbereitung";
            this.tbWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
            this.tbWarmwasseraufbereitung.NumberDigits = 9;
            this.tbWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
            this.tbWarmwasseraufbereitung.ReadOnly = true;
            this.tbWarmwasseraufbereitung.Size = new System.Drawing.Size(22, 20);
            this.tbWarmwasseraufbereitung.TabIndex = 46;
            this.tbWarmwasseraufbereitung.TabStop = false;
            this.tbWarmwasseraufbereitung.Text = "0";
            this.tbWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWarmwasseraufbereitung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkWarmwasseraufbereitung
            // 
            this.chkWarmwasseraufbereitung.Location = new System.Drawing.Point(7, 182);
            this.chkWarmwasseraufbereitung.Name = "chkWarmwasseraufbereitung";
            this.chkWarmwasseraufbereitung.Size = new System.Drawing.Size(353, 24);
            this.chkWarmwasseraufbereitung.TabIndex = 45;
            this.chkWarmwasseraufbereitung.Text = "Solar- oder Wärmepumpenanlage zur Warmwasseraufbereitung";
            // 
            // tbSicherheitspaket
            // 
            this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
            this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
            this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
            this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitspaket.Location = new System.Drawing.Point(412, 302);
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
            // pbTooltipOekoBaustoffe
            // 
            this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
            this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(165, 278);
            this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
            this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
            this.pbTooltipOekoBaustoffe.TabIndex = 35;
            this.pbTooltipOekoBaustoffe.Text = "I";
            // 
            // chkBarrierefreiheit
            // 
            this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 110);
            this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
            this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
            this.chkBarrierefreiheit.TabIndex = 18;
            this.chkBarrierefreiheit.Text = "Barrierefreiheit";
            // 
            // lbPunkteGartenFreiraumgestaltung
            // 
            this.lbPunkteGartenFreiraumgestaltung.Location = new System.Drawing.Point(437, 158);
            this.lbPunkteGartenFreiraumgestaltung.Name = "lbPunkteGartenFreiraumgestaltung";
            this.lbPunkteGartenFreiraumgestaltung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteGartenFreiraumgestaltung.TabIndex = 29;
            this.lbPunkteGartenFreiraumgestaltung.Text = "Punkte";
            this.lbPunkteGartenFreiraumgestaltung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbGartenFreiraumgestaltung
            // 
            this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
            this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
            this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(412, 158);
            this.tbGartenFreiraumgestaltung.MaxLength = 2;
            this.tbGartenFreiraumgestaltung.Name = "tbGartenFreiraumgestaltung";
            this.tbGartenFreiraumgestaltung.NegativeColor = System.Drawing.Color.Red;
            this.tbGartenFreiraumgestaltung.NumberDigits = 9;
            this.tbGartenFreiraumgestaltung.PositiveColor = System.Drawing.Color.Black;
            this.tbGartenFreiraumgestaltung.ReadOnly = true;
            this.tbGartenFreiraumgestaltung.Size = new System.Drawing.Size(22, 20);
            this.tbGartenFreiraumgestaltung.TabIndex = 28;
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
            this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(7, 158);
            this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
            this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(353, 24);
            this.chkGartenFreiraumgestaltung.TabIndex = 27;
            this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung, Regenwassernutzung";
            // 
            // lbMaxSicherheitspaket
            // 
            this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(350, 302);
            this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
            this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
            this.lbMaxSicherheitspaket.TabIndex = 40;
            this.lbMaxSicherheitspaket.Text = "(max. 5)";
            this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPunkteBarrierefreiheit
            // 
            this.lbPunkteBarrierefreiheit.Location = new System.Drawing.Point(438, 110);
            this.lbPunkteBarrierefreiheit.Name = "lbPunkteBarrierefreiheit";
            this.lbPunkteBarrierefreiheit.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteBarrierefreiheit.TabIndex = 20;
            this.lbPunkteBarrierefreiheit.Text = "Punkte";
            this.lbPunkteBarrierefreiheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBarrierefreiheit
            // 
            this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
            this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
            this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
            this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefreiheit.Location = new System.Drawing.Point(412, 110);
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
            // chkSicherheitspaket
            // 
            this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 302);
            this.chkSicherheitspaket.Name = "chkSicherheitspaket";
            this.chkSicherheitspaket.Size = new System.Drawing.Size(138, 24);
            this.chkSicherheitspaket.TabIndex = 39;
            this.chkSicherheitspaket.Text = "Sicherheitspaket";
            // 
            // lbPunkteWohnraumlueftung
            // 
            this.lbPunkteWohnraumlueftung.Location = new System.Drawing.Point(438, 86);
            this.lbPunkteWohnraumlueftung.Name = "lbPunkteWohnraumlueftung";
            this.lbPunkteWohnraumlueftung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteWohnraumlueftung.TabIndex = 14;
            this.lbPunkteWohnraumlueftung.Text = "Punkte";
            this.lbPunkteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWohnraumlueftung
            // 
            this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
            this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbWohnraumlueftung.Location = new System.Drawing.Point(412, 86);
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
            this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung";
            // 
            // lbPunkteKachelofen
            // 
            this.lbPunkteKachelofen.Location = new System.Drawing.Point(438, 62);
            this.lbPunkteKachelofen.Name = "lbPunkteKachelofen";
            this.lbPunkteKachelofen.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteKachelofen.TabIndex = 11;
            this.lbPunkteKachelofen.Text = "Punkte";
            this.lbPunkteKachelofen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKachelofen
            // 
            this.tbKachelofen.CurrencyDecimalDigits = 0;
            this.tbKachelofen.CurrencyDecimalSeparator = ",";
            this.tbKachelofen.CurrencyGroupSeparator = ".";
            this.tbKachelofen.CurrencyGroupSizes = new int[] {
        3};
            this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
            this.tbKachelofen.Location = new System.Drawing.Point(412, 62);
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
            // chkEinzelofen
            // 
            this.chkEinzelofen.Location = new System.Drawing.Point(7, 62);
            this.chkEinzelofen.Name = "chkEinzelofen";
            this.chkEinzelofen.Size = new System.Drawing.Size(260, 24);
            this.chkEinzelofen.TabIndex = 9;
            this.chkEinzelofen.Text = "raumluftunabhängige Einzelöfen";
            // 
            // lbPunkteWaermepume
            // 
            this.lbPunkteWaermepume.Location = new System.Drawing.Point(438, 38);
            this.lbPunkteWaermepume.Name = "lbPunkteWaermepume";
            this.lbPunkteWaermepume.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteWaermepume.TabIndex = 8;
            this.lbPunkteWaermepume.Text = "Punkte";
            this.lbPunkteWaermepume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.CurrencyDecimalDigits = 0;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(412, 38);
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
            // lbPunkteHeizung
            // 
            this.lbPunkteHeizung.Location = new System.Drawing.Point(438, 14);
            this.lbPunkteHeizung.Name = "lbPunkteHeizung";
            this.lbPunkteHeizung.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteHeizung.TabIndex = 5;
            this.lbPunkteHeizung.Text = "Punkte";
            this.lbPunkteHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbHeizung
            // 
            this.tbHeizung.CurrencyDecimalDigits = 0;
            this.tbHeizung.CurrencyDecimalSeparator = ",";
            this.tbHeizung.CurrencyGroupSeparator = ".";
            this.tbHeizung.CurrencyGroupSizes = new int[] {
        3};
            this.tbHeizung.ForeColor = System.Drawing.Color.Black;
            this.tbHeizung.Location = new System.Drawing.Point(412, 14);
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
            this.chkHeizung.Size = new System.Drawing.Size(276, 24);
            this.chkHeizung.TabIndex = 3;
            this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
            // 
            // xLabel10
            // 
            this.xLabel10.Location = new System.Drawing.Point(437, 254);
            this.xLabel10.Name = "xLabel10";
            this.xLabel10.Size = new System.Drawing.Size(46, 23);
            this.xLabel10.TabIndex = 33;
            this.xLabel10.Text = "Punkte";
            this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbZusatzpunkte
            // 
            this.gbZusatzpunkte.Controls.Add(this.lbMaxLage);
            this.gbZusatzpunkte.Controls.Add(this.chkLage);
            this.gbZusatzpunkte.Controls.Add(this.lbPunkteLage);
            this.gbZusatzpunkte.Controls.Add(this.tbLage);
            this.gbZusatzpunkte.Location = new System.Drawing.Point(2, 342);
            this.gbZusatzpunkte.Name = "gbZusatzpunkte";
            this.gbZusatzpunkte.Size = new System.Drawing.Size(493, 50);
            this.gbZusatzpunkte.TabIndex = 47;
            this.gbZusatzpunkte.TabStop = false;
            this.gbZusatzpunkte.Text = "Zusatzpunkte";
            // 
            // lbMaxLage
            // 
            this.lbMaxLage.Location = new System.Drawing.Point(350, 16);
            this.lbMaxLage.Name = "lbMaxLage";
            this.lbMaxLage.Size = new System.Drawing.Size(54, 23);
            this.lbMaxLage.TabIndex = 55;
            this.lbMaxLage.Text = "(max. 15)";
            this.lbMaxLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkLage
            // 
            this.chkLage.Location = new System.Drawing.Point(7, 16);
            this.chkLage.Name = "chkLage";
            this.chkLage.Size = new System.Drawing.Size(257, 24);
            this.chkLage.TabIndex = 54;
            this.chkLage.Text = "Lage, Infrastruktur und Bebauungsweise";
            // 
            // lbPunkteLage
            // 
            this.lbPunkteLage.Location = new System.Drawing.Point(437, 16);
            this.lbPunkteLage.Name = "lbPunkteLage";
            this.lbPunkteLage.Size = new System.Drawing.Size(46, 23);
            this.lbPunkteLage.TabIndex = 57;
            this.lbPunkteLage.Text = "Punkte";
            this.lbPunkteLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLage
            // 
            this.tbLage.CurrencyDecimalDigits = 0;
            this.tbLage.CurrencyDecimalSeparator = ",";
            this.tbLage.CurrencyGroupSeparator = ".";
            this.tbLage.CurrencyGroupSizes = new int[] {
        3};
            this.tbLage.ForeColor = System.Drawing.Color.Black;
            this.tbLage.Location = new System.Drawing.Point(412, 16);
            this.tbLage.MaxLength = 2;
            this.tbLage.Name = "tbLage";
            this.tbLage.NegativeColor = System.Drawing.Color.Red;
            this.tbLage.NumberDigits = 9;
            this.tbLage.PositiveColor = System.Drawing.Color.Black;
            this.tbLage.ReadOnly = true;
            this.tbLage.Size = new System.Drawing.Size(22, 20);
            this.tbLage.TabIndex = 56;
            this.tbLage.TabStop = false;
            this.tbLage.Text = "0";
            this.tbLage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLage.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // HousePointsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 459);
            this.Controls.Add(this.gbZusatzpunkte);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.lbHinweis);
            this.Controls.Add(this.gbPunkte);
            this.Controls.Add(this.lbSummePunkte);
            this.Controls.Add(this.lbBasisPunkte);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HousePointsDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Punktesystem Haus";
            this.gbPunkte.ResumeLayout(false);
            this.gbPunkte.PerformLayout();
            this.gbZusatzpunkte.ResumeLayout(false);
            this.gbZusatzpunkte.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
