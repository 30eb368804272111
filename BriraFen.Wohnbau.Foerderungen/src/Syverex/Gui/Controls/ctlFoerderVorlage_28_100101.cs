/*
 * Shows the eco-grant choices held in a FoerderVorlage_28 template and writes every change the
 * user makes back into it. OnViewerLoad runs first: it sets up tooltips and the picture and wires
 * the CheckedChanged handlers. OnViewerActivate then copies the template's flags into the
 * controls. From then on, each handler stores its flag, puts the matching grant into the amount
 * box of its group, copies that amount into the template's Summe property for the group, and calls
 * Calculate. Calculate asks the template for the total. The template is the shared state: handlers
 * read its flags to decide which other boxes to clear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public partial class ctlFoerderVorlage_28_100101 : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the template as a plain object; the handlers only reach it through the typed
        /// Vorlage property.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// A single ToolTip serves every control; SetTooltip fills it.
        /// </summary>
        private ToolTip tt = new ToolTip();


        public ctlFoerderVorlage_28_100101()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The panel acts as its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Setting this only stores the reference and does not refresh any control; the controls
        /// show the new template only after OnViewerActivate runs.
        /// </summary>
        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        #region Private Methods
        /// <summary>
        /// The "as" cast yields null when FoerderVorlage is not a FoerderVorlage_28, and every
        /// member access on it then throws NullReferenceException. So a FoerderVorlage_28 must be
        /// assigned before activation or any handler runs.
        /// </summary>
        FoerderVorlage_28 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_28; }
        }

        /// <summary>
        /// The total comes from the template, not from the three amount boxes, so each handler
        /// stores its Summe value in the template before calling this.
        /// </summary>
        private void Calculate()
        {
            tbSumme.Value = Vorlage.GetFoerdersumme();
        }

        #endregion

        #region Interfaces.IViewer Members
        /// <summary>
        /// Copies the template's flags into the controls. If OnViewerLoad has already wired the
        /// handlers, every assignment that changes Checked fires that control's handler, which
        /// writes the flag back and refreshes its amount. Assignments that leave Checked as it was
        /// fire nothing.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Daten setzen
            rbNEHBeEntlueftung.Checked = Vorlage.NEHBeEntlueftung;
            // The five building-standard buttons share gpNEH, so checking one unchecks the others.
            // If the template holds several true flags, the last true one assigned stays checked:
            // with NEHLight and Passivhaus both true, rbPassivhaus ends up checked.
            rbNEHLight.Checked = Vorlage.NEHLight;
            rbNEHLightLueftungsanlage.Checked = Vorlage.NEHLightLueftungsanlage;
            rbNEHVerbesserterWaermeschutz.Checked = Vorlage.NEHVerbesserterWaermeschutz;
            rbPassivhaus.Checked = Vorlage.Passivhaus;

            // The six heat-pump buttons share gbWaermepumpe and follow the same one-of-many rule
            // as the building standards above.
            rbWPAdsorption.Checked = Vorlage.WaermepumpeAdsorption;
            rbWPPassivhausJAZ3.Checked = Vorlage.WaermepumpePassivhausJAZ3;
            rbWPPassivhausJAZ4.Checked = Vorlage.WaermepumpePassivhausJAZ4;
            rbWPRaumheizung.Checked = Vorlage.WaermepumpeRaumheizung;
            rbWPTiefenbohrung.Checked = Vorlage.WaermepumpeTiefenbohrung;
            rbWPHorizontalKollektor.Checked = Vorlage.WaermepumpeHorizontalKollektor;

            // The two collector-size boxes are plain checkboxes, so both can load as true. Once
            // handlers are wired, checking chkSolar5 runs its handler, which unchecks chkSolar2.
            chkSolar2.Checked = Vorlage.Solar2;
            chkSolar5.Checked = Vorlage.Solar5;
            
            // Enabled is set after Checked, so a disabled box can still carry a checked value
            // loaded from the template. Only the Raumheizung, Tiefenbohrung and
            // HorizontalKollektor pumps make the solar add-ons available.
            chkSolar2.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;
            chkSolar5.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;

            chkMiniBlockHeizkraftwerk.Checked = Vorlage.MiniBlockheizkraftwerk;
            chkSolar2MiniBlock.Checked = Vorlage.Solar2MiniBlock;
            chkSolar5MiniBlock.Checked = Vorlage.Solar5MiniBlock;

            // The solar add-ons for the mini plant can only be used while the plant itself is
            // checked.
            chkSolar2MiniBlock.Enabled = chkMiniBlockHeizkraftwerk.Checked;
            chkSolar5MiniBlock.Enabled = chkMiniBlockHeizkraftwerk.Checked;
            
            // Runs last, so the total reflects all the amounts set above.
            Calculate();

            return true;
        }

        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// The handlers are wired here and not in the constructor, so Checked changes made before
        /// this call do not reach the template. Each further call would subscribe every handler
        /// again, and each change would then run its handler once more.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetTooltip();

            // GetBitmap returns an object, so it is cast to Image for the PictureBox.
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Events für steuernde Felder
            chkMiniBlockHeizkraftwerk.CheckedChanged += new EventHandler(chkMiniBlockHeizkraftwerk_CheckedChanged);
            chkSolar2.CheckedChanged += new EventHandler(chkSolar2_CheckedChanged);
            chkSolar2MiniBlock.CheckedChanged += new EventHandler(chkSolar2MiniBlock_CheckedChanged);
            chkSolar5.CheckedChanged += new EventHandler(chkSolar5_CheckedChanged);
            chkSolar5MiniBlock.CheckedChanged += new EventHandler(chkSolar5MiniBlock_CheckedChanged);

            rbNEHBeEntlueftung.CheckedChanged += new EventHandler(rbNEHBeEntlueftung_CheckedChanged);
            rbNEHLight.CheckedChanged += new EventHandler(rbNEHLight_CheckedChanged);
            rbNEHLightLueftungsanlage.CheckedChanged += new EventHandler(rbNEHLightLueftungsanlage_CheckedChanged);
            rbNEHVerbesserterWaermeschutz.CheckedChanged += new EventHandler(rbNEHVerbesserterWaermeschutz_CheckedChanged);
            rbPassivhaus.CheckedChanged += new EventHandler(rbPassivhaus_CheckedChanged);

            rbWPAdsorption.CheckedChanged += new EventHandler(rbWPAdsorption_CheckedChanged);
            rbWPPassivhausJAZ3.CheckedChanged += new EventHandler(rbWPPassivhausJAZ3_CheckedChanged);
            rbWPPassivhausJAZ4.CheckedChanged += new EventHandler(rbWPPassivhausJAZ4_CheckedChanged);
            rbWPRaumheizung.CheckedChanged += new EventHandler(rbWPRaumheizung_CheckedChanged);
            rbWPTiefenbohrung.CheckedChanged += new EventHandler(rbWPTiefenbohrung_CheckedChanged);
            rbWPHorizontalKollektor.CheckedChanged += new EventHandler(rbWPHorizontalKollektor_CheckedChanged);

            return true;
        }

        #endregion

        /// <summary>
        /// Calling SetToolTip again for the same control replaces its text, so running this twice
        /// leaves one tooltip per control.
        /// </summary>
        private void SetTooltip()
        {
            //NEH
            tt.SetToolTip(rbNEHVerbesserterWaermeschutz, "Niedrigenergiehaus mit verbessertem Wärmeschutz");
            tt.SetToolTip(rbNEHBeEntlueftung, "Niedrigenergiehaus mit verbessertem Wärmeschutz und zentraler " +
              "mechanischer Be- und Entlüftungsanlage und Wärmerückgewinnung");
            tt.SetToolTip(rbNEHLight, "Niedrigenergiehaus Light Standard");
            tt.SetToolTip(rbNEHLightLueftungsanlage, "Niedrigenergiehaus Light Standard mit zentraler mechanischer " +
              "Be- und Entlüftungsanlage und Wärmerückgewinnung");

            // Wärmepumpe
            tt.SetToolTip(rbPassivhaus, "Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung");
            tt.SetToolTip(rbWPAdsorption, "Adsorptions-Wärmepumpe, die zusätzlich eine Umweltquelle nutzt");
            tt.SetToolTip(rbWPPassivhausJAZ3, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus");
            tt.SetToolTip(rbWPPassivhausJAZ4, "Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung");

            tt.SetToolTip(rbWPRaumheizung, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung");
            tt.SetToolTip(rbWPTiefenbohrung, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung " +
              "mittels Vertikal-Kollektor (Tiefenbohrung)");
            tt.SetToolTip(rbWPHorizontalKollektor, "Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Horizontal-Kollektor");

            tt.SetToolTip(chkSolar2, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 2 m²");
            tt.SetToolTip(chkSolar5, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 5 m²");

            // MiniBlockHeizkraftwerk
            tt.SetToolTip(chkMiniBlockHeizkraftwerk, "Mini-BlockHeizkraftwerk");

            // The four amount boxes are read-only and show only values the handlers compute.
            tt.SetToolTip(tbBaukosten, "Höhe des Baukostenzuschusses");
            tt.SetToolTip(tbWaermepumpe, "Höhe des Zuschusses für eine Wärmepumpe");
            tt.SetToolTip(tbMiniBlockheizkraftwerk, "Höhe des Zuschusses für ein Mini-Blockheizkraftwerk");
            tt.SetToolTip(tbSumme, "Höhe der Förderung für die Ökoförderung");
        }

        #region Events
        private void chkMiniBlockHeizkraftwerk_CheckedChanged(object sender, EventArgs e)
        {
            chkSolar2MiniBlock.Enabled = chkMiniBlockHeizkraftwerk.Checked;
            if (Vorlage.Solar2MiniBlock)
                chkSolar2MiniBlock.Checked = false;

            chkSolar5MiniBlock.Enabled = chkMiniBlockHeizkraftwerk.Checked;
            if (Vorlage.Solar5MiniBlock)
                chkSolar5MiniBlock.Checked = false;

            // Zuschuss MiniBlockheizkraftwerk
            Vorlage.MiniBlockheizkraftwerk = chkMiniBlockHeizkraftwerk.Checked;
            // Replaces the box's amount with the template's plant grant instead of adding to it.
            tbMiniBlockheizkraftwerk.Value = Vorlage.MiniBlockheizkraftwerkFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            Calculate();
        }

        /// <summary>
        /// Keeps the 2 m² and 5 m² options exclusive. Storing Solar2 first and then unchecking
        /// chkSolar5 fires chkSolar5's handler, which stores Solar5 = false. The solar handlers add
        /// their signed grant (negative once unticked) to the heat-pump amount shown, while the
        /// pump handlers set it to their grant plus that of a ticked solar box.
        /// </summary>
        private void chkSolar2_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar2 = chkSolar2.Checked;
            if (Vorlage.Solar2)
                chkSolar5.Checked = false;

            // Zuschuss anpassen
            tbWaermepumpe.Value += Vorlage.Solar2Foerderung;
            // Writes the shown amount back before Calculate, so the template and the box agree
            // when the total is fetched.
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Same pattern as chkSolar2_CheckedChanged, applied to the mini plant's amount box and its
        /// two solar options.
        /// </summary>
        private void chkSolar2MiniBlock_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar2MiniBlock = chkSolar2MiniBlock.Checked;
            if (Vorlage.Solar2MiniBlock)
                chkSolar5MiniBlock.Checked = false;


            // Zuschuss anpassen
            tbMiniBlockheizkraftwerk.Value += Vorlage.Solar2MiniBlockFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            Calculate();
        }

        /// <summary>
        /// Mirror of chkSolar2_CheckedChanged: checking 5 m² unchecks 2 m², and that box's handler
        /// then stores false.
        /// </summary>
        private void chkSolar5_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar5 = chkSolar5.Checked;
            if (Vorlage.Solar5)
                chkSolar2.Checked = false;


            // Zuschuss anpassen
            tbWaermepumpe.Value += Vorlage.Solar5Foerderung;
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Mirror of chkSolar2MiniBlock_CheckedChanged for the 5 m² option.
        /// </summary>
        private void chkSolar5MiniBlock_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar5MiniBlock = chkSolar5MiniBlock.Checked;
            if (Vorlage.Solar5MiniBlock)
                chkSolar2MiniBlock.Checked = false;

            // Zuschuss anpassen
            tbMiniBlockheizkraftwerk.Value += Vorlage.Solar5MiniBlockFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            Calculate();
        }

        /// <summary>
        /// Runs whenever Checked changes in either direction, including when another button in
        /// gpNEH takes the check. The template flag always follows this button.
        /// </summary>
        private void rbNEHBeEntlueftung_CheckedChanged(object sender, EventArgs e)
        {
            // NEH mit verbessertem Wärmeschutz, zentrale mechanische Belüftungsanlage und Wärmerückgewinnung
            Vorlage.NEHBeEntlueftung = rbNEHBeEntlueftung.Checked;
            // Replaces the building-standard amount with this option's grant.
            tbBaukosten.Value = Vorlage.NEHBeEntlueftungFoerderung;
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            Calculate();
        }

        /// <summary>
        /// Same pattern as rbNEHBeEntlueftung_CheckedChanged.
        /// </summary>
        private void rbNEHLight_CheckedChanged(object sender, EventArgs e)
        {
            // NEH Light Standard
            Vorlage.NEHLight = rbNEHLight.Checked;
            tbBaukosten.Value = Vorlage.NEHLightFoerderung;
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            Calculate();
        }

        /// <summary>
        /// Same pattern as rbNEHBeEntlueftung_CheckedChanged.
        /// </summary>
        private void rbNEHLightLueftungsanlage_CheckedChanged(object sender, EventArgs e)
        {
            // NEH Light Standard mit zentraler mechanischer Be- und Entlüftungsanlage und Wärmerückgewinnung
            Vorlage.NEHLightLueftungsanlage = rbNEHLightLueftungsanlage.Checked;
            tbBaukosten.Value = Vorlage.NEHLightLueftungsanlageFoerderung;
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            Calculate();
        }
        /// <summary>
        /// Same pattern as rbNEHBeEntlueftung_CheckedChanged.
        /// </summary>
        private void rbNEHVerbesserterWaermeschutz_CheckedChanged(object sender, EventArgs e)
        {
            // Niedrigernehaus mit verbessertem Wärmeschutz
            Vorlage.NEHVerbesserterWaermeschutz = rbNEHVerbesserterWaermeschutz.Checked;
            tbBaukosten.Value = Vorlage.NEHVerbesserterWaermeschutzFoerderung;
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            Calculate();
        }

        /// <summary>
        /// Same pattern as rbNEHBeEntlueftung_CheckedChanged.
        /// </summary>
        private void rbPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            // Passivhaus mit zentraler Be- und Entlüftungsanlage und Wärmerückgewinnung
            Vorlage.Passivhaus = rbPassivhaus.Checked;
            tbBaukosten.Value = Vorlage.PassivhausFoerderung;
            Vorlage.SummeBaukosten = tbBaukosten.Value;
            Calculate();
        }

        private void rbWPAdsorption_CheckedChanged(object sender, EventArgs e)
        {
            // Adsorptions-Wärmepumpe, die zusätzlich eine Umweltquelle nutzt
            if (Vorlage.Solar2)
                chkSolar2.Checked = false;
            if (Vorlage.Solar5)
                chkSolar5.Checked = false;

            Vorlage.WaermepumpeAdsorption = rbWPAdsorption.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpeAdsorptionFoerderung;
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// This handler and the ones for Raumheizung and Tiefenbohrung recompute Enabled on both
        /// check and uncheck. Leaving one of these three for another pump therefore disables the
        /// solar boxes through the handler of the button being left.
        /// </summary>
        private void rbWPHorizontalKollektor_CheckedChanged(object sender, EventArgs e)
        {
            chkSolar2.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;
            chkSolar5.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;

            // Wärmepumpe für Raumheizung und Warmwasseraufbereitung mittels Horizonatal-Kollektor
            Vorlage.WaermepumpeHorizontalKollektor = rbWPHorizontalKollektor.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpeHorizontalKollektorFoerderung
                + (chkSolar2.Checked ? Vorlage.Solar2Foerderung : 0)
                + (chkSolar5.Checked ? Vorlage.Solar5Foerderung : 0);
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Clears the solar add-ons before setting the pump amount, in the same order as
        /// rbWPAdsorption_CheckedChanged.
        /// </summary>
        private void rbWPPassivhausJAZ3_CheckedChanged(object sender, EventArgs e)
        {
            if (Vorlage.Solar2)
                chkSolar2.Checked = false;
            if (Vorlage.Solar5)
                chkSolar5.Checked = false;

            // Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus
            Vorlage.WaermepumpePassivhausJAZ3 = rbWPPassivhausJAZ3.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpePassivhausJAZ3Foerderung;
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Same clearing order as rbWPAdsorption_CheckedChanged.
        /// </summary>
        private void rbWPPassivhausJAZ4_CheckedChanged(object sender, EventArgs e)
        {
            if (Vorlage.Solar2)
                chkSolar2.Checked = false;
            if (Vorlage.Solar5)
                chkSolar5.Checked = false;

            // Luft-/Wasser-Wärmepumpe für Raumheizung und Warmwasseraufbereitung in Passivhaus
            Vorlage.WaermepumpePassivhausJAZ4 = rbWPPassivhausJAZ4.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpePassivhausJAZ4Foerderung;
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Same Enabled rule as rbWPHorizontalKollektor_CheckedChanged.
        /// </summary>
        private void rbWPRaumheizung_CheckedChanged(object sender, EventArgs e)
        {
            chkSolar2.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;
            chkSolar5.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;

            // Wärmepumpe für Raumheizung und Warmwasseraufbereitung
            Vorlage.WaermepumpeRaumheizung = rbWPRaumheizung.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpeRaumheizungFoerderung
                + (chkSolar2.Checked ? Vorlage.Solar2Foerderung : 0)
                + (chkSolar5.Checked ? Vorlage.Solar5Foerderung : 0);
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }

        /// <summary>
        /// Same Enabled rule as rbWPHorizontalKollektor_CheckedChanged.
        /// </summary>
        private void rbWPTiefenbohrung_CheckedChanged(object sender, EventArgs e)
        {
            chkSolar2.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;
            chkSolar5.Enabled = rbWPRaumheizung.Checked || rbWPTiefenbohrung.Checked || rbWPHorizontalKollektor.Checked;
            
            // Wärmepumpe für Raumheizung und Warmwasseraufbereitung Vertikal-Kollektor (Tiefenbohrung)
            Vorlage.WaermepumpeTiefenbohrung = rbWPTiefenbohrung.Checked;
            tbWaermepumpe.Value = Vorlage.WaermepumpeTiefenbohrungFoerderung
                + (chkSolar2.Checked ? Vorlage.Solar2Foerderung : 0)
                + (chkSolar5.Checked ? Vorlage.Solar5Foerderung : 0);
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            Calculate();
        }
        #endregion
    }
}
