/*
 * Shows a subsidy calculation for the template held in FoerderVorlage, which must be a
 * FoerderVorlage_33, and lets the user change the term, interest rate, rate and eco measures.
 * OnViewerLoad sets the tooltips and the image and attaches the event handlers. OnViewerActivate
 * copies floor area, term and interest rate from the template into the boxes and then runs
 * Calculate. Most handlers write their value back into the template and call Calculate, which
 * fills the boxes and labels and re-asserts the income rule. OnViewerDeactivate validates the
 * template again and returns whether it is valid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class ctlFoerderVorlage_33_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		#region Members

		/// <summary>
		/// Held untyped to match the viewer interface; the Vorlage property gives typed access to
		/// it.
		/// </summary>
		private object    vorlage;

		#region Controls

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region XControls
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbFoerderhoehe;
		protected XLabel lbFoerderhoehe;
		protected XButton pbEnergiezuschlag;
		protected XNumericTextBox tbEnergiezuschlag;
		protected XLabel lbEnergiezuschlag;
		protected XLabel lbm2;
		protected XNumericTextBox tbNutzflaeche;
		protected XLabel lbFoerderflaeche;
		protected XLabel lbFoerderbetragprom2;
		private System.Windows.Forms.GroupBox gb;
		protected XLabel lbVerkuerzteLZ;
		protected XButton pbRate;
		protected XLabel lbZuschuss;
		protected System.Windows.Forms.PictureBox picBox;
		protected XNumericTextBox tbBelastung;
		protected XLabel lbmtlBelastung;
		protected XNumericTextBox tbZuschuss;
		protected XLabel lbAZuschuss;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XButton pbZinssatz;
		protected XButton pbLaufzeit;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		#endregion

		#endregion

		private ToolTip tt = new ToolTip();
		#endregion

		#region Konstruktion
		public ctlFoerderVorlage_33_eldarex()
		{
			// Dieser Aufruf ist für den Windows.Forms-Designer erforderlich.
			InitializeComponent();
		}

		#endregion

		#region Properties
		/// <summary>
		/// Hands the viewer host this control itself.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get {return this;}
		}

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

		/// <summary>
		/// The as-cast yields null for any other template type, and every member access through
		/// Vorlage would then throw a NullReferenceException.
		/// </summary>
		private FoerderVorlage_33 Vorlage
		{
			get
			{
				return this.FoerderVorlage as FoerderVorlage_33;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Reads all figures from the template and its Stichtag and writes them into read-only
		/// boxes; nothing typed by the user is parsed here.
		/// </summary>
		protected void Calculate()
		{
			decimal zuschuss = 0;

			// When the income is too high the whole block is skipped, so the boxes keep whatever
			// values they last showed.
			if(Vorlage.Stichtag.EinkommenZuHoch == false)
			{
				tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
				tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);

				tbRate.Value = Vorlage.Rate;
				
				// The burden is taken from the template's annuity, the loan factor and the
				// eligible income sum.
				tbBelastung.Value = Vorlage.Stichtag.GetBelastung(Vorlage.Annuitaet, Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

				lbFoerderbetragprom2.Text = string.Format("Fördersatz {0} pro m²", Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));

				// A negative Zuschuss marks an increased repayment. For example, -40 sets the
				// label to "verstärkte Rate", shows the shortened term in Restlaufzeit months, and
				// displays 40 in tbZuschuss.
				if(Vorlage.Zuschuss < 0)
				{
					lbAZuschuss.Text = "verstärkte Rate";
					lbZuschuss.Text  = "";
					lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", Format.Betrag(Vorlage.Restlaufzeit, 0));
					lbVerkuerzteLZ.Visible = true;
				}
				else
				{
					zuschuss = Vorlage.Zuschuss;
					lbZuschuss.Text = "";
					// A grant above 0 but below 3 is shown as 0 and comes with the notice. For
					// example, 2.50 displays 0. A grant of exactly 0 shows 0 with no notice.
					if(Vorlage.Zuschuss > 0 && Vorlage.Zuschuss < 3)
					{
						lbZuschuss.Text  = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
						zuschuss = 0;
					}
					lbAZuschuss.Text = "mtl. Zuschuss";
					lbVerkuerzteLZ.Visible = false;
				}

				// Zuschuss kommt nun negativ aus der Berechnung (damit lbRate verstärkte Rate anzeigt)
				// deshalb muss der lbZuschuss hier positiv ausgewiesen werden
				if(Vorlage.Zuschuss < 0)
				{
					zuschuss = Vorlage.Zuschuss * -1;
				}


				// Always shows a value of zero or more, because negative values were flipped in
				// sign just above.
				tbZuschuss.Value = zuschuss;

				// This check runs after the grant branch. When the burden is too high it
				// overwrites any shortened-term text in lbVerkuerzteLZ with the burden warning and
				// makes the label visible.
				if(tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
				{
					lbVerkuerzteLZ.Visible = true;
					lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
				}
			}
			
			// Runs on both paths, so the broken rule follows the current income flag before
			// Validate runs.
			Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);

			Vorlage.Validate();
		}

		public bool OnViewerActivate()
		{
			// All three values come from the template, so the boxes show its current state before
			// Calculate runs.
			tbNutzflaeche.Value = this.Vorlage.Stichtag.FoerderNutzflaeche;
			tbLaufzeit.Value = this.Vorlage.Laufzeit;
			tbZinssatz.Value = this.Vorlage.Zinssatz;

			Calculate();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validates again instead of relying on an earlier result, because handlers may have
			// changed the template since the last Calculate.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
			SetToolTips();

			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Handlers are attached here, not in InitializeComponent, so they run only after
			// loading; each one goes through Vorlage, so FoerderVorlage must be set by then.
			tbEnergiezuschlag.TextChanged += new System.EventHandler(this.tbEnergiezuschlag_TextChanged);
			tbLaufzeit.TextChanged += new System.EventHandler(this.tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged += new System.EventHandler(this.tbZinssatz_TextChanged);
			pbEnergiezuschlag.Click += new System.EventHandler(this.pbEnergiezuschlag_Click);
			pbLaufzeit.Click += new System.EventHandler(this.pbLaufzeit_Click);
			pbZinssatz.Click += new System.EventHandler(this.pbZinssatz_Click);
			pbRate.Click += new System.EventHandler(this.pbRate_Click);
			tbRate.TextChanged += new System.EventHandler(this.tbRate_TextChanged);
			return true;
		}

		private void SetToolTips()
		{
			this.tt.SetToolTip(this.tbBelastung,        "Höhe der monatlichen Belastung");
			this.tt.SetToolTip(this.tbDarlehen,          "Höhe des Darlehens");
			this.tt.SetToolTip(this.tbEnergiezuschlag,   "Höhe des Energiezuschlags");
			this.tt.SetToolTip(this.tbFoerderhoehe,      "Höhe der Förderung");
			this.tt.SetToolTip(this.tbLaufzeit,          "Laufzeit");
			this.tt.SetToolTip(this.tbNutzflaeche,       "Förderbare Nutzfläche");
			this.tt.SetToolTip(this.tbRate,              "monatliche Rate");
			this.tt.SetToolTip(this.tbZinssatz,          "Zinssatz");
			this.tt.SetToolTip(this.tbZuschuss,          "monatlicher Zuschuss");
			this.tt.SetToolTip(this.pbEnergiezuschlag,   "Berechnen des Energiezuschlags");
			this.tt.SetToolTip(this.pbLaufzeit,          "Standardlaufzeit");
			this.tt.SetToolTip(this.pbZinssatz,          "Standardzinssatz");
			this.tt.SetToolTip(this.pbRate,							 "Berechnung der Rate");
		}

		#endregion

		#region Events

		#region Controls

		#region XControls
		/// <summary>
		/// Refreshes only the energy supplement and the subsidy total; loan, rate and burden are
		/// not recalculated here.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
		{
			tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			tbFoerderhoehe.Value    = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
		}

		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
			// The cast drops any fraction, so 25.9 becomes 25. The box shows no decimals.
			Vorlage.Laufzeit = (int) tbLaufzeit.Value;
			Calculate();
		}

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
			Calculate();
		}

		private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
		{
			Dialogs.OekoMeasuresDialog dlg = null;

			// The dialog edits the Stichtag's OekoVorlage directly. That is why only a re-read is
			// needed after OK.
			dlg = new BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs.OekoMeasuresDialog();
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			if(dlg.ShowDialog() == DialogResult.OK)
			{
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}
			dlg.Dispose();

			// Runs whether the dialog ends with OK or not, so the panel always matches the
			// template afterwards.
			Calculate();
		}

		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			// Only sets the box. tbLaufzeit_TextChanged is the only code that copies the term into
			// the template and recalculates.
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
		}

		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			// Like the term button, only the tbZinssatz_TextChanged handler carries the value into
			// the template.
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
		}

		private void pbRate_Click(object sender, System.EventArgs e)
		{
			// Computes the rate from the template's interest-and-repayment data and the loan
			// factor. Any resulting text change reaches tbRate_TextChanged.
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
		}

		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			// Calculate takes the rate it displays from Vorlage.Rate.
			Calculate();			
		}
		#endregion
		#endregion
		#endregion

		#region Windows.Forms-Designer generierter Code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is only disposed when it is not null.
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			// Called on both the disposing and the finalizer path so the base control releases its
			// own resources.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Benötigte Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(284, 114);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 6;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
			this.tbZinssatz.TabIndex = 16;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  196608});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(208, 112);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
			this.lbZinssatz.TabIndex = 15;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(108, 112);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 13;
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
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeit.TabIndex = 12;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
																   3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(108, 88);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 11;
			this.tbFoerderhoehe.TabStop = false;
			this.tbFoerderhoehe.Text = "0,00";
			this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoehe.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 86);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
			this.lbFoerderhoehe.TabIndex = 10;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnergiezuschlag
			// 
			this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnergiezuschlag.Location = new System.Drawing.Point(210, 66);
			this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
			this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
			this.pbEnergiezuschlag.TabIndex = 9;
			this.pbEnergiezuschlag.Text = "<";
			// 
			// tbEnergiezuschlag
			// 
			this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
			this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
			this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
			this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.Location = new System.Drawing.Point(108, 64);
			this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
			this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergiezuschlag.NumberDigits = 9;
			this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.ReadOnly = true;
			this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbEnergiezuschlag.TabIndex = 8;
			this.tbEnergiezuschlag.TabStop = false;
			this.tbEnergiezuschlag.Text = "0,00";
			this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergiezuschlag.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// lbEnergiezuschlag
			// 
			this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 62);
			this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
			this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
			this.lbEnergiezuschlag.TabIndex = 7;
			this.lbEnergiezuschlag.Text = "Energiezuschlag";
			this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(158, 18);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(20, 20);
			this.lbm2.TabIndex = 3;
			this.lbm2.Text = "m²";
			this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
																  3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(108, 18);
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 5;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbNutzflaeche.TabIndex = 2;
			this.tbNutzflaeche.TabStop = false;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// lbFoerderflaeche
			// 
			this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 16);
			this.lbFoerderflaeche.Name = "lbFoerderflaeche";
			this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
			this.lbFoerderflaeche.TabIndex = 1;
			this.lbFoerderflaeche.Text = "förderbare Fläche";
			this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetragprom2
			// 
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(214, 40);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 6;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbVerkuerzteLZ);
			this.gb.Controls.Add(this.pbRate);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbmtlBelastung);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbAZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.pbZinssatz);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.tbFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Controls.Add(this.pbEnergiezuschlag);
			this.gb.Controls.Add(this.tbEnergiezuschlag);
			this.gb.Controls.Add(this.lbEnergiezuschlag);
			this.gb.Controls.Add(this.lbm2);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbFoerderflaeche);
			this.gb.Controls.Add(this.lbFoerderbetragprom2);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(378, 256);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbVerkuerzteLZ
			// 
			this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
			this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 208);
			this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
			this.lbVerkuerzteLZ.Size = new System.Drawing.Size(362, 23);
			this.lbVerkuerzteLZ.TabIndex = 25;
			this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
			this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbVerkuerzteLZ.Visible = false;
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(212, 136);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(18, 20);
			this.pbRate.TabIndex = 20;
			this.pbRate.Text = "<";
			this.pbRate.Visible = false;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
			this.lbZuschuss.Location = new System.Drawing.Point(6, 230);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(328, 23);
			this.lbZuschuss.TabIndex = 26;
			this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(250, 140);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 23;
			this.picBox.TabStop = false;
			// 
			// tbBelastung
			// 
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
																3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(108, 180);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 24;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// lbmtlBelastung
			// 
			this.lbmtlBelastung.Location = new System.Drawing.Point(6, 180);
			this.lbmtlBelastung.Name = "lbmtlBelastung";
			this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
			this.lbmtlBelastung.TabIndex = 23;
			this.lbmtlBelastung.Text = "mtl. Belastung";
			this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(108, 158);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 22;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbAZuschuss
			// 
			this.lbAZuschuss.Location = new System.Drawing.Point(6, 156);
			this.lbAZuschuss.Name = "lbAZuschuss";
			this.lbAZuschuss.Size = new System.Drawing.Size(100, 23);
			this.lbAZuschuss.TabIndex = 21;
			this.lbAZuschuss.Text = "mtl. Zuschuss";
			this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(108, 136);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 19;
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
			this.lbRate.Location = new System.Drawing.Point(6, 134);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 18;
			this.lbRate.Text = "mtl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(326, 114);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 17;
			this.pbZinssatz.Text = "<";
			this.pbZinssatz.Visible = false;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(146, 112);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 14;
			this.pbLaufzeit.Text = "<";
			this.pbLaufzeit.Visible = false;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(108, 40);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 5;
			this.tbDarlehen.TabStop = false;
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
			this.lbDarlehen.Location = new System.Drawing.Point(6, 38);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehen.TabIndex = 4;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_15";
			this.Size = new System.Drawing.Size(387, 263);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
