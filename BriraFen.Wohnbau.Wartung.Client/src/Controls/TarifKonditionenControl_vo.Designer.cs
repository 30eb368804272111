namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    partial class TarifKonditionenControl_vo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv = new BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView();
            this.lbTitle = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(0, 23);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(250, 201);
            this.lv.TabIndex = 3;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // lbTitle
            // 
            this.lbTitle.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lbTitle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.ForeColor = System.Drawing.SystemColors.Window;
            this.lbTitle.Location = new System.Drawing.Point(0, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(250, 23);
            this.lbTitle.TabIndex = 2;
            this.lbTitle.Text = "  Konditionen";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TarifKonditionenControl_vo
            // 
            this.Controls.Add(this.lv);
            this.Controls.Add(this.lbTitle);
            this.Name = "TarifKonditionenControl_vo";
            this.Size = new System.Drawing.Size(250, 224);
            this.ResumeLayout(false);

        }
        #endregion

        protected BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView lv;
        protected System.Windows.Forms.Label lbTitle;
    }
}
