/*
 * Lays out a cost viewer: a read-only currency box for the total project costs sits above a
 * bordered panel whose tab control holds four pages (purchase, construction, renovation and other
 * costs), each filled by a docked cost control. All child controls are built in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
    /// <summary>
    /// Summary description for ViewProjektkosten_vo.
    /// </summary>
    public class ViewProjektkosten_vo : ViewerBase
    {
        #region GUI Components

        protected Controls.ctlSanierungskosten controlSanierung;
        private System.Windows.Forms.GroupBox grpProjektkosten;
        protected System.Windows.Forms.PictureBox ico;
        /// <summary>
        /// Read-only and skipped by tabbing; shows two decimals with comma separator and dot
        /// grouping by three, up to nine digits, red for either sign.
        /// </summary>
        protected Utility.Windows.Gui.XNumericTextBox tbProjektkosten;
        private System.Windows.Forms.Label lbProjektkotsen;
        private System.Windows.Forms.Panel panel;
        protected Utility.Windows.Gui.XTabControl tcProjektkosten;
        protected System.Windows.Forms.TabPage kauf;
        protected ctlKauf controlKauf;
        protected System.Windows.Forms.TabPage bau;
        protected Controls.ctlBaukosten ctlBaukosten;
        protected System.Windows.Forms.TabPage sanierung;
        protected Controls.ctlSanierungskosten ctlSanierungskosten;
        protected System.Windows.Forms.TabPage tpSonstige;
        protected Controls.ctlSonstigeKosten ctlSonstigeKosten;

        #endregion GUI Components

        #region Designer

        /// <summary>
        /// Stays null unless the designer adds components, which Dispose checks for.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewProjektkosten_vo()
        {
            // The child-control fields stay null until this call.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpProjektkosten = new System.Windows.Forms.GroupBox();
            this.ico = new System.Windows.Forms.PictureBox();
            this.tbProjektkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbProjektkotsen = new System.Windows.Forms.Label();
            this.panel = new System.Windows.Forms.Panel();
            this.tcProjektkosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
            this.kauf = new System.Windows.Forms.TabPage();
            this.controlKauf = new ctlKauf();
            this.bau = new System.Windows.Forms.TabPage();
            this.ctlBaukosten = new BriraFen.Wohnbau.Client.Controls.ctlBaukosten();
            this.sanierung = new System.Windows.Forms.TabPage();
            this.ctlSanierungskosten = new BriraFen.Wohnbau.Client.Controls.ctlSanierungskosten();
            this.tpSonstige = new System.Windows.Forms.TabPage();
            this.ctlSonstigeKosten = new BriraFen.Wohnbau.Client.Controls.ctlSonstigeKosten();
            this.grpProjektkosten.SuspendLayout();
            this.panel.SuspendLayout();
            this.tcProjektkosten.SuspendLayout();
            this.kauf.SuspendLayout();
            this.bau.SuspendLayout();
            this.sanierung.SuspendLayout();
            this.tpSonstige.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProjektkosten
            // 
            this.grpProjektkosten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.grpProjektkosten.Controls.Add(this.ico);
            this.grpProjektkosten.Controls.Add(this.tbProjektkosten);
            this.grpProjektkosten.Controls.Add(this.lbProjektkotsen);
            this.grpProjektkosten.Location = new System.Drawing.Point(2, 2);
            this.grpProjektkosten.Name = "grpProjektkosten";
            this.grpProjektkosten.Size = new System.Drawing.Size(498, 82);
            this.grpProjektkosten.TabIndex = 6;
            this.grpProjektkosten.TabStop = false;
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(8, 12);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(64, 64);
            this.ico.TabIndex = 6;
            this.ico.TabStop = false;
            // 
            // tbProjektkosten
            // 
            this.tbProjektkosten.AllowNegativNumbers = false;
            this.tbProjektkosten.BackColor = System.Drawing.SystemColors.Control;
            this.tbProjektkosten.CurrencyDecimalDigits = 2;
            this.tbProjektkosten.CurrencyDecimalSeparator = ",";
            this.tbProjektkosten.CurrencyGroupSeparator = ".";
            this.tbProjektkosten.CurrencyGroupSizes = new int[] {
                            3};
            this.tbProjektkosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.tbProjektkosten.ForeColor = System.Drawing.Color.Red;
            this.tbProjektkosten.Location = new System.Drawing.Point(176, 34);
            this.tbProjektkosten.Name = "tbProjektkosten";
            this.tbProjektkosten.NegativeColor = System.Drawing.Color.Red;
            this.tbProjektkosten.NumberDigits = 9;
            this.tbProjektkosten.PositiveColor = System.Drawing.Color.Red;
            this.tbProjektkosten.ReadOnly = true;
            this.tbProjektkosten.TabIndex = 5;
            this.tbProjektkosten.TabStop = false;
            this.tbProjektkosten.Text = "0,00";
            this.tbProjektkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProjektkosten.Value = new decimal(new int[] {
                                                                0,
                                                                0,
                                                                0,
                                                                0});
            // 
            // lbProjektkotsen
            // 
            this.lbProjektkotsen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbProjektkotsen.ForeColor = System.Drawing.Color.Black;
            this.lbProjektkotsen.Location = new System.Drawing.Point(76, 34);
            this.lbProjektkotsen.Name = "lbProjektkotsen";
            this.lbProjektkotsen.Size = new System.Drawing.Size(98, 23);
            this.lbProjektkotsen.TabIndex = 4;
            this.lbProjektkotsen.Text = "Projektkosten";
            this.lbProjektkotsen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.tcProjektkosten);
            this.panel.Location = new System.Drawing.Point(-1, 90);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(510, 410);
            this.panel.TabIndex = 7;
            // 
            // tcProjektkosten
            // 
            this.tcProjektkosten.Controls.Add(this.kauf);
            this.tcProjektkosten.Controls.Add(this.bau);
            this.tcProjektkosten.Controls.Add(this.sanierung);
            this.tcProjektkosten.Controls.Add(this.tpSonstige);
            this.tcProjektkosten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcProjektkosten.ItemSize = new System.Drawing.Size(42, 18);
            this.tcProjektkosten.Location = new System.Drawing.Point(0, 0);
            this.tcProjektkosten.Name = "tcProjektkosten";
            this.tcProjektkosten.SelectedIndex = 0;
            this.tcProjektkosten.Size = new System.Drawing.Size(508, 408);
            this.tcProjektkosten.TabIndex = 6;
            // 
            // kauf
            // 
            this.kauf.Controls.Add(this.controlKauf);
            this.kauf.Location = new System.Drawing.Point(4, 22);
            this.kauf.Name = "kauf";
            this.kauf.Size = new System.Drawing.Size(500, 382);
            this.kauf.TabIndex = 0;
            this.kauf.Text = "Kauf";
            // 
            // controlKauf
            // 
            this.controlKauf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlKauf.Location = new System.Drawing.Point(0, 0);
            this.controlKauf.Name = "controlKauf";
            this.controlKauf.Size = new System.Drawing.Size(500, 382);
            this.controlKauf.TabIndex = 0;
            // 
            // bau
            // 
            this.bau.Controls.Add(this.ctlBaukosten);
            this.bau.Location = new System.Drawing.Point(4, 22);
            this.bau.Name = "bau";
            this.bau.Size = new System.Drawing.Size(500, 382);
            this.bau.TabIndex = 2;
            this.bau.Text = "Errichtung";
            this.bau.Visible = false;
            // 
            // ctlBaukosten
            // 
            this.ctlBaukosten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlBaukosten.Location = new System.Drawing.Point(0, 0);
            this.ctlBaukosten.Name = "ctlBaukosten";
            this.ctlBaukosten.Size = new System.Drawing.Size(500, 382);
            this.ctlBaukosten.TabIndex = 0;
            // 
            // sanierung
            // 
            this.sanierung.Controls.Add(this.ctlSanierungskosten);
            this.sanierung.Location = new System.Drawing.Point(4, 22);
            this.sanierung.Name = "sanierung";
            this.sanierung.Size = new System.Drawing.Size(500, 382);
            this.sanierung.TabIndex = 1;
            this.sanierung.Text = "Sanierung";
            this.sanierung.Visible = false;
            // 
            // ctlSanierungskosten
            // 
            this.ctlSanierungskosten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSanierungskosten.Location = new System.Drawing.Point(0, 0);
            this.ctlSanierungskosten.Name = "ctlSanierungskosten";
            this.ctlSanierungskosten.Size = new System.Drawing.Size(500, 382);
            this.ctlSanierungskosten.TabIndex = 0;
            // 
            // tpSonstige
            // 
            this.tpSonstige.Controls.Add(this.ctlSonstigeKosten);
            this.tpSonstige.Location = new System.Drawing.Point(4, 22);
            this.tpSonstige.Name = "tpSonstige";
            this.tpSonstige.Size = new System.Drawing.Size(500, 382);
            this.tpSonstige.TabIndex = 3;
            this.tpSonstige.Text = "Sonstiges";
            this.tpSonstige.Visible = false;
            // 
            // ctlSonstigeKosten
            // 
            this.ctlSonstigeKosten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSonstigeKosten.Location = new System.Drawing.Point(0, 0);
            this.ctlSonstigeKosten.Name = "ctlSonstigeKosten";
            this.ctlSonstigeKosten.Size = new System.Drawing.Size(500, 382);
            this.ctlSonstigeKosten.TabIndex = 0;
            // 
            // ViewProjektkosten_vo
            // 
            this.Controls.Add(this.panel);
            this.Controls.Add(this.grpProjektkosten);
            this.Name = "ViewProjektkosten_vo";
            this.Size = new System.Drawing.Size(508, 496);
            this.grpProjektkosten.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tcProjektkosten.ResumeLayout(false);
            this.kauf.ResumeLayout(false);
            this.bau.ResumeLayout(false);
            this.sanierung.ResumeLayout(false);
            this.tpSonstige.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion Designer

        private void ctlSanierung_Load(object sender, System.EventArgs e)
        {
        }

        private void grpProjektkosten_Enter(object sender, System.EventArgs e)
        {
        }

    }
}
