/*
 * Lets the user enter costs per subsidy measure and have each subsidy computed on demand, keeping
 * the form and the shared Vorlage model in step. OnViewerLoad sets the header image and the
 * tooltips, then attaches every event handler, so no click or text handler below reacts until it
 * has run. Cost boxes copy their value into Vorlage on each text change. Each calculate button
 * reads that stored cost back from Vorlage and passes it, with a percentage and a per-measure
 * maximum, to Vorlage.Stichtag.GetZuschuss. It then writes the result to both Vorlage and the
 * subsidy box, and Calculate refreshes the one-off total. Subsidy boxes are wired for both Leave
 * and TextChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public partial class ctlFoerderVorlage_13_100101 : UserControl, IViewerVorlage
    {
        #region Methods
        /// <summary>
        /// Loader half of the viewer contract: fills in presentation details and connects the
        /// controls to their handlers. It has no failure path of its own and ends by returning
        /// true; any exception from the calls inside simply propagates to the caller.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The bitmap is looked up by resource namespace and key; picBox only displays it and
            // nothing else in the control reads it back.
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // Tooltips for the calculate buttons, one per measure. All of them go through the
            // single tt instance, which the constructor disposes together with the control.
            tt.SetToolTip(pbAnschlussFernwaerme, "Automatische Berechnung des Zuschusses für den Anschluß an Fernwärme");
            tt.SetToolTip(pbEinbauKraftWaermeKopplung, "Automatische Berechnung des Zuschusses für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
            tt.SetToolTip(pbHauszentralheizungBiomasse, "Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Biomasse");
            tt.SetToolTip(pbHauszentralheizungErdLuftWasserwaermepumpe, "Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
            tt.SetToolTip(pbHauszentralheizungErneuerbareEnergie, "Automatische Berechnung des Zuschusses für eine Hauszentralheizung mit erneuerbarer Energie");
            tt.SetToolTip(pbHauszentralheizungFossileEnergie, "Automatische Berechnung des Zuschusses für eine Hauszentralheizung mit fossiler Energie");
            tt.SetToolTip(pbHauszentralheizungMechanischKontrollierteWohnraumlueftung, "Automatische Berechnung des Zuschusses für eine Kombianlage Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung als Hauszentralheizung");
            tt.SetToolTip(pbHauszentralheizungSolar, "Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Solareinbindung");
            tt.SetToolTip(pbRegenwassernutzung, "Automatische Berechnung des Zuschusses für eine Regenwassernutzungsanlage");
            tt.SetToolTip(pbSonstigeAnlagenBasisErneuerbarerEnergie, "Automatische Berechnung des Zuschusses für eine Anlage auf Basis erneuerbarer Energie");
            tt.SetToolTip(pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung, "Automatische Berechnung des Zuschusses für eine Anlage auf Basis erneuerbarer Energie als nicht ausschließliches Zentralheizungssystem");
            tt.SetToolTip(pbWarmwasserMechanischKontrollierteWohnraumlueftung, "Automatische Berechnung des Zuschusses für eine Kombianlage Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung für Warmwasseraufbereitung");
            tt.SetToolTip(pbWarmwasserSolar, "Automatische Berechnung des Zuschusses für die Warmwasseraufbereitung mittels Solar");
            tt.SetToolTip(pbWarmwasserWaermepumpe, "Automatische Berechnung des Zuschusses für die Warmwasseraufbereitung mittels Wärmepumpe");
            tt.SetToolTip(pbWohnraumlueftung, "Automatische Berechnung des Zuschusses für die Wohnraumlüftung mit Wärmerückgewinnung");

            // Tooltips for the cost inputs, listed in the same measure order as the buttons so
            // each measure's button, cost box and subsidy box can be matched line by line.
            tt.SetToolTip(tbKostenAnschlussFernwaerme, "Kosten für den Anschluß an Fernwärme");
            tt.SetToolTip(tbKostenEinbauKraftWaermeKopplung, "Kosten für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
            tt.SetToolTip(tbKostenHauszentralheizungBiomasse, "Kosten einer Hauszentralheizung über Biomasse");
            tt.SetToolTip(tbKostenHauszentralheizungErdLuftWasserwaermepumpe, "Kosten einer Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
            tt.SetToolTip(tbKostenHauszentralheizungErneuerbareEnergie, "Kosten einer Hauszentralheizung mit erneuerbarer Energie");
            tt.SetToolTip(tbKostenHauszentralheizungFossileEnergie, "Kosten einer Hauszentralheizung mit fossiler Energie");
            tt.SetToolTip(tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung, "Kosten für eine Kombianlage Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung als Hauszentralheizung");
            tt.SetToolTip(tbKostenHauszentralheizungSolar, "Kosten einer Hauszentralheizung über Solareinbindung");
            tt.SetToolTip(tbKostenRegenwassernutzung, "Kosten einer Regenwassernutzungsanlage");
            tt.SetToolTip(tbKostenSonstigeAnlagenBasisErneuerbarerEnergie, "Kosten für eine Anlage auf Basis erneuerbarer Energie");
            tt.SetToolTip(tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung, "Kosten für eine Anlage auf Basis erneuerbarer Energie als nicht ausschließliches Zentralheizungssystem");
            tt.SetToolTip(tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung, "Kosten für eine Kombianlage Wärmepumpe und mechanisch kontrollierte Wohnraumlüftung für Warmwasseraufbereitung");
            tt.SetToolTip(tbKostenWarmwasserSolar, "Kosten für die Warmwasseraufbereitung mittels Solar");
            tt.SetToolTip(tbKostenWarmwasserWaermepumpe, "Kosten für die Warmwasseraufbereitung mittels Wärmepumpe");
            tt.SetToolTip(tbKostenWohnraumlueftung, "Kosten für die Wohnraumlüftung mit Wärmerückgewinnung");

            // Tooltips for the subsidy inputs, again in the button order.
            tt.SetToolTip(tbZuschussAnschlussFernwaerme, "Zuschuss für den Anschluß an Fernwärme");
            tt.SetToolTip(tbZuschussEinbauKraftWaermeKopplung, "Zuschuss für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
            tt.SetToolTip(tbZuschussHauszentralheizungBiomasse, "Zuschuss einer Hauszentralheizung über Biomasse");
            tt.SetToolTip(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe, "Zuschuss einer Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
            tt.SetToolTip(tbZuschussHauszentralheizungErneuerbareEnergie, "Zuschuss einer Hauszentralheizung mit erneuerbarer Energie");
            tt.SetToolTip(tbZuschussHauszentralheizungFossileEnergie, "Zuschuss einer Hauszentralheizung mit fossiler Energie");
            tt.SetToolTip(tbZuschussHauszentralheizungSolar, "Zuschuss einer Hauszentralheizung über Solareinbindung");
            tt.SetToolTip(tbZuschussRegenwassernutzung, "Zuschuss für eine Regenwassernutzungsanlage");
            tt.SetToolTip(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie, "Zuschuss für eine Anlage auf Basis erneuerbarer Energie");
            tt.SetToolTip(tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung, "Zuschuss für eine Anlage auf Basis erneuerbarer Energie als nicht ausschließliches Zentralheizungssystem");
            tt.SetToolTip(tbZuschussWarmwasserSolar, "Zuschuss für die Warmwasseraufbereitung mittels Solar");
            tt.SetToolTip(tbZuschussWarmwasserWaermepumpe, "Zuschuss für die Warmwasseraufbereitung mittels Wärmepumpe");
            tt.SetToolTip(tbZuschussWohnraumlueftung, "Zuschuss für die Wohnraumlüftung mit Wärmerückgewinnung");

            // Button clicks are attached here rather than in the constructor, so a button pressed
            // before the viewer has been loaded does nothing at all.
            pbAnschlussFernwaerme.Click += new EventHandler(pbAnschlussFernwaerme_Click);
            pbEinbauKraftWaermeKopplung.Click += new EventHandler(pbEinbauKraftWaermeKopplung_Click);
            pbHauszentralheizungBiomasse.Click += new EventHandler(pbHauszentralheizungBiomasse_Click);
            pbHauszentralheizungErdLuftWasserwaermepumpe.Click += new EventHandler(pbHauszentralheizungErdLuftWasserwaermepumpe_Click);
            pbHauszentralheizungErneuerbareEnergie.Click += new EventHandler(pbHauszentralheizungErneuerbareEnergie_Click);
            pbHauszentralheizungFossileEnergie.Click += new EventHandler(pbHauszentralheizungFossileEnergie_Click);
            pbHauszentralheizungMechanischKontrollierteWohnraumlueftung.Click += new EventHandler(pbHauszentralheizungMechanischKontrollierteWohnraumlueftung_Click);
            pbHauszentralheizungSolar.Click += new EventHandler(pbHauszentralheizungSolar_Click);
            pbRegenwassernutzung.Click += new EventHandler(pbRegenwassernutzung_Click);
            pbSonstigeAnlagenBasisErneuerbarerEnergie.Click += new EventHandler(pbSonstigeAnlagenBasisErneuerbarerEnergie_Click);
            pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Click += new EventHandler(pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_Click);
            pbWarmwasserMechanischKontrollierteWohnraumlueftung.Click += new EventHandler(pbWarmwasserMechanischKontrollierteWohnraumlueftung_Click);
            pbWarmwasserSolar.Click += new EventHandler(pbWarmwasserSolar_Click);
            pbWarmwasserWaermepumpe.Click += new EventHandler(pbWarmwasserWaermepumpe_Click);
            pbWohnraumlueftung.Click += new EventHandler(pbWohnraumlueftung_Click);

            // Each cost box mirrors its value into Vorlage on every text change. The click
            // handlers depend on this: they check the box only for a positive value but take the
            // cost itself from Vorlage, so a cost box without this wiring would calculate from a
            // stale model value.
            tbKostenAnschlussFernwaerme.TextChanged += new EventHandler(tbKostenAnschlussFernwaerme_TextChanged);
            tbKostenEinbauKraftWaermeKopplung.TextChanged += new EventHandler(tbKostenEinbauKraftWaermeKopplung_TextChanged);
            tbKostenHauszentralheizungBiomasse.TextChanged += new EventHandler(tbKostenHauszentralheizungBiomasse_TextChanged);
            tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextChanged += new EventHandler(tbKostenHauszentralheizungErdLuftWasserwaermepumpe_TextChanged);
            tbKostenHauszentralheizungErneuerbareEnergie.TextChanged += new EventHandler(tbKostenHauszentralheizungErneuerbareEnergie_TextChanged);
            tbKostenHauszentralheizungFossileEnergie.TextChanged += new EventHandler(tbKostenHauszentralheizungFossileEnergie_TextChanged);
            tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextChanged += new EventHandler(tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung_TextChanged);
            tbKostenHauszentralheizungSolar.TextChanged += new EventHandler(tbKostenHauszentralheizungSolar_TextChanged);
            tbKostenRegenwassernutzung.TextChanged += new EventHandler(tbKostenRegenwassernutzung_TextChanged);
            tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextChanged += new EventHandler(tbKostenSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged);
            tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextChanged += new EventHandler(tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_TextChanged);
            tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.TextChanged += new EventHandler(tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung_TextChanged);
            tbKostenWarmwasserSolar.TextChanged += new EventHandler(tbKostenWarmwasserSolar_TextChanged);
            tbKostenWarmwasserWaermepumpe.TextChanged += new EventHandler(tbKostenWarmwasserWaermepumpe_TextChanged);
            tbKostenWohnraumlueftung.TextChanged += new EventHandler(tbKostenWohnraumlueftung_TextChanged);

            // Subsidy boxes get two handlers each, Leave and TextChanged. Leave is attached first,
            // then TextChanged, for every measure in the same order as the buttons.
            tbZuschussAnschlussFernwaerme.Leave += new EventHandler(tbZuschussAnschlussFernwaerme_Leave);
            tbZuschussAnschlussFernwaerme.TextChanged += new EventHandler(tbZuschussAnschlussFernwaerme_TextChanged);
            tbZuschussEinbauKraftWaermeKopplung.Leave += new EventHandler(tbZuschussEinbauKraftWaermeKopplung_Leave);
            tbZuschussEinbauKraftWaermeKopplung.TextChanged += new EventHandler(tbZuschussEinbauKraftWaermeKopplung_TextChanged);
            tbZuschussHauszentralheizungBiomasse.Leave += new EventHandler(tbZuschussHauszentralheizungBiomasse_Leave);
            tbZuschussHauszentralheizungBiomasse.TextChanged += new EventHandler(tbZuschussHauszentralheizungBiomasse_TextChanged);
            tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Leave += new EventHandler(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_Leave);
            tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextChanged += new EventHandler(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_TextChanged);
            tbZuschussHauszentralheizungErneuerbareEnergie.Leave += new EventHandler(tbZuschussHauszentralheizungErneuerbareEnergie_Leave);
            tbZuschussHauszentralheizungErneuerbareEnergie.TextChanged += new EventHandler(tbZuschussHauszentralheizungErneuerbareEnergie_TextChanged);
            tbZuschussHauszentralheizungFossileEnergie.Leave += new EventHandler(tbZuschussHauszentralheizungFossileEnergie_Leave);
            tbZuschussHauszentralheizungFossileEnergie.TextChanged += new EventHandler(tbZuschussHauszentralheizungFossileEnergie_TextChanged);
            tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Leave += new EventHandler(tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung_Leave);
            tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.TextChanged += new EventHandler(tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung_TextChanged);
            tbZuschussHauszentralheizungSolar.Leave += new EventHandler(tbZuschussHauszentralheizungSolar_Leave);
            tbZuschussHauszentralheizungSolar.TextChanged += new EventHandler(tbZuschussHauszentralheizungSolar_TextChanged);
            tbZuschussRegenwassernutzung.Leave += new EventHandler(tbZuschussRegenwassernutzung_Leave);
            tbZuschussRegenwassernutzung.TextChanged += new EventHandler(tbZuschussRegenwassernutzung_TextChanged);
            tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Leave += new EventHandler(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_Leave);
            tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextChanged += new EventHandler(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged);
            tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Leave += new EventHandler(tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_Leave);
            tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.TextChanged += new EventHandler(tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_TextChanged);
            tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Leave += new EventHandler(tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung_Leave);
            tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.TextChanged += new EventHandler(tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung_TextChanged);
            tbZuschussWarmwasserSolar.Leave += new EventHandler(tbZuschussWarmwasserSolar_Leave);
            tbZuschussWarmwasserSolar.TextChanged += new EventHandler(tbZuschussWarmwasserSolar_TextChanged);
            tbZuschussWarmwasserWaermepumpe.Leave += new EventHandler(tbZuschussWarmwasserWaermepumpe_Leave);
            tbZuschussWarmwasserWaermepumpe.TextChanged += new EventHandler(tbZuschussWarmwasserWaermepumpe_TextChanged);
            tbZuschussWohnraumlueftung.Leave += new EventHandler(tbZuschussWohnraumlueftung_Leave);
            tbZuschussWohnraumlueftung.TextChanged += new EventHandler(tbZuschussWohnraumlueftung_TextChanged);

            // Always true once the wiring is done; there is no branch that returns false.
            return true;
        } 
        #endregion

        #region Events Click

        /// <summary>
        /// Computes the district heating connection subsidy from the stored cost, ProzentErneuerbar
        /// and this measure's own maximum. If the cost box holds zero or a negative value the click
        /// is ignored, and whatever subsidy was there before stays in both the box and the model.
        /// </summary>
        private void pbAnschlussFernwaerme_Click(object sender, EventArgs e)
        {
            // The guard reads the box while the calculation reads
            // Vorlage.KostenAnschlussFernwaerme; the two agree only because the box's TextChanged
            // handler copies each edit into Vorlage.
            if (tbKostenAnschlussFernwaerme.Value > 0)
            {
                // The result is stored in Vorlage before the box is set and before Calculate runs,
                // because Calculate builds the total from Vorlage, not from the boxes.
                Vorlage.ZuschussAnschlussFernwaerme = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenAnschlussFernwaerme, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussAnschlussFernwaerme);
                // The box is filled from the model property just written, so display and model
                // hold the same number.
                tbZuschussAnschlussFernwaerme.Value = Vorlage.ZuschussAnschlussFernwaerme;
                // Refreshes tbEinmalzuschuss from the model, now including the new subsidy for
                // this measure.
                Calculate();
            }
        }

        /// <summary>
        /// Combined heat and power retrofit. Same guard, store, display and total steps as the
        /// district heating button, also using ProzentErneuerbar together with this measure's
        /// maximum.
        /// </summary>
        private void pbEinbauKraftWaermeKopplung_Click(object sender, EventArgs e)
        {
            if (tbKostenEinbauKraftWaermeKopplung.Value > 0)
            {
                Vorlage.ZuschussEinbauKraftWaermeKopplung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenEinbauKraftWaermeKopplung, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung);
                tbZuschussEinbauKraftWaermeKopplung.Value = Vorlage.ZuschussEinbauKraftWaermeKopplung;
                Calculate();
            }
        }

        /// <summary>
        /// Biomass central heating. It follows the same steps with ProzentErneuerbar; with zero or
        /// negative cost nothing changes.
        /// </summary>
        private void pbHauszentralheizungBiomasse_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungBiomasse.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungBiomasse = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungBiomasse, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussHauszentralheizungBiomasse);
                tbZuschussHauszentralheizungBiomasse.Value = Vorlage.ZuschussHauszentralheizungBiomasse;
                Calculate();
            }
        }

        /// <summary>
        /// Heat pump central heating is the first measure here that uses ProzentEffizient instead
        /// of ProzentErneuerbar. The model's properties are spelled ErdLuftWarmwasser…Waermepumpe
        /// and Kosten…Wasserwärmepumpe, unlike the control names, so any rename has to follow the
        /// model's spelling.
        /// </summary>
        private void pbHauszentralheizungErdLuftWasserwaermepumpe_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe, Vorlage.ProzentEffizient, Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe);
                tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
                Calculate();
            }
        }

        /// <summary>
        /// Central heating on renewable energy, calculated with ProzentErneuerbar and its own
        /// maximum.
        /// </summary>
        private void pbHauszentralheizungErneuerbareEnergie_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungErneuerbareEnergie.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungErneuerbareEnergie = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungErneuerbareEnergie, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie);
                tbZuschussHauszentralheizungErneuerbareEnergie.Value = Vorlage.ZuschussHauszentralheizungErneuerbareEnergie;
                Calculate();
            }
        }

        /// <summary>
        /// Fossil fuel central heating passes ProzentEnergieEffizient, a different model property
        /// from the ProzentEffizient used by the heat pump measures, so the two percentages can
        /// differ.
        /// </summary>
        private void pbHauszentralheizungFossileEnergie_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungFossileEnergie.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungFossileEnergie = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungFossileEnergie, Vorlage.ProzentEnergieEffizient, Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie);
                tbZuschussHauszentralheizungFossileEnergie.Value = Vorlage.ZuschussHauszentralheizungFossileEnergie;
                Calculate();
            }
        }

        /// <summary>
        /// Heat pump combined with controlled ventilation as central heating, using
        /// ProzentEffizient like the ground, air and water heat pump measure.
        /// </summary>
        private void pbHauszentralheizungMechanischKontrollierteWohnraumlueftung_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung, Vorlage.ProzentEffizient, Vorlage.MaximalerZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung);
                tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value = Vorlage.ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung;
                Calculate();
            }
        }

        /// <summary>
        /// Solar-assisted central heating, calculated with ProzentErneuerbar and its own maximum.
        /// </summary>
        private void pbHauszentralheizungSolar_Click(object sender, EventArgs e)
        {
            if (tbKostenHauszentralheizungSolar.Value > 0)
            {
                Vorlage.ZuschussHauszentralheizungSolar = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenHauszentralheizungSolar, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussHauszentralheizungSolar);
                tbZuschussHauszentralheizungSolar.Value = Vorlage.ZuschussHauszentralheizungSolar;
                Calculate();
            }
        }

        /// <summary>
        /// Renewable-energy system that is not the only central heating, using ProzentErneuerbar;
        /// the model properties carry the same NichtZentralheizung suffix as the controls.
        /// </summary>
        private void pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_Click(object sender, EventArgs e)
        {
            if (tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value > 0)
            {
                Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
                tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value = Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
                Calculate();
            }
        }

        /// <summary>
        /// Rainwater system, also calculated with ProzentErneuerbar and its own maximum.
        /// </summary>
        private void pbRegenwassernutzung_Click(object sender, EventArgs e)
        {
            if (tbKostenRegenwassernutzung.Value > 0)
            {
                Vorlage.ZuschussRegenwassernutzung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenRegenwassernutzung, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussRegenwassernutzung);
                tbZuschussRegenwassernutzung.Value = Vorlage.ZuschussRegenwassernutzung;
                Calculate();
            }
        }

        /// <summary>
        /// The button named …BasisErneuerbarerEnergie reads and writes the model's
        /// …SonstigeAnlagenErneuerbarerEnergie properties, without Basis in their names. The box
        /// still carries the Basis name, so search for both spellings when changing this measure.
        /// </summary>
        private void pbSonstigeAnlagenBasisErneuerbarerEnergie_Click(object sender, EventArgs e)
        {
            if (tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value > 0)
            {
                Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie);
                tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie;
                Calculate();
            }
        }

        /// <summary>
        /// Hot water via heat pump plus controlled ventilation, using ProzentEffizient and its own
        /// maximum.
        /// </summary>
        private void pbWarmwasserMechanischKontrollierteWohnraumlueftung_Click(object sender, EventArgs e)
        {
            if (tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Value > 0)
            {
                Vorlage.ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenWarmwasserMechanischKontrollierteWohnraumlueftung, Vorlage.ProzentEffizient, Vorlage.MaximalerZuschussWarmwasserMechanischKontrollierteWohnraumlueftung);
                tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Value = Vorlage.ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung;
                Calculate();
            }
        }

        /// <summary>
        /// Solar hot water, calculated with ProzentErneuerbar and its own maximum.
        /// </summary>
        private void pbWarmwasserSolar_Click(object sender, EventArgs e)
        {
            if (tbKostenWarmwasserSolar.Value > 0)
            {
                Vorlage.ZuschussWarmwasserSolar = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenWarmwasserSolar, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussWarmwasserSolar);
                tbZuschussWarmwasserSolar.Value = Vorlage.ZuschussWarmwasserSolar;
                Calculate();
            }
        }

        /// <summary>
        /// Heat pump hot water uses ProzentEnergieEffizient, the same percentage as the fossil fuel
        /// heating measure.
        /// </summary>
        private void pbWarmwasserWaermepumpe_Click(object sender, EventArgs e)
        {
            if (tbKostenWarmwasserWaermepumpe.Value > 0)
            {
                Vorlage.ZuschussWarmwasserWaermepumpe = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenWarmwasserWaermepumpe, Vorlage.ProzentEnergieEffizient, Vorlage.MaximalerZuschussWarmwasserWaermepumpe);
                tbZuschussWarmwasserWaermepumpe.Value = Vorlage.ZuschussWarmwasserWaermepumpe;
                Calculate();
            }
        }

        /// <summary>
        /// Ventilation with heat recovery, calculated with ProzentErneuerbar and its own maximum.
        /// </summary>
        private void pbWohnraumlueftung_Click(object sender, EventArgs e)
        {
            if (tbKostenWohnraumlueftung.Value > 0)
            {
                Vorlage.ZuschussWohnraumlueftung = Vorlage.Stichtag.GetZuschuss(Vorlage.KostenWohnraumlueftung, Vorlage.ProzentErneuerbar, Vorlage.MaximalerZuschussWohnraumlueftung);
                tbZuschussWohnraumlueftung.Value = Vorlage.ZuschussWohnraumlueftung;
                Calculate();
            }
        }

        #endregion

        #region Events TextChanged

        /// <summary>
        /// Copies the box's numeric Value into the model on every change, so Vorlage holds the last
        /// value the box reported. The matching calculate button reads the cost from there.
        /// </summary>
        private void tbKostenAnschlussFernwaerme_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenAnschlussFernwaerme = tbKostenAnschlussFernwaerme.Value;
        }

        /// <summary>
        /// Keeps the model's cost for the heat and power retrofit in step with the box; the
        /// calculate button reads this model value.
        /// </summary>
        private void tbKostenEinbauKraftWaermeKopplung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenEinbauKraftWaermeKopplung = tbKostenEinbauKraftWaermeKopplung.Value;
        }

        /// <summary>
        /// Keeps the model's biomass heating cost in step with the box so the biomass calculate
        /// button reads a current value.
        /// </summary>
        private void tbKostenHauszentralheizungBiomasse_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungBiomasse = tbKostenHauszentralheizungBiomasse.Value;
        }

        #endregion
    }
}
