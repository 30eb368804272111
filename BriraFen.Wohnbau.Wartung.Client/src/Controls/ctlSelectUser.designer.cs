namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    partial class ctlSelectUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboKriterium = new System.Windows.Forms.ComboBox();
            this.lvBenutzer = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
            this.tbWert = new System.Windows.Forms.TextBox();
            this.pb_suche = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.SuspendLayout();
            // 
            // tbInfo
            // 
            this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInfo.Location = new System.Drawing.Point(5, 206);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ReadOnly = true;
            this.tbInfo.Size = new System.Drawing.Size(217, 62);
            this.tbInfo.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(5, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "=";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboKriterium
            // 
            this.cboKriterium.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cboKriterium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKriterium.Location = new System.Drawing.Point(5, 5);
            this.cboKriterium.Name = "cboKriterium";
            this.cboKriterium.Size = new System.Drawing.Size(217, 21);
            this.cboKriterium.TabIndex = 0;
            // 
            // lvBenutzer
            // 
            this.lvBenutzer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lvBenutzer.FullRowSelect = true;
            this.lvBenutzer.GridLines = true;
            this.lvBenutzer.HideSelection = false;
            this.lvBenutzer.Location = new System.Drawing.Point(5, 55);
            this.lvBenutzer.MultiSelect = false;
            this.lvBenutzer.Name = "lvBenutzer";
            this.lvBenutzer.Size = new System.Drawing.Size(217, 142);
            this.lvBenutzer.TabIndex = 4;
            this.lvBenutzer.UseCompatibleStateImageBehavior = false;
            this.lvBenutzer.View = System.Windows.Forms.View.Details;
            // 
            // tbWert
            // 
            this.tbWert.Location = new System.Drawing.Point(29, 31);
            this.tbWert.MaxLength = 50;
            this.tbWert.Name = "tbWert";
            this.tbWert.Size = new System.Drawing.Size(122, 20);
            this.tbWert.TabIndex = 2;
            // 
            // pb_suche
            // 
            this.pb_suche.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_suche.Location = new System.Drawing.Point(157, 32);
            this.pb_suche.Name = "pb_suche";
            this.pb_suche.Size = new System.Drawing.Size(63, 20);
            this.pb_suche.TabIndex = 3;
            this.pb_suche.Text = "Suchen";
            this.pb_suche.UseVisualStyleBackColor = true;
            // 
            // ctlSelectUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pb_suche);
            this.Controls.Add(this.tbWert);
            this.Controls.Add(this.lvBenutzer);
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboKriterium);
            this.Name = "ctlSelectUser";
            this.Size = new System.Drawing.Size(225, 273);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.TextBox tbInfo;
        private System.Windows.Forms.Label label2;
        protected System.Windows.Forms.ComboBox cboKriterium;
        public BriraFen.Wohnbau.Utility.Windows.Gui.XListView lvBenutzer;
        private System.Windows.Forms.TextBox tbWert;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_suche;


    }
}
