/*
 * User control that only builds its designer-defined field group on construction.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	public partial class ctlFoerderVorlage_16_vo : System.Windows.Forms.UserControl
	{
		public ctlFoerderVorlage_16_vo()
		{
			// Designer fields stay null until this call creates them.
			InitializeComponent();
		}
	}
}
