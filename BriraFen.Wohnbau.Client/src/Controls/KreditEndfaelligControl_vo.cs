/*
 * Builds a three-tab input form for a loan that is repaid in full at the end of its term. The
 * "Allgemeines" page holds groups for amount, currency and fees, for interest, for the repayment
 * vehicle (Tilgungsträger) and for results. The "Spesen" page hosts a KreditSpesenControl, and the
 * "Mehr..." page hosts a ctlEditor whose RTF comes from the resource file. No event handlers are
 * attached here, and the result labels show only their designer text. Protected fields give
 * derived classes access to the inputs, the "<" buttons and the result labels.
 */
#region usings
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
#endregion

namespace BriraFen.Wohnbau.Client.Controls
{
    /// <summary>
    /// User control that lays out the input and result fields of a Kredit
    /// that is repaid in full at the end of its term.
    /// </summary>
    public class KreditEndfaelligControl_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        #region member variables

        /// <summary>
        /// Holds its pages in the order Kredit, Spesen, Info, and is anchored on all four sides so
        /// it resizes with the control.
        /// </summary>
        protected TabControl tc;
        private TabPage tabKredit;

        #region buttons

        /// <summary>
        /// "&lt;" button on the same row (y 60) as tbAuszahlung, like the other pb_ buttons that
        /// sit to the right of their field.
        /// </summary>
        protected Button pb_zufinanzieren;

        #endregion

        #region labels

        private Label lbAuszahlung;
        private Label lbProzentZeichen;
        /// <summary>
        /// Percent counterpart of tbSpesenEinmaligAbsolut; both share the "einmalige Spesen"
        /// caption, which is 36 pixels high to span both rows.
        /// </summary>
        protected XNumericTextBox tbSpesenEinmaligProzent;
        protected XNumericTextBox tbAuszahlung;
        protected Label lbSpesen;
        protected XNumericTextBox tbSpesenEinmaligAbsolut;
        private Label lbSpesenLabel;
        private Label lbAbsolut;
        protected Label lbKredit;
        private Label lbKreditHeader;

        #endregion

        private TabPage tabSpesen;
        /// <summary>
        /// Anchored on all sides inside tabSpesen, so it grows with the tab.
        /// </summary>
        protected KreditSpesenControl kreditSpesenControl;

        private GroupBox grpZinssatz;

        #region labels

        private Label label1;

        #endregion

        /// <summary>
        /// Three decimals; its caption is the editable tbZinsBezeichnung, which defaults to
        /// "Basiszinssatz", rather than a fixed label.
        /// </summary>
        protected XNumericTextBox tbZinsbasis;
        protected XNumericTextBox tbMarge;

        #region labels

        private Label lbMarge;
        private Label lbRundung;

        #endregion

        /// <summary>
        /// DropDownList style allows only listed items, and none are added here, so the list stays
        /// empty until other code fills it.
        /// </summary>
        protected ComboBox cboRundung;
        protected ComboBox cboGenauigkeit;

        #region labels

        private Label lbGenauigkeit;

        #endregion

        #region buttons

        protected Button pb_zins;

        #endregion

        #region labels

        private Label label2;

        #endregion

        private GroupBox grpKredit;
        protected XNumericTextBox tbSpesenAbschlussAbsolut;

        #region labels

        private Label lbAbschlussSpesen;
        private Label lbLaufzeit;

        #endregion

        /// <summary>
        /// Whole months only: no decimals and NumberDigits 3.
        /// </summary>
        protected XNumericTextBox tbMonate;

        #region labels

        private Label label4;
        private Label label3;

        #endregion

        /// <summary>
        /// Starts disabled and read-only, as does pbDevisenspesen, so the Devisenspesen row is
        /// locked at start.
        /// </summary>
        protected XNumericTextBox tbKommission;
        private GroupBox grpTilgungstraeger;
        /// <summary>
        /// Whole percent with no decimals, limited to 3 characters.
        /// </summary>
        protected XNumericTextBox tbReserve;
        private Label lbReserveDesc;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label9;

        protected XNumericTextBox tbARendite;

        #region labels

        private Label label10;

        #endregion

        #region buttons

        protected Button pb_arate;

        #endregion

        /// <summary>
        /// Unlike the other numeric boxes, AllowNegativNumbers is not set, so XNumericTextBox's
        /// default applies.
        /// </summary>
        protected XNumericTextBox tbARate;
        /// <summary>
        /// Placed beside the "Verzinsung" label, and cboVerzinsung follows it at x 164 on the same
        /// row.
        /// </summary>
        protected ComboBox cboZinstage;

        #region labels

        private Label label11;
        protected Label lbMonatlich;
        private GroupBox grpResult;
        private Label label12;
        /// <summary>
        /// Bold result beside the caption "Gesamtbetrag BWG".
        /// </summary>
        protected Label lbGesamtbelastung;

        #endregion

        /// <summary>
        /// Hosts ctlEditor, docked to fill the page.
        /// </summary>
        protected TabPage tabInfo;
        protected ComboBox cboVerzinsung;

        #region labels

        private Label label13;
        protected Label lbZinssatz;

        #endregion

        protected XNumericTextBox tbTTErlag;
        protected Label lbTTKapital;
        private GroupBox groupBox1;
        /// <summary>
        /// Sits left of the ", Kurs" caption, so the row reads currency, Kurs, tbKurs.
        /// </summary>
        protected ComboBox cboWaehrung;
        protected ComboBox cboProduct;
        /// <summary>
        /// Yellow background; input is capped at 50 characters.
        /// </summary>
        protected TextBox tbBezeichnung;

        #region labels

        private Label label7;

        #endregion

        protected XNumericTextBox tbFremdwaehrung;

        #region buttons

        protected Button pb_fremdwaehrung;

        #endregion

        #region labels

        private Label label14;

        #endregion

        /// <summary>
        /// Five decimals and MaxLength 10, more precision than the amount fields.
        /// </summary>
        protected XNumericTextBox tbKurs;

        #region buttons

        protected Button pb_kurs;

        #endregion

        #region labels

        private Label label15;

        #endregion

        /// <summary>
        /// Per-period value; tbZRateMonat shows the per-month figure and is disabled and read-only.
        /// </summary>
        protected XNumericTextBox tbZinsenrate;

        #region buttons

        protected Button pb_zinsenrate;

        #endregion

        /// <summary>
        /// Its text refers to including closing and currency fees in the total and the effective
        /// annual rate.
        /// </summary>
        protected CheckBox chkSpesenAbschlussGB;

        #region buttons

        protected Button pb_aspesen;

        #endregion

        #region labels

        private Label label16;

        #endregion

        #region buttons

        protected Button pb_Marge;

        #endregion

        private Label lbZinstage;

        #region buttons

        protected Button pb_TTRendite;
        protected Button pb_TTReserve;

        #endregion

        #region labels

        private Label lbEffektivzins;
        private Label lbProzent2;

        #endregion

        protected XNumericTextBox tbEffektivzins;

        #region buttons

        protected Button pb_effektivzins;
        protected Button pb_Laufzeit;

        #endregion

        /// <summary>
        /// Caption reads "Werte automatisch berechnen"; no handler is attached here.
        /// </summary>
        protected CheckBox chkAutoCalc;

        #region labels

        protected LinkLabel lbKurseZinsen;

        #endregion

        #region editor

        protected ctlEditor ctlEditor;

        #endregion

        protected LinkLabel lbChangeKreditbetrag;

        #region buttons

        protected Button pbDevisenspesen;

        #endregion

        #region text boxes

        protected TextBox tbZinsBezeichnung;

        #endregion

        #region labels

        private Label label17;
        protected Label lbMtlZinsenrate;

        #endregion

        protected XNumericTextBox tbZRateMonat;

        /// <summary>
        /// The shown InitializeComponent never assigns this container, so it stays null unless
        /// other code sets it, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.Container components;

        #endregion

        #region constructor

        /// <summary>
        /// Default constructor to instantiate the user control.
        /// </summary>
        public KreditEndfaelligControl_vo()
            : base()
        {
            // This call is required by the WinForms Designer.
            InitializeComponent();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose call, not on the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            // Runs on both paths, so ctlBaseClass cleanup happens whatever the value of disposing.
            base.Dispose(disposing);
        }

        #endregion

        #region member controls' initializations

        #region Auto Generated Code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KreditEndfaelligControl_vo));
            this.tc = new System.Windows.Forms.TabControl();
            this.tabKredit = new System.Windows.Forms.TabPage();
            this.lbKurseZinsen = new System.Windows.Forms.LinkLabel();
            this.chkAutoCalc = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboProduct = new System.Windows.Forms.ComboBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.grpResult = new System.Windows.Forms.GroupBox();
            this.lbMonatlich = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lbGesamtbelastung = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.grpTilgungstraeger = new System.Windows.Forms.GroupBox();
            this.pb_TTRendite = new System.Windows.Forms.Button();
            this.pb_TTReserve = new System.Windows.Forms.Button();
            this.tbTTErlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tbARendite = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbReserve = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbReserveDesc = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbTTKapital = new System.Windows.Forms.Label();
            this.pb_arate = new System.Windows.Forms.Button();
            this.tbARate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.grpKredit = new System.Windows.Forms.GroupBox();
            this.tbZRateMonat = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMtlZinsenrate = new System.Windows.Forms.Label();
            this.pbDevisenspesen = new System.Windows.Forms.Button();
            this.lbChangeKreditbetrag = new System.Windows.Forms.LinkLabel();
            this.pb_Laufzeit = new System.Windows.Forms.Button();
            this.pb_aspesen = new System.Windows.Forms.Button();
            this.chkSpesenAbschlussGB = new System.Windows.Forms.CheckBox();
            this.pb_zinsenrate = new System.Windows.Forms.Button();
            this.tbZinsenrate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbKurs = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_kurs = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.pb_fremdwaehrung = new System.Windows.Forms.Button();
            this.tbFremdwaehrung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSpesenAbschlussAbsolut = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAbschlussSpesen = new System.Windows.Forms.Label();
            this.lbLaufzeit = new System.Windows.Forms.Label();
            this.tbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_zufinanzieren = new System.Windows.Forms.Button();
            this.lbAuszahlung = new System.Windows.Forms.Label();
            this.tbSpesenEinmaligAbsolut = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSpesenEinmaligProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProzentZeichen = new System.Windows.Forms.Label();
            this.tbAuszahlung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSpesen = new System.Windows.Forms.Label();
            this.lbSpesenLabel = new System.Windows.Forms.Label();
            this.lbAbsolut = new System.Windows.Forms.Label();
            this.lbKredit = new System.Windows.Forms.Label();
            this.lbKreditHeader = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbKommission = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboWaehrung = new System.Windows.Forms.ComboBox();
            this.grpZinssatz = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbZinsBezeichnung = new System.Windows.Forms.TextBox();
            this.lbEffektivzins = new System.Windows.Forms.Label();
            this.lbProzent2 = new System.Windows.Forms.Label();
            this.tbEffektivzins = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pb_effektivzins = new System.Windows.Forms.Button();
            this.pb_Marge = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.cboVerzinsung = new System.Windows.Forms.ComboBox();
            this.cboZinstage = new System.Windows.Forms.ComboBox();
            this.lbZinstage = new System.Windows.Forms.Label();
            this.lbZinssatz = new System.Windows.Forms.Label();
            this.tbZinsbasis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbMarge = new System.Windows.Forms.Label();
            this.pb_zins = new System.Windows.Forms.Button();
            this.tbMarge = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbRundung = new System.Windows.Forms.Label();
            this.cboRundung = new System.Windows.Forms.ComboBox();
            this.cboGenauigkeit = new System.Windows.Forms.ComboBox();
            this.lbGenauigkeit = new System.Windows.Forms.Label();
            this.tabSpesen = new System.Windows.Forms.TabPage();
            this.kreditSpesenControl = new BriraFen.Wohnbau.Client.Controls.KreditSpesenControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.ctlEditor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
            this.tc.SuspendLayout();
            this.tabKredit.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpResult.SuspendLayout();
            this.grpTilgungstraeger.SuspendLayout();
            this.grpKredit.SuspendLayout();
            this.grpZinssatz.SuspendLayout();
            this.tabSpesen.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc
            // 
            this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tc.Controls.Add(this.tabKredit);
            this.tc.Controls.Add(this.tabSpesen);
            this.tc.Controls.Add(this.tabInfo);
            this.tc.Location = new System.Drawing.Point(2, 2);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(550, 481);
            this.tc.TabIndex = 0;
            // 
            // tabKredit
            // 
            this.tabKredit.Controls.Add(this.lbKurseZinsen);
            this.tabKredit.Controls.Add(this.chkAutoCalc);
            this.tabKredit.Controls.Add(this.groupBox1);
            this.tabKredit.Controls.Add(this.grpResult);
            this.tabKredit.Controls.Add(this.grpTilgungstraeger);
            this.tabKredit.Controls.Add(this.grpKredit);
            this.tabKredit.Controls.Add(this.grpZinssatz);
            this.tabKredit.Location = new System.Drawing.Point(4, 22);
            this.tabKredit.Name = "tabKredit";
            this.tabKredit.Size = new System.Drawing.Size(542, 455);
            this.tabKredit.TabIndex = 0;
            this.tabKredit.Text = "Allgemeines";
            this.tabKredit.ToolTipText = "Allgemeines";
            // 
            // lbKurseZinsen
            // 
            this.lbKurseZinsen.AutoSize = true;
            this.lbKurseZinsen.Location = new System.Drawing.Point(284, 430);
            this.lbKurseZinsen.Name = "lbKurseZinsen";
            this.lbKurseZinsen.Size = new System.Drawing.Size(109, 13);
            this.lbKurseZinsen.TabIndex = 83;
            this.lbKurseZinsen.TabStop = true;
            this.lbKurseZinsen.Text = "Kurse/Zinsen laden...";
            // 
            // chkAutoCalc
            // 
            this.chkAutoCalc.Location = new System.Drawing.Point(10, 425);
            this.chkAutoCalc.Name = "chkAutoCalc";
            this.chkAutoCalc.Size = new System.Drawing.Size(190, 24);
            this.chkAutoCalc.TabIndex = 82;
            this.chkAutoCalc.Text = "Werte automatisch berechnen";
           // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboProduct);
            this.groupBox1.Controls.Add(this.tbBezeichnung);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(530, 40);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kredit";
            // 
            // cboProduct
            // 
            this.cboProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduct.Location = new System.Drawing.Point(6, 16);
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.Size = new System.Drawing.Size(132, 21);
            this.cboProduct.TabIndex = 2;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(140, 16);
            this.tbBezeichnung.MaxLength = 50;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(386, 20);
            this.tbBezeichnung.TabIndex = 3;
            // 
            // grpResult
            // 
            this.grpResult.Controls.Add(this.lbMonatlich);
            this.grpResult.Controls.Add(this.label11);
            this.grpResult.Controls.Add(this.lbGesamtbelastung);
            this.grpResult.Controls.Add(this.label12);
            this.grpResult.Location = new System.Drawing.Point(4, 383);
            this.grpResult.Name = "grpResult";
            this.grpResult.Size = new System.Drawing.Size(530, 36);
            this.grpResult.TabIndex = 77;
            this.grpResult.TabStop = false;
            // 
            // lbMonatlich
            // 
            this.lbMonatlich.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbMonatlich.Location = new System.Drawing.Point(130, 12);
            this.lbMonatlich.Name = "lbMonatlich";
            this.lbMonatlich.Size = new System.Drawing.Size(106, 20);
            this.lbMonatlich.TabIndex = 79;
            this.lbMonatlich.Text = "128,50";
            this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label11.Location = new System.Drawing.Point(4, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(128, 20);
            this.label11.TabIndex = 78;
            this.label11.Text = "monatliche Belastung";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGesamtbelastung
            // 
            this.lbGesamtbelastung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbGesamtbelastung.Location = new System.Drawing.Point(429, 11);
            this.lbGesamtbelastung.Name = "lbGesamtbelastung";
            this.lbGesamtbelastung.Size = new System.Drawing.Size(89, 20);
            this.lbGesamtbelastung.TabIndex = 81;
            this.lbGesamtbelastung.Text = "128,50";
            this.lbGesamtbelastung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label12.Location = new System.Drawing.Point(280, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(152, 22);
            this.label12.TabIndex = 80;
            this.label12.Text = "Gesamtbetrag BWG";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpTilgungstraeger
            // 
            this.grpTilgungstraeger.Controls.Add(this.pb_TTRendite);
            this.grpTilgungstraeger.Controls.Add(this.pb_TTReserve);
            this.grpTilgungstraeger.Controls.Add(this.tbTTErlag);
            this.grpTilgungstraeger.Controls.Add(this.label13);
            this.grpTilgungstraeger.Controls.Add(this.label10);
            this.grpTilgungstraeger.Controls.Add(this.tbARendite);
            this.grpTilgungstraeger.Controls.Add(this.label8);
            this.grpTilgungstraeger.Controls.Add(this.label9);
            this.grpTilgungstraeger.Controls.Add(this.label6);
            this.grpTilgungstraeger.Controls.Add(this.tbReserve);
            this.grpTilgungstraeger.Controls.Add(this.lbReserveDesc);
            this.grpTilgungstraeger.Controls.Add(this.label5);
            this.grpTilgungstraeger.Controls.Add(this.lbTTKapital);
            this.grpTilgungstraeger.Controls.Add(this.pb_arate);
            this.grpTilgungstraeger.Controls.Add(this.tbARate);
            this.grpTilgungstraeger.Location = new System.Drawing.Point(278, 222);
            this.grpTilgungstraeger.Name = "grpTilgungstraeger";
            this.grpTilgungstraeger.Size = new System.Drawing.Size(256, 155);
            this.grpTilgungstraeger.TabIndex = 61;
            this.grpTilgungstraeger.TabStop = false;
            this.grpTilgungstraeger.Text = "Tilgungsträger";
            // 
            // pb_TTRendite
            // 
            this.pb_TTRendite.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_TTRendite.Location = new System.Drawing.Point(226, 62);
            this.pb_TTRendite.Name = "pb_TTRendite";
            this.pb_TTRendite.Size = new System.Drawing.Size(18, 20);
            this.pb_TTRendite.TabIndex = 71;
            this.pb_TTRendite.Text = "<";
            this.pb_TTRendite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_TTReserve
            // 
            this.pb_TTReserve.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_TTReserve.Location = new System.Drawing.Point(226, 19);
            this.pb_TTReserve.Name = "pb_TTReserve";
            this.pb_TTReserve.Size = new System.Drawing.Size(18, 20);
            this.pb_TTReserve.TabIndex = 65;
            this.pb_TTReserve.Text = "<";
            this.pb_TTReserve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbTTErlag
            // 
            this.tbTTErlag.AllowNegativNumbers = false;
            this.tbTTErlag.CurrencyDecimalDigits = 2;
            this.tbTTErlag.CurrencyDecimalSeparator = ",";
            this.tbTTErlag.CurrencyGroupSeparator = ".";
            this.tbTTErlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbTTErlag.ForeColor = System.Drawing.Color.Black;
            this.tbTTErlag.Location = new System.Drawing.Point(136, 84);
            this.tbTTErlag.MaxLength = 11;
            this.tbTTErlag.Name = "tbTTErlag";
            this.tbTTErlag.NegativeColor = System.Drawing.Color.Red;
            this.tbTTErlag.NumberDigits = 8;
            this.tbTTErlag.PositiveColor = System.Drawing.Color.Black;
            this.tbTTErlag.Size = new System.Drawing.Size(90, 20);
            this.tbTTErlag.TabIndex = 73;
            this.tbTTErlag.Text = "0,00";
            this.tbTTErlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTTErlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(6, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 20);
            this.label13.TabIndex = 72;
            this.label13.Text = "Einmalerlag";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 107);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(128, 20);
            this.label10.TabIndex = 74;
            this.label10.Text = "mtl. Ansparrate";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbARendite
            // 
            this.tbARendite.AllowNegativNumbers = false;
            this.tbARendite.CurrencyDecimalDigits = 3;
            this.tbARendite.CurrencyDecimalSeparator = ",";
            this.tbARendite.CurrencyGroupSeparator = ".";
            this.tbARendite.CurrencyGroupSizes = new int[] {
        3};
            this.tbARendite.ForeColor = System.Drawing.Color.Black;
            this.tbARendite.Location = new System.Drawing.Point(148, 62);
            this.tbARendite.MaxLength = 11;
            this.tbARendite.Name = "tbARendite";
            this.tbARendite.NegativeColor = System.Drawing.Color.Red;
            this.tbARendite.NumberDigits = 6;
            this.tbARendite.PositiveColor = System.Drawing.Color.Black;
            this.tbARendite.Size = new System.Drawing.Size(56, 20);
            this.tbARendite.TabIndex = 69;
            this.tbARendite.Text = "0,000";
            this.tbARendite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbARendite.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(6, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(128, 20);
            this.label8.TabIndex = 68;
            this.label8.Text = "Renditeerwartung netto";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(206, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 20);
            this.label9.TabIndex = 70;
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(6, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 20);
            this.label6.TabIndex = 66;
            this.label6.Text = "erforderliches Kapital";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbReserve
            // 
            this.tbReserve.AllowNegativNumbers = false;
            this.tbReserve.CurrencyDecimalDigits = 0;
            this.tbReserve.CurrencyDecimalSeparator = ",";
            this.tbReserve.CurrencyGroupSeparator = ".";
            this.tbReserve.CurrencyGroupSizes = new int[] {
        3};
            this.tbReserve.ForeColor = System.Drawing.Color.Black;
            this.tbReserve.Location = new System.Drawing.Point(166, 18);
            this.tbReserve.MaxLength = 3;
            this.tbReserve.Name = "tbReserve";
            this.tbReserve.NegativeColor = System.Drawing.Color.Red;
            this.tbReserve.NumberDigits = 3;
            this.tbReserve.PositiveColor = System.Drawing.Color.Black;
            this.tbReserve.Size = new System.Drawing.Size(40, 20);
            this.tbReserve.TabIndex = 63;
            this.tbReserve.Text = "0";
            this.tbReserve.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbReserve.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbReserveDesc
            // 
            this.lbReserveDesc.Location = new System.Drawing.Point(6, 18);
            this.lbReserveDesc.Name = "lbReserveDesc";
            this.lbReserveDesc.Size = new System.Drawing.Size(128, 20);
            this.lbReserveDesc.TabIndex = 62;
            this.lbReserveDesc.Text = "Reserve";
            this.lbReserveDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(208, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 20);
            this.label5.TabIndex = 64;
            this.label5.Text = "%";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTTKapital
            // 
            this.lbTTKapital.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbTTKapital.Location = new System.Drawing.Point(138, 40);
            this.lbTTKapital.Name = "lbTTKapital";
            this.lbTTKapital.Size = new System.Drawing.Size(106, 20);
            this.lbTTKapital.TabIndex = 67;
            this.lbTTKapital.Text = "128,50";
            this.lbTTKapital.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pb_arate
            // 
            this.pb_arate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_arate.Location = new System.Drawing.Point(226, 107);
            this.pb_arate.Name = "pb_arate";
            this.pb_arate.Size = new System.Drawing.Size(18, 20);
            this.pb_arate.TabIndex = 76;
            this.pb_arate.Text = "<";
            this.pb_arate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbARate
            // 
            this.tbARate.CurrencyDecimalDigits = 2;
            this.tbARate.CurrencyDecimalSeparator = ",";
            this.tbARate.CurrencyGroupSeparator = ".";
            this.tbARate.CurrencyGroupSizes = new int[] {
        3};
            this.tbARate.ForeColor = System.Drawing.Color.Black;
            this.tbARate.Location = new System.Drawing.Point(136, 107);
            this.tbARate.MaxLength = 11;
            this.tbARate.Name = "tbARate";
            this.tbARate.NegativeColor = System.Drawing.Color.Red;
            this.tbARate.NumberDigits = 9;
            this.tbARate.PositiveColor = System.Drawing.Color.Black;
            this.tbARate.Size = new System.Drawing.Size(90, 20);
            this.tbARate.TabIndex = 75;
            this.tbARate.Text = "0,00";
            this.tbARate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbARate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // grpKredit
            // 
            this.grpKredit.Controls.Add(this.tbZRateMonat);
            this.grpKredit.Controls.Add(this.lbMtlZinsenrate);
            this.grpKredit.Controls.Add(this.pbDevisenspesen);
            this.grpKredit.Controls.Add(this.lbChangeKreditbetrag);
            this.grpKredit.Controls.Add(this.pb_Laufzeit);
            this.grpKredit.Controls.Add(this.pb_aspesen);
            this.grpKredit.Controls.Add(this.chkSpesenAbschlussGB);
            this.grpKredit.Controls.Add(this.pb_zinsenrate);
            this.grpKredit.Controls.Add(this.tbZinsenrate);
            this.grpKredit.Controls.Add(this.label15);
            this.grpKredit.Controls.Add(this.tbKurs);
            this.grpKredit.Controls.Add(this.pb_kurs);
            this.grpKredit.Controls.Add(this.label14);
            this.grpKredit.Controls.Add(this.pb_fremdwaehrung);
            this.grpKredit.Controls.Add(this.tbFremdwaehrung);
            this.grpKredit.Controls.Add(this.label7);
            this.grpKredit.Controls.Add(this.label3);
            this.grpKredit.Controls.Add(this.tbSpesenAbschlussAbsolut);
            this.grpKredit.Controls.Add(this.lbAbschlussSpesen);
            this.grpKredit.Controls.Add(this.lbLaufzeit);
            this.grpKredit.Controls.Add(this.tbMonate);
            this.grpKredit.Controls.Add(this.pb_zufinanzieren);
            this.grpKredit.Controls.Add(this.lbAuszahlung);
            this.grpKredit.Controls.Add(this.tbSpesenEinmaligAbsolut);
            this.grpKredit.Controls.Add(this.tbSpesenEinmaligProzent);
            this.grpKredit.Controls.Add(this.lbProzentZeichen);
            this.grpKredit.Controls.Add(this.tbAuszahlung);
            this.grpKredit.Controls.Add(this.lbSpesen);
            this.grpKredit.Controls.Add(this.lbSpesenLabel);
            this.grpKredit.Controls.Add(this.lbAbsolut);
            this.grpKredit.Controls.Add(this.lbKredit);
            this.grpKredit.Controls.Add(this.lbKreditHeader);
            this.grpKredit.Controls.Add(this.label4);
            this.grpKredit.Controls.Add(this.tbKommission);
            this.grpKredit.Controls.Add(this.cboWaehrung);
            this.grpKredit.Location = new System.Drawing.Point(4, 44);
            this.grpKredit.Name = "grpKredit";
            this.grpKredit.Size = new System.Drawing.Size(272, 333);
            this.grpKredit.TabIndex = 4;
            this.grpKredit.TabStop = false;
            this.grpKredit.Text = "Kredit";
            // 
            // tbZRateMonat
            // 
            this.tbZRateMonat.AllowNegativNumbers = false;
            this.tbZRateMonat.CurrencyDecimalDigits = 2;
            this.tbZRateMonat.CurrencyDecimalSeparator = ",";
            this.tbZRateMonat.CurrencyGroupSeparator = ".";
            this.tbZRateMonat.CurrencyGroupSizes = new int[] {
        3};
            this.tbZRateMonat.Enabled = false;
            this.tbZRateMonat.ForeColor = System.Drawing.Color.Black;
            this.tbZRateMonat.Location = new System.Drawing.Point(180, 274);
            this.tbZRateMonat.MaxLength = 11;
            this.tbZRateMonat.Name = "tbZRateMonat";
            this.tbZRateMonat.NegativeColor = System.Drawing.Color.Red;
            this.tbZRateMonat.NumberDigits = 6;
            this.tbZRateMonat.PositiveColor = System.Drawing.Color.Black;
            this.tbZRateMonat.ReadOnly = true;
            this.tbZRateMonat.Size = new System.Drawing.Size(62, 20);
            this.tbZRateMonat.TabIndex = 39;
            this.tbZRateMonat.Text = "0,00";
            this.tbZRateMonat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZRateMonat.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbMtlZinsenrate
            // 
            this.lbMtlZinsenrate.AutoSize = true;
            this.lbMtlZinsenrate.Location = new System.Drawing.Point(7, 274);
            this.lbMtlZinsenrate.Name = "lbMtlZinsenrate";
            this.lbMtlZinsenrate.Size = new System.Drawing.Size(92, 13);
            this.lbMtlZinsenrate.TabIndex = 38;
            this.lbMtlZinsenrate.Text = "Zinsenrate/Monat";
            // 
            // pbDevisenspesen
            // 
            this.pbDevisenspesen.Enabled = false;
            this.pbDevisenspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDevisenspesen.Location = new System.Drawing.Point(243, 206);
            this.pbDevisenspesen.Name = "pbDevisenspesen";
            this.pbDevisenspesen.Size = new System.Drawing.Size(19, 20);
            this.pbDevisenspesen.TabIndex = 30;
            this.pbDevisenspesen.Text = "<";
            this.pbDevisenspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbChangeKreditbetrag
            // 
            this.lbChangeKreditbetrag.AutoSize = true;
            this.lbChangeKreditbetrag.Location = new System.Drawing.Point(133, 166);
            this.lbChangeKreditbetrag.Name = "lbChangeKreditbetrag";
            this.lbChangeKreditbetrag.Size = new System.Drawing.Size(109, 13);
            this.lbChangeKreditbetrag.TabIndex = 23;
            this.lbChangeKreditbetrag.TabStop = true;
            this.lbChangeKreditbetrag.Text = "Kreditbetrag ändern...";
            // 
            // pb_Laufzeit
            // 
            this.pb_Laufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Laufzeit.Location = new System.Drawing.Point(243, 184);
            this.pb_Laufzeit.Name = "pb_Laufzeit";
            this.pb_Laufzeit.Size = new System.Drawing.Size(19, 20);
            this.pb_Laufzeit.TabIndex = 26;
            this.pb_Laufzeit.Text = "<";
            this.pb_Laufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_aspesen
            // 
            this.pb_aspesen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_aspesen.Location = new System.Drawing.Point(244, 228);
            this.pb_aspesen.Name = "pb_aspesen";
            this.pb_aspesen.Size = new System.Drawing.Size(18, 20);
            this.pb_aspesen.TabIndex = 33;
            this.pb_aspesen.Text = "<";
            this.pb_aspesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSpesenAbschlussGB
            // 
            this.chkSpesenAbschlussGB.Location = new System.Drawing.Point(6, 295);
            this.chkSpesenAbschlussGB.Name = "chkSpesenAbschlussGB";
            this.chkSpesenAbschlussGB.Size = new System.Drawing.Size(244, 35);
            this.chkSpesenAbschlussGB.TabIndex = 37;
            this.chkSpesenAbschlussGB.Text = "Abschluss-/Devisenspesen zu Gesamtbetrag/effektiver Jahreszins";
            // 
            // pb_zinsenrate
            // 
            this.pb_zinsenrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_zinsenrate.Location = new System.Drawing.Point(244, 250);
            this.pb_zinsenrate.Name = "pb_zinsenrate";
            this.pb_zinsenrate.Size = new System.Drawing.Size(18, 20);
            this.pb_zinsenrate.TabIndex = 36;
            this.pb_zinsenrate.Text = "<";
            this.pb_zinsenrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinsenrate
            // 
            this.tbZinsenrate.AllowNegativNumbers = false;
            this.tbZinsenrate.CurrencyDecimalDigits = 2;
            this.tbZinsenrate.CurrencyDecimalSeparator = ",";
            this.tbZinsenrate.CurrencyGroupSeparator = ".";
            this.tbZinsenrate.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinsenrate.ForeColor = System.Drawing.Color.Black;
            this.tbZinsenrate.Location = new System.Drawing.Point(138, 250);
            this.tbZinsenrate.MaxLength = 11;
            this.tbZinsenrate.Name = "tbZinsenrate";
            this.tbZinsenrate.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsenrate.NumberDigits = 9;
            this.tbZinsenrate.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsenrate.Size = new System.Drawing.Size(104, 20);
            this.tbZinsenrate.TabIndex = 35;
            this.tbZinsenrate.Text = "0,00";
            this.tbZinsenrate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsenrate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 250);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 20);
            this.label15.TabIndex = 34;
            this.label15.Text = "Zinsenrate/Periode";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKurs
            // 
            this.tbKurs.AllowNegativNumbers = false;
            this.tbKurs.CurrencyDecimalDigits = 5;
            this.tbKurs.CurrencyDecimalSeparator = ",";
            this.tbKurs.CurrencyGroupSeparator = ".";
            this.tbKurs.CurrencyGroupSizes = new int[] {
        3};
            this.tbKurs.ForeColor = System.Drawing.Color.Black;
            this.tbKurs.Location = new System.Drawing.Point(170, 38);
            this.tbKurs.MaxLength = 10;
            this.tbKurs.Name = "tbKurs";
            this.tbKurs.NegativeColor = System.Drawing.Color.Red;
            this.tbKurs.NumberDigits = 9;
            this.tbKurs.PositiveColor = System.Drawing.Color.Black;
            this.tbKurs.Size = new System.Drawing.Size(72, 20);
            this.tbKurs.TabIndex = 10;
            this.tbKurs.Text = "0,00000";
            this.tbKurs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKurs.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pb_kurs
            // 
            this.pb_kurs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_kurs.Location = new System.Drawing.Point(244, 38);
            this.pb_kurs.Name = "pb_kurs";
            this.pb_kurs.Size = new System.Drawing.Size(18, 20);
            this.pb_kurs.TabIndex = 11;
            this.pb_kurs.Text = "<";
            this.pb_kurs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(70, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 20);
            this.label14.TabIndex = 9;
            this.label14.Text = ", Kurs";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_fremdwaehrung
            // 
            this.pb_fremdwaehrung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_fremdwaehrung.Location = new System.Drawing.Point(244, 16);
            this.pb_fremdwaehrung.Name = "pb_fremdwaehrung";
            this.pb_fremdwaehrung.Size = new System.Drawing.Size(18, 20);
            this.pb_fremdwaehrung.TabIndex = 7;
            this.pb_fremdwaehrung.Text = "<";
            this.pb_fremdwaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFremdwaehrung
            // 
            this.tbFremdwaehrung.AllowNegativNumbers = false;
            this.tbFremdwaehrung.CurrencyDecimalDigits = 2;
            this.tbFremdwaehrung.CurrencyDecimalSeparator = ",";
            this.tbFremdwaehrung.CurrencyGroupSeparator = ".";
            this.tbFremdwaehrung.CurrencyGroupSizes = new int[] {
        3};
            this.tbFremdwaehrung.ForeColor = System.Drawing.Color.Black;
            this.tbFremdwaehrung.Location = new System.Drawing.Point(138, 16);
            this.tbFremdwaehrung.MaxLength = 11;
            this.tbFremdwaehrung.Name = "tbFremdwaehrung";
            this.tbFremdwaehrung.NegativeColor = System.Drawing.Color.Red;
            this.tbFremdwaehrung.NumberDigits = 9;
            this.tbFremdwaehrung.PositiveColor = System.Drawing.Color.Black;
            this.tbFremdwaehrung.Size = new System.Drawing.Size(104, 20);
            this.tbFremdwaehrung.TabIndex = 6;
            this.tbFremdwaehrung.Text = "0,00";
            this.tbFremdwaehrung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFremdwaehrung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(128, 20);
            this.label7.TabIndex = 5;
            this.label7.Text = "Fremdwährungsbetrag";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(6, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 20);
            this.label3.TabIndex = 27;
            this.label3.Text = "Devisenspesen";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSpesenAbschlussAbsolut
            // 
            this.tbSpesenAbschlussAbsolut.AllowNegativNumbers = false;
            this.tbSpesenAbschlussAbsolut.CurrencyDecimalDigits = 2;
            this.tbSpesenAbschlussAbsolut.CurrencyDecimalSeparator = ",";
            this.tbSpesenAbschlussAbsolut.CurrencyGroupSeparator = ".";
            this.tbSpesenAbschlussAbsolut.CurrencyGroupSizes = new int[] {
        3};
            this.tbSpesenAbschlussAbsolut.ForeColor = System.Drawing.Color.Black;
            this.tbSpesenAbschlussAbsolut.Location = new System.Drawing.Point(156, 228);
            this.tbSpesenAbschlussAbsolut.MaxLength = 11;
            this.tbSpesenAbschlussAbsolut.Name = "tbSpesenAbschlussAbsolut";
            this.tbSpesenAbschlussAbsolut.NegativeColor = System.Drawing.Color.Red;
            this.tbSpesenAbschlussAbsolut.NumberDigits = 9;
            this.tbSpesenAbschlussAbsolut.PositiveColor = System.Drawing.Color.Black;
            this.tbSpesenAbschlussAbsolut.Size = new System.Drawing.Size(86, 20);
            this.tbSpesenAbschlussAbsolut.TabIndex = 32;
            this.tbSpesenAbschlussAbsolut.Text = "0,00";
            this.tbSpesenAbschlussAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpesenAbschlussAbsolut.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbAbschlussSpesen
            // 
            this.lbAbschlussSpesen.Location = new System.Drawing.Point(6, 228);
            this.lbAbschlussSpesen.Name = "lbAbschlussSpesen";
            this.lbAbschlussSpesen.Size = new System.Drawing.Size(128, 20);
            this.lbAbschlussSpesen.TabIndex = 31;
            this.lbAbschlussSpesen.Text = "Abschlussspesen";
            this.lbAbschlussSpesen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(6, 184);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(128, 20);
            this.lbLaufzeit.TabIndex = 24;
            this.lbLaufzeit.Text = "Laufzeit in Monaten";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMonate
            // 
            this.tbMonate.AllowNegativNumbers = false;
            this.tbMonate.CurrencyDecimalDigits = 0;
            this.tbMonate.CurrencyDecimalSeparator = ",";
            this.tbMonate.CurrencyGroupSeparator = ".";
            this.tbMonate.CurrencyGroupSizes = new int[] {
        3};
            this.tbMonate.ForeColor = System.Drawing.Color.Black;
            this.tbMonate.Location = new System.Drawing.Point(180, 184);
            this.tbMonate.MaxLength = 11;
            this.tbMonate.Name = "tbMonate";
            this.tbMonate.NegativeColor = System.Drawing.Color.Red;
            this.tbMonate.NumberDigits = 3;
            this.tbMonate.PositiveColor = System.Drawing.Color.Black;
            this.tbMonate.Size = new System.Drawing.Size(62, 20);
            this.tbMonate.TabIndex = 25;
            this.tbMonate.Text = "0";
            this.tbMonate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonate.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pb_zufinanzieren
            // 
            this.pb_zufinanzieren.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_zufinanzieren.Location = new System.Drawing.Point(244, 60);
            this.pb_zufinanzieren.Name = "pb_zufinanzieren";
            this.pb_zufinanzieren.Size = new System.Drawing.Size(18, 20);
            this.pb_zufinanzieren.TabIndex = 14;
            this.pb_zufinanzieren.Text = "<";
            this.pb_zufinanzieren.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAuszahlung
            // 
            this.lbAuszahlung.Location = new System.Drawing.Point(6, 62);
            this.lbAuszahlung.Name = "lbAuszahlung";
            this.lbAuszahlung.Size = new System.Drawing.Size(128, 20);
            this.lbAuszahlung.TabIndex = 12;
            this.lbAuszahlung.Text = "Gesamtkreditbetrag (€)";
            this.lbAuszahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSpesenEinmaligAbsolut
            // 
            this.tbSpesenEinmaligAbsolut.AllowNegativNumbers = false;
            this.tbSpesenEinmaligAbsolut.CurrencyDecimalDigits = 2;
            this.tbSpesenEinmaligAbsolut.CurrencyDecimalSeparator = ",";
            this.tbSpesenEinmaligAbsolut.CurrencyGroupSeparator = ".";
            this.tbSpesenEinmaligAbsolut.CurrencyGroupSizes = new int[] {
        3};
            this.tbSpesenEinmaligAbsolut.ForeColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligAbsolut.Location = new System.Drawing.Point(156, 82);
            this.tbSpesenEinmaligAbsolut.MaxLength = 11;
            this.tbSpesenEinmaligAbsolut.Name = "tbSpesenEinmaligAbsolut";
            this.tbSpesenEinmaligAbsolut.NegativeColor = System.Drawing.Color.Red;
            this.tbSpesenEinmaligAbsolut.NumberDigits = 9;
            this.tbSpesenEinmaligAbsolut.PositiveColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligAbsolut.Size = new System.Drawing.Size(86, 20);
            this.tbSpesenEinmaligAbsolut.TabIndex = 16;
            this.tbSpesenEinmaligAbsolut.Text = "0,00";
            this.tbSpesenEinmaligAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpesenEinmaligAbsolut.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbSpesenEinmaligProzent
            // 
            this.tbSpesenEinmaligProzent.AllowNegativNumbers = false;
            this.tbSpesenEinmaligProzent.CurrencyDecimalDigits = 2;
            this.tbSpesenEinmaligProzent.CurrencyDecimalSeparator = ",";
            this.tbSpesenEinmaligProzent.CurrencyGroupSeparator = ".";
            this.tbSpesenEinmaligProzent.CurrencyGroupSizes = new int[] {
        3};
            this.tbSpesenEinmaligProzent.ForeColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligProzent.Location = new System.Drawing.Point(156, 102);
            this.tbSpesenEinmaligProzent.MaxLength = 11;
            this.tbSpesenEinmaligProzent.Name = "tbSpesenEinmaligProzent";
            this.tbSpesenEinmaligProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbSpesenEinmaligProzent.NumberDigits = 5;
            this.tbSpesenEinmaligProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbSpesenEinmaligProzent.Size = new System.Drawing.Size(64, 20);
            this.tbSpesenEinmaligProzent.TabIndex = 17;
            this.tbSpesenEinmaligProzent.Text = "0,00";
            this.tbSpesenEinmaligProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSpesenEinmaligProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbProzentZeichen
            // 
            this.lbProzentZeichen.Location = new System.Drawing.Point(220, 102);
            this.lbProzentZeichen.Name = "lbProzentZeichen";
            this.lbProzentZeichen.Size = new System.Drawing.Size(22, 20);
            this.lbProzentZeichen.TabIndex = 18;
            this.lbProzentZeichen.Text = "%";
            this.lbProzentZeichen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAuszahlung
            // 
            this.tbAuszahlung.AllowNegativNumbers = false;
            this.tbAuszahlung.CurrencyDecimalDigits = 2;
            this.tbAuszahlung.CurrencyDecimalSeparator = ",";
            this.tbAuszahlung.CurrencyGroupSeparator = ".";
            this.tbAuszahlung.CurrencyGroupSizes = new int[] {
        3};
            this.tbAuszahlung.ForeColor = System.Drawing.Color.Black;
            this.tbAuszahlung.Location = new System.Drawing.Point(138, 60);
            this.tbAuszahlung.MaxLength = 11;
            this.tbAuszahlung.Name = "tbAuszahlung";
            this.tbAuszahlung.NegativeColor = System.Drawing.Color.Red;
            this.tbAuszahlung.NumberDigits = 9;
            this.tbAuszahlung.PositiveColor = System.Drawing.Color.Black;
            this.tbAuszahlung.Size = new System.Drawing.Size(104, 20);
            this.tbAuszahlung.TabIndex = 13;
            this.tbAuszahlung.Text = "0,00";
            this.tbAuszahlung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAuszahlung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbSpesen
            // 
            this.lbSpesen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbSpesen.Location = new System.Drawing.Point(136, 124);
            this.lbSpesen.Name = "lbSpesen";
            this.lbSpesen.Size = new System.Drawing.Size(106, 20);
            this.lbSpesen.TabIndex = 20;
            this.lbSpesen.Text = "128,50";
            this.lbSpesen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSpesenLabel
            // 
            this.lbSpesenLabel.Location = new System.Drawing.Point(6, 124);
            this.lbSpesenLabel.Name = "lbSpesenLabel";
            this.lbSpesenLabel.Size = new System.Drawing.Size(128, 20);
            this.lbSpesenLabel.TabIndex = 19;
            this.lbSpesenLabel.Text = "Gesamtspesen";
            this.lbSpesenLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAbsolut
            // 
            this.lbAbsolut.Location = new System.Drawing.Point(6, 84);
            this.lbAbsolut.Name = "lbAbsolut";
            this.lbAbsolut.Size = new System.Drawing.Size(128, 36);
            this.lbAbsolut.TabIndex = 15;
            this.lbAbsolut.Text = "einmalige Spesen";
            this.lbAbsolut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKredit
            // 
            this.lbKredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbKredit.Location = new System.Drawing.Point(136, 146);
            this.lbKredit.Name = "lbKredit";
            this.lbKredit.Size = new System.Drawing.Size(106, 20);
            this.lbKredit.TabIndex = 22;
            this.lbKredit.Text = "128,50";
            this.lbKredit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbKreditHeader
            // 
            this.lbKreditHeader.Location = new System.Drawing.Point(6, 146);
            this.lbKreditHeader.Name = "lbKreditHeader";
            this.lbKreditHeader.Size = new System.Drawing.Size(128, 20);
            this.lbKreditHeader.TabIndex = 21;
            this.lbKreditHeader.Text = "Kreditbetrag";
            this.lbKreditHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(220, 205);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 20);
            this.label4.TabIndex = 29;
            this.label4.Text = "%";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbKommission
            // 
            this.tbKommission.AllowNegativNumbers = false;
            this.tbKommission.CurrencyDecimalDigits = 3;
            this.tbKommission.CurrencyDecimalSeparator = ",";
            this.tbKommission.CurrencyGroupSeparator = ".";
            this.tbKommission.CurrencyGroupSizes = new int[] {
        3};
            this.tbKommission.Enabled = false;
            this.tbKommission.ForeColor = System.Drawing.Color.Black;
            this.tbKommission.Location = new System.Drawing.Point(156, 206);
            this.tbKommission.MaxLength = 11;
            this.tbKommission.Name = "tbKommission";
            this.tbKommission.NegativeColor = System.Drawing.Color.Red;
            this.tbKommission.NumberDigits = 6;
            this.tbKommission.PositiveColor = System.Drawing.Color.Black;
            this.tbKommission.ReadOnly = true;
            this.tbKommission.Size = new System.Drawing.Size(62, 20);
            this.tbKommission.TabIndex = 28;
            this.tbKommission.Text = "0,000";
            this.tbKommission.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKommission.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // cboWaehrung
            // 
            this.cboWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaehrung.ItemHeight = 13;
            this.cboWaehrung.Location = new System.Drawing.Point(6, 38);
            this.cboWaehrung.Name = "cboWaehrung";
            this.cboWaehrung.Size = new System.Drawing.Size(62, 21);
            this.cboWaehrung.TabIndex = 3;
            // 
            // grpZinssatz
            // 
            this.grpZinssatz.Controls.Add(this.label17);
            this.grpZinssatz.Controls.Add(this.tbZinsBezeichnung);
            this.grpZinssatz.Controls.Add(this.lbEffektivzins);
            this.grpZinssatz.Controls.Add(this.lbProzent2);
            this.grpZinssatz.Controls.Add(this.tbEffektivzins);
            this.grpZinssatz.Controls.Add(this.pb_effektivzins);
            this.grpZinssatz.Controls.Add(this.pb_Marge);
            this.grpZinssatz.Controls.Add(this.label16);
            this.grpZinssatz.Controls.Add(this.cboVerzinsung);
            this.grpZinssatz.Controls.Add(this.cboZinstage);
            this.grpZinssatz.Controls.Add(this.lbZinstage);
            this.grpZinssatz.Controls.Add(this.lbZinssatz);
            this.grpZinssatz.Controls.Add(this.tbZinsbasis);
            this.grpZinssatz.Controls.Add(this.lbMarge);
            this.grpZinssatz.Controls.Add(this.pb_zins);
            this.grpZinssatz.Controls.Add(this.tbMarge);
            this.grpZinssatz.Controls.Add(this.label2);
            this.grpZinssatz.Controls.Add(this.label1);
            this.grpZinssatz.Controls.Add(this.lbRundung);
            this.grpZinssatz.Controls.Add(this.cboRundung);
            this.grpZinssatz.Controls.Add(this.cboGenauigkeit);
            this.grpZinssatz.Controls.Add(this.lbGenauigkeit);
            this.grpZinssatz.Location = new System.Drawing.Point(278, 44);
            this.grpZinssatz.Name = "grpZinssatz";
            this.grpZinssatz.Size = new System.Drawing.Size(256, 174);
            this.grpZinssatz.TabIndex = 38;
            this.grpZinssatz.TabStop = false;
            this.grpZinssatz.Text = "Zinsen";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(152, 60);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(16, 20);
            this.label17.TabIndex = 48;
            this.label17.Text = "%";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbZinsBezeichnung
            // 
            this.tbZinsBezeichnung.Location = new System.Drawing.Point(9, 39);
            this.tbZinsBezeichnung.Name = "tbZinsBezeichnung";
            this.tbZinsBezeichnung.Size = new System.Drawing.Size(75, 20);
            this.tbZinsBezeichnung.TabIndex = 42;
            this.tbZinsBezeichnung.Text = "Basiszinssatz";
            // 
            // lbEffektivzins
            // 
            this.lbEffektivzins.Location = new System.Drawing.Point(6, 148);
            this.lbEffektivzins.Name = "lbEffektivzins";
            this.lbEffektivzins.Size = new System.Drawing.Size(128, 20);
            this.lbEffektivzins.TabIndex = 57;
            this.lbEffektivzins.Text = "effektiver Jahreszins";
            this.lbEffektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbProzent2
            // 
            this.lbProzent2.Location = new System.Drawing.Point(206, 146);
            this.lbProzent2.Name = "lbProzent2";
            this.lbProzent2.Size = new System.Drawing.Size(16, 20);
            this.lbProzent2.TabIndex = 59;
            this.lbProzent2.Text = "%";
            this.lbProzent2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEffektivzins
            // 
            this.tbEffektivzins.AllowNegativNumbers = false;
            this.tbEffektivzins.CurrencyDecimalDigits = 3;
            this.tbEffektivzins.CurrencyDecimalSeparator = ",";
            this.tbEffektivzins.CurrencyGroupSeparator = ".";
            this.tbEffektivzins.CurrencyGroupSizes = new int[] {
        3};
            this.tbEffektivzins.ForeColor = System.Drawing.Color.Black;
            this.tbEffektivzins.Location = new System.Drawing.Point(142, 148);
            this.tbEffektivzins.MaxLength = 11;
            this.tbEffektivzins.Name = "tbEffektivzins";
            this.tbEffektivzins.NegativeColor = System.Drawing.Color.Red;
            this.tbEffektivzins.NumberDigits = 6;
            this.tbEffektivzins.PositiveColor = System.Drawing.Color.Black;
            this.tbEffektivzins.Size = new System.Drawing.Size(64, 20);
            this.tbEffektivzins.TabIndex = 58;
            this.tbEffektivzins.Text = "0,000";
            this.tbEffektivzins.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEffektivzins.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // pb_effektivzins
            // 
            this.pb_effektivzins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_effektivzins.Location = new System.Drawing.Point(226, 148);
            this.pb_effektivzins.Name = "pb_effektivzins";
            this.pb_effektivzins.Size = new System.Drawing.Size(18, 20);
            this.pb_effektivzins.TabIndex = 60;
            this.pb_effektivzins.Text = "<";
            this.pb_effektivzins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Marge
            // 
            this.pb_Marge.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Marge.Location = new System.Drawing.Point(170, 60);
            this.pb_Marge.Name = "pb_Marge";
            this.pb_Marge.Size = new System.Drawing.Size(18, 20);
            this.pb_Marge.TabIndex = 49;
            this.pb_Marge.Text = "<";
            this.pb_Marge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label16.Location = new System.Drawing.Point(200, 126);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(16, 20);
            this.label16.TabIndex = 56;
            this.label16.Text = "%";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboVerzinsung
            // 
            this.cboVerzinsung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVerzinsung.Location = new System.Drawing.Point(164, 16);
            this.cboVerzinsung.Name = "cboVerzinsung";
            this.cboVerzinsung.Size = new System.Drawing.Size(88, 21);
            this.cboVerzinsung.TabIndex = 41;
            // 
            // cboZinstage
            // 
            this.cboZinstage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZinstage.Location = new System.Drawing.Point(90, 16);
            this.cboZinstage.Name = "cboZinstage";
            this.cboZinstage.Size = new System.Drawing.Size(72, 21);
            this.cboZinstage.TabIndex = 40;
            // 
            // lbZinstage
            // 
            this.lbZinstage.Location = new System.Drawing.Point(6, 18);
            this.lbZinstage.Name = "lbZinstage";
            this.lbZinstage.Size = new System.Drawing.Size(82, 20);
            this.lbZinstage.TabIndex = 39;
            this.lbZinstage.Text = "Verzinsung";
            this.lbZinstage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbZinssatz.Location = new System.Drawing.Point(92, 126);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(106, 20);
            this.lbZinssatz.TabIndex = 55;
            this.lbZinssatz.Text = "4,125 ";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbZinsbasis
            // 
            this.tbZinsbasis.AllowNegativNumbers = false;
            this.tbZinsbasis.CurrencyDecimalDigits = 3;
            this.tbZinsbasis.CurrencyDecimalSeparator = ",";
            this.tbZinsbasis.CurrencyGroupSeparator = ".";
            this.tbZinsbasis.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinsbasis.ForeColor = System.Drawing.Color.Black;
            this.tbZinsbasis.Location = new System.Drawing.Point(90, 40);
            this.tbZinsbasis.MaxLength = 11;
            this.tbZinsbasis.Name = "tbZinsbasis";
            this.tbZinsbasis.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsbasis.NumberDigits = 6;
            this.tbZinsbasis.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsbasis.Size = new System.Drawing.Size(62, 20);
            this.tbZinsbasis.TabIndex = 43;
            this.tbZinsbasis.Text = "0,000";
            this.tbZinsbasis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsbasis.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbMarge
            // 
            this.lbMarge.Location = new System.Drawing.Point(6, 60);
            this.lbMarge.Name = "lbMarge";
            this.lbMarge.Size = new System.Drawing.Size(82, 20);
            this.lbMarge.TabIndex = 46;
            this.lbMarge.Text = "Zinsmarge";
            this.lbMarge.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_zins
            // 
            this.pb_zins.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_zins.Location = new System.Drawing.Point(170, 40);
            this.pb_zins.Name = "pb_zins";
            this.pb_zins.Size = new System.Drawing.Size(18, 20);
            this.pb_zins.TabIndex = 45;
            this.pb_zins.Text = "<";
            this.pb_zins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMarge
            // 
            this.tbMarge.AllowNegativNumbers = false;
            this.tbMarge.CurrencyDecimalDigits = 3;
            this.tbMarge.CurrencyDecimalSeparator = ",";
            this.tbMarge.CurrencyGroupSeparator = ".";
            this.tbMarge.CurrencyGroupSizes = new int[] {
        3};
            this.tbMarge.ForeColor = System.Drawing.Color.Black;
            this.tbMarge.Location = new System.Drawing.Point(90, 60);
            this.tbMarge.MaxLength = 11;
            this.tbMarge.Name = "tbMarge";
            this.tbMarge.NegativeColor = System.Drawing.Color.Red;
            this.tbMarge.NumberDigits = 6;
            this.tbMarge.PositiveColor = System.Drawing.Color.Black;
            this.tbMarge.Size = new System.Drawing.Size(62, 20);
            this.tbMarge.TabIndex = 47;
            this.tbMarge.Text = "0,000";
            this.tbMarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMarge.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(6, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 20);
            this.label2.TabIndex = 54;
            this.label2.Text = "Zinssatz";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(152, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 44;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRundung
            // 
            this.lbRundung.Location = new System.Drawing.Point(6, 82);
            this.lbRundung.Name = "lbRundung";
            this.lbRundung.Size = new System.Drawing.Size(82, 20);
            this.lbRundung.TabIndex = 50;
            this.lbRundung.Text = "Rundung";
            this.lbRundung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRundung
            // 
            this.cboRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRundung.Location = new System.Drawing.Point(90, 80);
            this.cboRundung.Name = "cboRundung";
            this.cboRundung.Size = new System.Drawing.Size(128, 21);
            this.cboRundung.TabIndex = 51;
            // 
            // cboGenauigkeit
            // 
            this.cboGenauigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenauigkeit.Location = new System.Drawing.Point(90, 104);
            this.cboGenauigkeit.Name = "cboGenauigkeit";
            this.cboGenauigkeit.Size = new System.Drawing.Size(128, 21);
            this.cboGenauigkeit.TabIndex = 53;
            // 
            // lbGenauigkeit
            // 
            this.lbGenauigkeit.Location = new System.Drawing.Point(6, 104);
            this.lbGenauigkeit.Name = "lbGenauigkeit";
            this.lbGenauigkeit.Size = new System.Drawing.Size(82, 20);
            this.lbGenauigkeit.TabIndex = 52;
            this.lbGenauigkeit.Text = "Genauigkeit";
            this.lbGenauigkeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabSpesen
            // 
            this.tabSpesen.Controls.Add(this.kreditSpesenControl);
            this.tabSpesen.Location = new System.Drawing.Point(4, 22);
            this.tabSpesen.Name = "tabSpesen";
            this.tabSpesen.Size = new System.Drawing.Size(542, 455);
            this.tabSpesen.TabIndex = 1;
            this.tabSpesen.Text = "Spesen";
            this.tabSpesen.ToolTipText = "Spesen";
            this.tabSpesen.Visible = false;
            // 
            // kreditSpesenControl
            // 
            this.kreditSpesenControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kreditSpesenControl.Location = new System.Drawing.Point(4, 4);
            this.kreditSpesenControl.Name = "kreditSpesenControl";
            this.kreditSpesenControl.Size = new System.Drawing.Size(534, 407);
            this.kreditSpesenControl.TabIndex = 0;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.ctlEditor);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(542, 455);
            this.tabInfo.TabIndex = 2;
            this.tabInfo.Text = "Mehr...";
            this.tabInfo.ToolTipText = "Weitere Informationen...";
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point(0, 0);
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.Rtf = resources.GetString("ctlEditor.Rtf");
            this.ctlEditor.Size = new System.Drawing.Size(542, 455);
            this.ctlEditor.TabIndex = 0;
            // 
            // KreditEndfaelligControl_vo
            // 
            this.Controls.Add(this.tc);
            this.Name = "KreditEndfaelligControl_vo";
            this.Size = new System.Drawing.Size(554, 485);
            this.tc.ResumeLayout(false);
            this.tabKredit.ResumeLayout(false);
            this.tabKredit.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpResult.ResumeLayout(false);
            this.grpTilgungstraeger.ResumeLayout(false);
            this.grpTilgungstraeger.PerformLayout();
            this.grpKredit.ResumeLayout(false);
            this.grpKredit.PerformLayout();
            this.grpZinssatz.ResumeLayout(false);
            this.grpZinssatz.PerformLayout();
            this.tabSpesen.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
