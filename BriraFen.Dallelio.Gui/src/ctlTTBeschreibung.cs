/*
 * An empty user control. Its designer setup only creates the component container, and Dispose
 * releases that container when disposing is true. It has no child controls and no behaviour of its
 * own.
 */
using BriraFen.Dallelio.Gui.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Dallelio.Gui 
{
	public class ctlTTBeschreibung : UserControlBaseClass
	{
		private System.ComponentModel.Container components = null;

		public ctlTTBeschreibung()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
