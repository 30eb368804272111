/*
 * A WinForms user control for editing one grant template object. The designer-built base class
 * lays out a group box with type, measure and kind combo boxes, a costs box, three duration radio
 * buttons and three read-only result boxes. The derived viewer binds these controls to a
 * FoerderVorlage_9 held in FoerderVorlage. The host must set FoerderVorlage, call OnViewerLoad
 * once to bind lists and wire handlers, then call OnViewerActivate to copy the object's values
 * into the controls; OnViewerDeactivate validates the object. Each handler writes its changed
 * value back to the object and calls CalculateValues, which refreshes the results from the object.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_9_vo.
	/// </summary>
	public class ctlFoerderVorlage_9_vo : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// gb is the only direct child of the control. The duration radio buttons sit in panel1, so
		/// they form their own mutually exclusive group.
		/// </summary>
		protected System.Windows.Forms.GroupBox gb;
		#region Controls
			protected System.Windows.Forms.PictureBox picBox;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBelastung;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
			private System.Windows.Forms.Panel panel1;
			protected System.Windows.Forms.RadioButton rb10Jahre;
			protected System.Windows.Forms.RadioButton rb7Jahre;
			protected System.Windows.Forms.RadioButton rb5Jahre;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMaxFoerderhoehe;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderhoehe;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxFoerderhoehe;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderTyp;
			protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
		#endregion
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderungsart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungsart;

		/// <summary>
		/// InitializeComponent never adds anything to this container, so it stays null, and Dispose
		/// checks for that.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region public ctlFoerderVorlage_9_vo()
		public ctlFoerderVorlage_9_vo()
		{
			InitializeComponent();
		}
		#endregion

		#region protected override void Dispose(bool disposing)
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

		#region Component Designer generated code
		/// <summary>
		/// tbMaxFoerderhoehe and cboFoerderhoehe are both placed at about (110, 42); SetControls
		/// shows only one of them at a time. rb10Jahre starts hidden until OnViewerLoad.
		/// tbSanierungskosten is the only editable numeric box.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.cboFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rb10Jahre = new System.Windows.Forms.RadioButton();
			this.rb7Jahre = new System.Windows.Forms.RadioButton();
			this.rb5Jahre = new System.Windows.Forms.RadioButton();
			this.tbMaxFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbMaxFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.cboFoerderungsart);
			this.gb.Controls.Add(this.lbFoerderungsart);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbBelastung);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbSanierungskosten);
			this.gb.Controls.Add(this.lbSanierungskosten);
			this.gb.Controls.Add(this.panel1);
			this.gb.Controls.Add(this.tbMaxFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Controls.Add(this.cboFoerderhoehe);
			this.gb.Controls.Add(this.lbMaxFoerderhoehe);
			this.gb.Controls.Add(this.cboFoerderTyp);
			this.gb.Controls.Add(this.lbFoerderung);
			this.gb.Location = new System.Drawing.Point(4, 6);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(382, 224);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// cboFoerderungsart
			// 
			this.cboFoerderungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderungsart.Location = new System.Drawing.Point(112, 98);
			this.cboFoerderungsart.Name = "cboFoerderungsart";
			this.cboFoerderungsart.Size = new System.Drawing.Size(260, 21);
			this.cboFoerderungsart.TabIndex = 12;
			// 
			// lbFoerderungsart
			// 
			this.lbFoerderungsart.Location = new System.Drawing.Point(6, 98);
			this.lbFoerderungsart.Name = "lbFoerderungsart";
			this.lbFoerderungsart.Size = new System.Drawing.Size(76, 23);
			this.lbFoerderungsart.TabIndex = 11;
			this.lbFoerderungsart.Text = "Förderung";
			this.lbFoerderungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(264, 152);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 16;
			this.picBox.TabStop = false;
			// 
			// tbBelastung
			// 
			this.tbBelastung.AllowNegativNumbers = false;
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
																3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(112, 198);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 20;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new System.Decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// lbBelastung
			// 
			this.lbBelastung.Location = new System.Drawing.Point(8, 196);
			this.lbBelastung.Name = "lbBelastung";
			this.lbBelastung.Size = new System.Drawing.Size(98, 23);
			this.lbBelastung.TabIndex = 19;
			this.lbBelastung.Text = "monatl. Belastung";
			this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(112, 174);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 18;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(8, 172);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(98, 23);
			this.lbZuschuss.TabIndex = 17;
			this.lbZuschuss.Text = "monatl. Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbRate.Location = new System.Drawing.Point(112, 150);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 16;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(8, 148);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(98, 23);
			this.lbRate.TabIndex = 15;
			this.lbRate.Text = "monatl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.AllowNegativNumbers = false;
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(112, 126);
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskosten.TabIndex = 14;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 131072});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(8, 124);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(98, 23);
			this.lbSanierungskosten.TabIndex = 13;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb10Jahre);
			this.panel1.Controls.Add(this.rb7Jahre);
			this.panel1.Controls.Add(this.rb5Jahre);
			this.panel1.Location = new System.Drawing.Point(4, 68);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(340, 28);
			this.panel1.TabIndex = 7;
			// 
			// rb10Jahre
			// 
			this.rb10Jahre.Location = new System.Drawing.Point(226, 2);
			this.rb10Jahre.Name = "rb10Jahre";
			this.rb10Jahre.Size = new System.Drawing.Size(112, 24);
			this.rb10Jahre.TabIndex = 10;
			this.rb10Jahre.Text = "10 Jahre Laufzeit";
			this.rb10Jahre.Visible = false;
			// 
			// rb7Jahre
			// 
			this.rb7Jahre.Location = new System.Drawing.Point(116, 2);
			this.rb7Jahre.Name = "rb7Jahre";
			this.rb7Jahre.Size = new System.Drawing.Size(108, 24);
			this.rb7Jahre.TabIndex = 9;
			this.rb7Jahre.Text = "7 Jahre Laufzeit";
			// 
			// rb5Jahre
			// 
			this.rb5Jahre.Location = new System.Drawing.Point(4, 2);
			this.rb5Jahre.Name = "rb5Jahre";
			this.rb5Jahre.Size = new System.Drawing.Size(110, 24);
			this.rb5Jahre.TabIndex = 8;
			this.rb5Jahre.Text = "5 Jahre Laufzeit";
			// 
			// tbMaxFoerderhoehe
			// 
			this.tbMaxFoerderhoehe.AllowNegativNumbers = false;
			this.tbMaxFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbMaxFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbMaxFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbMaxFoerderhoehe.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbMaxFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbMaxFoerderhoehe.Location = new System.Drawing.Point(112, 42);
			this.tbMaxFoerderhoehe.Name = "tbMaxFoerderhoehe";
			this.tbMaxFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbMaxFoerderhoehe.NumberDigits = 9;
			this.tbMaxFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbMaxFoerderhoehe.ReadOnly = true;
			this.tbMaxFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbMaxFoerderhoehe.TabIndex = 4;
			this.tbMaxFoerderhoehe.Text = "0,00";
			this.tbMaxFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMaxFoerderhoehe.Value = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.Location = new System.Drawing.Point(282, 42);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(86, 23);
			this.lbFoerderhoehe.TabIndex = 6;
			this.lbFoerderhoehe.Text = "max 45.000,00";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderhoehe
			// 
			this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderhoehe.Location = new System.Drawing.Point(110, 42);
			this.cboFoerderhoehe.Name = "cboFoerderhoehe";
			this.cboFoerderhoehe.Size = new System.Drawing.Size(168, 21);
			this.cboFoerderhoehe.TabIndex = 5;
			// 
			// lbMaxFoerderhoehe
			// 
			this.lbMaxFoerderhoehe.Location = new System.Drawing.Point(6, 40);
			this.lbMaxFoerderhoehe.Name = "lbMaxFoerderhoehe";
			this.lbMaxFoerderhoehe.Size = new System.Drawing.Size(96, 23);
			this.lbMaxFoerderhoehe.TabIndex = 3;
			this.lbMaxFoerderhoehe.Text = "max. Förderhöhe";
			this.lbMaxFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderTyp
			// 
			this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderTyp.Location = new System.Drawing.Point(110, 16);
			this.cboFoerderTyp.Name = "cboFoerderTyp";
			this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
			this.cboFoerderTyp.TabIndex = 2;
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new System.Drawing.Point(6, 14);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new System.Drawing.Size(76, 23);
			this.lbFoerderung.TabIndex = 1;
			this.lbFoerderung.Text = "Förderung";
			this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_9_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_9_vo";
			this.Size = new System.Drawing.Size(390, 238);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
	/// <summary>
	/// A control
	/// </summary>
	public class ctlFoerderVorlage_9 : ctlFoerderVorlage_9_vo, IViewerVorlage, IViewer
	{

		#region private object foerderVorlage
		/// <summary>
		/// The Vorlage property casts this field with "as". If it holds no FoerderVorlage_9,
		/// Vorlage is null and every viewer method that uses it throws.
		/// </summary>
		private object foerderVorlage;
		#endregion

		#region public ctlFoerderVorlage_9 ()
		public ctlFoerderVorlage_9 ()
		{
		}
		#endregion

		#region public object FoerderVorlage
		[Browsable(false)]
		public object FoerderVorlage
		{
			get{return foerderVorlage;}
			set{foerderVorlage = value;}
		}
		#endregion

		#region public virtual BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		/// <summary>
		/// Wird für jeden Viewer-Context überschrieben,
		/// und muss eine Instanz des Viewer-Contexts zurückgeben.
		/// Der Viewer-Context ist für die Funktion des Viewers unbedingt notwendig.
		/// </summary>
		[Browsable(false)]
		public virtual BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{return this;}
		}
		#endregion

		private FoerderVorlage_9 Vorlage
		{
			get{return FoerderVorlage as FoerderVorlage_9;}
		}

		/// <summary>
		/// FoerderVorlage must already be set. The combo handlers are attached only after the data
		/// sources are bound, so selection changes raised while binding do not reach the handlers.
		/// </summary>
		public virtual bool OnViewerLoad()
		{
			this.rb10Jahre.Visible = true;
			this.rb10Jahre.CheckedChanged += new EventHandler(rb10Jahre_CheckedChanged);

			this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap(
				"BriraFen.Wohnbau.Resourcen.Images",
				"money");
			this.cboFoerderTyp.DataSource = Vorlage.FoerderTyp;
			this.cboFoerderTyp.DisplayMember = "Text";
			this.cboFoerderTyp.ValueMember = "Tag";
			this.cboFoerderhoehe.DataSource = Vorlage.Massnahmen;
			this.cboFoerderhoehe.DisplayMember = "Name";
			this.cboFoerderhoehe.ValueMember = "Id";
			this.cboFoerderungsart.DataSource = Vorlage.FoerderArt;
			this.cboFoerderungsart.DisplayMember = "Text";
			this.cboFoerderungsart.ValueMember = "Tag";

			this.cboFoerderungsart.SelectedIndexChanged += new EventHandler(this.cboFoerderungsart_SelectedIndexChanged);
			this.cboFoerderhoehe.SelectedIndexChanged += new EventHandler(this.cboFoerderhoehe_SelectedIndexChanged);
			this.cboFoerderTyp.SelectedIndexChanged += new EventHandler(this.cboFoerderTyp_SelectedIndexChanged);
			this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
			this.rb5Jahre.CheckedChanged += new EventHandler(rb5Jahre_CheckedChanged);
			this.rb7Jahre.CheckedChanged += new EventHandler(rb7Jahre_CheckedChanged);
			return true;
		}

		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Each assignment below can raise its handler, which writes the value back and
		/// recalculates. SetControls and CalculateValues run at the end so the view is right even
		/// when no value changed. Any Laufzeit other than 5 or 7, for example 0, checks rb10Jahre,
		/// and its handler then sets Laufzeit to 10.
		/// </summary>
		public bool OnViewerActivate()
		{
			this.tbSanierungskosten.Value = Vorlage.Kosten;
			this.cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
			this.cboFoerderungsart.SelectedValue = Vorlage.CurrentFoerderArt;
			if (Vorlage.Laufzeit == 5)
				this.rb5Jahre.Checked = true;
			else if (Vorlage.Laufzeit == 7)
				this.rb7Jahre.Checked = true;
			else
				this.rb10Jahre.Checked = true;
			this.SetControls();
			this.CalculateValues();
			return true;
		}

		public void SetControls()
		{
			// For type 0, 2 or 3, the measure combo and its "max" label are shown, and the numeric
			// box is hidden and moved to (256, 72). For other types the box returns to (110, 42)
			// and shows MaxFoerderSchaffung. Type 2 disables rb10Jahre without changing which
			// button is checked.
			if ((Vorlage.CurrentFoerderTyp == 0) 
				|| (Vorlage.CurrentFoerderTyp == 2)
				|| (Vorlage.CurrentFoerderTyp == 3))
			{
				this.cboFoerderhoehe.Visible = true;
				// Setting SelectedValue can raise cboFoerderhoehe_SelectedIndexChanged, which
				// recomputes the label and the results.
				this.cboFoerderhoehe.SelectedValue = Vorlage.CurrentIdMassnahme;
				this.lbFoerderhoehe.Visible = true;
				this.lbFoerderhoehe.Text = string.Format("max {0}", Format.Betrag(Vorlage.CurrentMassnahme.Betrag, 2));
				this.tbMaxFoerderhoehe.Location = new System.Drawing.Point(256, 72);
				this.tbMaxFoerderhoehe.Visible = false;
				if (Vorlage.CurrentFoerderTyp == 2)
				{
					this.rb10Jahre.Enabled = false;
				}
				else
					this.rb10Jahre.Enabled = true;
			}
			else
			{
				this.cboFoerderhoehe.Visible = false;
				this.lbFoerderhoehe.Visible = false;
				this.tbMaxFoerderhoehe.Visible = true;
				this.tbMaxFoerderhoehe.Location = new System.Drawing.Point(110, 42);
				this.tbMaxFoerderhoehe.Value = Vorlage.MaxFoerderSchaffung;
				this.rb10Jahre.Enabled = true;
			}
			
		}

		/// <summary>
		/// No inputs are passed in, so the object must already hold the current costs, duration,
		/// type, kind and measure before this is called.
		/// </summary>
		public void CalculateValues()
		{
			tbRate.Value = Vorlage.GetRate();
			tbZuschuss.Value = Vorlage.GetZuschuss();
			tbBelastung.Value = Vorlage.GetGesamtbelastung();
		}

		private void cboFoerderhoehe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The unboxing cast throws if the combo has no selection, because SelectedValue is
			// then null.
			Vorlage.CurrentIdMassnahme = (int)cboFoerderhoehe.SelectedValue;
			this.lbFoerderhoehe.Text = string.Format("max {0}", Format.Betrag(Vorlage.CurrentMassnahme.Betrag, 2));
			CalculateValues();
		}

		private void cboFoerderTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
			// SetControls runs before the recalculation because the visible controls and the
			// 10-year option depend on the new type.
			SetControls();
			CalculateValues();
		}

		/// <summary>
		/// TextChanged fires on every edit. Value, not Text, is copied, so the results follow each
		/// keystroke.
		/// </summary>
		private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Kosten = this.tbSanierungskosten.Value;
			CalculateValues();
		}

		private void rb5Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rb5Jahre.Checked)
				Vorlage.Laufzeit = 5;
			else
				Vorlage.Laufzeit = 7;
			this.CalculateValues();
		}

		private void rb7Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			// This reads rb5Jahre, not rb7Jahre, so both handlers give the same result: 5 when
			// rb5Jahre is checked, otherwise 7.
			if (this.rb5Jahre.Checked)
				Vorlage.Laufzeit = 5;
			else
				Vorlage.Laufzeit = 7;
			this.CalculateValues();
		}

		private void rb10Jahre_CheckedChanged(object sender, System.EventArgs e)
		{
			// This runs on both checking and unchecking rb10Jahre and sets 10 in either case.
			Vorlage.Laufzeit = 10;
			this.CalculateValues();
		}

		private void cboFoerderungsart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int foerderArt = 0;
			// The unboxing cast throws if SelectedValue is null, that is, when no kind is
			// selected.
			foerderArt   = (int) cboFoerderungsart.SelectedValue;
			Vorlage.CurrentFoerderArt= foerderArt;

			this.CalculateValues();
		}

	}
}
