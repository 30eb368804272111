namespace BriraFen.Wohnbau.Client.Controls
{
    partial class ctlBaukostenassistentSelect_vo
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvAssistententen = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.lbBaukostenassistent = new System.Windows.Forms.Label();
            this.lbSelection = new System.Windows.Forms.Label();
            this.panlePic = new System.Windows.Forms.Panel();
            this.pic = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panlePic.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvAssistententen
            // 
            this.lvAssistententen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAssistententen.FullRowSelect = true;
            this.lvAssistententen.GridLines = true;
            this.lvAssistententen.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAssistententen.Location = new System.Drawing.Point(148, 46);
            this.lvAssistententen.MultiSelect = false;
            this.lvAssistententen.Name = "lvAssistententen";
            this.lvAssistententen.Scrollable = false;
            this.lvAssistententen.Size = new System.Drawing.Size(336, 282);
            this.lvAssistententen.TabIndex = 0;
            this.lvAssistententen.View = System.Windows.Forms.View.Details;
            // 
            // lbBaukostenassistent
            // 
            this.lbBaukostenassistent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbBaukostenassistent.Location = new System.Drawing.Point(154, 4);
            this.lbBaukostenassistent.Name = "lbBaukostenassistent";
            this.lbBaukostenassistent.Size = new System.Drawing.Size(318, 22);
            this.lbBaukostenassistent.TabIndex = 1;
            this.lbBaukostenassistent.Text = "Errichtungskosten";
            // 
            // lbSelection
            // 
            this.lbSelection.Location = new System.Drawing.Point(166, 26);
            this.lbSelection.Name = "lbSelection";
            this.lbSelection.Size = new System.Drawing.Size(214, 20);
            this.lbSelection.TabIndex = 2;
            this.lbSelection.Text = "Bitte wählen sie einen Assistenten aus.";
            // 
            // panlePic
            // 
            this.panlePic.BackColor = System.Drawing.SystemColors.Control;
            this.panlePic.Controls.Add(this.pic);
            this.panlePic.Dock = System.Windows.Forms.DockStyle.Left;
            this.panlePic.Location = new System.Drawing.Point(0, 0);
            this.panlePic.Name = "panlePic";
            this.panlePic.Size = new System.Drawing.Size(148, 328);
            this.panlePic.TabIndex = 3;
            // 
            // pic
            // 
            this.pic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic.Location = new System.Drawing.Point(0, 0);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(148, 328);
            this.pic.TabIndex = 5;
            this.pic.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(148, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(3, 328);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // ctlBaukostenassistentSelect_vo
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panlePic);
            this.Controls.Add(this.lbSelection);
            this.Controls.Add(this.lbBaukostenassistent);
            this.Controls.Add(this.lvAssistententen);
            this.Name = "ctlBaukostenassistentSelect_vo";
            this.Size = new System.Drawing.Size(484, 328);
            this.panlePic.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label lbBaukostenassistent;
        protected System.Windows.Forms.Label lbSelection;

        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lvAssistententen;

        private System.Windows.Forms.Panel panlePic;
        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.PictureBox pic;

    }
}
