/*
 * Designer layout with no child controls, sized 236 by 32 pixels to match the panel in
 * ctlSearch_vo, which it fills when an operator needs no input. components is never assigned, so
 * Dispose goes straight to the base class.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlEmpty.
	/// </summary>
	public class ctlEmpty_vo : UserControlBaseClass
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlEmpty_vo()
		{
			InitializeComponent();
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// ctlEmpty_vo
			// 
			this.Name = "ctlEmpty_vo";
			this.Size = new System.Drawing.Size(236, 32);

		}
		#endregion
	}
}
