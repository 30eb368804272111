/*
 * Binds one subsidy template to a form of read-only amount boxes, a subsidy-level combo box,
 * grant/loan radio buttons and an extra-subsidy check box. OnViewerLoad fills every control from
 * the template's OekoVorlage_2 part and only then attaches the change handlers. Each handler
 * writes the changed input into the template, then refreshes the dependent fields from the
 * template's getters. SetPanel, SetRbValues and SetChkValues hold the display rules, so load and
 * the handlers share the same logic.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// The host hands over the template through FoerderVorlage, then calls OnViewerLoad once; the
	/// Activate and Deactivate hooks carry no logic of their own.
	/// </summary>
	public class ctlFoerderVorlage_22_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Set by the host; Vorlage casts it to FoerderVorlage_22, so any other type throws
		/// InvalidCastException on first use.
		/// </summary>
		private object fvorlage;

		/// <summary>
		/// Created by the field initializer rather than added to components, so Dispose releases it
		/// on its own.
		/// </summary>
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// InitializeComponent never assigns this container, which is why Dispose checks it for
		/// null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected XNumericTextBox tbRate;
		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.Label lbMaxFoerderbetrag;
		protected XNumericTextBox tbBaukosten;
		protected XLabel lbBaukosten;
		protected XNumericTextBox tbZusatzfoerderung;
		protected CheckBox chkZusatzfoerderung;
		protected System.Windows.Forms.GroupBox gbFD;
		protected XLabel lbRate;
		protected XNumericTextBox tbLaufzeit;
		private XLabel lbLaufzeit;
		protected XNumericTextBox tbBetragFD;
		private XLabel lbBetragFD;
		protected System.Windows.Forms.GroupBox gbEz;
		protected XNumericTextBox tbEinmalzuschuss;
		private XLabel lbBetragEZ;
		protected System.Windows.Forms.Panel panelAuswahl;
		protected System.Windows.Forms.RadioButton rbFoerderdarlehen;
		protected System.Windows.Forms.RadioButton rbEinmalzuschuss;
		protected XComboBox cboFoerderhoehe;
		protected XLabel lbFoerderhoehe;
		public ctlFoerderVorlage_22_090101()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.

			InitializeComponent();
		}

		/// <summary>
		/// The host receives this same control as its viewer, so no wrapper object sits between
		/// them.
		/// </summary>
		public IViewer Context {get {return this;}}

		/// <summary>
		/// A plain pass-through with no check; the type is tested only later, when Vorlage casts
		/// it.
		/// </summary>
		public object FoerderVorlage
		{
			get {return fvorlage;}
			set {fvorlage = value;}
		}

		/// <summary>
		/// Every read and write goes through this cast, so FoerderVorlage must be set before
		/// OnViewerLoad runs.
		/// </summary>
		private OekoVorlage_2 Vorlage
		{
			get {return ((FoerderVorlage_22)FoerderVorlage).OekoVorlage_2;}
		}

		/// <summary>
		/// Always returns true and changes nothing, so activation never depends on the template's
		/// state.
		/// </summary>
		public bool OnViewerActivate()
		{
			return true;
		}

		/// <summary>
		/// Always returns true without saving anything; every edit has already been written into
		/// the template by the change handlers.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerLoad()
		{
			// SetToolTip replaces any earlier text for a control, so loading again does not stack
			// tooltips.
			this.SetTooltip();

			// DataSource and members are set before SelectedValue so the stored Id can be matched
			// to an item.
			cboFoerderhoehe.DataSource = Vorlage.FoerderungList;
			cboFoerderhoehe.DisplayMember = "Bezeichnung";
			cboFoerderhoehe.ValueMember = "Id";
			cboFoerderhoehe.SelectedValue = Vorlage.Foerderung;
			
			// Both buttons are set explicitly; because they share panelAuswahl, checking one also
			// clears the other, and no handler is attached yet.
			rbEinmalzuschuss.Checked = !Vorlage.Foerderdarlehen;
			rbFoerderdarlehen.Checked = Vorlage.Foerderdarlehen;

			// SetPanel may force the grant button for low levels, but the loan handler is not yet
			// attached, so the next line writes the forced choice back into the template by hand.
			// Example: level 2 with a stored loan leaves the grant checked and sets
			// Foerderdarlehen to false.
			this.SetPanel();
			Vorlage.Foerderdarlehen = rbFoerderdarlehen.Checked;

			// Assigned while TextChanged is still unwired, so the stored costs are not written
			// back into the template.
			tbBaukosten.Value = Vorlage.Baukosten;
			// The maximum is a third of the costs, e.g. 90000 gives 30000, formatted to two
			// decimals.
			lbMaxFoerderbetrag.Text = String.Format("max. Förderbetrag: {0}", Format.Betrag(Vorlage.Baukosten/3, 2));
			// SetChkValues and SetRbValues read the template, so they run only after the level,
			// mode and check state above are settled.
			chkZusatzfoerderung.Checked = Vorlage.Zusatzfoerderung;
			this.SetChkValues();
			this.SetRbValues();

			// Attached last so that the assignments above neither write back into the template nor
			// trigger extra recalculation.
			tbBaukosten.TextChanged += new EventHandler(this.tbBaukosten_TextChanged);
			cboFoerderhoehe.SelectedIndexChanged += new EventHandler(this.cboFoerderhoehe_SelectedIndexChanged);
			rbFoerderdarlehen.CheckedChanged += new EventHandler(this.rbFoerderdarlehen_CheckedChanged);
			chkZusatzfoerderung.CheckedChanged += new EventHandler(this.chkZusatzfoerderung_CheckedChanged);

			return true;
		}

		/// <summary>
		/// Shared by OnViewerLoad and the check box handler, so both show the same amount for the
		/// same template state.
		/// </summary>
		private void SetChkValues()
		{
			// When the extra subsidy is off, the box shows zero instead of a computed amount.
			if(Vorlage.Zusatzfoerderung)
				tbZusatzfoerderung.Value = Vorlage.GetZusatzfoerderung();
			else
				tbZusatzfoerderung.Value = 0.0M;
		}

		/// <summary>
		/// Exactly one group box is enabled; the other one's fields are zeroed so no stale amounts
		/// stay visible.
		/// </summary>
		private void SetRbValues()
		{
			// Branches on the template flag, not on the radio button, so the template must already
			// hold the current choice when this runs.
			if(Vorlage.Foerderdarlehen)
			{
				gbFD.Enabled = true;
				// GetFoerderHoehe feeds whichever box matches the mode, the loan amount here and
				// the one-time grant in the other branch.
				tbBetragFD.Value = Vorlage.GetFoerderHoehe();
				tbLaufzeit.Value = Vorlage.Laufzeit;
				tbRate.Value = Vorlage.GetRate();

				tbEinmalzuschuss.Value = 0.0M;
				gbEz.Enabled = false; 
			}
			else
			{
				gbEz.Enabled = true; 
				gbFD.Enabled = false;

				tbBetragFD.Value = 0.0M;
				tbLaufzeit.Value = 0.0M;
				tbRate.Value = 0.0M;

				tbEinmalzuschuss.Value = Vorlage.GetFoerderHoehe();
			}
		}

		private void SetTooltip()
		{
			tt.SetToolTip(tbBaukosten, "Höhe der Baukosten");
			tt.SetToolTip(cboFoerderhoehe, "Höhe der Förderung pro m²");
			tt.SetToolTip(rbEinmalzuschuss, "Förderung in Form eines Einmalzuschusses");
			tt.SetToolTip(rbFoerderdarlehen, "Förderung in Form eines Darlehens");

			tt.SetToolTip(tbEinmalzuschuss, "Höhe des Einmalzuschusses");
			tt.SetToolTip(tbBetragFD, "Höhe des Darlehens");
			tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren für das Darlehen");
			tt.SetToolTip(tbRate, "Höhe der Rate für das Darlehen");

			tt.SetToolTip(chkZusatzfoerderung, "erhöhte Förderung");
			tt.SetToolTip(tbZusatzfoerderung, "Höhe der Förderung");
		}
		
		private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is the Id from ValueMember; the unboxing cast throws if it is not an
			// int.
			Vorlage.Foerderung = (int)cboFoerderhoehe.SelectedValue;
			// SetPanel may check the grant button, which unchecks the loan button and runs its
			// handler, storing Foerderdarlehen as false before SetRbValues reads it.
			this.SetPanel();
			this.SetRbValues();
		}

		/// <summary>
		/// Sets only the controls and never writes the template itself; the template is updated
		/// through the loan handler once it is wired, or by the explicit assignment in
		/// OnViewerLoad. Levels above 2 re-enable the panel but keep the current selection.
		/// </summary>
		private void SetPanel()
		{
			// Levels 2 and below allow only the one-time grant, so the choice is forced and
			// locked.
			if(Vorlage.Foerderung <= 2)
			{
				rbEinmalzuschuss.Checked = true;
				panelAuswahl.Enabled = false;
			}
			else
				panelAuswahl.Enabled = true;
		}

		/// <summary>
		/// When the grant button is chosen, rbFoerderdarlehen.Checked is false, so the template
		/// switches to grant mode.
		/// </summary>
		private void rbFoerderdarlehen_CheckedChanged(object sender, EventArgs e)
		{
			// Only the loan button is wired; since the two buttons share a panel, its
			// CheckedChanged fires for both selections.
			Vorlage.Foerderdarlehen = rbFoerderdarlehen.Checked;
			this.SetRbValues();
		}

		private void chkZusatzfoerderung_CheckedChanged(object sender, EventArgs e)
		{
			// Only the flag is written here; SetChkValues then asks the template for the amount.
			Vorlage.Zusatzfoerderung = chkZusatzfoerderung.Checked;
			this.SetChkValues();
		}

		private void tbBaukosten_TextChanged(object sender, EventArgs e)
		{
			// Runs on every text change, so the maximum and the grant or loan figures follow each
			// keystroke.
			Vorlage.Baukosten = tbBaukosten.Value;
			// Uses the same third-of-costs formula as OnViewerLoad; the two lines must be changed
			// together to stay in step.
			lbMaxFoerderbetrag.Text = String.Format("max. Förderbetrag: {0}", Format.Betrag(Vorlage.Baukosten/3, 2));
			this.SetRbValues();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not during
			// finalisation.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				// Disposed only on an explicit Dispose, together with the designer container.
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbMaxFoerderbetrag = new System.Windows.Forms.Label();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkZusatzfoerderung = new System.Windows.Forms.CheckBox();
			this.gbFD = new System.Windows.Forms.GroupBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbEz = new System.Windows.Forms.GroupBox();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetragEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panelAuswahl = new System.Windows.Forms.Panel();
			this.rbFoerderdarlehen = new System.Windows.Forms.RadioButton();
			this.rbEinmalzuschuss = new System.Windows.Forms.RadioButton();
			this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.gbFD.SuspendLayout();
			this.gbEz.SuspendLayout();
			this.panelAuswahl.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(108, 64);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 18;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new Decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbMaxFoerderbetrag);
			this.gb.Controls.Add(this.tbBaukosten);
			this.gb.Controls.Add(this.lbBaukosten);
			this.gb.Controls.Add(this.tbZusatzfoerderung);
			this.gb.Controls.Add(this.chkZusatzfoerderung);
			this.gb.Controls.Add(this.gbFD);
			this.gb.Controls.Add(this.gbEz);
			this.gb.Controls.Add(this.panelAuswahl);
			this.gb.Controls.Add(this.cboFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(384, 228);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbMaxFoerderbetrag
			// 
			this.lbMaxFoerderbetrag.Location = new System.Drawing.Point(184, 10);
			this.lbMaxFoerderbetrag.Name = "lbMaxFoerderbetrag";
			this.lbMaxFoerderbetrag.Size = new System.Drawing.Size(178, 23);
			this.lbMaxFoerderbetrag.TabIndex = 3;
			this.lbMaxFoerderbetrag.Text = "max. Förderbetrag: ";
			this.lbMaxFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.AllowNegativNumbers = false;
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
																3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(82, 12);
			this.tbBaukosten.MaxLength = 9;
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.Size = new System.Drawing.Size(96, 20);
			this.tbBaukosten.TabIndex = 2;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = new Decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// lbBaukosten
			// 
			this.lbBaukosten.Location = new System.Drawing.Point(7, 10);
			this.lbBaukosten.Name = "lbBaukosten";
			this.lbBaukosten.Size = new System.Drawing.Size(69, 23);
			this.lbBaukosten.TabIndex = 1;
			this.lbBaukosten.Text = "Baukosten";
			this.lbBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZusatzfoerderung
			// 
			this.tbZusatzfoerderung.AllowNegativNumbers = false;
			this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
			this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
			this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
			this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.Location = new System.Drawing.Point(272, 196);
			this.tbZusatzfoerderung.MaxLength = 9;
			this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
			this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzfoerderung.NumberDigits = 9;
			this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.ReadOnly = true;
			this.tbZusatzfoerderung.Size = new System.Drawing.Size(100, 20);
			this.tbZusatzfoerderung.TabIndex = 20;
			this.tbZusatzfoerderung.TabStop = false;
			this.tbZusatzfoerderung.Text = "0,00";
			this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzfoerderung.Value = new Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// chkZusatzfoerderung
			// 
			this.chkZusatzfoerderung.Location = new System.Drawing.Point(10, 190);
			this.chkZusatzfoerderung.Name = "chkZusatzfoerderung";
			this.chkZusatzfoerderung.Size = new System.Drawing.Size(248, 32);
			this.chkZusatzfoerderung.TabIndex = 19;
			this.chkZusatzfoerderung.Text = "Zusatzförderung für zusätzliche Ver- besserungen (20 € / m² )";
			// 
			// gbFD
			// 
			this.gbFD.Controls.Add(this.tbRate);
			this.gbFD.Controls.Add(this.lbRate);
			this.gbFD.Controls.Add(this.tbLaufzeit);
			this.gbFD.Controls.Add(this.lbLaufzeit);
			this.gbFD.Controls.Add(this.tbBetragFD);
			this.gbFD.Controls.Add(this.lbBetragFD);
			this.gbFD.Location = new System.Drawing.Point(164, 92);
			this.gbFD.Name = "gbFD";
			this.gbFD.Size = new System.Drawing.Size(214, 92);
			this.gbFD.TabIndex = 12;
			this.gbFD.TabStop = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(8, 62);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(76, 23);
			this.lbRate.TabIndex = 17;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(108, 40);
			this.tbLaufzeit.MaxLength = 9;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(38, 20);
			this.tbLaufzeit.TabIndex = 16;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(8, 38);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(84, 23);
			this.lbLaufzeit.TabIndex = 15;
			this.lbLaufzeit.Text = "Laufzeit (Jahre)";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetragFD
			// 
			this.tbBetragFD.AllowNegativNumbers = false;
			this.tbBetragFD.CurrencyDecimalDigits = 2;
			this.tbBetragFD.CurrencyDecimalSeparator = ",";
			this.tbBetragFD.CurrencyGroupSeparator = ".";
			this.tbBetragFD.CurrencyGroupSizes = new int[] {
															   3};
			this.tbBetragFD.ForeColor = System.Drawing.Color.Black;
			this.tbBetragFD.Location = new System.Drawing.Point(108, 16);
			this.tbBetragFD.MaxLength = 9;
			this.tbBetragFD.Name = "tbBetragFD";
			this.tbBetragFD.NegativeColor = System.Drawing.Color.Red;
			this.tbBetragFD.NumberDigits = 9;
			this.tbBetragFD.PositiveColor = System.Drawing.Color.Black;
			this.tbBetragFD.ReadOnly = true;
			this.tbBetragFD.Size = new System.Drawing.Size(100, 20);
			this.tbBetragFD.TabIndex = 14;
			this.tbBetragFD.TabStop = false;
			this.tbBetragFD.Text = "0,00";
			this.tbBetragFD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetragFD.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbBetragFD
			// 
			this.lbBetragFD.Location = new System.Drawing.Point(8, 14);
			this.lbBetragFD.Name = "lbBetragFD";
			this.lbBetragFD.Size = new System.Drawing.Size(76, 23);
			this.lbBetragFD.TabIndex = 13;
			this.lbBetragFD.Text = "Betrag";
			this.lbBetragFD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbEz
			// 
			this.gbEz.Controls.Add(this.tbEinmalzuschuss);
			this.gbEz.Controls.Add(this.lbBetragEZ);
			this.gbEz.Location = new System.Drawing.Point(8, 92);
			this.gbEz.Name = "gbEz";
			this.gbEz.Size = new System.Drawing.Size(154, 92);
			this.gbEz.TabIndex = 9;
			this.gbEz.TabStop = false;
			// 
			// tbEinmalzuschuss
			// 
			this.tbEinmalzuschuss.AllowNegativNumbers = false;
			this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
			this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
			this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
			this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(62, 20);
			this.tbEinmalzuschuss.MaxLength = 9;
			this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
			this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbEinmalzuschuss.NumberDigits = 9;
			this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.ReadOnly = true;
			this.tbEinmalzuschuss.Size = new System.Drawing.Size(88, 20);
			this.tbEinmalzuschuss.TabIndex = 11;
			this.tbEinmalzuschuss.TabStop = false;
			this.tbEinmalzuschuss.Text = "0,00";
			this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinmalzuschuss.Value = new Decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// lbBetragEZ
			// 
			this.lbBetragEZ.Location = new System.Drawing.Point(6, 18);
			this.lbBetragEZ.Name = "lbBetragEZ";
			this.lbBetragEZ.Size = new System.Drawing.Size(50, 23);
			this.lbBetragEZ.TabIndex = 10;
			this.lbBetragEZ.Text = "Betrag";
			this.lbBetragEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelAuswahl
			// 
			this.panelAuswahl.Controls.Add(this.rbFoerderdarlehen);
			this.panelAuswahl.Controls.Add(this.rbEinmalzuschuss);
			this.panelAuswahl.Location = new System.Drawing.Point(8, 60);
			this.panelAuswahl.Name = "panelAuswahl";
			this.panelAuswahl.Size = new System.Drawing.Size(350, 28);
			this.panelAuswahl.TabIndex = 6;
			// 
			// rbFoerderdarlehen
			// 
			this.rbFoerderdarlehen.Location = new System.Drawing.Point(162, 2);
			this.rbFoerderdarlehen.Name = "rbFoerderdarlehen";
			this.rbFoerderdarlehen.Size = new System.Drawing.Size(104, 24);
			this.rbFoerderdarlehen.TabIndex = 8;
			this.rbFoerderdarlehen.Text = "Förderdarlehen";
			// 
			// rbEinmalzuschuss
			// 
			this.rbEinmalzuschuss.Location = new System.Drawing.Point(2, 2);
			this.rbEinmalzuschuss.Name = "rbEinmalzuschuss";
			this.rbEinmalzuschuss.Size = new System.Drawing.Size(104, 24);
			this.rbEinmalzuschuss.TabIndex = 7;
			this.rbEinmalzuschuss.Text = "Einmalzuschuss";
			// 
			// cboFoerderhoehe
			// 
			this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderhoehe.Location = new System.Drawing.Point(82, 33);
			this.cboFoerderhoehe.Name = "cboFoerderhoehe";
			this.cboFoerderhoehe.Size = new System.Drawing.Size(290, 21);
			this.cboFoerderhoehe.TabIndex = 5;
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.Location = new System.Drawing.Point(7, 34);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(69, 23);
			this.lbFoerderhoehe.TabIndex = 4;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_22_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_22_090101";
			this.Size = new System.Drawing.Size(390, 234);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gbFD.ResumeLayout(false);
			this.gbFD.PerformLayout();
			this.gbEz.ResumeLayout(false);
			this.gbEz.PerformLayout();
			this.panelAuswahl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
