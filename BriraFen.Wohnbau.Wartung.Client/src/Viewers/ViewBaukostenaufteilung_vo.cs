/*
 * Hosts the construction-cost allocation editor with a 4-pixel margin: 518 minus 510 leaves 4
 * pixels on each side. The editor is anchored on all four sides, so it stretches with the panel
 * while keeping that margin. Unlike the assistant panel, this one forwards no viewer calls.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	/// <summary>
	/// Zusammenfassung für ViewBaukostenaufteilung_vo.
	/// </summary>
	public class ViewBaukostenaufteilung_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		/// <summary>
		/// Protected, so subclasses can reach the editor; it starts with no edit object.
		/// </summary>
		protected BriraFen.Wohnbau.Wartung.Client.Controls.ctlBaukostenaufteilung ctlBaukostenaufteilung;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ViewBaukostenaufteilung_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and nothing is
			// disposed here; the editor goes away with the Controls collection.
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
			this.ctlBaukostenaufteilung = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlBaukostenaufteilung();
			this.SuspendLayout();
			// 
			// ctlBaukostenaufteilung
			// 
			this.ctlBaukostenaufteilung.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.ctlBaukostenaufteilung.EditObject = null;
			this.ctlBaukostenaufteilung.Location = new System.Drawing.Point(4, 4);
			this.ctlBaukostenaufteilung.Name = "ctlBaukostenaufteilung";
			this.ctlBaukostenaufteilung.Size = new System.Drawing.Size(510, 362);
			this.ctlBaukostenaufteilung.TabIndex = 0;
			// 
			// ViewBaukostenaufteilung_vo
			// 
			this.Controls.Add(this.ctlBaukostenaufteilung);
			this.Name = "ViewBaukostenaufteilung_vo";
			this.Size = new System.Drawing.Size(518, 370);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
