/*
 * A Windows Forms panel that edits one subsidy template, which it holds as an untyped object and
 * reads through Vorlage. Load binds the house-type list, sets tooltips and attaches the change
 * handlers. Activation copies the template's values into the controls, then recalculates. Each
 * handler writes one control's value back into the template and calls Calculate, which gets the
 * loan and the initial rate from the template's Stichtag. Deactivation validates the template and
 * returns its IsValid flag. A template must be assigned before load, activation or any handler
 * runs.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_5 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		/// <summary>
		/// Kept as object so the host can assign any template; Vorlage casts it back on every
		/// access.
		/// </summary>
		object foerderVorlage = null; 
		private System.ComponentModel.IContainer components;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboHausart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHausart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
		protected System.Windows.Forms.CheckBox chkBehindertengerecht;
		protected System.Windows.Forms.CheckBox chkGrundbuecherlicherSicherstellung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohnungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlWohnungen;

		private ToolTip tt = new ToolTip(); 

		public ctlFoerderVorlage_5()
		{
			InitializeComponent();
		}

		#region IViewer interface

		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		#endregion

		#region IViewerVorlage Members

		/// <summary>
		/// The getter throws while no template is assigned, so every member that reads Vorlage
		/// fails until the host sets this.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				if(this.foerderVorlage == null)
				{
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}

				return this.foerderVorlage;
			}
			set
			{
				this.foerderVorlage = value;
			}
		}

		/// <summary>
		/// The as cast yields null for a template of another type, and the first member access on
		/// it then throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_5 Vorlage
		{
			get{ return FoerderVorlage as FoerderVorlage_5;}
		}

		#endregion

		/// <summary>
		/// The loan comes from the accessibility flag, the renovation costs and MaxDarlehen, and it
		/// overwrites the loan box. The rate is built from that computed loan, not from the
		/// template's HoeheDarlehen. The zero passed to GetAnnuitaet is used as it stands.
		/// </summary>
		public void Calculate()
		{
			decimal hoeheDarlehen = 0;
			decimal rate          = 0;

			hoeheDarlehen = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.BehindertengerechteMassnahmen, this.Vorlage.Sanierungskosten, this.Vorlage.MaxDarlehen);
			this.tbDarlehen.Value = hoeheDarlehen;

			rate = this.Vorlage.Stichtag.GetAnnuitaet(this.Vorlage.ProzentAnnuitaet, 0);
			this.tbRate.Value = this.Vorlage.Stichtag.GetRate(hoeheDarlehen, rate);
		}

		public bool OnViewerActivate()
		{
			this.cboHausart.SelectedValue = this.Vorlage.CurrentHausart;
			this.chkBehindertengerecht.Checked   = this.Vorlage.BehindertengerechteMassnahmen;
			this.chkGrundbuecherlicherSicherstellung.Checked = this.Vorlage.GrundbuecherlicheSicherstellung;
			// House type 0 enables the land-register checkbox and type 1 enables the flat count.
			// Any other value disables both.
			this.chkGrundbuecherlicherSicherstellung.Enabled = this.Vorlage.CurrentHausart == 0;
			this.tbAnzahlWohnungen.Value         = this.Vorlage.AnzahlWohnungen;
			this.tbAnzahlWohnungen.Enabled       = this.Vorlage.CurrentHausart == 1;              // Mehrfamilienhaus
			// If the handlers are already attached, each assignment here can fire its handler, and
			// each handler writes to the template and recalculates.
			this.tbDarlehen.Value				 = this.Vorlage.HoeheDarlehen;
			this.tbSanierungskosten.Value		 = this.Vorlage.Sanierungskosten;

			// Recalculates after all inputs are restored, so the loan and rate boxes match the
			// template.
			this.Calculate();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validate must run first, because IsValid is read only after it.
			this.Vorlage.Validate();

			return this.Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{			
			// The combo items must expose Text and Tag. Tag is the value that SelectedValue
			// matches in activation and that the handler casts to int.
			this.cboHausart.DataSource    = this.Vorlage.HausArt;
			this.cboHausart.DisplayMember = "Text";
			this.cboHausart.ValueMember   = "Tag";

			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", @"money");

			this.tt.SetToolTip(this.cboHausart, "Art des Hauses");
			this.tt.SetToolTip(this.chkBehindertengerecht, "Umsetzung von behindertengerechten Maßnahmen");
			this.tt.SetToolTip(this.chkGrundbuecherlicherSicherstellung, "Mit oder ohne grundbücherliche Sicherstellung");
			this.tt.SetToolTip(this.pbDarlehen, "Automatische Berechnung der Darlehenshöhe");
			this.tt.SetToolTip(this.tbAnzahlWohnungen, "Anzahl der Wohnungen in einem Mehrfamilienwohnhaus");
			this.tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			this.tt.SetToolTip(this.tbSanierungskosten, "Höhe der Sanierungskosten");
			this.tt.SetToolTip(this.tbRate, "Höhe der anfänglichen Rate");

			// The handlers are attached only after the DataSource is set, so binding the list does
			// not run the house-type handler.
			this.cboHausart.SelectedIndexChanged          += new EventHandler(this.cboHausart_SelectedIndexChanged);
			this.chkBehindertengerecht.CheckedChanged     += new EventHandler(this.chkBehindertengerecht_CheckedChanged);
			this.chkGrundbuecherlicherSicherstellung.CheckedChanged += new EventHandler(this.chkGrundbuecherlicherSicherstellung_CheckedChanged);
			this.pbDarlehen.Click                        += new EventHandler(this.pbDarlehen_Click);
			this.tbAnzahlWohnungen.TextChanged           += new EventHandler(this.tbAnzahlWohnungen_TextChanged);
			this.tbDarlehen.TextChanged                  += new EventHandler(this.tbDarlehen_TextChanged);
			this.tbSanierungskosten.TextChanged          += new EventHandler(this.tbSanierungskosten_TextChanged);

			return true;
		}

		private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
		{
			// If nothing is selected, pair is null and the next line throws. A Tag that is not a
			// boxed int also fails the cast.
			var pair = cboHausart.SelectedItem as TextValuePair;
			this.Vorlage.CurrentHausart = (int)pair.Tag;

			// Unchecking fires that checkbox's handler, which writes false into the template
			// before this method goes on.
			if(this.Vorlage.CurrentHausart == 1)
			{
				this.chkGrundbuecherlicherSicherstellung.Checked = false;
			}

			this.chkGrundbuecherlicherSicherstellung.Enabled = this.Vorlage.CurrentHausart == 0;

			// Resetting to 0 can fire the flat-count TextChanged handler, which stores 0 in the
			// template.
			if(this.Vorlage.CurrentHausart == 0)
			{
				this.tbAnzahlWohnungen.Value = 0;
			}

			this.tbAnzahlWohnungen.Enabled = this.Vorlage.CurrentHausart == 1;
			this.Calculate();
		}

		private void chkBehindertengerecht_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.BehindertengerechteMassnahmen = this.chkBehindertengerecht.Checked;
			this.Calculate();
		}

		private void chkGrundbuecherlicherSicherstellung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.GrundbuecherlicheSicherstellung = this.chkGrundbuecherlicherSicherstellung.Checked;
			this.Calculate();
		}

		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			// Fills the loan box with the template's maximum. Its TextChanged handler and the
			// Calculate call both run after this.
			this.tbDarlehen.Value = this.Vorlage.MaxDarlehen;
			this.Calculate();
		}

		private void tbAnzahlWohnungen_TextChanged(object sender, EventArgs e)
		{
			// Convert.ToInt32 rounds any fractional decimal to the nearest integer. The box is set
			// to show no decimal digits.
			this.Vorlage.AnzahlWohnungen = Convert.ToInt32(this.tbAnzahlWohnungen.Value);
			this.Calculate();
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.HoeheDarlehen = this.tbDarlehen.Value;
			this.Calculate();
		}
		
		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			this.Vorlage.Sanierungskosten = this.tbSanierungskosten.Value;
			this.Calculate();
		}

		/// <summary>
		/// Disposes the designer container and the tooltip when disposing is true. The base class handles the rest.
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

		#region Designer             

		/// <summary>
		/// Sets the layout and formats: the amount boxes use two decimals, a comma as decimal
		/// separator and a dot for grouping. The flat count uses no decimals, and the rate box is
		/// read-only.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.chkBehindertengerecht = new System.Windows.Forms.CheckBox();
			this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.cboHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkGrundbuecherlicherSicherstellung = new System.Windows.Forms.CheckBox();
			this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbAnzahlWohnungen);
			this.gb.Controls.Add(this.lbAnzahlWohnungen);
			this.gb.Controls.Add(this.chkGrundbuecherlicherSicherstellung);
			this.gb.Controls.Add(this.chkBehindertengerecht);
			this.gb.Controls.Add(this.tbSanierungskosten);
			this.gb.Controls.Add(this.lbSanierungskosten);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.cboHausart);
			this.gb.Controls.Add(this.lbHausart);
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(386, 181);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// chkBehindertengerecht
			// 
			this.chkBehindertengerecht.Location = new System.Drawing.Point(13, 59);
			this.chkBehindertengerecht.Name = "chkBehindertengerecht";
			this.chkBehindertengerecht.Size = new System.Drawing.Size(221, 24);
			this.chkBehindertengerecht.TabIndex = 5;
			this.chkBehindertengerecht.Text = "Behindertengerechte Maßnahmen";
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
			this.tbSanierungskosten.Location = new System.Drawing.Point(151, 35);
			this.tbSanierungskosten.MaxLength = 9;
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskosten.TabIndex = 4;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(10, 33);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskosten.TabIndex = 3;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(301, 66);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 25;
			this.picBox.TabStop = false;
			// 
			// cboHausart
			// 
			this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHausart.Location = new System.Drawing.Point(151, 11);
			this.cboHausart.Name = "cboHausart";
			this.cboHausart.Size = new System.Drawing.Size(226, 21);
			this.cboHausart.TabIndex = 2;
			// 
			// lbHausart
			// 
			this.lbHausart.Location = new System.Drawing.Point(10, 9);
			this.lbHausart.Name = "lbHausart";
			this.lbHausart.Size = new System.Drawing.Size(96, 23);
			this.lbHausart.TabIndex = 1;
			this.lbHausart.Text = "Art des Hauses";
			this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(253, 133);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
			this.pbDarlehen.TabIndex = 11;
			this.pbDarlehen.Text = "<";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
				3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(151, 155);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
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
			this.lbRate.Location = new System.Drawing.Point(10, 155);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(110, 23);
			this.lbRate.TabIndex = 12;
			this.lbRate.Text = "anfängliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
				3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(151, 133);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 10;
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
			this.lbDarlehen.Location = new System.Drawing.Point(10, 131);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
			this.lbDarlehen.TabIndex = 9;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkGrundbuecherlicherSicherstellung
			// 
			this.chkGrundbuecherlicherSicherstellung.Location = new System.Drawing.Point(13, 83);
			this.chkGrundbuecherlicherSicherstellung.Name = "chkGrundbuecherlicherSicherstellung";
			this.chkGrundbuecherlicherSicherstellung.Size = new System.Drawing.Size(221, 24);
			this.chkGrundbuecherlicherSicherstellung.TabIndex = 6;
			this.chkGrundbuecherlicherSicherstellung.Text = "Grundbücherlicher Sicherstellung";
			// 
			// tbAnzahlWohnungen
			// 
			this.tbAnzahlWohnungen.AllowNegativNumbers = false;
			this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
			this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
			this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] {
				3};
			this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Location = new System.Drawing.Point(151, 109);
			this.tbAnzahlWohnungen.MaxLength = 9;
			this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
			this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlWohnungen.NumberDigits = 9;
			this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
			this.tbAnzahlWohnungen.TabIndex = 8;
			this.tbAnzahlWohnungen.Text = "0";
			this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlWohnungen.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbAnzahlWohnungen
			// 
			this.lbAnzahlWohnungen.Location = new System.Drawing.Point(10, 107);
			this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
			this.lbAnzahlWohnungen.Size = new System.Drawing.Size(135, 23);
			this.lbAnzahlWohnungen.TabIndex = 7;
			this.lbAnzahlWohnungen.Text = "Anzahl Wohnungen";
			this.lbAnzahlWohnungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_5
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_5";
			this.Size = new System.Drawing.Size(393, 192);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
         
		#endregion      
	}
}
