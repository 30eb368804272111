/*
 * Binds a FoerderVorlage_8 subsidy template to its edit controls for a viewer shell. After the
 * shell sets FoerderVorlage, OnViewerLoad fills the subsidy type and per-m² combos and hooks the
 * change handlers. OnViewerActivate copies areas, construction costs and children's income from
 * the template into the boxes, and OnViewerDeactivate writes the type, the per-m² label and the
 * costs back. The selected type chooses one of three NFLZ lists for the per-m² combo. Each handler
 * first stores the edited value in the template, then refreshes the loan and monthly rate and, for
 * costs and income, also the reduction.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;


namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerdervorlage.
	/// </summary>
	public class ctlFoerderVorlage_8 : ctlFoerderVorlage_8_vo, IViewerVorlage, IViewer
	{
        /// <summary>
        /// Template object assigned by the shell; it is read only through Vorlage.
        /// </summary>
        protected object vorlage;
        protected ToolTip tt = new ToolTip();
 
    
        public ctlFoerderVorlage_8()
		{
            // The ToolTip is not a child control, so it is disposed explicitly when the control is
            // disposed.
            Disposed += delegate { tt.Dispose(); };
        }

        #region protected

        /// <summary>
        /// Picks the NFLZ list matching the selected type text; the text must equal a
        /// Foerderungsarten string, otherwise the getter throws.
        /// </summary>
        protected ArrayList AktuelleNFLZListe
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
        /// Each read returns a fresh list of the three type strings that AktuelleNFLZListe
        /// recognises.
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
        #region IfcFoerderVorlage
        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Yields null if FoerderVorlage is not a FoerderVorlage_8, so every member using it would
        /// then throw.
        /// </summary>
        FoerderVorlage_8 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_8; }
        }
        #endregion
        /// <summary>
        /// Reads loan and rate from the template, so the edited value must already be stored there.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            tbMonatlicheRate.Value = Vorlage.GetRate();
        }

        #region Properties
        /// <summary>
        /// Falls back to the first entry when nothing is selected and throws when the list is
        /// empty; the as cast gives null for items that are not NFLZ.
        /// </summary>
        protected int CurrentFoerderungProQMItem
        {
            get
            {
                int retVal = 0;
                if( cbFoerderungProQM.SelectedItem != null)
                {
                    retVal = (cbFoerderungProQM.SelectedItem as NFLZ).Foerderung;
                }
                else if (cbFoerderungProQM.Items.Count > 0)
                {
                    retVal = (cbFoerderungProQM.Items[0] as NFLZ).Foerderung;
                }
                else
                    throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
                return retVal;


            }
        }
        #endregion Properties



        #region IfcViewerVorlage Member

        public bool OnViewerLoad()
        {
            //data mapping
            cbFoerderungsart.DataSource = Foerderungsarten;
            // Must be set before the next line, because AktuelleNFLZListe reads the selected type.
            cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;
            cbFoerderungProQM.DataSource = AktuelleNFLZListe;
            cbFoerderungProQM.ValueMember = "Id";
            cbFoerderungProQM.DisplayMember = "Bezeichnung";
            // Selects the entry whose Id equals the stored value, since ValueMember is Id.
            cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

            SetToolTip();

            //event connection
            cbFoerderungsart.SelectedValueChanged += new System.EventHandler(this.cbFoerderungsart_SelectedValueChanged);
            // These handlers, like the type handler above, are hooked only after binding, so the
            // assignments made while loading do not fire them.
            cbFoerderungProQM.SelectedValueChanged += new System.EventHandler(this.cbFoerderungProQM_SelectedValueChanged);
            tbBaukosten.TextChanged += new System.EventHandler(this.tbBaukosten_TextChanged);
            tbGehaltKinder.TextChanged += new System.EventHandler(this.tbGehaltKinder_TextChanged);
            return true;
        }
        private void SetToolTip()
        {
        	tt.SetToolTip(cbFoerderungProQM,"Höhe Förderung pro m²");
        	tt.SetToolTip(cbFoerderungsart,"Art der Förderung");
        	tt.SetToolTip(tbDarlehensbetrag,"Höhe des Darlehens");
        	tt.SetToolTip(tbFoerderbareNutzflaeche,"Höhe der förderbaren Nutzfläche");
        	tt.SetToolTip(tbKuerzung,"Höhe der Kürzung");
        	tt.SetToolTip(tbMonatlicheRate,"Monatliche Rate");
        	tt.SetToolTip(tbTatsaechlicheNutzflaeche,"Tatsächliche Nutzfläche");
			tt.SetToolTip(tbGehaltKinder,"Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
        }
        public bool OnViewerDeactivate()
        {
            // Needs selections in both combos; a missing per-m² selection makes the as cast null
            // and reading Bezeichnung throws.
            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            Vorlage.FoerderungProQM = (cbFoerderungProQM.SelectedItem as NFLZ).Bezeichnung;
            Vorlage.Baukosten = tbBaukosten.Text;
            return true;
        }
        
        public bool OnViewerActivate()
        {
            //fill controls
            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
            tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);
            // The children's income box is editable only for more than one person; otherwise it is
            // disabled and shows 0.
            if(Vorlage.Personen>1)
            {
				tbGehaltKinder.Enabled = true;
	            tbGehaltKinder.Value = Vorlage.GehaltKinder;
            }

            else
            {
				tbGehaltKinder.Enabled = false;
	            tbGehaltKinder.Value = 0.0M;
            }
            ReCalculateDarlehen();
            // The reduction is read from the template after the loan and rate have been refreshed.
            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
             
            return true;
        }
        #endregion

        #region event capturing
       
        //event handling
        private void cbFoerderungsart_SelectedValueChanged(object sender, System.EventArgs e)
        {
            cbFoerderungProQM.DataSource = AktuelleNFLZListe; 
            // The stored Id is compared with the new list's Count; e.g. Id 3 with a three-entry
            // list is reset to 0.
            if(Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
            {
                Vorlage.CurrentNFZLId = 0;
            }
        	// save förderart 
        	Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            ReCalculateDarlehen();
        }

        private void cbFoerderungProQM_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // The unboxing cast expects the int Id exposed through ValueMember.
            Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
          
        	//recalculate  darlehen
            ReCalculateDarlehen();
        }
        private void tbBaukosten_TextChanged(object sender, System.EventArgs e)
        {
        	// Costs also affect the reduction here, so it is refreshed after the loan and rate.
        	Vorlage.Baukosten = tbBaukosten.Text;
            ReCalculateDarlehen();
            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
        }
		
        private void tbGehaltKinder_TextChanged(object sender, System.EventArgs e)
        {
            // Once GehaltKinder is stored, the reduction is refreshed first, then loan and rate;
            // all three read the template's updated state.
            Vorlage.GehaltKinder = tbGehaltKinder.Value;
            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
            ReCalculateDarlehen();
        }

        #endregion
	}
}
