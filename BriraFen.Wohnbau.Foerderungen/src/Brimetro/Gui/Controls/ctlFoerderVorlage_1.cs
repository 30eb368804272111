/*
 * Lets the user choose a funding type and a per-m² step for a FoerderVorlage_1 and shows the
 * resulting loan and monthly rate. The chosen type decides which NFLZ list feeds the step box.
 * Changing either box stores the choice in the template and recalculates through
 * ReCalculateDarlehen. Handlers are attached only at the end of OnViewerLoad, so the initial
 * binding there does not run them.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls {
	
	
	public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage, IViewer {
		protected object vorlage;
		
		protected ToolTip tt = new ToolTip();

    #region form methods

    public ctlFoerderVorlage_1() { Disposed += delegate { tt.Dispose(); }; } 

		protected ArrayList AktuelleNFLZListe {
			get {
				// Maps the displayed type to its list; any other text throws ArgumentException,
				// and a null selection throws NullReferenceException.
				if (cbFoerderungsart.SelectedItem.ToString() == "Regelförderung")
					return Vorlage.NFLZ_Regelfoerderung.List;
				if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
					return Vorlage.NFLZ_Oeko1.List;
				if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
					return Vorlage.NFLZ_Oeko2.List;
				
                throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
			}
		} 

    public void ReCalculateDarlehen() {
      tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
      tbMonatlicheRate.Value = Vorlage.GetRate();
    }

    /// <summary>
    /// Funding of the selected NFLZ, or of the first entry when nothing is selected; an empty list
    /// throws.
    /// </summary>
    private Int32 CurrentFoerderungProQMItem {
      get {
         Int32 returnValue = 0;
        if(null != cbFoerderungProQM.SelectedItem)
          returnValue = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
        else if(cbFoerderungProQM.Items.Count > 0) 
          returnValue =((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
        else
          throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
        return returnValue;
        
      }
    }

    public virtual bool OnViewerLoad() {
			//
			// Auswahlliste "FoerderungsArts" initialisieren
			//
			cbFoerderungsart.DataSource = Foerderungsarten;
			// The stored type must be selected before the step list is bound, since
			// AktuelleNFLZListe reads this selection.
			cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;

			//
			// Auswahlliste "FösderungProQM" füllen
			//
      cbFoerderungProQM.DataSource = AktuelleNFLZListe;
      // With Id as ValueMember, SelectedValue is the NFLZ Id that CurrentNFZLId is compared with.
      cbFoerderungProQM.ValueMember = "Id";
      cbFoerderungProQM.DisplayMember = "Bezeichnung";
			//
			// Wert aktualisieren
			//
			cbFoerderungProQM.SelectedValue = this.Vorlage.CurrentNFZLId;
			
			//
			// Kürzung auslesen
			//
			tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

			// Recalculates only after the step and reduction are shown, so the loan fits the
			// stored selection.
			ReCalculateDarlehen();	
			
			//
			// ToolTips initialisieren: Hinweistexte auf den einzelnen Control
			//
			SetToolTip();

      cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
      cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);

      return true;
		}

		private void SetToolTip() {
			tt.SetToolTip(cbFoerderungProQM, "Höhe Förderung pro m²");
			tt.SetToolTip(cbFoerderungsart, "Art der Förderung");
			tt.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
			tt.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
			tt.SetToolTip(tbKuerzung, "Höhe der Kürzung");
			tt.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
			tt.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
		}

		public bool OnViewerDeactivate() {
			// Stores the type and the Bezeichnung of the selected step; a null step selection
			// throws.
			Vorlage.FoerderArt = this.cbFoerderungsart.SelectedValue.ToString();
			Vorlage.FoerderungProQM = ((BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.NFLZ)this.cbFoerderungProQM.SelectedItem).Bezeichnung;
			return true;
		}

		public bool OnViewerActivate() {
			
			// Both areas are refreshed on each activation because they depend on cutoff data that
			// may have changed.
			tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
			
			return true;
		}

		private void cbFoerderungsart_SelectedValueChanged(object sender, EventArgs e) {
			// The step list is rebound first, so the count below refers to the new type's list.
			cbFoerderungProQM.DataSource = AktuelleNFLZListe;

			// A stored id at or beyond the new list's count falls back to 0, e.g. 5 with three
			// entries becomes 0.
			if (Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
        Vorlage.CurrentNFZLId= 0;

			Vorlage.FoerderArt = this.cbFoerderungsart.SelectedValue.ToString();

      ReCalculateDarlehen();
		}

    private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e) {
      // SelectedValue is the NFLZ Id; the unboxing cast throws when nothing is selected.
      Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
      ReCalculateDarlehen();      
    }
    #endregion

    #region properties
    protected ArrayList Foerderungsarten {
			get {
        // Built anew on each read; the strings must match those tested in AktuelleNFLZListe.
        ArrayList returnValue = new ArrayList();
        returnValue.Add("Regelförderung");
				returnValue.Add("Ökologie 1");
				returnValue.Add("Ökologie 2");
				return returnValue;
			}
		}
		
		public object FoerderVorlage {
			get { return vorlage; }
			set { vorlage = value; }
		}

		public IViewer Context {
			get { return this; }
		}

		private FoerderVorlage_1 Vorlage {
			get { return FoerderVorlage as FoerderVorlage_1; }
		}
		#endregion
	}
}
