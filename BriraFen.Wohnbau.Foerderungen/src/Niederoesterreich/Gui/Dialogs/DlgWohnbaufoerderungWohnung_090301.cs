/*
 * Binds a SubsidyTemplate to a set of check boxes and numeric boxes, writes every user change back
 * into it, and shows the point total that the template computes. The constructor hooks the form's
 * own Load event. Load fills the controls from Vorlage and only then attaches the change handlers.
 * Every handler edits the template first and then refreshes the total through Calculate. Three
 * point boxes (green roof, eco materials, security package) are checked against the template's
 * maximums, and only values within the maximum are stored. The Ende button sets DialogResult to
 * OK, which closes the form when it was shown with ShowDialog.
 */
#region

using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public partial class DlgWohnbaufoerderungWohnung_090301 : Form
    {
        /// <summary>
        /// Backing field for Vorlage. It stays null until the caller assigns a template.
        /// </summary>
        private FoerderVorlage_11 vorlage;

        public DlgWohnbaufoerderungWohnung_090301()
        {
            InitializeComponent();

            Load += DlgOekoSanierungWohnung_090301_Load;
        }

        /// <summary>
        /// Every handler and Load read the template through this getter, which throws while it is
        /// unset, so the caller must assign it before the form is shown.
        /// </summary>
        public FoerderVorlage_11 Vorlage
        {
            get
            {
                if(vorlage == null)
                    throw new NullReferenceException("Vorlage nicht initialisiert!");
                return vorlage;
            }
            set { vorlage = value; }
        }

        /// <summary>
        /// Runs once when the form first loads, so it sees whatever template was assigned before
        /// showing.
        /// </summary>
        private void DlgOekoSanierungWohnung_090301_Load(object sender, EventArgs e)
        {
            Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

            pbEnde.Click += pbEnde_Click;
            pbTooltipOekoBaustoffe.Click += pbTooltipOekoBaustoffe_Click;

            // Controls are filled before any CheckedChanged or TextChanged handler is attached, so
            // this initial fill writes nothing back to the template and runs no maximum check.
            chkBarrierefreiheit.Checked = Vorlage.Barrierefreiheit;
            chkBegruentesDach.Checked = Vorlage.GruenesDach;
            chkGartenFreiraumgestaltung.Checked = Vorlage.Gartengestaltung;
            chkHeizung.Checked = Vorlage.Heizung;
            chkKachelofen.Checked = Vorlage.Kachelofen;
            chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
            chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
            chkSolar.Checked = Vorlage.Solar;
            chkWaermepumpe.Checked = Vorlage.Waermepumpe;
            chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
            chkWohnraumlueftungOhneWrg.Checked = Vorlage.WohnraumlueftungOhneWrg;
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;

            tbBarrierefreiheit.Value = Vorlage.BarrierefreiheitWert;
            tbBegruentesDach.Value = Vorlage.GruenesDachWert;
            tbGartenFreiraumgestaltung.Value = Vorlage.GartenFreiraumgestaltungWert;
            tbHeizung.Value = Vorlage.HeizungsanlageWert;
            tbKachelofen.Value = Vorlage.KachelofenWert;
            tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
            tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
            tbSolar.Value = Vorlage.SolarWert;
            tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
            tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;
            tbWohnraumlueftungOhneWrg.Value = Vorlage.WohnraumlueftungOhneWrgWert;

            // Handlers are attached only from here on, so from now on each user edit is mirrored
            // into Vorlage.
            chkBarrierefreiheit.CheckedChanged += chkBarriereFreiheit_CheckedChanged;
            chkBegruentesDach.CheckedChanged += chkBegruentesDach_CheckedChanged;
            chkGartenFreiraumgestaltung.CheckedChanged += chkGartenFreiraumgestaltung_CheckedChanged;
            chkHeizung.CheckedChanged += chkHeizung_CheckedChanged;
            chkKachelofen.CheckedChanged += chkKachelofen_CheckedChanged;
            chkOekoBaustoffe.CheckedChanged += chkOekoBaustoffe_CheckedChanged;
            chkSicherheitspaket.CheckedChanged += chkSicherheitspaket_CheckedChanged;
            chkSolar.CheckedChanged += chkSolaranlage_CheckedChanged;
            chkWaermepumpe.CheckedChanged += chkWaermepumpe_CheckedChanged;
            chkWohnraumlueftung.CheckedChanged += chkWohnraumlueftung_CheckedChanged;
            chkWohnraumlueftungOhneWrg.CheckedChanged += chkWohnraumlueftungOhneWrg_CheckedChanged;
            tbBegruentesDach.Leave += tbBegruentesDach_Leave;
            tbOekoBaustoffe.Leave += tbOekoBaustoffe_Leave;
            tbSicherheitspaket.Leave += tbSicherheitspaket_Leave;
            tbBegruentesDach.TextChanged += tbBegruentesDach_TextChanged;
            tbOekoBaustoffe.TextChanged += tbOekoBaustoffe_TextChanged;
            tbSicherheitspaket.TextChanged += tbSicherheitspaket_TextChanged;

            // Both labels format the same GetPunkte result, but only lbSummePunkte is refreshed
            // afterwards. If GetPunkte returns 40 on load and the user then ticks a measure that
            // raises it to 52, the base label keeps showing 40 while the sum shows 52.
            SetlbBasisPunkte();
            Calculate();
        }

        private void chkBarriereFreiheit_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Barrierefreiheit = chkBarrierefreiheit.Checked;
            Calculate();
        }

        /// <summary>
        /// ReadOnly and TabStop are switched together, so an unticked measure's box can be neither
        /// edited nor reached with Tab. Only the green roof, eco materials and security package
        /// boxes are unlocked this way; the other point boxes keep the read-only state set in the
        /// designer.
        /// </summary>
        private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
        {
            tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
            tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
            Vorlage.GruenesDach = chkBegruentesDach.Checked;
            Calculate();
        }

        private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Gartengestaltung = chkGartenFreiraumgestaltung.Checked;
            Calculate();
        }

        private void chkHeizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Heizung = chkHeizung.Checked;
            Calculate();
        }

        private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Kachelofen = chkKachelofen.Checked;
            Calculate();
        }

        private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
        {
            tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
            tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
            Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
            Calculate();
        }

        private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
        {
            tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
            tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;
            Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
            Calculate();
        }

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

        private void pbEnde_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Each click creates a new modeless tooltip window, so several can be open at once. The
        /// title is written both into the template and into the dialog; the text comes from the
        /// template.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
        {
            var dlg = new DlgTooltip();
            Vorlage.TooltipTitle = "ökologische Baustoffe";
            dlg.TooltipTitle = "ökologische Baustoffe";
            dlg.TooltipText = Vorlage.TooltipOekoBaustoffe;
            dlg.Show();
        }

        /// <summary>
        /// Repeats the TextChanged limit check when the box loses focus. Calling Focus puts the
        /// cursor back in the box while the value is still above the maximum.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, EventArgs e)
        {
            if(tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBegruentesDach.Focus();
            }
        }

        /// <summary>
        /// Fires on each keystroke, so the value is checked and stored digit by digit. With
        /// GruenesDachMaxWert at 4, typing "5" shows the error and returns before storing, so the
        /// template keeps its previous value and the total does not change.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
        {
            if(tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbBegruentesDach.Focus();
                return;
            }
            // The (int) cast drops any fractional part of the decimal Value. Storing happens only
            // after the limit check has passed.
            Vorlage.GruenesDachWert = (int)tbBegruentesDach.Value;
            Calculate();
        }

        private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
        {
            if(tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbOekoBaustoffe.Focus();
            }
        }

        /// <summary>
        /// Works the same way as the green roof box. With OekoBaustoffeMaxWert at 15, typing "16"
        /// first stores 1 and recalculates; the second digit then exceeds the maximum, so the
        /// template keeps 1.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
        {
            if(tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbOekoBaustoffe.Focus();
                return;
            }
            Vorlage.OekoBaustoffeWert = (int)tbOekoBaustoffe.Value;
            Calculate();
        }

        /// <summary>
        /// Same leave check, but this message box is shown without the form passed as its owner,
        /// unlike the other two boxes.
        /// </summary>
        private void tbSicherheitspaket_Leave(object sender, EventArgs e)
        {
            if(tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbSicherheitspaket.Focus();
            }
        }

        /// <summary>
        /// A value above SicherheitspaketMaxWert is never stored; the last accepted value stays in
        /// the template.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
        {
            if(tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                tbSicherheitspaket.Focus();
                return;
            }
            Vorlage.SicherheitspaketWert = (int)tbSicherheitspaket.Value;
            Calculate();
        }

        /// <summary>
        /// Only reformats the label. All point arithmetic lives in the template's GetPunkte, so
        /// this must run after each change that is stored into the template.
        /// </summary>
        private void Calculate()
        {
            lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
        }

        /// <summary>
        /// Called only from Load, so this label keeps the total from the moment the dialog opened.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", Vorlage.GetPunkte());
        }
    }
}
