/*
 * Owner-drawn status bar panel: the constructor turns off the panel's own painting and border, and
 * DrawPanel, called with the status bar's draw-item arguments, paints the text and a one-pixel
 * frame. Text is vertically centered by font height and horizontally placed by Alignment through
 * one shared StringFormat.
 */
namespace BriraFen.Framework.UI.Controls
{
	#region Usings
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	#endregion

	#region Docs
	/// <summary>
	/// Die Klasse XStatusBarPanel.
	/// </summary>
	#endregion
	public class XStatusBarPanel : System.Windows.Forms.StatusBarPanel
	{
		#region Locals
		StringFormat format = new StringFormat();
		#endregion  

		#region Constructors
	
		#region XStatusBarPanel()

		/// <summary>
		/// Constructor.
		/// </summary>
		public XStatusBarPanel() : base()
		{
			// With OwnerDraw, the text appears only when DrawPanel is called, for example from the
			// status bar's DrawItem handler.
			Style = StatusBarPanelStyle.OwnerDraw;
			BorderStyle = StatusBarPanelBorderStyle.None;
		}

		#endregion
	
		#endregion 

		#region Public Methods
	
		#region DrawPanel(StatusBarDrawItemEventArgs e)

		/// <summary>
		/// DrawPanel Methode
		/// </summary>
		/// <param name="e">Event args</param>
		public virtual void DrawPanel(System.Windows.Forms.StatusBarDrawItemEventArgs e)
		{
			Graphics gfx = e.Graphics;
			// Example: bounds height 22 and font height 13 give a Y offset of (22-13)/2 = 4 by
			// integer division and a height of 13. This keeps the text box exactly one line tall.
			RectangleF newBounds = new RectangleF(Convert.ToInt16(e.Bounds.X + 1), Convert.ToInt16( e.Bounds.Y + (e.Bounds.Height-e.Font.Height)/2), e.Bounds.Width - 2, (e.Bounds.Height - (e.Bounds.Height - e.Font.Height)));

			switch(Alignment)
			{
				case HorizontalAlignment.Center:
					format.Alignment = StringAlignment.Center;
					break;
				case HorizontalAlignment.Left:
					format.Alignment = StringAlignment.Near;
					break;
				case HorizontalAlignment.Right:
					format.Alignment = StringAlignment.Far;
					break;
			}

			gfx.DrawString(Text, e.Font, SystemBrushes.ControlText, newBounds, format);
			// Width-1 and Height-1 keep the right and bottom edges of the frame inside the panel's
			// bounds.
			e.Graphics.DrawRectangle(SystemPens.ControlDark, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width-1, e.Bounds.Height-1)); 
		}

		#endregion
	
		#endregion 
	}
}
