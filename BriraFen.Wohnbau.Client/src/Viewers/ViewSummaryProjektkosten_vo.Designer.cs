using BriraFen.Wohnbau.Client.Common.UI;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewSummaryProjektkosten_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        public ViewSummaryProjektkosten_vo()
        {
            InitializeComponent();
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt dieser Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.curvedPanel = new CurvedPanel();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb2Finance = new System.Windows.Forms.Label();
            this.lbFM = new System.Windows.Forms.Label();
            this.lbEm = new System.Windows.Forms.Label();
            this.lbPk = new System.Windows.Forms.Label();
            this.lb2FinanceDesc = new System.Windows.Forms.Label();
            this.lbFmDesc = new System.Windows.Forms.Label();
            this.lbEmDesc = new System.Windows.Forms.Label();
            this.lbPkDesc = new System.Windows.Forms.Label();
            this.lbHeader = new System.Windows.Forms.Label();
            this.curvedPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // curvedPanel
            // 
            this.curvedPanel.AddToFormRegion = true;
            this.curvedPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right);
            this.curvedPanel.BackColor = System.Drawing.Color.Transparent;
            this.curvedPanel.BottomMargin = 0;
            this.curvedPanel.Controls.Add(this.pictureBox);
            this.curvedPanel.Controls.Add(this.panel3);
            this.curvedPanel.FillColor = System.Drawing.SystemColors.Window;
            this.curvedPanel.FillTransparency = 1D;
            this.curvedPanel.LeftMargin = 0;
            this.curvedPanel.LineThickness = 2;
            this.curvedPanel.Location = new System.Drawing.Point(2, 2);
            this.curvedPanel.LowerLeftCornerRadius = 1;
            this.curvedPanel.LowerRightCornerRadius = 1;
            this.curvedPanel.Name = "curvedPanel";
            this.curvedPanel.RightMargin = 0;
            this.curvedPanel.Size = new System.Drawing.Size(364, 378);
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
            this.panel3.Controls.Add(this.lb2Finance);
            this.panel3.Controls.Add(this.lbFM);
            this.panel3.Controls.Add(this.lbEm);
            this.panel3.Controls.Add(this.lbPk);
            this.panel3.Controls.Add(this.lb2FinanceDesc);
            this.panel3.Controls.Add(this.lbFmDesc);
            this.panel3.Controls.Add(this.lbEmDesc);
            this.panel3.Controls.Add(this.lbPkDesc);
            this.panel3.Location = new System.Drawing.Point(12, 282);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(340, 88);
            this.panel3.TabIndex = 2;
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
            // lbHeader
            // 
            this.lbHeader.Location = new System.Drawing.Point(0, 0);
            this.lbHeader.Name = "lbHeader";
            this.lbHeader.TabIndex = 0;
            // 
            // ViewSummaryProjektkosten_vo
            //
            this.Controls.Add(this.curvedPanel);
            this.Name = "ViewSummaryProjektkosten_vo";
            this.Size = new System.Drawing.Size(370, 384);
            this.curvedPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CurvedPanel curvedPanel;
        protected System.Windows.Forms.Panel panel3;
        protected System.Windows.Forms.Label lb2Finance;
        protected System.Windows.Forms.Label lbFM;
        protected System.Windows.Forms.Label lbEm;
        protected System.Windows.Forms.Label lbPk;
        protected System.Windows.Forms.Label lb2FinanceDesc;
        protected System.Windows.Forms.Label lbFmDesc;
        protected System.Windows.Forms.Label lbEmDesc;
        private System.Windows.Forms.Label lbPkDesc;
        protected System.Windows.Forms.PictureBox pictureBox;
        protected System.Windows.Forms.Label lbHeader;
    }
}
