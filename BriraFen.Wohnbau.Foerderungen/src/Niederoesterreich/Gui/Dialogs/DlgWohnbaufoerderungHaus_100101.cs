/*
 * Shows and edits the sustainability measures of a FoerderVorlage_15 and the points for each. On
 * load, the form copies every flag and point value from the Vorlage into the checkboxes and
 * numeric boxes. Only after that does it subscribe the change handlers, and then it fills both sum
 * labels. From then on, each handler writes its control's state straight back into the Vorlage and
 * rereads the total from GetPunkte. So the Vorlage always holds the current input, and there is no
 * separate commit step. Only the green roof, eco materials and security package boxes take typed
 * points; those are checked against their maximum values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public partial class DlgWohnbaufoerderungHaus_100101 : Form
    {
        /// <summary>
        /// Backing field for Vorlage. It stays null until the caller assigns a template.
        /// </summary>
        private FoerderVorlage_15 vorlage;

        /// <summary>
        /// Hooks Load here rather than filling controls in the constructor. The caller can then set
        /// Vorlage between construction and showing the form.
        /// </summary>
        public DlgWohnbaufoerderungHaus_100101()
        {
            this.InitializeComponent();
            this.Load += new System.EventHandler(this.DlgOekoSanierungHaus_100101_Load);
        }

        /// <summary>
        /// The getter throws if no template was assigned. Load and every handler read through this
        /// property, so the form fails on load when Vorlage is unset.
        /// </summary>
        public FoerderVorlage_15 Vorlage
        {
            get
            {
                if (this.vorlage == null) { throw new NullReferenceException("Vorlage nicht initialisiert!"); }
                return this.vorlage;
            }
            set { this.vorlage = value; }
        }


        #region Form

        /// <summary>
        /// Fills the controls from the Vorlage and then wires the handlers. The order matters:
        /// handlers attached earlier would fire on each assignment below, writing values back into
        /// the Vorlage and recalculating once per control.
        /// </summary>
        private void DlgOekoSanierungHaus_100101_Load(object sender, System.EventArgs e)
        {
            //Das Icon der Anwendung diesem Dialog zuweisen.
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

            this.pbEnde.Click += this.pbEnde_Click;
            this.pbTooltipOekoBaustoffe.Click += this.pbTooltipOekoBaustoffe_Click;

            // These assignments run before any CheckedChanged handler is attached. The ReadOnly
            // and TabStop state of the three editable boxes is therefore set from these flags
            // right after them.
            this.chkBarrierefreiheit.Checked = this.Vorlage.Barrierefreiheit;
            this.chkBegruentesDach.Checked = this.Vorlage.GruenesDach;
            this.chkBerechnung.Checked = this.Vorlage.Berechnung;
            this.chkGartenFreiraumgestaltung.Checked = this.Vorlage.Gartengestaltung;
            this.chkHeizung.Checked = this.Vorlage.Heizung;
            this.chkEinzelofen.Checked = this.Vorlage.Einzelofen;
            this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
            this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
            this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
            this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
            this.chkWohnraumlueftungOhneWrg.Checked = this.Vorlage.WohnraumlueftungOhneWrg; 

            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;

            // The numeric boxes show the stored point values for all eleven measures. Only three
            // of them get handlers below, so the other eight are display only and are never
            // written back by this form.
            this.tbBarrierefreiheit.Value = this.Vorlage.BarrierefreiheitWert;
            this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
            this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
            this.tbGartenFreiraumgestaltung.Value = this.Vorlage.GartenFreiraumgestaltungWert;
            this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
            this.tbKachelofen.Value = this.Vorlage.EinzelofenWert;
            this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
            this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
            this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
            this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
            this.tbWohnraumlueftungOhneWrg.Value = this.Vorlage.WohnraumlueftungOhneWrgWert;

             
            this.chkBarrierefreiheit.CheckedChanged += this.chkBarrierefreiheit_CheckedChanged;
            this.chkBegruentesDach.CheckedChanged += this.chkBegruentesDach_CheckedChanged;
            this.chkBerechnung.CheckedChanged += this.chkBerechnung_CheckedChanged;
            this.chkGartenFreiraumgestaltung.CheckedChanged += this.chkGartenFreiraumgestaltung_CheckedChanged;
            this.chkHeizung.CheckedChanged += this.chkHeizung_CheckedChanged;
            this.chkEinzelofen.CheckedChanged += this.chkKachelofen_CheckedChanged;
            this.chkOekoBaustoffe.CheckedChanged += this.chkOekoBaustoffe_CheckedChanged;
            this.chkSicherheitspaket.CheckedChanged += this.chkSicherheitspaket_CheckedChanged;
            this.chkWaermepumpe.CheckedChanged += this.chkWaermepumpe_CheckedChanged;
            this.chkWohnraumlueftung.CheckedChanged += this.chkWohnraumlueftung_CheckedChanged;
            this.chkWohnraumlueftungOhneWrg.CheckedChanged += this.chkWohnraumlueftungOhneWrg_CheckedChanged;

            // Leave and TextChanged are wired only for the three boxes whose points the user may
            // type. Each of them has its own maximum in the Vorlage.
            this.tbBegruentesDach.Leave += this.tbBegruentesDach_Leave;
            this.tbOekoBaustoffe.Leave += this.tbOekoBaustoffe_Leave;
            this.tbSicherheitspaket.Leave += this.tbSicherheitspaket_Leave;
            this.tbBegruentesDach.TextChanged += this.tbBegruentesDach_TextChanged;
            this.tbOekoBaustoffe.TextChanged += this.tbOekoBaustoffe_TextChanged;
            this.tbSicherheitspaket.TextChanged += this.tbSicherheitspaket_TextChanged;

            // Both labels read GetPunkte at this moment. The basis label is set only once, here;
            // the sum label is refreshed by Calculate after every later change.
            this.SetlbBasisPunkte();
            this.Calculate();
        }

        private void chkBarrierefreiheit_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
            this.Calculate();
        }

        private void chkBegruentesDach_CheckedChanged(object sender, System.EventArgs e)
        {
            // Unlocks the points box only while the measure is checked. Unchecking locks it again,
            // but GruenesDachWert keeps its last value, because only the flag is written below.
            this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
            this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
            this.Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
            this.Calculate();
        }

        private void chkBerechnung_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Berechnung = this.chkBerechnung.Checked;
            this.Calculate();
        }

        private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Gartengestaltung = this.chkGartenFreiraumgestaltung.Checked;
            this.Calculate();
        }

        private void chkHeizung_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Heizung = this.chkHeizung.Checked;
            this.Calculate();
        }

        private void chkKachelofen_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Einzelofen = this.chkEinzelofen.Checked;
            this.Calculate();
        }

        private void chkOekoBaustoffe_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same locking rule as the green roof. Unchecking leaves OekoBaustoffeWert unchanged
            // in the Vorlage.
            this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
            this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
            this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
            this.Calculate();
        }

        private void chkSicherheitspaket_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same locking rule. Unchecking leaves SicherheitspaketWert unchanged.
            this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
            this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
            this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
            this.Calculate();
        }

        private void chkSolaranlage_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Calculate();
        }

        private void chkWaermepumpe_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
            this.Calculate();
        }

        private void chkWohnraumlueftung_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
            this.Calculate();
        }

        private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Vorlage.WohnraumlueftungOhneWrg = this.chkWohnraumlueftungOhneWrg.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Setting DialogResult closes a form shown modally. All edits were already written into
        /// the Vorlage while they happened, so closing neither commits nor discards anything.
        /// </summary>
        private void pbEnde_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Opens the hint window modelessly, so this dialog stays usable. The title is also stored
        /// on the Vorlage, and the text comes from the Vorlage.
        /// </summary>
        private void pbTooltipOekoBaustoffe_Click(object sender, System.EventArgs e)
        {
            DlgTooltip dlg = new DlgTooltip();
            this.Vorlage.TooltipTitle = "ökologische Baustoffe";
            dlg.TooltipTitle = "ökologische Baustoffe";
            dlg.TooltipText = this.Vorlage.TooltipOekoBaustoffe;
            dlg.Show();
        }

        /// <summary>
        /// Repeats the limit check when focus leaves the box. An over-limit value that TextChanged
        /// refused to store brings the message back, and focus is returned to the box.
        /// </summary>
        private void tbBegruentesDach_Leave(object sender, System.EventArgs e)
        {
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbBegruentesDach.Focus();
            }
        }

        /// <summary>
        /// Checks on every text change. With a limit of 5, typing 7 shows the error and returns
        /// early, so GruenesDachWert keeps its previous value and the sum is not recalculated.
        /// </summary>
        private void tbBegruentesDach_TextChanged(object sender, System.EventArgs e)
        {
            if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbBegruentesDach.Focus();
                return;
            }
            // The decimal Value is cast to int, which drops any fractional part.
            this.Vorlage.GruenesDachWert = (int)this.tbBegruentesDach.Value;
            this.Calculate();
        }

        /// <summary>
        /// Same leave-time check as the green roof, against OekoBaustoffeMaxWert.
        /// </summary>
        private void tbOekoBaustoffe_Leave(object sender, System.EventArgs e)
        {
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
            }
        }

        /// <summary>
        /// An over-limit entry is refused before it reaches OekoBaustoffeWert. The Vorlage keeps
        /// the last value that was within the limit.
        /// </summary>
        private void tbOekoBaustoffe_TextChanged(object sender, System.EventArgs e)
        {
            if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbOekoBaustoffe.Focus();
                return;
            }
            this.Vorlage.OekoBaustoffeWert = (int)this.tbOekoBaustoffe.Value;
            this.Calculate();
        }

        /// <summary>
        /// Same leave-time check, against SicherheitspaketMaxWert.
        /// </summary>
        private void tbSicherheitspaket_Leave(object sender, System.EventArgs e)
        {
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
            }
        }

        /// <summary>
        /// Refuses values above SicherheitspaketMaxWert. Only values within the limit are stored in
        /// the Vorlage, and only they trigger a recalculation.
        /// </summary>
        private void tbSicherheitspaket_TextChanged(object sender, System.EventArgs e)
        {
            if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
            {
                MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                this.tbSicherheitspaket.Focus();
                return;
            }
            this.Vorlage.SicherheitspaketWert = (int)this.tbSicherheitspaket.Value;
            this.Calculate();
        }
        #endregion


        #region Methoden
        /// <summary>
        /// Does not add up the controls itself; it asks the Vorlage for its total. It must
        /// therefore run after each handler has written its change into the Vorlage.
        /// </summary>
        private void Calculate()
        {
            this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
        }

        /// <summary>
        /// Uses the same GetPunkte total as Calculate, but runs only once during load.
        /// </summary>
        private void SetlbBasisPunkte()
        {
            this.lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", this.Vorlage.GetPunkte());
        }
        #endregion
    }
}
