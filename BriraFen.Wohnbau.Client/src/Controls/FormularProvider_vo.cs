/*
 * Supplies a base control for form field providers: a left panel, a splitter and a right panel
 * that fills the rest, all protected so that subclasses can fill them. The panel docked Fill is
 * added first, which puts it at the front of the z-order. It is therefore laid out last and takes
 * the space that the left-docked panel and the splitter leave over.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for FormularProvider_vo.
	/// </summary>
	public class FormularProvider_vo : ctlBaseClass
	{
		#region SelfMade Components

		protected Panel panelRight;
		protected Panel panelLeft;
		/// <summary>
		/// No Dock is set here, so the Splitter keeps its default Left docking and resizes
		/// panelLeft, the control docked just before it.
		/// </summary>
		protected Splitter splitter;
		
		#endregion
		
        #region Konstruktor

        public FormularProvider_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

        #endregion

        #region Private Felder

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #endregion

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Bereinigung der verwendeten Ressourcen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only disposes the designer's components container; the child controls are released
            // by the base class's control disposal.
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
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelRight = new System.Windows.Forms.Panel();
            this.splitter = new System.Windows.Forms.Splitter();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelRight
            // 
            this.panelRight.AutoScroll = true;
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(237, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(235, 230);
            this.panelRight.TabIndex = 5;
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.splitter.Location = new System.Drawing.Point(232, 0);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(5, 230);
            this.splitter.TabIndex = 4;
            this.splitter.TabStop = false;
            // 
            // panelLeft
            // 
            this.panelLeft.AutoScroll = true;
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(232, 230);
            this.panelLeft.TabIndex = 3;
            // 
            // FormularProvider_vo
            // 
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter);
            this.Controls.Add(this.panelLeft);
            this.Name = "FormularProvider_vo";
            this.Size = new System.Drawing.Size(472, 230);
            this.ResumeLayout(false);

        }

        #endregion

        //Ende Designer
    }
}
