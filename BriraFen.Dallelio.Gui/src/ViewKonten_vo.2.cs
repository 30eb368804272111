/*
 * Designer-built base for the account list view. It creates tcKonten at the top-left corner with
 * the same 504 by 304 size as the control, anchored on all four edges so it stretches when the
 * view is resized. The tab control starts with no record and no tabs; the derived view fills both.
 */
namespace BriraFen.Dallelio.Gui
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BriraFen.Framework.UI.Controls;

    /// <summary>
    /// Summary description for ViewKonten_vo.
    /// </summary>
	public class ViewKonten_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		#region (Control) Member Declaraion 

		protected BriraFen.Framework.UI.Controls.XComboBox cboEZinssatz;
		/// <summary>
		/// Protected so the derived view can add its tab and forward lifecycle calls and records to
		/// it.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTabControl tcKonten;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		public ViewKonten_vo()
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
            this.tcKonten = new BriraFen.Framework.UI.Controls.XTabControl();
            this.SuspendLayout();
            // 
            // tcKonten
            // 
            this.tcKonten.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.tcKonten.EditObject = null;
            this.tcKonten.Location = new System.Drawing.Point(0, 0);
            this.tcKonten.Name = "tcKonten";
            this.tcKonten.SelectedIndex = 0;
            this.tcKonten.Size = new System.Drawing.Size(504, 304);
            this.tcKonten.TabIndex = 1;
            // 
            // ViewKonten_vo
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tcKonten});
            this.Name = "ViewKonten_vo";
            this.Size = new System.Drawing.Size(504, 304);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
