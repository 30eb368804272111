/*
 * Holds only the constructor of a user control whose layout, built in InitializeComponent, groups
 * household, energy, option and calculation fields; it has no logic of its own.
 */
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
	public partial class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass
	{
		#region Konstruktor
		public ctlFoerderVorlage_6_vo()
		{
			InitializeComponent();
		}
		#endregion
	}
}
