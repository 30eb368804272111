namespace BriraFen.Wohnbau.Client.Controls
{
    using BriraFen.Wohnbau.Client.Common.Controls;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class ctlVorspann_vo : ctlBaseClass
    {
        private System.ComponentModel.Container components = null;

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.ctlEditor = new BriraFen.Wohnbau.Client.Controls.ctlEditor();
            this.SuspendLayout();
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point(0, 0);
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.TabIndex = 0;
            // 
            // ctlVorspann_vo
            // 
            this.Controls.Add(this.ctlEditor);
            this.Name = "ctlVorspann_vo";
            this.ResumeLayout(false);

        }

        #endregion

        protected BriraFen.Wohnbau.Client.Controls.ctlEditor ctlEditor;
    }
}
