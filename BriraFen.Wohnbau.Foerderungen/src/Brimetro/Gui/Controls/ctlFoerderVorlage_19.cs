using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for FoerderVorlage_19.
	/// </summary>
	public class ctlFoerderVorlage_19 : ctlFoerderVorlage_19_vo, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		protected object vorlage;
		protected ToolTip tt = new ToolTip();
		/// <summary>
		/// Der Designer Konstruktor
		/// </summary>
		public ctlFoerderVorlage_19()
		{
			Disposed += delegate { tt.Dispose(); };
		}

		/// <summary>
		/// Gibt die aktuell zu verwendende Nutzflächen-Zuschlagsliste zurück
		/// </summary>
		protected ArrayList AktuelleNFLZListe
		{
			get
			{
				if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
					return Vorlage.NFLZ_Oeko1.List;
				else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
					return Vorlage.NFLZ_Oeko2.List;
				else if (cbFoerderungsart.SelectedItem.ToString() == "Ökologie 3")
					return Vorlage.NFLZ_Oeko3.List;

				throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + cbFoerderungsart.Tag.ToString());
			}
		}

		protected ArrayList Foerderungsarten
		{
			get
			{
				ArrayList foerderArten = new ArrayList();
				foerderArten.Add("Ökologie 1");
				foerderArten.Add("Ökologie 2");
				foerderArten.Add("Ökologie 3");

				return foerderArten;
			}
		}

		#region IViewerVorlage Member

		/// <summary>
		/// Die Förderungsvorlage in einer vom Viewer erwarteten Form
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				return vorlage;
			}
			set
			{
				vorlage = value;
			}
		}
		#endregion
		#region IViewer Member

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}

		#endregion
		private BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_19 Vorlage
		{
			get
			{
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen.FoerderVorlage_19;
			}
		}

		/// <summary>
		/// Berechnet Darlehensbetrag und monatliche Rate neu und zeigt sie an.
		/// </summary>
		public void ReCalculateDarlehen()
		{
			tbDarlehensbetrag.Value = Vorlage.GetDarlehen();
			tbMonatlicheRate.Value = Vorlage.GetRate();
		}

		protected int CurrentFoerderungProQMItem
		{
			get
			{
				int currentItem = 0;
				if (cbFoerderungProQM.SelectedItem != null)
				{
					currentItem = ((NFLZ)cbFoerderungProQM.SelectedItem).Foerderung;
				}
				else
				{
					if (cbFoerderungProQM.Items.Count > 0)
						currentItem = ((NFLZ)cbFoerderungProQM.Items[0]).Foerderung;
					else
						throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
				}

				return currentItem;
			}
		}

		#region IViewer Member

		/// <summary>
		/// Wird beim Load des Viewers aufgerufen
		/// </summary>
		/// <returns>Gibt an ob das Load erfolgreich ist</returns>
		public bool OnViewerLoad()
		{
			cbFoerderungsart.DataSource = Foerderungsarten;
			cbFoerderungsart.SelectedItem = Vorlage.FoerderArt;

			cbFoerderungProQM.DataSource = AktuelleNFLZListe;
			cbFoerderungProQM.ValueMember = "Id";
			cbFoerderungProQM.DisplayMember = "Bezeichnung";
			
			cbFoerderungProQM.SelectedValue = Vorlage.CurrentNFZLId;

			SetToolTip();

			cbFoerderungsart.SelectedValueChanged += new EventHandler(cbFoerderungsart_SelectedValueChanged);
			cbFoerderungProQM.SelectedValueChanged += new EventHandler(cbFoerderungProQM_SelectedValueChanged);
			tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
			tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);

			return true;
		}

		private void SetToolTip()
		{
			tt.SetToolTip (cbFoerderungProQM,"Höhe Förderung pro m²");
			tt.SetToolTip(cbFoerderungsart, "Art der Förderung");
			tt.SetToolTip(tbDarlehensbetrag, "Höhe des Darlehens");
			tt.SetToolTip(tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
			tt.SetToolTip(tbKuerzung, "Höhe der Kürzung");
			tt.SetToolTip(tbMonatlicheRate, "Monatliche Rate");
			tt.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
			tt.SetToolTip(tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
		}


		/// <summary>
		/// Wird beim Deactivate des Viewers aufgerufen
		/// </summary>
		/// <returns>Gibt an ob das Deactivate erfolgreich ist</returns>
		public bool OnViewerDeactivate()
		{
			Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
			Vorlage.FoerderungProQM = ((NFLZ)cbFoerderungProQM.SelectedItem).Bezeichnung;
			Vorlage.Baukosten = tbBaukosten.Text;
			return true;
		}

		/// <summary>
		/// Wird beim Activate des Viewers aufgerufen
		/// </summary>
		/// <returns>Gibt an ob das Activate erfolgreich ist</returns>
		public bool OnViewerActivate()
		{
			tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);

		
			tbTatsaechlicheNutzflaeche.Value = Vorlage.Nutzflaeche;
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
			tbBaukosten.Value = Convert.ToDecimal(Vorlage.Baukosten);

			if (Vorlage.Personen > 1)
			{
				tbGehaltKinder.Enabled = true;
				tbGehaltKinder.Value = Vorlage.GehaltKinder;
			}
			else
			{
				tbGehaltKinder.Enabled = false;
				tbGehaltKinder.Value = 0.0m;
			}
			ReCalculateDarlehen();
			tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();

			return true;
		}

		#endregion
		#region Eigene Eventhandler

		/// <summary>
		/// Wird beim Ändern der Förderungsart aufgerufen.
		/// </summary>
		/// <param name="sender">Element das den Eventhandler ausgelöst hat.</param>
		/// <param name="e">Event Informationen die übermittelt wurden </param>
		private void cbFoerderungsart_SelectedValueChanged(object sender,EventArgs e)
		{
			cbFoerderungProQM.DataSource = AktuelleNFLZListe;
			if (Vorlage.CurrentNFZLId >= AktuelleNFLZListe.Count)
			{
				Vorlage.CurrentNFZLId = 0;
			}
			Vorlage.FoerderArt = cbFoerderungsart.SelectedValue.ToString();
			ReCalculateDarlehen();
		}

		/// <summary>
		/// Wird beim Ändern der förderbaren NFLZ aufgerufen.
		/// </summary>
		/// <param name="sender">Element das den Eventhandler ausgelöst hat.</param>
		/// <param name="e">Event Informationen die übermittelt wurden </param>
		private void cbFoerderungProQM_SelectedValueChanged(object sender,EventArgs e)
		{
			Vorlage.CurrentNFZLId = (int)cbFoerderungProQM.SelectedValue;
			ReCalculateDarlehen();
		}

		private void tbBaukosten_TextChanged(object sender,EventArgs e)
		{
			Vorlage.Baukosten = tbBaukosten.Text;
			ReCalculateDarlehen();
			tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
		}

		private void tbGehaltKinder_TextChanged(object sender,EventArgs e)
		{
			Vorlage.GehaltKinder = tbGehaltKinder.Value;
			tbKuerzung.Value = Vorlage.GetDarlehensKuerzungInZehntel();
			ReCalculateDarlehen();
		}
		#endregion
	}
}
