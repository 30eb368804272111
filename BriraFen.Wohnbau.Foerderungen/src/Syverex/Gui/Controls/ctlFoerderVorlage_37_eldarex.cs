/*
 * Binds a FoerderVorlage_37 object to a panel of numeric boxes and two radio buttons. Each edit is
 * written back to the object, and the one-off grant is recomputed into a read-only box. The host
 * sets FoerderVorlage first. OnViewerLoad then attaches tooltips, the image and the event
 * handlers. OnViewerActivate copies the object's values into the controls and asserts the
 * floor-area rule. OnViewerDeactivate validates the object and returns whether it is valid.
 */
#region

using System;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_37_eldarex : UserControl, IViewerVorlage
    {
        protected object vorlage;

        #region Form Designer Variables

        private System.ComponentModel.IContainer components;
        protected PictureBox picBox1;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
        private GroupBox gbDarlehen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAlter;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlter;
        private GroupBox gbMassnahme;
        private RadioButton rbUmstellung;
        private RadioButton rbAustausch;

        #endregion

        protected ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_37_eldarex()
        {

            InitializeComponent();
        }

        #region IViewerVorlage Member

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        #endregion

        #region IViewer Member

        public IViewer Context
        {
            get { return this; }
        }

        #endregion

        /// <summary>
        /// Every method below dereferences this, so FoerderVorlage must hold a FoerderVorlage_37
        /// before Load or Activate runs, because the as cast yields null for any other type.
        /// </summary>
        private FoerderVorlage_37 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_37; }
        }

        /// <summary>
        /// The grant comes entirely from the object, so it must already hold the current age,
        /// measure and cost.
        /// </summary>
        public void Calculate()
        {
            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();
        }

        public virtual bool OnViewerActivate()
        {
            StringBuilder builder = null;

            // Once OnViewerLoad has attached the handlers, setting Checked below raises
            // CheckedChanged, which writes back and recalculates before the explicit recalculation
            // at the end.
            tbAlter.Focus();
            tbAlter.Value = Vorlage.Alter;
            rbAustausch.Checked = Vorlage.Austausch;
            rbUmstellung.Checked = Vorlage.Umstellung;
            tbKosten.Value = Vorlage.Kosten;
            tbEinmalzuschuss.Value = Vorlage.GetEinmalzuschuss();

            builder = new StringBuilder();
            builder.Append("Die Wohnnutzfläche muß mindestens ");
            builder.Append(Math.Round(Vorlage.MinNutzfläche, 0));
            builder.Append(" m² und maximal ");
            builder.Append(Math.Round(Vorlage.MaxNutzfläche, 0));
            builder.Append(" m² betragen!");
            // The rule breaks only outside the inclusive range. With bounds of 35 and 150, an area
            // of 30 breaks it and 150 passes. The message rounds the bounds, so a minimum of 34.6
            // appears as 35 while the check still uses 34.6.
            Vorlage.BrokenRules.Assert("Nutzfläche", builder.ToString(), (Vorlage.Stichtag.Nutzflaeche < Vorlage.MinNutzfläche) || (Vorlage.Stichtag.Nutzflaeche > Vorlage.MaxNutzfläche));
            Vorlage.Validate();

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            // Returns false while any asserted rule, age or floor area, is still broken.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public virtual bool OnViewerLoad()
        {
            SetToolTip();
            picBox1.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // Handlers are attached only here, so the designer's default Checked on rbAustausch
            // never reaches the object.
            rbAustausch.CheckedChanged += new EventHandler(rbAustausch_CheckedChanged);
            rbUmstellung.CheckedChanged += new EventHandler(rbUmstellung_CheckedChanged);
            tbAlter.Leave += new EventHandler(tbAlter_Leave);
            tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
            return true;
        }

        private void SetToolTip()
        {
            tt.SetToolTip(rbAustausch, "Austausch des Gasdurchlauferhitzers");
            tt.SetToolTip( rbUmstellung, "Umstellung auf ein innovatives System");
            tt.SetToolTip( tbAlter, "Alter des Objekts");
            tt.SetToolTip( tbKosten, "Kosten für die Umstellung auf ein innovatives System");
            tt.SetToolTip( tbEinmalzuschuss, "Höhe des einmaligen, nicht rückzahlbaren Zuschusses");
        }

        protected void rbAustausch_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Austausch = rbAustausch.Checked;
            // In WinForms, checking one radio button unchecks the other, and both raise
            // CheckedChanged, so this runs on every switch and clears the cost.
            tbKosten.Value = 0;
            Calculate();
        }

        protected void rbUmstellung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Umstellung = rbUmstellung.Checked;
            // The cost can be entered only for the innovative-system measure.
            tbKosten.ReadOnly = !Vorlage.Umstellung;
            tbKosten.TabStop = Vorlage.Umstellung;
            Calculate();
        }

        protected void tbAlter_Leave(object sender, EventArgs e)
        {
            // The cast truncates the decimal, so 12.7 becomes 12.
            Vorlage.Alter = (int)tbAlter.Value;
            Calculate();
            // The rule is checked after recalculation. An age of 9 with MinAlter 10 is broken, and
            // 10 passes.
            Vorlage.BrokenRules.Assert("Alter", "Das Objekt muß mindestens " + Vorlage.MinAlter + " Jahre alt sein!", (Vorlage.Alter < Vorlage.MinAlter));
            Vorlage.Validate();
        }

        protected void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the grant follows the typing.
            Vorlage.Kosten = tbKosten.Value;
            Calculate();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not during finalization.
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

        /// <summary>
        /// Builds the layout. tbKosten starts read-only with no tab stop, which matches the default
        /// Austausch choice.
        /// </summary>
        private void InitializeComponent()
        {
            this.picBox1 = new System.Windows.Forms.PictureBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbDarlehen = new System.Windows.Forms.GroupBox();
            this.gbMassnahme = new System.Windows.Forms.GroupBox();
            this.rbUmstellung = new System.Windows.Forms.RadioButton();
            this.rbAustausch = new System.Windows.Forms.RadioButton();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).BeginInit();
            this.gbDarlehen.SuspendLayout();
            this.gbMassnahme.SuspendLayout();
            this.SuspendLayout();
            // 
            // picBox1
            // 
            this.picBox1.Location = new System.Drawing.Point(358, 66);
            this.picBox1.Name = "picBox1";
            this.picBox1.Size = new System.Drawing.Size(64, 64);
            this.picBox1.TabIndex = 11;
            this.picBox1.TabStop = false;
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 144);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(124, 23);
            this.lbEinmalzuschuss.TabIndex = 8;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbDarlehen
            // 
            this.gbDarlehen.Controls.Add(this.gbMassnahme);
            this.gbDarlehen.Controls.Add(this.picBox1);
            this.gbDarlehen.Controls.Add(this.lbEinmalzuschuss);
            this.gbDarlehen.Controls.Add(this.lbAlter);
            this.gbDarlehen.Controls.Add(this.tbEinmalzuschuss);
            this.gbDarlehen.Controls.Add(this.tbAlter);
            this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
            this.gbDarlehen.Name = "gbDarlehen";
            this.gbDarlehen.Size = new System.Drawing.Size(433, 179);
            this.gbDarlehen.TabIndex = 0;
            this.gbDarlehen.TabStop = false;
            // 
            // gbMassnahme
            // 
            this.gbMassnahme.Controls.Add(this.rbUmstellung);
            this.gbMassnahme.Controls.Add(this.rbAustausch);
            this.gbMassnahme.Controls.Add(this.lbKosten);
            this.gbMassnahme.Controls.Add(this.tbKosten);
            this.gbMassnahme.Location = new System.Drawing.Point(9, 44);
            this.gbMassnahme.Name = "gbMassnahme";
            this.gbMassnahme.Size = new System.Drawing.Size(332, 97);
            this.gbMassnahme.TabIndex = 3;
            this.gbMassnahme.TabStop = false;
            this.gbMassnahme.Text = "Maßnahme";
            // 
            // rbUmstellung
            // 
            this.rbUmstellung.AutoSize = true;
            this.rbUmstellung.Location = new System.Drawing.Point(7, 45);
            this.rbUmstellung.Name = "rbUmstellung";
            this.rbUmstellung.Size = new System.Drawing.Size(190, 17);
            this.rbUmstellung.TabIndex = 5;
            this.rbUmstellung.Text = "Umstellung auf innovative Systeme";
            this.rbUmstellung.UseVisualStyleBackColor = true;
            // 
            // rbAustausch
            // 
            this.rbAustausch.AutoSize = true;
            this.rbAustausch.Checked = true;
            this.rbAustausch.Location = new System.Drawing.Point(7, 22);
            this.rbAustausch.Name = "rbAustausch";
            this.rbAustausch.Size = new System.Drawing.Size(200, 17);
            this.rbAustausch.TabIndex = 4;
            this.rbAustausch.TabStop = true;
            this.rbAustausch.Text = "Austausch des Gasdurchlauferhitzers";
            this.rbAustausch.UseVisualStyleBackColor = true;
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(6, 65);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(162, 23);
            this.lbKosten.TabIndex = 6;
            this.lbKosten.Text = "Kosten der Umstellung";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(6, 16);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(156, 23);
            this.lbAlter.TabIndex = 1;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinmalzuschuss
            // 
            this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(234, 146);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(92, 20);
            this.tbEinmalzuschuss.TabIndex = 9;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKosten
            // 
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(225, 67);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.ReadOnly = true;
            this.tbKosten.Size = new System.Drawing.Size(92, 20);
            this.tbKosten.TabIndex = 7;
            this.tbKosten.TabStop = false;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(234, 18);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(50, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // ctlFoerderVorlage_37_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbDarlehen);
            this.Name = "ctlFoerderVorlage_37_eldarex";
            this.Size = new System.Drawing.Size(442, 187);
            ((System.ComponentModel.ISupportInitialize)(this.picBox1)).EndInit();
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gbMassnahme.ResumeLayout(false);
            this.gbMassnahme.PerformLayout();
            this.ResumeLayout(false);

}
#endregion
}
}
