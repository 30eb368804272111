/*
 * Edits a FoerderVorlage_2 template through a building-type combo, an energy-figure combo and a
 * set of measure checkboxes, and shows the loan and rate the template computes from them.
 * OnViewerLoad binds the building-type list and wires the handlers. OnViewerActivate then copies
 * the template's state into the controls. Each handler writes one control's value into the
 * template and calls Calculate. The energy-figure list depends on the selected building type, so
 * it is rebound whenever that type changes. The tooltip component is disposed together with the
 * control.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_2_vo, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds the template as a plain object, so any type can be assigned; the Vorlage property
		/// below narrows it.
		/// </summary>
		object foerderVorlage = null;

		public ctlFoerderVorlage_2()
		{
			// The tooltip field is initialised before this constructor body runs, so the handler
			// always has an instance to dispose.
			this.Disposed += delegate { tt.Dispose(); };
		}

		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}

		public IViewer Context
		{
			get { return this; }
		}

		FoerderVorlage_2 Vorlage
		{
			// Because of the "as" cast, this is null when nothing is set or the object is not a
			// FoerderVorlage_2. Every method below then throws on its first member access, so a
			// FoerderVorlage_2 must be assigned before OnViewerLoad.
			get { return FoerderVorlage as FoerderVorlage_2; }
		}

        #region IViewer

		public bool OnViewerLoad()
		{
			SetToolTips();
			// The building-type items come from the template's table; "Text" is shown and "Tag"
			// becomes SelectedValue, which SetcboEkz casts to int.
			cboGebaeudeteil.DataSource = Vorlage.Tabelle.GebaeudeTyp;
			cboGebaeudeteil.DisplayMember = "Text";
			cboGebaeudeteil.ValueMember = "Tag";
			// Handlers are attached only after the data source is bound, so the initial binding
			// does not write into the template.
			cboGebaeudeteil.SelectedIndexChanged += new EventHandler(cboGebaeudeteil_SelectedIndexChanged);

		

			chkBrennwert.CheckedChanged += new EventHandler(chkBrennwert_CheckedChanged);
			chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
			chkGebaeudehuelle.CheckedChanged += new EventHandler(chkGebaeudehuelle_CheckedChanged);
			chkoekologisch.CheckedChanged += new EventHandler(chkoekologisch_CheckedChanged);
			chkPhotovoltaik.CheckedChanged += new EventHandler(chkPhotovoltaik_CheckedChanged);
			chkPhotovoltaik1.CheckedChanged += new EventHandler(chkPhotovoltaik1_CheckedChanged);
			chkRegenwasser.CheckedChanged += new EventHandler(chkRegenwasser_CheckedChanged);
			chkSolar.CheckedChanged += new EventHandler(chkSolar_CheckedChanged);
			chkSolarWasser.CheckedChanged += new EventHandler(chkSolarWasser_CheckedChanged);
			chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
			chkWaermepumpeWasser.CheckedChanged += new EventHandler(chkWaermepumpeWasser_CheckedChanged);
			chkWaermerueckgewinnung.CheckedChanged += new EventHandler(chkWaermerueckgewinnung_CheckedChanged);
			chkZentralheizung.CheckedChanged += new EventHandler(chkZentralheizung_CheckedChanged);
			cboEkz.SelectedIndexChanged += new EventHandler(cboEkz_SelectedIndexChanged);
	
			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Leaving the view is allowed only when the template reports itself valid.
			return Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			// The energy figure is captured first. Setting the building type below raises its
			// handler, which rebinds cboEkz, and that rebinding can raise
			// cboEkz_SelectedIndexChanged and overwrite Vorlage.Ekz before the saved value is
			// restored.
			object ekz = Vorlage.Ekz;
			cboGebaeudeteil.SelectedValue = Vorlage.Gebaeude;
			// The energy-figure list must match the restored building type before its value can be
			// selected.
			SetcboEkz();
			cboEkz.SelectedValue = ekz;
			// The handlers are already wired, so each assignment that changes a checkbox writes
			// the same value back into the template and recalculates.
			chkBrennwert.Checked = Vorlage.Brennwert;
			chkFernwaerme.Checked = Vorlage.Fernwaerme;
			chkGebaeudehuelle.Checked = Vorlage.Gebaeudehuelle;
			chkoekologisch.Checked = Vorlage.OekologischeBaustoffe;
			chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
			chkPhotovoltaik1.Checked = Vorlage.Photovoltaik1;
			chkRegenwasser.Checked = Vorlage.Regenwasser;
			chkSolar.Checked = Vorlage.Solar;
			chkSolarWasser.Checked = Vorlage.SolarWasser;
			chkWaermepumpe.Checked = Vorlage.Waermepumpe;
			chkWaermepumpeWasser.Checked = Vorlage.WaermepumpeWasser;
			chkWaermerueckgewinnung.Checked = Vorlage.Waermerueckgewinnung;
			chkZentralheizung.Checked = Vorlage.Zentralheizung;	
			// Loan and rate are set explicitly at the end, because no handler fires when no
			// checkbox changes.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
	
			return true;
		}

		#endregion // IViewerVorlage

		void SetcboEkz()
		{
			// Maps the building-type tag to a list: 0 gives EkzEigenheim, 1 gives EkzReihenhaus,
			// and any other value (for example 2) gives EkzBlockhaus. An item with an int Tag must
			// be selected, or the cast throws.
			if ((int)cboGebaeudeteil.SelectedValue == 0)
			{
				cboEkz.DataSource = Vorlage.Tabelle.EkzEigenheim;
			}
			else if ((int)cboGebaeudeteil.SelectedValue == 1)
			{
				cboEkz.DataSource = Vorlage.Tabelle.EkzReihenhaus;
			}
			else
			{
				cboEkz.DataSource = Vorlage.Tabelle.EkzBlockhaus;
			}
			cboEkz.DisplayMember = "Text";
			cboEkz.ValueMember = "Tag";
		}

		void Calculate()
		{
			// Both figures are re-read from the template, which derives them from the properties
			// the handlers have just set.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
		}

        #region Private

		ToolTip tt = new ToolTip();
		
		void SetToolTips()
		{
			tt.SetToolTip(cboEkz, "Energiekennzahl");
			tt.SetToolTip(cboGebaeudeteil, "Gebäudeart");
			tt.SetToolTip(chkBrennwert, "Brennwert");
			tt.SetToolTip(chkFernwaerme, "Fernwärme");
			tt.SetToolTip(chkGebaeudehuelle, "Gebäudehülle");
			tt.SetToolTip(chkoekologisch, "ökologische Baustoffe");
			tt.SetToolTip(chkPhotovoltaik, "Photovoltaik von 0,3 bis 1 kW");
			tt.SetToolTip(chkPhotovoltaik1, "Photovoltaik über 1 kW");
			tt.SetToolTip(chkRegenwasser, "Wiederaufbereitung von Regenwasser");
			tt.SetToolTip(chkSolar, "Solar");
			tt.SetToolTip(chkSolarWasser, "Solar");
			tt.SetToolTip(chkWaermepumpe, "Wärmepumpe");
			tt.SetToolTip(chkWaermepumpeWasser, "Wärmepumpe");
			tt.SetToolTip(chkWaermerueckgewinnung, "Wärmerückgewinnung");
			tt.SetToolTip(chkZentralheizung, "Zentralheizung");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
		}

		void cboGebaeudeteil_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The type is stored before the list is rebound, so Calculate sees the new type
			// together with whatever energy figure the rebinding selected.
			Vorlage.Gebaeude = (int)cboGebaeudeteil.SelectedValue;
			SetcboEkz();
			Calculate();
		}
		void chkBrennwert_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Brennwert = chkBrennwert.Checked;
			Calculate();
		}
		void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Fernwaerme = chkFernwaerme.Checked;
			Calculate();
		}
		void chkGebaeudehuelle_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Gebaeudehuelle = chkGebaeudehuelle.Checked;
			Calculate();
		}
		void chkoekologisch_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.OekologischeBaustoffe = chkoekologisch.Checked;
			Calculate();
		}
		void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
			Calculate();		
		}
		void chkPhotovoltaik1_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Photovoltaik1 = chkPhotovoltaik1.Checked;
			Calculate();
		}
		void chkRegenwasser_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Regenwasser = chkRegenwasser.Checked;
			Calculate();
		}
		void chkSolar_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Solar = chkSolar.Checked;
			Calculate();
		}
		void chkSolarWasser_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.SolarWasser = chkSolarWasser.Checked;
			Calculate();
		}
		void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Waermepumpe = chkWaermepumpe.Checked;
			Calculate();
		}
		void chkWaermepumpeWasser_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.WaermepumpeWasser = chkWaermepumpeWasser.Checked;
			Calculate();
		}
		void chkWaermerueckgewinnung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Waermerueckgewinnung = chkWaermerueckgewinnung.Checked;
			Calculate();
		}
		void chkZentralheizung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Zentralheizung = chkZentralheizung.Checked;
			Calculate();
		}

		void cboEkz_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair tv = null;
			// SelectedItem can be null, for example while the list is being rebound or when it is
			// empty; in that case the template is left unchanged.
			tv = cboEkz.SelectedItem as TextValuePair;
			if (tv == null)
				return;
			// Tag is unboxed as int, so every item in the energy-figure tables must carry an int
			// tag.
			Vorlage.Ekz = (int)tv.Tag;
			Calculate();
		}

        #endregion // Private

	}
}
