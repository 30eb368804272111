// Stand-in of Dundas Chart for Windows Forms (Dundas.Charting.WinControl), not the real product: only the
// members that BriraFen.Dallelio.Reports' ChartGenerator calls. A chart holds chart areas (axes, background) and series of data
// points bound from rows; SaveAsImage draws the first area with its line series by System.Drawing
// (gradient background, grid, axis labels and titles, the chart title) into the stream in the given format.
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;

namespace Dundas.Charting.WinControl
{
	/// <summary>Background gradient of a chart area.</summary>
	public enum GradientType
	{
		None,
		TopBottom
	}

	/// <summary>A chart with its areas and series; drawn to an image by SaveAsImage.</summary>
	public class Chart
	{
		private ChartAreaCollection chartAreas = new ChartAreaCollection();
		private SeriesCollection series = new SeriesCollection();
		private Legend legend = new Legend();
		private string title = string.Empty;
		private string chartData = string.Empty;
		private string name = string.Empty;
		private Size size = new Size(300, 300);
		private int tabIndex = 0;

		public ChartAreaCollection ChartAreas { get { return chartAreas; } }
		public SeriesCollection Series { get { return series; } }
		public Legend Legend { get { return legend; } }
		public string Title { get { return title; } set { title = value ?? string.Empty; } }
		public string ChartData { get { return chartData; } set { chartData = value ?? string.Empty; } }
		public string Name { get { return name; } set { name = value; } }
		public Size Size { get { return size; } set { size = value; } }
		public int TabIndex { get { return tabIndex; } set { tabIndex = value; } }

		/// <summary>Draws the chart and writes it to the stream in the given image format.</summary>
		public void SaveAsImage(Stream imageStream, ImageFormat format)
		{
			using (Bitmap bmp = new Bitmap(Math.Max(size.Width, 50), Math.Max(size.Height, 50)))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					Draw(g, new Rectangle(0, 0, bmp.Width, bmp.Height));
				}
				bmp.Save(imageStream, format);
			}
		}

		private void Draw(Graphics g, Rectangle bounds)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			g.Clear(Color.White);
			// Only the first chart area is drawn, and every series is plotted in it. If there is
			// none, a default area is used. Dundas draws each chart area with the series assigned
			// to it.
			ChartArea area = chartAreas.Count > 0 ? chartAreas[0] : new ChartArea();

			int top = 8;
			using (Font titleFont = new Font(FontFamily.GenericSansSerif, 10f, FontStyle.Bold))
			{
				if (title.Length > 0)
				{
					SizeF ts = g.MeasureString(title, titleFont);
					g.DrawString(title, titleFont, Brushes.Black, bounds.Left + (bounds.Width - ts.Width) / 2, top);
					top += (int)ts.Height + 6;
				}
			}

			Font xFont = area.AxisX.LabelStyle.Font ?? SystemFonts.DefaultFont;
			Font yFont = area.AxisY.LabelStyle.Font ?? SystemFonts.DefaultFont;
			Font axisTitleFont = SystemFonts.DefaultFont;

			// Value range of the first area's series
			double min = double.NaN, max = double.NaN;
			foreach (Series s in series)
			{
				foreach (DataPoint p in s.Points)
				{
					if (p.IsEmpty) continue;
					double v = p.YValues[0];
					if (double.IsNaN(min) || v < min) min = v;
					if (double.IsNaN(max) || v > max) max = v;
				}
			}
			if (double.IsNaN(min)) { min = 0; max = 1; }
			if (area.AxisY.StartFromZero && min > 0) min = 0;
			if (!double.IsNaN(area.AxisY.Minimum)) min = area.AxisY.Minimum;
			if (!double.IsNaN(area.AxisY.Maximum)) max = area.AxisY.Maximum;
			if (max <= min)
			{
				double d = Math.Abs(min) * 0.01;
				if (d == 0) d = 1;
				min -= d; max += d;
			}

			// Space for the labels
			const int divisions = 5;
			float yLabelWidth = 0;
			for (int i = 0; i <= divisions; i++)
				yLabelWidth = Math.Max(yLabelWidth, g.MeasureString(FormatValue(min + (max - min) * i / divisions, area.AxisY.LabelStyle.Format), yFont).Width);
			float xLabelLength = 0;
			int pointCount = series.Count > 0 ? series[0].Points.Count : 0;
			for (int i = 0; i < pointCount; i++)
				xLabelLength = Math.Max(xLabelLength, g.MeasureString(LabelOf(series[0].Points[i].XValue), xFont).Width);
			double angle = area.AxisX.LabelStyle.FontAngle * Math.PI / 180.0;
			float xLabelHeight = (float)(Math.Abs(Math.Sin(angle)) * xLabelLength + Math.Abs(Math.Cos(angle)) * xFont.Height) + 4;

			int left = bounds.Left + 8 + (area.AxisY.Title.Length > 0 ? axisTitleFont.Height + 4 : 0) + (int)yLabelWidth + 6;
			int bottom = bounds.Bottom - 8 - (area.AxisX.Title.Length > 0 ? axisTitleFont.Height + 4 : 0) - (int)xLabelHeight - 4;
			int right = bounds.Right - 12;
			if (legend.Enabled && series.Count > 0)
				right -= (int)g.MeasureString(series[0].Name, SystemFonts.DefaultFont).Width + 16;
			Rectangle plot = Rectangle.FromLTRB(left, top, Math.Max(right, left + 10), Math.Max(bottom, top + 10));

			// Background
			if (area.BackGradientType == GradientType.TopBottom)
			{
				using (LinearGradientBrush b = new LinearGradientBrush(plot, area.BackColor, area.BackGradientEndColor, LinearGradientMode.Vertical))
					g.FillRectangle(b, plot);
			}
			else
			{
				using (SolidBrush b = new SolidBrush(area.BackColor))
					g.FillRectangle(b, plot);
			}

			// Y grid and labels
			using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
			{
				for (int i = 0; i <= divisions; i++)
				{
					double v = min + (max - min) * i / divisions;
					float y = plot.Bottom - (float)((v - min) / (max - min) * plot.Height);
					g.DrawLine(grid, plot.Left, y, plot.Right, y);
					string text = FormatValue(v, area.AxisY.LabelStyle.Format);
					SizeF ts = g.MeasureString(text, yFont);
					g.DrawString(text, yFont, Brushes.Black, plot.Left - ts.Width - 4, y - ts.Height / 2);
				}
			}

			// X grid and labels (the points stand at equal distances)
			if (pointCount > 0)
			{
				int step = Math.Max(1, (int)Math.Ceiling(pointCount * (xFont.Height + 2) / (double)Math.Max(plot.Width, 1)));
				using (Pen grid = new Pen(area.AxisX.MajorGrid.LineColor))
				using (StringFormat sf = new StringFormat())
				{
					sf.Alignment = StringAlignment.Far;
					for (int i = 0; i < pointCount; i += step)
					{
						float x = XOf(i, pointCount, plot);
						g.DrawLine(grid, x, plot.Top, x, plot.Bottom);
						GraphicsState state = g.Save();
						g.TranslateTransform(x, plot.Bottom + 4);
						g.RotateTransform(-area.AxisX.LabelStyle.FontAngle);
						g.DrawString(LabelOf(series[0].Points[i].XValue), xFont, Brushes.Black, 0, 0, sf);
						g.Restore(state);
					}
				}
			}

			// Axes
			using (Pen p = new Pen(area.AxisX.LineColor))
				g.DrawLine(p, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
			using (Pen p = new Pen(area.AxisY.LineColor))
				g.DrawLine(p, plot.Left, plot.Top, plot.Left, plot.Bottom);

			// Axis titles
			if (area.AxisX.Title.Length > 0)
			{
				SizeF ts = g.MeasureString(area.AxisX.Title, axisTitleFont);
				g.DrawString(area.AxisX.Title, axisTitleFont, Brushes.Black, plot.Left + (plot.Width - ts.Width) / 2, bounds.Bottom - 8 - ts.Height);
			}
			if (area.AxisY.Title.Length > 0)
			{
				SizeF ts = g.MeasureString(area.AxisY.Title, axisTitleFont);
				GraphicsState state = g.Save();
				g.TranslateTransform(bounds.Left + 8, plot.Top + (plot.Height + ts.Width) / 2);
				g.RotateTransform(-90);
				g.DrawString(area.AxisY.Title, axisTitleFont, Brushes.Black, 0, 0);
				g.Restore(state);
			}

			// Series as lines
			Region clip = g.Clip;
			g.SetClip(plot);
			// Every series is drawn as a polyline whatever its ChartType. An empty point breaks
			// the line, and a point that follows a gap gets a small dot. Dundas draws each series
			// in its own chart type.
			foreach (Series s in series)
			{
				using (Pen pen = new Pen(s.BorderColor, Math.Max(1, s.BorderWidth)))
				{
					PointF last = PointF.Empty;
					bool hasLast = false;
					for (int i = 0; i < s.Points.Count; i++)
					{
						DataPoint p = s.Points[i];
						if (p.IsEmpty) { hasLast = false; continue; }
						PointF pt = new PointF(XOf(i, s.Points.Count, plot), plot.Bottom - (float)((p.YValues[0] - min) / (max - min) * plot.Height));
						if (hasLast)
							g.DrawLine(pen, last, pt);
						else
							g.FillEllipse(new SolidBrush(s.BorderColor), pt.X - 1.5f, pt.Y - 1.5f, 3, 3);
						last = pt;
						hasLast = true;
					}
				}
			}
			g.Clip = clip;

			// Legend
			if (legend.Enabled && series.Count > 0)
			{
				float y = plot.Top;
				foreach (Series s in series)
				{
					using (Pen pen = new Pen(s.BorderColor, Math.Max(1, s.BorderWidth)))
						g.DrawLine(pen, plot.Right + 6, y + 7, plot.Right + 16, y + 7);
					g.DrawString(s.Name, SystemFonts.DefaultFont, Brushes.Black, plot.Right + 18, y);
					y += SystemFonts.DefaultFont.Height + 2;
				}
			}
		}

		private static float XOf(int index, int count, Rectangle plot)
		{
			if (count <= 1) return plot.Left + plot.Width / 2f;
			return plot.Left + 4 + (plot.Width - 8) * index / (float)(count - 1);
		}

		private static string FormatValue(double value, string format)
		{
			return string.IsNullOrEmpty(format) ? value.ToString(CultureInfo.CurrentCulture) : value.ToString(format, CultureInfo.CurrentCulture);
		}

		private static string LabelOf(object value)
		{
			if (value == null || value == DBNull.Value) return string.Empty;
			if (value is DateTime) return ((DateTime)value).ToShortDateString();
			return Convert.ToString(value, CultureInfo.CurrentCulture).Trim();
		}
	}

	/// <summary>The legend of a chart.</summary>
	public class Legend
	{
		private bool enabled = true;
		public bool Enabled { get { return enabled; } set { enabled = value; } }
	}

	/// <summary>A plotting area: two axes and a background.</summary>
	public class ChartArea
	{
		private Axis axisX = new Axis();
		private Axis axisY = new Axis();
		private Color backColor = Color.White;
		private Color backGradientEndColor = Color.White;
		private GradientType backGradientType = GradientType.None;
		private string name = string.Empty;

		public Axis AxisX { get { return axisX; } }
		public Axis AxisY { get { return axisY; } }
		public Color BackColor { get { return backColor; } set { backColor = value; } }
		public Color BackGradientEndColor { get { return backGradientEndColor; } set { backGradientEndColor = value; } }
		public GradientType BackGradientType { get { return backGradientType; } set { backGradientType = value; } }
		public string Name { get { return name; } set { name = value; } }
	}

	/// <summary>An axis; Minimum and Maximum are taken from the data while they are NaN.</summary>
	public class Axis
	{
		private bool labelsAutoFit = true;
		private LabelStyle labelStyle = new LabelStyle();
		private Color lineColor = Color.Black;
		private Grid majorGrid = new Grid();
		private string title = string.Empty;
		private bool startFromZero = true;
		private double minimum = double.NaN;
		private double maximum = double.NaN;

		/// <summary>
		/// LabelsAutoFit is kept but never read. Draw thins the X labels by font height instead, so
		/// the label font and angle are never changed. Dundas changes label size and angle to fit
		/// when auto-fit is on.
		/// </summary>
		public bool LabelsAutoFit { get { return labelsAutoFit; } set { labelsAutoFit = value; } }
		public LabelStyle LabelStyle { get { return labelStyle; } }
		public Color LineColor { get { return lineColor; } set { lineColor = value; } }
		public Grid MajorGrid { get { return majorGrid; } }
		public string Title { get { return title; } set { title = value ?? string.Empty; } }
		public bool StartFromZero { get { return startFromZero; } set { startFromZero = value; } }
		public double Minimum { get { return minimum; } set { minimum = value; } }
		public double Maximum { get { return maximum; } set { maximum = value; } }
	}

	/// <summary>Font, angle and number format of an axis' labels.</summary>
	public class LabelStyle
	{
		private Font font = null;
		private int fontAngle = 0;
		private string format = string.Empty;

		public Font Font { get { return font; } set { font = value; } }
		public int FontAngle { get { return fontAngle; } set { fontAngle = value; } }
		public string Format { get { return format; } set { format = value; } }
	}

	/// <summary>Grid lines of an axis.</summary>
	public class Grid
	{
		private Color lineColor = Color.Gray;
		public Color LineColor { get { return lineColor; } set { lineColor = value; } }
	}

	/// <summary>A data series; ChartType names the kind of chart ("Line" is drawn).</summary>
	public class Series
	{
		private Color borderColor = Color.Black;
		private int borderWidth = 1;
		/// <summary>
		/// ChartType is only stored. Dundas types it as an enum and draws by it, while this stub
		/// accepts any string and always draws a line.
		/// </summary>
		private string chartType = "Line";
		private string name = string.Empty;
		private DataPointCollection points = new DataPointCollection();

		public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
		public int BorderWidth { get { return borderWidth; } set { borderWidth = value; } }
		public string ChartType { get { return chartType; } set { chartType = value; } }
		public string Name { get { return name; } set { name = value; } }
		public DataPointCollection Points { get { return points; } }
	}

	/// <summary>One point: its X value and its Y values; empty when the Y value is missing.</summary>
	public class DataPoint
	{
		private object xValue;
		private double[] yValues;
		private bool isEmpty;

		public DataPoint(object xValue, double yValue, bool isEmpty)
		{
			this.xValue = xValue;
			this.yValues = new double[] { yValue };
			this.isEmpty = isEmpty;
		}

		public object XValue { get { return xValue; } }
		public double[] YValues { get { return yValues; } }
		public bool IsEmpty { get { return isEmpty; } }
	}

	/// <summary>The points of a series.</summary>
	public class DataPointCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();

		public int Count { get { return list.Count; } }
		public DataPoint this[int index] { get { return (DataPoint)list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

		/// <summary>Replaces the points by one point per item: X from xField of xValue's items, Y from yField of yValue's items.</summary>
		public void DataBindXY(IEnumerable xValue, string xField, IEnumerable yValue, string yField)
		{
			list.Clear();
			IEnumerator xs = xValue.GetEnumerator();
			IEnumerator ys = yValue.GetEnumerator();
			while (xs.MoveNext() && ys.MoveNext())
			{
				object x = FieldOf(xs.Current, xField);
				object y = FieldOf(ys.Current, yField);
				bool empty = y == null || y == DBNull.Value;
				list.Add(new DataPoint(x, empty ? 0.0 : Convert.ToDouble(y, CultureInfo.InvariantCulture), empty));
			}
		}

		public DataPoint FindMinValue()
		{
			DataPoint found = null;
			foreach (DataPoint p in list)
				if (!p.IsEmpty && (found == null || p.YValues[0] < found.YValues[0])) found = p;
			return found;
		}

		public DataPoint FindMaxValue()
		{
			DataPoint found = null;
			foreach (DataPoint p in list)
				if (!p.IsEmpty && (found == null || p.YValues[0] > found.YValues[0])) found = p;
			return found;
		}

		private static object FieldOf(object item, string field)
		{
			if (string.IsNullOrEmpty(field)) return item;
			if (item is DataRow) return ((DataRow)item)[field];
			if (item is DataRowView) return ((DataRowView)item)[field];
			return item;
		}
	}

	/// <summary>The chart areas of a chart.</summary>
	public class ChartAreaCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();
		public int Count { get { return list.Count; } }
		public ChartArea this[int index] { get { return (ChartArea)list[index]; } }
		public void Add(ChartArea area) { list.Add(area); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>The series of a chart.</summary>
	public class SeriesCollection : IEnumerable
	{
		private ArrayList list = new ArrayList();
		public int Count { get { return list.Count; } }
		public Series this[int index] { get { return (Series)list[index]; } }
		public void Add(Series series) { list.Add(series); }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}
}
