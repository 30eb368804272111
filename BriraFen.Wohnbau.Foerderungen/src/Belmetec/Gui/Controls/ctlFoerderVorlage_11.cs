/*
 * Shows a funding template with exactly the behaviour of ctlFoerderVorlage_10; it adds no members,
 * so every load, calculation and validation step comes from that class.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_11.
	/// </summary>
	public class ctlFoerderVorlage_11 : ctlFoerderVorlage_10
	{
		#region Constructor
		public ctlFoerderVorlage_11() : base()
		{
		}
		#endregion

		
	}
}
