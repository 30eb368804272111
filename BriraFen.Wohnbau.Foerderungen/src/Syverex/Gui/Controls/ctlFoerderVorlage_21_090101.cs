/*
 * A Windows Forms panel that shows and edits one renovation subsidy template, held as the shared
 * `vorlage` object and read through `Vorlage`. `OnViewerLoad` must run first. It fills the three
 * combo boxes from lists on the template and then attaches the change handlers. `OnViewerActivate`
 * copies the template's stored values into the controls and refreshes the dependent labels and
 * results. After that, each handler writes the edited value back into the template and recomputes
 * the rate, subsidy and burden fields. `OnViewerDeactivate` validates the template and decides
 * whether the panel may be left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_21_090101 : UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		#region private Felder
		#region Designer
		private System.ComponentModel.IContainer components;
		#endregion
		/// <summary>
		/// Holds whatever object is assigned through `FoerderVorlage`. Every calculation and
		/// handler reaches it through `Vorlage`, so they all require it to be a
		/// `FoerderVorlage_21`.
		/// </summary>
		protected object vorlage = null;
		#endregion
		#region geschuetzte Felder
		protected XLabel lbMaxFoerderhohe;
		private XLabel lbEinmalzuschuss;
		protected XComboBox cboFoerderHoeheThermisch;
		protected CheckBox chkZiviltechniker;
		protected XComboBox cboMaxFoerderBetrag;
		protected XNumericTextBox tbBelastung;
		protected XNumericTextBox tbEinmalzuschuss;
		private XLabel lbBelastung;
		protected XLabel lbGesamtfoerderhoehe;
		protected PictureBox picBox;
		private XLabel lbFoerderhoeheThermisch;
		protected XNumericTextBox tbZuschuss;
		private XLabel lbZuschuss;
		private XGroupBox gbThermisch;
		protected CheckBox chkUmweltfreundlich;
		protected XNumericTextBox tbRate;
		private XLabel lbRate;
		protected XButton pbZinssatz;
		protected XNumericTextBox tbZinssatz;
		private XGroupBox gb;
		private XLabel lbZinssatz;
		protected XButton pbLaufzeit;
		protected XNumericTextBox tbLaufzeit;
		private XLabel lbLaufzeit;
		private XLabel lbSanierung;
		protected XNumericTextBox tbDarlehen;
		private XLabel lbDarlehen;
		protected XNumericTextBox tbBelastungThermisch;
		protected XComboBox cboLaufzeitThermisch;
		private XLabel lbBelastungThermisch;
		private XLabel lbLaufzeitThermisch;
		protected XNumericTextBox tbZuschussThermisch;
		private XLabel lbZuschussThermisch;
		protected XNumericTextBox tbRateThermisch;
		private XLabel lbRateThermisch;
		#endregion
		#region öffentliche Felder
		protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		#endregion
		#region Konstruktion/Destruktion
		/// <summary>
		/// Der Konstruktor dieser Klasse
		/// </summary>
		public ctlFoerderVorlage_21_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region öffentliche Properties
		public System.Object FoerderVorlage
		{
			get { return this.vorlage; }
			set { this.vorlage = value; }
		}
		/// <summary>
		/// gibt die gesetzte Förderung-Instanz zurück
		/// </summary>
		public FoerderVorlage_21 Vorlage
		{
			// The `as` cast yields null when the stored object is of another type, so callers of
			// `Vorlage` get null rather than a cast exception.
			get { return (FoerderVorlage as FoerderVorlage_21); }
		}
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			// The panel acts as its own viewer context.
			get { return this; }
		}
		#endregion
		#region öffentliche Methoden
		/// <summary>
		/// rechnet die Werte für den Ampelkredit neu
		/// </summary>
		public void Calculate()
		{
			// Burden is rate minus subsidy. For example, a rate of 400,00 and a subsidy of 150,00
			// give 250,00. The results depend on whatever template values the handlers stored
			// before this call.
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();
		}

		public void CalculateThermisch()
		{
			// Same subtraction for the thermal section. `SetControlsThermisch` calls this only
			// while that section is visible, but the term handler calls it either way.
			tbRateThermisch.Value = Vorlage.GetRateThermisch();
			tbZuschussThermisch.Value = Vorlage.GetZuschussThermisch();
			tbBelastungThermisch.Value = Vorlage.GetRateThermisch() - Vorlage.GetZuschussThermisch();
		}
		#endregion
		#region Eventhandling
		public virtual bool OnViewerActivate()
		{
			// Setting `SelectedValue` can raise the `SelectedIndexChanged` handlers attached in
			// `OnViewerLoad`, and those write the same value back and recompute.
			// `SetControlsThermisch` comes last because it also sets the one-off grant field and
			// the thermal results.
			cboMaxFoerderBetrag.SelectedValue = Vorlage.CurrentFoerderbetrag;
			cboFoerderHoeheThermisch.SelectedValue = Vorlage.CurrentFoerderThermisch;
			cboLaufzeitThermisch.SelectedValue = Vorlage.CurrentLaufzeitThermisch;
			tbDarlehen.Value = Vorlage.Darlehensbetrag;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbZinssatz.Value = Vorlage.Zinssatz;
			// Repeats the three assignments of `Calculate` directly.
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetRate() - Vorlage.GetZuschuss();
			chkUmweltfreundlich.Checked = Vorlage.Umweltfreundlich;
			SetChkZiviltechniker();
			SetlbGesamtfoerderhoehe();
			SetlbMaxFoerderhoehe();
			SetControlsThermisch();
			return true;
		}
		/// <returns>wird der Sender verlassen</returns>
		public bool OnViewerDeactivate()
		{
			// `Validate` must run before `IsValid` is read. A false result keeps the user on this
			// panel.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		public virtual bool OnViewerLoad()
		{
			SetToolTips();
			// Each `DataSource` is set before the display and value members. The handlers later
			// unbox `SelectedValue` to int, so `Id` and `Tag` must hold int values.
			cboMaxFoerderBetrag.DataSource = Vorlage.Foerderbetraege.List;
			cboMaxFoerderBetrag.DisplayMember = "Name";
			cboMaxFoerderBetrag.ValueMember = "Id";
			cboFoerderHoeheThermisch.DataSource = Vorlage.ThermischBetraege.List;
			cboFoerderHoeheThermisch.DisplayMember = "Name";
			cboFoerderHoeheThermisch.ValueMember = "Id";
			cboLaufzeitThermisch.DataSource = Vorlage.LaufzeitThermisch;
			cboLaufzeitThermisch.DisplayMember = "Text";
			cboLaufzeitThermisch.ValueMember = "Tag";
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// Handlers are attached only after the combo boxes are bound, so binding cannot
			// trigger them. If this method ran twice, each handler would run twice per change.
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
			pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
			cboFoerderHoeheThermisch.SelectedIndexChanged += new EventHandler(cboFoerderHoeheThermisch_SelectedIndexChanged);
			cboLaufzeitThermisch.SelectedIndexChanged += new EventHandler(cboLaufzeitThermisch_SelectedIndexChanged);
			cboMaxFoerderBetrag.SelectedIndexChanged += new EventHandler(cboMaxFoerderBetrag_SelectedIndexChanged);
			chkZiviltechniker.CheckedChanged += new EventHandler(chkZiviltechniker_CheckedChanged);
			chkUmweltfreundlich.CheckedChanged += new EventHandler(chkUmweltfreundlich_CheckedChanged);
			return true;
		}
		/// <summary>
		/// Eventhandler des Events cboFoerderHoeheThermisch.SelectedIndexChanged
		/// </summary>
		protected void cboFoerderHoeheThermisch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Needs a selected item. Unboxing a null `SelectedValue` to int throws.
			Vorlage.CurrentFoerderThermisch = (int) cboFoerderHoeheThermisch.SelectedValue;
			// The chosen thermal level decides whether the thermal fields are visible and what
			// they show.
			SetControlsThermisch();
}
		/// <summary>
		/// Eventhandler des Events cboLaufzeitThermisch.SelectedIndexChanged
		/// </summary>
		protected virtual void cboLaufzeitThermisch_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the thermal results depend on this term, so the main calculation is left alone.
			Vorlage.CurrentLaufzeitThermisch = (int) cboLaufzeitThermisch.SelectedValue;
			CalculateThermisch();
		}
		/// <summary>
		/// Eventhandler des Events cboMaxFoerderBetrag.SelectedIndexChanged
		/// </summary>
		protected void cboMaxFoerderBetrag_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The checkbox and the maximum label depend on the chosen amount, so they are
			// refreshed before `Calculate`.
			Vorlage.CurrentFoerderbetrag = (int) cboMaxFoerderBetrag.SelectedValue;
			SetChkZiviltechniker();
			SetlbMaxFoerderhoehe();
			Calculate();
		}
		/// <summary>
		/// Eventhandler des Events chkUmweltfreundlich.CheckedChanged
		/// </summary>
		protected void chkUmweltfreundlich_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored first because the label and the one-off grant below read the
			// template afterwards.
			Vorlage.Umweltfreundlich = chkUmweltfreundlich.Checked;
			SetlbGesamtfoerderhoehe();
			// `FoerderBetrag` is overwritten with the thermal amount before the grant is read.
			// Unlike `SetControlsThermisch`, this takes the field's value from
			// `GetEinmalZuschuss`.
			Vorlage.FoerderBetrag = Vorlage.FoerderBetragThermisch;
			tbEinmalzuschuss.Value = Vorlage.GetEinmalZuschuss();
		}
		/// <summary>
		/// Eventhandler des Events chkZiviltechniker.CheckedChanged
		/// </summary>
		protected void chkZiviltechniker_CheckedChanged(object sender, EventArgs e)
		{
			// The planning flag can change the maximum label and the result, so both are
			// refreshed.
			Vorlage.PlanungZiviltechniker = chkZiviltechniker.Checked;
			SetlbMaxFoerderhoehe();
			Calculate();
		}
		protected void pbLaufzeit_Click(object sender, EventArgs e)
		{
			// Resets the term to the reference-date default. The template is updated only through
			// `tbLaufzeit_TextChanged`, if setting `Value` raises it.
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitSanierung;
		}
		protected void pbZinssatz_Click(object sender, EventArgs e)
		{
			// Same for the interest rate, which `tbZinssatz_TextChanged` stores and recomputes.
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzSanierung;
		}
		/// <summary>
		/// Eventhandler des Events tbDarlehen.TextChanged
		/// </summary>
		protected void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Darlehensbetrag = tbDarlehen.Value;
			Calculate();
		}
		/// <summary>
		/// Eventhandler des Events tbLaufzeit.TextChanged
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast truncates. The box shows no decimals, but a value of 12,9 would be stored
			// as 12.
			Vorlage.Laufzeit = (int) tbLaufzeit.Value;
			Calculate();
		}
		/// <summary>
		/// Eventhandler des Events tbZinssatz.TextChanged
		/// </summary>
		protected void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			// The rate box keeps three decimals, and all of them go into the template unchanged.
			Vorlage.Zinssatz = tbZinssatz.Value;
			Calculate();
		}
		#endregion
		#region geschuetzte Methoden
		protected void SetChkZiviltechniker()
		{
			// The checkbox is offered only for amount Id 1. For other amounts it is hidden, but
			// `PlanungZiviltechniker` keeps its previous value.
			if (Vorlage.CurrentFoerderbetrag == 1)
			{
				chkZiviltechniker.Visible = true;
				chkZiviltechniker.Checked = Vorlage.PlanungZiviltechniker;
			}
			else
			{
				chkZiviltechniker.Visible = false;
			}
		}
		/// <summary>
		/// setzt die Steuerelemente, die für die thermisch energetische Sanierung verwendet werden.
		/// </summary>
		private void SetControlsThermisch()
		{
			bool show = false;
			// Thermal fields appear only for a level Id above 1. Id 1 hides them and Id 2 shows
			// them.
			show = (Vorlage.CurrentFoerderThermisch) > 1;
			cboLaufzeitThermisch.Visible = show;
			lbBelastungThermisch.Visible = show;
			lbLaufzeitThermisch.Visible = show;
			lbRateThermisch.Visible = show;
			lbZuschussThermisch.Visible = show;
			tbBelastungThermisch.Visible = show;
			tbRateThermisch.Visible = show;
			tbZuschussThermisch.Visible = show;
			// The label and one-off grant are refreshed whether or not the section is visible.
			SetlbGesamtfoerderhoehe();
			tbEinmalzuschuss.Value = Vorlage.GetEinmalZuschussThermisch();
			// While hidden, the thermal result boxes keep their last values and are not
			// recomputed.
			if (show) CalculateThermisch();
		}
		protected void SetlbGesamtfoerderhoehe()
		{
			// Rebuilt after any change to the thermal level or the environmental flag.
			lbGesamtfoerderhoehe.Text = string.Format("Förderhöhe: {0} € pro m²", Format.Betrag(Vorlage.FoerderBetragThermisch, 2));
		}
		protected void SetlbMaxFoerderhoehe()
		{
			if (Vorlage.CurrentFoerderbetrag == 1)
			{
				// Shown under the same Id 1 condition as the checkbox in `SetChkZiviltechniker`.
				// Otherwise the label is emptied.
				lbMaxFoerderhohe.Text = string.Format("max. {0} € förderbar", Format.Betrag(Vorlage.MaxDarlehensbetrag, 2));
			}
			else
			{
				lbMaxFoerderhohe.Text = "";
			}
		}
		protected virtual void SetToolTips()
		{
			// Virtual so derived panels can replace the hint texts. `OnViewerLoad` calls it once.
			this.tt.SetToolTip(this.cboFoerderHoeheThermisch, "Höhe der Förderung für die thermisch energetische Sanierung");
			this.tt.SetToolTip(this.cboLaufzeitThermisch, "Laufzeit für ein Darlehen für die thermisch energetische Sanierung");
			this.tt.SetToolTip(this.cboMaxFoerderBetrag, "förderbare Kosten");
			this.tt.SetToolTip(this.chkUmweltfreundlich, "Umweltfreundliche haustechnische Anlagen");
			this.tt.SetToolTip(this.chkZiviltechniker, "Planung durch Ziviltechniker");
			this.tt.SetToolTip(this.pbLaufzeit, "Standardwert Laufzeit");
			this.tt.SetToolTip(this.pbZinssatz, "Standardwert Zinssatz");
			this.tt.SetToolTip(this.tbBelastung, "monatlicher Gesamtbetrag");
			this.tt.SetToolTip(this.tbBelastungThermisch, "monatlicher Gesamtbetrag für die thermisch energetische Sanierung");
			this.tt.SetToolTip(this.tbDarlehen, "Sanierungskosten");
			this.tt.SetToolTip(this.tbEinmalzuschuss, "Höhe des Einmalzuschusses");
			this.tt.SetToolTip(this.tbLaufzeit, "Laufzeit in Jahren");
			this.tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
			this.tt.SetToolTip(this.tbRateThermisch, "Höhe der monatlichen Rate für die thermisch energetische Sanierung");
			this.tt.SetToolTip(this.tbZinssatz, "Höhe des monatlichen Zinssatzes");
			this.tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses");
			this.tt.SetToolTip(this.tbZuschussThermisch, "Höhe des monatlichen Zuschusses für die thermisch energetische Sanierung");
		}
		#endregion
		#region Component Designer generierter Code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbMaxFoerderhohe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderHoeheThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.chkZiviltechniker = new System.Windows.Forms.CheckBox();
			this.cboMaxFoerderBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbGesamtfoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbFoerderhoeheThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbBelastungThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboLaufzeitThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbBelastungThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbLaufzeitThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRateThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRateThermisch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkUmweltfreundlich = new System.Windows.Forms.CheckBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbThermisch.SuspendLayout();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbMaxFoerderhohe
			// 
			this.lbMaxFoerderhohe.Location = new System.Drawing.Point(228, 64);
			this.lbMaxFoerderhohe.Name = "lbMaxFoerderhohe";
			this.lbMaxFoerderhohe.Size = new System.Drawing.Size(136, 23);
			this.lbMaxFoerderhohe.TabIndex = 8;
			this.lbMaxFoerderhohe.Text = "47.820,00 förderbar";
			this.lbMaxFoerderhohe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbEinmalzuschuss
			// 
			this.lbEinmalzuschuss.Location = new System.Drawing.Point(4, 64);
			this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
			this.lbEinmalzuschuss.Size = new System.Drawing.Size(118, 23);
			this.lbEinmalzuschuss.TabIndex = 4;
			this.lbEinmalzuschuss.Text = "Einmalzuschuss";
			this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderHoeheThermisch
			// 
			this.cboFoerderHoeheThermisch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderHoeheThermisch.Location = new System.Drawing.Point(126, 18);
			this.cboFoerderHoeheThermisch.Name = "cboFoerderHoeheThermisch";
			this.cboFoerderHoeheThermisch.Size = new System.Drawing.Size(100, 21);
			this.cboFoerderHoeheThermisch.TabIndex = 1;
			// 
			// chkZiviltechniker
			// 
			this.chkZiviltechniker.Location = new System.Drawing.Point(228, 14);
			this.chkZiviltechniker.Name = "chkZiviltechniker";
			this.chkZiviltechniker.Size = new System.Drawing.Size(136, 24);
			this.chkZiviltechniker.TabIndex = 2;
			this.chkZiviltechniker.Text = "Planung Ziviltechniker";
			// 
			// cboMaxFoerderBetrag
			// 
			this.cboMaxFoerderBetrag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMaxFoerderBetrag.Location = new System.Drawing.Point(126, 38);
			this.cboMaxFoerderBetrag.Name = "cboMaxFoerderBetrag";
			this.cboMaxFoerderBetrag.Size = new System.Drawing.Size(240, 21);
			this.cboMaxFoerderBetrag.TabIndex = 4;
			// 
			// tbBelastung
			// 
			this.tbBelastung.AllowNegativNumbers = false;
			this.tbBelastung.CurrencyDecimalDigits = ((int)(2));
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(126, 156);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = ((byte)(9));
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 17;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// tbEinmalzuschuss
			// 
			this.tbEinmalzuschuss.AllowNegativNumbers = false;
			this.tbEinmalzuschuss.CurrencyDecimalDigits = ((int)(2));
			this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
			this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
			this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(126, 66);
			this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
			this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbEinmalzuschuss.NumberDigits = ((byte)(9));
			this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.ReadOnly = true;
			this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbEinmalzuschuss.TabIndex = 5;
			this.tbEinmalzuschuss.TabStop = false;
			this.tbEinmalzuschuss.Text = "0,00";
			this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbBelastung
			// 
			this.lbBelastung.Location = new System.Drawing.Point(4, 154);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(118, 23);
			this.lbBelastung.TabIndex = 16;
			this.lbBelastung.Text = "monatliche Belastung";
			this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbGesamtfoerderhoehe
			// 
			this.lbGesamtfoerderhoehe.Location = new System.Drawing.Point(174, 40);
			this.lbGesamtfoerderhoehe.Name = "lbGesamtfoerderhoehe";
			this.lbGesamtfoerderhoehe.Size = new System.Drawing.Size(186, 23);
			this.lbGesamtfoerderhoehe.TabIndex = 3;
			this.lbGesamtfoerderhoehe.Text = "95,-- € pro m² Förderhöhe";
			this.lbGesamtfoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(275, 99);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 14;
			this.picBox.TabStop = false;
			// 
			// lbFoerderhoeheThermisch
			// 
			this.lbFoerderhoeheThermisch.Location = new System.Drawing.Point(4, 16);
			this.lbFoerderhoeheThermisch.Name = "lbFoerderhoeheThermisch";
			this.lbFoerderhoeheThermisch.Size = new System.Drawing.Size(104, 23);
			this.lbFoerderhoeheThermisch.TabIndex = 0;
			this.lbFoerderhoeheThermisch.Text = "Förderhöhe";
			this.lbFoerderhoeheThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = ((int)(2));
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(126, 132);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = ((byte)(9));
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 15;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(4, 130);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(118, 23);
			this.lbZuschuss.TabIndex = 14;
			this.lbZuschuss.Text = "monatlicher Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbThermisch
			// 
			this.gbThermisch.Controls.Add(this.tbBelastungThermisch);
			this.gbThermisch.Controls.Add(this.cboLaufzeitThermisch);
			this.gbThermisch.Controls.Add(this.lbBelastungThermisch);
			this.gbThermisch.Controls.Add(this.lbLaufzeitThermisch);
			this.gbThermisch.Controls.Add(this.tbZuschussThermisch);
			this.gbThermisch.Controls.Add(this.tbEinmalzuschuss);
			this.gbThermisch.Controls.Add(this.lbZuschussThermisch);
			this.gbThermisch.Controls.Add(this.lbEinmalzuschuss);
			this.gbThermisch.Controls.Add(this.tbRateThermisch);
			this.gbThermisch.Controls.Add(this.lbGesamtfoerderhoehe);
			this.gbThermisch.Controls.Add(this.lbRateThermisch);
			this.gbThermisch.Controls.Add(this.cboFoerderHoeheThermisch);
			this.gbThermisch.Controls.Add(this.lbFoerderhoeheThermisch);
			this.gbThermisch.Controls.Add(this.chkUmweltfreundlich);
			this.gbThermisch.Location = new System.Drawing.Point(3, 191);
			this.gbThermisch.Name = "gbThermisch";
			this.gbThermisch.Size = new System.Drawing.Size(372, 182);
			this.gbThermisch.TabIndex = 3;
			this.gbThermisch.TabStop = false;
			this.gbThermisch.Text = "thermisch energetische Sanierung";
			// 
			// tbBelastungThermisch
			// 
			this.tbBelastungThermisch.AllowNegativNumbers = false;
			this.tbBelastungThermisch.CurrencyDecimalDigits = ((int)(2));
			this.tbBelastungThermisch.CurrencyDecimalSeparator = ",";
			this.tbBelastungThermisch.CurrencyGroupSeparator = ".";
			this.tbBelastungThermisch.CurrencyGroupSizes = new int[] {
        3};
			this.tbBelastungThermisch.ForeColor = System.Drawing.Color.Black;
			this.tbBelastungThermisch.Location = new System.Drawing.Point(126, 156);
			this.tbBelastungThermisch.Name = "tbBelastungThermisch";
			this.tbBelastungThermisch.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastungThermisch.NumberDigits = ((byte)(9));
			this.tbBelastungThermisch.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastungThermisch.ReadOnly = true;
			this.tbBelastungThermisch.Size = new System.Drawing.Size(100, 20);
			this.tbBelastungThermisch.TabIndex = 23;
			this.tbBelastungThermisch.TabStop = false;
			this.tbBelastungThermisch.Text = "0,00";
			this.tbBelastungThermisch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastungThermisch.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// cboLaufzeitThermisch
			// 
			this.cboLaufzeitThermisch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLaufzeitThermisch.Location = new System.Drawing.Point(177, 89);
			this.cboLaufzeitThermisch.Name = "cboLaufzeitThermisch";
			this.cboLaufzeitThermisch.Size = new System.Drawing.Size(49, 21);
			this.cboLaufzeitThermisch.TabIndex = 18;
			// 
			// lbBelastungThermisch
			// 
			this.lbBelastungThermisch.Location = new System.Drawing.Point(6, 156);
			this.lbBelastungThermisch.Name = "lbBelastungThermisch";
			this.lbBelastungThermisch.Size = new System.Drawing.Size(118, 23);
			this.lbBelastungThermisch.TabIndex = 22;
			this.lbBelastungThermisch.Text = "monatliche Belastung";
			this.lbBelastungThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLaufzeitThermisch
			// 
			this.lbLaufzeitThermisch.Location = new System.Drawing.Point(6, 87);
			this.lbLaufzeitThermisch.Name = "lbLaufzeitThermisch";
			this.lbLaufzeitThermisch.Size = new System.Drawing.Size(106, 23);
			this.lbLaufzeitThermisch.TabIndex = 18;
			this.lbLaufzeitThermisch.Text = "Laufzeit in Jahren";
			this.lbLaufzeitThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussThermisch
			// 
			this.tbZuschussThermisch.AllowNegativNumbers = false;
			this.tbZuschussThermisch.CurrencyDecimalDigits = ((int)(2));
			this.tbZuschussThermisch.CurrencyDecimalSeparator = ",";
			this.tbZuschussThermisch.CurrencyGroupSeparator = ".";
			this.tbZuschussThermisch.CurrencyGroupSizes = new int[] {
        3};
			this.tbZuschussThermisch.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussThermisch.Location = new System.Drawing.Point(126, 134);
			this.tbZuschussThermisch.Name = "tbZuschussThermisch";
			this.tbZuschussThermisch.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussThermisch.NumberDigits = ((byte)(9));
			this.tbZuschussThermisch.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussThermisch.ReadOnly = true;
			this.tbZuschussThermisch.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussThermisch.TabIndex = 21;
			this.tbZuschussThermisch.TabStop = false;
			this.tbZuschussThermisch.Text = "0,00";
			this.tbZuschussThermisch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussThermisch.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbZuschussThermisch
			// 
			this.lbZuschussThermisch.Location = new System.Drawing.Point(6, 132);
			this.lbZuschussThermisch.Name = "lbZuschussThermisch";
			this.lbZuschussThermisch.Size = new System.Drawing.Size(118, 23);
			this.lbZuschussThermisch.TabIndex = 20;
			this.lbZuschussThermisch.Text = "monatlicher Zuschuss";
			this.lbZuschussThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRateThermisch
			// 
			this.tbRateThermisch.AllowNegativNumbers = false;
			this.tbRateThermisch.CurrencyDecimalDigits = ((int)(2));
			this.tbRateThermisch.CurrencyDecimalSeparator = ",";
			this.tbRateThermisch.CurrencyGroupSeparator = ".";
			this.tbRateThermisch.CurrencyGroupSizes = new int[] {
        3};
			this.tbRateThermisch.ForeColor = System.Drawing.Color.Black;
			this.tbRateThermisch.Location = new System.Drawing.Point(126, 112);
			this.tbRateThermisch.Name = "tbRateThermisch";
			this.tbRateThermisch.NegativeColor = System.Drawing.Color.Red;
			this.tbRateThermisch.NumberDigits = ((byte)(9));
			this.tbRateThermisch.PositiveColor = System.Drawing.Color.Black;
			this.tbRateThermisch.ReadOnly = true;
			this.tbRateThermisch.Size = new System.Drawing.Size(100, 20);
			this.tbRateThermisch.TabIndex = 19;
			this.tbRateThermisch.TabStop = false;
			this.tbRateThermisch.Text = "0,00";
			this.tbRateThermisch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRateThermisch.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbRateThermisch
			// 
			this.lbRateThermisch.Location = new System.Drawing.Point(6, 110);
			this.lbRateThermisch.Name = "lbRateThermisch";
			this.lbRateThermisch.Size = new System.Drawing.Size(104, 23);
			this.lbRateThermisch.TabIndex = 18;
			this.lbRateThermisch.Text = "monatliche Rate";
			this.lbRateThermisch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkUmweltfreundlich
			// 
			this.chkUmweltfreundlich.Location = new System.Drawing.Point(6, 40);
			this.chkUmweltfreundlich.Name = "chkUmweltfreundlich";
			this.chkUmweltfreundlich.Size = new System.Drawing.Size(164, 24);
			this.chkUmweltfreundlich.TabIndex = 2;
			this.chkUmweltfreundlich.Text = "umweltfreundliche  Anlagen";
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = ((int)(2));
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(126, 110);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = ((byte)(9));
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 13;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(4, 108);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(104, 23);
			this.lbRate.TabIndex = 12;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(206, 86);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 11;
			this.pbZinssatz.Text = "<";
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.AllowNegativNumbers = false;
			this.tbZinssatz.CurrencyDecimalDigits = ((int)(3));
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(160, 86);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = ((byte)(9));
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.Size = new System.Drawing.Size(42, 20);
			this.tbZinssatz.TabIndex = 10;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        196608});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbMaxFoerderhohe);
			this.gb.Controls.Add(this.chkZiviltechniker);
			this.gb.Controls.Add(this.cboMaxFoerderBetrag);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbBelastung);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.pbZinssatz);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.lbSanierung);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(372, 182);
			this.gb.TabIndex = 2;
			this.gb.TabStop = false;
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(4, 84);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(106, 23);
			this.lbZinssatz.TabIndex = 9;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(206, 62);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 7;
			this.pbLaufzeit.Text = "<";
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = ((int)(0));
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(174, 62);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = ((byte)(9));
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(30, 20);
			this.tbLaufzeit.TabIndex = 6;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(4, 60);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(106, 23);
			this.lbLaufzeit.TabIndex = 5;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSanierung
			// 
			this.lbSanierung.Location = new System.Drawing.Point(4, 36);
			this.lbSanierung.Name = "lbSanierung";
			this.lbSanierung.Size = new System.Drawing.Size(104, 23);
			this.lbSanierung.TabIndex = 3;
			this.lbSanierung.Text = "förderbare Kosten";
			this.lbSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = ((int)(2));
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(126, 14);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = ((byte)(9));
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(4, 12);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(106, 23);
			this.lbDarlehen.TabIndex = 0;
			this.lbDarlehen.Text = "Sanierungskosten";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_21_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbThermisch);
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_21_090101";
			this.Size = new System.Drawing.Size(380, 377);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbThermisch.ResumeLayout(false);
			this.gbThermisch.PerformLayout();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
