namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    partial class ctlKreditAssistenten
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.gb = new System.Windows.Forms.GroupBox();
            this.cboKreditArt = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbAssistenten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lv = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
            this.gb.SuspendLayout();
            this.gbAssistenten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gb.Controls.Add(this.cboKreditArt);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(409, 44);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            this.gb.Text = "Kreditart";
            // 
            // cboKreditArt
            // 
            this.cboKreditArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKreditArt.FormattingEnabled = true;
            this.cboKreditArt.Location = new System.Drawing.Point(6, 17);
            this.cboKreditArt.Name = "cboKreditArt";
            this.cboKreditArt.Size = new System.Drawing.Size(304, 21);
            this.cboKreditArt.TabIndex = 1;
            // 
            // gbAssistenten
            // 
            this.gbAssistenten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAssistenten.Controls.Add(this.lv);
            this.gbAssistenten.Location = new System.Drawing.Point(2, 52);
            this.gbAssistenten.Name = "gbAssistenten";
            this.gbAssistenten.Size = new System.Drawing.Size(408, 315);
            this.gbAssistenten.TabIndex = 1;
            this.gbAssistenten.TabStop = false;
            this.gbAssistenten.Text = "Assistenten";
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(3, 16);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(402, 296);
            this.lv.TabIndex = 0;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ctlKreditAssistenten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAssistenten);
            this.Controls.Add(this.gb);
            this.Name = "ctlKreditAssistenten";
            this.Size = new System.Drawing.Size(412, 370);
            this.gb.ResumeLayout(false);
            this.gbAssistenten.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKreditArt;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbAssistenten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XListView lv;
    }
}
