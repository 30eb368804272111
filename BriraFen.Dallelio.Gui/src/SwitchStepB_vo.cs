/*
 * Lays out one step of a fund-switch entry form: a date picker, a starting balance field and,
 * below it, a remaining balance field and a red error label. Between them a group box holds seven
 * identical rows. The code only builds and places these controls, and all behaviour is left to
 * event handlers. The row controls are protected and lbError is public, so derived or enclosing
 * code can read and fill them. The "{0}" in each lbInfo label is shown literally until some code
 * formats it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
    /// <summary>
    /// Zusammenfassung für SwitchStepB_vo.
    /// </summary>
    public class SwitchStepB_vo : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.Label lbTotal;
        private BriraFen.Framework.UI.Controls.XGroupBox grpSwitch;
        /// <summary>
        /// Row fields follow one pattern for N from 1 to 7, left to right: tbCurrencyN takes the
        /// amount (14 digits), pb_currencyN is a "&lt;" button, lbInfoN is a caption, tbKtoNrN
        /// takes the account number and tbSwitchN takes the fee (5 digits).
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency1;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency2;
        /// <summary>
        /// Starts at 1,00 with a greyed background but is not read-only, so the user can still edit
        /// it.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSaldo;
        private System.Windows.Forms.Label lbBetrag;
        /// <summary>
        /// The only read-only field, so its value can come only from code.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbRestSaldo;
        protected System.Windows.Forms.TextBox tbKtoNr1;
        protected System.Windows.Forms.TextBox tbKtoNr2;
        protected System.Windows.Forms.Label lbInfo2;
        protected System.Windows.Forms.Label lbInfo1;
        /// <summary>
        /// Attached to this control and set to blink always; the designer code sets no error on it.
        /// </summary>
        protected System.Windows.Forms.ErrorProvider error;
        protected System.Windows.Forms.Button pb_currency1;
        protected System.Windows.Forms.Button pb_currency2;
        /// <summary>
        /// Starts empty with red text at the bottom right of the control.
        /// </summary>
        public System.Windows.Forms.Label lbError;
        private System.Windows.Forms.Label lbDatum;
        protected System.Windows.Forms.DateTimePicker picDate;
        protected System.Windows.Forms.Label lbInfo3;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency3;
        protected System.Windows.Forms.TextBox tbKtoNr3;
        protected System.Windows.Forms.Button pb_currency3;
        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label label3;
        /// <summary>
        /// The fee box of row 1, named as it stands.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwich1;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch2;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch3;
        protected System.Windows.Forms.Label label4;
        protected System.Windows.Forms.Label label5;
        protected System.Windows.Forms.Label label6;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency6;
        protected System.Windows.Forms.TextBox tbKtoNr6;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency4;
        protected System.Windows.Forms.TextBox tbKtoNr4;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency5;
        protected System.Windows.Forms.TextBox tbKtoNr5;
        protected System.Windows.Forms.Label label12;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbCurrency7;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch6;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch5;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch4;
        protected BriraFen.Framework.UI.Controls.XNumericTextBox tbSwitch7;
        protected System.Windows.Forms.TextBox tbKtoNr7;
        protected System.Windows.Forms.Button pb_currency6;
        protected System.Windows.Forms.Label lbInfo6;
        protected System.Windows.Forms.Button pb_currency5;
        protected System.Windows.Forms.Label lbInfo5;
        protected System.Windows.Forms.Label lbInfo4;
        protected System.Windows.Forms.Button pb_currency4;
        protected System.Windows.Forms.Label lbInfo7;
        protected System.Windows.Forms.Button pb_currency7;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Every control field is null until InitializeComponent runs, so nothing may touch the
        /// fields before this call.
        /// </summary>
        public SwitchStepB_vo()
        {
            //
            // Erforderlich für die Windows.Forms-Klassenstruktur
            //
            InitializeComponent();
        }

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is false when the call comes from a finalizer, and then managed objects
            // must not be touched.
            if( disposing )
            {
                // InitializeComponent never assigns components, so this check keeps the call below
                // from failing on null.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Must run on both paths so the base control releases its handle and the child
            // controls added above.
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbTotal = new System.Windows.Forms.Label();
            this.tbSaldo = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.grpSwitch = new BriraFen.Framework.UI.Controls.XGroupBox();
            this.tbSwitch7 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbCurrency7 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbInfo7 = new System.Windows.Forms.Label();
            this.tbKtoNr7 = new System.Windows.Forms.TextBox();
            this.pb_currency7 = new System.Windows.Forms.Button();
            this.tbSwitch6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbSwitch5 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbSwitch4 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.pb_currency6 = new System.Windows.Forms.Button();
            this.lbInfo6 = new System.Windows.Forms.Label();
            this.tbCurrency6 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbKtoNr6 = new System.Windows.Forms.TextBox();
            this.pb_currency5 = new System.Windows.Forms.Button();
            this.lbInfo5 = new System.Windows.Forms.Label();
            this.tbCurrency4 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbInfo4 = new System.Windows.Forms.Label();
            this.tbKtoNr4 = new System.Windows.Forms.TextBox();
            this.tbCurrency5 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbKtoNr5 = new System.Windows.Forms.TextBox();
            this.pb_currency4 = new System.Windows.Forms.Button();
            this.tbSwitch3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbSwitch2 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbSwich1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pb_currency3 = new System.Windows.Forms.Button();
            this.lbInfo3 = new System.Windows.Forms.Label();
            this.tbCurrency3 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbKtoNr3 = new System.Windows.Forms.TextBox();
            this.pb_currency2 = new System.Windows.Forms.Button();
            this.lbInfo2 = new System.Windows.Forms.Label();
            this.tbCurrency1 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.lbInfo1 = new System.Windows.Forms.Label();
            this.tbKtoNr1 = new System.Windows.Forms.TextBox();
            this.tbCurrency2 = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.tbKtoNr2 = new System.Windows.Forms.TextBox();
            this.pb_currency1 = new System.Windows.Forms.Button();
            this.lbBetrag = new System.Windows.Forms.Label();
            this.tbRestSaldo = new BriraFen.Framework.UI.Controls.XNumericTextBox();
            this.error = new System.Windows.Forms.ErrorProvider();
            this.lbError = new System.Windows.Forms.Label();
            this.lbDatum = new System.Windows.Forms.Label();
            this.picDate = new System.Windows.Forms.DateTimePicker();
            this.grpSwitch.SuspendLayout();
            this.SuspendLayout();
           
            this.lbTotal.Location = new System.Drawing.Point(10, 33);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(82, 23);
            this.lbTotal.TabIndex = 2;
            this.lbTotal.Text = "Saldo in €";
            this.lbTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSaldo
            // 
            this.tbSaldo.AllowNegativNumbers = false;
            this.tbSaldo.BackColor = System.Drawing.SystemColors.Control;
            this.tbSaldo.CurrencyDecimalDigits = 2;
            this.tbSaldo.ForeColor = System.Drawing.Color.Black;
            this.tbSaldo.Location = new System.Drawing.Point(108, 34);
            this.tbSaldo.Name = "tbSaldo";
            this.tbSaldo.NegativeColor = System.Drawing.Color.Red;
            this.tbSaldo.NumberDigits = 14;
            this.tbSaldo.PositiveColor = System.Drawing.Color.Black;
            this.tbSaldo.TabIndex = 3;
            this.tbSaldo.Text = "1,00";
            this.tbSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSaldo.Value = new decimal(new int[] {
                                                           100,
                                                           0,
                                                           0,
                                                           131072});
            // 
            // grpSwitch
            // 
            this.grpSwitch.Controls.Add(this.tbSwitch7);
            this.grpSwitch.Controls.Add(this.label12);
            this.grpSwitch.Controls.Add(this.tbCurrency7);
            this.grpSwitch.Controls.Add(this.lbInfo7);
            this.grpSwitch.Controls.Add(this.tbKtoNr7);
            this.grpSwitch.Controls.Add(this.pb_currency7);
            this.grpSwitch.Controls.Add(this.tbSwitch6);
            this.grpSwitch.Controls.Add(this.tbSwitch5);
            this.grpSwitch.Controls.Add(this.tbSwitch4);
            this.grpSwitch.Controls.Add(this.label4);
            this.grpSwitch.Controls.Add(this.label5);
            this.grpSwitch.Controls.Add(this.label6);
            this.grpSwitch.Controls.Add(this.pb_currency6);
            this.grpSwitch.Controls.Add(this.lbInfo6);
            this.grpSwitch.Controls.Add(this.tbCurrency6);
            this.grpSwitch.Controls.Add(this.tbKtoNr6);
            this.grpSwitch.Controls.Add(this.pb_currency5);
            this.grpSwitch.Controls.Add(this.lbInfo5);
            this.grpSwitch.Controls.Add(this.tbCurrency4);
            this.grpSwitch.Controls.Add(this.lbInfo4);
            this.grpSwitch.Controls.Add(this.tbKtoNr4);
            this.grpSwitch.Controls.Add(this.tbCurrency5);
            this.grpSwitch.Controls.Add(this.tbKtoNr5);
            this.grpSwitch.Controls.Add(this.pb_currency4);
            this.grpSwitch.Controls.Add(this.tbSwitch3);
            this.grpSwitch.Controls.Add(this.tbSwitch2);
            this.grpSwitch.Controls.Add(this.tbSwich1);
            this.grpSwitch.Controls.Add(this.label3);
            this.grpSwitch.Controls.Add(this.label2);
            this.grpSwitch.Controls.Add(this.label1);
            this.grpSwitch.Controls.Add(this.pb_currency3);
            this.grpSwitch.Controls.Add(this.lbInfo3);
            this.grpSwitch.Controls.Add(this.tbCurrency3);
            this.grpSwitch.Controls.Add(this.tbKtoNr3);
            this.grpSwitch.Controls.Add(this.pb_currency2);
            this.grpSwitch.Controls.Add(this.lbInfo2);
            this.grpSwitch.Controls.Add(this.tbCurrency1);
            this.grpSwitch.Controls.Add(this.lbInfo1);
            this.grpSwitch.Controls.Add(this.tbKtoNr1);
            this.grpSwitch.Controls.Add(this.tbCurrency2);
            this.grpSwitch.Controls.Add(this.tbKtoNr2);
            this.grpSwitch.Controls.Add(this.pb_currency1);
            this.grpSwitch.Location = new System.Drawing.Point(4, 60);
            this.grpSwitch.Name = "grpSwitch";
            this.grpSwitch.Size = new System.Drawing.Size(490, 208);
            this.grpSwitch.TabIndex = 4;
            this.grpSwitch.TabStop = false;
            // 
            // tbSwitch7
            // 
            this.tbSwitch7.AllowNegativNumbers = false;
            this.tbSwitch7.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch7.CurrencyDecimalDigits = 2;
            this.tbSwitch7.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch7.Location = new System.Drawing.Point(418, 178);
            this.tbSwitch7.MaxLength = 15;
            this.tbSwitch7.Name = "tbSwitch7";
            this.tbSwitch7.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch7.NumberDigits = 5;
            this.tbSwitch7.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch7.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch7.TabIndex = 41;
            this.tbSwitch7.Text = "0,00";
            this.tbSwitch7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch7.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(326, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 23);
            this.label12.TabIndex = 40;
            this.label12.Text = "Switchgebühr, €";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCurrency7
            // 
            this.tbCurrency7.AllowNegativNumbers = false;
            this.tbCurrency7.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency7.CurrencyDecimalDigits = 2;
            this.tbCurrency7.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency7.Location = new System.Drawing.Point(6, 178);
            this.tbCurrency7.MaxLength = 15;
            this.tbCurrency7.Name = "tbCurrency7";
            this.tbCurrency7.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency7.NumberDigits = 14;
            this.tbCurrency7.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency7.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency7.TabIndex = 36;
            this.tbCurrency7.Text = "0,00";
            this.tbCurrency7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency7.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // lbInfo7
            // 
            this.lbInfo7.Location = new System.Drawing.Point(124, 176);
            this.lbInfo7.Name = "lbInfo7";
            this.lbInfo7.Size = new System.Drawing.Size(94, 23);
            this.lbInfo7.TabIndex = 38;
            this.lbInfo7.Text = "€, {0}, KtoNr.:";
            this.lbInfo7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKtoNr7
            // 
            this.tbKtoNr7.Location = new System.Drawing.Point(220, 178);
            this.tbKtoNr7.Name = "tbKtoNr7";
            this.tbKtoNr7.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr7.TabIndex = 39;
            this.tbKtoNr7.Text = "";
            this.tbKtoNr7.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            // 
            // pb_currency7
            // 
            this.pb_currency7.Location = new System.Drawing.Point(100, 180);
            this.pb_currency7.Name = "pb_currency7";
            this.pb_currency7.Size = new System.Drawing.Size(20, 20);
            this.pb_currency7.TabIndex = 37;
            this.pb_currency7.Text = "<";
            // 
            // tbSwitch6
            // 
            this.tbSwitch6.AllowNegativNumbers = false;
            this.tbSwitch6.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch6.CurrencyDecimalDigits = 2;
            this.tbSwitch6.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch6.Location = new System.Drawing.Point(418, 152);
            this.tbSwitch6.MaxLength = 15;
            this.tbSwitch6.Name = "tbSwitch6";
            this.tbSwitch6.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch6.NumberDigits = 5;
            this.tbSwitch6.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch6.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch6.TabIndex = 35;
            this.tbSwitch6.Text = "0,00";
            this.tbSwitch6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch6.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // tbSwitch5
            // 
            this.tbSwitch5.AllowNegativNumbers = false;
            this.tbSwitch5.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch5.CurrencyDecimalDigits = 2;
            this.tbSwitch5.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch5.Location = new System.Drawing.Point(418, 126);
            this.tbSwitch5.MaxLength = 15;
            this.tbSwitch5.Name = "tbSwitch5";
            this.tbSwitch5.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch5.NumberDigits = 5;
            this.tbSwitch5.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch5.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch5.TabIndex = 29;
            this.tbSwitch5.Text = "0,00";
            this.tbSwitch5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch5.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // tbSwitch4
            // 
            this.tbSwitch4.AllowNegativNumbers = false;
            this.tbSwitch4.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch4.CurrencyDecimalDigits = 2;
            this.tbSwitch4.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch4.Location = new System.Drawing.Point(418, 100);
            this.tbSwitch4.MaxLength = 15;
            this.tbSwitch4.Name = "tbSwitch4";
            this.tbSwitch4.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch4.NumberDigits = 5;
            this.tbSwitch4.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch4.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch4.TabIndex = 23;
            this.tbSwitch4.Text = "0,00";
            this.tbSwitch4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch4.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(326, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 23);
            this.label4.TabIndex = 34;
            this.label4.Text = "Switchgebühr, €";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(326, 124);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 23);
            this.label5.TabIndex = 28;
            this.label5.Text = "Switchgebühr, €";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(326, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 23);
            this.label6.TabIndex = 22;
            this.label6.Text = "Switchgebühr, €";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_currency6
            // 
            this.pb_currency6.Location = new System.Drawing.Point(100, 152);
            this.pb_currency6.Name = "pb_currency6";
            this.pb_currency6.Size = new System.Drawing.Size(20, 20);
            this.pb_currency6.TabIndex = 31;
            this.pb_currency6.Text = "<";
            // 
            // lbInfo6
            // 
            this.lbInfo6.Location = new System.Drawing.Point(124, 150);
            this.lbInfo6.Name = "lbInfo6";
            this.lbInfo6.Size = new System.Drawing.Size(94, 23);
            this.lbInfo6.TabIndex = 32;
            this.lbInfo6.Text = "€, {0} KtoNr.:";
            this.lbInfo6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCurrency6
            // 
            this.tbCurrency6.AllowNegativNumbers = false;
            this.tbCurrency6.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency6.CurrencyDecimalDigits = 2;
            this.tbCurrency6.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency6.Location = new System.Drawing.Point(6, 152);
            this.tbCurrency6.Name = "tbCurrency6";
            this.tbCurrency6.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency6.NumberDigits = 14;
            this.tbCurrency6.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency6.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency6.TabIndex = 30;
            this.tbCurrency6.Text = "0,00";
            this.tbCurrency6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency6.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // tbKtoNr6
            // 
            this.tbKtoNr6.Location = new System.Drawing.Point(220, 152);
            this.tbKtoNr6.Name = "tbKtoNr6";
            this.tbKtoNr6.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr6.TabIndex = 33;
            this.tbKtoNr6.Text = "";
            // 
            // pb_currency5
            // 
            this.pb_currency5.Location = new System.Drawing.Point(100, 128);
            this.pb_currency5.Name = "pb_currency5";
            this.pb_currency5.Size = new System.Drawing.Size(20, 20);
            this.pb_currency5.TabIndex = 25;
            this.pb_currency5.Text = "<";
            // 
            // lbInfo5
            // 
            this.lbInfo5.Location = new System.Drawing.Point(124, 124);
            this.lbInfo5.Name = "lbInfo5";
            this.lbInfo5.Size = new System.Drawing.Size(94, 23);
            this.lbInfo5.TabIndex = 26;
            this.lbInfo5.Text = "€, {0}, KtoNr.:";
            this.lbInfo5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCurrency4
            // 
            this.tbCurrency4.AllowNegativNumbers = false;
            this.tbCurrency4.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency4.CurrencyDecimalDigits = 2;
            this.tbCurrency4.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency4.Location = new System.Drawing.Point(6, 100);
            this.tbCurrency4.MaxLength = 15;
            this.tbCurrency4.Name = "tbCurrency4";
            this.tbCurrency4.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency4.NumberDigits = 14;
            this.tbCurrency4.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency4.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency4.TabIndex = 18;
            this.tbCurrency4.Text = "0,00";
            this.tbCurrency4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency4.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // lbInfo4
            // 
            this.lbInfo4.Location = new System.Drawing.Point(124, 98);
            this.lbInfo4.Name = "lbInfo4";
            this.lbInfo4.Size = new System.Drawing.Size(94, 23);
            this.lbInfo4.TabIndex = 20;
            this.lbInfo4.Text = "€, {0}, KtoNr.:";
            this.lbInfo4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKtoNr4
            // 
            this.tbKtoNr4.Location = new System.Drawing.Point(220, 100);
            this.tbKtoNr4.Name = "tbKtoNr4";
            this.tbKtoNr4.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr4.TabIndex = 21;
            this.tbKtoNr4.Text = "";
            // 
            // tbCurrency5
            // 
            this.tbCurrency5.AllowNegativNumbers = false;
            this.tbCurrency5.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency5.CurrencyDecimalDigits = 2;
            this.tbCurrency5.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency5.Location = new System.Drawing.Point(6, 126);
            this.tbCurrency5.Name = "tbCurrency5";
            this.tbCurrency5.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency5.NumberDigits = 14;
            this.tbCurrency5.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency5.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency5.TabIndex = 24;
            this.tbCurrency5.Text = "0,00";
            this.tbCurrency5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency5.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // tbKtoNr5
            // 
            this.tbKtoNr5.Location = new System.Drawing.Point(220, 126);
            this.tbKtoNr5.Name = "tbKtoNr5";
            this.tbKtoNr5.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr5.TabIndex = 27;
            this.tbKtoNr5.Text = "";
            // 
            // pb_currency4
            // 
            this.pb_currency4.Location = new System.Drawing.Point(100, 102);
            this.pb_currency4.Name = "pb_currency4";
            this.pb_currency4.Size = new System.Drawing.Size(20, 20);
            this.pb_currency4.TabIndex = 19;
            this.pb_currency4.Text = "<";
            // 
            // tbSwitch3
            // 
            this.tbSwitch3.AllowNegativNumbers = false;
            this.tbSwitch3.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch3.CurrencyDecimalDigits = 2;
            this.tbSwitch3.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch3.Location = new System.Drawing.Point(418, 74);
            this.tbSwitch3.MaxLength = 15;
            this.tbSwitch3.Name = "tbSwitch3";
            this.tbSwitch3.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch3.NumberDigits = 5;
            this.tbSwitch3.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch3.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch3.TabIndex = 17;
            this.tbSwitch3.Text = "0,00";
            this.tbSwitch3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch3.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // tbSwitch2
            // 
            this.tbSwitch2.AllowNegativNumbers = false;
            this.tbSwitch2.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwitch2.CurrencyDecimalDigits = 2;
            this.tbSwitch2.ForeColor = System.Drawing.Color.Black;
            this.tbSwitch2.Location = new System.Drawing.Point(418, 48);
            this.tbSwitch2.MaxLength = 15;
            this.tbSwitch2.Name = "tbSwitch2";
            this.tbSwitch2.NegativeColor = System.Drawing.Color.Red;
            this.tbSwitch2.NumberDigits = 5;
            this.tbSwitch2.PositiveColor = System.Drawing.Color.Black;
            this.tbSwitch2.Size = new System.Drawing.Size(54, 20);
            this.tbSwitch2.TabIndex = 11;
            this.tbSwitch2.Text = "0,00";
            this.tbSwitch2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwitch2.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
            // 
            // tbSwich1
            // 
            this.tbSwich1.AllowNegativNumbers = false;
            this.tbSwich1.BackColor = System.Drawing.SystemColors.Window;
            this.tbSwich1.CurrencyDecimalDigits = 2;
            this.tbSwich1.ForeColor = System.Drawing.Color.Black;
            this.tbSwich1.Location = new System.Drawing.Point(418, 22);
            this.tbSwich1.MaxLength = 15;
            this.tbSwich1.Name = "tbSwich1";
            this.tbSwich1.NegativeColor = System.Drawing.Color.Red;
            this.tbSwich1.NumberDigits = 5;
            this.tbSwich1.PositiveColor = System.Drawing.Color.Black;
            this.tbSwich1.Size = new System.Drawing.Size(54, 20);
            this.tbSwich1.TabIndex = 5;
            this.tbSwich1.Text = "0,00";
            this.tbSwich1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSwich1.Value = new decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            0});
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(326, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 23);
            this.label3.TabIndex = 16;
            this.label3.Text = "Switchgebühr, €";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(326, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 23);
            this.label2.TabIndex = 10;
            this.label2.Text = "Switchgebühr, €";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(326, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "Switchgebühr, €";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_currency3
            // 
            this.pb_currency3.Location = new System.Drawing.Point(100, 74);
            this.pb_currency3.Name = "pb_currency3";
            this.pb_currency3.Size = new System.Drawing.Size(20, 20);
            this.pb_currency3.TabIndex = 13;
            this.pb_currency3.Text = "<";
            // 
            // lbInfo3
            // 
            this.lbInfo3.Location = new System.Drawing.Point(124, 72);
            this.lbInfo3.Name = "lbInfo3";
            this.lbInfo3.Size = new System.Drawing.Size(94, 23);
            this.lbInfo3.TabIndex = 14;
            this.lbInfo3.Text = "€, {0} KtoNr.:";
            this.lbInfo3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbInfo3.Click += new System.EventHandler(this.lbInfo3_Click);
            // 
            // tbCurrency3
            // 
            this.tbCurrency3.AllowNegativNumbers = false;
            this.tbCurrency3.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency3.CurrencyDecimalDigits = 2;
            this.tbCurrency3.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency3.Location = new System.Drawing.Point(7, 74);
            this.tbCurrency3.Name = "tbCurrency3";
            this.tbCurrency3.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency3.NumberDigits = 14;
            this.tbCurrency3.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency3.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency3.TabIndex = 12;
            this.tbCurrency3.Text = "0,00";
            this.tbCurrency3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency3.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // tbKtoNr3
            // 
            this.tbKtoNr3.Location = new System.Drawing.Point(220, 74);
            this.tbKtoNr3.Name = "tbKtoNr3";
            this.tbKtoNr3.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr3.TabIndex = 15;
            this.tbKtoNr3.Text = "";
            // 
            // pb_currency2
            // 
            this.pb_currency2.Location = new System.Drawing.Point(100, 48);
            this.pb_currency2.Name = "pb_currency2";
            this.pb_currency2.Size = new System.Drawing.Size(20, 20);
            this.pb_currency2.TabIndex = 7;
            this.pb_currency2.Text = "<";
            // 
            // lbInfo2
            // 
            this.lbInfo2.Location = new System.Drawing.Point(124, 46);
            this.lbInfo2.Name = "lbInfo2";
            this.lbInfo2.Size = new System.Drawing.Size(94, 23);
            this.lbInfo2.TabIndex = 8;
            this.lbInfo2.Text = "€, {0}, KtoNr.:";
            this.lbInfo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCurrency1
            // 
            this.tbCurrency1.AllowNegativNumbers = false;
            this.tbCurrency1.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency1.CurrencyDecimalDigits = 2;
            this.tbCurrency1.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency1.Location = new System.Drawing.Point(7, 22);
            this.tbCurrency1.MaxLength = 15;
            this.tbCurrency1.Name = "tbCurrency1";
            this.tbCurrency1.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency1.NumberDigits = 14;
            this.tbCurrency1.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency1.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency1.TabIndex = 0;
            this.tbCurrency1.Text = "0,00";
            this.tbCurrency1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency1.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // lbInfo1
            // 
            this.lbInfo1.Location = new System.Drawing.Point(124, 20);
            this.lbInfo1.Name = "lbInfo1";
            this.lbInfo1.Size = new System.Drawing.Size(94, 23);
            this.lbInfo1.TabIndex = 2;
            this.lbInfo1.Text = "€, {0}, KtoNr.:";
            this.lbInfo1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKtoNr1
            // 
            this.tbKtoNr1.Location = new System.Drawing.Point(220, 20);
            this.tbKtoNr1.Name = "tbKtoNr1";
            this.tbKtoNr1.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr1.TabIndex = 3;
            this.tbKtoNr1.Text = "";
            // 
            // tbCurrency2
            // 
            this.tbCurrency2.AllowNegativNumbers = false;
            this.tbCurrency2.BackColor = System.Drawing.SystemColors.Window;
            this.tbCurrency2.CurrencyDecimalDigits = 2;
            this.tbCurrency2.ForeColor = System.Drawing.Color.Black;
            this.tbCurrency2.Location = new System.Drawing.Point(7, 48);
            this.tbCurrency2.Name = "tbCurrency2";
            this.tbCurrency2.NegativeColor = System.Drawing.Color.Red;
            this.tbCurrency2.NumberDigits = 14;
            this.tbCurrency2.PositiveColor = System.Drawing.Color.Black;
            this.tbCurrency2.Size = new System.Drawing.Size(91, 20);
            this.tbCurrency2.TabIndex = 6;
            this.tbCurrency2.Text = "0,00";
            this.tbCurrency2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCurrency2.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // tbKtoNr2
            // 
            this.tbKtoNr2.Location = new System.Drawing.Point(220, 46);
            this.tbKtoNr2.Name = "tbKtoNr2";
            this.tbKtoNr2.Size = new System.Drawing.Size(102, 20);
            this.tbKtoNr2.TabIndex = 9;
            this.tbKtoNr2.Text = "";
            this.tbKtoNr2.TextChanged += new System.EventHandler(this.tbKtoNr2_TextChanged);
            // 
            // pb_currency1
            // 
            this.pb_currency1.Location = new System.Drawing.Point(100, 22);
            this.pb_currency1.Name = "pb_currency1";
            this.pb_currency1.Size = new System.Drawing.Size(20, 20);
            this.pb_currency1.TabIndex = 1;
            this.pb_currency1.Text = "<";
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(9, 276);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(82, 23);
            this.lbBetrag.TabIndex = 5;
            this.lbBetrag.Text = "Restbetrag in €";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRestSaldo
            // 
            this.tbRestSaldo.AllowNegativNumbers = false;
            this.tbRestSaldo.BackColor = System.Drawing.SystemColors.Control;
            this.tbRestSaldo.CurrencyDecimalDigits = 2;
            this.tbRestSaldo.ForeColor = System.Drawing.Color.Black;
            this.tbRestSaldo.Location = new System.Drawing.Point(108, 276);
            this.tbRestSaldo.Name = "tbRestSaldo";
            this.tbRestSaldo.NegativeColor = System.Drawing.Color.Red;
            this.tbRestSaldo.NumberDigits = 14;
            this.tbRestSaldo.PositiveColor = System.Drawing.Color.Black;
            this.tbRestSaldo.ReadOnly = true;
            this.tbRestSaldo.TabIndex = 6;
            this.tbRestSaldo.Text = "0,00";
            this.tbRestSaldo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRestSaldo.Value = new decimal(new int[] {
                                                               0,
                                                               0,
                                                               0,
                                                               0});
            // 
            // error
            // 
            this.error.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.AlwaysBlink;
            this.error.ContainerControl = this;
            this.error.DataMember = "";
            // 
            // lbError
            // 
            this.lbError.ForeColor = System.Drawing.Color.Red;
            this.lbError.Location = new System.Drawing.Point(218, 276);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(249, 23);
            this.lbError.TabIndex = 7;
            this.lbError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDatum
            // 
            this.lbDatum.Location = new System.Drawing.Point(10, 8);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(82, 23);
            this.lbDatum.TabIndex = 0;
            this.lbDatum.Text = "Datum";
            this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picDate
            // 
            this.picDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.picDate.Location = new System.Drawing.Point(109, 9);
            this.picDate.Name = "picDate";
            this.picDate.Size = new System.Drawing.Size(100, 20);
            this.picDate.TabIndex = 1;
            // 
            // SwitchStepB_vo
            // 
            this.Controls.Add(this.picDate);
            this.Controls.Add(this.lbDatum);
            this.Controls.Add(this.lbError);
            this.Controls.Add(this.tbRestSaldo);
            this.Controls.Add(this.lbBetrag);
            this.Controls.Add(this.grpSwitch);
            this.Controls.Add(this.tbSaldo);
            this.Controls.Add(this.lbTotal);
            this.Name = "SwitchStepB_vo";
            this.Size = new System.Drawing.Size(502, 310);
            this.grpSwitch.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Subscribed in InitializeComponent, so deleting this method also needs that subscription
        /// removed or the build fails.
        /// </summary>
        private void tbKtoNr2_TextChanged(object sender, System.EventArgs e)
        {
    
        }

        /// <summary>
        /// Subscribed to label3's Click, so it must stay while that subscription exists.
        /// </summary>
        private void label3_Click(object sender, System.EventArgs e)
        {
    
        }

        /// <summary>
        /// Subscribed to label2's Click in InitializeComponent.
        /// </summary>
        private void label2_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Subscribed to lbInfo3's Click in InitializeComponent.
        /// </summary>
        private void lbInfo3_Click(object sender, System.EventArgs e)
        {
    
        }

        /// <summary>
        /// Subscribed to tbKtoNr7's TextChanged despite its name, so renaming it means updating
        /// that subscription too.
        /// </summary>
        private void textBox5_TextChanged(object sender, System.EventArgs e)
        {
    
        }
    }
}
