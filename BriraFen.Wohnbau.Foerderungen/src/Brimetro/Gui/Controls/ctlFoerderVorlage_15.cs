/*
 * Lets the user pick one of three ecological funding types and a per-m² step for a
 * FoerderVorlage_15, enter the children's income, and see the resulting loan, monthly rate and
 * reduction. The chosen type decides which NFLZ list is bound to the step box. Changing the type,
 * the step or the children's income writes to the template and recalculates. The stored step and
 * all computed fields are set in OnViewerActivate, after OnViewerLoad has attached the handlers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_15 : ctlFoerderVorlage_15_vo, IViewerVorlage
	{
		protected object vorlage;
		protected System.Windows.Forms.ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_15()
		{			
			Disposed += delegate { tt.Dispose(); };
		}

		protected ArrayList AktuelleNFLZListe
		{
			get
			{								
				// Any type text other than the three ecological ones throws ArgumentException.
				if ( cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1" )
				{
					return Vorlage.NFLZ_Oeko1.List;						
				}
				if ( cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2" )
				{
					return Vorlage.NFLZ_Oeko2.List;						
				}
				if ( cbFoerderungsart.SelectedItem.ToString() == "Ökologie 3" )
				{
					return Vorlage.NFLZ_Oeko3.List;						
				}
				throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + this.cbFoerderungsart.Tag.ToString());
			}
		}

		FoerderVorlage_15 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_15; }					
		}

		#region IViewerVorlage Member

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context 
		{
			get
			{
				return this;						
			}
		}

		protected ArrayList Foerderungsarten
		{
			get
			{
				ArrayList tmp = new ArrayList();
				tmp.Add("Ökologie 1");
				tmp.Add("Ökologie 2");
				tmp.Add("Ökologie 3");
				return tmp;
			}
		}

		public object FoerderVorlage 
		{
			get
			{
				return this.vorlage;						
			}
			set
			{
				vorlage = value;
			}
		}
		#endregion

		#region Public Methods		
		public void ReCalculateDarlehen()
		{
			tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
			tbMonatlicheRate.Value = Vorlage.GetRate();
		}
		#endregion

		#region IViewer Member

		/// <summary>
		/// Funding of the selected NFLZ, or of the first entry when nothing is selected; an empty
		/// list throws.
		/// </summary>
		private int CurrentFoerderungProQMItem
		{
			get 
			{
				int result = 0;
				if ( cbFoerderungProQM.SelectedItem != null )
				{
					result = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
				} 
				else 
				{
					if ( cbFoerderungProQM.Items.Count > 0 )
					{
						result = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
					}
					else
					{
						throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
					}
				}
				return result; 
			}
		}

		public bool OnViewerLoad()
		{				
			cbFoerderungsart.DataSource = Foerderungsarten;						
			// The stored type is selected before the step list is bound, because AktuelleNFLZListe
			// reads that selection.
			cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;			

			cbFoerderungProQM.DataSource = AktuelleNFLZListe;					
			cbFoerderungProQM.ValueMember = "Id";
			cbFoerderungProQM.DisplayMember = "Bezeichnung";			
			
			SetToolTip();

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","sparbuch");

			this.cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
			this.cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);	
			this.tbGehaltKinder.TextChanged +=new EventHandler(tbGehaltKinder_TextChanged);
			return true;
		}        

		public bool OnViewerDeactivate()
		{
			Vorlage.FoerderArt = this.cbFoerderungsart.SelectedValue.ToString();	
			Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung ;
			return true;
		}

		public bool OnViewerActivate() 
		{				
			// The stored step is selected by Id here, on each activation, rather than at load.
			cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;	
			
			this.tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;

			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();

			// Children's income only applies with more than one person; otherwise the input is
			// disabled and set to 0.
			if ( Vorlage.Personen > 1 )
			{
				tbGehaltKinder.Enabled = true;
				tbGehaltKinder.Value = Vorlage.GehaltKinder;
				tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2 ;
			}
			else 
			{
				tbGehaltKinder.Enabled = false;
				tbGehaltKinder.Value = 0.0M;
			}

			// The reduction is refreshed before the loan is recalculated.
			this.tbKuerzung .Value = Vorlage.GetDarlehensKuerzungInZehntel() ;
			ReCalculateDarlehen();			
			return true;
		}
		#endregion

		#region help methods

		private void SetToolTip()
		{
			tt.SetToolTip(this.cbFoerderungProQM,"Höhe Förderung pro m²");
			tt.SetToolTip(this.cbFoerderungsart,"Art der Förderung");
			tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
			tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
			tt.SetToolTip(this.tbKuerzung, "Höhe der Kürzung");
			tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
			tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");			
			tt.SetToolTip(this.tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
		}
		#endregion

		#region event handler

		private void cbFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
		{			
			cbFoerderungProQM.DataSource = AktuelleNFLZListe;	
			
			// A stored id at or beyond the new list's count falls back to 0.
			if ( Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count )
			{
				Vorlage.CurrentNFZLId = 0;
			} 
			Vorlage.FoerderArt = this.cbFoerderungsart.SelectedValue.ToString();		
						
			this.ReCalculateDarlehen();
		}

		private void cbFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
		{			
			// SelectedValue is the NFLZ Id; the unboxing cast throws when nothing is selected.
			Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;			
			this.ReCalculateDarlehen();			
		}
		
		private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.GehaltKinder = tbGehaltKinder.Value;
			// The loan is recalculated before the reduction and counted half are refreshed, e.g.
			// 600 shows 300 as counted.
			this.ReCalculateDarlehen();
			this.tbKuerzung .Value  = Vorlage.GetDarlehensKuerzungInZehntel() ;	
			this.tbEinkommenKinderangerechnet.Value = Vorlage.GehaltKinder / 2 ;
		}
		#endregion
	}
}
