/*
 * Shows the direct loan figures of one subsidy object; the only user input is the young-family
 * checkbox. A host assigns FoerderVorlage first, then calls OnViewerLoad once to set tooltips, the
 * image and the checkbox handler. OnViewerActivate copies the object's values into read-only boxes
 * and records broken rules, and OnViewerDeactivate validates. Each change of the checkbox writes
 * the flag back and refreshes the figures that depend on it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	/// <summary>
	/// Context returns this same control, so the host reaches the load, activate and deactivate
	/// calls through the object it already holds as the template viewer.
	/// </summary>
	public class ctlFoerderVorlage_35_eldarex : UserControl , IViewerVorlage, IViewer
	{
		// Nonvisual object.
		protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

		/// <summary>
		/// Untyped store behind FoerderVorlage; typed reads go through Vorlage.
		/// </summary>
		protected object  vorlage  = null;
		
		#region Controls and Events
		#region Controls

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.PictureBox picBox1;
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDirektdarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinsen;
		private System.Windows.Forms.GroupBox gbDarlehen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProQM;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		#endregion Controls

		public ctlFoerderVorlage_35_eldarex()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion Controls and Events

		#region Properties

		/// <summary>
		/// The setter stores any object unchecked; a value of another type only surfaces later,
		/// when Vorlage yields null and the first member access in OnViewerLoad's handler or
		/// OnViewerActivate throws a NullReferenceException.
		/// </summary>
		public object FoerderVorlage
		{
			get	{ return vorlage; }
			set { vorlage = value; }
		}

		public IViewer Context
		{
			get{ return this; }
		}

		/// <summary>
		/// The "as" cast yields null for any other type, so every method below expects
		/// FoerderVorlage to hold a FoerderVorlage_35.
		/// </summary>
		private FoerderVorlage_35 Vorlage
		{
			get{ return FoerderVorlage as FoerderVorlage_35; } 
		}
		#endregion Properties

		#region Methods
		#region Public Overrides

		/// <summary>
		/// Fills every read-only box from the template and then records the two broken rules, so
		/// the figures are shown even when a rule is broken.
		/// </summary>
		public virtual bool OnViewerActivate()
		{
			// Once OnViewerLoad has wired the handler, a changed value here fires
			// chkJungfamilie_CheckedChanged, which writes the same flag back and refreshes the
			// loan boxes.
			chkJungfamilie.Checked = Vorlage.Jungfamilie;

			// The actual floor area comes straight from Stichtag, while the fundable area below is
			// computed by Foerdernutzflaeche from the person count.
			tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
			// The household size must be copied before FoerderNutzflache is read on the next line,
			// or that read would use a stale person count.
			Vorlage.Foerdernutzflaeche.Personen = Vorlage.Stichtag.Personen;
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
			tbFoerderungProQM.Value = Vorlage.FoerderungProQM;
			// These read-only boxes get their values only from these getters, here and in
			// chkJungfamilie_CheckedChanged.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();

			// The third argument is the broken case, for example a floor area of 0 gives true.
			Vorlage.BrokenRules.Assert("Nutzfläche", "Die Nutzfläche muss größer 0 sein.",	(Vorlage.Stichtag.Nutzflaeche <= 0));
			// Example: a household of 0 persons asserts this rule as broken, while 1 or more
			// passes it.
			Vorlage.BrokenRules.Assert("Personenanzahl", "Die Anzahl der Personen muss mindestens 1 sein.",	(Vorlage.Stichtag.Personen <= 0));
		
			// Returns true even when a rule above is broken; the validity result comes only from
			// OnViewerDeactivate.
			return true;
		}

		public virtual bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the current state.
			Vorlage.Validate();
			// The result is the template's own verdict, and this control adds no checks of its
			// own.
			return Vorlage.IsValid;
		}

		public virtual bool OnViewerLoad()
		{
			// Tooltips and the image are set only here, so a host that skips OnViewerLoad shows
			// neither and the checkbox writes nothing back.
			SetToolTip();
			picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			// This is subscribed here, not in the constructor, so calling OnViewerLoad twice would
			// run the handler twice per change.
			chkJungfamilie.CheckedChanged +=new EventHandler(chkJungfamilie_CheckedChanged);
			// Returns true unconditionally; a missing resource would surface from Resourcer, not
			// as false.
			return true;
		}

		private void SetToolTip()
		{
			tt.SetToolTip(chkJungfamilie, "Jungfamilie (kein Mitglied älter als 40 Jahre)");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbFoerderbareNutzflaeche,"Höhe der förderbaren Nutzfläche (abhängig von der Anzahl der Personen)");
			tt.SetToolTip(tbFoerderungProQM,"Förderbarer Betrag pro m² Nutzfläche");
			tt.SetToolTip(tbTatsaechlicheNutzflaeche,"Tatsächliche Nutzfläche");
			tt.SetToolTip(tbZinsen, "Höhe der monatlichen Rate für das Darlehen");
		}

		#endregion Public Overrides

		protected void chkJungfamilie_CheckedChanged(object sender, System.EventArgs e)
		{
			// The flag is stored before the getters below run, so they compute with the new value.
			Vorlage.Jungfamilie = chkJungfamilie.Checked;
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbZinsen.Value = Vorlage.GetZinsen();
			// tbFoerderungProQM is not refreshed here, so it keeps the value copied in
			// OnViewerActivate.
			tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
		}

		#endregion Methods

		#region Component Designer generated code

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// tt is created by a field initializer and never added to components, so it has to
				// be disposed here explicitly.
				tt.Dispose();
				// InitializeComponent never assigns components, so this check guards against the
				// null it keeps.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every number box is read-only with TabStop off and uses a comma as decimal separator and
		/// a dot as group separator, so chkJungfamilie is the only control here that takes input.
		/// </summary>
		private void InitializeComponent()
		{
			this.picBox1 = new System.Windows.Forms.PictureBox();
			this.chkJungfamilie = new System.Windows.Forms.CheckBox();
			this.lbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
			this.gbDarlehen.SuspendLayout();
			this.SuspendLayout();
			// 
			// picBox1
			// 
			this.picBox1.Location = new System.Drawing.Point(256, 38);
			this.picBox1.Name = "picBox1";
			this.picBox1.Size = new System.Drawing.Size(64, 64);
			this.picBox1.TabIndex = 11;
			this.picBox1.TabStop = false;
			// 
			// chkJungfamilie
			// 
			this.chkJungfamilie.Location = new System.Drawing.Point(8, 14);
			this.chkJungfamilie.Name = "chkJungfamilie";
			this.chkJungfamilie.Size = new System.Drawing.Size(90, 24);
			this.chkJungfamilie.TabIndex = 1;
			this.chkJungfamilie.Text = "Jungfamilie";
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
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.picBox1);
			this.gbDarlehen.Controls.Add(this.chkJungfamilie);
			this.gbDarlehen.Controls.Add(this.lbDirektdarlehen);
			this.gbDarlehen.Controls.Add(this.lbZinsen);
			this.gbDarlehen.Controls.Add(this.xLabel1);
			this.gbDarlehen.Controls.Add(this.xLabel2);
			this.gbDarlehen.Controls.Add(this.xLabel3);
			this.gbDarlehen.Controls.Add(this.tbDarlehen);
			this.gbDarlehen.Controls.Add(this.tbZinsen);
			this.gbDarlehen.Controls.Add(this.tbFoerderungProQM);
			this.gbDarlehen.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gbDarlehen.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(325, 156);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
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
			this.tbDarlehen.CurrencyGroupSizes = new int[] {3};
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
			this.tbDarlehen.Value = new decimal(new int[] {
															0,
															0,
															0,
															131072});
			// 
			// tbZinsen
			// 
			this.tbZinsen.CurrencyDecimalDigits = 2;
			this.tbZinsen.CurrencyDecimalSeparator = ",";
			this.tbZinsen.CurrencyGroupSeparator = ".";
			this.tbZinsen.CurrencyGroupSizes = new int[] {3};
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
			this.tbZinsen.Value = new decimal(new int[] {
															0,
															0,
															0,
															131072});
			// 
			// tbFoerderungProQM
			// 
			this.tbFoerderungProQM.CurrencyDecimalDigits = 2;
			this.tbFoerderungProQM.CurrencyDecimalSeparator = ",";
			this.tbFoerderungProQM.CurrencyGroupSeparator = ".";
			this.tbFoerderungProQM.CurrencyGroupSizes = new int[] {3};
			this.tbFoerderungProQM.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderungProQM.Location = new System.Drawing.Point(170, 84);
			this.tbFoerderungProQM.Name = "tbFoerderungProQM";
			this.tbFoerderungProQM.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderungProQM.NumberDigits = 9;
			this.tbFoerderungProQM.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderungProQM.ReadOnly = true;
			this.tbFoerderungProQM.Size = new System.Drawing.Size(50, 20);
			this.tbFoerderungProQM.TabIndex = 7;
			this.tbFoerderungProQM.TabStop = false;
			this.tbFoerderungProQM.Text = "0,00";
			this.tbFoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderungProQM.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(170, 62);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(50, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 5;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(170, 40);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(50, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 3;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// ctlFoerderVorlage_35_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Name = "ctlFoerderVorlage_35_eldarex";
			this.Size = new System.Drawing.Size(332, 163);
			((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
	}
}
