/*
 * Shows a subsidy calculation panel for a FoerderVorlage_32 object that the host assigns through
 * FoerderVorlage before loading. OnViewerLoad fills the subsidy-type list and attaches the change
 * handlers. OnViewerActivate copies the template's type and disability flag into the controls and
 * shows its results. Each later change writes back to the template and recalculates through
 * Calculate. Results appear only when checkMindestEinkommen passes; otherwise all three amount
 * boxes read zero. OnViewerDeactivate records the floor-area rule and returns the template's
 * validity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public class ctlFoerderVorlage_32_110409 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{

		#region Demonstration Variable Declarations

		/// <summary>
		/// Holds whatever template the host assigns. Vorlage reads it as FoerderVorlage_32, and
		/// every method below dereferences Vorlage, so it must be set to that type before
		/// OnViewerLoad runs.
		/// </summary>
		private object foerderVorlage = null;
        protected XNumericTextBox tbZA;
        protected XLabel lbZA;
        protected XNumericTextBox tbMaxWBH;
        protected XLabel lbMaxWBH;
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.PictureBox picBox;
        protected XNumericTextBox tbWBH; 
		protected XLabel lbWohnbeihilfe;
		protected XComboBox cboFoerderung;
		protected XLabel lbFoerderung;

		#endregion

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// One ToolTip instance serves all controls, and checkToolTipText overwrites the text for
		/// tbWBH in place.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.CheckBox chkBehinderung;


        public ctlFoerderVorlage_32_110409()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        public FoerderVorlage_32 Vorlage
        {
            // The as cast yields null for any other object type rather than throwing.
            get { return FoerderVorlage as FoerderVorlage_32; }
        }

        #region IVIewerVorlage Members

        public bool OnViewerActivate()
        {
            bool ok = false;

            // If OnViewerLoad has already attached the handlers, these two assignments can raise
            // SelectedIndexChanged or CheckedChanged when the value differs. That runs Calculate
            // once more before the block below.
            cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;

            chkBehinderung.Checked = Vorlage.BehinderungMindestens50Prozent;

            // Berechnungsprüfung durchführen 
            ok = checkMindestEinkommen();

            // Resultate nur anzeigen, wenn das angegebene Einkommen über dem eingestellten Mindesteinkommen liegt.
            if (!ok)
            {
                tbMaxWBH.Value = 0;
                tbZA.Value = 0;
                tbWBH.Value = 0;
            }
            else
            {
                // Resultate der Wohnbeihilfeberechnung anzeigen
                tbMaxWBH.Value = Vorlage.MaxWBH;
                tbZA.Value = Vorlage.ZumutbarerAufwand;
                tbWBH.Value = Vorlage.GetMonatlichenZuschuss();
            }

            // Tooltip anpassen
            checkToolTipText();

            // Returns true whatever checkMindestEinkommen reported, so activation goes ahead even
            // when the results were zeroed.
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Prüfung ob Nutzungsfläche den Bestimmungen entspricht, ansonsten Fehlermeldung auswerfen   
            System.Text.StringBuilder rule = new System.Text.StringBuilder();

            // Nutzungsfläche außerhalb der gesetzlichen Maximalgrenze
            rule.Append("Die Nutzfläche muss mindestens ");
            rule.Append(Vorlage.MinimaleNutzflaeche);
            rule.Append(" und darf maximal ");
            rule.Append(Vorlage.MaximaleNutzflaeche);
            rule.Append(" betragen!");

            // The third argument is the broken condition and both bounds are inclusive. With a
            // minimum of 30 and a maximum of 150, an area of 160 or of 25 records the rule, while
            // 30 or 150 does not.
            Vorlage.BrokenRules.Assert("FoerderbareNutzflaeche", rule.ToString(),
              Vorlage.Stichtag.Nutzflaeche < Vorlage.MinimaleNutzflaeche || 
              Vorlage.Stichtag.Nutzflaeche > Vorlage.MaximaleNutzflaeche);

            Vorlage.Validate();

            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            // DataSource is set before the handlers are attached below, so a selection change
            // raised while binding the list does not reach cboFoerderung_SelectedIndexChanged.
            cboFoerderung.DataSource = Vorlage.FoerderArt;
            cboFoerderung.DisplayMember = "Text";
            cboFoerderung.ValueMember = "Tag";

            // Grafik der Förderung anzeigen 
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // ToolTip Float mit Text versehen
            setToolTipText();

            cboFoerderung.SelectedIndexChanged += new System.EventHandler(cboFoerderung_SelectedIndexChanged);
            chkBehinderung.CheckedChanged += new EventHandler(chkBehinderung_CheckedChanged);

            return true;
        }        

        #endregion

        /// <summary>
        /// Neuerliche Berechnung der Wohnbeihilfe ausführen, wenn das förderbare Einkommen über dem eingestellten
        /// Mindesteinkommen liegt. 
        /// </summary>
        private void Calculate()
        {
            // Berechnungsprüfung durchführen
            if (checkMindestEinkommen())
            {
                // Resultate der Wohnbeihilfeberechnung anzeigen
                tbMaxWBH.Value = Vorlage.MaxWBH;
                tbZA.Value = Vorlage.ZumutbarerAufwand;
                tbWBH.Value = Vorlage.GetMonatlichenZuschuss();
            }
            else
            {
                // Resultate nur anzeigen, wenn das angegebene Einkommen über dem eingestellten Mindesteinkommen liegt.
                tbMaxWBH.Value = 0;
                tbZA.Value = 0;
                tbWBH.Value = 0;
            }

            // Tooltip prüfen und ggf. aktualisieren
            checkToolTipText();
        }

        private void cboFoerderung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Förderart setzen
            Vorlage.CurrentFoerderArt = (int)cboFoerderung.SelectedValue;

            // Berechnung ausführen
            Calculate();
        }

        private void chkBehinderung_CheckedChanged(object sender, System.EventArgs e)
        {
            // Status für "Behinderung mindestens 50 %" abspeichern
            Vorlage.BehinderungMindestens50Prozent = chkBehinderung.Checked;

            // Berechnung ausführen
            Calculate();
        }

        /// <summary>
        /// Prüfung des Einkommens, ob ein Einkommen erreicht wurde, das unter dem gesetzlich festgelegtem
        /// Minimaleinkommen zur Förderung liegt.
        /// </summary>
        private bool checkMindestEinkommen()
        {
            bool ok = false;

            System.Text.StringBuilder bldMessage = new System.Text.StringBuilder();
            
            // There are three outcomes. Income at or above the minimum clears the MindestEinkommen
            // rule and returns true. Income below it with subsidy type 0 records the rule, with
            // both amounts in the message, and returns false. Income below it with any other type
            // clears the rule and returns true. For example, income of 800 against a minimum of
            // 1000 gives false for type 0 and true for type 1.
            if(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen)
            {
                if (Vorlage.CurrentFoerderArt == 0)
                {
                    bldMessage.Append("Das förderbare Mindesteinkommen beträgt: € " );
                    bldMessage.Append(Vorlage.MindestEinkommen);
                    bldMessage.Append("! Das angegebene Einkommen beträgt jedoch € ");
                    bldMessage.Append(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
                    bldMessage.Append("!");

                    // The condition repeats the enclosing test, so inside this branch the rule is
                    // always asserted as broken.
                    Vorlage.BrokenRules.Assert("MindestEinkommen",
                        bldMessage.ToString(),
                        Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen);
                }
                else
                {
                    // Removing the rule and then validating keeps a rule recorded by an earlier
                    // call from staying on the template after the type has changed.
                    Vorlage.BrokenRules.Remove("MindestEinkommen");
                    Vorlage.Validate();

                    ok = true;
                }        
            }
            else
            {
                Vorlage.BrokenRules.Remove("MindestEinkommen");
                Vorlage.Validate();

                ok = true;
            }

            return ok;
        }

        /// <summary>
        /// ToolTip Text je nach Zustand anpassen.
        /// </summary>
        private void checkToolTipText()
        {
            // Both boxes are zero after a failed income check, so 0 >= 0 leads to the second
            // message. A reasonable cost of 300 against a maximum of 250 gives the first message,
            // and 100 against 250 gives the generic text.
            if (tbZA.Value >= tbMaxWBH.Value)
            {
                if (tbMaxWBH.Value > 0 && tbZA.Value > 0)
                {
                    tt.SetToolTip(tbWBH, "Zumutbarer Aufwand ist größer oder gleich der maximal möglichen Beihilfe!");
                }
                else
                {
                    tt.SetToolTip(tbWBH, "Das angegebene Gehalt kann nicht gefördert werden!");
                }
            }
            else
            {
                tt.SetToolTip(tbWBH, "Errechnete monatliche Wohnbeihilfe");
            }
        }

        /// <summary>
        /// ToolTip Texte für die Controls in dieser Maske setzen
        /// </summary>
        private void setToolTipText()
        {
            tt.SetToolTip(cboFoerderung, "Art der Förderung");
            // Overwritten by checkToolTipText on every activation and recalculation.
            tt.SetToolTip(tbWBH, "Errechnete monatliche Wohnbeihilfe");
            tt.SetToolTip(tbZA, "Ermittelter zumutbarer Wohnungsaufwand");
            tt.SetToolTip(tbMaxWBH, "Ermittelte maximale Wohnbeihilfe");
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here; the shared
				// ToolTip is disposed directly.
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMaxWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMaxWBH = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBehinderung = new System.Windows.Forms.CheckBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkBehinderung);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.tbWBH);
            this.gb.Controls.Add(this.lbWohnbeihilfe);
            this.gb.Controls.Add(this.tbZA);
            this.gb.Controls.Add(this.lbZA);
            this.gb.Controls.Add(this.tbMaxWBH);
            this.gb.Controls.Add(this.lbMaxWBH);
            this.gb.Controls.Add(this.cboFoerderung);
            this.gb.Controls.Add(this.lbFoerderung);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(330, 158);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(252, 48);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // tbWBH
            // 
            this.tbWBH.AllowNegativNumbers = false;
            this.tbWBH.CurrencyDecimalDigits = 2;
            this.tbWBH.CurrencyDecimalSeparator = ",";
            this.tbWBH.CurrencyGroupSeparator = ".";
            this.tbWBH.CurrencyGroupSizes = new int[] {
        3};
            this.tbWBH.ForeColor = System.Drawing.Color.Black;
            this.tbWBH.Location = new System.Drawing.Point(128, 125);
            this.tbWBH.Name = "tbWBH";
            this.tbWBH.NegativeColor = System.Drawing.Color.Red;
            this.tbWBH.NumberDigits = 9;
            this.tbWBH.PositiveColor = System.Drawing.Color.Black;
            this.tbWBH.ReadOnly = true;
            this.tbWBH.Size = new System.Drawing.Size(100, 20);
            this.tbWBH.TabIndex = 8;
            this.tbWBH.TabStop = false;
            this.tbWBH.Text = "0,00";
            this.tbWBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWBH.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbWohnbeihilfe
            // 
            this.lbWohnbeihilfe.Location = new System.Drawing.Point(10, 123);
            this.lbWohnbeihilfe.Name = "lbWohnbeihilfe";
            this.lbWohnbeihilfe.Size = new System.Drawing.Size(110, 23);
            this.lbWohnbeihilfe.TabIndex = 8;
            this.lbWohnbeihilfe.Text = "monatl. Wohnbeihilfe";
            this.lbWohnbeihilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZA
            // 
            this.tbZA.AllowNegativNumbers = false;
            this.tbZA.CurrencyDecimalDigits = 2;
            this.tbZA.CurrencyDecimalSeparator = ",";
            this.tbZA.CurrencyGroupSeparator = ".";
            this.tbZA.CurrencyGroupSizes = new int[] {
        3};
            this.tbZA.ForeColor = System.Drawing.Color.Black;
            this.tbZA.Location = new System.Drawing.Point(128, 100);
            this.tbZA.Name = "tbZA";
            this.tbZA.NegativeColor = System.Drawing.Color.Red;
            this.tbZA.NumberDigits = 9;
            this.tbZA.PositiveColor = System.Drawing.Color.Black;
            this.tbZA.ReadOnly = true;
            this.tbZA.Size = new System.Drawing.Size(100, 20);
            this.tbZA.TabIndex = 7;
            this.tbZA.TabStop = false;
            this.tbZA.Text = "0,00";
            this.tbZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZA.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbZA
            // 
            this.lbZA.Location = new System.Drawing.Point(10, 98);
            this.lbZA.Name = "lbZA";
            this.lbZA.Size = new System.Drawing.Size(110, 23);
            this.lbZA.TabIndex = 6;
            this.lbZA.Text = "zumutbarer Aufwand";
            this.lbZA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMaxWBH
            // 
            this.tbMaxWBH.AllowNegativNumbers = false;
            this.tbMaxWBH.CurrencyDecimalDigits = 2;
            this.tbMaxWBH.CurrencyDecimalSeparator = ",";
            this.tbMaxWBH.CurrencyGroupSeparator = ".";
            this.tbMaxWBH.CurrencyGroupSizes = new int[] {
        3};
            this.tbMaxWBH.ForeColor = System.Drawing.Color.Black;
            this.tbMaxWBH.Location = new System.Drawing.Point(128, 74);
            this.tbMaxWBH.Name = "tbMaxWBH";
            this.tbMaxWBH.NegativeColor = System.Drawing.Color.Red;
            this.tbMaxWBH.NumberDigits = 9;
            this.tbMaxWBH.PositiveColor = System.Drawing.Color.Black;
            this.tbMaxWBH.ReadOnly = true;
            this.tbMaxWBH.Size = new System.Drawing.Size(100, 20);
            this.tbMaxWBH.TabIndex = 5;
            this.tbMaxWBH.TabStop = false;
            this.tbMaxWBH.Text = "0,00";
            this.tbMaxWBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMaxWBH.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbMaxWBH
            // 
            this.lbMaxWBH.Location = new System.Drawing.Point(10, 72);
            this.lbMaxWBH.Name = "lbMaxWBH";
            this.lbMaxWBH.Size = new System.Drawing.Size(110, 23);
            this.lbMaxWBH.TabIndex = 4;
            this.lbMaxWBH.Text = "max. Wohnbeihilfe";
            this.lbMaxWBH.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            // chkBehinderung
            // 
            this.chkBehinderung.Location = new System.Drawing.Point(13, 45);
            this.chkBehinderung.Name = "chkBehinderung";
            this.chkBehinderung.Size = new System.Drawing.Size(215, 23);
            this.chkBehinderung.TabIndex = 17;
            this.chkBehinderung.Text = "Behinderung mindestens 50 %";
            this.chkBehinderung.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_32_110409
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_32_110409";
            this.Size = new System.Drawing.Size(337, 167);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
