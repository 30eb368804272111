/*
 * Designer-built base for the account detail view. It creates tcKonto docked to fill the whole
 * control, with no record and no tabs, and sets it up between a suspend and resume of layout. The
 * derived view adds the tabs and passes records and lifecycle calls through this control.
 */
namespace BriraFen.Dallelio.Gui
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
    using BriraFen.Framework.UI.Controls;
	
	/// <summary>
	/// Summary description for ViewKonto_vo.
	/// </summary>
	public class ViewKonto_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		#region (Control) Member Declaraion 

		protected BriraFen.Framework.UI.Controls.XComboBox cboEZinssatz;
		/// <summary>
		/// Docked with Fill, so it always takes the control's full client area, whatever size the
		/// host gives; the 656 by 392 size only matters in the designer.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTabControl tcKonto;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public ViewKonto_vo()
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
            this.tcKonto = new BriraFen.Framework.UI.Controls.XTabControl();
            this.SuspendLayout();
            // 
            // tcKonto
            // 
            this.tcKonto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcKonto.EditObject = null;
            this.tcKonto.Name = "tcKonto";
            this.tcKonto.SelectedIndex = 0;
            this.tcKonto.Size = new System.Drawing.Size(656, 392);
            this.tcKonto.TabIndex = 0;
            // 
            // ViewKonto_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.tcKonto});
            this.Name = "ViewKonto_vo";
            this.Size = new System.Drawing.Size(656, 392);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
