/*
 * Shows a fixed-size, read-only dialog with an information text. Callers set TooltipTitle and
 * TooltipText before the form loads. The Load handler then copies them into the title bar and the
 * text box, and wires the end button so that it closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Dialogs
{
    public class DlgTooltip : Form
    {
        private System.ComponentModel.IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
        protected GroupBox gbTooltip;
        private TextBox tbTooltip;
        /// <summary>
        /// Both fields default to empty, so Load never concatenates or assigns null.
        /// </summary>
        private string tooltipTitle = string.Empty;
        private string tooltipText = string.Empty;

        public DlgTooltip()
        {
            this.InitializeComponent();
            this.Load += new EventHandler(this.DlgTooltip_Load);
        }

        public string TooltipText
        {
            get
            {
                return this.tooltipText;
            }
            set
            {
                this.tooltipText = value;
            }
        }

        public string TooltipTitle
        {
            get
            {
                return this.tooltipTitle;
            }
            set
            {
                this.tooltipTitle = value;
            }
        }

        /// <summary>
        /// This runs when the form first loads, so changes to the properties after that are not
        /// shown. With the title "Heizung" the caption becomes "Information zu Heizung". If the
        /// title is never set, the caption keeps a trailing space.
        /// </summary>
        private void DlgTooltip_Load(object sender, EventArgs e)
        {
            this.Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            this.pbEnde.Click += new EventHandler(this.pbEnde_Click);
            this.Text += " " + this.TooltipTitle;
            this.tbTooltip.Text = this.TooltipText;
        }

        private void pbEnde_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gbTooltip = new GroupBox();
            this.tbTooltip = new TextBox();
            this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbTooltip.SuspendLayout();
            this.SuspendLayout();

            // gbTooltip
            this.gbTooltip.Controls.Add(this.tbTooltip);
            this.gbTooltip.Location = new Point(2, 3);
            this.gbTooltip.Name = "gbTooltip";
            this.gbTooltip.Size = new Size(554, 313);
            this.gbTooltip.TabIndex = 0;
            this.gbTooltip.TabStop = false;

            // tbTooltip
            this.tbTooltip.BorderStyle = BorderStyle.None;
            this.tbTooltip.Location = new Point(6, 9);
            this.tbTooltip.Multiline = true;
            this.tbTooltip.Name = "tbTooltip";
            this.tbTooltip.ReadOnly = true;
            this.tbTooltip.ScrollBars = ScrollBars.Vertical;
            this.tbTooltip.ShortcutsEnabled = false;
            this.tbTooltip.Size = new Size(546, 299);
            this.tbTooltip.TabIndex = 1;
            this.tbTooltip.TabStop = false;

            // pbEnde
            this.pbEnde.FlatStyle = FlatStyle.Popup;
            this.pbEnde.Location = new Point(481, 319);
            this.pbEnde.Name = "pbEnde";
            this.pbEnde.Size = new Size(75, 23);
            this.pbEnde.TabIndex = 2;
            this.pbEnde.Text = "&Ende";

            // DlgTooltip
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(557, 345);
            this.Controls.Add(this.pbEnde);
            this.Controls.Add(this.gbTooltip);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgTooltip";
            this.Text = "Information zu";
            this.gbTooltip.ResumeLayout(false);
            this.gbTooltip.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
