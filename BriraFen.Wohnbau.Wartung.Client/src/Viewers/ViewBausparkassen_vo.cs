/*
 * Hosts the building-society maintenance control, filled across the whole panel so it resizes with
 * it. The panel itself forwards no viewer calls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Wartung.Client.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Wartung der Bausparkassen.
	/// </summary>
	public class ViewBausparkassen_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		/// <summary>
		/// Protected, so subclasses can reach the control; it is created once in
		/// InitializeComponent and kept for the panel's lifetime.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Controls.BausparkassenControl bausparkassen;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewBausparkassen_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned and stays null, so only the base disposal runs, and
			// that also disposes the child controls.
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
			this.bausparkassen = new BriraFen.Wohnbau.Wartung.Client.Controls.BausparkassenControl();
			this.SuspendLayout();
			// 
			// bausparkassen
			// 
			this.bausparkassen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.bausparkassen.Location = new System.Drawing.Point(0, 0);
			this.bausparkassen.Name = "bausparkassen";
			this.bausparkassen.Size = new System.Drawing.Size(418, 328);
			this.bausparkassen.TabIndex = 0;
			// 
			// ViewBausparkassen_vo
			// 
			this.Controls.Add(this.bausparkassen);
			this.Name = "ViewBausparkassen_vo";
			this.Size = new System.Drawing.Size(418, 328);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
