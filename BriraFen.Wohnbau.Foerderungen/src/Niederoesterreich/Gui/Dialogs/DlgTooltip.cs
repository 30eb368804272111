/*
 * Shows a help text in a read-only box under a caption extended by a topic title. Callers set
 * TooltipTitle and TooltipText before showing the form, because the Load handler copies both into
 * the controls only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
    public partial class DlgTooltip : Form
    {
        public DlgTooltip()
        {
            InitializeComponent();

            this.Load += new EventHandler(DlgTooltip_Load);
        }

        private string tooltipTitle = string.Empty;
        public string TooltipTitle
        {
            get { return tooltipTitle; }
            set { tooltipTitle = value; }
        }

        private string tooltipText = string.Empty;
        public string TooltipText
        {
            get { return tooltipText; }
            set { tooltipText = value; }
        }

        void DlgTooltip_Load(object sender, EventArgs e)
        {
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
            pbEnde.Click += new EventHandler(pbEnde_Click);

            // For the title "Solaranlage" the caption becomes "Information zu Solaranlage"; an
            // empty title leaves a trailing space.
            this.Text = this.Text + " " + this.TooltipTitle;
            this.tbTooltip.Text = this.TooltipText;
        }

        void pbEnde_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
