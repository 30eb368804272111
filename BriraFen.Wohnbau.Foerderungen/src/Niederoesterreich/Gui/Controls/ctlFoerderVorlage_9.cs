using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// Förderungsvorlage für den Erweiterung, Renovierung und Sanierung (für Banken und Anwalt).
    /// </summary>
    public class ctlFoerderVorlage_9 : ctlFoerderVorlage_4
    {
        #region Constructors

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public ctlFoerderVorlage_9() : base()
        {
        }

        #endregion

        #region Business Logic

        /// <summary>
        /// Die aktuelle Vorlage für dieses Control.
        /// </summary>
        public override FoerderVorlage_4 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_9; }
        }

        #endregion

        #region Methods

        protected override void cboFoerderVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            FoerderVorlage_9 vf = null;

            vf = FoerderVorlage as FoerderVorlage_9;

            base.cboFoerderVorlage_SelectedIndexChanged(sender, e);

            // Aufpassen: Bei Sanierung Einfamilienwohnhaus die Belastungsspalte freigeben, sonst nicht!
            if (cboFoerderVorlage.SelectedValue.ToString() == vf.GuidSanierungEigenheim.ToString())
            {
                tbBelastung.ReadOnly = false;
            }
            else
            {
                tbBelastung.ReadOnly = true;
            }

            tbBelastung.Update();
        }

        #endregion
    }
}
