/*
 * Edits one extra loan repayment held in a Bll.Sondertilgung object that the caller assigns
 * through Context before showing the form. The Load handler attaches the change handlers first and
 * then copies the context's date, description, amount and discounted amount into the controls.
 * From then on, every date or amount change is written straight back to the context and followed
 * by a recalculation of the discounted amount. OK validates the input, copies all four fields into
 * the context and closes with DialogResult.OK, while Abbrechen closes with Cancel. Exceptions in
 * Load and OK are rethrown as WohnbauException tagged with the method name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Works directly on the object passed in through Context, which is a reference, so every value
	/// written here is seen by the caller, including after Abbrechen.
	/// </summary>
	public class DlgSondertilgung : System.Windows.Forms.Form {
        #region Designer generated code
		/// <summary>
		/// Backing field for Kredit; it stays null until the caller or pbOk_Click assigns it.
		/// </summary>
		private Kredit kredit = null;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		private System.Windows.Forms.Label lbBetrag;
		protected System.Windows.Forms.PictureBox ico;
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.GroupBox grpZwischenfinanzierung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAbgezinsterBetrag;
		private System.Windows.Forms.Label lbAbgezinsterBetrag;
		private System.Windows.Forms.Label lbDatum;
		protected System.Windows.Forms.DateTimePicker dtDatum;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAbbrechen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOk;
        public DlgSondertilgung()
		{
			InitializeComponent();
            this.Load += new EventHandler(DlgSondertilgung_Load);
		}

		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (tt != null)
				{
					tt.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbBetrag = new System.Windows.Forms.Label();
            this.ico = new System.Windows.Forms.PictureBox();
            this.lbBezeichnung = new System.Windows.Forms.Label();
            this.grpZwischenfinanzierung = new System.Windows.Forms.GroupBox();
            this.tbAbgezinsterBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAbgezinsterBetrag = new System.Windows.Forms.Label();
            this.lbDatum = new System.Windows.Forms.Label();
            this.dtDatum = new System.Windows.Forms.DateTimePicker();
            this.pbAbbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbOk = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            ((System.ComponentModel.ISupportInitialize)(this.ico)).BeginInit();
            this.grpZwischenfinanzierung.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(140, 56);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.Size = new System.Drawing.Size(100, 20);
            this.tbBetrag.TabIndex = 6;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbBezeichnung.Location = new System.Drawing.Point(140, 32);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(218, 20);
            this.tbBezeichnung.TabIndex = 4;
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(5, 56);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(100, 23);
            this.lbBetrag.TabIndex = 5;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(275, 58);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 20;
            this.ico.TabStop = false;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(5, 30);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(110, 23);
            this.lbBezeichnung.TabIndex = 3;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpZwischenfinanzierung
            // 
            this.grpZwischenfinanzierung.Controls.Add(this.tbAbgezinsterBetrag);
            this.grpZwischenfinanzierung.Controls.Add(this.lbAbgezinsterBetrag);
            this.grpZwischenfinanzierung.Controls.Add(this.lbDatum);
            this.grpZwischenfinanzierung.Controls.Add(this.dtDatum);
            this.grpZwischenfinanzierung.Controls.Add(this.tbBetrag);
            this.grpZwischenfinanzierung.Controls.Add(this.ico);
            this.grpZwischenfinanzierung.Controls.Add(this.tbBezeichnung);
            this.grpZwischenfinanzierung.Controls.Add(this.lbBetrag);
            this.grpZwischenfinanzierung.Controls.Add(this.lbBezeichnung);
            this.grpZwischenfinanzierung.Location = new System.Drawing.Point(3, 3);
            this.grpZwischenfinanzierung.Name = "grpZwischenfinanzierung";
            this.grpZwischenfinanzierung.Size = new System.Drawing.Size(366, 134);
            this.grpZwischenfinanzierung.TabIndex = 0;
            this.grpZwischenfinanzierung.TabStop = false;
            // 
            // tbAbgezinsterBetrag
            // 
            this.tbAbgezinsterBetrag.AllowNegativNumbers = false;
            this.tbAbgezinsterBetrag.BackColor = System.Drawing.SystemColors.Control;
            this.tbAbgezinsterBetrag.CurrencyDecimalDigits = 2;
            this.tbAbgezinsterBetrag.CurrencyDecimalSeparator = ",";
            this.tbAbgezinsterBetrag.CurrencyGroupSeparator = ".";
            this.tbAbgezinsterBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbAbgezinsterBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbAbgezinsterBetrag.Location = new System.Drawing.Point(140, 79);
            this.tbAbgezinsterBetrag.MaxLength = 9;
            this.tbAbgezinsterBetrag.Name = "tbAbgezinsterBetrag";
            this.tbAbgezinsterBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbAbgezinsterBetrag.NumberDigits = 9;
            this.tbAbgezinsterBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbAbgezinsterBetrag.ReadOnly = true;
            this.tbAbgezinsterBetrag.Size = new System.Drawing.Size(100, 20);
            this.tbAbgezinsterBetrag.TabIndex = 8;
            this.tbAbgezinsterBetrag.TabStop = false;
            this.tbAbgezinsterBetrag.Text = "0,00";
            this.tbAbgezinsterBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAbgezinsterBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAbgezinsterBetrag
            // 
            this.lbAbgezinsterBetrag.Location = new System.Drawing.Point(5, 79);
            this.lbAbgezinsterBetrag.Name = "lbAbgezinsterBetrag";
            this.lbAbgezinsterBetrag.Size = new System.Drawing.Size(126, 23);
            this.lbAbgezinsterBetrag.TabIndex = 7;
            this.lbAbgezinsterBetrag.Text = "Abgezinster Betrag";
            this.lbAbgezinsterBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDatum
            // 
            this.lbDatum.Location = new System.Drawing.Point(5, 10);
            this.lbDatum.Name = "lbDatum";
            this.lbDatum.Size = new System.Drawing.Size(96, 23);
            this.lbDatum.TabIndex = 1;
            this.lbDatum.Text = "Datum";
            this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtDatum
            // 
            this.dtDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatum.Location = new System.Drawing.Point(140, 10);
            this.dtDatum.Name = "dtDatum";
            this.dtDatum.Size = new System.Drawing.Size(126, 20);
            this.dtDatum.TabIndex = 2;
            this.dtDatum.Value = new System.DateTime(2009, 8, 13, 15, 35, 8, 0);
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point(294, 143);
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
            this.pbAbbrechen.TabIndex = 21;
            this.pbAbbrechen.Text = "&Abbrechen";
            // 
            // pbOk
            // 
            this.pbOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOk.Location = new System.Drawing.Point(215, 143);
            this.pbOk.Name = "pbOk";
            this.pbOk.Size = new System.Drawing.Size(75, 23);
            this.pbOk.TabIndex = 22;
            this.pbOk.Text = "&OK";
            // 
            // DlgSondertilgung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 170);
            this.Controls.Add(this.pbOk);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.grpZwischenfinanzierung);
            this.Name = "DlgSondertilgung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sondertilgung";
            ((System.ComponentModel.ISupportInitialize)(this.ico)).EndInit();
            this.grpZwischenfinanzierung.ResumeLayout(false);
            this.grpZwischenfinanzierung.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        #endregion

        /// <summary>
        /// Must be assigned through Context before the form loads, because Load, Calculate and
        /// every change handler dereference it without a null check.
        /// </summary>
        Bll.Sondertilgung context = null;
        Bll.Collections.SondertilgungCollection collection = null;

        internal BriraFen.Wohnbau.Bll.Collections.SondertilgungCollection Collection
        {
            get
            {
                return collection;
            }
            set
            {
                collection = value;
            }
        }

        internal BriraFen.Wohnbau.Bll.Sondertilgung Context
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        private Boolean isNew = true;
        public Boolean IsNew
        {
            get
            {
                return isNew;
            }
            set
            {
                isNew = value;
            }
        }
        /// <summary>
        /// Rejects an amount of exactly 0 or an empty description; for example, Betrag 0,00 fails
        /// whatever the description. The getter shows the error box itself, so each read can open a
        /// message box.
        /// </summary>
        public Boolean IsValid
        {
            get
            {
                Boolean result = true;
                if ((this.tbBetrag.Value == 0) ||
                    (this.tbBezeichnung.Text == String.Empty))
                {
                    MessageBox.Show(this, "Ungültige Eingabe. Bitte überprüfen Sie ihre Eingaben!", "Fehler",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
                return result;
            }
        }
        #region properties
        /// <summary>
        /// The getter throws NullReferenceException while the field is unset, so read it only after
        /// a caller or pbOk_Click has assigned it.
        /// </summary>
        public Kredit Kredit
        {
            get
            {
                if (kredit == null)
                    throw new NullReferenceException("DlgSondertilgung.Kredit ist nicht initialisiert!");
                return kredit;
            }
            set
            {
                kredit = value;
            }
        }

        #endregion

        #region private methods
        /// <summary>
        /// Asks the context for the discounted amount based on its current date and amount, stores
        /// it on the context and mirrors it into the read-only box. Callers must write the changed
        /// input to the context first, as the change handlers do.
        /// </summary>
        private  void Calculate()
        {
            this.context.AbgezinsterBetrag = context.GetAbgezinsterBetrag();
            this.tbAbgezinsterBetrag.Value =  this.context.AbgezinsterBetrag;
        }


        private void SetTooltip()
        {
            tt.SetToolTip(this.dtDatum, "Datum der Sondertilgung");
            tt.SetToolTip(this.tbAbgezinsterBetrag, "Höhe des abgezinsten Betrags");
            tt.SetToolTip(this.tbBetrag, "Höhe der Sondertilgung");
            tt.SetToolTip(this.tbBezeichnung, "Bezeichnung der Sondertilgung");
         }
        #endregion;

        #region event methods
        /// <summary>
        /// A single tooltip provider shared by all controls and filled by SetTooltip during Load.
        /// </summary>
        private ToolTip tt = new ToolTip();
        private void DlgSondertilgung_Load(object sender, EventArgs e)
        {
            String ressource = String.Empty;
            try
            {
                SetTooltip();
                this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");

                // The handlers are attached before the context values are copied in below, so
                // those assignments can already raise change events. A date that differs from the
                // designer default, for example, is written back and runs Calculate once during
                // load.
                this.tbBetrag.TextChanged += new EventHandler(tbBetrag_TextChanged);
                this.tbBezeichnung.TextChanged += new EventHandler(tbBezeichnung_TextChanged);
                this.dtDatum.ValueChanged += new EventHandler(dtDatum_ValueChanged);
                this.pbOk.Click += new EventHandler(pbOk_Click);
                this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

                this.tbAbgezinsterBetrag.Value = context.AbgezinsterBetrag;
                this.tbBetrag.Value = context.Betrag;
                this.tbBezeichnung.Text = context.Bezeichnung;
                this.dtDatum.Value = context.Datum;

                ressource = "BriraFen.Wohnbau.Resourcen.Images";
                this.ico.Image = Resourcer.GetBitmap(ressource, "sparbuch");

            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSondertilgung.DlgSondertilgung_Load()", ex);
            }
        }

        private void pbOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the loan from the context into the Kredit property before validating, so
                // it is set even when validation fails.
                this.Kredit= this.context.Kredit;

                if (IsValid)
                {


                    this.context.Datum = this.dtDatum.Value;
                    this.context.Bezeichnung = this.tbBezeichnung.Text;
                    this.context.Betrag = this.tbBetrag.Value;
                    this.context.AbgezinsterBetrag = this.tbAbgezinsterBetrag.Value;
                    // Setting DialogResult closes a modal dialog; on invalid input it stays unset
                    // and the form remains open for correction.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSondertilgung.pbOk_Click()", ex);
            }
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Closes without writing the controls back, but values already pushed by the change
            // handlers remain in the context.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Date and amount both feed the discounted amount, so their handlers update the context
        /// and then recalculate; the description does not, so its handler only stores the text.
        /// </summary>
        private void dtDatum_ValueChanged(object sender, EventArgs e)
        {
            this.context.Datum = this.dtDatum.Value;
            Calculate();
        }

        private void tbBetrag_TextChanged(object sender, EventArgs e)
        {
            this.context.Betrag = this.tbBetrag.Value;
            Calculate();
        }

        private void tbBezeichnung_TextChanged(object sender, EventArgs e)
        {
            this.context.Bezeichnung = this.tbBezeichnung.Text;
        }



        #endregion

    }
}
