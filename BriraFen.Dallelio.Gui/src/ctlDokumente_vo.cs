/*
 * Holds the designer layout for the document list: a group box that fills the control and holds a
 * list view in details mode. The list view allows one selected row at a time and selects the whole
 * row. The list view is protected, so the derived control adds the columns, items and context
 * menu.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
    using BriraFen.Dallelio.Gui.Core;

    public class ctlDokumente_vo : UserControlBaseClass
    {
        #region Controls
        private System.Windows.Forms.GroupBox gbDokumente;
        protected System.Windows.Forms.ListView lv;
        #endregion

        #region Contructor
        public ctlDokumente_vo()
        {
            InitializeComponent();
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Generated Code
        private System.ComponentModel.Container components = null;

        private void InitializeComponent()
        {
            this.gbDokumente = new System.Windows.Forms.GroupBox();
            this.lv = new System.Windows.Forms.ListView();
            this.gbDokumente.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDokumente
            // 
            this.gbDokumente.Controls.Add(this.lv);
            this.gbDokumente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDokumente.Location = new System.Drawing.Point(0, 0);
            this.gbDokumente.Name = "gbDokumente";
            this.gbDokumente.Size = new System.Drawing.Size(354, 336);
            this.gbDokumente.TabIndex = 0;
            this.gbDokumente.TabStop = false;
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(3, 16);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(348, 317);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ctlDokumente_vo
            // 
            this.Controls.Add(this.gbDokumente);
            this.Name = "ctlDokumente_vo";
            this.Size = new System.Drawing.Size(354, 336);
            this.gbDokumente.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

		
	}
}
