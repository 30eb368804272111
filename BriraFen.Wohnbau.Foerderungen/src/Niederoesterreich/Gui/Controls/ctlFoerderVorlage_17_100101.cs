/*
 * Windows Forms panel that edits a FoerderVorlage_17 object. Annual income, typed in or taken over
 * from the consultation, is written into that object, and the object's creditable income,
 * percentage and monthly allowance are read back into read-only boxes. The host must assign
 * FoerderVorlage before calling OnViewerLoad, which binds the combo box and wires every change
 * handler. OnViewerActivate then pushes the object's current values into the controls, and
 * OnViewerDeactivate validates the object. Choosing another linked subsidy resets the base amount
 * to zero, and editing the base amount is checked against that subsidy's loan limit before the
 * allowance is recalculated.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public class ctlFoerderVorlage_17_100101 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
    {
        #region Member

        /// <summary>
        /// Stays untyped here; the Vorlage property casts it to FoerderVorlage_17 on every access.
        /// </summary>
        private object vorlage;

        #endregion

        #region Constructor
        public ctlFoerderVorlage_17_100101()
        {
            InitializeComponent();

        }
        #endregion

        #region Properties
        public object FoerderVorlage
        {
            get
            {
                // Any lifecycle method or handler that runs before the host assigns a value fails
                // here instead of failing later.
                if (this.vorlage == null)
                    throw new System.NullReferenceException("FoerderVorlage nicht initialisiert!");

                return this.vorlage;
            }
            set
            {
                this.vorlage = value;
            }
        }
        private FoerderVorlage_17 Vorlage
        { 
            get
            {
                // The as cast yields null for any other type, so later member accesses on Vorlage
                // would throw.
                return this.FoerderVorlage as FoerderVorlage_17;
            }
        }
       
        #region IViewer Member
        /// <summary>
        /// return Ref from current Form or Usercontrol as IViewer Instance
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get
            {
                // The control itself is the viewer instance.
                return this;
            }
        }
        
        #endregion
        #endregion

        #region Methods
        #region Events
        /// <summary>
        /// set the right properties for the controls, required events
        /// </summary>
        public bool OnViewerLoad()
        {
            this.SetToolTips();
            this.cboFoerderVorlage.DataSource = this.Vorlage.FoerderVorlagen;
            this.cboFoerderVorlage.DisplayMember = "Kurzbezeichnung";
            this.cboFoerderVorlage.ValueMember = "IdFoerderVorlage";
            // Handlers are attached only after DataSource is set, so binding the list does not run
            // the reset logic. Calling this method twice would attach every handler twice.
            this.cboFoerderVorlage.SelectedIndexChanged += new System.EventHandler(this.cboFoerderVorlage_SelectedIndexChanged);
            this.tbEinkommen.TextChanged += new System.EventHandler(this.tbEinkommen_TextChanged);
            this.pb_Einkommen.Click += new System.EventHandler(this.pb_Einkommen_Click);
            this.tbBasis.TextChanged += new System.EventHandler(this.tbBasis_TextChanged);

            return true;
        }
        /// <summary>
        /// Set the Tooltips
        /// </summary>
        private void SetToolTips()
        {
            tt.SetToolTip(this.cboFoerderVorlage, "Verbindung zu einer Förderung");
            tt.SetToolTip(this.tbAnrechenbar, "Anrechenbares Jahreseinkommen");
            tt.SetToolTip(this.tbEinkommen, "Jahreseinkommen");
            tt.SetToolTip(this.tbZuschuss, "Monatlicher Zuschuss");
            tt.SetToolTip(this.tbBasis, "Basis");
            tt.SetToolTip(this.pb_Einkommen, "Jahreseinkommen übernehmen");

          
        }
        /// <summary>
        /// Validate the current Vorlage and return whether it is valid
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
             
            return this.Vorlage.IsValid;
        }
        /// <summary>
        /// set Values for each control for displaying up-to-date data
        /// </summary>
        public bool OnViewerActivate()
        {
            // These assignments come after the handlers are wired, so any TextChanged or
            // SelectedIndexChanged they raise runs the handlers below and writes back into
            // Vorlage.
            this.tbEinkommen.Value = this.Vorlage.Einkommen;
            this.tbAnrechenbar.Value = this.Vorlage.AnrechenbaresEinkommen;
            this.tbBasis.Value = this.Vorlage.Basis;
            // CurrentVorlage is kept as a string and parsed to a Guid here. The combo handler is
            // detached meanwhile, so the stored Basis value set above is kept.
            this.cboFoerderVorlage.SelectedIndexChanged -= new System.EventHandler(this.cboFoerderVorlage_SelectedIndexChanged);
            this.cboFoerderVorlage.SelectedValue = new Guid(this.Vorlage.CurrentVorlage);
            this.cboFoerderVorlage.SelectedIndexChanged += new System.EventHandler(this.cboFoerderVorlage_SelectedIndexChanged);
            this.lbProzent.Text = string.Format("{0} % Zuschuss", this.Vorlage.Prozent);
            return true;
        }
        /// <summary>
        /// change the Host of the current FoerderVorlage_17
        /// suppoted Control: Selectedindex of cboFoerderVorlage
        /// reset the basis amount, recalculate the Zuschuss
        /// </summary>
        private void cboFoerderVorlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag and the zeroed base amount are set before CurrentVorlage switches. Writing
            // tbBasis afterwards can raise tbBasis_TextChanged, which re-derives GetFoerderHost.
            this.Vorlage.GetFoerderHost = true;
            this.Vorlage.BasisBetrag = 0;
            // With no selected item, SelectedValue is null and ToString throws.
            this.Vorlage.CurrentVorlage = this.cboFoerderVorlage.SelectedValue.ToString();
            this.tbBasis.Value = this.Vorlage.BasisBetrag;
            this.Calculate();
              

        }
        /// <summary>
        /// Changes the Value of the Einkommen Property and get the Zuschuss
        /// suppoted Control: TextChanges of tbEinkommen
        /// </summary>
        private void tbEinkommen_TextChanged(object sender, EventArgs e)
        {
            // The chain runs income, then creditable income, then percentage, then allowance; each
            // read depends on Einkommen having been stored first.
            this.Vorlage.Einkommen = this.tbEinkommen.Value;
            this.tbAnrechenbar.Value = this.Vorlage.AnrechenbaresEinkommen;
            this.lbProzent.Text = string.Format("{0} % Zuschuss", this.Vorlage.Prozent);
            this.Calculate();

                   
        }
        /// <summary>
        /// Take over the yearly income of the consultation
        /// </summary>
        private void pb_Einkommen_Click(object sender, EventArgs e)
        {
            // Only the box is set; the resulting TextChanged event performs the whole
            // recalculation through tbEinkommen_TextChanged.
            this.tbEinkommen.Value = this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
            
        }
        /// <summary>
        /// calculate the Zuschuss
        /// </summary>
        private void Calculate()
        {
            // The allowance is computed entirely by Vorlage from its stored income, base amount
            // and current host.
            this.tbZuschuss.Value = this.Vorlage.GetWohnzuschuss();
        }
        /// <summary>
        /// Changes the Value of the Basis Property and calculate the Zuschuss
        /// Supported Control: TextChanges of tbBasis
        /// </summary>
        private void tbBasis_TextChanged(object sender, EventArgs e)
        {
            // The flag is true only when the typed value equals Vorlage.Basis. For example, with
            // Basis 50.000,00, typing 50.000,00 gives true and typing 40.000,00 gives false.
            this.Vorlage.GetFoerderHost = this.Vorlage.Basis == this.tbBasis.Value;
            this.Vorlage.BasisBetrag = this.tbBasis.Value;
            // Without a current host there is neither a limit check nor a recalculation, so
            // tbZuschuss keeps its previous value.
            if (this.Vorlage.CurrentFoerderhost != null)
            {
                // For example, with a loan limit of 100.000,00 and input of 120.000,00, the error
                // is shown and the method returns. BasisBetrag already holds 120.000,00 from the
                // line above; only the recalculation is skipped.
                if (this.tbBasis.Value > this.Vorlage.CurrentFoerderhost.FoerderHostDarlehen)
                {
                    MessageBox.Show("Maximalhöhe überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                
                }

                this.Calculate(); 
            }
        }
        #endregion
        #endregion
        #region Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (tt != null))
            {
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        // Required designer variable.
        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Single tooltip provider shared by all controls in SetToolTips.
        /// </summary>
        ToolTip tt = new System.Windows.Forms.ToolTip();
       
       
        protected System.Windows.Forms.Label lbProzent;
        /// <summary>
        /// The numeric boxes accept no negatives and show two decimals with comma and dot
        /// separators. tbAnrechenbar and tbZuschuss are read-only outputs.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBasis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBerechnungsbasis;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbar;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbanrechnbar;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderVorlage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbbezugnehmend;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Einkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbProzent = new System.Windows.Forms.Label();
            this.tbBasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBerechnungsbasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbAnrechenbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbanrechnbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderVorlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbbezugnehmend = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Einkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(212, 92);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(76, 23);
            this.lbProzent.TabIndex = 10;
            this.lbProzent.Text = "5 % Zuschuss";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBasis
            // 
            this.tbBasis.AllowNegativNumbers = false;
            this.tbBasis.CurrencyDecimalDigits = 2;
            this.tbBasis.CurrencyDecimalSeparator = ",";
            this.tbBasis.CurrencyGroupSeparator = ".";
            this.tbBasis.CurrencyGroupSizes = new int[] {
        3};
            this.tbBasis.ForeColor = System.Drawing.Color.Black;
            this.tbBasis.Location = new System.Drawing.Point(108, 92);
            this.tbBasis.Name = "tbBasis";
            this.tbBasis.NegativeColor = System.Drawing.Color.Red;
            this.tbBasis.NumberDigits = 9;
            this.tbBasis.PositiveColor = System.Drawing.Color.Black;
            this.tbBasis.Size = new System.Drawing.Size(100, 20);
            this.tbBasis.TabIndex = 9;
            this.tbBasis.Text = "0,00";
            this.tbBasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBasis.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbBerechnungsbasis
            // 
            this.lbBerechnungsbasis.Location = new System.Drawing.Point(6, 90);
            this.lbBerechnungsbasis.Name = "lbBerechnungsbasis";
            this.lbBerechnungsbasis.Size = new System.Drawing.Size(100, 23);
            this.lbBerechnungsbasis.TabIndex = 8;
            this.lbBerechnungsbasis.Text = "Berechnungsbasis";
            this.lbBerechnungsbasis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb
            // 
            this.gb.Controls.Add(this.lbProzent);
            this.gb.Controls.Add(this.tbBasis);
            this.gb.Controls.Add(this.lbBerechnungsbasis);
            this.gb.Controls.Add(this.tbAnrechenbar);
            this.gb.Controls.Add(this.lbanrechnbar);
            this.gb.Controls.Add(this.tbZuschuss);
            this.gb.Controls.Add(this.lbZuschuss);
            this.gb.Controls.Add(this.cboFoerderVorlage);
            this.gb.Controls.Add(this.lbbezugnehmend);
            this.gb.Controls.Add(this.pb_Einkommen);
            this.gb.Controls.Add(this.tbEinkommen);
            this.gb.Controls.Add(this.lbEinkommen);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(308, 144);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbAnrechenbar
            // 
            this.tbAnrechenbar.AllowNegativNumbers = false;
            this.tbAnrechenbar.CurrencyDecimalDigits = 2;
            this.tbAnrechenbar.CurrencyDecimalSeparator = ",";
            this.tbAnrechenbar.CurrencyGroupSeparator = ".";
            this.tbAnrechenbar.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnrechenbar.ForeColor = System.Drawing.Color.Black;
            this.tbAnrechenbar.Location = new System.Drawing.Point(108, 42);
            this.tbAnrechenbar.Name = "tbAnrechenbar";
            this.tbAnrechenbar.NegativeColor = System.Drawing.Color.Red;
            this.tbAnrechenbar.NumberDigits = 9;
            this.tbAnrechenbar.PositiveColor = System.Drawing.Color.Black;
            this.tbAnrechenbar.ReadOnly = true;
            this.tbAnrechenbar.Size = new System.Drawing.Size(100, 20);
            this.tbAnrechenbar.TabIndex = 5;
            this.tbAnrechenbar.TabStop = false;
            this.tbAnrechenbar.Text = "0,00";
            this.tbAnrechenbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnrechenbar.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbanrechnbar
            // 
            this.lbanrechnbar.Location = new System.Drawing.Point(6, 42);
            this.lbanrechnbar.Name = "lbanrechnbar";
            this.lbanrechnbar.Size = new System.Drawing.Size(100, 23);
            this.lbanrechnbar.TabIndex = 4;
            this.lbanrechnbar.Text = "anrechenbar";
            this.lbanrechnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.AllowNegativNumbers = false;
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(108, 116);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 12;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 114);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 11;
            this.lbZuschuss.Text = "mtl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderVorlage
            // 
            this.cboFoerderVorlage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderVorlage.Location = new System.Drawing.Point(108, 66);
            this.cboFoerderVorlage.Name = "cboFoerderVorlage";
            this.cboFoerderVorlage.Size = new System.Drawing.Size(196, 21);
            this.cboFoerderVorlage.TabIndex = 7;
            // 
            // lbbezugnehmend
            // 
            this.lbbezugnehmend.Location = new System.Drawing.Point(6, 66);
            this.lbbezugnehmend.Name = "lbbezugnehmend";
            this.lbbezugnehmend.Size = new System.Drawing.Size(100, 23);
            this.lbbezugnehmend.TabIndex = 6;
            this.lbbezugnehmend.Text = "bezugnehmend";
            this.lbbezugnehmend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Einkommen
            // 
            this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Einkommen.Location = new System.Drawing.Point(210, 18);
            this.pb_Einkommen.Name = "pb_Einkommen";
            this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_Einkommen.TabIndex = 3;
            this.pb_Einkommen.Text = "<";
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(108, 18);
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 2;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(6, 18);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(100, 23);
            this.lbEinkommen.TabIndex = 1;
            this.lbEinkommen.Text = "Jahreseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_17_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_17_100101";
            this.Size = new System.Drawing.Size(317, 152);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
