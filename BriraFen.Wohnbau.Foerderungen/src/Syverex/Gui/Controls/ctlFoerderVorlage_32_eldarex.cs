/*
 * Shows the figures of a subsidy template and checks its rules while the host drives it through
 * the viewer callbacks. The host first assigns FoerderVorlage, then calls OnViewerLoad,
 * OnViewerActivate and OnViewerDeactivate, and each of these reads the template through the typed
 * Vorlage property. Load binds the young-family checkbox. Activate fills the read-only boxes and
 * records the broken rules. Toggling the checkbox writes the flag back to the template and
 * recomputes the dependent figures.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls {
    public class ctlFoerderVorlage_32_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer {

        #region global variables
        /// <summary>
        /// Stored untyped. The typed view of this value comes from Vorlage.
        /// </summary>
        protected object vorlage;
        /// <summary>
        /// One ToolTip serves every control here. SetToolTip fills it during load, and Dispose
        /// releases it, because it is not in the components container.
        /// </summary>
        protected ToolTip tt= new ToolTip();

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.CheckBox chkJungfamilie;
        private System.Windows.Forms.GroupBox gb;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDirektdarlehen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinsen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
        /// <summary>
        /// The numeric boxes are display only. OnViewerActivate and the checkbox handler write
        /// them, and OnViewerActivate reads tbDarlehen back for the income rule.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinsen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderungProQM;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
        protected System.Windows.Forms.PictureBox picBox1;
        #endregion

        public ctlFoerderVorlage_32_eldarex() {
			InitializeComponent();
        }

        #region IViewer
        /// <summary>
        /// Returns the control itself, so the host reaches the viewer callbacks on this same
        /// instance.
        /// </summary>
        public IViewer Context {
            get {
                return this;
            }
        }

        /// <summary>
        /// The setter accepts any object without a type check. A template of the wrong type only
        /// shows up later, when Vorlage yields null and the next callback throws.
        /// </summary>
        public object FoerderVorlage {
            get {
				return vorlage;
            }
            set {
                vorlage= value;
             }
        }

        /// <summary>
        /// The as-cast yields null for any other template type, and every callback then throws. So
        /// a FoerderVorlage_32 must be assigned before the first callback.
        /// </summary>
        private FoerderVorlage_32 Vorlage {
            get {
                return FoerderVorlage as FoerderVorlage_32;
            }
        }

        /// <summary>
        /// The boxes are filled before the asserts because the income rule reads tbDarlehen.Value
        /// back. A loan of 0 from GetDarlehen is therefore recorded as an exceeded income. This
        /// method always returns true.
        /// </summary>
        public virtual bool OnViewerActivate() {
            //Fenstereigenschaften
			tbDarlehen.Value= Vorlage.GetDarlehen();
			tbZinsen.Value= Vorlage.GetZinsen();
			// The actual area comes from the Stichtag object, and the eligible area on the next
			// line comes from the Foerdernutzflaeche object, so both must be non-null on the
			// template.
			tbTatsaechlicheNutzflaeche.Value= Vorlage.Stichtag.Nutzflaeche; 
			tbFoerderbareNutzflaeche.Value= Vorlage.Foerdernutzflaeche.FoerderNutzflache;
			tbFoerderungProQM.Value= Vorlage.FoerderungProQM;
			// The third argument is the broken condition: an area of 0 makes it true and records
			// the rule, while an area of 12.5 makes it false.
			Vorlage.BrokenRules.Assert("Nutzfläche","Die Nutzfläche muss größer 0 sein.", Vorlage.Stichtag.Nutzflaeche <= 0);
			// With 0 persons the condition is true and the rule is recorded. With 1 person it is
			// false.
			Vorlage.BrokenRules.Assert("Personenanzahl","Die Anzahl der Personen muss mindestens 1 sein.", Vorlage.Stichtag.Personen <= 0);
			Vorlage.BrokenRules.Assert("Jahreseinkommen","Das Jahreseinkommen wurde überschritten!", tbDarlehen.Value == 0);
			// Validate runs after all three asserts, so its result includes them.
			Vorlage.Validate();
            return true;
        }

        /// <summary>
        /// Validate is re-run so that the result reflects the rules asserted during activation.
        /// </summary>
        public virtual bool OnViewerDeactivate()
        {
            // The returned IsValid is read only after this Validate call, so it includes any rule
            // asserted during activation.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// The handler is attached before Checked is assigned. When Jungfamilie is true, the change
        /// from the unchecked default raises CheckedChanged, which recomputes the figures.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            SetToolTip();
            // The bitmap is looked up by resource namespace and name on each load and replaces any
            // earlier image.
            picBox1.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            //Fenstereigenschaften
            chkJungfamilie.CheckedChanged += new EventHandler(this.chkJungfamilie_CheckedChanged);
            // When Jungfamilie is false, Checked stays at its unchecked default and no event
            // fires. The boxes then keep their designer zeros until OnViewerActivate fills them.
            chkJungfamilie.Checked = Vorlage.Jungfamilie;
            return true;
        }
        #endregion        
        #region ToolTip
        private void SetToolTip() {
			// Each call ties one fixed text to one control, so calling this again replaces the
			// texts rather than adding to them.
			tt.SetToolTip(chkJungfamilie,"Jungfamilie (kein Mitglied älter als 40 Jahre)");
			tt.SetToolTip(tbDarlehen,"Höhe des Darlehens");
			tt.SetToolTip(tbFoerderbareNutzflaeche,"Höhe der förderbaren Nutzfläche (abhängig von der Anzahl der Personen)");
			tt.SetToolTip(tbFoerderungProQM,"Förderbarer Betrag pro m² Nutzfläche");
			tt.SetToolTip(tbTatsaechlicheNutzflaeche,"Tatsächliche Nutzfläche");
			tt.SetToolTip(tbZinsen,"Höhe der monatlichen Rate für das Darlehen");
        }
        #endregion


        /// <summary>
        /// Only the loan, the rate and the eligible area are refreshed here. The flag must be set
        /// first, because all three are read from the template afterwards.
        /// </summary>
        protected void chkJungfamilie_CheckedChanged(object sender, EventArgs e) {
            // Clicking the box during the session runs this handler. The handler writes straight
            // into the template, so the flag on FoerderVorlage changes before the host calls
            // OnViewerDeactivate.
            Vorlage.Jungfamilie= chkJungfamilie.Checked;
			tbDarlehen.Value= Vorlage.GetDarlehen();
			tbZinsen.Value= Vorlage.GetZinsen();
			tbFoerderbareNutzflaeche.Value= Vorlage.Foerdernutzflaeche.FoerderNutzflache;
        }

        #region Dispose
        /// <summary>
        /// With disposing true, owned components and the tooltip are released before the base
        /// control. With false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) {
                    components.Dispose();
                }
                tt.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Components Designer generated code
        /// <summary>
        /// Every numeric box is read-only and starts at a decimal whose bits set a scale of 2,
        /// which matches its "0,00" text.
        /// </summary>
        private void InitializeComponent() {
			this.chkJungfamilie = new System.Windows.Forms.CheckBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDirektdarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinsen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderungProQM = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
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
			this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
			this.tbZinsen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
			this.tbFoerderungProQM.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
