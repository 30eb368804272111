/*
 * Builds the same rounded summary layout with only the income panel: income, expenses, financing
 * load and surplus, with amounts starting at "0,00". The picture box sits at (12,12) and the panel
 * at y=284, just below the picture's starting height (12+266+6).
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewSummaryHaushaltsbudget_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        private BriraFen.Wohnbau.Client.Common.UI.CurvedPanel curvedPanel;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.PictureBox pictureBox;
        protected System.Windows.Forms.Label lbResult;
        protected System.Windows.Forms.Label lbRaten;
        protected System.Windows.Forms.Label lbAusgaben;
        protected System.Windows.Forms.Label lbEinkommen;
        protected System.Windows.Forms.Label lbResultDesc;
        protected System.Windows.Forms.Label lbRatenDesc;
        protected System.Windows.Forms.Label lbAusgabenDesc;
        private System.Windows.Forms.Label lbEinkommenDesc;
        protected System.Windows.Forms.Label lbEinnahmenDesc;
        protected System.Windows.Forms.Label lbHeader;

        public ViewSummaryHaushaltsbudget_vo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The curved panel is placed at (2,2) and is 4 px smaller than the 370×392 view, leaving a
        /// 2 px edge on each side; its anchors let it grow with the view.
        /// </summary>
        private void InitializeComponent()
        {
            this.curvedPanel = new BriraFen.Wohnbau.Client.Common.UI.CurvedPanel();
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
            this.lbEinkommenDesc = new System.Windows.Forms.Label();
            this.lbHeader = new System.Windows.Forms.Label();
            this.curvedPanel.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.curvedPanel.Controls.Add(this.pictureBox);
            this.curvedPanel.Controls.Add(this.panel3);
            this.curvedPanel.FillColor = System.Drawing.SystemColors.Window;
            this.curvedPanel.FillTransparency = 1;
            this.curvedPanel.LeftMargin = 0;
            this.curvedPanel.LineThickness = 2;
            this.curvedPanel.Location = new System.Drawing.Point(2, 2);
            this.curvedPanel.LowerLeftCornerRadius = 1;
            this.curvedPanel.LowerRightCornerRadius = 1;
            this.curvedPanel.Name = "curvedPanel";
            this.curvedPanel.RightMargin = 0;
            this.curvedPanel.Size = new System.Drawing.Size(366, 388);
            this.curvedPanel.TabIndex = 3;
            this.curvedPanel.TopMargin = 0;
            this.curvedPanel.UpperLeftCornerRadius = 1;
            this.curvedPanel.UpperRightCornerRadius = 26;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(12, 12);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(340, 266);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 3;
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
            this.panel3.Location = new System.Drawing.Point(12, 284);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 88);
            this.panel3.TabIndex = 2;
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
            // ViewSummaryHaushaltsbudget_vo
            // 
            this.Controls.Add(this.curvedPanel);
            this.Name = "ViewSummaryHaushaltsbudget_vo";
            this.Size = new System.Drawing.Size(370, 392);
            this.curvedPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
