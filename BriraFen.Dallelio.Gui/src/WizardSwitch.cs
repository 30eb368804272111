/*
 * Dialog for the switch wizard: it holds the Konto being switched, builds the two pages and, on
 * finish, applies the SimpleSwitch from the second page to that Konto. Konto must be set before
 * OnViewerLoad, because the info text and SwitchStepB both read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Wizard;
using BriraFen.Framework.Utility;


namespace BriraFen.Dallelio.Gui
{
    public class WizardSwitch : WizardDialog
    {
        #region "Membervariable"

        /// <summary>
        /// SwitchStepB reads this account through its WizardSwitch property.
        /// </summary>
        private Konto konto = null;
        #endregion

        #region "Constructors"

        /// <summary>
        /// Konstruktor
        /// </summary>
        public WizardSwitch()
        {
        }
        #endregion

        #region "Properties"
        
        /// <summary>
        /// Konto, das geswitcht wird
        /// </summary>
        public Konto Konto
        {
            get
            {
                return this.konto;
            }
            set
            {
                this.konto = value;
            }
        }
		#endregion
		#region "Methods"

        public bool OnViewerLoad()
        {
            SwitchStepA stepOne = null;
            StringBuilder info = new StringBuilder();
            string tmpFile = string.Empty;
            string copyFrom = AppConfig.GetPath("Resourcen");


            this.Icon = Resourcer.GetIcon(@"BriraFen.Dallelio.Resourcen.Images", @"ico_assistent");
            this.picture.Image = Resourcer.GetBitmap(@"BriraFen.Dallelio.Resourcen.Images", @"img_wizard_side");

            // Event-Handler
            this.Finnished += new XEventHandler(onFinnish);
            this.PanelChanged += new XEventHandler(OnPanelChanged);
            this.PanelError += new XEventHandler(OnPanelError);

            // Page order matters here: SwitchStepA is index 0 and SwitchStepB is index 1, which
            // OnSave reads as this[1].
            this.Add(stepOne = new SwitchStepA());
            this.Add(new SwitchStepB());
            info.Append("Kunde: " + Konto.Kunde.Description);
            info.Append(Environment.NewLine);
            info.Append(String.Format("Kontonummer: {0}", Konto.KtoNr));
            info.Append(Environment.NewLine);
            // FWSaldo is shown under the account's own currency code and ESaldo under €, both to
            // two decimals (N2).
            info.Append(String.Format("{0} Saldo : {1} ", Konto.WaehrungID, Konto.FWSaldo.ToString("N2")));
            info.Append(Environment.NewLine);
            info.Append(String.Format("{0} Saldo : {1} ", "€", Konto.ESaldo.ToString("N2")));
            info.Append(Environment.NewLine);

            stepOne.Info = info.ToString();

            this.KeyPreview = true;

            //Bildschirmgroesse
            this.Size = new Size(660, 480);

            // Zeige die erste Seite
            this.ShowPanel(0);
            return true;

        }

        public void OnPanelChanged(object sender, XEventArgs e)
        {
            IWizardPanel panel  = null;
            // Cargo carries the page that became current; its Title and SubTitle fill the header.
            panel = (IWizardPanel)e.Cargo;
            this.TitleLarge = panel.Title;
            this.TitleSmall = panel.SubTitle;
        }
        public void OnPanelError(object sender, XEventArgs e)
        {

        }

        private void onFinnish(object sender, XEventArgs e)
        {
            // The dialog closes with OK only when saving succeeds; otherwise it stays open showing
            // the error text.
            if (this.OnSave())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        public bool OnSave()
        {
            SwitchStepB step = null;
            SimpleSwitch s = null;

            step = (SwitchStepB)this[1];
            s = step.Switch;
            // When Konto.Switch returns false, a message appears on the second page and the dialog
            // stays open.
            if (!this.Konto.Switch(s))
            {
                step.lbError.Text = "Kein Switch vor dem 13.03.2008 möglich. Es liegen keine historischen Kurse und Zinsen vor.";
                return false;
            }

            return true;
        }
		#endregion
    }
}
