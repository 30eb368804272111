/*
 * Asks for a new loan amount in a fixed modal form and exposes it through Kreditbetrag. The
 * constructor builds the controls and hooks Load. The icon and the OK and cancel click handlers
 * are attached only when Load runs. OK copies the text box value into the field and closes with OK
 * only if it is above zero; otherwise it shows an error and the form stays open.
 */
namespace BriraFen.Wohnbau.Client.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Gui = BriraFen.Wohnbau.Utility.Windows.Gui;

    public class DlgChangeKreditbetrag : System.Windows.Forms.Form
    {
        /// <summary> 
        ///  The required code to configure the designer.
        ///  The code must not be changed.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label lbKreditbetrag;
        protected Gui.XNumericTextBox tbKreditbetrag;
        private System.Windows.Forms.Button pbAbbrechen;
        private System.Windows.Forms.Button pbOK;
        /// <summary>
        /// Starts at zero and is changed by the setter or by every OK press, including rejected
        /// ones.
        /// </summary>
        private decimal kreditbetrag = new decimal(00.0);

        public DlgChangeKreditbetrag()
        {
            InitializeComponent();

            this.Load += this.DlgChangeKreditbetrag_Load;
        }

        /// <summary>
        /// The setter only stores the field; nothing copies it into tbKreditbetrag, so a preset
        /// value is not displayed.
        /// </summary>
        public decimal Kreditbetrag
        {
            get { return kreditbetrag; }
            set { kreditbetrag = value; }
        }

        private void DlgChangeKreditbetrag_Load(object sender, System.EventArgs e)
        {
            this.Icon = Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_home") as Icon;
            this.pbOK.Click += this.pbOK_Click;
            this.pbAbbrechen.Click += this.pbAbbrechen_Click;
        }

        private void pbAbbrechen_Click(object sender, System.EventArgs e)
        {
            // Closes the modal form with Abort, not Cancel.
            this.DialogResult = DialogResult.Abort;
        }

        private void pbOK_Click(object sender, System.EventArgs e)
        {
            // The copy comes before the check, so after a rejected entry this property holds that
            // rejected amount.
            this.kreditbetrag = this.tbKreditbetrag.Value;
            // Zero fails as well: 0,00 shows the error, 0,01 passes.
            if (this.kreditbetrag <= 0.0M)
            {
                System.Windows.Forms.MessageBox.Show(this, "Kreditbetrag muss > 0 sein!", "Fehler...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "tbKreditbetrag is disposed in form dispose")]
        private void InitializeComponent()
        {
            this.lbKreditbetrag = new System.Windows.Forms.Label();
            this.tbKreditbetrag = new Gui.XNumericTextBox();
            this.pbAbbrechen = new System.Windows.Forms.Button();
            this.pbOK = new System.Windows.Forms.Button();
            this.SuspendLayout();

            // 
            // lbKreditbetrag
            // 
            this.lbKreditbetrag.AutoSize = true;
            this.lbKreditbetrag.Location = new System.Drawing.Point(2, 9);
            this.lbKreditbetrag.Name = "lbKreditbetrag";
            this.lbKreditbetrag.Size = new System.Drawing.Size(94, 13);
            this.lbKreditbetrag.TabIndex = 0;
            this.lbKreditbetrag.Text = "neuer Kreditbetrag";

            // 
            // tbKreditbetrag
            // 
            this.tbKreditbetrag.AllowNegativNumbers = false;
            this.tbKreditbetrag.BackColor = Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(128)));
            this.tbKreditbetrag.CurrencyDecimalDigits = 2;
            this.tbKreditbetrag.CurrencyDecimalSeparator = ",";
            this.tbKreditbetrag.CurrencyGroupSeparator = ".";
            int[] arCurrencyGroupSizes1 = { 3 };
            this.tbKreditbetrag.CurrencyGroupSizes = arCurrencyGroupSizes1;
            this.tbKreditbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbKreditbetrag.Location = new System.Drawing.Point(154, 6);
            this.tbKreditbetrag.MaxLength = 11;
            this.tbKreditbetrag.Name = "tbKreditbetrag";
            this.tbKreditbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbKreditbetrag.NumberDigits = 9;
            this.tbKreditbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbKreditbetrag.Size = new System.Drawing.Size(104, 20);
            this.tbKreditbetrag.TabIndex = 2;
            this.tbKreditbetrag.Text = "0,00";
            this.tbKreditbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKreditbetrag.Value = new decimal(new int[] { 0, 0, 0, 131072 });

            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(183, 32);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 3;
            this.pbAbbrechen.Text = "&Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;

            // 
            // pbOK
            // 
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point(102, 32);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(75, 23);
            this.pbOK.TabIndex = 4;
            this.pbOK.Text = "&OK";
            this.pbOK.UseVisualStyleBackColor = true;

            // 
            // DlgChangeKreditbetrag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 59);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.tbKreditbetrag);
            this.Controls.Add(this.lbKreditbetrag);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgChangeKreditbetrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ändern des Kreditbetrages";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
