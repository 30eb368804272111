/*
 * Designer-built base for the customer view. It creates tcKunde with the same 600 by 336 size as
 * the control and anchors it on all four edges, so it stretches with the view. The tab control
 * starts with no record and no tabs; the derived view adds the four tabs and supplies the
 * customer.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using BriraFen.Framework.UI.Controls;


	public class ViewKunde_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
        #region (Control) Member Declaraion 
        /// <summary>
        /// Protected so the derived view can add tabs, forward lifecycle calls and map the customer
        /// to tab indices.
        /// </summary>
        protected BriraFen.Framework.UI.Controls.XTabControl tcKunde;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public ViewKunde_vo()
		{
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on explicit disposal (disposing true), and
			// the base class always runs afterwards.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcKunde = new BriraFen.Framework.UI.Controls.XTabControl();
            this.SuspendLayout();
            // 
            // tcKunde
            // 
            this.tcKunde.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right;
            this.tcKunde.EditObject = null;
            this.tcKunde.ItemSize = new System.Drawing.Size(71, 18);
            this.tcKunde.Name = "tcKunde";
            this.tcKunde.SelectedIndex = 0;
            this.tcKunde.Size = new System.Drawing.Size(600, 336);
            this.tcKunde.TabIndex = 5;
            // 
            // ViewKunde_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.tcKunde});
            this.Name = "ViewKunde_vo";
            this.Size = new System.Drawing.Size(600, 336);
            this.ResumeLayout(false);

        }
        #endregion

        private void tbNachname_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void tbVorname_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void lbVorname_Click(object sender, System.EventArgs e)
		{
		
		}
	}
}
