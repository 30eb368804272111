/*
 * Keeps a grant template in step with a set of check boxes and radio buttons, and shows the
 * template's total grant. On activation the panel copies the template's flags into the controls.
 * From then on, each change handler writes its flag back to the template, puts a fixed amount into
 * a read-only box, copies that amount into the template's matching sum, and calls GetSumme. The
 * total always comes from the template, not from adding up the boxes, so a handler has to store
 * its sum before it refreshes the total. The template must be set before OnViewerActivate or any
 * handler runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public partial class ctlFoerderVorlage_18_090101 : UserControl, IViewerVorlage
    {
        /// <summary>
        /// Untyped storage behind FoerderVorlage. The panel reads it only through the Vorlage cast
        /// below.
        /// </summary>
        object foerderVorlage;
        /// <summary>
        /// One ToolTip instance serves every control that SetTooltip registers.
        /// </summary>
        private ToolTip tt = new ToolTip();

        #region Konstruktor/Destruktor

        public ctlFoerderVorlage_18_090101()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public IViewer Context
        {
            get { return this ; }
        }

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value;}
        }

        /// <summary>
        /// The `as` cast gives null for any object that is not a FoerderVorlage_18, and every
        /// member access on Vorlage then throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_18 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_18; }
        }

        #endregion

        #region IViewer-Implementierung

        /// <summary>
        /// Setting Checked changes the state only when the value differs. When it does and the
        /// handlers are wired, the matching handler runs and writes its fixed amount back to the
        /// template.
        /// </summary>
        public bool OnViewerActivate()
        {
            chkMiniBlockHeizkraftwerk.Checked = Vorlage.MiniBlockheizkraftwerk;
            chkSolar.Checked = Vorlage.Solar;
            rbNEHBeEntlueftung.Checked = Vorlage.NEHBeEntlueftung;
            rbNEHVerbesserterWaermeschutz.Checked = Vorlage.NEHVerbesserterWaermeschutz;
            rbPassivhaus.Checked = Vorlage.Passivhaus;
            rbWPPassivhaus.Checked = Vorlage.WaermepumpePassivhaus;
            rbWPRaumheizung.Checked = Vorlage.WaermepumpeRaumheizung;
            rbWPTiefenbohrung.Checked = Vorlage.WaermepumpeTiefenbohrung;
            rbWPVertikalKollektor.Checked = Vorlage.WaermepumpeVertikalKollektor;

            // Refreshes the total even when no assignment above changed a control, so the box
            // matches the template's stored sums.
            GetSumme();
            return true;
        }

        /// <summary>
        /// Nothing needs saving on leave, because every handler already writes into the template as
        /// soon as a control changes.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// Loads the icon shown in the heat pump group and wires the change handlers. Once they are
        /// wired, setting Checked from code, as OnViewerActivate does, also updates the template.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetTooltip();
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            chkMiniBlockHeizkraftwerk.CheckedChanged += new System.EventHandler(this.chkMiniBlockHeizkraftwerk_CheckedChanged);
            chkSolar.CheckedChanged += new System.EventHandler(this.chkSolar_CheckedChanged);
            rbNEHBeEntlueftung.CheckedChanged += new System.EventHandler(this.rbNEHBeEntlueftung_CheckedChanged);
            rbNEHVerbesserterWaermeschutz.CheckedChanged += new System.EventHandler(this.rbNEHVerbesserterWaermeschutz_CheckedChanged);
            rbPassivhaus.CheckedChanged += new System.EventHandler(this.rbPassivhaus_CheckedChanged);
            rbWPPassivhaus.CheckedChanged += new System.EventHandler(this.rbWPPassivhaus_CheckedChanged);
            rbWPRaumheizung.CheckedChanged += new System.EventHandler(this.rbWPRaumheizung_CheckedChanged);
            rbWPTiefenbohrung.CheckedChanged += new System.EventHandler(this.rbWPTiefenbohrung_CheckedChanged);
            rbWPVertikalKollektor.CheckedChanged += new System.EventHandler(this.rbWPVertikalKollektor_CheckedChanged);

            return true;
        }

        #endregion

        #region Eigene Methoden

        /// <summary>
        /// The template's GetFoerdersumme produces the total from the Summe* values the handlers
        /// have stored.
        /// </summary>
        void GetSumme()
        {
            tbSumme.Value = Vorlage.GetFoerdersumme();
        }

        void SetTooltip()
        {
            tt.SetToolTip(this.rbNEHVerbesserterWaermeschutz, "Niedrigenergiehaus mit verbessertem Wärmeschutz");
            tt.SetToolTip(this.rbNEHBeEntlueftung, "Niedrigenergiehaus mit verbessertem Wärmeschutz und zentraler mechanischer Be- und Entlüftungsanlage und Wärmerückgewinnung");
            tt.SetToolTip(this.rbPassivhaus, "Passivhaus mit zentraler Be- und Entlüftungsanalge und Wärmerückgewinnung");
            tt.SetToolTip(this.rbWPRaumheizung, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung");
            tt.SetToolTip(this.rbWPTiefenbohrung, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Tiefenbohrung");
            tt.SetToolTip(this.rbWPVertikalKollektor, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Vertikal-Kollektor");
            tt.SetToolTip(this.rbWPPassivhaus, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus");
            tt.SetToolTip(this.chkSolar, "Wärmepumpe unterstützt durch Solaranlage");
            tt.SetToolTip(this.chkMiniBlockHeizkraftwerk, "Mini-BlockHeizkraftwerk");
            tt.SetToolTip(this.tbBaukosten, "Höhe des Baukostenzuschusses");
            tt.SetToolTip(this.tbWaermepumpe, "Höhe des Zuschusses für eine Wärmepumpe");
            tt.SetToolTip(this.tbMiniBlockheizkraftwerk, "Höhe des Zuschusses für ein Mini-Blockheizkraftwerk");
            tt.SetToolTip(this.tbSumme, "Höhe der Förderung für die Ökoförderung");
        }

        /// <summary>
        /// The mini CHP option is independent of the other groups: checked stores 8000.00,
        /// unchecked stores 0.00.
        /// </summary>
        private void chkMiniBlockHeizkraftwerk_CheckedChanged(object sender, System.EventArgs e)
        {
            Vorlage.MiniBlockheizkraftwerk = chkMiniBlockHeizkraftwerk.Checked;
            if (chkMiniBlockHeizkraftwerk.Checked)
            {
                tbMiniBlockheizkraftwerk.Value = 8000.00M;
            }
            else
            {
                tbMiniBlockheizkraftwerk.Value = 0.00M;
            }
            // Copies the box value into the template rather than the literal, so the box and the
            // template's sum stay identical.
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            GetSumme();
        }

        /// <summary>
        /// Solar does not set a fixed amount. It adjusts whatever heat pump amount is currently in
        /// tbWaermepumpe.
        /// </summary>
        private void chkSolar_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar = chkSolar.Checked;
            if (chkSolar.Checked)
            {
                // Example: with rbWPRaumheizung selected the box holds 7000.00, checking solar
                // raises it to 8000.00, and unchecking brings it back to 7000.00.
                this.tbWaermepumpe.Value += 1000.00M;
            }
            else
            {
                this.tbWaermepumpe.Value -= 1000.00M;
            }
            // Stores the adjusted amount, so the template's heat pump sum includes the solar
            // addition.
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            GetSumme();
        }

        /// <summary>
        /// The three building-standard buttons all write tbBaukosten and SummeBaukosten, so the box
        /// holds whatever the last handler to run wrote: 7000, 11000 or 14000 for the checked
        /// standard, 0 from an unchecked one.
        /// </summary>
        private void rbNEHBeEntlueftung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.NEHBeEntlueftung = rbNEHBeEntlueftung.Checked;
            if (rbNEHBeEntlueftung.Checked)
            {
                this.tbBaukosten.Value = 11000.00M;
            }
            else
            {
                this.tbBaukosten.Value = 0.00M;
            }
            // Example: choosing Passivhaus stores 14000.00 here. Together with a heat pump sum of
            // 8000.00 and the mini CHP at 8000.00, these are the three sums the template totals.
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            GetSumme();
        }

        private void rbNEHVerbesserterWaermeschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.NEHVerbesserterWaermeschutz = rbNEHVerbesserterWaermeschutz.Checked;
            if (rbNEHVerbesserterWaermeschutz.Checked)
            {
                this.tbBaukosten.Value = 7000.00M;
            }
            else
            {
                this.tbBaukosten.Value = 0.00M;
            }
            Vorlage.SummeBaukosten  = tbBaukosten.Value;
            GetSumme();
        }

        private void rbPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Passivhaus = rbPassivhaus.Checked;
            if (rbPassivhaus.Checked)
            {
                this.tbBaukosten.Value = 14000.00M;
            }
            else
            {
                this.tbBaukosten.Value = 0.00M;
            }
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            GetSumme();
        }

        /// <summary>
        /// The four heat pump buttons share tbWaermepumpe and SummeWaermepumpe. Each one assigns an
        /// absolute value (2500, 7000, 7000 or 4500) instead of adding to the current value.
        /// </summary>
        private void rbWPPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpePassivhaus = rbWPPassivhaus.Checked;
            if (rbWPPassivhaus.Checked)
            {
                this.tbWaermepumpe.Value = 2500.00M + (chkSolar.Checked ? 1000.00M : 0.00M);
            }
            else
            {
                this.tbWaermepumpe.Value = 0.00M;
            }
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            GetSumme();
        }

        /// <summary>
        /// Space heating and deep drilling both give 7000.00, so switching between them leaves the
        /// amount unchanged.
        /// </summary>
        private void rbWPRaumheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpeRaumheizung = rbWPRaumheizung.Checked;
            if (rbWPRaumheizung.Checked)
            {
                this.tbWaermepumpe.Value = 7000.00M + (chkSolar.Checked ? 1000.00M : 0.00M);
            }
            else
            {
                this.tbWaermepumpe.Value = 0.00M;
            }
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            GetSumme();
        }

        private void rbWPTiefenbohrung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpeTiefenbohrung = rbWPTiefenbohrung.Checked;
            if (rbWPTiefenbohrung.Checked)
            {
                this.tbWaermepumpe.Value = 7000.00M + (chkSolar.Checked ? 1000.00M : 0.00M);
            }
            else
            {
                this.tbWaermepumpe.Value = 0.00M;
            }
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            GetSumme();
        }

        /// <summary>
        /// The vertical collector variant gives 4500.00; an unchecked button writes 0.00 to the
        /// shared box and sum.
        /// </summary>
        private void rbWPVertikalKollektor_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WaermepumpeVertikalKollektor = rbWPVertikalKollektor.Checked;
            if (rbWPVertikalKollektor.Checked)
            {
                this.tbWaermepumpe.Value = 4500.00M + (chkSolar.Checked ? 1000.00M : 0.00M);
            }
            else
            {
                this.tbWaermepumpe.Value = 0.00M;
            }
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            GetSumme();
        }

        #endregion
    }
}
