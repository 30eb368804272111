/*
 * An empty panel that adds no controls or logic of its own to SubsidyTemplateBase20. It only
 * creates a component container and switches to font-based scaling, so the layout and behaviour
 * all come from the base.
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

	public class ctlFoerderVorlage_29_090101 : ctlFoerderVorlage_20
	{
		#region Components

		/// <summary>
		/// Filled by InitializeComponent and emptied in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion

		#region Constructors

		/// <summary>
		/// InitializeComponent must run before the panel is shown so the container exists.
		/// </summary>
		public ctlFoerderVorlage_29_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Dispose

		protected override void Dispose(bool disposing)
		{
			// Skipped during finalization, when managed components must not be touched.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Always called so the base template also cleans up.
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
