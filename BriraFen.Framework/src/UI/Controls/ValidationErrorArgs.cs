/*
 * Declares the delegate types for validation-error and special-key events, and the event data for
 * a rejected entry. XNumericTextBox fills that data with the text as it would read with the entry
 * inserted and the position where the entry would go.
 */
using System;

namespace BriraFen.Framework.UI.Controls
{
	public delegate void ValidationErrorEventHandler(object sender, ValidationErrorArgs e);

	public delegate void SpecialKeyEventHandler(object sender, SpecialKeyEventArgs e);

	/// <summary>
	/// Ungueltige Eingabe eines XNumericTextBox: der abgelehnte Text und die Stelle.
	/// </summary>
	public class ValidationErrorArgs : EventArgs
	{
		private string invalidText;
		private int startPosition;

		public ValidationErrorArgs(string invalidText, int startPosition)
		{
			this.invalidText = invalidText;
			this.startPosition = startPosition;
		}

		public string InvalidText
		{
			get { return this.invalidText; }
		}

		public int StartPosition
		{
			get { return this.startPosition; }
		}
	}
}
