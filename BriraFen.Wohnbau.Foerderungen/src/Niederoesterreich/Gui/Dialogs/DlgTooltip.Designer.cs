namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    partial class DlgTooltip
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbTooltip = new System.Windows.Forms.GroupBox();
            this.tbTooltip = new System.Windows.Forms.TextBox();
            this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbTooltip.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTooltip
            // 
            this.gbTooltip.Controls.Add(this.tbTooltip);
            this.gbTooltip.Location = new System.Drawing.Point(2, 3);
            this.gbTooltip.Name = "gbTooltip";
            this.gbTooltip.Size = new System.Drawing.Size(525, 313);
            this.gbTooltip.TabIndex = 0;
            this.gbTooltip.TabStop = false;
            // 
            // tbTooltip
            // 
            this.tbTooltip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbTooltip.Location = new System.Drawing.Point(6, 9);
            this.tbTooltip.Multiline = true;
            this.tbTooltip.Name = "tbTooltip";
            this.tbTooltip.ReadOnly = true;
            this.tbTooltip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbTooltip.ShortcutsEnabled = false;
            this.tbTooltip.Size = new System.Drawing.Size(511, 298);
            this.tbTooltip.TabIndex = 1;
            this.tbTooltip.TabStop = false;
            // 
            // pbEnde
            // 
            this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEnde.Location = new System.Drawing.Point(452, 319);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new System.Drawing.Size(75, 23);
            this.pbEnde.TabIndex = 2;
            this.pbEnde.Text = "&Ende";
            // 
            // DlgTooltip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 345);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.gbTooltip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTooltip";
            this.Text = "Information zu";
            this.gbTooltip.ResumeLayout(false);
            this.gbTooltip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
        protected System.Windows.Forms.GroupBox gbTooltip;
        private System.Windows.Forms.TextBox tbTooltip;
    }
}
