/*
 * An empty panel that adds no controls or logic of its own to SubsidyTemplateBase21. It only
 * creates a component container and switches to font-based scaling, so everything shown on screen
 * comes from the base.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	#region Using Directives

	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility;
	
	#endregion

	public class ctlFoerderVorlage_30_090101 : ctlFoerderVorlage_21
	{
		#region Components

		/// <summary>
		/// Created in InitializeComponent and released in Dispose, so anything later added to it is
		/// disposed with the panel.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors

		public ctlFoerderVorlage_30_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not during finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always runs, so the base template releases its resources in both cases.
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
