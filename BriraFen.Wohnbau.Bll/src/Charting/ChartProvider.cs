/*
 * Collects chart options (data, titles, size and colors) and renders them as a Bitmap with a line,
 * pie or bar chart chosen by a string constant. GetChartImage builds a new chart from Data on each
 * call, copies every option onto it through SetChartProperties, and asks the chart for its image.
 * The constructor fills in defaults first, so a fresh provider can render at once.
 */
using System;
using System.Data;
using System.Drawing;

	
namespace BriraFen.Wohnbau.Bll.Charting
{
	/// <summary>
	/// Providerklasse für Charting.
	/// </summary>
	public class ChartProvider
	{
		#region Konstruktoren
		/// <summary>
		/// Konstruktor. Lädt Defaultwerte in die jeweiligen Eigenschaften.
		/// </summary>
		public ChartProvider()
		{
			// Sets six line colors, white-to-light-blue fills, an empty DataTable and empty
			// titles; the size, 342 by 256, comes from the field initializers.
			SetDefaultValues();
		}
		#endregion

		#region Konstanten
		/// <summary>Tortendiagramm Enum. </summary>
		public const string CHARTTYPE_PIE = "pieChart";
		/// <summary>Line-Chart Enum. </summary>
		public const string CHARTTYPE_LINE = "lineChart";
		/// <summary>Balken-Chart Enum. </summary>
		public const string CHARTTYPE_BAR = "barChart"; 
		#endregion
		
		#region Attribute
        private Color[] colors;
        private DataTable data;
        private string chartTitle;
        private string xTitle = "";
        private string yTitle = "";
        /// <summary>
        /// The constructor replaces these Color.Empty initial values with white and light blue.
        /// </summary>
        private Color axisFillColorFrom = Color.Empty;
        private Color axisFillColorTo = Color.Empty;
        private Color paneFillColorFrom = Color.Empty;
        private Color paneFillColorTo = Color.Empty;
		private int	width = 342;
		private int	height = 256;

		#endregion

		#region Eigenschaften

		#region Funktionen, die Optionen für die einzelnen Diagrammtypen festlegen

		/// <summary>
		/// Erzeugt das Bild des Aktuellen Charts.
		/// </summary>
		/// <param name="chartType">Charttype siehe Konstanten.</param>
		/// <returns>Bitmap mit dem Chart.</returns>
		public System.Drawing.Bitmap GetChartImage(string chartType)
		{

			// Strings are compared with ==, so the type must match a constant exactly, including
			// case; any other value returns null and no chart is built.
			if (chartType == ChartProvider.CHARTTYPE_LINE)
			{
				LineChart chart = new LineChart(Data);
				SetChartProperties(chart);
				return chart.GetChartImage();
			}
			else if (chartType == ChartProvider.CHARTTYPE_PIE)
			{
				PieChart chart = new PieChart(Data);
				SetChartProperties(chart);
				return chart.GetChartImage();								
			}
			else if (chartType == ChartProvider.CHARTTYPE_BAR)
			{
				BarChart chart = new BarChart(Data);
				SetChartProperties(chart);
				return chart.GetChartImage();								
			}
			else
				return null;
		}

		private void SetColors(Chart c)
		{
			// Only reached when Colors was set to null; the four fallback colors are stored in
			// Colors and so reused by later calls.
			if (Colors == null)
				Colors = new Color[]{Color.Red, Color.Blue, Color.Green, Color.Orange};
			c.LineColors = Colors;
			c.AxisFillColorFrom = AxisFillColorFrom;
			c.AxisFillColorTo = AxisFillColorTo;
			c.PaneFillColorFrom = PaneFillColorFrom;
			c.PaneFillColorTo = PaneFillColorTo;
			// The grid color is fixed to black and cannot be changed through the provider.
			c.GridColor = Color.Black;
		}
		/// <summary>
		/// Colors are applied before titles and size, and all values are copied as they stand,
		/// including empty strings.
		/// </summary>
		private void SetChartProperties(Chart c)
		{
			SetColors(c);
			c.Title = Title;
			c.XAxisTitle = XAxisTitle;
			c.YAxisTitle = YAxisTitle;
			c.Width  = Width;
			c.Height = Height;
		}
		#endregion

		public int Width
		{ 
			get { return width; } 
			set { width = value; } 
		}

		public int Height
		{ 
			get { return height; } 
			set { height = value; } 
		}

		public DataTable Data
		{
			get { return data; } 
			set { data = value; }
		}

        public string Title
		{ 
			get { return chartTitle; } 
			set { chartTitle = value; } 
		}

		public string XAxisTitle
		{ 
			get { return xTitle; } 
			set { xTitle = value; } 
		}
        
		public string YAxisTitle
		{ 
			get { return yTitle; } 
			set { yTitle = value; } 
		}

		public Color AxisFillColorFrom
		{ 
			get { return axisFillColorFrom; } 
			set { axisFillColorFrom = value; } 
		}

		public Color AxisFillColorTo
		{ 
			get { return axisFillColorTo; } 
			set { axisFillColorTo = value; } 
		}

		public Color PaneFillColorFrom
		{ 
			get { return paneFillColorFrom; } 
			set { paneFillColorFrom = value; } 
		}

		public Color PaneFillColorTo
		{ 
			get { return paneFillColorTo; } 
			set { paneFillColorTo = value; } 
		}

        public Color[] Colors
        { 
			get { return colors; } 
			set { colors = value; }
		}

		#endregion

		#region Funktionen
                
        private void SetDefaultValues()
        {
	        // Writes the field directly, while the other defaults go through their property
	        // setters, which only store the value.
	        colors = new Color[]{ Color.Red, Color.Yellow, Color.Orange, Color.DarkSlateBlue, Color.Beige, Color.Bisque};
            AxisFillColorFrom = Color.White;
            AxisFillColorTo = Color.LightBlue;
            PaneFillColorFrom = Color.White;
            PaneFillColorTo = Color.LightBlue;	        
            
            Data = new DataTable();
            XAxisTitle = "";
            YAxisTitle = "";
            Title = "";

        }

		#endregion

	}
}
