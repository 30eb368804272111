/*
 * Displays a FoerderVorlage_2 loan subsidy model in a Windows Forms control and keeps its figures
 * in step with user edits. The host first sets FoerderVorlage. OnViewerLoad then binds the rate
 * combo box and wires the event handlers, and OnViewerActivate copies the model's area, loan,
 * energy bonus, subsidy amount, term and interest into the boxes. Edits to term, interest or rate,
 * and a new combo selection, are written back to the shared model. SetOtherValues then refreshes
 * the rate, monthly subsidy, burden and subsidy notice, and OnViewerDeactivate reports the model's
 * validity.
 */
#region Using Directives

using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System.Windows.Forms;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	[GuiDataMapping(typeof(FoerderVorlage),
		"cboFoerdersatz.SelectedValue;tbNutzflaeche.Value;tbDarlehen.Value;tbEnergiezuschlag.Value;tbFoerderhoehe.Value;" +
		"tbLaufzeit.Value;tbZinssatz.Value;tbZuschuss.Value;tbBelastung.Value;tbRate.Value")]
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_2_vo, IViewerVorlage
	{
		/// <summary>
		/// Holds the model as a plain object. The typed Vorlage view below is null unless this
		/// holds a FoerderVorlage_2, so it must be set to one before any viewer callback runs.
		/// </summary>
		private object vorlage;		

		public ctlFoerderVorlage_2()
		{			
			// tt is created by its field initializer, which runs before this constructor body, so
			// it exists by the time Disposed fires.
			Disposed += delegate { tt.Dispose(); };
		}

        #region IViewerVorlage Members

        public object FoerderVorlage
		{
			get { return vorlage; }
			set { vorlage = value; }
		}

		private FoerderVorlage_2 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_2; }
		}

		#endregion

		#region IViewerHandler Members

		public IViewer Context
		{
			get { return this; }
		}

		public virtual bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			SetToolTips();
			// The list and the initial selection are set before SelectedIndexChanged is subscribed
			// below, so loading does not run cboFoerdersatz_SelectedIndexChanged.
			cboFoerdersatz.DataSource = Vorlage.DarlehenTypen;
			cboFoerdersatz.DisplayMember = "Bezeichnung";
			cboFoerdersatz.ValueMember = "Id";
			cboFoerdersatz.SelectedValue = Vorlage.CurrentDarlehenTyp;
			tbEnergiezuschlag.TextChanged += new System.EventHandler(this.tbEnergiezuschlag_TextChanged);
			tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new System.EventHandler(this.tbZinssatz_TextChanged);
			pbEnergiezuschlag.Click += new System.EventHandler(this.pbEnergiezuschlag_Click);
			pbLaufzeit.Click += new System.EventHandler(this.pbLaufzeit_Click);
			pbZinssatz.Click += new System.EventHandler(this.pbZinssatz_Click);
			cboFoerdersatz.SelectedIndexChanged += new System.EventHandler(this.cboFoerdersatz_SelectedIndexChanged);
			pbRate.Click += new System.EventHandler(this.pbRate_Click);
			tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);

			return true;
		}

		private void SetToolTips()
		{
			tt.SetToolTip(cboFoerdersatz, "Höhe des Fördersatzes");
			tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbEnergiezuschlag, "Höhe des Energiezuschlags");
			tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
			tt.SetToolTip(tbLaufzeit, "Laufzeit");
			tt.SetToolTip(tbNutzflaeche, "Förderbare Nutzfläche");
			tt.SetToolTip(tbRate, "monatliche Rate");
			tt.SetToolTip(tbZinssatz, "Zinssatz");
			tt.SetToolTip(tbZuschuss, "monatlicher Zuschuss");
			tt.SetToolTip(pbEnergiezuschlag, "Berechnen des Energiezuschlags");
			tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(pbZinssatz, "Standardzinssatz");
			tt.SetToolTip(pbRate, "Berechnung Rate");
			tt.SetToolTip(cboKaufpreis, "Kaufpreis");
		}

		public bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the current entries, and that flag is
			// what the host gets back.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		private ToolTip tt = new ToolTip();

		public virtual bool OnViewerActivate()
		{
			lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²",
				Format.Betrag(Vorlage.Darlehenfaktor, 2));
			tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbEnergiezuschlag.Value = Vorlage.GetOekoFoerderung();
			tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();

			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbZinssatz.Value = Vorlage.Zinssatz;
			
			SetOtherValues();

			return true;
		}

		protected void SetOtherValues()
		{
			tbRate.Value = Vorlage.Rate;
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetBelastung();
			// Zero gets the no-grant notice. Any other value below 3, such as 2.50, gets the
			// minimum-amount notice, and 3.00 or more clears the label.
			if(tbZuschuss.Value == 0)
				lbZuschuss.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";
			else if(tbZuschuss.Value != 0 && tbZuschuss.Value <3)
				lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
			else
				lbZuschuss.Text = "";
		}

		#endregion

		#region GuidataHandler

		private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
		{
			// Reads the energy bonus back from the model rather than parsing the box, then
			// refreshes the subsidy total.
			tbEnergiezuschlag.Value = Vorlage.GetOekoFoerderung();
			tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();
		}

		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
			// The cast drops any fraction, so 12.9 becomes 12.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
			SetOtherValues();
		}

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
			SetOtherValues();
		}

		#endregion

		#region Button Clicks

		private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
		{
			Foerderungen.Meldatia.Gui.Dialogs.DlgOeko dlg = null;

			dlg = new  Foerderungen.Meldatia.Gui.Dialogs.DlgOeko();

			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;

			// Only OK refreshes the energy box, but SetOtherValues still runs after the dialog is
			// disposed, whatever the result.
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				tbEnergiezuschlag.Value = Vorlage.GetOekoFoerderung();
			}

			dlg.Dispose();

			SetOtherValues();
		}

		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			// Takes the standard term from the Stichtag data.
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitErwerb;
		}

		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzErwerb;
		}
		#endregion

		#region DependingOn

		protected virtual void cboFoerdersatz_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Unboxing requires the selected Id to be a boxed int, and a null selection throws
			// here.
			Vorlage.CurrentDarlehenTyp = (int)cboFoerdersatz.SelectedValue;

			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbFoerderhoehe.Value = Vorlage.GetFoerderhoehe();

			lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", 
				Format.Betrag(Vorlage.Darlehenfaktor, 2));

			SetOtherValues();
		}

		#endregion

		private void pbRate_Click(object sender, System.EventArgs e)
		{
			tbRate.Value = Vorlage.GetRate();
		}

		private void tbRate_TextChanged(object sender, EventArgs e)
		{
			// A typed rate overrides the model's Rate. SetOtherValues then shows it back along
			// with the subsidy and burden read from the model.
			Vorlage.Rate = tbRate.Value;
			SetOtherValues();
		}
	}
}
