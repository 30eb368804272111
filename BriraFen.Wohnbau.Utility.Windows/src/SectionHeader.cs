/*
 * Paints a panel as a header strip: a vertical gradient fill, header text centered vertically and
 * set 4 pixels from the left, and a light top line over a darker bottom line. OnSizeChanged
 * rebuilds the gradient brush to fit the current size, and Draw fills with that brush. The brush
 * is only created once width and height are both positive. ResizeRedraw makes every resize
 * repaint, and double buffering keeps that repaint from flickering.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace BriraFen.Wohnbau.Utility.Windows
{
	public class SectionHeader : Panel
	{
		LinearGradientBrush brush;
		
		// default propertys
		private string text = string.Empty;
		
		[Category("Appearance"), Description("Header text."), DefaultValue("")]
		public string HeaderText
		{
			get { return text; }
			set
			{
				this.text = value;
				Invalidate();
			}
		}

		public SectionHeader()
		{
			SetStyle(
				ControlStyles.UserPaint
				| ControlStyles.ResizeRedraw
				| ControlStyles.AllPaintingInWmPaint
				| ControlStyles.DoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Draw(e.Graphics);
			base.OnPaint(e);
		}

		void Draw(Graphics g)
		{
			// avoid GDI divide by zero errors when window is minimized
			if (Width == 0 || Height == 0) return;

			g.FillRectangle(brush, DisplayRectangle);

			// Integer centering: a 30 pixel high header with a 13 pixel font puts the text top at
			// (30 - 13) / 2 = 8.
			g.DrawString(text, Font, SystemBrushes.ControlText,
				Consts.PosOffset,
				(Height - Font.Height) / 2);

			// The lines are drawn at y 0 and at Height - 1 so that both stay inside the client
			// area.
			g.DrawLine(Consts.PenTop, 0, 0, Width - 1, 0);
			g.DrawLine(Consts.PenBottom, 0, Height - 1, Width - 1, Height - 1);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);

			// avoid GDI divide by zero errors on initialization
			if (Width > 0 && Height > 0)
			{
				// create gradient the size of the form
				if (brush != null) brush.Dispose();
				brush = new LinearGradientBrush(
					DisplayRectangle,
					Consts.ColorHigh, Consts.ColorLow,
					LinearGradientMode.Vertical);
			}
		}

		/// <summary>
		/// Colors and pens are static, so every header shares the same instances.
		/// </summary>
		class Consts
		{
			public const int PosOffset = 4;

			// slightly offset end of gradient so low color not seen at the bottom
			public static Color ColorLow = Color.FromArgb(175, 200, 245);
			public static Color ColorHigh = Color.FromArgb(205, 225, 250);

			public static Pen PenTop = new Pen(Color.FromArgb(180, 210, 245));
			public static Pen PenBottom = new Pen(SystemColors.InactiveCaption);
		}
	}
}
