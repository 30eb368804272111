using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui{
	public class XTabControl : System.Windows.Forms.TabControl
	{
		private System.ComponentModel.Container components = null;

		public XTabControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		// Clean up any resources being used.
		protected override void Dispose(bool disposing)
		{
			if( disposing )
				if (components != null)
					components.Dispose();

			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
