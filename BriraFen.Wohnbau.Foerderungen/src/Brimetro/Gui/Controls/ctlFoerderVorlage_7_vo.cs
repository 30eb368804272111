/*
 * A user control deriving from ctlBaseClass whose only own code is a constructor that builds its
 * child controls.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Zusammenfassende Summary for ctlFoerderVorlage_7_vo.
	/// </summary>
	public partial class ctlFoerderVorlage_7_vo : ctlBaseClass
    {
          
		public ctlFoerderVorlage_7_vo()
		{
			// Until this call runs, the protected text box, combo box and picture box fields are
			// null.
			InitializeComponent();           
		}

    }
}
