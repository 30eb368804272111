/*
 * Shows the inputs of one subsidy template and keeps them in step with a SubsidyTemplate object
 * passed in through FoerderVorlage. OnViewerLoad binds the four combo boxes to the template's
 * lists and wires the change handlers. OnViewerActivate copies the template's current values into
 * the controls, sets which controls are enabled, and recalculates. Each handler writes its
 * control's value back into the template and calls Calculate, which reads the loan and monthly
 * rate into two read-only boxes. OnViewerDeactivate validates and returns the template's validity.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Report.Common;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// Vorlage 11 "Wohnbau- und Wohnhaussanierungsförderung in NÖ Ab 01.01.2009"
    /// </summary>
    public class ctlFoerderVorlage_11_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        #region Fields

        /// <summary>
        /// Holds whatever the host assigns; it is typed as object, so the Vorlage property casts it
        /// before any use.
        /// </summary>
        private object foerderVorlage;

        private System.ComponentModel.IContainer components;

        protected System.Windows.Forms.Button pb_Einkommen;
        protected XNumericTextBox tbEinkommen;
        protected XLabel lbEinkommen;
        protected System.Windows.Forms.Button pb_Oeko;
        private XGroupBox gbAllgemein;
        protected XNumericTextBox tbOekofoerderung;
        protected XLabel lbOekofoerderung;
        protected XComboBox cboKennzahl;
        protected XLabel lbEnergiekennzahl;
        protected System.Windows.Forms.CheckBox chkArbeitnehmer;
        protected XComboBox cboFoerderTyp;
        protected XLabel lbFoerderungstyp;
        protected XNumericTextBox tbDarlehen;
        protected XNumericTextBox tbRate;
        protected System.Windows.Forms.PictureBox picBox;
        protected System.Windows.Forms.CheckBox chkNiedrigenergie;
        protected XLabel lbDarlehen;
        protected XLabel lbRate;
        protected XComboBox cboLagequalität;
        private System.Windows.Forms.Label lblLagequalität;
        protected XComboBox cboAbwanderungsgemeinde;
        protected XLabel lblAbwanderungsgemeinde;
        protected System.Windows.Forms.CheckBox chk2Wohnung;
        /// <summary>
        /// Created with the control and filled only by SetToolTips during OnViewerLoad.
        /// </summary>
        private ToolTip tt=new ToolTip();
        #endregion Fields

        #region Constructors

        public ctlFoerderVorlage_11_090101()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Properties

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// The as-cast yields null when FoerderVorlage is not a SubsidyTemplate, and every method
        /// below would then throw a NullReferenceException on its first Vorlage access.
        /// </summary>
        private FoerderVorlage_11 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_11; }
        }

        public IViewer Context
        {
            get { return this; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Data sources are bound before any handler is attached, so selection changes raised by
        /// the binding itself do not write default values into the template; always returns true.
        /// </summary>
        public bool OnViewerLoad()
        {
            SetToolTips();

            // The handlers cast SelectedValue straight to int, so the Tag of every entry in these
            // lists must be an int.
            cboFoerderTyp.DataSource = Vorlage.FoerderTypen;
            cboFoerderTyp.DisplayMember = "Text";
            cboFoerderTyp.ValueMember = "Tag";

            cboKennzahl.DataSource = Vorlage.EkzList;
            cboKennzahl.DisplayMember = "Bezeichnung";
            cboKennzahl.ValueMember = "Id";

            cboLagequalität.DataSource = Vorlage.BonusLagequalität;
            cboLagequalität.DisplayMember = "Text";
            cboLagequalität.ValueMember = "Tag";

            cboAbwanderungsgemeinde.DataSource = Vorlage.Abwanderungsgemeinde;
            cboAbwanderungsgemeinde.DisplayMember = "Text";
            cboAbwanderungsgemeinde.ValueMember = "Tag";

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);
            cboKennzahl.SelectedIndexChanged += new EventHandler(cboKennzahl_SelectedIndexChanged);
            cboAbwanderungsgemeinde.SelectedIndexChanged += new EventHandler(cboAbwanderungsgemeinde_SelectedIndexChanged);
            cboLagequalität.SelectedIndexChanged += new EventHandler(cboLagequalität_SelectedIndexChanged);

            chk2Wohnung.CheckedChanged += new EventHandler(chk2Wohnung_CheckedChanged);
            chkArbeitnehmer.CheckedChanged += new EventHandler(chkArbeitnehmer_CheckedChanged);
            chkNiedrigenergie.CheckedChanged += new EventHandler(chkNiedrigenergie_CheckedChanged);

            tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);

            pb_Oeko.Click += new EventHandler(pb_Oeko_Click);
            pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);
            return true;
        }

        public bool OnViewerActivate()
        {
            // The handlers are already wired, so each assignment here also writes back into the
            // template and recalculates; the type goes first because its handler rebinds
            // cboKennzahl, which can reset the energy selection that the next line then restores.
            cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
            cboKennzahl.SelectedValue = Vorlage.CurrentBasisPunkte;
            cboLagequalität.SelectedValue = Vorlage.LagequalitaetWert;
            cboAbwanderungsgemeinde.SelectedValue = Vorlage.AbwanderungsgemeindeWert;

            chk2Wohnung.Checked = Vorlage.ZweiteWohnung;
            chkArbeitnehmer.Checked = Vorlage.Arbeitnehmer;
            chkNiedrigenergie.Checked = Vorlage.BonusNiedrigenergie;

            // The eco amount is always derived from the template, never typed in, since the box is
            // read-only.
            tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
            tbEinkommen.Value = Vorlage.EinkommenBetrag;

            // Runs before Calculate because one branch clears BonusNiedrigenergie, which the loan
            // must already reflect.
            SetVisibilities();
            Calculate();

            // The validation result is not used here; activation always reports success.
            Vorlage.Validate();
            return true;
        }

        /// <summary>
        /// The host receives the template's validity, freshly computed, as the result of leaving
        /// the view.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        private void SetToolTips()
        {
            tt.SetToolTip(cboFoerderTyp, "Förderungsart");
            tt.SetToolTip(cboKennzahl, "Energiekennzahl");
            tt.SetToolTip(cboLagequalität, "Bonus Lagequalität");
            tt.SetToolTip(chkArbeitnehmer, "Arbeitnehmer");
            tt.SetToolTip(chkNiedrigenergie, "Bonus Niedrigenergie");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tbOekofoerderung, "Höhe der Ökoförderung");
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(cboAbwanderungsgemeinde, "Abwanderungsgemeinde");
        }
        private void cboAbwanderungsgemeinde_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The int cast throws if nothing is selected, because SelectedValue is then null.
            Vorlage.AbwanderungsgemeindeWert = (int)cboAbwanderungsgemeinde.SelectedValue;
            Calculate();
        }

        private void cboFoerderTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
            // EkzList is read again after the new type is stored, so the energy list follows the
            // type; rebinding can raise cboKennzahl's SelectedIndexChanged, which stores the first
            // entry's Id and refreshes the eco amount.
            cboKennzahl.DataSource = Vorlage.EkzList;

            Calculate();
        }

        /// <summary>
        /// Compares the selected Id with positions near the end of EkzList, so it relies on Ids
        /// matching list positions. With five entries, Id 4 takes the first branch, Id 3 the
        /// second, and Ids 0 to 2 the last.
        /// </summary>
        private void SetVisibilities()
        {
            // For the last entry, income input and the eco button are switched off and the
            // emigration-municipality choice is switched on.
            if ((int)cboKennzahl.SelectedValue == Vorlage.EkzList.Count - 1)
            {
                chkNiedrigenergie.Enabled = true;
                cboAbwanderungsgemeinde.Enabled = true;
                tbEinkommen.Enabled = false;
                chkNiedrigenergie.Enabled = false;
                pb_Oeko.Enabled = false;
            }
            else if ((int)cboKennzahl.SelectedValue == Vorlage.EkzList.Count - 2)
            {
                chkNiedrigenergie.Enabled = true;
                cboAbwanderungsgemeinde.Enabled = false;
                tbEinkommen.Enabled = true;
                pb_Oeko.Enabled = true;

            }
            else
            {
                // Outside the last two entries, the low-energy bonus is cleared in the template
                // and in the box. Unchecking also fires chkNiedrigenergie_CheckedChanged, which
                // stores false again and recalculates.
                chkNiedrigenergie.Enabled = false;
                Vorlage.BonusNiedrigenergie = false;
                chkNiedrigenergie.Checked = false;
                cboAbwanderungsgemeinde.Enabled = false;
                tbEinkommen.Enabled = true;
                pb_Oeko.Enabled = true;
            }
        }

        /// <summary>
        /// The order matters: the points are stored first, then the enabled state is updated, which
        /// may clear the bonus, and only then are the eco amount and loan recomputed from the
        /// updated template.
        /// </summary>
        private void cboKennzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentBasisPunkte = (int)cboKennzahl.SelectedValue;
            SetVisibilities();

            tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
            Calculate();

        }

        private void chk2Wohnung_CheckedChanged(object sender, EventArgs e)
        {
            // The second-dwelling flag goes straight into the template; only the loan and rate are
            // recomputed.
            Vorlage.ZweiteWohnung = chk2Wohnung.Checked;

            Calculate();

        }

        private void chkArbeitnehmer_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Arbeitnehmer = chkArbeitnehmer.Checked;

            Calculate();

        }

        private void chkNiedrigenergie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BonusNiedrigenergie = chkNiedrigenergie.Checked;

            Calculate();
        }

        private void cboLagequalität_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.LagequalitaetWert = (int)cboLagequalität.SelectedValue;

            Calculate();
        }

        /// <summary>
        /// Both values come from the template as it stands, so every handler stores its input
        /// before calling this.
        /// </summary>
        private void Calculate()
        {
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Fördertyp 0 or 1 opens the house dialog with Haus set to true, and 2 or 3 opens the
        /// apartment dialog with Haus set to false. Any other type opens nothing, but the loan is
        /// still recomputed. For example, type 2 sets Haus to false and shows
        /// DlgWohnbaufoerderungWohnung_090301.
        /// </summary>
        private void pb_Oeko_Click(object sender, EventArgs e)
        {
            if (Vorlage.CurrentFoerderTyp == 0 || Vorlage.CurrentFoerderTyp == 1)
            {
                // Haus is set before the dialog opens because the dialog receives this same
                // template instance.
                Vorlage.Haus = true;
                HouseSubsidyDialog frmHaus = null;
                frmHaus = new HouseSubsidyDialog();
                frmHaus.Vorlage = this.Vorlage;
                if (frmHaus.ShowDialog() == DialogResult.OK)
                {
                    // The eco box is refreshed only on OK; on cancel it keeps its old value,
                    // though Calculate below still runs.
                    tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
                }
                frmHaus.Dispose();
            }
            else if (Vorlage.CurrentFoerderTyp == 2 || Vorlage.CurrentFoerderTyp == 3)
            {
                Vorlage.Haus = false;
                DlgWohnbaufoerderungWohnung_090301 frmWohnung = null;
                frmWohnung = new DlgWohnbaufoerderungWohnung_090301();
                frmWohnung.Vorlage = this.Vorlage;
                if (frmWohnung.ShowDialog() == DialogResult.OK)
                {
                    tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
                }
                frmWohnung.Dispose();
            }
            
            Calculate();
        }

        private void pb_Einkommen_Click(object sender, EventArgs e)
        {
            // Takes the yearly eligible income from the consultation reached through Stichtag;
            // each link in that chain must be non-null.
            tbEinkommen.Value=Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
        }

        /// <summary>
        /// TextChanged fires on every edit, so the template, loan and validation are updated as the
        /// user types. Validation runs after the recalculation.
        /// </summary>
        private void tbEinkommen_TextChanged(object sender, EventArgs e)
        {
            Vorlage.EinkommenBetrag = tbEinkommen.Value;
            Calculate();
            Vorlage.Validate();
        }
        #endregion Methods

        #region Component Designer generated code
        /// <summary>
        /// The components container is released only on explicit disposal, not when called from the
        /// finalizer. The base class then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pb_Einkommen = new System.Windows.Forms.Button();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new System.Windows.Forms.Button();
            this.gbAllgemein = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboAbwanderungsgemeinde = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lblAbwanderungsgemeinde = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lblLagequalität = new System.Windows.Forms.Label();
            this.cboLagequalität = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboKennzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbEnergiekennzahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
            this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.chkNiedrigenergie = new System.Windows.Forms.CheckBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chk2Wohnung = new System.Windows.Forms.CheckBox();
            this.gbAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_Einkommen
            // 
            this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Einkommen.Location = new System.Drawing.Point(218, 160);
            this.pb_Einkommen.Name = "pb_Einkommen";
            this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_Einkommen.TabIndex = 19;
            this.pb_Einkommen.Text = "<";
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            int[] numArray = new int[] { 3 };
            this.tbEinkommen.CurrencyGroupSizes = numArray;
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(114, 160);
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 18;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(4, 158);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(108, 23);
            this.lbEinkommen.TabIndex = 17;
            this.lbEinkommen.Text = "Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(218, 184);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
            this.pb_Oeko.TabIndex = 11;
            this.pb_Oeko.Text = "<";
            // 
            // gbAllgemein
            // 
            this.gbAllgemein.Controls.Add(this.chk2Wohnung);
            this.gbAllgemein.Controls.Add(this.cboAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.lblAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.lblLagequalität);
            this.gbAllgemein.Controls.Add(this.cboLagequalität);
            this.gbAllgemein.Controls.Add(this.pb_Einkommen);
            this.gbAllgemein.Controls.Add(this.tbEinkommen);
            this.gbAllgemein.Controls.Add(this.lbEinkommen);
            this.gbAllgemein.Controls.Add(this.pb_Oeko);
            this.gbAllgemein.Controls.Add(this.tbOekofoerderung);
            this.gbAllgemein.Controls.Add(this.lbOekofoerderung);
            this.gbAllgemein.Controls.Add(this.cboKennzahl);
            this.gbAllgemein.Controls.Add(this.lbEnergiekennzahl);
            this.gbAllgemein.Controls.Add(this.chkArbeitnehmer);
            this.gbAllgemein.Controls.Add(this.cboFoerderTyp);
            this.gbAllgemein.Controls.Add(this.lbFoerderungstyp);
            this.gbAllgemein.Controls.Add(this.tbDarlehen);
            this.gbAllgemein.Controls.Add(this.tbRate);
            this.gbAllgemein.Controls.Add(this.picBox);
            this.gbAllgemein.Controls.Add(this.chkNiedrigenergie);
            this.gbAllgemein.Controls.Add(this.lbDarlehen);
            this.gbAllgemein.Controls.Add(this.lbRate);
            this.gbAllgemein.Location = new System.Drawing.Point(5, 3);
            this.gbAllgemein.Name = "gbAllgemein";
            this.gbAllgemein.Size = new System.Drawing.Size(378, 264);
            this.gbAllgemein.TabIndex = 1;
            this.gbAllgemein.TabStop = false;
            // 
            // cboAbwanderungsgemeinde
            // 
            this.cboAbwanderungsgemeinde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbwanderungsgemeinde.Location = new System.Drawing.Point(147, 66);
            this.cboAbwanderungsgemeinde.Name = "cboAbwanderungsgemeinde";
            this.cboAbwanderungsgemeinde.Size = new System.Drawing.Size(227, 21);
            this.cboAbwanderungsgemeinde.TabIndex = 23;
            // 
            // lblAbwanderungsgemeinde
            // 
            this.lblAbwanderungsgemeinde.Location = new System.Drawing.Point(4, 64);
            this.lblAbwanderungsgemeinde.Name = "lblAbwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.Size = new System.Drawing.Size(135, 23);
            this.lblAbwanderungsgemeinde.TabIndex = 22;
            this.lblAbwanderungsgemeinde.Text = "Abwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLagequalität
            // 
            this.lblLagequalität.AutoSize = true;
            this.lblLagequalität.Location = new System.Drawing.Point(4, 139);
            this.lblLagequalität.Name = "lblLagequalität";
            this.lblLagequalität.Size = new System.Drawing.Size(98, 13);
            this.lblLagequalität.TabIndex = 21;
            this.lblLagequalität.Text = "Bonus Lagequalität";
            // 
            // cboLagequalität
            // 
            this.cboLagequalität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLagequalität.Location = new System.Drawing.Point(114, 135);
            this.cboLagequalität.Name = "cboLagequalität";
            this.cboLagequalität.Size = new System.Drawing.Size(121, 21);
            this.cboLagequalität.TabIndex = 20;
            // 
            // tbOekofoerderung
            // 
            this.tbOekofoerderung.CurrencyDecimalDigits = 2;
            this.tbOekofoerderung.CurrencyDecimalSeparator = ",";
            this.tbOekofoerderung.CurrencyGroupSeparator = ".";
            int[] numArray2 = new int[] { 3 };
            this.tbOekofoerderung.CurrencyGroupSizes = numArray2;
            this.tbOekofoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbOekofoerderung.Location = new System.Drawing.Point(114, 184);
            this.tbOekofoerderung.Name = "tbOekofoerderung";
            this.tbOekofoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbOekofoerderung.NumberDigits = 9;
            this.tbOekofoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbOekofoerderung.ReadOnly = true;
            this.tbOekofoerderung.Size = new System.Drawing.Size(100, 20);
            this.tbOekofoerderung.TabIndex = 10;
            this.tbOekofoerderung.Text = "0,00";
            this.tbOekofoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekofoerderung.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // lbOekofoerderung
            // 
            this.lbOekofoerderung.Location = new System.Drawing.Point(4, 182);
            this.lbOekofoerderung.Name = "lbOekofoerderung";
            this.lbOekofoerderung.Size = new System.Drawing.Size(108, 23);
            this.lbOekofoerderung.TabIndex = 9;
            this.lbOekofoerderung.Text = "100-Punkte-Haus";
            this.lbOekofoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboKennzahl
            // 
            this.cboKennzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKennzahl.Location = new System.Drawing.Point(147, 42);
            this.cboKennzahl.Name = "cboKennzahl";
            this.cboKennzahl.Size = new System.Drawing.Size(227, 21);
            this.cboKennzahl.TabIndex = 3;
            // 
            // lbEnergiekennzahl
            // 
            this.lbEnergiekennzahl.Location = new System.Drawing.Point(4, 41);
            this.lbEnergiekennzahl.Name = "lbEnergiekennzahl";
            this.lbEnergiekennzahl.Size = new System.Drawing.Size(90, 23);
            this.lbEnergiekennzahl.TabIndex = 2;
            this.lbEnergiekennzahl.Text = "Energiekennzahl";
            this.lbEnergiekennzahl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkArbeitnehmer
            // 
            this.chkArbeitnehmer.Location = new System.Drawing.Point(4, 91);
            this.chkArbeitnehmer.Name = "chkArbeitnehmer";
            this.chkArbeitnehmer.Size = new System.Drawing.Size(108, 24);
            this.chkArbeitnehmer.TabIndex = 4;
            this.chkArbeitnehmer.Text = "Arbeitnehmer";
            // 
            // cboFoerderTyp
            // 
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(114, 18);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
            this.cboFoerderTyp.TabIndex = 1;
            // 
            // lbFoerderungstyp
            // 
            this.lbFoerderungstyp.Location = new System.Drawing.Point(4, 16);
            this.lbFoerderungstyp.Name = "lbFoerderungstyp";
            this.lbFoerderungstyp.Size = new System.Drawing.Size(104, 23);
            this.lbFoerderungstyp.TabIndex = 0;
            this.lbFoerderungstyp.Text = "Förderungsart";
            this.lbFoerderungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            int[] numArray3 = new int[] { 3 };
            this.tbDarlehen.CurrencyGroupSizes = numArray3;
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(114, 208);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 13;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            int[] numArray4 = new int[] { 3 };
            this.tbRate.CurrencyGroupSizes = numArray4;
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(114, 234);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 15;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(275, 158);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 10;
            this.picBox.TabStop = false;
            // 
            // chkNiedrigenergie
            // 
            this.chkNiedrigenergie.Location = new System.Drawing.Point(147, 91);
            this.chkNiedrigenergie.Name = "chkNiedrigenergie";
            this.chkNiedrigenergie.Size = new System.Drawing.Size(136, 24);
            this.chkNiedrigenergie.TabIndex = 5;
            this.chkNiedrigenergie.Text = "Bonus Niedrigenergie";
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(4, 206);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(108, 23);
            this.lbDarlehen.TabIndex = 12;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(4, 230);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(108, 23);
            this.lbRate.TabIndex = 14;
            this.lbRate.Text = "monatl. Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk2Wohnung
            // 
            this.chk2Wohnung.Location = new System.Drawing.Point(4, 111);
            this.chk2Wohnung.Name = "chk2Wohnung";
            this.chk2Wohnung.Size = new System.Drawing.Size(130, 24);
            this.chk2Wohnung.TabIndex = 24;
            this.chk2Wohnung.Text = "Zweite Wohnung";
            // 
            // ctlFoerderVorlage_11_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAllgemein);
            this.Name = "ctlFoerderVorlage_11_090101";
            this.Size = new System.Drawing.Size(388, 273);
            this.gbAllgemein.ResumeLayout(false);
            this.gbAllgemein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
