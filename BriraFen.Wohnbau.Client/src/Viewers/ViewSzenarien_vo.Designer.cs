using BriraFen.Wohnbau.Client.Helpers;

namespace BriraFen.Wohnbau.Client.Viewers {
    public class ViewSzenarien_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase {
        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv; 
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewSzenarien_vo() : base() {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(0, 0);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(150, 150);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;

            // ViewSzenarien_vo
            // 
            this.Controls.Add(this.lv);
            this.Name = "ViewSzenarien_vo";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
