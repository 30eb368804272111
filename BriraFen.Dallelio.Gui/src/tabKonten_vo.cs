/*
 * Lays out the account tab's controls: a details list view with grid lines and full-row selection
 * that stretches with the control, and a right-aligned totals label anchored bottom-left beneath
 * it.
 */
using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;


namespace BriraFen.Dallelio.Gui
{
    public class tabKonten_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
    {
        /// <summary>
        /// Protected so tabKonten can fill the list and label.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XListView lvKonten;
        protected System.Windows.Forms.Label lbObligo;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// 
        /// </summary>
        public tabKonten_vo()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, then defers to
        /// the base class.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lvKonten = new BriraFen.Framework.UI.Controls.XListView();
            this.lbObligo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lvKonten
            // 
            this.lvKonten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.lvKonten.FullRowSelect = true;
            this.lvKonten.GridLines = true;
            this.lvKonten.Location = new System.Drawing.Point(8, 8);
            this.lvKonten.Name = "lvKonten";
            this.lvKonten.Size = new System.Drawing.Size(544, 312);
            this.lvKonten.TabIndex = 0;
            this.lvKonten.View = System.Windows.Forms.View.Details;
            // 
            // lbObligo
            // 
            this.lbObligo.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.lbObligo.Location = new System.Drawing.Point(8, 328);
            this.lbObligo.Name = "lbObligo";
            this.lbObligo.Size = new System.Drawing.Size(544, 16);
            this.lbObligo.TabIndex = 1;
            this.lbObligo.Text = "[]";
            this.lbObligo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabKonten_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbObligo,
																		  this.lvKonten});
            this.Name = "tabKonten_vo";
            this.Size = new System.Drawing.Size(560, 352);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
