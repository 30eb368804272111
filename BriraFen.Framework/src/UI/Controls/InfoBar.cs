/*
 * Paints a header strip entirely by hand: a solid or linear-gradient background, an optional image
 * anchored to a side or corner, a title line with a second line below it, and a border. Every
 * appearance setter calls Invalidate, and OnPaint reads the fields afresh on each repaint. Where
 * the image lands decides which side of the text area is narrowed, so both text rectangles depend
 * on the image's size and placement.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BriraFen.Framework.UI.Controls
{
	/// <summary>
	/// Hintergrund der InfoBar: einfarbig, Verlauf nach GradientMode oder waagrechter Verlauf.
	/// </summary>
	public enum BackStyle
	{
		Solid,
		/// <summary>
		/// Gradient takes its direction from GradientMode, while Horizontal and Vertical force that
		/// direction and ignore GradientMode.
		/// </summary>
		Gradient,
		Horizontal,
		Vertical
	}

	/// <summary>
	/// Lage des Bildes in der InfoBar.
	/// </summary>
	public enum ImageAlignment
	{
		Left,
		Right,
		/// <summary>
		/// TopLeft has no case of its own in OnPaint, so the image sits at the raw offsets.
		/// </summary>
		TopLeft,
		TopRight,
		LeftBottom,
		RightBottom
	}

	/// <summary>
	/// Kopfleiste mit Titel (Text1, fett), Untertitel (Text2), Bild und Verlaufshintergrund.
	/// </summary>
	public class InfoBar : Control
	{
		private string text1 = string.Empty;
		private string text2 = string.Empty;
		private Image image = null;
		private ImageAlignment imageAlign = ImageAlignment.Left;
		private int imageOffsetX = 2;
		private int imageOffsetY = 2;
		private BackStyle backStyle = BackStyle.Solid;
		private Color gradientStartColor = Color.White;
		private Color gradientEndColor = Color.White;
		private LinearGradientMode gradientMode = LinearGradientMode.Horizontal;
		private Border3DSide borderSide = Border3DSide.All;
		private Border3DStyle borderStyle = Border3DStyle.Flat;
		private Font text1Font = null;
		private Font text2Font = null;
		private Color text1ForeColor = SystemColors.ControlText;
		private Color text2ForeColor = SystemColors.ControlText;
		private int text1OffsetX = 0;
		private int text1OffsetY = 0;
		private int text2OffsetX = 0;
		private int text2OffsetY = 0;

		public InfoBar()
		{
			// UserPaint with AllPaintingInWmPaint leaves all drawing, background included, to
			// OnPaint. Double buffering avoids flicker, and ResizeRedraw repaints on resize
			// because every position depends on the client size.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
		}

		#region Properties
		public string Text1 { get { return text1; } set { text1 = value; this.Invalidate(); } }
		public string Text2 { get { return text2; } set { text2 = value; this.Invalidate(); } }
		public Image Image { get { return image; } set { image = value; this.Invalidate(); } }
		public ImageAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; this.Invalidate(); } }
		public int ImageOffsetX { get { return imageOffsetX; } set { imageOffsetX = value; this.Invalidate(); } }
		public int ImageOffsetY { get { return imageOffsetY; } set { imageOffsetY = value; this.Invalidate(); } }
		public BackStyle BackStyle { get { return backStyle; } set { backStyle = value; this.Invalidate(); } }
		public Color GradientStartColor { get { return gradientStartColor; } set { gradientStartColor = value; this.Invalidate(); } }
		public Color GradientEndColor { get { return gradientEndColor; } set { gradientEndColor = value; this.Invalidate(); } }
		public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; this.Invalidate(); } }
		public Border3DSide BorderSide { get { return borderSide; } set { borderSide = value; this.Invalidate(); } }
		public Border3DStyle BorderStyle { get { return borderStyle; } set { borderStyle = value; this.Invalidate(); } }
		public Font Text1Font { get { return text1Font; } set { text1Font = value; this.Invalidate(); } }
		public Font Text2Font { get { return text2Font; } set { text2Font = value; this.Invalidate(); } }
		public Color Text1ForeColor { get { return text1ForeColor; } set { text1ForeColor = value; this.Invalidate(); } }
		public Color Text2ForeColor { get { return text2ForeColor; } set { text2ForeColor = value; this.Invalidate(); } }
		public int Text1OffsetX { get { return text1OffsetX; } set { text1OffsetX = value; this.Invalidate(); } }
		public int Text1OffsetY { get { return text1OffsetY; } set { text1OffsetY = value; this.Invalidate(); } }
		public int Text2OffsetX { get { return text2OffsetX; } set { text2OffsetX = value; this.Invalidate(); } }
		public int Text2OffsetY { get { return text2OffsetY; } set { text2OffsetY = value; this.Invalidate(); } }
		#endregion

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			// A collapsed control has nothing to draw, and a gradient brush cannot be built on an
			// empty rectangle.
			if (r.Width <= 0 || r.Height <= 0)
			{
				return;
			}

			// Hintergrund
			if (backStyle == BackStyle.Solid)
			{
				using (Brush b = new SolidBrush(this.BackColor))
					e.Graphics.FillRectangle(b, r);
			}
			else
			{
				LinearGradientMode mode = gradientMode;
				if (backStyle == BackStyle.Horizontal) mode = LinearGradientMode.Horizontal;
				if (backStyle == BackStyle.Vertical) mode = LinearGradientMode.Vertical;
				using (Brush b = new LinearGradientBrush(r, gradientStartColor, gradientEndColor, mode))
					e.Graphics.FillRectangle(b, r);
			}

			// Bild
			int textLeft = 4;
			// The text area starts 4 pixels in from each edge and is narrowed below when an image
			// is drawn.
			int textRight = r.Width - 4;
			if (image != null)
			{
				int x = imageOffsetX;
				int y = imageOffsetY;
				switch (imageAlign)
				{
					case ImageAlignment.Right:
					case ImageAlignment.TopRight:
						// Right-side anchors measure the offset from the right edge: width 200,
						// image 32 and offset 2 give x = 166.
						x = r.Width - image.Width - imageOffsetX;
						break;
					case ImageAlignment.RightBottom:
						x = r.Width - image.Width - imageOffsetX;
						y = r.Height - image.Height - imageOffsetY;
						break;
					case ImageAlignment.LeftBottom:
						y = r.Height - image.Height - imageOffsetY;
						break;
				}
				if (imageAlign == ImageAlignment.Left)
				{
					// Only Left centers the image vertically and ignores ImageOffsetY: a height of
					// 40 with a 16-pixel image gives y = 12.
					y = (r.Height - image.Height) / 2;
				}
				e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
				// The text gives way on the side where the image lies: at x = 166 of 200,
				// textRight becomes 162; at x = 2 with a 32-pixel image, textLeft becomes 38.
				if (x < r.Width / 2)
					textLeft = x + image.Width + 4;
				else
					textRight = x - 4;
			}

			// Texte
			Font font1 = text1Font != null ? text1Font : this.Font;
			// Fonts left null fall back to the control's Font.
			Font font2 = text2Font != null ? text2Font : this.Font;
			using (Brush fore1 = new SolidBrush(text1ForeColor))
			using (Brush fore2 = new SolidBrush(text2ForeColor))
			{
				// The first line sits 2 pixels from the top and is one font1 line plus 2 pixels
				// high. The second starts below it, 8 pixels further in, and fills the rest: with
				// font1 16 high and a 50-pixel control it starts at y = 20 and is 30 high.
				RectangleF t1 = new RectangleF(textLeft + text1OffsetX, 2 + text1OffsetY, textRight - textLeft - text1OffsetX, font1.Height + 2);
				RectangleF t2 = new RectangleF(textLeft + 8 + text2OffsetX, 4 + font1.Height + text2OffsetY, textRight - textLeft - 8 - text2OffsetX, r.Height - font1.Height - 4);
				e.Graphics.DrawString(text1, font1, fore1, t1);
				e.Graphics.DrawString(text2, font2, fore2, t2);
			}

			// a flat border is a plain line: Mono's DrawBorder3D fills the whole rectangle for this style
			if (borderStyle == Border3DStyle.Flat)
				ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			else
				ControlPaint.DrawBorder3D(e.Graphics, r, borderStyle, borderSide);
		}
	}
}
