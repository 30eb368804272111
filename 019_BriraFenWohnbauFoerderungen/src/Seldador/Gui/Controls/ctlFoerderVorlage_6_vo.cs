using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Seldador.Gui.Controls
{
	public partial class ctlFoerderVorlage_6_vo : ctlBaseClass
	{
		#region Konstruktor
		public ctlFoerderVorlage_6_vo()
		{
			InitializeComponent();
		}
		#endregion
	}
}
