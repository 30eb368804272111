/*
 * Derives a panel from ctlFoerderVorlage_8 that adds no controls. It adds only a typed accessor
 * that casts the inherited FoerderVorlage to FoerderVorlage_15, plus a component container that is
 * created at construction and released on disposal.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common;
	using BriraFen.Wohnbau.Client.Common.Controls;
	using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll;
	using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;


	public class ctlFoerderVorlage_15_090101 : ctlFoerderVorlage_8
	{
		private System.ComponentModel.IContainer components;

	#region Constructor, Initialisierung, Dispose
		public ctlFoerderVorlage_15_090101()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Gets the associated FoerderVorlage_15 instance.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_15 Vorlage
		{
			get
			{
				// Returns null when FoerderVorlage is null or holds another template type, so
				// callers must check the result before use.
				return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen.FoerderVorlage_15;
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Font-based scaling makes the inherited layout resize with the system font.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
	#endregion Constructor, Initialisierung, Dispose
	}
}
