/*
 * Lets the user edit a FoerderVorlage_14 subsidy template and shows the loan and initial
 * instalment derived from it. The host first assigns the template through FoerderVorlage. It then
 * calls OnViewerLoad once to bind the house-type list, tooltips and event handlers, and
 * OnViewerActivate to copy the template into the controls. Every edit handler writes its control
 * value back into the template and calls Calculate, which asks the template's Stichtag for the
 * loan, annuity and rate. OnViewerDeactivate validates the template and reports whether it is
 * valid.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	/// <summary>
	/// Zusammenfassende Beschreibung für ctlFoerderVorlage_14.
	/// </summary>
	public class ctlFoerderVorlage_14_20110101 : UserControl, IViewerVorlage
	{
		protected XButton pbDarlehen;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		protected XGroupBox gb;
		protected PictureBox picBox;
		protected XComboBox cboHausart;
		protected XLabel lbHausart;
		protected XNumericTextBox tbSanierungskosten;
		protected XLabel lbSanierungskosten;
		protected CheckBox chkBehindertengerecht;
		protected CheckBox chkGrundbuecherlicherSicherstellung;
		protected XNumericTextBox tbAnzahlWohnungen;
		protected XLabel lbAnzahlWohnungen;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Holds the template untyped. The FoerderVorlage getter throws while this is null, so
		/// every member that reads Vorlage needs the host to assign it first.
		/// </summary>
		private object foerderVorlage = null;
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_14_20110101()
		{
			InitializeComponent();
		}

		public IViewer Context
		{
			get { return this; }
		}
		public object FoerderVorlage
		{
			get 
			{ 
				if(this.foerderVorlage == null)
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				else
					return this.foerderVorlage; 
			}
			set { this.foerderVorlage = value; }
		}

		/// <summary>
		/// Yields null when the template is not a FoerderVorlage_14, and member access through it
		/// then fails with a NullReferenceException.
		/// </summary>
		private FoerderVorlage_14 Vorlage
		{
			get {return this.FoerderVorlage as FoerderVorlage_14;}
		}

		public void Calculate()
		{
			// *** Darlehen ermitteln ***
			decimal darlehen = 0;
			// Reads only the template, not the text boxes. The loan comes from the accessibility
			// flag, the renovation costs and MaxDarlehen, and it replaces whatever tbDarlehen
			// held.
			darlehen = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.BehindertengerechteMassnahmen, this.Vorlage.Sanierungskosten, this.Vorlage.MaxDarlehen);
			this.tbDarlehen.Value = darlehen;

			// *** Rate ermitteln ***
			decimal annuitaet=0;
			// The annuity comes from ProzentAnnuitaet with a second argument of 0. The rate comes
			// from the computed loan and that annuity and is shown in the read-only tbRate.
			annuitaet = this.Vorlage.Stichtag.GetAnnuitaet(this.Vorlage.ProzentAnnuitaet,0);
			this.tbRate.Value = this.Vorlage.Stichtag.GetRate(darlehen, annuitaet);
		}

		#region IViewer Members


		public bool OnViewerActivate()
		{

			// OnViewerLoad has already attached the handlers, so these assignments fire them. A
			// changed house type can reset the check box or the flat count, in both control and
			// template, before the lines below read them.
			this.cboHausart.SelectedValue = this.Vorlage.CurrentHausart;
			this.chkBehindertengerecht.Checked = this.Vorlage.BehindertengerechteMassnahmen;
			this.chkGrundbuecherlicherSicherstellung.Checked = this.Vorlage.GrundbuecherlicheSicherstellung;
            // The land-register check box is editable only for a single-family house, and the flat
            // count below only for a multi-family house.
            this.chkGrundbuecherlicherSicherstellung.Enabled = this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_EFH;
			this.tbAnzahlWohnungen.Value = this.Vorlage.AnzahlWohnungen;
            this.tbAnzahlWohnungen.Enabled = (this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_MFH);
			this.tbDarlehen.Value = this.Vorlage.HoeheDarlehen;
			this.tbSanierungskosten.Value = this.Vorlage.Sanierungskosten;

			this.Calculate();
			return true;
		}
		public bool OnViewerDeactivate()
		{
            this.Vorlage.Validate();
            // Validate must run first so that IsValid reflects the values entered in this panel.
            return this.Vorlage.IsValid;
		}
		public bool OnViewerLoad()
		{
			// Binding happens before the handlers are attached, so filling the list does not run
			// cboHausart_SelectedIndexChanged against the template.
			this.cboHausart.DataSource = this.Vorlage.HausArt;
			this.cboHausart.DisplayMember = "Text";
			this.cboHausart.ValueMember = "Tag";

			this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			this.tt.SetToolTip(this.cboHausart,"Art des Hauses");
			this.tt.SetToolTip(this.chkBehindertengerecht, "Umsetzung von behindertengerechten Maßnahmen");
			this.tt.SetToolTip(this.chkGrundbuecherlicherSicherstellung,"Mit oder ohne grundbücherliche Sicherstellung");
			this.tt.SetToolTip(this.pbDarlehen,"Automatische Berechnung der Darlehenshöhe");
			this.tt.SetToolTip(this.tbAnzahlWohnungen, "Anzahl der Wohnungen in einem Mehrfamilienwohnhaus");
			this.tt.SetToolTip(this.tbDarlehen,"Höhe des Darlehens");
			this.tt.SetToolTip(this.tbSanierungskosten,"Höhe der Sanierungskosten");
			this.tt.SetToolTip(this.tbRate,"Höhe der anfänglichen Rate");


			this.cboHausart.SelectedIndexChanged+=new EventHandler(cboHausart_SelectedIndexChanged);
			this.chkBehindertengerecht.CheckedChanged+=new EventHandler(chkBehindertengerecht_CheckedChanged);
			this.chkGrundbuecherlicherSicherstellung.CheckedChanged+=new EventHandler(chkGrundbuecherlicherSicherstellung_CheckedChanged);
			this.pbDarlehen.Click+=new EventHandler(pbDarlehen_Click);
			this.tbAnzahlWohnungen.TextChanged+=new EventHandler(tbAnzahlWohnungen_TextChanged);
			this.tbDarlehen.TextChanged+=new EventHandler(tbDarlehen_TextChanged);
			this.tbSanierungskosten.TextChanged+=new EventHandler(tbSanierungskosten_TextChanged);



			return true;
		}

		private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
		{
			BriraFen.Wohnbau.Utility.TextValuePair item = this.cboHausart.SelectedItem as BriraFen.Wohnbau.Utility.TextValuePair;
			// The unboxing cast needs Tag to hold an int, and a null SelectedItem also fails here.
			this.Vorlage.CurrentHausart = (int)item.Tag;
			// A multi-family house clears and locks the land-register check box, and its
			// CheckedChanged handler writes false into the template. A single-family house sets
			// the flat count to 0. Any other house type locks both without resetting them.
			if(this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_MFH)
			{
				this.chkGrundbuecherlicherSicherstellung.Checked = false;
			}
            this.chkGrundbuecherlicherSicherstellung.Enabled = this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_EFH;
            if(this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_EFH)
			{
				this.tbAnzahlWohnungen.Value = 0;
			}
            this.tbAnzahlWohnungen.Enabled = (this.Vorlage.CurrentHausart == (int)BriraFen.Wohnbau.Utility.Conversion.HausArtVarEnum.hausart_MFH);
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
            // Fills in the maximum loan, but the Calculate call that follows writes the computed
            // loan into the same box.
            this.tbDarlehen.Value = this.Vorlage.MaxDarlehen;
			this.Calculate();
		}

		private void tbAnzahlWohnungen_TextChanged(object sender, EventArgs e)
		{
			// Convert.ToInt32 rounds the decimal to the nearest integer. The box allows nine
			// digits, and even 999999999 fits an int.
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

		#endregion

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not on the finalizer
			// path where disposing is false.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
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
				                                                       3
			                                                       };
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
				                                                      131072
			                                                      });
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
				                                           3
			                                           };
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
				                                          131072
			                                          });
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
				                                               3
			                                               };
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
				                                              131072
			                                              });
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
				                                                      3
			                                                      };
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
				                                                     0
			                                                     });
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,
			                                                    13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_5";
			this.Size = new System.Drawing.Size(393,
			                                    192);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		
		}
		#endregion
		#endregion
	}
}
