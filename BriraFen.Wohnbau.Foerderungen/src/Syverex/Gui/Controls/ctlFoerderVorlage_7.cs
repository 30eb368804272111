/*
 * Shows a funding template and keeps it in step with the inherited controls. OnViewerLoad needs
 * FoerderVorlage to be set first: it copies the template's values and its computed loan, rate and
 * area figures into the boxes, then attaches handlers that write later user edits back. Toggling
 * the young-family box recomputes the read-only figures, while the eco-subsidy boxes only store
 * their values. Activation records broken rules for area and persons, and deactivation validates
 * the template and reports the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_7: ctlFoerderVorlage_7_vo, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
        public ctlFoerderVorlage_7()
        {

        }

        /// <summary>
        /// Holds whatever object the host assigns; the code here reaches it only through the typed
        /// Vorlage property.
        /// </summary>
        protected object vorlage;

        public object FoerderVorlage
        {
            get {
                return vorlage;
            }
            set {
                vorlage = value;
            }
        }

        /// <summary>
        /// Returns the control itself as its own viewer context.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context 
        {
            get {
                return this;
            }
        }

        /// <summary>
        /// Casts with as, so an object of any other type yields null, and every member access
        /// through this property then throws NullReferenceException.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_7 Vorlage
        {
            get {
                return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_7;
            }
        }

        public virtual bool OnViewerLoad()
        {
            picBox1.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The handler is attached before Checked is set, so a stored true fires it once: it
            // writes the same value back and refreshes loan, rate and eligible area.
            chkJungfamilie.CheckedChanged += chkJungfamilie_CheckedChanged;
            
            chkJungfamilie.Checked = Vorlage.Jungfamilie;

            tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;

            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;

            tbFoerderungProQM.Value = Vorlage.FoerderungProQM;

            tbDarlehen.Value = Vorlage.GetDarlehen();

            tbZinsen.Value = Vorlage.GetZinsen();

            chkWartung.Checked = Vorlage.WartungBiomasseheizung;

            // With maintenance off the box shows 0 instead of the template's amount;
            // chkWartung_CheckedChanged applies the same rule on every toggle.
            if (chkWartung.Checked)
            {
                tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;
            }
            else
            {
                tbBiomasse_Wartung.Value = 0.0M;
            }

            tbSolaranlage.Value = Vorlage.Solaranlage;

            tbFernwaerme.Value = Vorlage.Fernwaermeanschluss;

            tbBiomasseInvestiton.Value = Vorlage.InvestionBiomasseheizung;

            // These handlers are attached only after all values are loaded, so the assignments
            // above do not write back into the template; each call of this method adds one more
            // subscription per handler.
            chkWartung.CheckedChanged += new EventHandler(chkWartung_CheckedChanged);
            tbBiomasseInvestiton.TextChanged += new EventHandler(tbBiomasseInvestiton_TextChanged);
            tbSolaranlage.TextChanged += new EventHandler(tbSolaranlage_TextChanged);
            tbFernwaerme.TextChanged += new EventHandler(tbFernwaerme_TextChanged);

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            // Validate runs first so that IsValid reflects the current values rather than an
            // earlier check.
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public virtual bool OnViewerActivate()
        {
            // Each Assert takes a rule name, a message and the broken condition; here the
            // conditions are a non-positive area and a person count below 1, read from
            // FoerderStichtag_1 rather than the Stichtag shown on load. The method returns true
            // either way.
            Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.", this.Vorlage.FoerderStichtag_1.Nutzflaeche <= 0);
            Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.", this.Vorlage.FoerderStichtag_1.Personen <= 0);
            
            return true;
        }

        protected void chkJungfamilie_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written first so that GetDarlehen, GetZinsen and Foerdernutzflaeche are
            // read after the change.
            Vorlage.Jungfamilie = chkJungfamilie.Checked;

            tbDarlehen.Value = Vorlage.GetDarlehen();

            tbZinsen.Value = Vorlage.GetZinsen();

            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
        }

        private void chkWartung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.WartungBiomasseheizung = chkWartung.Checked;
            
            if (chkWartung.Checked)
            {
                tbBiomasse_Wartung.Value = Vorlage.BiomasseheizungBetrag;
            }
            else
            {
                tbBiomasse_Wartung.Value = 0.0M;                
            }
        }

        /// <summary>
        /// This handler and the two below store the box value in the template on each text change
        /// and refresh no other display.
        /// </summary>
        private void tbBiomasseInvestiton_TextChanged(object sender, EventArgs e)
        {
            Vorlage.InvestionBiomasseheizung = tbBiomasseInvestiton.Value;
        }

        private void tbSolaranlage_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Solaranlage = tbSolaranlage.Value;
        }

        private void tbFernwaerme_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Fernwaermeanschluss = tbFernwaerme.Value;
        }
    }
}
