/*
 * Lists cost-assistant entries in a maintenance list view that fills the panel. The view uses the
 * details layout with grid lines and whole-row selection.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Zusammenfassung für ViewBkAssistent_vo.
	/// </summary>
	public class ViewBkAssistent_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		/// <summary>
		/// Protected, so subclasses can add columns and items; its 150x150 designer size is
		/// replaced by the panel's size once Fill docking applies.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView lv;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewBkAssistent_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned, so only base.Dispose runs here.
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
			this.lv = new BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Location = new System.Drawing.Point(0, 0);
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(150, 150);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// ViewBkAssistent_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "ViewBkAssistent_vo";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
