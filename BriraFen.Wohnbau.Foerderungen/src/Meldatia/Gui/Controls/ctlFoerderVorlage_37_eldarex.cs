/*
 * Shows a housing-allowance calculation for a template object handed in through FoerderVorlage and
 * read as FoerderVorlage_37. The host sets the template, then drives the control through the
 * viewer callbacks: load attaches tooltips, the icon and the cost-box handler; activate
 * recomputes; deactivate validates. Each edit of the cost box writes the amount into the template
 * and reruns Calculate. The template's Stichtag supplies the base, reasonable share and allowance,
 * and this control only displays them and records the income-limit rule.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{    
    public class ctlFoerderVorlage_37_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Holds whatever object the host assigns; it stays null until the host sets
        /// FoerderVorlage.
        /// </summary>
        private object vorlage ;
                        
        public ctlFoerderVorlage_37_eldarex()
        {
            InitializeComponent();
        }

        #region ...Properties...
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        public object FoerderVorlage
        {
            get
            {
                return vorlage;
            }
            set
            {
                vorlage = value;
            }
        }

        /// <summary>
        /// Returns null when the assigned object is not a FoerderVorlage_37, and every caller
        /// dereferences the result directly.
        /// </summary>
        private FoerderVorlage_37 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_37;
            }
        }

        #endregion

        #region ...Methods...
        /// <summary>
        /// When income is over the limit, the boxes and the notice keep their previous contents.
        /// The broken rule is asserted and validation runs on every call, so the flag is set or
        /// cleared either way.
        /// </summary>
        private void Calculate()
        {
            decimal decWohnbeihilfe = 0;

            if (!Vorlage.Stichtag.EinkommenZuHoch)
            {
                tbAufwand.Value = Vorlage.Aufwand;

                tbBasis.Value = Vorlage.Stichtag.GetWohnbeihilfeBasis(Vorlage.Aufwand);

                tbZumutbar.Value = Vorlage.Stichtag.GetWohnbeihilfeZumutbar(Vorlage.Aufwand, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                decWohnbeihilfe = Vorlage.Stichtag.GetWohnbeihilfe(Vorlage.Aufwand, false, 0, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);

                tbWohnbeihilfe.Value = decWohnbeihilfe;

                // A zero result clears the notice rather than warning. For example, 2.50 shows the
                // minimum notice, while 0 or 3.00 clears it.
                if (decWohnbeihilfe != 0 && decWohnbeihilfe < 3)
                {
                    this.lbHinweis.Text = "Die Wohnbeihilfe muss mind. 3€ betragen, damit sie gewährt wird!";
                }
                else
                {
                    this.lbHinweis.Text = "";
                }
            }

            // Passing EinkommenZuHoch as the condition records the rule when the limit is exceeded
            // and is evaluated again each time the amount changes.
            Vorlage.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", Vorlage.Stichtag.EinkommenZuHoch);
            Vorlage.Validate();
        }
        #endregion

        #region ...Interface-Implementations...
        public bool OnViewerActivate()
        {
            Calculate();

            return true;
        }

        /// <summary>
        /// Validates without recalculating, so the result reflects the state left by the last
        /// Calculate.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            SetToolTips();

            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The handler is attached here and not in the constructor. This keeps the text the
            // designer sets during InitializeComponent from reaching a template that is not yet
            // assigned.
            this.tbAufwand.TextChanged += new EventHandler(tbAufwand_TextChanged); 

            return true;
        }
        #endregion

        #region ...EventHandling...
        private void SetToolTips()
        {
            this.tt.SetToolTip(this.tbAufwand, "Höhe des maßgeblichen Wohnungsaufwandes");
            this.tt.SetToolTip(this.tbBasis, "Höhe der Basis");
            this.tt.SetToolTip(this.tbZumutbar, "Höhe des zumutbaren Wohnungsaufwandes");
            this.tt.SetToolTip(this.tbWohnbeihilfe, "Höhe der monatlichen Wohnungsbeihilfe");
        }

        void tbAufwand_TextChanged(object sender, EventArgs e)
        {
            // The edited amount must reach the template before Calculate, because Calculate reads
            // Vorlage.Aufwand rather than the box.
            Vorlage.Aufwand = this.tbAufwand.Value ;
                 
            Calculate();
        }
        #endregion
        
        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing; the base class handles the
            // rest.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZumutbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZumutbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbWohnbeihilfe);
            this.gb.Controls.Add(this.lbWohnbeihilfe);
            this.gb.Controls.Add(this.tbZumutbar);
            this.gb.Controls.Add(this.lbZumutbar);
            this.gb.Controls.Add(this.tbAufwand);
            this.gb.Controls.Add(this.lbAufwand);
            this.gb.Controls.Add(this.lbHinweis);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbBasis);
            this.gb.Controls.Add(this.lbBasis);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(433, 148);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbWohnbeihilfe
            // 
            this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
            this.tbWohnbeihilfe.CurrencyDecimalSeparator = ",";
            this.tbWohnbeihilfe.CurrencyGroupSeparator = ".";
            this.tbWohnbeihilfe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
            this.tbWohnbeihilfe.Location = new System.Drawing.Point(215, 83);
            this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
            this.tbWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnbeihilfe.NumberDigits = 9;
            this.tbWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnbeihilfe.ReadOnly = true;
            this.tbWohnbeihilfe.Size = new System.Drawing.Size(100, 20);
            this.tbWohnbeihilfe.TabIndex = 8;
            this.tbWohnbeihilfe.TabStop = false;
            this.tbWohnbeihilfe.Text = "0,00";
            this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnbeihilfe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWohnbeihilfe
            // 
            this.lbWohnbeihilfe.Location = new System.Drawing.Point(4, 81);
            this.lbWohnbeihilfe.Name = "lbWohnbeihilfe";
            this.lbWohnbeihilfe.Size = new System.Drawing.Size(203, 23);
            this.lbWohnbeihilfe.TabIndex = 7;
            this.lbWohnbeihilfe.Text = "Wohnbeihilfe";
            this.lbWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZumutbar
            // 
            this.tbZumutbar.CurrencyDecimalDigits = 2;
            this.tbZumutbar.CurrencyDecimalSeparator = ",";
            this.tbZumutbar.CurrencyGroupSeparator = ".";
            this.tbZumutbar.CurrencyGroupSizes = new int[] {
        3};
            this.tbZumutbar.ForeColor = System.Drawing.Color.Black;
            this.tbZumutbar.Location = new System.Drawing.Point(215, 60);
            this.tbZumutbar.Name = "tbZumutbar";
            this.tbZumutbar.NegativeColor = System.Drawing.Color.Red;
            this.tbZumutbar.NumberDigits = 9;
            this.tbZumutbar.PositiveColor = System.Drawing.Color.Black;
            this.tbZumutbar.ReadOnly = true;
            this.tbZumutbar.Size = new System.Drawing.Size(100, 20);
            this.tbZumutbar.TabIndex = 6;
            this.tbZumutbar.TabStop = false;
            this.tbZumutbar.Text = "0,00";
            this.tbZumutbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZumutbar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZumutbar
            // 
            this.lbZumutbar.Location = new System.Drawing.Point(4, 58);
            this.lbZumutbar.Name = "lbZumutbar";
            this.lbZumutbar.Size = new System.Drawing.Size(203, 23);
            this.lbZumutbar.TabIndex = 5;
            this.lbZumutbar.Text = "zumutbarer Wohnungsaufwand";
            this.lbZumutbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAufwand
            // 
            this.tbAufwand.CurrencyDecimalDigits = 2;
            this.tbAufwand.CurrencyDecimalSeparator = ",";
            this.tbAufwand.CurrencyGroupSeparator = ".";
            this.tbAufwand.CurrencyGroupSizes = new int[] {
        3};
            this.tbAufwand.ForeColor = System.Drawing.Color.Black;
            this.tbAufwand.Location = new System.Drawing.Point(215, 12);
            this.tbAufwand.Name = "tbAufwand";
            this.tbAufwand.NegativeColor = System.Drawing.Color.Red;
            this.tbAufwand.NumberDigits = 9;
            this.tbAufwand.PositiveColor = System.Drawing.Color.Black;
            this.tbAufwand.Size = new System.Drawing.Size(100, 20);
            this.tbAufwand.TabIndex = 2;
            this.tbAufwand.Text = "0,00";
            this.tbAufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAufwand
            // 
            this.lbAufwand.Location = new System.Drawing.Point(5, 10);
            this.lbAufwand.Name = "lbAufwand";
            this.lbAufwand.Size = new System.Drawing.Size(202, 23);
            this.lbAufwand.TabIndex = 1;
            this.lbAufwand.Text = "maßgeblicher Wohnungsaufwand";
            this.lbAufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 119);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(393, 23);
            this.lbHinweis.TabIndex = 9;
            this.lbHinweis.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(342, 19);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 23;
            this.picBox.TabStop = false;
            // 
            // tbBasis
            // 
            this.tbBasis.CurrencyDecimalDigits = 2;
            this.tbBasis.CurrencyDecimalSeparator = ",";
            this.tbBasis.CurrencyGroupSeparator = ".";
            this.tbBasis.CurrencyGroupSizes = new int[] {
        3};
            this.tbBasis.ForeColor = System.Drawing.Color.Black;
            this.tbBasis.Location = new System.Drawing.Point(215, 36);
            this.tbBasis.Name = "tbBasis";
            this.tbBasis.NegativeColor = System.Drawing.Color.Red;
            this.tbBasis.NumberDigits = 9;
            this.tbBasis.PositiveColor = System.Drawing.Color.Black;
            this.tbBasis.ReadOnly = true;
            this.tbBasis.Size = new System.Drawing.Size(100, 20);
            this.tbBasis.TabIndex = 4;
            this.tbBasis.TabStop = false;
            this.tbBasis.Text = "0,00";
            this.tbBasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBasis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBasis
            // 
            this.lbBasis.Location = new System.Drawing.Point(4, 34);
            this.lbBasis.Name = "lbBasis";
            this.lbBasis.Size = new System.Drawing.Size(70, 23);
            this.lbBasis.TabIndex = 3;
            this.lbBasis.Text = "Basis";
            this.lbBasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_20
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_20";
            this.Size = new System.Drawing.Size(440, 156);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        #endregion

        #region ...Declarations...
        private System.ComponentModel.IContainer components;
       
        #region ...Ausblenden...
        private System.Windows.Forms.GroupBox gb;
        protected XLabel lbHinweis;
        protected PictureBox picBox;
        protected XNumericTextBox tbBasis;
        protected XLabel lbBasis;
        protected XNumericTextBox tbAufwand;
        protected XLabel lbAufwand;
        protected XNumericTextBox tbWohnbeihilfe;
        protected XLabel lbWohnbeihilfe;
        protected XNumericTextBox tbZumutbar;
        protected XLabel lbZumutbar;
        #endregion
        #endregion
    }
}
