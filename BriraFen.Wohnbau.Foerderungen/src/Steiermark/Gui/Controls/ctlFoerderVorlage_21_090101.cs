/*
 * Binds a FoerderVorlage_21 business object to an input panel and keeps the two in step.
 * OnViewerLoad fills both combo boxes from the template and only then attaches the change
 * handlers. OnViewerActivate copies the stored values into the fields and recalculates, and
 * OnViewerDeactivate validates the template. Every edit writes back into the template and calls
 * CalculateValues, which asks the template for the rate, grant, burden and one-time grant. The
 * three eco point fields go through their HandlePunkteOeko methods, which check a range, store the
 * points and rebuild the subsidy amount from the costs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// A parent viewer drives this control through the IViewerVorlage calls, and FoerderVorlage
	/// must be assigned before the first of them.
	/// </summary>
	public class ctlFoerderVorlage_21_090101 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
	{
		#region Datenelemente
		/// <summary>
		/// Stays null until the parent assigns FoerderVorlage.
		/// </summary>
		private object foerderVorlage=null;
		private System.ComponentModel.IContainer components;
		protected XComboBox cboHausart;
		protected XLabel lbHausart;
		protected XComboBox cboWohnungstyp;
		protected XLabel lbWohnungstyp;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.GroupBox gb;
		protected XNumericTextBox tbBelastung;
		protected XLabel lbBelastung;
		protected XNumericTextBox tbZuschuss;
		protected XLabel lbZuschuss;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XNumericTextBox tbKosten;
		protected XLabel lbKosten;
		private System.Windows.Forms.GroupBox gbKalkulation;
		protected XLabel lbNRZuschuss;
		protected XNumericTextBox tbNRZuschuss;
		private System.Windows.Forms.GroupBox gbOekoMassnahmen;
		protected XNumericTextBox tbPunkteOeko3;
		protected XNumericTextBox tbPunkteOeko2;
		protected XNumericTextBox tbPunkteOeko1;
		protected XLabel lbOekoPunkte;
		protected XNumericTextBox tbOekoPunkte;
		protected XLabel lbPunkteOeko1;
		protected XLabel lbPunkteOeko2;
		protected XLabel lbPunkteÖko3;
		protected XNumericTextBox tbFoerderBetrag;
		protected XLabel lbFoerderBetrag;
		/// <summary>
		/// Its texts are assigned in SetToolTip during OnViewerLoad.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		#endregion

		#region Konstruktoren
		public ctlFoerderVorlage_21_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region Eigenschaften
		/// <summary>
		/// Liefert/Setzt die Business Logic für den Viewer.
		/// </summary>
		public object FoerderVorlage
		{
			get { return this.foerderVorlage; }
			set { this.foerderVorlage = value; }
		}
		/// <summary>
		/// Gets the one and only Context.
		/// </summary>
		public virtual IViewer Context
		{
			// The control serves as its own viewer context.
			get { return this; }
		}
		/// <summary>
		/// Je nach Business Objekt zum Control passend
		/// </summary>
		private FoerderVorlage_21 Vorlage
		{
			// The as-cast yields null when FoerderVorlage holds another type, and every caller
			// then throws a NullReferenceException on its first member access.
			get { return this.FoerderVorlage as FoerderVorlage_21; }
		}
		#endregion

		#region Methoden
		/// <summary>
		/// Da wir ein Child-Control sind, übernehmen wir unsere Aktivitäten
		/// vom übergeordneteten Parent-Viewer.
		/// </summary>
		/// <returns>der Einfachheit halber wir immer true zurückgeliefert.. </returns>
		public bool OnViewerActivate()
		{
			// Template values go into the fields before CalculateValues so that the outputs match
			// the stored state; the eco total is read from the template, not summed here.
			this.tbKosten.Value = this.Vorlage.Kosten;
			this.tbFoerderBetrag.Value = this.Vorlage.FoerderungsBetrag;
			this.cboWohnungstyp.SelectedValue = this.Vorlage.CurrentWohnungsTyp;
			this.cboHausart.SelectedValue = this.Vorlage.CurrentHausArt;
			this.tbPunkteOeko1.Value = this.Vorlage.OekoPunkte1;
			this.tbPunkteOeko2.Value = this.Vorlage.OekoPunkte2;
			this.tbPunkteOeko3.Value = this.Vorlage.OekoPunkte3;
			this.tbOekoPunkte.Value = this.Vorlage.OekoPunkteGesamt;
			this.CalculateValues();

			return true;
		}
		/// <summary>
		/// Anzug führt die Validierung durch.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the current entries, and a false result
			// reports failed data to the parent.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		public virtual bool OnViewerLoad()
		{
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			// The lists are bound before any handler is attached below, so binding and its initial
			// selection neither write into the template nor trigger a recalculation.
			this.cboWohnungstyp.DataSource = this.Vorlage.WohnungsTyp;
			this.cboWohnungstyp.DisplayMember = "Text";
			// Tag becomes SelectedValue, and cboWohnungstyp_SelectedIndexChanged unboxes it as
			// int, so these tags must hold ints.
			this.cboWohnungstyp.ValueMember = "Tag";

			this.cboHausart.DataSource = this.Vorlage.HausArt;
			this.cboHausart.DisplayMember = "Text";
			this.cboHausart.ValueMember = "Tag";
			this.SetToolTip();

			this.cboWohnungstyp.SelectedIndexChanged += new System.EventHandler(this.cboWohnungstyp_SelectedIndexChanged);
			this.cboHausart.SelectedIndexChanged += new System.EventHandler(this.cboHausart_SelectedIndexChanged);
			this.tbKosten.TextChanged += new System.EventHandler(this.tbKosten_TextChanged);
			// Leave only re-checks the range and shows the error, while TextChanged also stores
			// the points and recalculates; the maxima are 3, 3 and 25 on both paths.
			this.tbPunkteOeko1.Leave += new System.EventHandler(this.tbPunkteOeko1_Leave);
			this.tbPunkteOeko2.Leave += new System.EventHandler(this.tbPunkteOeko2_Leave);
			this.tbPunkteOeko3.Leave += new System.EventHandler(this.tbPunkteOeko3_Leave);
			this.tbPunkteOeko1.TextChanged += new System.EventHandler(this.tbPunkteOeko1_TextChanged);
			this.tbPunkteOeko2.TextChanged += new System.EventHandler(this.tbPunkteOeko2_TextChanged);
			this.tbPunkteOeko3.TextChanged += new System.EventHandler(this.tbPunkteOeko3_TextChanged);

			return true;
		}
		private void SetToolTip()
		{
			this.tt.SetToolTip(this.cboWohnungstyp,"Typ der Wohnung");
			this.tt.SetToolTip(this.cboHausart,"Art des Hauses");
			this.tt.SetToolTip(this.tbKosten,"Kosten");
			this.tt.SetToolTip(this.tbOekoPunkte,"Gesamtpunkte für ökologische Massnahmen");
			this.tt.SetToolTip(this.tbPunkteOeko1,"Punkte für ökologische Massnahmen 1");
			this.tt.SetToolTip(this.tbPunkteOeko2,"Punkte für ökologische Massnahmen 2");
			this.tt.SetToolTip(this.tbPunkteOeko3,"Punkte für ökologische Massnahmen 3");
			this.tt.SetToolTip(this.tbRate,"monatliche Rate");
			this.tt.SetToolTip(this.tbZuschuss,"monatlicher Zuschuss");
			this.tt.SetToolTip(this.tbBelastung,"monatliche Belastung");
		}
		#endregion

		#region Validierung
		/// <summary>
		/// The three monthly outputs are zeroed first, so they stay zero whenever the income check
		/// below rejects the case.
		/// </summary>
		public void CalculateValues()
		{
			bool bOK = true;
			
			this.tbRate.Value = 0;
			this.tbZuschuss.Value = 0;
			this.tbBelastung.Value = 0;
			this.tbNRZuschuss.Value = 0;

			// Apartment types 0 and 1 carry an income limit: an annual income above MaxEinkommen
			// skips all four template calculations.
			if (Vorlage.CurrentWohnungsTyp == 0 || Vorlage.CurrentWohnungsTyp == 1)
			{
				if (Vorlage.JahresEinkommen > Vorlage.MaxEinkommen) 
				{
					bOK = false;
				}
			}

			if (bOK)
			{
				this.tbRate.Value = Vorlage.GetRate();
				this.tbZuschuss.Value = Vorlage.GetZuschuss();
				this.tbBelastung.Value = Vorlage.GetGesamtbelastung();
				this.tbNRZuschuss.Value = Vorlage.GetEinmalZuschuss();
			}
		}
		
		private void cboHausart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TextValuePair tvp=null;
			tvp = (TextValuePair)this.cboHausart.SelectedItem;
			// Convert.ToInt32 accepts any convertible Tag, unlike the direct int cast used for the
			// apartment type.
			this.Vorlage.CurrentHausArt = Convert.ToInt32(tvp.Tag);
			CalculateValues();
		}

		private void cboWohnungstyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.CurrentWohnungsTyp = (int)this.cboWohnungstyp.SelectedValue;
			CalculateValues();
		}

		private void tbKosten_TextChanged(object sender, System.EventArgs e)
		{
			// FoerderungsBetrag restarts at the bare costs, and each eco field with points above
			// zero is re-run with its maximum so that the amount is rebuilt on the new costs; with
			// all points at zero the amount equals Kosten.
			Vorlage.Kosten = this.tbKosten.Value;
			Vorlage.FoerderungsBetrag=Vorlage.Kosten;
			this.tbFoerderBetrag.Value = Vorlage.FoerderungsBetrag;

			if (this.tbPunkteOeko1.Value > 0)
			{
				this.HandlePunkteOeko1(3, true);
			}

			if (this.tbPunkteOeko2.Value > 0)
			{
				this.HandlePunkteOeko2(3, true);
			}

			if (this.tbPunkteOeko3.Value > 0)
			{
				this.HandlePunkteOeko3(25, true);
			}
			// Runs even after the point handlers have recalculated, so the outputs are refreshed
			// once more after all updates.
			CalculateValues();
	

		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				this.tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Komponenten Designer generierter Code
		/// <summary>
		/// Lays out the main group with the costs, the amount and both combos, plus the eco and
		/// calculation groups; output boxes are read-only without tab stops, point boxes show no
		/// decimals and money boxes show two.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.gbKalkulation = new System.Windows.Forms.GroupBox();
			this.lbNRZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNRZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbOekoMassnahmen = new System.Windows.Forms.GroupBox();
			this.tbPunkteOeko3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbPunkteOeko2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbPunkteOeko1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOekoPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOekoPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbPunkteOeko1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteOeko2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteÖko3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboWohnungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbWohnungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gb.SuspendLayout();
			this.gbKalkulation.SuspendLayout();
			this.gbOekoMassnahmen.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(228, 26);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 16;
			this.picBox.TabStop = false;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbFoerderBetrag);
			this.gb.Controls.Add(this.lbFoerderBetrag);
			this.gb.Controls.Add(this.gbKalkulation);
			this.gb.Controls.Add(this.gbOekoMassnahmen);
			this.gb.Controls.Add(this.cboHausart);
			this.gb.Controls.Add(this.lbHausart);
			this.gb.Controls.Add(this.cboWohnungstyp);
			this.gb.Controls.Add(this.lbWohnungstyp);
			this.gb.Controls.Add(this.tbKosten);
			this.gb.Controls.Add(this.lbKosten);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(313, 355);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// gbKalkulation
			// 
			this.gbKalkulation.Controls.Add(this.lbNRZuschuss);
			this.gbKalkulation.Controls.Add(this.tbNRZuschuss);
			this.gbKalkulation.Controls.Add(this.tbZuschuss);
			this.gbKalkulation.Controls.Add(this.lbRate);
			this.gbKalkulation.Controls.Add(this.tbRate);
			this.gbKalkulation.Controls.Add(this.lbZuschuss);
			this.gbKalkulation.Controls.Add(this.lbBelastung);
			this.gbKalkulation.Controls.Add(this.tbBelastung);
			this.gbKalkulation.Controls.Add(this.picBox);
			this.gbKalkulation.Location = new System.Drawing.Point(6, 237);
			this.gbKalkulation.Name = "gbKalkulation";
			this.gbKalkulation.Size = new System.Drawing.Size(300, 110);
			this.gbKalkulation.TabIndex = 18;
			this.gbKalkulation.TabStop = false;
			// 
			// lbNRZuschuss
			// 
			this.lbNRZuschuss.Location = new System.Drawing.Point(6, 81);
			this.lbNRZuschuss.Name = "lbNRZuschuss";
			this.lbNRZuschuss.Size = new System.Drawing.Size(98, 23);
			this.lbNRZuschuss.TabIndex = 25;
			this.lbNRZuschuss.Text = "Einmalzuschuss";
			this.lbNRZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNRZuschuss
			// 
			this.tbNRZuschuss.AllowNegativNumbers = false;
			this.tbNRZuschuss.CurrencyDecimalDigits = 2;
			this.tbNRZuschuss.CurrencyDecimalSeparator = ",";
			this.tbNRZuschuss.CurrencyGroupSeparator = ".";
            this.tbNRZuschuss.CurrencyGroupSizes = new int[] {3};
            this.tbNRZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbNRZuschuss.Location = new System.Drawing.Point(112, 85);
			this.tbNRZuschuss.Name = "tbNRZuschuss";
            this.tbNRZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbNRZuschuss.NumberDigits = 9;
            this.tbNRZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbNRZuschuss.ReadOnly = true;
			this.tbNRZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbNRZuschuss.TabIndex = 26;
			this.tbNRZuschuss.TabStop = false;
			this.tbNRZuschuss.Text = "0,00";
			this.tbNRZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNRZuschuss.Value = new decimal(new int[] {
																0,
																0,
																0,
																131072});
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(112, 36);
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
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 10);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(98, 23);
			this.lbRate.TabIndex = 19;
			this.lbRate.Text = "monatl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(112, 12);
			this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 20;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(6, 34);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(98, 23);
			this.lbZuschuss.TabIndex = 21;
			this.lbZuschuss.Text = "monatl. Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBelastung
			// 
			this.lbBelastung.Location = new System.Drawing.Point(6, 58);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(98, 23);
			this.lbBelastung.TabIndex = 23;
			this.lbBelastung.Text = "monatl. Belastung";
			this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBelastung
			// 
			this.tbBelastung.AllowNegativNumbers = false;
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(112, 62);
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
			// gbOekoMassnahmen
			// 
			this.gbOekoMassnahmen.Controls.Add(this.tbPunkteOeko3);
			this.gbOekoMassnahmen.Controls.Add(this.tbPunkteOeko2);
			this.gbOekoMassnahmen.Controls.Add(this.tbPunkteOeko1);
			this.gbOekoMassnahmen.Controls.Add(this.lbOekoPunkte);
			this.gbOekoMassnahmen.Controls.Add(this.tbOekoPunkte);
			this.gbOekoMassnahmen.Controls.Add(this.lbPunkteOeko1);
			this.gbOekoMassnahmen.Controls.Add(this.lbPunkteOeko2);
			this.gbOekoMassnahmen.Controls.Add(this.lbPunkteÖko3);
			this.gbOekoMassnahmen.Location = new System.Drawing.Point(6, 111);
			this.gbOekoMassnahmen.Name = "gbOekoMassnahmen";
			this.gbOekoMassnahmen.Size = new System.Drawing.Size(300, 120);
			this.gbOekoMassnahmen.TabIndex = 9;
			this.gbOekoMassnahmen.TabStop = false;
			this.gbOekoMassnahmen.Text = "Punkte für ökologische Massnahmen";
			// 
			// tbPunkteOeko3
			// 
			this.tbPunkteOeko3.AllowNegativNumbers = false;
			this.tbPunkteOeko3.CurrencyDecimalDigits = 0;
			this.tbPunkteOeko3.CurrencyDecimalSeparator = ",";
			this.tbPunkteOeko3.CurrencyGroupSeparator = ".";
            this.tbPunkteOeko3.CurrencyGroupSizes = new int[] {3};
            this.tbPunkteOeko3.ForeColor = System.Drawing.Color.Black;
			this.tbPunkteOeko3.Location = new System.Drawing.Point(112, 64);
			this.tbPunkteOeko3.Name = "tbPunkteOeko3";
            this.tbPunkteOeko3.NegativeColor = System.Drawing.Color.Red;
            this.tbPunkteOeko3.NumberDigits = 9;
            this.tbPunkteOeko3.PositiveColor = System.Drawing.Color.Black;
			this.tbPunkteOeko3.Size = new System.Drawing.Size(100, 20);
			this.tbPunkteOeko3.TabIndex = 15;
			this.tbPunkteOeko3.Text = "0";
			this.tbPunkteOeko3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPunkteOeko3.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// tbPunkteOeko2
			// 
			this.tbPunkteOeko2.AllowNegativNumbers = false;
			this.tbPunkteOeko2.CurrencyDecimalDigits = 0;
			this.tbPunkteOeko2.CurrencyDecimalSeparator = ",";
			this.tbPunkteOeko2.CurrencyGroupSeparator = ".";
            this.tbPunkteOeko2.CurrencyGroupSizes = new int[] {3};
            this.tbPunkteOeko2.ForeColor = System.Drawing.Color.Black;
			this.tbPunkteOeko2.Location = new System.Drawing.Point(112, 40);
			this.tbPunkteOeko2.Name = "tbPunkteOeko2";
            this.tbPunkteOeko2.NegativeColor = System.Drawing.Color.Red;
            this.tbPunkteOeko2.NumberDigits = 9;
            this.tbPunkteOeko2.PositiveColor = System.Drawing.Color.Black;
			this.tbPunkteOeko2.Size = new System.Drawing.Size(100, 20);
			this.tbPunkteOeko2.TabIndex = 13;
			this.tbPunkteOeko2.Text = "0";
			this.tbPunkteOeko2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPunkteOeko2.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// tbPunkteOeko1
			// 
			this.tbPunkteOeko1.AllowNegativNumbers = false;
			this.tbPunkteOeko1.CurrencyDecimalDigits = 0;
			this.tbPunkteOeko1.CurrencyDecimalSeparator = ",";
			this.tbPunkteOeko1.CurrencyGroupSeparator = ".";
            this.tbPunkteOeko1.CurrencyGroupSizes = new int[] {3};
            this.tbPunkteOeko1.ForeColor = System.Drawing.Color.Black;
			this.tbPunkteOeko1.Location = new System.Drawing.Point(112, 16);
			this.tbPunkteOeko1.Name = "tbPunkteOeko1";
            this.tbPunkteOeko1.NegativeColor = System.Drawing.Color.Red;
            this.tbPunkteOeko1.NumberDigits = 9;
            this.tbPunkteOeko1.PositiveColor = System.Drawing.Color.Black;
			this.tbPunkteOeko1.Size = new System.Drawing.Size(100, 20);
			this.tbPunkteOeko1.TabIndex = 11;
			this.tbPunkteOeko1.Text = "0";
			this.tbPunkteOeko1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPunkteOeko1.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// lbOekoPunkte
			// 
			this.lbOekoPunkte.Location = new System.Drawing.Point(6, 87);
			this.lbOekoPunkte.Name = "lbOekoPunkte";
			this.lbOekoPunkte.Size = new System.Drawing.Size(98, 23);
			this.lbOekoPunkte.TabIndex = 16;
			this.lbOekoPunkte.Text = "Summe Punkte";
			this.lbOekoPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOekoPunkte
			// 
			this.tbOekoPunkte.AllowNegativNumbers = false;
			this.tbOekoPunkte.CurrencyDecimalDigits = 0;
			this.tbOekoPunkte.CurrencyDecimalSeparator = ",";
			this.tbOekoPunkte.CurrencyGroupSeparator = ".";
            this.tbOekoPunkte.CurrencyGroupSizes = new int[] {3};
            this.tbOekoPunkte.ForeColor = System.Drawing.Color.Black;
			this.tbOekoPunkte.Location = new System.Drawing.Point(112, 91);
			this.tbOekoPunkte.Name = "tbOekoPunkte";
            this.tbOekoPunkte.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoPunkte.NumberDigits = 9;
            this.tbOekoPunkte.PositiveColor = System.Drawing.Color.Black;
			this.tbOekoPunkte.ReadOnly = true;
			this.tbOekoPunkte.Size = new System.Drawing.Size(100, 20);
			this.tbOekoPunkte.TabIndex = 17;
			this.tbOekoPunkte.TabStop = false;
			this.tbOekoPunkte.Text = "0";
			this.tbOekoPunkte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekoPunkte.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// lbPunkteOeko1
			// 
			this.lbPunkteOeko1.Location = new System.Drawing.Point(6, 16);
			this.lbPunkteOeko1.Name = "lbPunkteOeko1";
			this.lbPunkteOeko1.Size = new System.Drawing.Size(98, 23);
			this.lbPunkteOeko1.TabIndex = 10;
			this.lbPunkteOeko1.Text = "Punkte Öko 1";
			this.lbPunkteOeko1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteOeko2
			// 
			this.lbPunkteOeko2.Location = new System.Drawing.Point(6, 40);
			this.lbPunkteOeko2.Name = "lbPunkteOeko2";
			this.lbPunkteOeko2.Size = new System.Drawing.Size(98, 23);
			this.lbPunkteOeko2.TabIndex = 12;
			this.lbPunkteOeko2.Text = "Punkte Öko 2";
			this.lbPunkteOeko2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteÖko3
			// 
			this.lbPunkteÖko3.Location = new System.Drawing.Point(6, 64);
			this.lbPunkteÖko3.Name = "lbPunkteÖko3";
			this.lbPunkteÖko3.Size = new System.Drawing.Size(98, 23);
			this.lbPunkteÖko3.TabIndex = 14;
			this.lbPunkteÖko3.Text = "Punkte Öko 3";
			this.lbPunkteÖko3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboHausart
			// 
			this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHausart.Location = new System.Drawing.Point(119, 84);
			this.cboHausart.Name = "cboHausart";
			this.cboHausart.Size = new System.Drawing.Size(180, 21);
			this.cboHausart.TabIndex = 8;
			// 
			// lbHausart
			// 
			this.lbHausart.Location = new System.Drawing.Point(6, 82);
			this.lbHausart.Name = "lbHausart";
			this.lbHausart.Size = new System.Drawing.Size(101, 23);
			this.lbHausart.TabIndex = 7;
			this.lbHausart.Text = "Art des Hauses";
			this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboWohnungstyp
			// 
			this.cboWohnungstyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWohnungstyp.Location = new System.Drawing.Point(119, 60);
			this.cboWohnungstyp.Name = "cboWohnungstyp";
			this.cboWohnungstyp.Size = new System.Drawing.Size(180, 21);
			this.cboWohnungstyp.TabIndex = 6;
			// 
			// lbWohnungstyp
			// 
			this.lbWohnungstyp.Location = new System.Drawing.Point(6, 58);
			this.lbWohnungstyp.Name = "lbWohnungstyp";
			this.lbWohnungstyp.Size = new System.Drawing.Size(76, 23);
			this.lbWohnungstyp.TabIndex = 5;
			this.lbWohnungstyp.Text = "Wohnungstyp";
			this.lbWohnungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKosten
			// 
			this.tbKosten.AllowNegativNumbers = false;
			this.tbKosten.CurrencyDecimalDigits = 2;
			this.tbKosten.CurrencyDecimalSeparator = ",";
			this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
			this.tbKosten.Location = new System.Drawing.Point(119, 12);
			this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
			this.tbKosten.Size = new System.Drawing.Size(100, 20);
			this.tbKosten.TabIndex = 2;
			this.tbKosten.Text = "0,00";
			this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKosten.Value = new decimal(new int[] {
															0,
															0,
															0,
															131072});
			// 
			// lbKosten
			// 
			this.lbKosten.Location = new System.Drawing.Point(6, 10);
			this.lbKosten.Name = "lbKosten";
			this.lbKosten.Size = new System.Drawing.Size(98, 23);
			this.lbKosten.TabIndex = 1;
			this.lbKosten.Text = "Kosten";
			this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderBetrag
			// 
			this.tbFoerderBetrag.AllowNegativNumbers = false;
			this.tbFoerderBetrag.CurrencyDecimalDigits = 2;
			this.tbFoerderBetrag.CurrencyDecimalSeparator = ",";
			this.tbFoerderBetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderBetrag.CurrencyGroupSizes = new int[] {3};
            this.tbFoerderBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderBetrag.Location = new System.Drawing.Point(119, 36);
			this.tbFoerderBetrag.Name = "tbFoerderBetrag";
            this.tbFoerderBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderBetrag.NumberDigits = 9;
            this.tbFoerderBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderBetrag.ReadOnly = true;
			this.tbFoerderBetrag.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderBetrag.TabIndex = 4;
			this.tbFoerderBetrag.TabStop = false;
			this.tbFoerderBetrag.Text = "0,00";
			this.tbFoerderBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderBetrag.Value = new decimal(new int[] {
																   0,
																   0,
																   0,
																   131072});
			// 
			// lbFoerderBetrag
			// 
			this.lbFoerderBetrag.Location = new System.Drawing.Point(6, 34);
			this.lbFoerderBetrag.Name = "lbFoerderBetrag";
			this.lbFoerderBetrag.Size = new System.Drawing.Size(98, 23);
			this.lbFoerderBetrag.TabIndex = 3;
			this.lbFoerderBetrag.Text = "Förderbetrag";
			this.lbFoerderBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_21_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_21_090101";
			this.Size = new System.Drawing.Size(320, 366);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gbKalkulation.ResumeLayout(false);
			this.gbKalkulation.PerformLayout();
			this.gbOekoMassnahmen.ResumeLayout(false);
			this.gbOekoMassnahmen.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Fehlerhandling

		/// <summary>
		/// Validierung der Eingabe
		/// </summary>
		/// <param name="maxPunkte"></param>
		private void HandlePunkteOeko1(int maxPunkte, bool bCalculate)
		{
			bool blValid=false;
			decimal zusatzbetrag=0;
			int punktweise=0;
			int punkte=0;

			// The box value is truncated to int, and only 0 to maxPunkte passes; with bCalculate
			// false nothing is stored, which is how the Leave handlers call it.
			punkte=(int)this.tbPunkteOeko1.Value;
			blValid = (punkte >= 0 && punkte <= maxPunkte);

			if (blValid)
			{
				if (bCalculate)
				{
					Vorlage.OekoPunkte1 = punkte;
					this.tbOekoPunkte.Value = Vorlage.OekoPunkteGesamt;
					// With OekoPunkteGesamt 4, FoerderungOekoPunkteRueckzahlbar 2 and
					// Stichtag.Nutzflaeche 80, punktweise is 40, zusatzbetrag is 160 and the
					// amount becomes Kosten + 6400.
					punktweise = Vorlage.OekoPunkteGesamt * 10;
					zusatzbetrag = Vorlage.FoerderungOekoPunkteRueckzahlbar * Vorlage.Stichtag.Nutzflaeche;
					// The bonus is added to Kosten and not to the current amount, so repeated
					// calls do not stack.
					Vorlage.FoerderungsBetrag = (Vorlage.Kosten + (punktweise*zusatzbetrag));
					this.tbFoerderBetrag.Value = Vorlage.FoerderungsBetrag;
					CalculateValues();
				}
			}
			else
			{
				string msg = string.Empty;
				msg="Gültige Eingaben sind 0 bis " + maxPunkte.ToString() + " Punkte!";
				// The box is modal, focus returns to the field afterwards, and the template keeps
				// its previous points.
				MessageBox.Show(msg,"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbPunkteOeko1.Focus();
			}

	
		}
		/// <summary>
		/// Validierung der Eingabe
		/// </summary>
		/// <param name="maxPunkte"></param>
		private void HandlePunkteOeko2(int maxPunkte, bool bCalculate)
		{
			bool blValid=false;
			decimal zusatzbetrag=0;
			int punktweise=0;
			int punkte=0;

			// Same steps as HandlePunkteOeko1 for the second field; the amount is built from
			// OekoPunkteGesamt, not from this field alone.
			punkte=(int)this.tbPunkteOeko2.Value;
			blValid = (punkte >= 0 && punkte <= maxPunkte);
			
			if (blValid)
			{
				if (bCalculate)
				{
					Vorlage.OekoPunkte2 = punkte;
					this.tbOekoPunkte.Value = Vorlage.OekoPunkteGesamt;
					punktweise = Vorlage.OekoPunkteGesamt * 10;
					zusatzbetrag = Vorlage.FoerderungOekoPunkteRueckzahlbar * Vorlage.Stichtag.Nutzflaeche;
					Vorlage.FoerderungsBetrag = (Vorlage.Kosten + (punktweise*zusatzbetrag));
					this.tbFoerderBetrag.Value = Vorlage.FoerderungsBetrag;
					CalculateValues();
				}
			}
			else
			{
				string msg = string.Empty;
				msg="Gültige Eingaben sind 0 bis " + maxPunkte.ToString() + " Punkte!";
				MessageBox.Show(msg,"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbPunkteOeko2.Focus();
			}
		}
		/// <summary>
		/// Validierung der Eingabe
		/// </summary>
		/// <param name="maxPunkte"></param>
		private void HandlePunkteOeko3(int maxPunkte, bool bCalculate)
		{
			bool blValid=false;
			decimal zusatzbetrag=0;
			int punktweise=0;
			int punkte=0;

			// Same steps for the third field, whose callers pass a maximum of 25 instead of 3.
			punkte=(int)this.tbPunkteOeko3.Value;
			blValid = (punkte >= 0 && punkte <= maxPunkte);

			if (blValid)
			{
				if (bCalculate)
				{
					Vorlage.OekoPunkte3 = punkte;
					this.tbOekoPunkte.Value = Vorlage.OekoPunkteGesamt;
					punktweise = Vorlage.OekoPunkteGesamt * 10;
					zusatzbetrag = Vorlage.FoerderungOekoPunkteRueckzahlbar * Vorlage.Stichtag.Nutzflaeche;
					Vorlage.FoerderungsBetrag = (Vorlage.Kosten + (punktweise*zusatzbetrag));
					this.tbFoerderBetrag.Value = Vorlage.FoerderungsBetrag;
					CalculateValues();
				}
			}
			else
			{
				string msg = string.Empty;
				msg="Gültige Eingaben sind 0 bis " + maxPunkte.ToString() + " Punkte!";
				MessageBox.Show(msg,"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbPunkteOeko3.Focus();
			}
		}
		private void tbPunkteOeko1_Leave(object sender, System.EventArgs e)
		{
			// Passing false means that leaving an invalid field shows the error again while
			// nothing is written to the template.
			this.HandlePunkteOeko1(3,false);		
		}

		private void tbPunkteOeko2_Leave(object sender, System.EventArgs e)
		{
			this.HandlePunkteOeko2(3,false);
		}

		private void tbPunkteOeko3_Leave(object sender, System.EventArgs e)
		{
			this.HandlePunkteOeko3(25,false);		
		}
		private void tbPunkteOeko1_TextChanged(object sender, System.EventArgs e)
		{
			// Fires on every keystroke, so an out-of-range entry shows the error box at once.
			this.HandlePunkteOeko1(3,true);
		}
		private void tbPunkteOeko2_TextChanged(object sender, System.EventArgs e)
		{
			this.HandlePunkteOeko2(3,true);
		}
		private void tbPunkteOeko3_TextChanged(object sender, System.EventArgs e)
		{
			this.HandlePunkteOeko3(25,true);
		}
		#endregion
	}
}
