/*
 * Binds a subsidy template object to a panel of numeric boxes: OnViewerLoad fills the type list,
 * sets tooltips and the image, then wires the handlers, and OnViewerActivate copies the stored
 * type, area, term and interest rate into the controls before running Calculate. Each edit or
 * button writes its value back to the template and calls Calculate, which refreshes the read-only
 * results only while income is within the limit. It then records the income rule and validates,
 * and OnViewerDeactivate reports whether the template is valid.
 */
using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_26_090301.
	/// </summary>
	public class ctlFoerderVorlage_26_090301 : System.Windows.Forms.UserControl, IViewerVorlage
	{

		/// <summary>
		/// Designer container; it stays null because InitializeComponent never assigns it, which is
		/// why Dispose checks it before disposing.
		/// </summary>
		private System.ComponentModel.Container components = null;
		protected XNumericTextBox tbZinssatz;
		protected XLabel lbZinssatz;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbFoerderhoehe;
		protected XLabel lbFoerderhoehe;
		protected XButton pbEnergiezuschlag;
		protected XNumericTextBox tbEnergiezuschlag;
		protected XLabel lbEnergiezuschlag;
		protected XLabel lbSquareMeters;
		protected XNumericTextBox tbNutzflaeche;
		protected XLabel lbFoerderflaeche;
		protected XLabel lbFoerderbetragprom2;
		/// <summary>
		/// Holds whatever the host assigns through FoerderVorlage; every calculation reads it
		/// through the Vorlage cast below.
		/// </summary>
		private object vorlage;
		/// <summary>
		/// Created along with the control and filled by SetToolTips; it is not in the components
		/// container, so Dispose releases it explicitly.
		/// </summary>
		private ToolTip tt = new ToolTip();
		private System.Windows.Forms.GroupBox gb;
		protected XButton pbRate;
		protected System.Windows.Forms.PictureBox picBox;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XButton pbZinssatz;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		protected XComboBox cboArt;
		protected XLabel lbArt;
		protected XButton pbLaufzeit;

		#region Construction and Finalization

		/// <summary>
		/// Builds and lays out the controls only; no template is read here, so FoerderVorlage can
		/// be assigned afterwards and before OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_26_090301()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion Construction and Finalization

		#region IViewer Members

		public IViewer Context
		{
			// The control is its own viewer context, so the host talks to this instance directly.
			get{ return this; }
		}

		public object FoerderVorlage
		{
			get{ return vorlage; }
			// Storing a new object neither casts it nor recalculates; the controls show it only
			// after the next OnViewerActivate.
			set{ vorlage = value; }
		}

		#endregion IViewer Members

		#region Properties

		/// <summary>
		/// The as-cast yields null for any other object type, so every method here then fails with
		/// a NullReferenceException on its first member access.
		/// </summary>
		private Bll.Vorlagen.FoerderVorlage_26 Vorlage
		{
			get{ return FoerderVorlage as Bll.Vorlagen.FoerderVorlage_26; }
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// When income is too high, loan, bonus, total and rate keep their previous values, yet the
		/// income rule is still asserted and Validate still runs on every call.
		/// </summary>
		private void Calculate()
		{
			// Every result below is derived from the template's Stichtag object, so a check date
			// and its income flag must exist before Calculate runs.
			if (!Vorlage.Stichtag.EinkommenZuHoch)
			{
				// Loan, total and per-square-metre rate all take the same Darlehenfaktor, so
				// changing the factor moves all three together.
				tbDarlehen.Value		 = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);

				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();

				tbFoerderhoehe.Value	 = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
				// The monthly rate is the same GetRate call that pbRate_Click makes, so both paths
				// show the same figure.
				tbRate.Value			 = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);

				// Shows the per-square-metre rate for the current loan factor, formatted by
				// Format.Betrag with two decimals.
				lbFoerderbetragprom2.Text = String.Format("Förderhöhe {0} pro m²", Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));
			}

			// The flag is passed as the rule's condition on every call, so the rule tracks the
			// current income state in both branches.
			Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);

			// Validate runs after the rule is recorded, so its outcome includes the income check.
			Vorlage.Validate();
		}

		/// <summary>
		/// The stored values go into the controls before Calculate, so the results match the
		/// template being shown.
		/// </summary>
		public bool OnViewerActivate()
		{
			// The combo's handler is attached by now, so setting SelectedValue can raise
			// SelectedIndexChanged and run Calculate early; OnViewerLoad must have set the
			// DataSource first or no item can be matched.
			cboArt.SelectedValue = Vorlage.CurrentArt;
			// If setting these values changes the text, their TextChanged handlers also write back
			// and recalculate; the explicit Calculate below still runs once with all four values
			// in place.
			tbNutzflaeche.Value	 = Vorlage.FoerderbareNutzflaeche;
			tbLaufzeit.Value		 = Vorlage.Laufzeit;
			tbZinssatz.Value		 = Vorlage.Zinssatz;

			Calculate();

			return true;
		}

		/// <summary>
		/// Validate runs first, so IsValid reflects the current values rather than a stale state.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			// Validate must run after any edits so the result is not left from an earlier state.
			Vorlage.Validate();

			return Vorlage.IsValid;
		}

		/// <summary>
		/// Handlers are attached only after the combo's DataSource, DisplayMember and ValueMember
		/// are set, so index changes raised while binding never reach cboArt_SelectedIndexChanged.
		/// </summary>
		public bool OnViewerLoad()
		{
			// Tooltips are set before binding; they rely only on the controls built in
			// InitializeComponent.
			SetToolTips();

			// ArtList items must expose Text and Tag members, since the two member names below
			// refer to them.
			cboArt.DataSource	   = Vorlage.ArtList;
			cboArt.DisplayMember = "Text";
			cboArt.ValueMember	 = "Tag";
			picBox.Image			 = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Each call adds another subscription, so calling OnViewerLoad twice would make every
			// handler run twice per event.
			cboArt.SelectedIndexChanged	   += new System.EventHandler(cboArt_SelectedIndexChanged);
			tbNutzflaeche.Leave					+= new System.EventHandler(tbNutzflaeche_Leave);
			tbEnergiezuschlag.TextChanged		+= new EventHandler(tbEnergiezuschlag_TextChanged);
			tbLaufzeit.TextChanged				+= new EventHandler(tbLaufzeit_TextChanged);
			tbNutzflaeche.TextChanged			+= new EventHandler(tbNutzflaeche_TextChanged);
			tbZinssatz.TextChanged				+= new EventHandler(tbZinssatz_TextChanged);
			pbEnergiezuschlag.Click				+= new EventHandler(pbEnergiezuschlag_Click);
			pbLaufzeit.Click						+= new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click						+= new EventHandler(pbZinssatz_Click);
			pbRate.Click							+= new EventHandler(pbRate_Click);
			tbRate.TextChanged					+= new EventHandler(tbRate_TextChanged);

			return true;
		}

		private void SetToolTips()
		{
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbEnergiezuschlag, "Höhe des Energiezuschlags");
			tt.SetToolTip(tbFoerderhoehe, "Höhe der Förderung");
			tt.SetToolTip(tbLaufzeit, "Laufzeit");
			tt.SetToolTip(tbNutzflaeche, "Förderbare Nutzfläche");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbZinssatz, "Zinssatz");

			tt.SetToolTip(pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
			tt.SetToolTip(pbLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(pbZinssatz, "Standardzinssatz");
			tt.SetToolTip(pbRate, "Automatische Berechnung der monatlichen Rate");
		}

		#endregion Methods

		#region Overrides

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The tooltip is released here because it is not part of the components container.
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion Overrides

		#region Component Designer generated code

		/// <summary>
		/// All numeric boxes use a comma decimal separator and a dot group separator; every box
		/// except the area is read-only, and the rate, interest and term buttons start hidden.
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
			this.lbSquareMeters = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.cboArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(141, 154);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 6;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
			this.tbZinssatz.TabIndex = 18;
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
			this.lbZinssatz.Location = new System.Drawing.Point(4, 152);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
			this.lbZinssatz.TabIndex = 17;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(141, 130);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 15;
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
			this.lbLaufzeit.Location = new System.Drawing.Point(4, 128);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeit.TabIndex = 14;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(141, 106);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 13;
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
			this.lbFoerderhoehe.Location = new System.Drawing.Point(4, 104);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
			this.lbFoerderhoehe.TabIndex = 12;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnergiezuschlag
			// 
			this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnergiezuschlag.Location = new System.Drawing.Point(243, 84);
			this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
			this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
			this.pbEnergiezuschlag.TabIndex = 11;
			this.pbEnergiezuschlag.Text = "<";
			// 
			// tbEnergiezuschlag
			// 
			this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
			this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
			this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
			this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {3};
			this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.Location = new System.Drawing.Point(141, 82);
			this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
			this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergiezuschlag.NumberDigits = 9;
			this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.ReadOnly = true;
			this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbEnergiezuschlag.TabIndex = 10;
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
			this.lbEnergiezuschlag.Location = new System.Drawing.Point(4, 80);
			this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
			this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
			this.lbEnergiezuschlag.TabIndex = 9;
			this.lbEnergiezuschlag.Text = "Energiezuschlag";
			this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbSquareMeters
			// 
			this.lbSquareMeters.Location = new System.Drawing.Point(207, 35);
			this.lbSquareMeters.Name = "lbm2";
			this.lbSquareMeters.Size = new System.Drawing.Size(20, 20);
			this.lbSquareMeters.TabIndex = 5;
			this.lbSquareMeters.Text = "m²";
			this.lbSquareMeters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(141, 36);
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 5;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Size = new System.Drawing.Size(60, 20);
			this.tbNutzflaeche.TabIndex = 4;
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
			this.lbFoerderflaeche.Location = new System.Drawing.Point(4, 34);
			this.lbFoerderflaeche.Name = "lbFoerderflaeche";
			this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
			this.lbFoerderflaeche.TabIndex = 3;
			this.lbFoerderflaeche.Text = "förderbare Fläche";
			this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetragprom2
			// 
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(247, 58);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 8;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.cboArt,
																			 this.lbArt,
																			 this.pbRate,
																			 this.picBox,
																			 this.tbRate,
																			 this.lbRate,
																			 this.pbZinssatz,
																			 this.tbZinssatz,
																			 this.lbZinssatz,
																			 this.tbLaufzeit,
																			 this.lbLaufzeit,
																			 this.tbFoerderhoehe,
																			 this.lbFoerderhoehe,
																			 this.pbEnergiezuschlag,
																			 this.tbEnergiezuschlag,
																			 this.lbEnergiezuschlag,
																			 this.lbSquareMeters,
																			 this.tbNutzflaeche,
																			 this.lbFoerderflaeche,
																			 this.lbFoerderbetragprom2,
																			 this.tbDarlehen,
																			 this.lbDarlehen});
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(403, 207);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// cboArt
			// 
			this.cboArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboArt.Location = new System.Drawing.Point(141, 11);
			this.cboArt.Name = "cboArt";
			this.cboArt.Size = new System.Drawing.Size(174, 21);
			this.cboArt.TabIndex = 2;
			// 
			// lbArt
			// 
			this.lbArt.Location = new System.Drawing.Point(5, 9);
			this.lbArt.Name = "lbArt";
			this.lbArt.Size = new System.Drawing.Size(88, 23);
			this.lbArt.TabIndex = 1;
			this.lbArt.Text = "Art";
			this.lbArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(245, 178);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(18, 20);
			this.pbRate.TabIndex = 22;
			this.pbRate.Text = "<";
			this.pbRate.Visible = false;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(294, 109);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 23;
			this.picBox.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(141, 178);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 21;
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
			this.lbRate.Location = new System.Drawing.Point(4, 176);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 20;
			this.lbRate.Text = "mtl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(183, 153);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 19;
			this.pbZinssatz.Text = "<";
			this.pbZinssatz.Visible = false;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(141, 58);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 7;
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
			this.lbDarlehen.Location = new System.Drawing.Point(4, 56);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehen.TabIndex = 6;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(182, 133);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 16;
			this.pbLaufzeit.Text = "<";
			this.pbLaufzeit.Visible = false;
			// 
			// ctlFoerderVorlage_18
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pbLaufzeit,
																		  this.gb});
			this.Name = "ctlFoerderVorlage_18";
			this.Size = new System.Drawing.Size(409, 215);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion Component Designer generated code

		#region Event Handlers

		/// <summary>
		/// SelectedValue comes from each list item's Tag and must unbox to int; a null value
		/// throws.
		/// </summary>
		private void cboArt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The new type goes into the template before Calculate, so loan and rate reflect the
			// chosen type.
			Vorlage.CurrentArt = (int)cboArt.SelectedValue;

			Calculate();
		}

		/// <summary>
		/// The dialog edits the template's OekoVorlage directly; the bonus is read back only on OK,
		/// but Calculate runs either way.
		/// </summary>
		private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
		{
			DlgOeko dlg = null;

			dlg = new DlgOeko();

			// The dialog gets the Stichtag's own OekoVorlage, so its changes land in the template
			// with no copy-back step.
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}

			// The dialog is disposed before Calculate, once its result has been read.
			dlg.Dispose();

			Calculate();
		}

		/// <summary>
		/// The control and the template are both set, so the result stays the same whether or not
		/// the TextChanged handler also writes it.
		/// </summary>
		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			// If setting Value raises TextChanged, tbLaufzeit_TextChanged also stores the term and
			// Calculate runs a second time.
			tbLaufzeit.Value = Vorlage.StandardLaufzeit;
			Vorlage.Laufzeit = Vorlage.StandardLaufzeit;

			Calculate();
		}

		/// <summary>
		/// Refreshes only the rate box; the other results are left as they are.
		/// </summary>
		private void pbRate_Click(object sender, System.EventArgs e)
		{
			// Unlike the neighbouring buttons, this writes nothing to the template and skips
			// Calculate, so validation is not rerun.
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);			
		}

		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			// The interest rate is reset to the Stichtag's WartungZinssatz in both the box and the
			// template, the same pattern as pbLaufzeit_Click.
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;

			Calculate();
		}

		/// <summary>
		/// The minimum is enforced on leaving the field: with a minimum of 50, an entry of 45,50
		/// shows the message and returns focus, while 75,80 is stored as 75 because the cast
		/// truncates.
		/// </summary>
		private void tbNutzflaeche_Leave(object sender, System.EventArgs e)
		{
			// The same comparison as tbNutzflaeche_TextChanged, so a valid entry is stored and
			// recalculated once while typing and again on leaving.
			if (tbNutzflaeche.Value >= Vorlage.MinFoerderbareNutzflaeche)
			{
				Vorlage.FoerderbareNutzflaeche = (int)tbNutzflaeche.Value;
				Calculate();
			}
			else
			{
				StringBuilder Message = new StringBuilder();
				Message.Append("Die förderbare Nutzfläche muß mindestens ");
				// If the minimum has a fraction, Convert.ToInt32 rounds it to the nearest whole
				// number with ties to even, so 49,5 is shown as 50, while the comparison above
				// uses the exact value.
				Message.Append(Convert.ToInt32(Vorlage.MinFoerderbareNutzflaeche).ToString());
				Message.Append(" m² betragen!");

				MessageBox.Show(Message.ToString(),"Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Focus goes back to the box, so the user stays there until the area meets the
				// minimum.
				tbNutzflaeche.Focus();
			}
		}

		/// <summary>
		/// Overwrites the box with the template's computed bonus and updates the total, so typed
		/// text never survives.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
		{
			// Unlike Calculate, this updates the two boxes even when income is over the limit, and
			// it runs no validation.
			tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			tbFoerderhoehe.Value = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
		}

		/// <summary>
		/// The term is truncated to whole years before it is stored.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast truncates toward zero, so 25,9 would be stored as 25.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;

			Calculate();
		}

		/// <summary>
		/// Values below the minimum are ignored while typing; the warning comes only when the field
		/// is left.
		/// </summary>
		private void tbNutzflaeche_TextChanged(object sender, EventArgs e)
		{
			if (tbNutzflaeche.Value >= Vorlage.MinFoerderbareNutzflaeche)
			{
				// Only values at or above the minimum reach the template, so the stored area keeps
				// the last valid entry while a smaller number is being typed.
				Vorlage.FoerderbareNutzflaeche = (int)tbNutzflaeche.Value;
				Calculate();
			}
		}

		private void tbRate_TextChanged(object sender, EventArgs e)
		{
			// Calculate then writes tbRate.Value again from GetRate when income is within the
			// limit; if that changes the text, this handler runs once more, until the shown value
			// matches GetRate.
			Vorlage.Rate = tbRate.Value;

			Calculate();
		}

		/// <summary>
		/// Stores the rate as a decimal unchanged, for example 2,125, and recalculates at once.
		/// </summary>
		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			// No cast here, unlike the area and term, so the three decimals of the box are kept.
			Vorlage.Zinssatz = tbZinssatz.Value;

			Calculate();
		}

		#endregion Event Handlers
	}
}
