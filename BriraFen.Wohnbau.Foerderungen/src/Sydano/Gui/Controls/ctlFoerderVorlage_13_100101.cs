/*
 * Holds this template's form fields and connects them to a FoerderVorlage_13 model. The model
 * arrives untyped through FoerderVorlage and is used through the Vorlage property, which casts it.
 * OnViewerActivate copies every cost and subsidy from the model into the boxes and recomputes the
 * one-off total, and OnViewerDeactivate validates the model and reports the outcome. The
 * HandleZuschuss methods share one check for a typed subsidy: above its maximum they show an error
 * and refocus the box; otherwise they store the value and recalculate. FoerderVorlage must be
 * assigned before any of this runs, since each path goes through Vorlage.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls {
	public partial class ctlFoerderVorlage_13_100101 : UserControl, IViewerVorlage, IViewer {
		#region Member
		/// <summary>
		/// Backing store for FoerderVorlage. It stays null until a caller assigns it, and every
		/// read through the property throws while it is null.
		/// </summary>
		private object foerderVorlage;
		#endregion
		#region Components
		/// <summary>
		/// Designer container. tt is created without it, through the parameterless ToolTip
		/// constructor, which is why the constructor disposes tt separately.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The single tooltip provider used for all tooltips set in OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();
		#endregion
		#region Components Designer
		protected XGroupBox chkWarmwasser;
		protected XNumericTextBox tbKostenWarmwasserSolar;
		protected XLabel lbKostenWarmwasserSolar;
		protected XLabel lbZuschussWarmwasserSolar;
		protected XNumericTextBox tbZuschussWarmwasserSolar;
		protected XNumericTextBox tbKostenWarmwasserWaermepumpe;
		protected XLabel lbKostenWarmwasserWaermepumpe;
		protected XLabel lbZuschussWarmwasserWaermepumpe;
		protected XNumericTextBox tbZuschussWarmwasserWaermepumpe;
		protected XButton pbWarmwasserWaermepumpe;
		protected XButton pbWarmwasserSolar;
		protected PictureBox picBox;
		protected XGroupBox gbEinmalzuschuss;
		/// <summary>
		/// Shows the one-off total that Calculate takes from Vorlage.GetEinmalzuschuss; it is the
		/// only box here filled from a computed total rather than a stored model value.
		/// </summary>
		protected XNumericTextBox tbEinmalzuschuss;
		protected XLabel lbEinmalzuschuss;
		protected XGroupBox gbHauszentralheizung;
		protected XButton pbHauszentralheizungErdLuftWasserwaermepumpe;
		protected XButton pbHauszentralheizungFossileEnergie;
		protected XNumericTextBox tbKostenHauszentralheizungErdLuftWasserwaermepumpe;
		protected XLabel lbKostenHauszentralheizungErdLuftWasserwaermepumpe;
		protected XLabel lbZuschussHauszentralheizungErdLuftWasserwaermepumpe;
		protected XNumericTextBox tbZuschussHauszentralheizungErdLuftWasserwaermepumpe;
		protected XNumericTextBox tbKostenHauszentralheizungFossileEnergie;
		protected XLabel lbKostenHauszentralheizungFossileEnergie;
		protected XLabel lbZuschussHauszentralheizungFossileEnergie;
		protected XNumericTextBox tbZuschussHauszentralheizungFossileEnergie;
		protected XButton pbHauszentralheizungSolar;
		protected XNumericTextBox tbKostenHauszentralheizungSolar;
		protected XLabel lbHauszentralheizungSolar;
		protected XLabel lbZuschussHauszentralheizungSolar;
		protected XNumericTextBox tbZuschussHauszentralheizungSolar;
		protected XButton pbHauszentralheizungBiomasse;
		protected XNumericTextBox tbKostenHauszentralheizungBiomasse;
		protected XLabel lbKOstenauszentralheizungBiomasse;
		protected XLabel lbZuschussHauszentralheizungBiomasse;
		protected XNumericTextBox tbZuschussHauszentralheizungBiomasse;
		protected XButton pbHauszentralheizungErneuerbareEnergie;
		protected XNumericTextBox tbKostenHauszentralheizungErneuerbareEnergie;
		protected XLabel lbKostenHauszentralheizungErneuerbareEnergie; 
		protected XLabel lbZuschussHauszentralheizungErneuerbareEnergie;
		protected XNumericTextBox tbZuschussHauszentralheizungErneuerbareEnergie; 
		protected XGroupBox gbSonstigeAnlagen;
		protected XButton pbSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
		protected XNumericTextBox tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
		protected XLabel lbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
		protected XLabel lbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
		protected XNumericTextBox tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
		protected XButton pbWohnraumlueftung;
		protected XNumericTextBox tbKostenWohnraumlueftung;
		protected XLabel lbKostenWohnraumlueftung;
		protected XLabel lbZuschussWohnraumlueftung;
		protected XNumericTextBox tbZuschussWohnraumlueftung;
		protected XButton pbEinbauKraftWaermeKopplung;
		protected XButton pbAnschlussFernwaerme;
		protected XNumericTextBox tbKostenEinbauKraftWaermeKopplung;
		protected XButton pbSonstigeAnlagenBasisErneuerbarerEnergie;
		protected XLabel lbKostenEinbauKraftWaermeKopplung;
		protected XLabel lbZuschussEinbauKraftWaermeKopplung;
		protected XNumericTextBox tbKostenAnschlussFernwaerme;
		protected XNumericTextBox tbZuschussEinbauKraftWaermeKopplung;
		protected XLabel lbKostenAnschlussFernwaerme;
		protected XLabel lbZuschussAnschlussFernwaerme;
		protected XNumericTextBox tbZuschussAnschlussFernwaerme;
		protected XNumericTextBox tbKostenSonstigeAnlagenBasisErneuerbarerEnergie;
		protected XLabel lbKostenSonstigeAnlagenBasisErneuerbarerEnergie;
		protected XLabel lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie;
		protected XNumericTextBox tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie;
		protected XButton pbRegenwassernutzung;
		protected XNumericTextBox tbKostenRegenwassernutzung;
		protected XLabel lbKostenRegenwassernutzung;
		protected XLabel lbZuschussRegenwassernutzung;
		protected XNumericTextBox tbZuschussRegenwassernutzung;
		protected XButton pbWarmwasserMechanischKontrollierteWohnraumlueftung;
		protected XNumericTextBox tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung;
		protected XLabel lbWarmwasserMechanischKontrollierteWohnraumlueftung;
		protected XLabel lbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung;
		protected XNumericTextBox tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung;
		protected XButton pbHauszentralheizungMechanischKontrollierteWohnraumlueftung;
		protected XNumericTextBox tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung;
		protected XLabel lbHauszentralheizungMechanischKontrollierteWohnraumlueftung;
		protected XLabel lbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung;
		protected XNumericTextBox tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung;
		#endregion
		/// <summary>
		/// Builds the designer controls only. Event handlers are attached later, in OnViewerLoad,
		/// and no model is touched here, so construction works before FoerderVorlage is set.
		/// </summary>
		public ctlFoerderVorlage_13_100101() {
			InitializeComponent();
			// tt lives outside the components container, so it is released when the control itself
			// is disposed.
			this.Disposed += delegate { tt.Dispose(); };
		}
		#region IViewerVorlage Member
		/// <summary>
		/// The control serves as its own IViewer.
		/// </summary>
		public IViewer Context {
			get { return this; }
		}
		/// <summary>
		/// Untyped so the interface can carry any template object. The getter refuses to hand out
		/// null and throws instead, so any path through Vorlage fails right away with this message
		/// when no model was assigned. The setter accepts null, which puts the control back into
		/// that failing state.
		/// </summary>
		public object FoerderVorlage {
			get { 
				if ( foerderVorlage == null ) {
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}
				return foerderVorlage; 
			}
			set { foerderVorlage = value; }
		}
		#endregion
		#region private: FoerderVorlage_13
		/// <summary>
		/// Casts with as: an assigned object of some other type yields null, and the first member
		/// access then throws a NullReferenceException without the explanatory message from
		/// FoerderVorlage.
		/// </summary>
		private FoerderVorlage_13 Vorlage {
			get { return FoerderVorlage as FoerderVorlage_13; }
		}
		/// <summary>
		/// Reads the total from the model only, so it must run after a subsidy has been stored in
		/// Vorlage; called earlier, it shows the previous total.
		/// </summary>
		public void Calculate() {
			tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
		}
		/// <summary>
		/// Example: with maximal 2000 and zuschuss 2500, the user sees the error with the formatted
		/// maximum, focus goes back to the box, and Vorlage keeps its old value. With zuschuss 2000
		/// the value passes, because only amounts strictly above the maximum are refused; it is
		/// stored and then Calculate runs.
		/// </summary>
		private void HandleZuschussAnschlussFernwaerme(decimal zuschuss, decimal maximal) {
			// The builder is filled only on the error path; for a valid amount it stays empty and
			// is discarded.
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für den Anschluß an Fernwärme darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Focus returns to the rejected box so it can be corrected. The return skips
				// storing, so neither the model nor the total changes.
				tbZuschussAnschlussFernwaerme.Focus();
				return;
			}
			Vorlage.ZuschussAnschlussFernwaerme = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same check-and-store sequence for the heat and power retrofit subsidy. An amount equal
		/// to the maximum is accepted.
		/// </summary>
		private void HandleZuschussEinbauKraftWaermeKopplung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für den Einbau einer Kraft-Wärme-Kopplung darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussEinbauKraftWaermeKopplung.Focus();
				return;
			}
			Vorlage.ZuschussEinbauKraftWaermeKopplung = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for the biomass heating subsidy. On rejection focus goes to the biomass
		/// subsidy box.
		/// </summary>
		private void HandleZuschussHauszentralheizungBiomasse(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Biomasseheizung darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungBiomasse.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungBiomasse = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Stores into the model's …ErdLuftWarmwasserWaermepumpe property, which is spelled
		/// differently from the box and the method name.
		/// </summary>
		private void HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Erd-, Luft-, Wärmepumpe darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for renewable-energy central heating.
		/// </summary>
		private void HandleZuschussHauszentralheizungErneuerbareEnergie(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Heizung auf Basis erneuerbarer Energie darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungErneuerbareEnergie.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungErneuerbareEnergie = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for fossil fuel central heating.
		/// </summary>
		private void HandleZuschussHauszentralheizungFossileEnergie(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Heizung auf Basis fossiler Energie darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungFossileEnergie.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungFossileEnergie = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for the heat pump and ventilation combination used as central heating. Its
		/// message text matches the hot water variant below, so only the focused box tells the two
		/// apart.
		/// </summary>
		private void HandleZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Kombianlage Wärmepumpe und einer mechanisch kontrollierten Wohnraumlüftung darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for solar-assisted heating.
		/// </summary>
		private void HandleZuschussHauszentralheizungSolar(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine solarunterstützte Heizung darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussHauszentralheizungSolar.Focus();
				return;
			}
			Vorlage.ZuschussHauszentralheizungSolar = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for the rainwater system.
		/// </summary>
		private void HandleZuschussRegenwassernutzung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Regenwassernutzungsanlage darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussRegenwassernutzung.Focus();
				return;
			}
			Vorlage.ZuschussRegenwassernutzung = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Stores into ZuschussSonstigeAnlagenErneuerbarerEnergie, the same model property that
		/// pbSonstigeAnlagenBasisErneuerbarerEnergie_Click writes.
		/// </summary>
		private void HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Anlage auf Basis erneuerbarer Energie als ausschließliches Zentralheizungssystem darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Focus();
				return;
			}
			Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for a renewable system that is not the only central heating.
		/// </summary>
		private void HandleZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Anlage auf Basis erneuerbare Energie als nicht ausschließliches Zentralheizungssystem darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Focus();
				return;
			}
			Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for the hot water heat pump and ventilation combination.
		/// </summary>
		private void HandleZuschussWarmwasserMechanischKontrollierteWohnraumlueftung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für eine Kombianlage Wärmepumpe und einer mechanisch kontrollierten Wohnraumlüftung darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Focus();
				return;
			}
			Vorlage.ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for solar hot water.
		/// </summary>
		private void HandleZuschussWarmwasserSolar(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für Warmwasseraufbereitung mittels Solaranlage darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussWarmwasserSolar.Focus();
				return;
			}
			Vorlage.ZuschussWarmwasserSolar = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Same sequence for heat pump hot water. It stores into ZuschussWarmwasserWaermepumpe and
		/// focuses that box on rejection.
		/// </summary>
		private void HandleZuschussWarmwasserWarmwasserWaermepumpe(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss für Warmwasseraufbereitung mittels Wärmepumpe darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussWarmwasserWaermepumpe.Focus();
				return;
			}
			Vorlage.ZuschussWarmwasserWaermepumpe = zuschuss;
			Calculate();
		}
		/// <summary>
		/// Unlike the other checks, this message names no measure, so the focused ventilation box
		/// is the only hint to which limit was exceeded.
		/// </summary>
		private void HandleZuschussWohnraumlueftung(decimal zuschuss, decimal maximal) {
			StringBuilder sb = new StringBuilder();
			if ( zuschuss > maximal ) {
				sb.Append("Der Zuschuss darf maximal ");
				sb.Append(Format.Betrag(maximal, 2));
				sb.Append(" EUR betragen!");
				MessageBox.Show(sb.ToString(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbZuschussWohnraumlueftung.Focus();
				return;
			}
			Vorlage.ZuschussWohnraumlueftung = zuschuss;
			Calculate();
		}
		#endregion
		#region IViewer Member
		/// <summary>
		/// Pushes the model into the form in three steps: all costs, then all subsidies, then the
		/// total. It always returns true, and it throws through Vorlage if no model has been
		/// assigned.
		/// </summary>
		public bool OnViewerActivate() {
			tbKostenAnschlussFernwaerme.Value = Vorlage.KostenAnschlussFernwaerme;
			tbKostenEinbauKraftWaermeKopplung.Value = Vorlage.KostenEinbauKraftWaermeKopplung;
			tbKostenHauszentralheizungBiomasse.Value = Vorlage.KostenHauszentralheizungBiomasse;
			tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value = Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe;
			tbKostenHauszentralheizungErneuerbareEnergie.Value = Vorlage.KostenHauszentralheizungErneuerbareEnergie;
			tbKostenHauszentralheizungFossileEnergie.Value = Vorlage.KostenHauszentralheizungFossileEnergie;
			tbKostenHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value = Vorlage.KostenHauszentralheizungMechanischKontrollierteWohnraumlueftung;
			tbKostenHauszentralheizungSolar.Value = Vorlage.KostenHauszentralheizungSolar;
			tbKostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value = Vorlage.KostenSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
			tbKostenRegenwassernutzung.Value = Vorlage.KostenRegenwassernutzung;
			tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value = Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie;
			tbKostenWarmwasserMechanischKontrollierteWohnraumlueftung.Value = Vorlage.KostenWarmwasserMechanischKontrollierteWohnraumlueftung;
			tbKostenWarmwasserSolar.Value = Vorlage.KostenWarmwasserSolar;
			tbKostenWarmwasserWaermepumpe.Value = Vorlage.KostenWarmwasserWaermepumpe;
			tbKostenWohnraumlueftung.Value = Vorlage.KostenWohnraumlueftung;

			// Subsidies come straight from the model here and skip the maximum check done by the
			// HandleZuschuss methods.
			tbZuschussAnschlussFernwaerme.Value = Vorlage.ZuschussAnschlussFernwaerme;
			tbZuschussEinbauKraftWaermeKopplung.Value = Vorlage.ZuschussEinbauKraftWaermeKopplung;
			tbZuschussHauszentralheizungBiomasse.Value = Vorlage.ZuschussHauszentralheizungBiomasse;
			tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
			tbZuschussHauszentralheizungErneuerbareEnergie.Value = Vorlage.ZuschussHauszentralheizungErneuerbareEnergie;
			tbZuschussHauszentralheizungFossileEnergie.Value = Vorlage.ZuschussHauszentralheizungFossileEnergie;
			tbZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung.Value = Vorlage.ZuschussHauszentralheizungMechanischKontrollierteWohnraumlueftung;
			tbZuschussHauszentralheizungSolar.Value = Vorlage.ZuschussHauszentralheizungSolar;
			tbZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung.Value = Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergieNichtZentralheizung;
			tbZuschussRegenwassernutzung.Value = Vorlage.ZuschussRegenwassernutzung;
			tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie;
			tbZuschussWarmwasserMechanischKontrollierteWohnraumlueftung.Value = Vorlage.ZuschussWarmwasserMechanischKontrollierteWohnraumlueftung;
			tbZuschussWarmwasserSolar.Value = Vorlage.ZuschussWarmwasserSolar;
			tbZuschussWarmwasserWaermepumpe.Value = Vorlage.ZuschussWarmwasserWaermepumpe;
			tbZuschussWohnraumlueftung.Value = Vorlage.ZuschussWohnraumlueftung;

			// The total is recomputed after the boxes are filled, so it reflects the model even
			// when no subsidy was recalculated in this session.
			Calculate();
			return true;
		}
		/// <summary>
		/// Validate runs before IsValid is read, so the returned flag is taken only after
		/// validation has run on the current model.
		/// </summary>
		public bool OnViewerDeactivate() {
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		#endregion
	}
}
