using BriraFen.Wohnbau.Client.Controls;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewSzenario_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        protected BriraFen.Wohnbau.Client.Controls.ctlSzenario ctlSzenario;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewSzenario_vo()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ctlSzenario = new BriraFen.Wohnbau.Client.Controls.ctlSzenario();
            this.SuspendLayout();
            // 
            // ctlSzenario
            // 
            this.ctlSzenario.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.ctlSzenario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSzenario.Location = new System.Drawing.Point(0, 0);
            this.ctlSzenario.Name = "ctlSzenario";
            this.ctlSzenario.Size = new System.Drawing.Size(510, 374);
            this.ctlSzenario.TabIndex = 0;
            // 
            // ViewSzenario_vo
            //
            this.Controls.Add(this.ctlSzenario);
            this.Name = "ViewSzenario_vo";
            this.Size = new System.Drawing.Size(510, 374);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
