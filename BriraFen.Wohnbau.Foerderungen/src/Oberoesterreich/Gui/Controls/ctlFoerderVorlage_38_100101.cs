/*
 * Binds a FoerderVorlage_38 object to a panel of numeric boxes. The host assigns FoerderVorlage,
 * calls OnViewerLoad once, then OnViewerActivate and OnViewerDeactivate to copy values in and out.
 * Activation fills price, term, subsidy and rate, and disables the panel when EinkommenZuHoch is
 * true. Each price edit is written back and the subsidy and rate are recomputed, while the other
 * three boxes stay read-only.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_38_100101.
	/// </summary>
	public class ctlFoerderVorlage_38_100101 : UserControl, IViewerVorlage, IViewer
	{
		// membervariablen
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;
		protected XLabel lbJahre;
		protected PictureBox picBox;
		protected XGroupBox gb;
		protected XNumericTextBox tbmonatlicheRate;
		protected XLabel lbmtlRate;
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		protected XNumericTextBox tbFoerderung;
		protected XLabel lbFoerderung;
		protected XNumericTextBox tbKaufpreis;
		protected XLabel lbKaufpreis;
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_38_100101()
		{
			InitializeComponent();
		}

		#region properties
		/// <summary>
		/// Typisierte Property für lokales FoerderVorlage Feld.
		/// </summary>
		private FoerderVorlage_38 Vorlage
		{
			// The "as" cast yields null for an object of another type, so member access here then
			// throws.
			get { return FoerderVorlage as FoerderVorlage_38; }
		}

		public object FoerderVorlage
		{
			get
			{
				// Throws instead of returning null, so any viewer callback made before assignment
				// fails at once.
				if(foerderVorlage == null)
					throw new NullReferenceException("OOE.ctlFoerderVorlage_4.FoerderVorlage nicht initialisiert!");
				return foerderVorlage;
			}
			set { foerderVorlage = value; }
		}

		public IViewer Context
		{
			get { return null; }
		}
		#endregion

		#region interface IVcontrol
		public bool OnViewerActivate()
		{
			// auszufüllende Felder aktualisieren
			tbKaufpreis.Value = Vorlage.Kaufpreis;
			// Laufzeit is only displayed; this control never writes it back.
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbFoerderung.Value = Vorlage.GetFoerderHoehe();
			tbmonatlicheRate.Value = Vorlage.GetRate();
			// disable us completely if allowed income dont match.
			Enabled = Vorlage.EinkommenZuHoch == false;
			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Only the price is written back, since the other boxes are read-only.
			Vorlage.Kaufpreis = tbKaufpreis.Value;
			return true;
		}

		/// <summary>
		/// Each call adds another TextChanged handler, so this must run once.
		/// </summary>
		public bool OnViewerLoad()
		{
			// setup eventhandler
			tbKaufpreis.TextChanged += new EventHandler(tbKaufpreis_TextChanged);
			// setup bitmaps
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// setup tooltip
			tt.SetToolTip(tbKaufpreis, "Höhe des Kaufpreises");
			tt.SetToolTip(tbLaufzeit, "Laufzeit in Jahren");
			tt.SetToolTip(tbmonatlicheRate, "Höhe der monatlichen Rate in den ersten fünf Jahren");
			tt.SetToolTip(tbFoerderung, "Höhe der gewährten Förderung");

			return true;
		}
		#endregion

		#region eventhandling
		// synchronize the autocalculated fields whenever kaufpreis changes
		private void tbKaufpreis_TextChanged(object sender, EventArgs e)
		{
			// The price is stored before the two parameterless Get calls so they see the new
			// value.
			Vorlage.Kaufpreis = tbKaufpreis.Value;
			tbFoerderung.Value = Vorlage.GetFoerderHoehe();
			tbmonatlicheRate.Value = Vorlage.GetRate();
		}
		#endregion

		#region Dispose und Initialize Methode
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Decimal int arrays are raw bits: 131072 sets scale 2, so {100,0,0,131072} is 1.00,
		/// matching Text "1,00".
		/// </summary>
		private void InitializeComponent()
		{
			this.lbJahre = new XLabel();
			this.picBox = new PictureBox();
			this.gb = new XGroupBox();
			this.tbmonatlicheRate = new XNumericTextBox();
			this.lbmtlRate = new XLabel();
			this.tbLaufzeit = new XNumericTextBox();
			this.lbLaufzeit = new XLabel();
			this.tbFoerderung = new XNumericTextBox();
			this.lbFoerderung = new XLabel();
			this.tbKaufpreis = new XNumericTextBox();
			this.lbKaufpreis = new XLabel();
			((ISupportInitialize)(this.picBox)).BeginInit();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new Point(156, 62);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new Size(36, 23);
			this.lbJahre.TabIndex = 7;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new Point(234, 42);
			this.picBox.Name = "picBox";
			this.picBox.Size = new Size(64, 64);
			this.picBox.TabIndex = 8;
			this.picBox.TabStop = false;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbJahre);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbmonatlicheRate);
			this.gb.Controls.Add(this.lbmtlRate);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.tbFoerderung);
			this.gb.Controls.Add(this.lbFoerderung);
			this.gb.Controls.Add(this.tbKaufpreis);
			this.gb.Controls.Add(this.lbKaufpreis);
			this.gb.Location = new Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new Size(304, 122);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// tbmonatlicheRate
			// 
			this.tbmonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbmonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbmonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbmonatlicheRate.CurrencyGroupSizes = ((new int[] {
																	   3}));
			this.tbmonatlicheRate.ForeColor = Color.Black;
			this.tbmonatlicheRate.Location = new Point(122, 86);
			this.tbmonatlicheRate.MaxLength = 9;
			this.tbmonatlicheRate.Name = "tbmonatlicheRate";
			this.tbmonatlicheRate.NegativeColor = Color.Red;
			this.tbmonatlicheRate.NumberDigits = 9;
			this.tbmonatlicheRate.PositiveColor = Color.Black;
			this.tbmonatlicheRate.ReadOnly = true;
			this.tbmonatlicheRate.Size = new Size(70, 20);
			this.tbmonatlicheRate.TabIndex = 9;
			this.tbmonatlicheRate.TabStop = false;
			this.tbmonatlicheRate.Text = "1,00";
			this.tbmonatlicheRate.TextAlign = HorizontalAlignment.Right;
			this.tbmonatlicheRate.Value = new decimal(new int[] {
																	100,
																	0,
																	0,
																	131072});
			// 
			// lbmtlRate
			// 
			this.lbmtlRate.Location = new Point(12, 86);
			this.lbmtlRate.Name = "lbmtlRate";
			this.lbmtlRate.Size = new Size(106, 23);
			this.lbmtlRate.TabIndex = 8;
			this.lbmtlRate.Text = "monatl. Anfangsrate";
			this.lbmtlRate.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = ((new int[] {
																 3}));
			this.tbLaufzeit.ForeColor = Color.Black;
			this.tbLaufzeit.Location = new Point(122, 64);
			this.tbLaufzeit.MaxLength = 2;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = Color.Red;
			this.tbLaufzeit.NumberDigits = 2;
			this.tbLaufzeit.PositiveColor = Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new Size(30, 20);
			this.tbLaufzeit.TabIndex = 6;
			this.tbLaufzeit.TabStop = false;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new Point(12, 62);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new Size(58, 23);
			this.lbLaufzeit.TabIndex = 5;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbFoerderung
			// 
			this.tbFoerderung.CurrencyDecimalDigits = 2;
			this.tbFoerderung.CurrencyDecimalSeparator = ",";
			this.tbFoerderung.CurrencyGroupSeparator = ".";
			this.tbFoerderung.CurrencyGroupSizes = ((new int[] {
																   3}));
			this.tbFoerderung.ForeColor = Color.Black;
			this.tbFoerderung.Location = new Point(122, 42);
			this.tbFoerderung.MaxLength = 9;
			this.tbFoerderung.Name = "tbFoerderung";
			this.tbFoerderung.NegativeColor = Color.Red;
			this.tbFoerderung.NumberDigits = 9;
			this.tbFoerderung.PositiveColor = Color.Black;
			this.tbFoerderung.ReadOnly = true;
			this.tbFoerderung.Size = new Size(100, 20);
			this.tbFoerderung.TabIndex = 4;
			this.tbFoerderung.TabStop = false;
			this.tbFoerderung.Text = "1,00";
			this.tbFoerderung.TextAlign = HorizontalAlignment.Right;
			this.tbFoerderung.Value = new decimal(new int[] {
																100,
																0,
																0,
																131072});
			// 
			// lbFoerderung
			// 
			this.lbFoerderung.Location = new Point(12, 38);
			this.lbFoerderung.Name = "lbFoerderung";
			this.lbFoerderung.Size = new Size(58, 23);
			this.lbFoerderung.TabIndex = 3;
			this.lbFoerderung.Text = "Förderung";
			this.lbFoerderung.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbKaufpreis
			// 
			this.tbKaufpreis.AllowNegativNumbers = false;
			this.tbKaufpreis.CurrencyDecimalDigits = 2;
			this.tbKaufpreis.CurrencyDecimalSeparator = ",";
			this.tbKaufpreis.CurrencyGroupSeparator = ".";
			this.tbKaufpreis.CurrencyGroupSizes = ((new int[] {
																  3}));
			this.tbKaufpreis.ForeColor = Color.Black;
			this.tbKaufpreis.Location = new Point(122, 18);
			this.tbKaufpreis.MaxLength = 9;
			this.tbKaufpreis.Name = "tbKaufpreis";
			this.tbKaufpreis.NegativeColor = Color.Red;
			this.tbKaufpreis.NumberDigits = 9;
			this.tbKaufpreis.PositiveColor = Color.Black;
			this.tbKaufpreis.Size = new Size(100, 20);
			this.tbKaufpreis.TabIndex = 2;
			this.tbKaufpreis.Text = "1,00";
			this.tbKaufpreis.TextAlign = HorizontalAlignment.Right;
			this.tbKaufpreis.Value = new decimal(new int[] {
															   100,
															   0,
															   0,
															   131072});
			// 
			// lbKaufpreis
			// 
			this.lbKaufpreis.Location = new Point(12, 14);
			this.lbKaufpreis.Name = "lbKaufpreis";
			this.lbKaufpreis.Size = new Size(60, 23);
			this.lbKaufpreis.TabIndex = 1;
			this.lbKaufpreis.Text = "Kaufpreis";
			this.lbKaufpreis.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_38_100101
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_38_100101";
			this.Size = new Size(315, 133);
			((ISupportInitialize)(this.picBox)).EndInit();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
