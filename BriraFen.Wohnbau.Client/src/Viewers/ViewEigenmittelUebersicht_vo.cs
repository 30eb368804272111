/*
 * Shows a WohnbauListView that fills the viewer, in details view with grid lines and full-row,
 * single-item selection. This file adds no columns or rows, so derived classes fill the list
 * through the protected lv field.
 */
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewEigenmittelUebersicht_vo : ViewerBase
    {
        protected BriraFen.Wohnbau.Client.Helpers.WohnbauListView lv;

        private System.ComponentModel.Container components = null;

        #region c'tor

        public ViewEigenmittelUebersicht_vo()
        {
            InitializeComponent();
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Code, der vom Designer verwaltet wird
        /// <summary>
        /// No Size is set on the viewer here, and Fill docking replaces lv's 150 by 150.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.ForeColor = System.Drawing.Color.Black;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(0, 0);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(150, 150);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ViewEigenmittelUebersicht_vo
            // 
            this.Controls.Add(this.lv);
            this.Name = "ViewEigenmittelUebersicht_vo";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
