using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Utility
{
	/// <summary>
	/// Leere Wartung für Stichtage ohne Vorgabewerte.
	/// </summary>
	public class ctlEmpty : UserControl, IViewerFoerderungWartung
	{
		/// <summary>
		/// Stichtag (ohne Vorgabewerte).
		/// </summary>
		public object Context
		{
			set { }
		}

		/// <summary>
		/// Nichts zu speichern.
		/// </summary>
		public void Commit()
		{
		}
	}
}
