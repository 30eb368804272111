/*
 * User control whose constructor builds a group of income, floor-area and household-size fields.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public partial class ctlFoerderStichtag_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		public ctlFoerderStichtag_1_vo()
		{
			InitializeComponent();
		}
	}
}
