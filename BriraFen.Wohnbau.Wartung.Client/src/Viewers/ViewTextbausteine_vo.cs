using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    /// <summary>
    /// Summary description for ViewTextbausteine_vo.
    /// </summary>
    public class ViewTextbausteine_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        #region Controls-Deklaration(en)

        protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlTextbaustein ctlTextbaustein;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;


        #region Constructor(s) / Class destructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public ViewTextbausteine_vo()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
        }

        #endregion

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
            this.ctlTextbaustein = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlTextbaustein();
            this.SuspendLayout();
            // 
            // ctlTextbaustein
            // 
            this.ctlTextbaustein.CurrentTyp = null;
            this.ctlTextbaustein.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTextbaustein.Location = new System.Drawing.Point(0, 0);
            this.ctlTextbaustein.Name = "ctlTextbaustein";
            this.ctlTextbaustein.Size = new System.Drawing.Size(394, 314);
            this.ctlTextbaustein.TabIndex = 0;
            // 
            // ViewTextbausteine_vo
            // 
            this.Controls.Add(this.ctlTextbaustein);
            this.Name = "ViewTextbausteine_vo";
            this.Size = new System.Drawing.Size(394, 314);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
