using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    /// <summary>
    /// Summary description for ViewVorhabenListe_vo.
    /// </summary>
    public class ViewVorhabenListe_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
    {
        #region Controls-Deklaration

        protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlVorhabenliste ctlVorhabenliste;

        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Constructor(s) / Class destructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public ViewVorhabenListe_vo()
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
            this.ctlVorhabenliste = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlVorhabenliste();
            this.SuspendLayout();
            // 
            // ctlVorhabenliste
            // 
            this.ctlVorhabenliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlVorhabenliste.Location = new System.Drawing.Point(0, 0);
            this.ctlVorhabenliste.Name = "ctlVorhabenliste";
            this.ctlVorhabenliste.TabIndex = 0;
            // 
            // ViewVorhabenListe_vo
            // 
            this.Controls.Add(this.ctlVorhabenliste);
            this.Name = "ViewVorhabenListe_vo";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
