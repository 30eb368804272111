/*
 * Draws a pane's caption bar: a vertical colour gradient with the caption text on top. It has two
 * colour sets and picks one by whether the parent holds the focus. Every appearance setter stores
 * its value and invalidates, so the next OnPaint draws with it. Once the control has a parent, it
 * listens to the parent's Enter and Leave events and repaints on each, so the bar switches between
 * the active and inactive colours as focus moves.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Text;
	using System.Windows.Forms;

	/// <summary>
	/// Titelleiste eines Bereichs: Caption auf einem senkrechten Farbverlauf. Solange der Bereich
	/// (Parent) den Fokus hat und AllowActive gesetzt ist, gelten die Active-Farben, sonst die
	/// Inactive-Farben.
	/// </summary>
	public class PaneCaption : Control
	{
		#region Members
		/// <summary>
		/// Left inset of the caption text, in pixels.
		/// </summary>
		private const int TextOffset = 4;

		private string caption = String.Empty;
		private bool allowActive = true;
		private bool antiAlias = true;
		private Color activeTextColor = Color.Black;
		private Color inactiveTextColor = Color.White;
		private Color activeGradientLowColor = Color.FromArgb(255, 165, 78);
		private Color activeGradientHighColor = Color.FromArgb(255, 225, 155);
		private Color inactiveGradientLowColor = Color.FromArgb(3, 55, 145);
		private Color inactiveGradientHighColor = Color.FromArgb(90, 135, 215);
		#endregion

		public PaneCaption()
		{
			// OnPaint draws the whole bar into an off-screen buffer, and ResizeRedraw repaints on
			// every resize so the gradient always spans the current size.
			SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw
				| ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
		}

		#region Properties
		[Category("Appearance"), Description("Text der Titelleiste."), DefaultValue("")]
		public string Caption
		{
			get { return caption; }
			set { caption = value; Invalidate(); }
		}

		[Category("Behavior"), DefaultValue(true)]
		public bool AllowActive
		{
			get { return allowActive; }
			set { allowActive = value; Invalidate(); }
		}

		[Category("Appearance"), DefaultValue(true)]
		public bool AntiAlias
		{
			get { return antiAlias; }
			set { antiAlias = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color ActiveTextColor
		{
			get { return activeTextColor; }
			set { activeTextColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color InactiveTextColor
		{
			get { return inactiveTextColor; }
			set { inactiveTextColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color ActiveGradientLowColor
		{
			get { return activeGradientLowColor; }
			set { activeGradientLowColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color ActiveGradientHighColor
		{
			get { return activeGradientHighColor; }
			set { activeGradientHighColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color InactiveGradientLowColor
		{
			get { return inactiveGradientLowColor; }
			set { inactiveGradientLowColor = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color InactiveGradientHighColor
		{
			get { return inactiveGradientHighColor; }
			set { inactiveGradientHighColor = value; Invalidate(); }
		}

		private bool IsActive
		{
			// True only when AllowActive is set, a parent exists, and the parent or one of its
			// children has the focus. A caption without a parent is drawn inactive.
			get { return allowActive && Parent != null && Parent.ContainsFocus; }
		}
		#endregion

		#region Zeichnen
		protected override void OnPaint(PaintEventArgs e)
		{
			// bei minimiertem Fenster nichts zeichnen (GDI+ verträgt keine leeren Flächen)
			if (Width > 0 && Height > 0)
			{
				bool active = IsActive;
				// The high colour is the brush's start colour, so it sits at the top and fades
				// into the low colour at the bottom.
				using (LinearGradientBrush brush = new LinearGradientBrush(DisplayRectangle,
					active ? activeGradientHighColor : inactiveGradientHighColor,
					active ? activeGradientLowColor : inactiveGradientLowColor,
					LinearGradientMode.Vertical))
				{
					e.Graphics.FillRectangle(brush, DisplayRectangle);
				}
				using (SolidBrush textBrush = new SolidBrush(active ? activeTextColor : inactiveTextColor))
				{
					e.Graphics.TextRenderingHint = antiAlias ? TextRenderingHint.AntiAlias : TextRenderingHint.SystemDefault;
					// The text is centred vertically from the font height. For example, a 20 pixel
					// bar with a 13 pixel font gives y = (20 - 13) / 2 = 3 in integer division.
					e.Graphics.DrawString(caption, Font, textBrush, TextOffset, (Height - Font.Height) / 2);
				}
			}
			base.OnPaint(e);
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (Parent != null)
			{
				// Enter and Leave fire when focus moves into or out of the parent, which is when
				// IsActive can change.
				Parent.Enter += new EventHandler(Parent_FocusChanged);
				Parent.Leave += new EventHandler(Parent_FocusChanged);
			}
		}

		private void Parent_FocusChanged(object sender, EventArgs e)
		{
			Invalidate();
		}
		#endregion
	}
}
