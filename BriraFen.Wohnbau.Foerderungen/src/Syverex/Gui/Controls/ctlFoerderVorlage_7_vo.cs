/*
 * Builds the layout that ctlFoerderVorlage_7 inherits: an upper group with the young-family box,
 * an icon and read-only boxes for areas, amount per m², loan and monthly rate, and an eco-subsidy
 * group with solar and district-heating amounts plus a nested biomass group for investment and
 * maintenance. The controls the derived class reads and writes are declared protected so it can
 * reach them. Apart from construction and disposal it holds no logic.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public class ctlFoerderVorlage_7_vo : Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDirektdarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinsen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProQM;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		private System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbOeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xNumericTextBox1;
		protected PictureBox picBox1;		
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbBiomasseheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestition;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBiomasseInvestiton;
		protected CheckBox chkWartung;
		/// <summary>
		/// Read-only; the derived class fills it from the maintenance check box instead of the user
		/// typing it.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBiomasse_Wartung;		
		private System.Windows.Forms.Label lbBiomasseheizung;		
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSolaranlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFernwaerme;
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_7_vo()
		{
			InitializeComponent();			
		}

		#region Controlstasten
		/// <summary>
		/// Disposes the components container only when disposing is true, then lets the base class
		/// release the rest.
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
		
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Creates every control, then suspends layout on the three containers and on the control
		/// itself so that the positions and sizes set below are applied together at ResumeLayout.
		/// Numeric boxes use comma decimals, dot grouping in threes and two decimal digits,
		/// matching their initial text 0,00. The upper group's boxes are read-only, while the
		/// solar, district-heating and investment boxes stay editable and set AllowNegativNumbers
		/// to false.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkJungfamilie = new System.Windows.Forms.CheckBox();
			this.lbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();			
			this.tbFoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();			
			this.gb = new System.Windows.Forms.GroupBox();
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.gbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbBiomasseheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbBiomasseheizung = new System.Windows.Forms.Label();
			this.tbBiomasse_Wartung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWartung = new System.Windows.Forms.CheckBox();
			this.lbInvestition = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBiomasseInvestiton = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xNumericTextBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			this.gbOeko.SuspendLayout();
			this.gbBiomasseheizung.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkJungfamilie			
			// 			
			this.chkJungfamilie.Location = new System.Drawing.Point(8, 14);
			this.chkJungfamilie.Name = "chkJungfamilie";
			this.chkJungfamilie.Size = new System.Drawing.Size(90, 24);
			this.chkJungfamilie.TabIndex = 0;
			this.chkJungfamilie.Text = "Jungfamilie";			
			// 
			// lbDirektdarlehen
			// 			
			this.lbDirektdarlehen.Location = new System.Drawing.Point(6, 104);
			this.lbDirektdarlehen.Name = "lbDirektdarlehen";
			this.lbDirektdarlehen.Size = new System.Drawing.Size(90, 23);
			this.lbDirektdarlehen.TabIndex = 7;
			this.lbDirektdarlehen.Text = "Direktdarlehen";
			this.lbDirektdarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(170, 106);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 8;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new System.Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 0});
			// 
			// tbZinsen
			// 
			this.tbZinsen.CurrencyDecimalDigits = 2;
			this.tbZinsen.CurrencyDecimalSeparator = ",";
			this.tbZinsen.CurrencyGroupSeparator = ".";
			this.tbZinsen.CurrencyGroupSizes = new int[] {
															 3};
			this.tbZinsen.ForeColor = System.Drawing.Color.Black;
			this.tbZinsen.Location = new System.Drawing.Point(170, 128);
			this.tbZinsen.Name = "tbZinsen";
			this.tbZinsen.NegativeColor = System.Drawing.Color.Red;
			this.tbZinsen.NumberDigits = 9;
			this.tbZinsen.PositiveColor = System.Drawing.Color.Black;
			this.tbZinsen.ReadOnly = true;
			this.tbZinsen.TabIndex = 10;
			this.tbZinsen.Text = "0,00";
			this.tbZinsen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsen.Value = new System.Decimal(new int[] {
																   0,
																   0,
																   0,
																   0});
			// 
			// lbZinsen
			// 
			this.lbZinsen.Location = new System.Drawing.Point(6, 126);
			this.lbZinsen.Name = "lbZinsen";
			this.lbZinsen.Size = new System.Drawing.Size(124, 23);
			this.lbZinsen.TabIndex = 9;
			this.lbZinsen.Text = "monatliche Anfangsrate";
			this.lbZinsen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 60);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 3;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(6, 82);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(162, 23);
			this.xLabel2.TabIndex = 5;
			this.xLabel2.Text = "Förderbetrag pro m² Nutzfläche";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(6, 38);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(156, 23);
			this.xLabel3.TabIndex = 1;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;			
			// 
			// tbFoerderungProQM
			// 
			this.tbFoerderungProQM.CurrencyDecimalDigits = 2;
			this.tbFoerderungProQM.CurrencyDecimalSeparator = ",";
			this.tbFoerderungProQM.CurrencyGroupSeparator = ".";
			this.tbFoerderungProQM.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbFoerderungProQM.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderungProQM.Location = new System.Drawing.Point(170, 84);
			this.tbFoerderungProQM.Name = "tbFoerderungProQM";
			this.tbFoerderungProQM.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderungProQM.NumberDigits = 9;
			this.tbFoerderungProQM.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderungProQM.ReadOnly = true;
			this.tbFoerderungProQM.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderungProQM.TabIndex = 6;
			this.tbFoerderungProQM.Text = "0,00";
			this.tbFoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderungProQM.Value = new System.Decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(170, 62);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new System.Decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(170, 40);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new System.Decimal(new int[] {
																					 0,
																					 0,
																					 0,
																					 0});
			// 
			// gb
			// 			
			this.gb.Controls.Add(this.picBox1);			
			this.gb.Controls.Add(this.chkJungfamilie);
			this.gb.Controls.Add(this.lbDirektdarlehen);			
			this.gb.Controls.Add(this.lbZinsen);			
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.xLabel2);
			this.gb.Controls.Add(this.xLabel3);						
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.tbZinsen);							
			this.gb.Controls.Add(this.tbFoerderungProQM);
			this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);			
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(336, 156);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;			
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(256, 28);
			this.picBox1.Name = "picBox1";
			this.picBox1.Size = new System.Drawing.Size(64, 64);
			this.picBox1.TabIndex = 11;
			this.picBox1.TabStop = false;
			// 
			// gbOeko
			// 			
			this.gbOeko.Controls.Add(this.lbFernwaerme);
			this.gbOeko.Controls.Add(this.tbFernwaerme);
			this.gbOeko.Controls.Add(this.lbSolaranlage);
			this.gbOeko.Controls.Add(this.tbSolaranlage);			
			this.gbOeko.Controls.Add(this.gbBiomasseheizung);
			this.gbOeko.Location = new System.Drawing.Point(4, 158);
			this.gbOeko.Name = "gbOeko";
			this.gbOeko.Size = new System.Drawing.Size(336, 180);
			this.gbOeko.TabIndex = 1;
			this.gbOeko.TabStop = false;
			this.gbOeko.Text = "Ökoförderung";
			this.gbOeko.Enter += new System.EventHandler(this.gbOeko_Enter);
			// 
			// lbFernwaerme
			// 			
			this.lbFernwaerme.Location = new System.Drawing.Point(6, 40);
			this.lbFernwaerme.Name = "lbFernwaerme";
			this.lbFernwaerme.Size = new System.Drawing.Size(154, 23);
			this.lbFernwaerme.TabIndex = 8;
			this.lbFernwaerme.Text = "Zuschuss für Fernwärme";
			this.lbFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;			
			// 
			// tbFernwaerme
			// 
			this.tbFernwaerme.AllowNegativNumbers = false;
			this.tbFernwaerme.CurrencyDecimalDigits = 2;
			this.tbFernwaerme.CurrencyDecimalSeparator = ",";
			this.tbFernwaerme.CurrencyGroupSeparator = ".";
			this.tbFernwaerme.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFernwaerme.ForeColor = System.Drawing.Color.Black;
			this.tbFernwaerme.Location = new System.Drawing.Point(170, 42);
			this.tbFernwaerme.MaxLength = 9;
			this.tbFernwaerme.Name = "tbFernwaerme";
			this.tbFernwaerme.NegativeColor = System.Drawing.Color.Red;
			this.tbFernwaerme.NumberDigits = 9;
			this.tbFernwaerme.PositiveColor = System.Drawing.Color.Black;
			this.tbFernwaerme.TabIndex = 9;
			this.tbFernwaerme.Text = "0,00";
			this.tbFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFernwaerme.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// lbSolaranlage
			// 			
			this.lbSolaranlage.Location = new System.Drawing.Point(6, 16);
			this.lbSolaranlage.Name = "lbSolaranlage";
			this.lbSolaranlage.Size = new System.Drawing.Size(152, 23);
			this.lbSolaranlage.TabIndex = 6;
			this.lbSolaranlage.Text = "Zuschuss für Solaranlage";
			this.lbSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;			
			// 
			// tbSolaranlage
			// 
			this.tbSolaranlage.AllowNegativNumbers = false;
			this.tbSolaranlage.CurrencyDecimalDigits = 2;
			this.tbSolaranlage.CurrencyDecimalSeparator = ",";
			this.tbSolaranlage.CurrencyGroupSeparator = ".";
			this.tbSolaranlage.CurrencyGroupSizes = new int[] {
																  3};
			this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Location = new System.Drawing.Point(170, 18);
			this.tbSolaranlage.MaxLength = 9;
			this.tbSolaranlage.Name = "tbSolaranlage";
			this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlage.NumberDigits = 9;
			this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlage.TabIndex = 7;
			this.tbSolaranlage.Text = "0,00";
			this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlage.Value = new System.Decimal(new int[] {
																	    0,
																	    0,
																	    0,
																	    0});
			// 
			// gbBiomasseheizung
			// 			
			this.gbBiomasseheizung.Controls.Add(this.lbBiomasseheizung);
			this.gbBiomasseheizung.Controls.Add(this.tbBiomasse_Wartung);
			this.gbBiomasseheizung.Controls.Add(this.chkWartung);
			this.gbBiomasseheizung.Controls.Add(this.lbInvestition);
			this.gbBiomasseheizung.Controls.Add(this.tbBiomasseInvestiton);						
			this.gbBiomasseheizung.Location = new System.Drawing.Point(4, 64);
			this.gbBiomasseheizung.Name = "gbBiomasseheizung";
			this.gbBiomasseheizung.Size = new System.Drawing.Size(320, 114);
			this.gbBiomasseheizung.TabIndex = 10;
			this.gbBiomasseheizung.TabStop = false;
			this.gbBiomasseheizung.Text = "Biomasseheizung";
			this.gbBiomasseheizung.Enter += new System.EventHandler(this.gbBiomasseheizung_Enter);
			// 
			// lbBiomasseheizung
			// 			
			this.lbBiomasseheizung.Location = new System.Drawing.Point(8, 66);
			this.lbBiomasseheizung.Name = "lbBiomasseheizung";
			this.lbBiomasseheizung.Size = new System.Drawing.Size(286, 44);
			this.lbBiomasseheizung.TabIndex = 4;
			this.lbBiomasseheizung.Text = "Hinweis: Die Investition wird in Höhe von 33 bis 51 % gefördert, höchstens 14 000" +
				" €.";
			this.lbBiomasseheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;			
			// 
			// tbBiomasse_Wartung
			// 
			this.tbBiomasse_Wartung.AllowNegativNumbers = false;
			this.tbBiomasse_Wartung.CurrencyDecimalDigits = 2;
			this.tbBiomasse_Wartung.CurrencyDecimalSeparator = ",";
			this.tbBiomasse_Wartung.CurrencyGroupSeparator = ".";
			this.tbBiomasse_Wartung.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbBiomasse_Wartung.ForeColor = System.Drawing.Color.Black;
			this.tbBiomasse_Wartung.Location = new System.Drawing.Point(168, 42);
			this.tbBiomasse_Wartung.MaxLength = 9;
			this.tbBiomasse_Wartung.Name = "tbBiomasse_Wartung";
			this.tbBiomasse_Wartung.NegativeColor = System.Drawing.Color.Red;
			this.tbBiomasse_Wartung.NumberDigits = 9;
			this.tbBiomasse_Wartung.PositiveColor = System.Drawing.Color.Black;
			this.tbBiomasse_Wartung.ReadOnly = true;
			this.tbBiomasse_Wartung.TabIndex = 3;
			this.tbBiomasse_Wartung.Text = "0,00";
			this.tbBiomasse_Wartung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBiomasse_Wartung.Value = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			// 
			// chkWartung
			// 
			this.chkWartung.Location = new System.Drawing.Point(4, 40);
			this.chkWartung.Name = "chkWartung";
			this.chkWartung.Size = new System.Drawing.Size(122, 24);
			this.chkWartung.TabIndex = 2;
			this.chkWartung.Text = "Wartung";
			// 
			// lbInvestition
			// 			
			this.lbInvestition.Location = new System.Drawing.Point(4, 16);
			this.lbInvestition.Name = "lbInvestition";
			this.lbInvestition.Size = new System.Drawing.Size(124, 23);
			this.lbInvestition.TabIndex = 0;
			this.lbInvestition.Text = "Investition";
			this.lbInvestition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;			
			// 
			// tbBiomasseInvestiton
			// 
			this.tbBiomasseInvestiton.AllowNegativNumbers = false;
			this.tbBiomasseInvestiton.CurrencyDecimalDigits = 2;
			this.tbBiomasseInvestiton.CurrencyDecimalSeparator = ",";
			this.tbBiomasseInvestiton.CurrencyGroupSeparator = ".";
			this.tbBiomasseInvestiton.CurrencyGroupSizes = new int[] {
																		 3};
			this.tbBiomasseInvestiton.ForeColor = System.Drawing.Color.Black;
			this.tbBiomasseInvestiton.Location = new System.Drawing.Point(168, 18);
			this.tbBiomasseInvestiton.MaxLength = 9;
			this.tbBiomasseInvestiton.Name = "tbBiomasseInvestiton";
			this.tbBiomasseInvestiton.NegativeColor = System.Drawing.Color.Red;
			this.tbBiomasseInvestiton.NumberDigits = 9;
			this.tbBiomasseInvestiton.PositiveColor = System.Drawing.Color.Black;
			this.tbBiomasseInvestiton.TabIndex = 1;
			this.tbBiomasseInvestiton.Text = "0,00";
			this.tbBiomasseInvestiton.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBiomasseInvestiton.Value = new System.Decimal(new int[] {
																			   0,
																			   0,
																			   0,
																			   0});
			// 
			// lbOeko
			// 			
			this.lbOeko.Location = new System.Drawing.Point(0, 0);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.TabIndex = 0;
			// 
			// xNumericTextBox1
			// 
			this.xNumericTextBox1.CurrencyDecimalDigits = 2;
			this.xNumericTextBox1.CurrencyDecimalSeparator = ",";
			this.xNumericTextBox1.CurrencyGroupSeparator = ".";
			this.xNumericTextBox1.CurrencyGroupSizes = new int[] {
																	 3};
			this.xNumericTextBox1.ForeColor = System.Drawing.Color.Black;
			this.xNumericTextBox1.Location = new System.Drawing.Point(0, 0);
			this.xNumericTextBox1.Name = "xNumericTextBox1";
			this.xNumericTextBox1.NegativeColor = System.Drawing.Color.Red;
			this.xNumericTextBox1.NumberDigits = 9;
			this.xNumericTextBox1.PositiveColor = System.Drawing.Color.Black;
			this.xNumericTextBox1.TabIndex = 0;
			this.xNumericTextBox1.Text = "0,00";
			this.xNumericTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.xNumericTextBox1.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// ctlFoerderVorlage_7_vo						  
			// 
			this.Controls.Add(this.gb);
			this.Controls.Add(this.gbOeko);
			this.Name = "ctlFoerderVorlage_7_vo";
			this.Size = new System.Drawing.Size(346, 344);
			this.gb.ResumeLayout(false);
			this.gbOeko.ResumeLayout(false);
			this.gbBiomasseheizung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		

		#region Biomasse
		private void gbOeko_Enter(object sender, System.EventArgs e)
		{

		}
		#endregion

		private void gbBiomasseheizung_Enter(object sender, System.EventArgs e)
		{

		}		
	}
}
