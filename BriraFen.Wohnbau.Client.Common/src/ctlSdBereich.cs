using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Common
{
	/// <summary>
	/// Bereich (Leiste) eines Sonstige-Darlehen/Zuschuss-Controls: nimmt Controls auf und zieht unten
	/// eine Trennlinie.
	/// </summary>
	public class ctlSdBereich : Panel
	{
		public ctlSdBereich()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
		}
	}
}
