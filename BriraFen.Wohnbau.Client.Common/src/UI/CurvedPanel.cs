/*
 * Paints a rounded rectangle inside the four margins, filled with FillColor at an opacity taken
 * from FillTransparency and outlined with a ControlDark pen LineThickness wide. MakePath builds
 * the one shape that both OnPaint and MakeRegion use, so what is drawn and the region handed out
 * match. Every shape setter calls Invalidate, and ResizeRedraw repaints on resize. AddToFormRegion
 * and FormBehavior are only stored here and trigger no repaint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Common.UI
{
	/// <summary>
	/// Panel mit abgerundeten Ecken: füllt die Fläche innerhalb der Ränder mit FillColor
	/// (FillTransparency 0..1 als Deckkraft) und zieht eine Linie der Stärke LineThickness.
	/// </summary>
	public class CurvedPanel : Panel, IRegionControl
	{
		bool addToFormRegion;
		Color fillColor = SystemColors.Window;
		double fillTransparency = 1;
		int lineThickness = 1;
		int upperLeft, upperRight, lowerLeft, lowerRight;
		int leftMargin, rightMargin, topMargin, bottomMargin;
		FormBehaviors formBehavior = FormBehaviors.None;

		public CurvedPanel()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
		}

		#region properties
		public bool AddToFormRegion { get { return addToFormRegion; } set { addToFormRegion = value; } }
		public Color FillColor { get { return fillColor; } set { fillColor = value; Invalidate(); } }
		public double FillTransparency { get { return fillTransparency; } set { fillTransparency = value; Invalidate(); } }
		public int LineThickness { get { return lineThickness; } set { lineThickness = value; Invalidate(); } }
		public int UpperLeftCornerRadius { get { return upperLeft; } set { upperLeft = value; Invalidate(); } }
		public int UpperRightCornerRadius { get { return upperRight; } set { upperRight = value; Invalidate(); } }
		public int LowerLeftCornerRadius { get { return lowerLeft; } set { lowerLeft = value; Invalidate(); } }
		public int LowerRightCornerRadius { get { return lowerRight; } set { lowerRight = value; Invalidate(); } }
		public int LeftMargin { get { return leftMargin; } set { leftMargin = value; Invalidate(); } }
		public int RightMargin { get { return rightMargin; } set { rightMargin = value; Invalidate(); } }
		public int TopMargin { get { return topMargin; } set { topMargin = value; Invalidate(); } }
		public int BottomMargin { get { return bottomMargin; } set { bottomMargin = value; Invalidate(); } }
		public FormBehaviors FormBehavior { get { return formBehavior; } set { formBehavior = value; } }
		#endregion

		GraphicsPath MakePath(Rectangle r)
		{
			GraphicsPath path = new GraphicsPath();
			// Each radius is raised to at least 1 and doubled into an arc diameter. Radius 10
			// gives a 20 by 20 arc box, and radius 0 still gives a 2-pixel arc, so the corner
			// stays almost square.
			int ul = Math.Max(1, upperLeft) * 2, ur = Math.Max(1, upperRight) * 2, ll = Math.Max(1, lowerLeft) * 2, lr = Math.Max(1, lowerRight) * 2;
			// The arcs run clockwise from the upper left. GraphicsPath joins consecutive arcs with
			// straight edges, and CloseFigure adds the last, left edge.
			path.AddArc(r.Left, r.Top, ul, ul, 180, 90);
			path.AddArc(r.Right - ur, r.Top, ur, ur, 270, 90);
			path.AddArc(r.Right - lr, r.Bottom - lr, lr, lr, 0, 90);
			path.AddArc(r.Left, r.Bottom - ll, ll, ll, 90, 90);
			path.CloseFigure();
			return path;
		}

		Rectangle Inner
		{
			get
			{
				// The -1 keeps the right and bottom edges on the last pixel row. With Width 100
				// and both side margins 5, the area runs from x 5 to 94.
				return Rectangle.FromLTRB(leftMargin, topMargin, Width - 1 - rightMargin, Height - 1 - bottomMargin);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = Inner;
			// Areas of 2 pixels or less in either direction are skipped, and only the base
			// painting runs.
			if (r.Width > 2 && r.Height > 2)
			{
				e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
				using (GraphicsPath path = MakePath(r))
				{
					// The value is clamped to 0..1 before scaling, and the cast truncates. So 0.5
					// gives alpha 127 and 1.5 gives 255.
					int alpha = (int)(Math.Max(0, Math.Min(1, fillTransparency)) * 255);
					using (Brush b = new SolidBrush(Color.FromArgb(alpha, fillColor)))
						e.Graphics.FillPath(b, path);
					if (lineThickness > 0)
						using (Pen p = new Pen(SystemColors.ControlDark, lineThickness))
							e.Graphics.DrawPath(p, path);
				}
			}
			// Runs after the custom drawing, so Paint handlers draw on top of the shape.
			base.OnPaint(e);
		}

		/// <summary>Die Fläche des Panels in Koordinaten des Formulars.</summary>
		public Region MakeRegion(Form parent)
		{
			Rectangle r = Inner;
			// Only the location is mapped, through screen coordinates, into the form's client
			// area. The size is kept. With a null parent the shape stays in the panel's own
			// coordinates.
			if (parent != null) r.Location = parent.PointToClient(PointToScreen(r.Location));
			using (GraphicsPath path = MakePath(r))
				return new Region(path);
		}
	}
}
