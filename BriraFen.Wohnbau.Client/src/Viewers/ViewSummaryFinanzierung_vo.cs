/*
 * Builds a fixed-layout summary view: a rounded panel holds a picture box and two bordered panels
 * stacked below it. Each panel is a four-row grid with captions left-aligned at x=38 and amounts
 * right-aligned at x=192, 20 px per row. The upper panel lists income, expenses, financing load
 * and surplus, and the lower one project costs, own funds, borrowed funds and the amount to
 * finance. Every amount starts as "0,00".
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewSummaryFinanzierung_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        private BriraFen.Wohnbau.Client.Common.UI.CurvedPanel curvedPanel;
        private System.Windows.Forms.Label lbEinkommenDesc;
        protected System.Windows.Forms.PictureBox pictureBox;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.Label lbEinnahmenDesc;
        protected System.Windows.Forms.Label lbResult;
        protected System.Windows.Forms.Label lbRaten;
        protected System.Windows.Forms.Label lbAusgaben;
        protected System.Windows.Forms.Label lbEinkommen;
        protected System.Windows.Forms.Label lbResultDesc;
        protected System.Windows.Forms.Label lbRatenDesc;
        protected System.Windows.Forms.Label lbAusgabenDesc;
        protected System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.Label lb2Finance;
        protected System.Windows.Forms.Label lbFM;
        protected System.Windows.Forms.Label lbEm;
        protected System.Windows.Forms.Label lbPk;
        protected System.Windows.Forms.Label lb2FinanceDesc;
        protected System.Windows.Forms.Label lbFmDesc;
        protected System.Windows.Forms.Label lbEmDesc;
        private System.Windows.Forms.Label lbPkDesc;
        protected System.Windows.Forms.Label lbHeader;

        public ViewSummaryFinanzierung_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout is suspended on the view and both panels while children are added, and resumed
        /// once at the end. The panels stack by coordinates: panel3 at y=278 sits just under the
        /// picture (8+266=274), and panel1 at y=368 follows it (278+88+2).
        /// </summary>
        private void InitializeComponent()
        {
            this.curvedPanel = new BriraFen.Wohnbau.Client.Common.UI.CurvedPanel();
            this.lbEinkommenDesc = new System.Windows.Forms.Label();
            this.lbHeader = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbEinnahmenDesc = new System.Windows.Forms.Label();
            this.lbResult = new System.Windows.Forms.Label();
            this.lbRaten = new System.Windows.Forms.Label();
            this.lbAusgaben = new System.Windows.Forms.Label();
            this.lbEinkommen = new System.Windows.Forms.Label();
            this.lbResultDesc = new System.Windows.Forms.Label();
            this.lbRatenDesc = new System.Windows.Forms.Label();
            this.lbAusgabenDesc = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb2Finance = new System.Windows.Forms.Label();
            this.lbFM = new System.Windows.Forms.Label();
            this.lbEm = new System.Windows.Forms.Label();
            this.lbPk = new System.Windows.Forms.Label();
            this.lb2FinanceDesc = new System.Windows.Forms.Label();
            this.lbFmDesc = new System.Windows.Forms.Label();
            this.lbEmDesc = new System.Windows.Forms.Label();
            this.lbPkDesc = new System.Windows.Forms.Label();
            this.curvedPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // curvedPanel
            // 
            this.curvedPanel.AddToFormRegion = true;
            this.curvedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.curvedPanel.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel.BottomMargin = 0;
            this.curvedPanel.Controls.Add(this.panel1);
            this.curvedPanel.Controls.Add(this.panel3);
            this.curvedPanel.Controls.Add(this.pictureBox);
            this.curvedPanel.FillColor = System.Drawing.SystemColors.Window;
            this.curvedPanel.FillTransparency = 1;
            this.curvedPanel.LeftMargin = 0;
            this.curvedPanel.LineThickness = 2;
            this.curvedPanel.Location = new System.Drawing.Point(2, 2);
            this.curvedPanel.LowerLeftCornerRadius = 1;
            this.curvedPanel.LowerRightCornerRadius = 1;
            this.curvedPanel.Name = "curvedPanel";
            this.curvedPanel.RightMargin = 0;
            this.curvedPanel.Size = new System.Drawing.Size(482, 470);
            this.curvedPanel.TabIndex = 3;
            this.curvedPanel.TopMargin = 0;
            this.curvedPanel.UpperLeftCornerRadius = 1;
            this.curvedPanel.UpperRightCornerRadius = 26;
            // 
            // lbEinkommenDesc
            // 
            this.lbEinkommenDesc.Location = new System.Drawing.Point(0, 0);
            this.lbEinkommenDesc.Name = "lbEinkommenDesc";
            this.lbEinkommenDesc.TabIndex = 0;
            // 
            // lbHeader
            // 
            this.lbHeader.Location = new System.Drawing.Point(0, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.TabIndex = 0;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(8, 8);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(340, 266);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 4;
            this.pictureBox.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Transparent;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.lbEinnahmenDesc);
            this.panel3.Controls.Add(this.lbResult);
            this.panel3.Controls.Add(this.lbRaten);
            this.panel3.Controls.Add(this.lbAusgaben);
            this.panel3.Controls.Add(this.lbEinkommen);
            this.panel3.Controls.Add(this.lbResultDesc);
            this.panel3.Controls.Add(this.lbRatenDesc);
            this.panel3.Controls.Add(this.lbAusgabenDesc);
            this.panel3.Location = new System.Drawing.Point(8, 278);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 88);
            this.panel3.TabIndex = 5;
            // 
            // lbEinnahmenDesc
            // 
            this.lbEinnahmenDesc.Location = new System.Drawing.Point(38, 4);
            this.lbEinnahmenDesc.Name = "lbEinnahmenDesc";
            this.lbEinnahmenDesc.Size = new System.Drawing.Size(150, 20);
            this.lbEinnahmenDesc.TabIndex = 8;
            this.lbEinnahmenDesc.Text = "Einnahmen";
            this.lbEinnahmenDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbResult
            // 
            this.lbResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResult.Location = new System.Drawing.Point(192, 64);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(102, 20);
            this.lbResult.TabIndex = 7;
            this.lbResult.Text = "0,00";
            this.lbResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbRaten
            // 
            this.lbRaten.Location = new System.Drawing.Point(192, 44);
            this.lbRaten.Name = "lbRaten";
            this.lbRaten.Size = new System.Drawing.Size(102, 20);
            this.lbRaten.TabIndex = 6;
            this.lbRaten.Text = "0,00";
            this.lbRaten.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAusgaben
            // 
            this.lbAusgaben.Location = new System.Drawing.Point(192, 24);
            this.lbAusgaben.Name = "lbAusgaben";
            this.lbAusgaben.Size = new System.Drawing.Size(102, 20);
            this.lbAusgaben.TabIndex = 5;
            this.lbAusgaben.Text = "0,00";
            this.lbAusgaben.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(192, 4);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(102, 20);
            this.lbEinkommen.TabIndex = 4;
            this.lbEinkommen.Text = "0,00";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbResultDesc
            // 
            this.lbResultDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbResultDesc.Location = new System.Drawing.Point(38, 64);
            this.lbResultDesc.Name = "lbResultDesc";
            this.lbResultDesc.Size = new System.Drawing.Size(150, 20);
            this.lbResultDesc.TabIndex = 3;
            this.lbResultDesc.Text = "Überdeckung";
            this.lbResultDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRatenDesc
            // 
            this.lbRatenDesc.Location = new System.Drawing.Point(38, 44);
            this.lbRatenDesc.Name = "lbRatenDesc";
            this.lbRatenDesc.Size = new System.Drawing.Size(150, 20);
            this.lbRatenDesc.TabIndex = 2;
            this.lbRatenDesc.Text = "Finanzierungsbelastung";
            this.lbRatenDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAusgabenDesc
            // 
            this.lbAusgabenDesc.Location = new System.Drawing.Point(38, 24);
            this.lbAusgabenDesc.Name = "lbAusgabenDesc";
            this.lbAusgabenDesc.Size = new System.Drawing.Size(150, 20);
            this.lbAusgabenDesc.TabIndex = 1;
            this.lbAusgabenDesc.Text = "Ausgaben";
            this.lbAusgabenDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb2Finance);
            this.panel1.Controls.Add(this.lbFM);
            this.panel1.Controls.Add(this.lbEm);
            this.panel1.Controls.Add(this.lbPk);
            this.panel1.Controls.Add(this.lb2FinanceDesc);
            this.panel1.Controls.Add(this.lbFmDesc);
            this.panel1.Controls.Add(this.lbEmDesc);
            this.panel1.Controls.Add(this.lbPkDesc);
            this.panel1.Location = new System.Drawing.Point(8, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(340, 88);
            this.panel1.TabIndex = 6;
            // 
            // lb2Finance
            // 
            this.lb2Finance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb2Finance.Location = new System.Drawing.Point(192, 64);
            this.lb2Finance.Name = "lb2Finance";
            this.lb2Finance.Size = new System.Drawing.Size(102, 20);
            this.lb2Finance.TabIndex = 7;
            this.lb2Finance.Text = "0,00";
            this.lb2Finance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbFM
            // 
            this.lbFM.Location = new System.Drawing.Point(192, 44);
            this.lbFM.Name = "lbFM";
            this.lbFM.Size = new System.Drawing.Size(102, 20);
            this.lbFM.TabIndex = 6;
            this.lbFM.Text = "0,00";
            this.lbFM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbEm
            // 
            this.lbEm.Location = new System.Drawing.Point(192, 24);
            this.lbEm.Name = "lbEm";
            this.lbEm.Size = new System.Drawing.Size(102, 20);
            this.lbEm.TabIndex = 5;
            this.lbEm.Text = "0,00";
            this.lbEm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPk
            // 
            this.lbPk.Location = new System.Drawing.Point(192, 4);
            this.lbPk.Name = "lbPk";
            this.lbPk.Size = new System.Drawing.Size(102, 20);
            this.lbPk.TabIndex = 4;
            this.lbPk.Text = "0,00";
            this.lbPk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb2FinanceDesc
            // 
            this.lb2FinanceDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb2FinanceDesc.Location = new System.Drawing.Point(38, 64);
            this.lb2FinanceDesc.Name = "lb2FinanceDesc";
            this.lb2FinanceDesc.Size = new System.Drawing.Size(150, 20);
            this.lb2FinanceDesc.TabIndex = 3;
            this.lb2FinanceDesc.Text = "finanzierender Betrag";
            this.lb2FinanceDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFmDesc
            // 
            this.lbFmDesc.Location = new System.Drawing.Point(38, 44);
            this.lbFmDesc.Name = "lbFmDesc";
            this.lbFmDesc.Size = new System.Drawing.Size(150, 20);
            this.lbFmDesc.TabIndex = 2;
            this.lbFmDesc.Text = "Fremdmittel";
            this.lbFmDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEmDesc
            // 
            this.lbEmDesc.Location = new System.Drawing.Point(38, 24);
            this.lbEmDesc.Name = "lbEmDesc";
            this.lbEmDesc.Size = new System.Drawing.Size(150, 20);
            this.lbEmDesc.TabIndex = 1;
            this.lbEmDesc.Text = "Eigenmittel";
            this.lbEmDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPkDesc
            // 
            this.lbPkDesc.Location = new System.Drawing.Point(38, 4);
            this.lbPkDesc.Name = "lbPkDesc";
            this.lbPkDesc.Size = new System.Drawing.Size(150, 20);
            this.lbPkDesc.TabIndex = 0;
            this.lbPkDesc.Text = "Projektkosten";
            this.lbPkDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ViewSummaryFinanzierung_vo
            // 
            this.Controls.Add(this.curvedPanel);
            this.Name = "ViewSummaryFinanzierung_vo";
            this.Size = new System.Drawing.Size(488, 476);
            this.curvedPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
