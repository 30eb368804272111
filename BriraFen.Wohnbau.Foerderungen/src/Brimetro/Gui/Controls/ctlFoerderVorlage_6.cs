/*
 * Binds a FoerderVorlage_6 to a loan calculation. The user picks a funding type, picks an amount
 * per m² from the list matching that type, and may enter children's income. The control shows the
 * floor areas, the reduction in tenths, the loan amount and the monthly rate. OnViewerLoad builds
 * both lists and then attaches the change handlers, while OnViewerActivate copies the stored
 * values into the fields and recalculates. Each handler writes its selection or value into the
 * object and calls ReCalculateDarlehen, which reads GetDarlehen and GetRate back.
 * OnViewerDeactivate stores the funding type and the chosen designation, and FoerderVorlage must
 * hold a FoerderVorlage_6 before OnViewerLoad.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Client.Common;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_6 : ctlFoerderVorlage_6_vo, IViewerVorlage, IViewer
	{
	    protected object vorlage;
	    protected ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_6() : base()
		{ Disposed += delegate { tt.Dispose(); }; }

        #region Eigenschaften

        /// <summary>
        /// Maps the selected funding-type string to its NFLZ list; the strings must match those in
        /// Foerderungsarten exactly, and any other selection throws ArgumentException.
        /// </summary>
        protected ArrayList AktuelleNFLZListe
		{
			get
			{
                if (cbFoerderungsart.SelectedItem.ToString() == "Regelförderung")
                    return Vorlage.NFLZ_Regelfoerderung.List;
                if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
                    return Vorlage.NFLZ_Oeko1.List;
                if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
                    return Vorlage.NFLZ_Oeko2.List;

                throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
			}
		}
        private FoerderVorlage_6 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_6; }
        }

        #endregion

        #region IViewerVorlage Members

        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Builds a new list on every read; its order is the order shown in cbFoerderungsart.
        /// </summary>
        protected ArrayList Foerderungsarten
        {
            get
            {
                ArrayList foerderungsartenn = new ArrayList();
                foerderungsartenn.Add("Regelförderung");
                foerderungsartenn.Add("Ökologie 1");
                foerderungsartenn.Add("Ökologie 2");
                return foerderungsartenn;
            }
        }
        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        public void ReCalculateDarlehen()
        {
            tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            tbMonatlicheRate.Value = Vorlage.GetRate();                
        }

        #endregion

        /// <summary>
        /// Returns Foerderung of the selected NFLZ, or of the first entry when nothing is selected;
        /// an empty list throws ArgumentException.
        /// </summary>
        int CurrentFoerderungProQMItem
        {
            get
            {
                int currVal = 0;
                if (cbFoerderungProQM.SelectedItem != null)
                {
                    currVal = ((NFLZ) cbFoerderungProQM.SelectedItem).Foerderung;
                }
                else if (cbFoerderungProQM.Items.Count > 0)
                {
                    currVal = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
                }
                else
                {
                    throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");                    
                }
                return currVal;
            }
        }

	    #region IViewer Members

        /// <summary>
        /// Order matters here: the type list must be bound and selected before AktuelleNFLZListe is
        /// read. The handlers are attached last, so the binding done here does not reach them.
        /// </summary>
        public bool OnViewerLoad()
		{
            // Foerderarten
            cbFoerderungsart.DataSource = Foerderungsarten;
			cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;			
			// Förderung pro m2
			cbFoerderungProQM.DataSource = AktuelleNFLZListe;
			// With ValueMember set to Id, SelectedValue yields the NFLZ Id that the per-m² handler
			// stores as CurrentNFZLId.
			cbFoerderungProQM.ValueMember = "Id";
			cbFoerderungProQM.DisplayMember = "Bezeichnung";

            SetToolTip();

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

            this.cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
            this.cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
            this.tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);

			return true;
		}

        public bool OnViewerDeactivate()
		{
            // The type combo box has no ValueMember, so SelectedValue is the type string itself.
            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            // Stores the designation, not the Id; with no selection the cast yields null and
            // reading Bezeichnung throws NullReferenceException.
            Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;
			return true;
		}
		
		public bool OnViewerActivate()
		{
            // The handlers are already attached, so selecting by CurrentNFZLId can raise the
            // per-m² handler, which stores that Id again and recalculates.
            cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;
            tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

            // Children's income can only be edited when more than one person is recorded;
            // otherwise the field is disabled and shows 0.
            if (Vorlage.Personen > 1)
            {
                tbGehaltKinder.Enabled = true;
                tbGehaltKinder.Value = Vorlage.GehaltKinder;
                // Half is credited, e.g. 300 gives 150.
                tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
            }
            else
            {
                tbGehaltKinder.Enabled = false;
                tbGehaltKinder.Value = 0.0m;
            }

            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

            ReCalculateDarlehen();
			return true;
		}

        #endregion

	    private void SetToolTip()
	    {            
            tt.SetToolTip(this.cbFoerderungProQM, "Höhe Förderung pro m²");
            tt.SetToolTip(this.cbFoerderungsart, "Art der Förderung");
            tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
            tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
            tt.SetToolTip(this.tbKuerzung, "Höhe der Kürzung");
            tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
            tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
            tt.SetToolTip(this.tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");            
	    }

	    #region Events

        /// <summary>
        /// Rebinds the per-m² list for the new type. CurrentNFZLId is compared with the list
        /// length, so a stored 3 with a three-entry list is reset to 0.
        /// </summary>
        private void cbFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
        {
            cbFoerderungProQM.DataSource = AktuelleNFLZListe;
            if (Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
            {
                Vorlage.CurrentNFZLId = 0;
            }
            string s = cbFoerderungsart.SelectedValue.ToString();
            Vorlage.FoerderArt = s;
            ReCalculateDarlehen();
        }
		
        private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast expects an int Id, as set by ValueMember.
            Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
            ReCalculateDarlehen();
        }
		
        private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
        {
            // The income is stored first so that the loan, the reduction and the credited half all
            // use the new value.
            Vorlage.GehaltKinder = tbGehaltKinder.Value;            
            ReCalculateDarlehen();            
            tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
            tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2;
        }
        
        #endregion
	}
}
