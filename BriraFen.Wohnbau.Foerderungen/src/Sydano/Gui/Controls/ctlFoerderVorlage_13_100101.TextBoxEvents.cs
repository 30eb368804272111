/*
 * Keeps an application template in step with a panel of numeric boxes. Each cost box copies its
 * Value into the matching template property on every text change, with no further check. Each
 * grant box instead hands its Value, together with the maximum read from the same template at that
 * moment, to a per-field Handle method, both while the text changes and again when focus leaves
 * the box. All handlers share the Vorlage reference as their only state and use it without a null
 * check, so it must point at a template before any box raises an event. Dispose releases the
 * designer's component container before the base control.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public partial class ctlFoerderVorlage_13_100101 : UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
    {
#region Event-Handler

        #region TextChanged

        /// <summary>
        /// Runs on each edit, so the template receives whatever Value reports after every
        /// keystroke, not only the final entry. Cost boxes have no Leave handler, because the last
        /// edit has already left the template current.
        /// </summary>
        private void tbKostenHauszentralheizungErdLuftWasserwaermepumpe_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe = tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value;
        }

        private void tbKostenHauszentralheizungErneuerbareEnergie_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungErneuerbareEnergie = tbKostenHauszentralheizungErneuerbareEnergie.Value;
        }

        private void tbKostenHauszentralheizungFossileEnergie_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungFossileEnergie = tbKostenHauszentralheizungFossileEnergie.Value;
        }

        private void tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung = tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value;
        }

        private void tbKostenHauszentralheizungSolar_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenHauszentralheizungSolar = tbKostenHauszentralheizungSolar.Value;
        }

        private void tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value;
        }

        private void tbKostenRegenwassernutzung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenRegenwassernutzung = tbKostenRegenwassernutzung.Value;
        }

        private void tbKostenSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged(object sender, EventArgs e)
        {
            // The box name carries Basis but the target property does not; the matching grant box,
            // tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie, is likewise checked against
            // MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie, so box and property stay paired
            // under these names.
            Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie = tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value;
        }

        private void tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenWarmwasserMechanischKontrollierteWohnraumlueftung = tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Value;
        }

        private void tbKostenWarmwasserSolar_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenWarmwasserSolar = tbKostenWarmwasserSolar.Value;
        }

        private void tbKostenWarmwasserWaermepumpe_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenWarmwasserWaermepumpe = tbKostenWarmwasserWaermepumpe.Value;
        }

        /// <summary>
        /// Plain ventilation cost has its own template property, separate from the heating and
        /// hot-water ventilation costs, so each of the three is stored independently.
        /// </summary>
        private void tbKostenWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.KostenWohnraumlueftung = tbKostenWohnraumlueftung.Value;
        }

        #endregion TextChanged

        #region Leave

        /// <summary>
        /// Leave and TextChanged pass the same two arguments, so the Handle method runs once per
        /// edit and once more when focus moves on. The maximum is read from Vorlage at each call,
        /// so a maximum changed in the template after the last keystroke is still the one passed
        /// when the user leaves the box.
        /// </summary>
        private void tbZuschussAnschlussFernwaerme_Leave(object sender, EventArgs e)
        {
            HandleZuschussAnschlussFernwaerme(tbZuschussAnschlussFernwaerme.Value, Vorlage.MaximalerZuschussAnschlussFernwaerme);
        }

        /// <summary>
        /// Example: typing 2500 into a box whose template maximum is 2000 raises one TextChanged
        /// per keystroke, so the Handle method is called with each intermediate Value as the first
        /// argument and 2000 as the second every time.
        /// </summary>
        private void tbZuschussAnschlussFernwaerme_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussAnschlussFernwaerme(tbZuschussAnschlussFernwaerme.Value, Vorlage.MaximalerZuschussAnschlussFernwaerme);
        }

        private void tbZuschussEinbauKraftWaermeKopplung_Leave(object sender, EventArgs e)
        {
            HandleZuschussEinbauKraftWaermeKopplung(tbZuschussEinbauKraftWaermeKopplung.Value, Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung);
        }

        private void tbZuschussEinbauKraftWaermeKopplung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussEinbauKraftWaermeKopplung(tbZuschussEinbauKraftWaermeKopplung.Value, Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung);
        }

        /// <summary>
        /// Unlike the cost handlers, no grant handler assigns to Vorlage directly; the box's Value
        /// leaves this class only as the first argument of the Handle call.
        /// </summary>
        private void tbZuschussHauszentralheizungBiomasse_Leave(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungBiomasse(tbZuschussHauszentralheizungBiomasse.Value, Vorlage.MaximalerZuschussHauszentralheizungBiomasse);
        }

        private void tbZuschussHauszentralheizungBiomasse_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungBiomasse(tbZuschussHauszentralheizungBiomasse.Value, Vorlage.MaximalerZuschussHauszentralheizungBiomasse);
        }

        private void tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_Leave(object sender, EventArgs e)
        {
            // Each grant pair calls its own Handle method and reads its own Maximaler property,
            // and the names need not mirror the box name, as here where the maximum is spelled
            // with Warmwasser and Wärmepumpe. A new grant field must therefore be wired to its
            // handler and its maximum by hand in both the Leave and TextChanged handlers.
            HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value, Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe);
        }

        private void tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value, Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe);
        }

        private void tbZuschussHauszentralheizungErneuerbareEnergie_Leave(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungErneuerbareEnergie(tbZuschussHauszentralheizungErneuerbareEnergie.Value, Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie);
        }

        private void tbZuschussHauszentralheizungErneuerbareEnergie_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungErneuerbareEnergie(tbZuschussHauszentralheizungErneuerbareEnergie.Value, Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie);
        }

        private void tbZuschussHauszentralheizungFossileEnergie_Leave(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungFossileEnergie(tbZuschussHauszentralheizungFossileEnergie.Value, Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie);
        }

        private void tbZuschussHauszentralheizungFossileEnergie_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungFossileEnergie(tbZuschussHauszentralheizungFossileEnergie.Value, Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie);
        }

        private void tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung_Leave(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung(tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value, Vorlage.MaximalerZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung);
        }

        private void tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung(tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value, Vorlage.MaximalerZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung);
        }

        private void tbZuschussHauszentralheizungSolar_Leave(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungSolar(tbZuschussHauszentralheizungSolar.Value, Vorlage.MaximalerZuschussHauszentralheizungSolar);
        }

        private void tbZuschussHauszentralheizungSolar_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussHauszentralheizungSolar(tbZuschussHauszentralheizungSolar.Value, Vorlage.MaximalerZuschussHauszentralheizungSolar);
        }

        private void tbZuschussRegenwassernutzung_Leave(object sender, EventArgs e)
        {
            HandleZuschussRegenwassernutzung(tbZuschussRegenwassernutzung.Value, Vorlage.MaximalerZuschussRegenwassernutzung);
        }

        private void tbZuschussRegenwassernutzung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussRegenwassernutzung(tbZuschussRegenwassernutzung.Value, Vorlage.MaximalerZuschussRegenwassernutzung);
        }

        private void tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_Leave(object sender, EventArgs e)
        {
            HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie);
        }

        private void tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie);
        }

        private void tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_Leave(object sender, EventArgs e)
        {
            HandleZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung(tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
        }

        private void tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung(tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value, Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung);
        }

        /// <summary>
        /// The hot-water ventilation grant reads a different maximum from the heating ventilation
        /// grant, so the two values are checked independently of each other.
        /// </summary>
        private void tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung_Leave(object sender, EventArgs e)
        {
            HandleZuschussWarmwasserMechanischKontrollierteWohnraumlueftung(tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Value, Vorlage.MaximalerZuschussWarmwasserMechanischKontrollierteWohnraumlueftung);
        }

        private void tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussWarmwasserMechanischKontrollierteWohnraumlueftung(tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Value, Vorlage.MaximalerZuschussWarmwasserMechanischKontrollierteWohnraumlueftung);
        }

        private void tbZuschussWarmwasserSolar_Leave(object sender, EventArgs e)
        {
            HandleZuschussWarmwasserSolar(tbZuschussWarmwasserSolar.Value, Vorlage.MaximalerZuschussWarmwasserSolar);
        }

        private void tbZuschussWarmwasserSolar_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussWarmwasserSolar(tbZuschussWarmwasserSolar.Value, Vorlage.MaximalerZuschussWarmwasserSolar);
        }

        private void tbZuschussWarmwasserWaermepumpe_Leave(object sender, EventArgs e)
        {
            // The Handle name repeats Warmwasser; the three names of box, handler and maximum are
            // the only link between them, so renaming any one of them means updating both handlers
            // of this pair.
            HandleZuschussWarmwasserWarmwasserWaermepumpe(tbZuschussWarmwasserWaermepumpe.Value, Vorlage.MaximalerZuschussWarmwasserWaermepumpe);
        }

        private void tbZuschussWarmwasserWaermepumpe_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussWarmwasserWarmwasserWaermepumpe(tbZuschussWarmwasserWaermepumpe.Value, Vorlage.MaximalerZuschussWarmwasserWaermepumpe);
        }

        private void tbZuschussWohnraumlueftung_Leave(object sender, EventArgs e)
        {
            HandleZuschussWohnraumlueftung(tbZuschussWohnraumlueftung.Value, Vorlage.MaximalerZuschussWohnraumlueftung);
        }

        private void tbZuschussWohnraumlueftung_TextChanged(object sender, EventArgs e)
        {
            HandleZuschussWohnraumlueftung(tbZuschussWohnraumlueftung.Value, Vorlage.MaximalerZuschussWohnraumlueftung);
        }

        #endregion Leave

#endregion Event-Handler

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container for non-visual components and stays null when
            // none were added. It is disposed only on the explicit path with disposing true, since
            // during finalization the managed objects it holds may already have been collected.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths and after components, so UserControl releases its window handle
            // and child controls last.
            base.Dispose(disposing);
        }
    }
}
