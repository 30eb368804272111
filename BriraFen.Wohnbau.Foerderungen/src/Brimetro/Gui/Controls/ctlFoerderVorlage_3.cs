/*
 * Links a subsidy template object, stored untyped and cast to FoerderVorlage_3, to the inherited
 * input controls, and keeps the loan amount and monthly rate in step with the inputs. OnViewerLoad
 * fills both combo boxes and the number boxes from the template, computes the loan and only then
 * attaches the change handlers, so loading does not write back into the template. Each handler
 * stores the changed value in the template and calls ReCalculateDarlehen. OnViewerActivate
 * refreshes the area figures, and OnViewerDeactivate writes the selections and texts back.
 * FoerderVorlage must hold a FoerderVorlage_3 before any of these run.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
    public class ctlFoerderVorlage_3 :
        ctlFoerderVorlage_3_vo,
        IViewerVorlage,
        IViewer
    {
        private Object vorlage;
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_3():base()
        {
            // The tooltip is not in a components container, so it is disposed together with the
            // control.
            Disposed += delegate { tt.Dispose(); };
        }

        /// <summary>
        /// Picks one of three NFLZ lists by the selected subsidy type text, which must match one of
        /// the Foerderungsarten strings. Any other text throws an exception, and an item must be
        /// selected.
        /// </summary>
        private ArrayList AktuelleNFLZListe
        {
            get
            {
                if (cbFoerderungsart.SelectedItem.ToString() == "Regelförderung")
                {
                    return Vorlage.NFLZ_Regelfoerderung.List;
                }
                else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
                {
                    return Vorlage.NFLZ_Oeko1.List;
                }
                else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
                {
                    return Vorlage.NFLZ_Oeko2.List;
                }
                throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
            }
        }

        /// <summary>
        /// The template computes both figures, and this only copies them into the boxes; every
        /// input handler ends by calling it.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            tbMonatlicheRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Returns the Foerderung of the selected NFLZ, or of the first item when nothing is
        /// selected. An empty list throws an ArgumentException.
        /// </summary>
        private int CurrentFoerderungProQMItem
        {
            get
            {
                int retVal = 0;

                if (cbFoerderungProQM.SelectedItem != null)
                {
                    retVal = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
                }
                else if (cbFoerderungProQM.Items.Count > 0)
                {
                    retVal = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
                }
                else
                {
                    throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
                }

                return retVal;
            }
        }

        #region IViewer Members

        public bool OnViewerLoad()
        {
            cbFoerderungsart.DataSource = Foerderungsarten;
            // This must precede the next step, because AktuelleNFLZListe reads this selection to
            // choose the list.
            cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;

            cbFoerderungProQM.DataSource = AktuelleNFLZListe;
            // With Id as the value member, SelectedValue yields the NFLZ Id. The
            // SelectedValueChanged handler casts that Id to int.
            cbFoerderungProQM.ValueMember = "Id";
            cbFoerderungProQM.DisplayMember = "Bezeichnung";
            cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
            tbZusaetzlicheNutzflaeche.Value = Convert.ToDecimal(Vorlage.ZusaetzlicheNutzflaeche);

            ReCalculateDarlehen();

            SetToolTip();

            // Attached last, so the assignments above neither write to the template nor trigger
            // recalculation.
            cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
            cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
            tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
            tbZusaetzlicheNutzflaeche.TextChanged += new EventHandler(tbZusaetzlicheNutzflaeche_TextChanged);
            return true;
        }

        private void SetToolTip()
        {
            tt.SetToolTip(cbFoerderungProQM, "Höhe Förderung pro m²");
            tt.SetToolTip(cbFoerderungsart, "Art der Förderung");
            tt.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
            tt.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
            tt.SetToolTip(tbKuerzung, "Höhe der Kürzung");
            tt.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
            tt.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
        }
        public bool OnViewerDeactivate()
        {
            // The type list holds plain strings and has no ValueMember, so SelectedValue is the
            // string itself.
            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            // The display text is stored here, not the Id.
            Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;
            Vorlage.Baukosten = tbBaukosten.Text;
            Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
            return true;
        }

        public bool OnViewerActivate()
        {
            // Read from other parts of the template on each activation, so edits made elsewhere
            // show up here.
            tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;


            tbFoerderbareNutzflaeche.Value =
                    Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
            tbZusaetzlicheNutzflaeche.Value = Convert.ToDecimal(Vorlage.ZusaetzlicheNutzflaeche);

            return true;
        }
      
        #endregion

        private void cbFoerderungsart_SelectedValueChanged( object sender, EventArgs e )
        {
            cbFoerderungProQM.DataSource = AktuelleNFLZListe;

            // The stored Id is compared with the new list's length, as a position. For example, a
            // stored 5 with a three-entry list resets to 0.
            if(Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
            {
                Vorlage.CurrentNFZLId = 0;
            }

            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();

            ReCalculateDarlehen();
        }

        private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentNFZLId = (int) cbFoerderungProQM.SelectedValue;
            ReCalculateDarlehen();
        }

        private void tbBaukosten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Baukosten = tbBaukosten.Text;
            ReCalculateDarlehen();
        }


        /// <summary>
        /// The extra area feeds the eligible area, so that box is refreshed before the loan is
        /// recalculated.
        /// </summary>
        private void tbZusaetzlicheNutzflaeche_TextChanged(object sender, EventArgs e)
        {
            Vorlage.ZusaetzlicheNutzflaeche = tbZusaetzlicheNutzflaeche.Text;
            
            tbFoerderbareNutzflaeche.Value =
                    Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

            ReCalculateDarlehen();
        }

        #region protected members

        /// <summary>
        /// Builds a new list on every read. Its strings must match those tested in
        /// AktuelleNFLZListe.
        /// </summary>
        protected ArrayList Foerderungsarten
        {
            get
            {
                ArrayList retVal = new ArrayList();

                retVal.Add("Regelförderung");
                retVal.Add("Ökologie 1");
                retVal.Add("Ökologie 2");

                return retVal;
            }

        }

        #endregion

        #region IViewerVorlage members
        public object FoerderVorlage
        {
            get
            {
                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }

        public IViewer Context
        {
            get { return this; }
        }
        #endregion

        #region private methods
        /// <summary>
        /// The as cast yields null when FoerderVorlage is unset or of another type, and any member
        /// access on it then fails.
        /// </summary>
        private FoerderVorlage_3 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_3;
            }
        }
        #endregion
    }


}
