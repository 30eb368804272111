/*
 * Shows a housing-allowance template in a panel and keeps a subsidy-kind combo box in step with
 * it. OnViewerLoad binds the combo to Vorlage.FoerderArt and subscribes its change handler.
 * OnViewerActivate and that handler both store the chosen kind, run the minimum-income check and
 * fill three read-only amount boxes, zeroing them when the check fails. The tooltip on the
 * allowance box is then picked by comparing the shown amounts. OnViewerDeactivate asserts the
 * floor-area rule, validates and returns the template's validity.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_18_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds whatever the host assigns. Vorlage reads it back with as, so a value of any other
		/// type yields null, and every handler that dereferences Vorlage then throws
		/// NullReferenceException.
		/// </summary>
		private object foerderVorlage;

        private System.ComponentModel.IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox ZumutbarAufwandBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel ZumutbarAufwandLabel;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox MaxWohnbeihilfeBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel MaxWohnbeihilfeLabel;
        protected System.Windows.Forms.GroupBox FoerderGroup;
        protected System.Windows.Forms.PictureBox picBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox WohnbeihilfeBox;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel WohnbeihilfeLabel;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;

        /// <summary>
        /// One ToolTip serves both helpers. A later SetToolTip on the same control replaces the
        /// earlier text, so the allowance box shows whichever text was set last.
        /// </summary>
        private ToolTip tt = new ToolTip();
        
        #region Constructor
        public ctlFoerderVorlage_18_090101()
		{
			InitializeComponent();
		}
		#endregion

		#region Properties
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
				return this.foerderVorlage;
			}
			set
			{
				this.foerderVorlage = value;
			}
		}
		
		public FoerderVorlage_18 Vorlage
		{
			get
			{
				return this.FoerderVorlage as FoerderVorlage_18;
			}
		}
		#endregion

		#region Public Event Handler
		/// <summary>
		/// Always returns true, so activation is never refused here. The combo is first set to the
		/// stored kind, so the display matches CurrentFoerderArt before the amounts are recomputed.
		/// </summary>
		public bool OnViewerActivate()
		{
			bool mindOk = false;

            cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;

			mindOk = checkMindestEinkommen();

			// Zeroed boxes reach checkToolTipText as 0 >= 0 without both being positive, so the
			// allowance box gets the text saying the income cannot be funded.
			if (!mindOk)
			{
				MaxWohnbeihilfeBox.Value = 0;
				ZumutbarAufwandBox.Value = 0;
				WohnbeihilfeBox.Value = 0;
			}
			else
			{
				MaxWohnbeihilfeBox.Value = Vorlage.MaxWBH;
				ZumutbarAufwandBox.Value = Vorlage.ZumutbarerAufwand;
				WohnbeihilfeBox.Value = Vorlage.GetMonatlichenZuschuss();
			}

            checkToolTipText();
			return true;
		}

		public bool OnViewerDeactivate()
		{
            StringBuilder sb = new StringBuilder();
            sb.Append("Die Nutzfläche muss mindestens ");
            sb.Append(Vorlage.MinimaleNutzflaeche);
            sb.Append(" und darf maximal ");
            sb.Append(Vorlage.MaximaleNutzflaeche);
            sb.Append(" betragen!");
            
            // The condition is true when the area lies outside the limits. For example, with
            // limits 30 and 150, an area of 25 or 160 makes it true, and IsValid after Validate
            // then decides whether leaving succeeds.
            this.Vorlage.BrokenRules.Assert("FoerderbareNutzflaeche", sb.ToString(), (Vorlage.Stichtag.Nutzflaeche < Vorlage.MinimaleNutzflaeche || Vorlage.Stichtag.Nutzflaeche > Vorlage.MaximaleNutzflaeche));
			
			this.Vorlage.Validate();
			return this.Vorlage.IsValid;
		}

		/// <summary>
		/// The handler is subscribed only after DataSource is set, so the binding itself does not
		/// run it.
		/// </summary>
		public bool OnViewerLoad()
		{
			cboFoerderung.DataSource = Vorlage.FoerderArt;
			cboFoerderung.DisplayMember = "Text";
			cboFoerderung.ValueMember = "Tag";
			cboFoerderung.SelectedIndexChanged += new EventHandler(cboFoerderung_SelectedIndexChanged);
            setToolTipText();
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			return true;
		}
		#endregion

		#region Private Event Handler
		private void cboFoerderung_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unboxing to int requires each item's Tag to hold a boxed int; any other type throws
			// InvalidCastException.
			Vorlage.CurrentFoerderArt = (int)cboFoerderung.SelectedValue;
			if (checkMindestEinkommen())
			{
				MaxWohnbeihilfeBox.Value = Vorlage.MaxWBH;
				ZumutbarAufwandBox.Value = Vorlage.ZumutbarerAufwand;
				WohnbeihilfeBox.Value = Vorlage.GetMonatlichenZuschuss();
			}
			else
			{
				MaxWohnbeihilfeBox.Value = 0;
				ZumutbarAufwandBox.Value = 0;
				WohnbeihilfeBox.Value = 0;
			}

            checkToolTipText();

		}
		#endregion

		#region Private Helper Methods

		/// <summary>
		/// Returns false only when income is below the minimum and the kind is 0. Every other kind
		/// waives the minimum. For example, with a minimum of 1000 and an income of 800, kind 0
		/// gives false plus the message, while kind 1 removes the rule and gives true.
		/// </summary>
		private bool checkMindestEinkommen()
		{
			bool result = false;
			StringBuilder msg = new StringBuilder();

			if (Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen)
			{
				if (Vorlage.CurrentFoerderArt == 0)
				{
					msg.Append("Das förderbare Mindesteinkommen beträgt: € ");
					msg.Append(Vorlage.MindestEinkommen.ToString());
					msg.Append("! Das angegebene Einkommen beträgt jedoch € ");
					msg.Append(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme.ToString());
					msg.Append("!");

					// Inside this branch the condition is always true, so the rule is always
					// asserted here.
					this.Vorlage.BrokenRules.Assert("MindestEinkommen", msg.ToString(), (Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen));
				}
				else
				{
					this.Vorlage.BrokenRules.Remove("MindestEinkommen");
					this.Vorlage.Validate();
					result = true;
				}
			}
			else
			{
				this.Vorlage.BrokenRules.Remove("MindestEinkommen");
				// Validate runs after removal so the template's state no longer counts the income
				// rule.
				this.Vorlage.Validate();
				result = true;
			}

			return result;
		}

        /// <summary>
        /// Reads the displayed box values, so it must run after they are filled. For example, a
        /// maximum of 200 with a reasonable cost of 250 gets the "greater or equal" text, while a
        /// cost of 150 gets the default text.
        /// </summary>
        private void checkToolTipText()
        {
            if (ZumutbarAufwandBox.Value >= MaxWohnbeihilfeBox.Value)
            {
                if (MaxWohnbeihilfeBox.Value > 0 && ZumutbarAufwandBox.Value > 0)
                    tt.SetToolTip(WohnbeihilfeBox, "Zumutbarer Aufwand ist größer oder gleich der maximal möglichen Beihilfe!");
                else
                    tt.SetToolTip(WohnbeihilfeBox, "Das angegebene Gehalt kann nicht gefördert werden!");
            }
            else
            {
                tt.SetToolTip(WohnbeihilfeBox, "Errechnete monatliche Wohnbeihilfe");
            }
        }

        /// <summary>
        /// These texts are set once at load. checkToolTipText later overwrites the one on the
        /// allowance box at each activation or kind change.
        /// </summary>
        private void setToolTipText()
        {
            tt.SetToolTip(cboFoerderung, "Art der Förderung");
            tt.SetToolTip(WohnbeihilfeBox, "Errechnete monatliche Wohnbeihilfe");
            tt.SetToolTip(ZumutbarAufwandBox, "Ermittelter zumutbarer Wohnungsaufwand");
            tt.SetToolTip(MaxWohnbeihilfeBox, "Ermittelte maximale Wohnbeihilfe");
        }

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				tt.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The three amount boxes are read-only, skipped by Tab, use a comma decimal separator with
		/// two digits, and start at "0,00".
		/// </summary>
		private void InitializeComponent()
		{
            this.FoerderGroup = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.WohnbeihilfeBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.WohnbeihilfeLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.ZumutbarAufwandBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.ZumutbarAufwandLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.MaxWohnbeihilfeBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.MaxWohnbeihilfeLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.FoerderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // FoerderGroup
            // 
            this.FoerderGroup.Controls.Add(this.picBox);
            this.FoerderGroup.Controls.Add(this.WohnbeihilfeBox);
            this.FoerderGroup.Controls.Add(this.WohnbeihilfeLabel);
            this.FoerderGroup.Controls.Add(this.ZumutbarAufwandBox);
            this.FoerderGroup.Controls.Add(this.ZumutbarAufwandLabel);
            this.FoerderGroup.Controls.Add(this.MaxWohnbeihilfeBox);
            this.FoerderGroup.Controls.Add(this.MaxWohnbeihilfeLabel);
            this.FoerderGroup.Controls.Add(this.cboFoerderung);
            this.FoerderGroup.Controls.Add(this.lbFoerderung);
            this.FoerderGroup.Location = new System.Drawing.Point( 3, 3);
            this.FoerderGroup.Name = "gb";
            this.FoerderGroup.Size = new System.Drawing.Size( 330, 124);
            this.FoerderGroup.TabIndex = 0;
            this.FoerderGroup.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point( 252 , 48 );
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // WohnbeihilfeBox
            // 
            this.WohnbeihilfeBox.AllowNegativNumbers = false;
            this.WohnbeihilfeBox.CurrencyDecimalDigits = 2;
            this.WohnbeihilfeBox.CurrencyDecimalSeparator = ",";
            this.WohnbeihilfeBox.CurrencyGroupSeparator = ".";
            this.WohnbeihilfeBox.CurrencyGroupSizes = new int[] {
        3};
            this.WohnbeihilfeBox.ForeColor = System.Drawing.Color.Black;
            this.WohnbeihilfeBox.Location = new System.Drawing.Point(128, 95);
            this.WohnbeihilfeBox.Name = "tbWBH";
            this.WohnbeihilfeBox.NegativeColor = System.Drawing.Color.Red;
            this.WohnbeihilfeBox.NumberDigits = 9;
            this.WohnbeihilfeBox.PositiveColor = System.Drawing.Color.Black;
            this.WohnbeihilfeBox.ReadOnly = true;
            this.WohnbeihilfeBox.Size = new System.Drawing.Size(100, 20);
            this.WohnbeihilfeBox.TabIndex = 8;
            this.WohnbeihilfeBox.TabStop = false;
            this.WohnbeihilfeBox.Text = "0,00";
            this.WohnbeihilfeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.WohnbeihilfeBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // WohnbeihilfeLabel
            // 
            this.WohnbeihilfeLabel.Location = new System.Drawing.Point(10, 93);
            this.WohnbeihilfeLabel.Name = "lbWohnbeihilfe";
            this.WohnbeihilfeLabel.Size = new System.Drawing.Size(110, 23);
            this.WohnbeihilfeLabel.TabIndex = 7;
            this.WohnbeihilfeLabel.Text = "monatl. Wohnbeihilfe";
            this.WohnbeihilfeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ZumutbarAufwandBox
            // 
            this.ZumutbarAufwandBox.AllowNegativNumbers = false;
            this.ZumutbarAufwandBox.CurrencyDecimalDigits = 2;
            this.ZumutbarAufwandBox.CurrencyDecimalSeparator = ",";
            this.ZumutbarAufwandBox.CurrencyGroupSeparator = ".";
            this.ZumutbarAufwandBox.CurrencyGroupSizes = new int[] {
        3};
            this.ZumutbarAufwandBox.ForeColor = System.Drawing.Color.Black;
            this.ZumutbarAufwandBox.Location = new System.Drawing.Point(128, 70);
            this.ZumutbarAufwandBox.Name = "tbZA";
            this.ZumutbarAufwandBox.NegativeColor = System.Drawing.Color.Red;
            this.ZumutbarAufwandBox.NumberDigits = 9;
            this.ZumutbarAufwandBox.PositiveColor = System.Drawing.Color.Black;
            this.ZumutbarAufwandBox.ReadOnly = true;
            this.ZumutbarAufwandBox.Size = new System.Drawing.Size(100, 20);
            this.ZumutbarAufwandBox.TabIndex = 6;
            this.ZumutbarAufwandBox.TabStop = false;
            this.ZumutbarAufwandBox.Text = "0,00";
            this.ZumutbarAufwandBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ZumutbarAufwandBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ZumutbarAufwandLabel
            // 
            this.ZumutbarAufwandLabel.Location = new System.Drawing.Point(10, 68);
            this.ZumutbarAufwandLabel.Name = "lbZA";
            this.ZumutbarAufwandLabel.Size = new System.Drawing.Size(110, 23);
            this.ZumutbarAufwandLabel.TabIndex = 5;
            this.ZumutbarAufwandLabel.Text = "zumutbarer Aufwand";
            this.ZumutbarAufwandLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxWohnbeihilfeBox
            // 
            this.MaxWohnbeihilfeBox.AllowNegativNumbers = false;
            this.MaxWohnbeihilfeBox.CurrencyDecimalDigits = 2;
            this.MaxWohnbeihilfeBox.CurrencyDecimalSeparator = ",";
            this.MaxWohnbeihilfeBox.CurrencyGroupSeparator = ".";
            this.MaxWohnbeihilfeBox.CurrencyGroupSizes = new int[] {
        3};
            this.MaxWohnbeihilfeBox.ForeColor = System.Drawing.Color.Black;
            this.MaxWohnbeihilfeBox.Location = new System.Drawing.Point(128, 44);
            this.MaxWohnbeihilfeBox.Name = "tbMaxWBH";
            this.MaxWohnbeihilfeBox.NegativeColor = System.Drawing.Color.Red;
            this.MaxWohnbeihilfeBox.NumberDigits = 9;
            this.MaxWohnbeihilfeBox.PositiveColor = System.Drawing.Color.Black;
            this.MaxWohnbeihilfeBox.ReadOnly = true;
            this.MaxWohnbeihilfeBox.Size = new System.Drawing.Size(100, 20);
            this.MaxWohnbeihilfeBox.TabIndex = 4;
            this.MaxWohnbeihilfeBox.TabStop = false;
            this.MaxWohnbeihilfeBox.Text = "0,00";
            this.MaxWohnbeihilfeBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MaxWohnbeihilfeBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // MaxWohnbeihilfeLabel
            // 
            this.MaxWohnbeihilfeLabel.Location = new System.Drawing.Point(10, 42);
            this.MaxWohnbeihilfeLabel.Name = "lbMaxWBH";
            this.MaxWohnbeihilfeLabel.Size = new System.Drawing.Size(110, 23);
            this.MaxWohnbeihilfeLabel.TabIndex = 3;
            this.MaxWohnbeihilfeLabel.Text = "max. Wohnbeihilfe";
            this.MaxWohnbeihilfeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderung
            // 
            this.cboFoerderung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderung.Location = new System.Drawing.Point(82, 18);
            this.cboFoerderung.Name = "cboFoerderung";
            this.cboFoerderung.Size = new System.Drawing.Size(242, 21);
            this.cboFoerderung.TabIndex = 2;
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(10, 16);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(68, 23);
            this.lbFoerderung.TabIndex = 1;
            this.lbFoerderung.Text = "Förderung";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_18_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FoerderGroup);
            this.Name = "ctlFoerderVorlage_18_090101";
            this.Size = new System.Drawing.Size(337, 133);
            this.FoerderGroup.ResumeLayout(false);
            this.FoerderGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
