/*
 * Viewer control for a FoerderVorlage_1 that shows its amounts and lets the user change
 * KinderUnter16, Behindertenzuschlag and Ortskernzuschlag. OnViewerLoad sets tooltips and attaches
 * the change handlers. Each handler writes its input to the template and then refreshes the
 * derived fields through Calculate. OnViewerActivate fills every field from the template.
 * OnViewerDeactivate only validates and returns the result, because inputs are stored as they
 * change. The template must be assigned through FoerderVorlage before any of these run.
 */
using System;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
    public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage
    {
        #region Properties

        private object foerderVorlage;
        /// <summary>
        /// Belongs to no components container, so the constructor disposes it together with the
        /// control.
        /// </summary>
        System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        #endregion

        #region Constructor

        public ctlFoerderVorlage_1()
        {
            this.Disposed += delegate { tt.Dispose(); };
        }

        #endregion

        #region IViewerVorlage-Members

        public object FoerderVorlage
        {
            get
            {
                // Reading before assignment throws, so the null checks on Vorlage below only catch
                // a template of another type.
                if (foerderVorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
                }
                return foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        private FoerderVorlage_1 Vorlage
        {
            get 
            {
                // Null if the assigned object is not a FoerderVorlage_1.
                return this.FoerderVorlage as FoerderVorlage_1;
            }
        }

        /// <summary>
        /// Refreshes rate, total, child count and child increase; Grundbetrag and Sozialzuschlag
        /// are not refreshed here.
        /// </summary>
        public void Calculate()
        {
            if (Vorlage != null)
            {
                tbRate.Value = Vorlage.GetRate();
                tbGesamtfoerderung.Value = Vorlage.GetGesamtfoerderung();
                tbKinderU16.Value = Vorlage.KinderUnter16;
                tbKindersteigerungsbetrag.Value = Vorlage.GetKinderSteigerungsbetrag();
            }
        }

        #region IViewerVorlage-Members

        public bool OnViewerLoad()
        {
         
            // Tooltip setzen
            tt.SetToolTip(this.tbKinderU16, "Anzahl Kinder unter 16");
            tt.SetToolTip(this.tbBehindert, "Höhe Behinderenzuschlag");
            tt.SetToolTip(this.tbGrundbetrag, "Höhe des Grundbetrages");
            tt.SetToolTip(this.tbKindersteigerungsbetrag, "Höhe des Kindersteigerungsbetrag");
            tt.SetToolTip(this.chkOrtskernzuschlag, "Ortskernzuschlag");
            tt.SetToolTip(this.tbRate, "Höhe der Rate");
            tt.SetToolTip(this.tbSozialzuschlag, "Höhe des Sozialzuschlags");
            
            // EventHandler setzen

            tbKinderU16.TextChanged += new EventHandler(tbKinderU16_TextChanged);
            tbBehindert.TextChanged += new EventHandler(tbBehindert_TextChanged);
            pb_Behindertenzuschlag.Click += new EventHandler(pb_Behindertenzuschlag_Click);
            chkOrtskernzuschlag.CheckedChanged += new EventHandler(chkOrtskernzuschlag_CheckedChanged);

            return true;
        }

        public bool OnViewerDeactivate()
        {

            // No values are copied back here, because the handlers store each input as it changes.
            Vorlage.Validate();
            return Vorlage.IsValid;
            
        }

        public bool OnViewerActivate()
        {
            tbKinderU16.Value = Vorlage.KinderUnter16;
            tbBehindert.Value = Vorlage.Behindertenzuschlag;
            tbGrundbetrag.Value = Vorlage.GetFoerderbetrag();
            tbKindersteigerungsbetrag.Value = Vorlage.GetKinderSteigerungsbetrag();
            tbSozialzuschlag.Value = Vorlage.GetSozialzuschlag();
            tbRate.Value = Vorlage.GetRate();
            tbGesamtfoerderung.Value = Vorlage.GetGesamtfoerderung();
            chkOrtskernzuschlag.Checked = Vorlage.Ortskernzuschlag; 
            return true;
        }

        private void tbKinderU16_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage != null)
            {
                // Records the Kinderanzahl rule on the template, comparing the entered count with
                // the Personen of its Stichtag, before storing the new count.
                Vorlage.BrokenRules.Assert("Kinderanzahl", "Die Anzahl der Kinder unter 16 kann nicht größer der Anzahl der Personen sein!", (this.tbKinderU16.Value >= Vorlage.Stichtag.Personen));
                Vorlage.KinderUnter16 = this.tbKinderU16.Value;
                // Grundbetrag is refreshed here because it is read after the child count is
                // stored; Calculate then refreshes the remaining amounts.
                tbGrundbetrag.Value = Vorlage.GetFoerderbetrag();
                tbKindersteigerungsbetrag.Value = Vorlage.GetKinderSteigerungsbetrag();
                tbRate.Value = Vorlage.GetRate();
                Calculate();
            }
        }

        private void pb_Behindertenzuschlag_Click(object sender, EventArgs e)
        {
            // Sets only the field, to the maximum given by the Stichtag; storing it in the
            // template is left to tbBehindert_TextChanged.
            this.tbBehindert.Value = Vorlage.Stichtag.MaxBehindertenzuschlag;
        }

        private void tbBehindert_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage != null)
            {
                Vorlage.Behindertenzuschlag = this.tbBehindert.Value;
                Calculate();
            }
        }

        private void chkOrtskernzuschlag_CheckedChanged(object sender, EventArgs e)
        {
            // Stores the flag first, so that Calculate reads the new value.
            Vorlage.Ortskernzuschlag = this.chkOrtskernzuschlag.Checked;
            Calculate();
        }
    }
}

        #endregion
