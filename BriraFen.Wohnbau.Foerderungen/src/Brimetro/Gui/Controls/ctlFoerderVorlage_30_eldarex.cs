/*
 * Displays a subsidy template's floor areas and loan figures and writes the user's choices back
 * into it. The host sets FoerderVorlage, then calls OnViewerLoad to bind the level list and attach
 * handlers, and OnViewerActivate to fill the fields. Changing the level or floor-area index writes
 * it into the template and calls ReCalculateDarlehen, which reads rate, loan and instalment back
 * from it. OnViewerDeactivate stores the chosen level.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public partial class ctlFoerderVorlage_30_eldarex : UserControl, IViewerVorlage, IViewer
	{
		object vorlage;

		ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_30_eldarex()
		{
			InitializeComponent();
			Disposed += delegate { tt.Dispose(); };
		}

		/// <summary>
		/// Returns null when the stored object is not a FoerderVorlage_30, and every member here
		/// that reads it would then throw.
		/// </summary>
		Bll.Vorlagen.FoerderVorlage_30 Vorlage
		{	
			get { return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_30; }
		}
		#region IViewerVorlage

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return this.vorlage; }
			set { this.vorlage = value; }
		}

		public bool OnViewerActivate()
		{
 			tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;			
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFlaecheForPersonen();
			tbNutzflaechenzahl.Value = Vorlage.Nutzflächenzahl;
			chkBaulichAbgeschlosseneWohnungen.Checked = Vorlage.BaulichAbgeschlosseneWohnungen;

			ReCalculateDarlehen();
			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Stores the combo's position, so the template's Foerderstufe is an index into
			// Foerderungsarten.
			Vorlage.Foerderstufe = cboFoerderstufe.SelectedIndex;
			return true; 
		}

		public bool OnViewerLoad()
		{
			cboFoerderstufe.DataSource = Vorlage.Foerderungsarten;
			cboFoerderstufe.SelectedIndex = (int)Vorlage.Foerderstufe;
			SetToolTip();

			// Digitales Sparbuch
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
			
			// Handlers are attached only after the data source and selection are set, so filling
			// the combo neither writes back nor recalculates.
			cboFoerderstufe.SelectedIndexChanged += new EventHandler(cboFoerderstufe_SelectedValueChanged);
			pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
			tbNutzflaechenzahl.TextChanged +=new EventHandler(tbNutzflaechenzahl_TextChanged);
			return true; 
		}
		#endregion		

		public void ReCalculateDarlehen()
		{
			tbFoerdersatz.Value = Vorlage.Foerdersatz;
			tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
			tbMonatlicheRate.Value = Vorlage.GetRate();
		}

		void SetToolTip()
		{
			tt.SetToolTip(this.cboFoerderstufe, "Art der Förderung");
			tt.SetToolTip(this.chkBaulichAbgeschlosseneWohnungen, "2 bauliche abgeschlossene Wohnungen");
			tt.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
			tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
			tt.SetToolTip(this.pbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
			tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
			tt.SetToolTip(this.tbNutzflaechenzahl, "Nutzflächenzahl vom Energieausweis");
		}
		#region Events

		void cboFoerderstufe_SelectedValueChanged(object sender, EventArgs e)
		{
			Vorlage.Foerderstufe = cboFoerderstufe.SelectedIndex;

			ReCalculateDarlehen();
		}

		void pbDarlehen_Click(object sender, EventArgs e)
		{
			ReCalculateDarlehen();
		}

		void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
		{
			// 1.5 % a year over twelve months plus the template's monthly administration cost, as
			// in its GetRate: 120.000,00 gives 120000 × 1.5 / 100 / 12 + 7.2 / 12 = 150,60.
			tbMonatlicheRate.Value = tbDarlehensbetrag.Value * (decimal)1.5 / 100 / 12 + Vorlage.GetMonatlicheVerwaltungskosten();
		}

		void tbNutzflaechenzahl_TextChanged(object sender, EventArgs e)
		{
			// Written before recalculating so that Foerdersatz and the loan reflect the index as
			// typed.
			Vorlage.Nutzflächenzahl = tbNutzflaechenzahl.Value;

			// Nutzflächenzahl beeinflusst den Foerdersatz
			ReCalculateDarlehen(); 
		}
		#endregion
	}
}
