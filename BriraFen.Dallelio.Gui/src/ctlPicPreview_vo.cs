/*
 * Holds the designer layout for the image preview: a single picture box that fills the control,
 * with a 150 by 150 default size. The picture box is public, so the derived control can set its
 * image and size after loading the picture.
 */
namespace BriraFen.Dallelio.Gui
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for ctlPicPreview.
    /// </summary>
    public class ctlPicPreview_vo : System.Windows.Forms.UserControl
    {
        #region Controls
        public PictureBox picBox;
        #endregion

        #region Contructor
        public ctlPicPreview_vo()
        {
            InitializeComponent();
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call.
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

        #region Generated Code
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.picBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // picBox
            // 
            this.picBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picBox.Location = new System.Drawing.Point(0, 0);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(150, 150);
            this.picBox.TabIndex = 0;
            this.picBox.TabStop = false;
            // 
            // ctlPicPreview_vo
            // 
            this.Controls.Add(this.picBox);
            this.Name = "ctlPicPreview_vo";
            this.ResumeLayout(false);

        }
        #endregion


    }
}
