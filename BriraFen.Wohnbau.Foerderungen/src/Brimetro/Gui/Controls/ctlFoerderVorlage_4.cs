/*
 * Shows and edits one housing-subsidy template of type FoerderVorlage_4: the subsidy type, the
 * rate per m² and the building cost, with the loan and the monthly rate derived from them.
 * OnViewerLoad fills both lists from the template and then attaches the change handlers. Each
 * handler writes its value back to the template and calls ReCalculateDarlehen, which reads the
 * loan and rate back from the template. OnViewerActivate refreshes the floor areas each time the
 * view is shown, and OnViewerDeactivate saves the type, the rate's label and the cost.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Klasse ctlFoerderVorlage_4.
	/// </summary>
	public class ctlFoerderVorlage_4 : ctlFoerderVorlage_4_vo, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds whatever object the host assigns through FoerderVorlage; every typed access goes
		/// through the Vorlage property.
		/// </summary>
		protected object vorlage;
		/// <summary>
		/// Shared by all controls in SetToolTip and released through the Disposed handler in the
		/// constructor.
		/// </summary>
		protected ToolTip tt = new ToolTip();


		#region Constructor

		public ctlFoerderVorlage_4()
		{
			Disposed += delegate { tt.Dispose(); };
		}
		#endregion

        #region Properties
        /// <summary>
        /// Maps the selected type text to one of three NFLZ lists, so the strings compared here
        /// must match those in Foerderungsarten exactly. An item must be selected, and any other
        /// text throws ArgumentException.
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
                else
                {                    
                    throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// Both values come from the template, so this must run after every change that writes to
        /// it.
        /// </summary>
        public void ReCalculateDarlehen()
        {
            tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
            tbMonatlicheRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Uses the selected NFLZ's Foerderung, falls back to the first item when nothing is
        /// selected, and throws when the list is empty.
        /// </summary>
        protected int CurrentFoerderungProQMItem
        {
            get
            {
                int iFoerderProQm = 0;
                if ( ( cbFoerderungProQM.SelectedItem != null ))
                {
                    iFoerderProQm = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
                }
                else if (cbFoerderungProQM.Items.Count > 0)
                {
                    iFoerderProQm = ((NFLZ)(cbFoerderungProQM.Items[0])).Foerderung;
                }
                else
                {
                    throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
                }

                return iFoerderProQm;
            }
        }

        #region IViewer Members

        /// <summary>
        /// Folgende Aktionen werden in dieser Methode durchgeführt:
        ///  Anzeigen der Förderung anhand des in der Förder - Vorlage enthaltenen NFLZ Id, verweist auf entsprechenden Eintrag der Liste
        /// Anzeigen der Nutzfläche => vorlage.Fördernutzfläche_SD
        /// Anzeigen der förderbaren Nutzfläche => vorlage.Fördernutzfläche_SD
        /// Anzeigen der Monatsrate anhand eines aktuellen Darlehensbetrags für den Wohnbau
        /// </summary>
        public bool OnViewerLoad()
        {
            // The type must be bound and selected first, because AktuelleNFLZListe below picks its
            // list from that selection.
            cbFoerderungsart.DataSource = this.Foerderungsarten;
            cbFoerderungsart.SelectedItem = this.Vorlage.FoerderArt;

            this.cbFoerderungProQM.DataSource = this.AktuelleNFLZListe;
            // ValueMember is set to Id so that SelectedValue matches CurrentNFZLId here and yields
            // it back as an int in cbFoerderungProQM_SelectedValueChanged.
            cbFoerderungProQM.ValueMember = "Id";
            cbFoerderungProQM.DisplayMember = "Bezeichnung";
            cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

            this.tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

            // Baukosten is stored as text and parsed with Convert.ToDecimal, which uses the
            // current culture.
            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);

            ReCalculateDarlehen();
            SetToolTip();

            // Handlers are attached only after all values are set, so the programmatic selections
            // above do not write back into the template.
            cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
            cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
            tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
            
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

        /// <summary>
        /// Folgende Werte müssen hier in der Förder - Vorlage gespeichert werden:
        /// Förderung pro m2, Förderart, oder indirekt:NFLZ-Id
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // The rate is saved by its Bezeichnung, not its Id; the Id is already kept current by
            // cbFoerderungProQM_SelectedValueChanged. The cast requires the list items to be NFLZ.
            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;
            Vorlage.Baukosten = tbBaukosten.Text;
            
            return true;
        }

        /// <summary>
        /// Bei jedem SetTabPage anzeigen:
        /// Nutzflächen müssen aktualisiert werden.
        /// </summary>
        public bool OnViewerActivate()
        {
            // The floor areas come from other parts of the template that may change while this
            // view is hidden, so they are re-read on every activation.
            this.tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

            tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);

            return true;
        }

        #endregion


        #region EventHandler
        /// <summary>
        /// EventHandler for Foerderungsart-Combobox
        /// </summary>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">Event data.</param>
        private void cbFoerderungsart_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Rebinds the rate list to the one that matches the new type.
            cbFoerderungProQM.DataSource = AktuelleNFLZListe;


            // The stored Id is compared with the new list's length. For example, Id 4 with a
            // three-entry list is reset to 0.
            if(Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
            {
                Vorlage.CurrentNFZLId = 0;
            }


            // speichern der "neuen" Förderart  
            Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
            // Runs last so the template already holds the new type and any reset Id.
            ReCalculateDarlehen();
        }

        private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
        {
            // The unboxing cast relies on NFLZ.Id being an int.
            Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
            ReCalculateDarlehen();
        }

        private void tbBaukosten_TextChanged(object sender, EventArgs e)
        {
            // Stores the raw text on every change, so the loan and rate follow each keystroke.
            Vorlage.Baukosten = tbBaukosten.Text;
            ReCalculateDarlehen();
        }

        
        #endregion

        #region IViewerVorlage Members

        /// <summary>
        /// Builds a new list on each access, in the order shown in the type box.
        /// </summary>
        protected ArrayList Foerderungsarten
        {
            get
            {
                ArrayList list = new ArrayList();
                list.Add("Regelförderung");
                list.Add("Ökologie 1");
                list.Add("Ökologie 2");
                return list;
            }
        }
        /// <summary>
        /// Attribut Förder - Vorlage.
        /// </summary>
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

        /// <summary>
        /// Returns this control, which implements IViewer itself.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }
        #endregion

        /// <summary>
        /// zugriff auf Vorlage anstatt immer castings durchführen
        /// </summary>
        private FoerderVorlage_4 Vorlage
        {
            // The `as` cast yields null when the object is not a FoerderVorlage_4, so any member
            // access on it would then throw.
            get
            {
                return FoerderVorlage as FoerderVorlage_4;
            }
        }
    }
}
