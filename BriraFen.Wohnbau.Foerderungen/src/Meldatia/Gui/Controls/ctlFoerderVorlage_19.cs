/*
 * Binds a housing-subsidy loan template to a building-type list and a set of read-only number
 * boxes. The host calls OnViewerLoad once to fill the list and wire the events, OnViewerActivate
 * to copy the template's values into the controls, and OnViewerDeactivate to validate before
 * leaving. Every edit or button click writes the new value back into the template and then calls
 * SetOtherValues. SetOtherValues recomputes the loan amount and monthly instalment from the
 * template's Stichtag. The template object is the only state the handlers share.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls {
	public partial class ctlFoerderVorlage_19 : UserControl, IViewerVorlage, IViewer {
		#region instance variables and constructor
		ToolTip tt = new ToolTip();
		/// <summary>
		/// Set by the host through FoerderVorlage, and every member below reaches it through the
		/// Vorlage cast, so it must hold a FoerderVorlage_19 before any viewer method runs.
		/// </summary>
		object vorlage;
		public ctlFoerderVorlage_19() {
			InitializeComponent();
		}
		#endregion
		#region properties
		public IViewer Context {
			get { return this; }
		}
		public object FoerderVorlage {
			get { return vorlage; }
			set { vorlage = value; }
		}
		FoerderVorlage_19 Vorlage {
			// The as cast yields null for any other type, so each caller then fails with a
			// NullReferenceException rather than a cast error.
			get { return FoerderVorlage as FoerderVorlage_19; }
		}
		#endregion
		#region IViewer methods/functions
		public bool OnViewerActivate() {
			cboArt.SelectedValue = Vorlage.CurrentHaus;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbZinssatz.Value = Vorlage.Zinssatz;
			SetOtherValues();
			return true;
		}
		public bool OnViewerDeactivate() {
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		public bool OnViewerLoad() {
			SetToolTips();
			cboArt.DataSource = Vorlage.HausList;
			cboArt.DisplayMember = "Text";
			cboArt.ValueMember = "Tag";
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// Handlers are attached only after DataSource is bound, so filling the list does not
			// reach cboArt_SelectedIndexChanged or write back into the template.
			cboArt.SelectedIndexChanged += new EventHandler(cboArt_SelectedIndexChanged);
			tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
			pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
			pbRate.Click += new EventHandler(pbRate_Click);
			tbRate.TextChanged += new System.EventHandler(tbRate_TextChanged);
			return true;
		}
		#endregion
		#region public methods/functions
		protected virtual void SetOtherValues() {
			// Both derived values are computed from Darlehenfaktor; here the instalment uses the
			// false flag, while pbRate_Click calls the same method with true.
			tbDarlehen.Value = Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor);
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, false);
		}
		#endregion
		#region private methods/functions
		void SetToolTips() {
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbLaufzeit, "Laufzeit");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbZinssatz, "Zinssatz");
			tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(pbZinssatz, "Standardzinssatz");
			tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");
		}
		#endregion
		#region eventhandler methods/functions
		void cboArt_SelectedIndexChanged(object sender, EventArgs e) {
			// The unboxing cast requires the Tag member of each list item to be an int.
			Vorlage.CurrentHaus = (int)cboArt.SelectedValue;
			SetOtherValues();
		}
		void pbLaufzeit_Click(object sender, EventArgs e) {
			tbLaufzeit.Value = Vorlage.StandardLaufzeit;
			Vorlage.Laufzeit = Vorlage.StandardLaufzeit;
			SetOtherValues();
		}
		void pbRate_Click(object sender, EventArgs e) {
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
		}
		void pbZinssatz_Click(object sender, EventArgs e) {
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
			SetOtherValues();
		}
		void tbLaufzeit_TextChanged(object sender, EventArgs e) {
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
			SetOtherValues();
		}
		void tbRate_TextChanged(object sender, System.EventArgs e) {
			Vorlage.Rate = tbRate.Value;
			SetOtherValues();
		}
		void tbZinssatz_TextChanged(object sender, EventArgs e) {
			Vorlage.Zinssatz = tbZinssatz.Value;
			SetOtherValues();
		}
		#endregion
	} // ctlFoerderVorlage_19
} // BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
