/*
 * Lets the user enter renovation costs for a FoerderVorlage_9 template and shows the resulting
 * grant, loan and monthly rate. The shell sets FoerderVorlage, then OnViewerLoad binds the subsidy
 * combo, tooltips and handlers, OnViewerActivate fills the boxes from the template, and
 * OnViewerDeactivate validates the template. Through Bargeldbetrag, the one-time/annual radio pair
 * decides whether the combo lists BargeldItems or ZuschuesseItems. Every input handler writes to
 * the template and reruns CalculateDarlehen, which can itself force the one-time option and lock
 * the combo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_9 (vo).
	/// </summary>
	public class ctlFoerderVorlage_9 : ctlFoerderVorlage_9_vo, IViewerVorlage
	{
		// Vorlagenobjekt
		private object foerdervorlage;

		// Tooltips
		ToolTip tt;

		/// <summary>
		/// Konstruktor
		/// </summary>
		public ctlFoerderVorlage_9()
		{
			// tt is only created in SetTooltip during OnViewerLoad, so it is still null if the
			// control is disposed before loading.
			Disposed += delegate { if (tt != null) tt.Dispose(); };
		}

		// Vorlagen-Properties

		/// <summary>
		/// Parent-Vorlage als Objekt
		/// </summary>
		public object FoerderVorlage
		{
			get { return foerdervorlage; }
			set { foerdervorlage = value; }
		}

		/// <summary>
		/// FoerderVorlage
		/// </summary>
		private FoerderVorlage_9 Vorlage
		{
			// Null when the assigned object is not a FoerderVorlage_9, in which case every handler
			// throws.
			get { return FoerderVorlage as FoerderVorlage_9; }
		}


		// Interfaces

		/// <summary>
		/// Einbetten des Viewers in die Shell - festlegen des Viewer-Kontext 
		/// </summary>
		public IViewer Context
		{
			get { return this; }
		}

		// Methoden

		/// <summary>
		/// Berechnung der Zuschuesse
		/// </summary>
		private void CalculateDarlehen()
		{
			FoerderVorlage_9.FoerderItem fi = null;

			// With no positive renovation costs, grant, loan and rate all show zero.
			if (Vorlage.Sanierungskosten > 0)
			{
				// A loan below 4000 forces the one-time cash grant: the radio is checked, the
				// combo shows the BargeldItems entry at index CurrentFoerderItem, both it and the
				// annual option are locked, and the loan shows 0. Checking the radio when it was
				// off raises its CheckedChanged handlers, which rebind the combo and reenter this
				// method.
				if (Vorlage.GetDarlehen() < (decimal) 4000.0)
				{
					rbEinmaligerZuschuss.Checked = true;
			
					fi = Vorlage.BargeldItems[Vorlage.CurrentFoerderItem];
					cbFoerderungsart.SelectedValue = fi.Id;
					cbFoerderungsart.Enabled = false;
					rbPeriodischerZuschuss.Enabled = false;

					tbZuschuss.Value = Vorlage.GetZuschuesse();
					tbDarlehen.Value = 0;
				}
				else
				{
					// At 4000 or more, both options stay selectable and grant, loan and rate are
					// all shown.
					cbFoerderungsart.Enabled = true;
					rbPeriodischerZuschuss.Enabled = true;

					tbZuschuss.Value = Vorlage.GetZuschuesse();
					tbDarlehen.Value = Vorlage.GetDarlehen();
					tbMonatlicheRate.Value = Vorlage.GetRate();
				}
			}
			else
			{
 
				tbZuschuss.Value = (decimal) 0.0;
				tbDarlehen.Value = (decimal) 0.0;
				tbMonatlicheRate.Value = (decimal) 0.0;
			}
		
		}

		/// <summary>
		/// Datasource für die Darstellung der verschiedenen
		/// Fördermöglichkeiten in Abhängigkeit von der Angabe der Art des Zuschusses
		/// </summary>
		private object SetDataSource()
		{
			object obj = null;

			// The list follows Bargeldbetrag, so callers store the radio state in the template
			// before calling this.
			if (Vorlage.Bargeldbetrag)
			{
				cbFoerderungsart.DataSource = Vorlage.BargeldItems;
			}
			else
			{
				cbFoerderungsart.DataSource = Vorlage.ZuschuesseItems;
			}
			
			return obj;
		}

		/// <summary>
		/// Definition der Tooltips
		/// </summary>
		private void SetTooltip()
		{
			// A new ToolTip is created on every call and replaces the field's current one.
			tt = new ToolTip();
			
			tt.SetToolTip(tbSanierungskosten, " Summe der Sanierungskosten ");
			tt.SetToolTip(tbAnrechenbareSanierungskosten, " Anrechenbarer Betrag der Sanierungskosten");
			tt.SetToolTip(rbEinmaligerZuschuss, " Einmaliger Zuschuss pro € 10000,-- anerkannter Sanierungskosten ");
			tt.SetToolTip(rbPeriodischerZuschuss, " Periodischer Zuschuss pro € 10000,-- anerkannter Sanierungskosten, jährlich vergütet");
			tt.SetToolTip(chkEnergieausweis, " Einmaliger Bargeldbetrag von € 300,-- für Energieberatung und Erstellung eines Gebäudeausweises");
			tt.SetToolTip(tbEnergieausweis, " Einmaliger Bargeldbetrag von € 300,-- für Energieberatung und Erstellung eines Gebäudeausweises");
			tt.SetToolTip(cbFoerderungsart, " Art der Förderung - abhängig davon, ob einmalig oder jährliche Zuschüsse gewählt");
			tt.SetToolTip(tbDarlehen, " Errechnetes Darlehen für die angegebene Laufzeit");
			tt.SetToolTip(tbLaufzeit, " Vorgegebene Laufzeit des Darlehens in Jahren");
			tt.SetToolTip(tbZinssatz, " Zinssatz für das Darlehen ");
			tt.SetToolTip(tbMonatlicheRate, " Monatliche Rate für das Darlehen ");
			tt.SetToolTip(tbZuschuss, " Errechneter Zuschuss zum Darlehen ");
	
		}

		/// <summary>
		/// Vorbereiten Steuerelemente 
		/// </summary>
		public bool OnViewerLoad()
		{
			// Landesspezifisches Logo
			this.picbox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Datasource für förderart
			SetDataSource();

			// Entries are matched by Id and displayed by Bezeichnung; this works because the items
			// are FoerderItem objects from the template.
			this.cbFoerderungsart.ValueMember = "Id";
			this.cbFoerderungsart.DisplayMember = "Bezeichnung";

			// Tooltip zuweisen
			SetTooltip();

			// Eventhandler zuweisen

			this.cbFoerderungsart.SelectedIndexChanged += new EventHandler(cbFoerderungsart_SelectedIndexChanged);
			// Handlers are hooked after binding, so the initial DataSource assignment does not
			// update the template or recalculate.
			this.rbEinmaligerZuschuss.CheckedChanged += new EventHandler(rbEinmaligerZuschuss_CheckedChanged);
			this.rbPeriodischerZuschuss.CheckedChanged += new EventHandler(rbPeriodischerZuschuss_CheckedChanged);
			this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
			this.chkEnergieausweis.CheckedChanged += new EventHandler(chkEnergieausweis_CheckedChanged);
			
			return true;
		}


		public bool OnViewerDeactivate()
		{
			// Validate must run first because IsValid reports its result; a false return is passed
			// back to the shell.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Darstellen der Daten der Vorlage
		/// </summary>
		public bool OnViewerActivate()
		{
			// Sanierungskosten
			this.tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			// Anrechenbare Sanierungskosten
			this.tbAnrechenbareSanierungskosten.Value = Vorlage.AnerkannteSanierungskosten;

			// Energieausweis
			this.chkEnergieausweis.Checked = Vorlage.Energieausweis;

			// Zuwendungsart
			rbEinmaligerZuschuss.Checked = Vorlage.Bargeldbetrag;
			// The annual button is set explicitly to the opposite, so both buttons reflect
			// Bargeldbetrag.
			rbPeriodischerZuschuss.Checked = !rbEinmaligerZuschuss.Checked;

			// cbFoerderungsart
			cbFoerderungsart.SelectedValue = Vorlage.CurrentFoerderItem;

			// Zinssatz anzeigen
			this.tbZinssatz.Value = Vorlage.Zinssatz;

			// Converts the term from months to years for display, e.g. 240 months shows 20.
			this.tbLaufzeit.Value = (Vorlage.LaufzeitDarlehen / (decimal) 12.0);

			// berechnen
			CalculateDarlehen();

			return true;
		}

		private void cbFoerderungsart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			FoerderVorlage_9.FoerderItem fi = null;

			// The selected FoerderItem's Id becomes CurrentFoerderItem; a null selection makes fi
			// null and the next line throws.
			fi = cbFoerderungsart.SelectedItem as FoerderVorlage_9.FoerderItem;
			Vorlage.CurrentFoerderItem = fi.Id;
				
			CalculateDarlehen();
				
		}

		private void rbEinmaligerZuschuss_CheckedChanged(object sender, System.EventArgs e)
		{
			// Both radio handlers read rbEinmaligerZuschuss, so the stored flag is the same
			// whichever button raised the event; a switch fires both handlers, and rebinding and
			// calculation run twice.
			Vorlage.Bargeldbetrag = rbEinmaligerZuschuss.Checked;

			if(rbEinmaligerZuschuss.Checked)
			{
				lbZuschuss.Text = "Einmaliger Zuschuss";
			}
			else
			{
				lbZuschuss.Text = "monatlicher Zuschuss";
			}

			// The combo must be rebound before recalculating, because CalculateDarlehen may select
			// an entry from the new list.
			SetDataSource();

			CalculateDarlehen();
		}


		private void rbPeriodischerZuschuss_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Bargeldbetrag = rbEinmaligerZuschuss.Checked;

			if(rbEinmaligerZuschuss.Checked)
			{
				lbZuschuss.Text = "Einmaliger Zuschuss";
			}
			else
			{
				lbZuschuss.Text = "monatlicher Zuschuss";
			}
		
			SetDataSource();

			CalculateDarlehen();
		}

	
		private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
		{
			// The template derives the credited costs from the new amount; they are shown before
			// grant and loan are recomputed.
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;

			tbAnrechenbareSanierungskosten.Value = Vorlage.AnerkannteSanierungskosten;
			
			CalculateDarlehen();
		}


		private void chkEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
	
			Vorlage.Energieausweis = chkEnergieausweis.Checked;
	
			// 300 matches the cash amount named in the chkEnergieausweis tooltip.
			tbEnergieausweis.Value = Vorlage.Energieausweis ? 300 : 0;
		
			CalculateDarlehen();

		}


	}

}
