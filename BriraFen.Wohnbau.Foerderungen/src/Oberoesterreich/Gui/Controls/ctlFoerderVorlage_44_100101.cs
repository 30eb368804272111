/*
 * Shows a one-time grant computed from an entered cost, using a FoerderVorlage_44 object that the
 * caller assigns through FoerderVorlage. OnViewerLoad sets the icon and tooltips and hooks the
 * cost box's TextChanged event. OnViewerActivate fills the cost box from the stored object and
 * recalculates. Each edit writes the cost back and recalculates. OnViewerDeactivate validates the
 * object and reports the result.
 */
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_44_100101 : UserControl, IViewerVorlage
    {
        /// <summary>
        /// The getter throws while this is null, so it must be assigned before any viewer callback
        /// or Calculate runs.
        /// </summary>
        object foerderVorlage;
        ToolTip tt = new ToolTip();

        #region Members

        #region IViewerVorlage Members

        #region Properties

        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get
            {
                if (foerderVorlage == null)
                    throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");

                return foerderVorlage;
            }
            set { foerderVorlage = value; }
        }
        #endregion

        #endregion

        #endregion

        #region Constructors

        public ctlFoerderVorlage_44_100101()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        #region Calculate

        /// <summary>
        /// Recomputes the grant from the cost stored in the object, not from the text box. It
        /// disables the whole control when the income flag is set.
        /// </summary>
        public void Calculate()
        {
            tbZuschuss.Value = Vorlage.GetZuschuss(Vorlage.Kosten);

            Enabled = !Vorlage.EinkommenZuHoch;
        }
        #endregion

        #endregion

        #region IViewerVorlage Members

        #region Properties

        /// <summary>
        /// If the assigned object is not a FoerderVorlage_44, the "as" cast gives null and every
        /// member access below throws.
        /// </summary>
        private FoerderVorlage_44 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_44; }
        }
        #endregion

        #region Methods

        #region OnViewerActivate

        public bool OnViewerActivate()
        {
            // Brings the display in line with the stored cost before recalculating.
            tbKosten.Value = Vorlage.Kosten;
            
            Calculate();

            return true;
        }
        #endregion

        #region OnViewerDeactivate

        public bool OnViewerDeactivate()
        {
			Vorlage.Validate();

			// Returns the object's validity after Validate has run.
			return Vorlage.IsValid;
        }
        #endregion

        #region OnViewerLoad

        public bool OnViewerLoad()
        {
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			tt.SetToolTip(tbKosten, "Kosten der Alarmanlage");
            tt.SetToolTip(tbZuschuss, "Höhe des Einmalzuschusses");

			// Edits are tracked only after load, so FoerderVorlage must already be set when typing
			// starts.
			tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);

			return true;
        }
        #endregion

        #endregion

        #endregion

        #region Eventhandling

        void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // The cost is written back first because Calculate reads it from the object.
            Vorlage.Kosten = tbKosten.Value;

            Calculate();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
                tt.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        private void InitializeComponent()
        {
            tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            picBox = new System.Windows.Forms.PictureBox();
            gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)picBox).BeginInit();
            gb.SuspendLayout();
            SuspendLayout();
            // tbKosten
            tbKosten.AllowNegativNumbers = false;
            tbKosten.CurrencyDecimalDigits = 2;
            tbKosten.CurrencyDecimalSeparator = ",";
            tbKosten.CurrencyGroupSeparator = ".";
            tbKosten.CurrencyGroupSizes = new int[] { 3 };
            tbKosten.ForeColor = System.Drawing.Color.Black;
            tbKosten.Location = new System.Drawing.Point(105, 16);
            tbKosten.MaxLength = 9;
            tbKosten.Name = "tbKosten";
            tbKosten.NegativeColor = System.Drawing.Color.Red;
            tbKosten.NumberDigits = 9;
            tbKosten.PositiveColor = System.Drawing.Color.Black;
            tbKosten.Size = new System.Drawing.Size(100, 20);
            tbKosten.TabIndex = 2;
            tbKosten.Text = "0,00";
            tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbKosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // lbKosten
            lbKosten.Location = new System.Drawing.Point(6, 16);
            lbKosten.Name = "lbKosten";
            lbKosten.Size = new System.Drawing.Size(80, 23);
            lbKosten.TabIndex = 1;
            lbKosten.Text = "Kosten";
            lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // picBox
            picBox.Location = new System.Drawing.Point(221, 19);
            picBox.Name = "picBox";
            picBox.Size = new System.Drawing.Size(64, 64);
            picBox.TabIndex = 25;
            picBox.TabStop = false;
            // gb
            gb.Controls.Add(tbKosten);
            gb.Controls.Add(lbKosten);
            gb.Controls.Add(picBox);
            gb.Controls.Add(tbZuschuss);
            gb.Controls.Add(lbZuschuss);
            gb.Location = new System.Drawing.Point(3, 3);
            gb.Name = "gb";
            gb.Size = new System.Drawing.Size(302, 96);
            gb.TabIndex = 0;
            gb.TabStop = false;
            // tbZuschuss
            tbZuschuss.CurrencyDecimalDigits = 2;
            tbZuschuss.CurrencyDecimalSeparator = ",";
            tbZuschuss.CurrencyGroupSeparator = ".";
            tbZuschuss.CurrencyGroupSizes = new int[] { 3 };
            tbZuschuss.ForeColor = System.Drawing.Color.Black;
            tbZuschuss.Location = new System.Drawing.Point(105, 60);
            tbZuschuss.MaxLength = 9;
            tbZuschuss.Name = "tbZuschuss";
            tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            tbZuschuss.NumberDigits = 9;
            tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            tbZuschuss.ReadOnly = true;
            tbZuschuss.Size = new System.Drawing.Size(100, 20);
            tbZuschuss.TabIndex = 4;
            tbZuschuss.TabStop = false;
            tbZuschuss.Text = "0,00";
            tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // lbZuschuss
            lbZuschuss.Location = new System.Drawing.Point(6, 58);
            lbZuschuss.Name = "lbZuschuss";
            lbZuschuss.Size = new System.Drawing.Size(93, 23);
            lbZuschuss.TabIndex = 3;
            lbZuschuss.Text = "Einmalzuschuss";
            lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // ctlFoerderVorlage_44_100101
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gb);
            Name = "ctlFoerderVorlage_44_100101";
            Size = new System.Drawing.Size(312, 106);
            ((System.ComponentModel.ISupportInitialize)picBox).EndInit();
            gb.ResumeLayout(false);
            gb.PerformLayout();
            ResumeLayout(false);
        }

        private IContainer components;
		protected XNumericTextBox tbKosten;
		protected XLabel lbKosten;
		protected PictureBox picBox;
		protected XGroupBox gb;
		protected XNumericTextBox tbZuschuss;
		private XLabel lbZuschuss;
        #endregion
    }
}
