/*
 * Binds a FoerderVorlage_3 template, assigned as a plain object through FoerderVorlage, to numeric
 * boxes and buttons that this class uses but does not declare. OnViewerLoad fills the boxes
 * straight from the template and only then attaches the handlers, so that first fill writes
 * nothing back. Later edits to rate and term are stored in the template, and Calculate then
 * refreshes the loan, subsidy and monthly total from it. The instalment is only stored and is
 * never recalculated. OnViewerActivate records the floor-area and person rules, and
 * OnViewerDeactivate lets the user leave only when the template validates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// Stellt das UserControl für den Vorlagen 3 dar.
    /// </summary>
    public class ctlFoerderVorlage_3 : BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_3_vo, IViewerVorlage, IViewer
	{
        /// <summary>
        /// Stays null until the host assigns FoerderVorlage. Every viewer method and handler reads
        /// it through Vorlage, so it must be set before OnViewerLoad.
        /// </summary>
        protected object vorlage = null; // beinhaltet die Variable mit den Werten

        /// <summary>
        /// Stellt einen Standardkonstruktor dar.
        /// </summary>
        public ctlFoerderVorlage_3()
		{
		}

        /// <summary>
        /// Disposes the tooltip only on explicit disposal, then lets the base release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) tt.Dispose();
            base.Dispose(disposing);
        }
        #region IViewer-Members

        /// <summary>
        /// Starts as the bank-loan financing type, looked up when the instance is created. No
        /// method here reads it; only the property exposes it.
        /// </summary>
        protected FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
        /// <summary>
        /// Created together with the control and released in Dispose.
        /// </summary>
        protected ToolTip tt = new ToolTip();

        #region Nur zur Verwendung aus der DB

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        #endregion

        public IViewer Context { get { return this; } }

        #endregion

        #region Vorlageebene, kann nach unten geschrieben werden

        /// <summary>
        /// Yields null for any object that is not a FoerderVorlage_3, and each member access
        /// through it then throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_3 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_3; }
        }

        #endregion

        public FinanzierungsTyp CurrentFinanzierungsTyp
        {
            get { return currentFinanzierungsTyp; }
            set { currentFinanzierungsTyp = value; }
        }

        #region IViewer Members

        /// <summary>
        /// The boxes are filled before any handler is attached, so these assignments store nothing
        /// back into the template. Each call attaches every handler again, so a second call would
        /// run each handler twice per event.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            //Tooltips initialisieren
            SetTooltip();
            
            //ContentImage Horten
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            //Control initialisieren
            tbLaufzeit.Value = Vorlage.Laufzeit;
            // The loan box always shows the computed GetDarlehen, not a stored amount.
            tbBankdarlehen.Value = Vorlage.GetDarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            tbProzent.Value = Vorlage.ZinsenProzent;
            // The stored instalment is shown as it is, even zero, with no fallback to a computed
            // rate.
            tbRuckzahlungFinanzTyp.Value = Vorlage.Rueckzahlungsrate;
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
            //******************************

            //Controls Events
            tbProzent.TextChanged += new System.EventHandler(this.tbProzent_TextChanged);
            tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
            pb_Rateberechnen.Click += new System.EventHandler(this.pb_Rateberechnen_Click);
            tbRuckzahlungFinanzTyp.TextChanged += new System.EventHandler(this.tbRuckzahlungFinanzTyp_TextChanged);

            //default Wert bei Input entsprechend Kleingartenhaus
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            //******************************

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            //Vorlage validieren
            Vorlage.Validate();

            //sind die Eingaben nicht valid, verhindert die Funktion den Wechsel auf die nächste Mappe
            return Vorlage.IsValid;
        }

        public virtual bool OnViewerActivate()
        {
            // The third argument is the broken condition. For example, a Nutzflaeche of 0 is true
            // and records the message under the rule name.
            Vorlage.BrokenRules.Assert(
                "Nutzfläche",
                "Die Nutzfläche muss größer 0 sein.",
                Vorlage.FoerderStichtag_1.Nutzflaeche <= 0);

            Vorlage.BrokenRules.Assert(
                "Personenanzahl",
                "Die Anzahl der Personen muss mindestens 1 sein.",
                Vorlage.FoerderStichtag_1.Personen <= 0);

            // Activation is never refused; missing data shows up only as broken rules, which
            // OnViewerDeactivate then checks.
            return true;
        }
        #endregion

        #region private Methoden / Events

        /// <summary>
        /// The loan box is always recomputed with GetDarlehen, and this class attaches no handler
        /// to the loan box, so a typed loan is not stored. The instalment box is not refreshed
        /// here.
        /// </summary>
        protected virtual void Calculate()
        {
            tbBankdarlehen.Value = Vorlage.GetDarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
        }

        /// <summary>
        /// SetToolTip replaces any earlier text for a control, so repeated calls from OnViewerLoad
        /// do not stack tooltips.
        /// </summary>
        protected void SetTooltip()
        {
            tt.SetToolTip(tbBankdarlehen, "Höhe des Bankdarlehens");
            tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
            tt.SetToolTip(pbLaufzeit, "Standardlaufzeit in Jahren");
            tt.SetToolTip(tbProzent, "Zinssatz");
            tt.SetToolTip(pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(tbRuckzahlungFinanzTyp, "monatliche Rate");
            tt.SetToolTip(pb_Rateberechnen, "Berechnet die Höhe der monatlichen Rate");
            tt.SetToolTip(tbAnnuitaetenzuschuss, "Höhe des Annuitätenzuschusses");
            tt.SetToolTip(tbmtlGesamtbelastung, "Höhe des monatlichen Betrages");

        }


        protected void tbProzent_TextChanged(object sender, EventArgs e)
        {
            Vorlage.ZinsenProzent = tbProzent.Value;
            Calculate();
        }

        protected void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Laufzeit = tbLaufzeit.Value;
            Calculate();
        }

        /// <summary>
        /// Sets the computed instalment, then calls the store handler directly, so
        /// Rueckzahlungsrate is updated even if setting Value raised no TextChanged. If it did
        /// raise one, the same value is simply stored twice.
        /// </summary>
        protected void pb_Rateberechnen_Click(object sender, EventArgs e)
        {
            tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
            tbRuckzahlungFinanzTyp_TextChanged(this, EventArgs.Empty);
        }

        protected void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
        }

        /// <summary>
        /// Only sets the box. Once OnViewerLoad has attached tbLaufzeit_TextChanged, that handler
        /// stores the term and runs Calculate.
        /// </summary>
        protected void pbLaufzeit_Click(object sender, EventArgs e)
        {
            this.tbLaufzeit.Value = Vorlage.FoerderStichtag_1.WartungLaufzeitKleingartenhaus;
        }

        /// <summary>
        /// Same as the term button: the default rate reaches ZinsenProzent and Calculate only
        /// through tbProzent_TextChanged.
        /// </summary>
        protected void pbZinssatz_Click(object sender, EventArgs e)
        {
            this.tbProzent.Value = Vorlage.FoerderStichtag_1.WartungZinssatzKleingartenhaus;
        }

        #endregion
	}
}
