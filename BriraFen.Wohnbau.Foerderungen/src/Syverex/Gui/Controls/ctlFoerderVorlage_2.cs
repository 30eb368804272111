/*
 * Reuses ctlFoerderVorlage_1_vo unchanged; the constructor only runs the base constructor.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public class ctlFoerderVorlage_2 : ctlFoerderVorlage_1_vo
	{
		public ctlFoerderVorlage_2()
			: base()
		{
		}
	}
}
