/*
 * Shows and edits one FoerderVorlage_16 template. OnViewerActivate copies eligible area, term and
 * interest rate from the template into the boxes. After OnViewerLoad has attached the handlers,
 * every change to term, rate or interest rate is written back to the template and SetOtherValues
 * recomputes loan, monthly rate, grant and burden from the template's Stichtag. OnViewerDeactivate
 * validates the template and returns whether it is valid, so the template assigned through
 * FoerderVorlage is the state all members share.
 */
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_16 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds whatever the host assigns; it is only read through the Vorlage cast below.
        /// </summary>
        object vorlage;
        public ctlFoerderVorlage_16()
        {
            InitializeComponent();
        }
        public IViewer Context
        {
            get { return this; }
        }
        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }
        /// <summary>
        /// The as-cast yields null for any other object type, so every member that dereferences
        /// Vorlage then throws NullReferenceException.
        /// </summary>
        FoerderVorlage_16 Vorlage { get { return FoerderVorlage as FoerderVorlage_16; } }

        public bool OnViewerActivate()
        {
            tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
            tbLaufzeit.Value = Vorlage.Laufzeit;
            tbZinssatz.Value = Vorlage.Zinssatz;
            // Refreshes the derived boxes even when none of the assignments above caused a
            // TextChanged handler to run.
            SetOtherValues();
            return true;
        }
        public bool OnViewerDeactivate()
        {
            // Validate runs before IsValid is read, so the result reflects the values the boxes
            // have written back.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }
        public bool OnViewerLoad()
        {
            SetToolTips();
            picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Handlers are attached here, not in the constructor; calling OnViewerLoad twice
            // attaches each one twice, and every event then recalculates twice.
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
            pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
            pbRate.Click += new EventHandler(pbRate_Click);
            tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
            return true;
        }
        /// <summary>
        /// Every value here is recomputed from the template, and the grant and burden both use the
        /// household's eligible income sum (FoerderbareSumme).
        /// </summary>
        protected virtual void SetOtherValues()
        {
            decimal dlRate = 0;
            decimal dlZuschuss = 0;
            tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
            dlRate = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
            tbRate.Value = dlRate;
            dlZuschuss = Vorlage.Stichtag.GetZuschuss(dlRate, Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            lbFoerderbetragprom2.Text = String.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Darlehenfaktor, 2));
            lbAZuschuss.Text = "mtl. Zuschuss";
            lbVerkuerzteLZ.Visible = false;
            // The message label is hidden above; each branch below that sets an explanation shows
            // it again.
            if (dlZuschuss == 0)
            {
                lbVerkuerzteLZ.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
                lbVerkuerzteLZ.Visible = true;
            }
            else if (dlZuschuss != 0 && dlZuschuss < 3)
            {
                // Only a negative grant is treated as increased outlay; its size is shown later as
                // a positive amount.
                if (dlZuschuss < 0)
                {
                    lbAZuschuss.Text = "verstärkter Aufwand";
                    lbVerkuerzteLZ.Text = "";
                    // Restlaufzeit is formatted with no decimals, for example 187.6 becomes 188.
                    lbVerkuerzteLZ.Text = String.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit, 0));
                    lbVerkuerzteLZ.Visible = true;
                }
                else
                {
                    lbVerkuerzteLZ.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
                    lbVerkuerzteLZ.Visible = true;
                    // A grant under the minimum is shown as zero, for example 2.50 is displayed as
                    // 0,00.
                    dlZuschuss = 0;
                }
            }
            else
            {
                lbVerkuerzteLZ.Text = "";
            }
            // A negative result such as -40 is shown as 40,00 under the "verstärkter Aufwand"
            // label set above.
            if (dlZuschuss < 0) dlZuschuss *= -1;
            tbZuschuss.Value = dlZuschuss;
            // This check runs last, so its message replaces any grant message and always makes the
            // label visible.
            if(tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
            {
                lbVerkuerzteLZ.Visible = true;
                lbVerkuerzteLZ.Text = String.Format("Die Belastung ist höher als der zumutbare Aufwand!");
            }
        }
        void SetToolTips()
        {
            tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
            tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");
            tt.SetToolTip(pbZinssatz, "Standardzinssatz");
            tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbLaufzeit, "Laufzeit");
            tt.SetToolTip(tbNutzflaeche, "förderbare Nutzfläche");
            tt.SetToolTip(tbRate, "Höhe der monatliche Rate");
            tt.SetToolTip(tbZinssatz, "Zinssatz");
            tt.SetToolTip(tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");

        }
        void pbLaufzeit_Click(object sender, EventArgs e)
        {
            tbLaufzeit.Value = Vorlage.StandardLaufzeit;
            Vorlage.Laufzeit = Vorlage.StandardLaufzeit;
            SetOtherValues();
        }
        /// <summary>
        /// This only sets the box; any storing into the template and any recalculation come from
        /// tbRate_TextChanged.
        /// </summary>
        void pbRate_Click(object sender, EventArgs e)
        {
            tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
        }
        void pbZinssatz_Click(object sender, EventArgs e)
        {
            tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
            Vorlage.Zinssatz=Vorlage.Stichtag.WartungZinssatz;
            SetOtherValues();
        }
        void tbLaufzeit_TextChanged(object sender, EventArgs e)
        {
            // The cast drops any fractional part, for example 25.9 becomes 25; the box itself is
            // set to show no decimals.
            Vorlage.Laufzeit = (int)tbLaufzeit.Value;
            SetOtherValues();
        }
        void tbRate_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Rate = tbRate.Value;
            // SetOtherValues writes the rate computed by GetRate back into tbRate.
            SetOtherValues();
        }
        void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Zinssatz = tbZinssatz.Value;
            SetOtherValues();
        }
    }
}
