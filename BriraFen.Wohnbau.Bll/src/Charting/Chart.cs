using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;


namespace BriraFen.Wohnbau.Bll.Charting
{

	/// <summary>
	/// Summary description for Chart.
	/// </summary>
	public class Chart
	{
		#region Konstruktoren
		public Chart()
		{
		}

		public Chart(DataTable daten)
		{
			DataSource = daten;
		}
		#endregion

		#region Konstanten
		internal int X_AXIS_COLUMN = 0;
		internal int Y_AXIS_COLUMN = 1;
		#endregion

		#region Eigenschaften

		#region Eigenschaften der konkreten Chartklasse
		protected GraphPane myPane;
		private double maxXValue = Double.MinValue;
		private double minXValue = Double.MaxValue;
		private double maxYValue = Double.MinValue; 
		private double minYValue = Double.MaxValue;
		private int width = 342;
		private int height = 256;

		public virtual Color GridColor
		{ 
			get
			{
				return gridColor;
			}
			set 
			{ 
				gridColor = value ; 
			}

		}

		private Color gridColor = Color.Empty;
		public Color[] LineColors
		{ 
			get {return lineColors;}
			set 
			{
				lineColors = value;
			}
		}

		private Color[] lineColors = new Color[] { Color.Red, Color.Yellow, Color.Orange, Color.DarkSlateBlue };

		public double MaxXValue
		{
			get { return maxXValue; }
			set 
			{ 
				maxXValue = value; 
			}
		}

		public double MaxYValue
		{
			get { return maxYValue; }
			set 
			{ 
				maxYValue = value; 
			}
		}

		public double MinXValue
		{
			get { return minXValue; }
			set 
			{ 
				minXValue = value; 
			}
		}

		public double MinYValue
		{
			get { return minYValue; }
			set 
			{ 
				minYValue = value; 
			}
		}

		private bool xAxisVisible = true;
		private bool yAxisVisible = true;
		private Color axisFillColorFrom = Color.Empty;
		private Color axisFillColorTo = Color.Empty;
		private Color paneFillColorFrom = Color.Empty;
		private Color paneFillColorTo = Color.Empty;

		public virtual Color AxisFillColorFrom
		{ 
			get
			{
				if (axisFillColorFrom ==  Color.Empty)
					axisFillColorFrom = Color.White; 
				return axisFillColorFrom;
			} 
			set {axisFillColorFrom = value;}
		}

		public virtual Color AxisFillColorTo
		{ 
			get
			{
				if (axisFillColorTo ==  Color.Empty)
					axisFillColorTo =  Color.FromArgb(3, 55, 145);
				return axisFillColorTo;
			} 
			set {axisFillColorTo = value;}
		}

		public virtual Color PaneFillColorFrom
		{ 
			get
			{
				if (paneFillColorFrom ==  Color.Empty)
					paneFillColorFrom = Color.White; 
				return paneFillColorFrom;
			} 
			set {paneFillColorFrom = value;}
		}

		public virtual Color PaneFillColorTo
		{ 
			get
			{
				if (paneFillColorTo ==  Color.Empty)
					paneFillColorTo =  Color.LightBlue;
				return paneFillColorTo;
			} 
			set {paneFillColorTo = value;}
		}

		private bool yaxishasnegativevalues = false;
		public bool YAxisHasNegativeValues
		{ 
			get 
			{ 
				return yaxishasnegativevalues;
			} 
			set
			{ 
				yaxishasnegativevalues = value; 
			}
		}

		public Color LineColor(int column)
		{
			Color res = Color.Empty;
			try
			{
				res = lineColors[column];
			}
			catch
			{
				res = Color.Red;
			}
			return res;
		}
		#endregion

		public bool XAxisVisible { get { return xAxisVisible; } set { xAxisVisible = value; } }
		public bool YAxisVisible { get { return yAxisVisible; } set { yAxisVisible = value; } }
		private bool legendVisible = true;
		public bool LegendVisible { get { return legendVisible; } set { legendVisible = value; } }
		private string title;
		private string xaxistitle;
		private string yaxistitle;
		private DataTable dataSource;

		public string Title
		{ 
			get 
			{ 
				if (title == null)
					return "No Title";
				return title;
			} 
			set
			{ 
				title = value; 
			}
		}

		public string XAxisTitle
		{ 
			get
			{ 
				if (xaxistitle == null)
					return "No Title";
				return xaxistitle;
			} 
			set
			{ 
				xaxistitle = value; 
			}
		}

		public string YAxisTitle
		{ 
			get
			{ 
				if (yaxistitle == null)
					return "No Title";
				return yaxistitle;
			} 
			set
			{ 
				yaxistitle = value;
			}
		}

		public DataTable DataSource
		{ 
			get
			{ 
				if (dataSource == null)
					return new DataTable();
				return dataSource;
			}

			set 
			{ 
				dataSource = value; 
				maxYValue = Double.MinValue;
				minYValue = Double.MaxValue;
			}
		}

		public int Width
		{ 
			get
			{
				return width;
			}
			set
			{
				width = value;
			}
		}
 
		public int Height
		{ 
			get
			{ 
				return height;
			}
			set
			{ 
				height = value;
			}
		}
		#endregion

		#region Funktionen
		protected void SetYAxisRange()
		{
			///If the unit of the values is more number of digits there is no need to have huge range
			///and if it is a small number then there is a need of a bigger difference.
			double Diff = MaxYValue - MinYValue;

			if (Diff == 0)
			{
				Diff = MaxYValue;
			}

			if (MaxYValue == MinYValue)
			{
				myPane.YAxis.Scale.Min = 0;
			}
			else
			{
				myPane.YAxis.Scale.Min = Math.Round(MinYValue  - Diff / 20, 2) - 0.005 ;
			}
			if (!YAxisHasNegativeValues && myPane.YAxis.Scale.Min < 0)
			{
				myPane.YAxis.Scale.Min = 0;
			}
			myPane.YAxis.Scale.Max = Math.Round(MaxYValue,2) + Diff / 20;

		}

		protected virtual CurveItem CreateCurveFromDataSourceColumn(int column)
		{
			CurveItem res = null;
			
			int rowcount = 0;
			int rowcounter = 0;
			double[] YValues;
			
			rowcount = DataSource.Rows.Count;
			YValues = new double[rowcount];
			

			/// Go through all the rows and determine the XValues and the YValues
			/// The YValues of the graph are also determined from the DataTable
			/// Also the maximum and the minimum value is stored here as this loop
			/// is the only one that goes through all the YValues.
			
				foreach (DataRow dr in DataSource.Rows)
				{					
					YValues[rowcounter] = Convert.ToDouble(dr[column]);
					if (YValues[rowcounter] > MaxYValue)
						MaxYValue = YValues[rowcounter];
					if (YValues[rowcounter] < MinYValue)
						MinYValue = YValues[rowcounter];
					rowcounter++;
				}
			
			res = new LineItem(DataSource.Columns[column].ColumnName, null, YValues, Color.Red, SymbolType.None);
			

		return res;
		}

		protected virtual CurveList CreateCurvesFromDataSource()
		{
			int rowcounter = 0;
			CurveList res = null;
			
			res = new CurveList();

			for (int column = 1; column < DataSource.Columns.Count; column++)
			{
				CurveItem curve = CreateCurveFromDataSourceColumn(column);
				curve.Color = LineColor(column - 1);
				res.Add(curve);
			}

			// reder die x-label
			string[] xlabels = new string[DataSource.Rows.Count];
			foreach (DataRow dr in DataSource.Rows)
			{
				xlabels[rowcounter]	= (string)dr[X_AXIS_COLUMN];
				rowcounter++;
			}
			myPane.XAxis.Scale.TextLabels = xlabels;

			return res;
		}

		protected double GenialerYAxisStepAlgorithmus(double step)
		{
			double result;
			double TestForNumDec = step*10;
			if (TestForNumDec > 10)
			{
				myPane.YAxis.Scale.Format = "F0";
				result = Math.Round(step,0);
			}
			else if (TestForNumDec > 1)
			{
				myPane.YAxis.Scale.Format = "F1";
				result = Math.Round(step,1) + 0.1;
			}
			else if (TestForNumDec > 0.1)
			{
				myPane.YAxis.Scale.Format = "F2";
				result = Math.Round(step,2) + 0.01;
			}
			else
			{
				myPane.YAxis.Scale.Format = "F3";
				result = step;
			}
		return result;
		}

		protected virtual void SetScales()
		{
		}


		public System.Drawing.Bitmap GetChartImage()
		{
			Bitmap bmp = null;
			RectangleF r  = new RectangleF(0,0, this.Width, this.Height);
			myPane = new GraphPane(r, Title, XAxisTitle, YAxisTitle);
			Symbol sym = new Symbol();
			sym.IsVisible = false ;

      
			SetProperties();
			// fill the axis background with a color gradient
			myPane.Chart.Fill = new Fill(AxisFillColorFrom, AxisFillColorTo, -45.0f);	
			// fill the pane background with a color gradient
			myPane.Fill = new Fill(PaneFillColorFrom, PaneFillColorTo);
			// calculate the surface
			myPane.CurveList = CreateCurvesFromDataSource();
            
			// little hack to get this to work correctly
			if (MinYValue < 0)
				YAxisHasNegativeValues = true;
			else
				YAxisHasNegativeValues = false;
			SetScales();

			// Erzeuen der vom myPane Grafikrepresantation.
			bmp = myPane.GetImage();           

			return bmp;

		}

		protected virtual void SetProperties()
		{
			// the following few lines hide the axes:
			myPane.XAxis.IsVisible = XAxisVisible;
			myPane.YAxis.IsVisible = YAxisVisible;
			// the next line hides the legend
			myPane.Legend.IsVisible = LegendVisible;

			// both axes have grids by default, and they appear in both the X and
			// Y direction. The following few lines change the color of the grids:
			myPane.XAxis.MajorGrid.Color = GridColor;
			myPane.YAxis.MajorGrid.Color = GridColor;
		}

		#endregion

	}
}
