/*
 * Self-drawn buttons track hover and press state as flags, so both can hold at once (value 3).
 * Each mouse override updates State before calling the base method, so event handlers already see
 * the new state. It then invalidates to repaint.
 */
using System;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Common.UI
{
	/// <summary>
	/// Zustände einer Schaltfläche (Flags).
	/// </summary>
	[Flags]
	public enum StateButtonState
	{
		Normal = 0,
		MouseHover = 1,
		Pressed = 2
	}

	/// <summary>
	/// Basis selbst gezeichneter Schaltflächen: führt State aus den Mausereignissen nach,
	/// bevor die abgeleitete Klasse sie sieht.
	/// </summary>
	public class StateButtonBase : Control
	{
		StateButtonState state = StateButtonState.Normal;

		public StateButtonBase()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
		}

		public StateButtonState State
		{
			get { return state; }
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			state |= StateButtonState.MouseHover;
			base.OnMouseEnter(e);
			Invalidate();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Leaving clears Pressed as well, so dragging off a held button leaves it in the
			// normal state.
			state &= ~(StateButtonState.MouseHover | StateButtonState.Pressed);
			base.OnMouseLeave(e);
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button sets Pressed, but releasing any button clears it.
			if (e.Button == MouseButtons.Left) state |= StateButtonState.Pressed;
			base.OnMouseDown(e);
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			state &= ~StateButtonState.Pressed;
			base.OnMouseUp(e);
			Invalidate();
		}
	}
}
