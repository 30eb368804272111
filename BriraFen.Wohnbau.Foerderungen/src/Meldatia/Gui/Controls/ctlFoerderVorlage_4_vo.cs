/*
 * Builds the designer layout for the term-based loan view: a group box with the area, loan and
 * rate boxes, a per-m² label, two term radio buttons in their own panel, and a picture box. The
 * derived control fills in the values and wires the events, while this class only creates and
 * positions the controls. The fields are protected so that the derived control can reach them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_4_vo.
	/// </summary>
	public class ctlFoerderVorlage_4_vo : Client.Common.Controls.ctlBaseClass
	{
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
		/// <summary>
		/// The three numeric boxes are read-only and use comma decimals, dot grouping and two
		/// decimal places, so their values come only from code.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		/// <summary>
		/// Putting the two radio buttons in panel1 makes them exclusive of each other and keeps
		/// them apart from any other radio buttons on the control.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.RadioButton rb10Jahre;
		protected System.Windows.Forms.RadioButton rb15Jahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_4_vo()
		{
			// Dieser Aufruf ist für den Windows-Formular-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rb15Jahre = new System.Windows.Forms.RadioButton();
			this.rb10Jahre = new System.Windows.Forms.RadioButton();
			this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.gb.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.panel1);
			this.gb.Controls.Add(this.lbm2);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbFoerderflaeche);
			this.gb.Controls.Add(this.lbFoerderbetragprom2);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(370, 124);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(110, 98);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 17;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
																 0,
																 0,
																 0,
																 0});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(8, 96);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(102, 23);
			this.lbRate.TabIndex = 16;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb15Jahre);
			this.panel1.Controls.Add(this.rb10Jahre);
			this.panel1.Location = new System.Drawing.Point(6, 64);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(248, 30);
			this.panel1.TabIndex = 15;
			// 
			// rb15Jahre
			// 
			this.rb15Jahre.Location = new System.Drawing.Point(116, 4);
			this.rb15Jahre.Name = "rb15Jahre";
			this.rb15Jahre.Size = new System.Drawing.Size(132, 24);
			this.rb15Jahre.TabIndex = 1;
			this.rb15Jahre.Text = "15 Jahre Laufzeit";
			// 
			// rb10Jahre
			// 
			this.rb10Jahre.Location = new System.Drawing.Point(2, 4);
			this.rb10Jahre.Name = "rb10Jahre";
			this.rb10Jahre.Size = new System.Drawing.Size(110, 24);
			this.rb10Jahre.TabIndex = 0;
			this.rb10Jahre.Text = "10 Jahre Laufzeit";
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(160, 17);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(20, 23);
			this.lbm2.TabIndex = 14;
			this.lbm2.Text = "m²";
			this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(110, 17);
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 5;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbNutzflaeche.TabIndex = 13;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// lbFoerderflaeche
			// 
			this.lbFoerderflaeche.Location = new System.Drawing.Point(8, 15);
			this.lbFoerderflaeche.Name = "lbFoerderflaeche";
			this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
			this.lbFoerderflaeche.TabIndex = 12;
			this.lbFoerderflaeche.Text = "förderbare Fläche";
			this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetragprom2
			// 
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(218, 24);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 11;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(110, 40);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 10;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 38);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehen.TabIndex = 9;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(272, 54);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 18;
			this.picBox.TabStop = false;
			// 
			// ctlFoerderVorlage_4_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_4_vo";
			this.Size = new System.Drawing.Size(376, 132);
			this.gb.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
