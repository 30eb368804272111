/*
 * Shows one subsidy template of type FoerderVorlage_16 in a panel where only the young-family
 * checkbox can be changed. OnViewerLoad fills the boxes from the template, OnViewerActivate
 * registers the floor-area and person rules, and OnViewerDeactivate validates the template.
 * Toggling the checkbox writes the flag to the template and re-reads the loan, monthly rate and
 * eligible area. Every figure shown comes from the template except the fixed amount per square
 * metre.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Client.Common;

#endregion End Using Directives

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Context returns the control itself, so the host reaches the IViewer side through the same
	/// object that holds FoerderVorlage.
	/// </summary>
	public class ctlFoerderVorlage_16_090101 : UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Protected, so a derived control can reach the raw object. It stays null until the host
		/// sets FoerderVorlage, and OnViewerLoad, both activation methods and the checkbox handler
		/// dereference Vorlage, so it must be set first.
		/// </summary>
		protected object vorlage;
		private System.ComponentModel.IContainer components;
		protected CheckBox chkJungfamilie;
		private GroupBox gb;
		private XLabel lbDirektdarlehen;
		private XLabel lbZinsen;
		private XLabel xLabel1;
		private XLabel xLabel2;
		private XLabel xLabel3;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbZinsen;
		protected XNumericTextBox tbFoerderungProQM;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		protected XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected PictureBox picBox1;
		/// <summary>
		/// Created with new rather than through the components container, so Dispose releases it
		/// separately.
		/// </summary>
		protected ToolTip ToolTips = new ToolTip();

		public ctlFoerderVorlage_16_090101()
		{
			InitializeComponent();
		}

		#region IViewerVorlage Members

		public IViewer Context
		{
			get { return this; }
		}

		public object FoerderVorlage
		{
			get { return vorlage; }
			set{ vorlage = value; }
		}

		/// <summary>
		/// Null when the stored object is not a FoerderVorlage_16, so every lifecycle method and
		/// the checkbox handler require that type.
		/// </summary>
		private FoerderVorlage_16 Vorlage
		{
			get { return FoerderVorlage as FoerderVorlage_16; }
		}

		/// <summary>
		/// Virtual like the other lifecycle methods, so a derived panel can replace the rules; both
		/// conditions are read afresh each time the panel is activated.
		/// </summary>
		public virtual bool OnViewerActivate()
		{
			// Each rule is passed its broken condition: a floor area of zero or less, and below,
			// fewer than one person. The method always returns true, so activation itself never
			// blocks.
			Vorlage.BrokenRules.Assert("Nutzfläche"
				, "Die Nutzfläche muss größer 0 sein."
				, Vorlage.FoerderStichtag_1.Nutzflaeche <= 0m);

			Vorlage.BrokenRules.Assert("Personenanzahl"
				, "Die Anzahl der Personen muss mindestens 1 sein."
				, Vorlage.FoerderStichtag_1.Personen <= 0);

			return true;
		}

		public virtual bool OnViewerDeactivate()
		{
			// Leaving the panel succeeds only when the template is valid after Validate.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		public virtual bool OnViewerLoad()
		{
			SetToolTip();
			// Each call to OnViewerLoad assigns a new bitmap and adds one more CheckedChanged
			// subscription, so the host should call it only once per control.
			picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Eventhandlers
			chkJungfamilie.CheckedChanged += new EventHandler(chkJungfamilie_CheckedChanged);

			// The handler is already subscribed, so a stored flag of true fires it here and
			// recalculates; the assignments below then set the same values again.
			chkJungfamilie.Checked = Vorlage.Jungfamilie;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();
			// Only the load sets the actual floor area; the checkbox handler leaves this box
			// unchanged.
			tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
			// A fixed 365, not read from the template.
			tbFoerderungProQM.Value = 365m;

			return true;
		}

		/// <summary>
		/// ToolTip.SetToolTip replaces any text already set for a control, so running this again
		/// does not stack tooltips.
		/// </summary>
		private void SetToolTip()
		{
			ToolTips.SetToolTip(chkJungfamilie, "Jungfamilie (kein Mitglied älter als 40 Jahre)");
			ToolTips.SetToolTip(tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
			ToolTips.SetToolTip(tbFoerderbareNutzflaeche, "Förderbare Nutzfläche");
			ToolTips.SetToolTip(tbFoerderungProQM, "Förderbarer Betrag pro m² Nutzfläche");
			ToolTips.SetToolTip(tbDarlehen, "Errechnetes Darlehen");
			ToolTips.SetToolTip(tbZinsen, "monatliche Rate");
		}
		#endregion End IViewerVorlage Members

		#region Event Handlers

		/// <summary>
		/// Protected so that derived panels can reuse it. Because it is wired only in OnViewerLoad,
		/// toggling the box before the load leaves the template unchanged.
		/// </summary>
		protected void chkJungfamilie_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored before the figures are re-read, so the loan, rate and eligible
			// area reflect the new setting.
			Vorlage.Jungfamilie = chkJungfamilie.Checked;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
		}

		#endregion End Event Handlers

		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// ToolTips is not in components, so it is disposed here explicitly; when disposing
				// is false both releases are skipped and only the base runs.
				ToolTips.Dispose();
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every numeric box is read-only and out of the tab order, which leaves the checkbox as
		/// the only input.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkJungfamilie = new System.Windows.Forms.CheckBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// chkJungfamilie
			// 
			this.chkJungfamilie.Location = new System.Drawing.Point(8, 14);
			this.chkJungfamilie.Name = "chkJungfamilie";
			this.chkJungfamilie.Size = new System.Drawing.Size(90, 24);
			this.chkJungfamilie.TabIndex = 1;
			this.chkJungfamilie.Text = "Jungfamilie";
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
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(326, 156);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbDirektdarlehen
			// 
			this.lbDirektdarlehen.Location = new System.Drawing.Point(6, 104);
			this.lbDirektdarlehen.Name = "lbDirektdarlehen";
			this.lbDirektdarlehen.Size = new System.Drawing.Size(90, 23);
			this.lbDirektdarlehen.TabIndex = 8;
			this.lbDirektdarlehen.Text = "Direktdarlehen";
			this.lbDirektdarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbZinsen
			// 
			this.lbZinsen.Location = new System.Drawing.Point(6, 126);
			this.lbZinsen.Name = "lbZinsen";
			this.lbZinsen.Size = new System.Drawing.Size(124, 23);
			this.lbZinsen.TabIndex = 10;
			this.lbZinsen.Text = "monatliche Anfangsrate";
			this.lbZinsen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 60);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 4;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(6, 82);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(162, 23);
			this.xLabel2.TabIndex = 6;
			this.xLabel2.Text = "Förderbetrag pro m² Nutzfläche";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(6, 38);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(156, 23);
			this.xLabel3.TabIndex = 2;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbDarlehen.Size = new System.Drawing.Size(80, 20);
			this.tbDarlehen.TabIndex = 9;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = 0.00m;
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
			this.tbZinsen.Size = new System.Drawing.Size(80, 20);
			this.tbZinsen.TabIndex = 11;
			this.tbZinsen.TabStop = false;
			this.tbZinsen.Text = "0,00";
			this.tbZinsen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinsen.Value = 0.00m;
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
			this.tbFoerderungProQM.TabIndex = 7;
			this.tbFoerderungProQM.TabStop = false;
			this.tbFoerderungProQM.Text = "0,00";
			this.tbFoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderungProQM.Value = 0.00m;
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
			this.tbFoerderbareNutzflaeche.TabIndex = 5;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = 0.00m;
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
			this.tbTatsaechlicheNutzflaeche.TabIndex = 3;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = 0.00m;
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(256, 38);
			this.picBox1.Name = "picBox1";
			this.picBox1.Size = new System.Drawing.Size(64, 64);
			this.picBox1.TabIndex = 12;
			this.picBox1.TabStop = false;
			// 
			// ctlFoerderVorlage_16_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_16_090101";
			this.Size = new System.Drawing.Size(332, 162);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
