using System;
using System.Data;
using System.Drawing;
using ZedGraph;

namespace BriraFen.Wohnbau.Bll.Charting
{
	/// <summary>
	/// Summary description for BarChart.
	/// </summary>
	public class BarChart : Chart
	{
		#region Konstruktoren
		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="t"></param>
		public BarChart(DataTable t)
			: base()
		{ 
			DataSource = t;
		}
		#endregion

		#region öffentliche Funktionen

		protected override CurveList CreateCurvesFromDataSource()
		{
			CurveList curveItemList = new CurveList();

			for (int i = 0; i < DataSource.Columns.Count; i++)
			{			
				CurveItem curveItem = CreateCurveFromDataSourceColumn(i);
				curveItem.Color = LineColor(i);
				curveItemList.Add(curveItem);	
			}
			return curveItemList;
		}

		/// <summary>
		/// man füllt die x-Kurve mit Strings um sie als Bezeichnung zu benützen!
		/// </summary>
		private void SetXLablels() 
		{
			string[] xlabels = new string[DataSource.Columns.Count];

			for (int i = 0; i < DataSource.Columns.Count; i++)
			{			
				xlabels[i]= DataSource.Columns[i].ToString();	
			}
			myPane.XAxis.TextLabels = xlabels;
			
			myPane.XAxis.Type = AxisType.Text;
		}

		protected override void SetScales() 
		{
			myPane.YAxis.Type = AxisType.Linear;
			if (MaxYValue == MinYValue)
			{
				myPane.YAxis.Step = MaxYValue / 10;
			}
			else
			{
				myPane.YAxis.Step = (MaxYValue - MinYValue) / 10 ;
			}
			myPane.YAxis.Step = GenialerYAxisStepAlgorithmus(myPane.YAxis.Step);
			myPane.IsFontsScaled = false ;//Font nicht skalieren beim Verkleinern
                                                    // This is important to avoid Font corruption.
		    SetXLablels();
            myPane.XAxis.IsMinorTic = false;
            myPane.XAxis.MinorTicSize  = 0;
            myPane.XAxis.MinorStep = 1; 
            myPane.XAxis.Min = 0;
            myPane.XAxis.Max = DataSource.Columns.Count + 1;
            myPane.XAxis.Step = 1;
            SetYAxisRange();
            
            myPane.YAxis.MinorStep = myPane.YAxis.Step;
            myPane.YAxis.IsShowGrid = true ;
            myPane.BarType = BarType.SortedOverlay;
		}


		protected override CurveItem CreateCurveFromDataSourceColumn(int column)
		{
			CurveItem res = null;

			int rowcount = 0;
			double[] YValues ;
			double auxValue = 0;

			rowcount = DataSource.Columns.Count;
			YValues  = new double[rowcount];
			DataRow dr = DataSource.Rows[0];
			auxValue = Convert.ToDouble(dr[column]);

			if (auxValue > MaxYValue)
				MaxYValue = auxValue;
			if (auxValue < MinYValue)
				MinYValue = auxValue;

			YValues[column] = auxValue;

			res = new BarItem(DataSource.Columns[column].ColumnName, null, YValues, System.Drawing.Color.Blue);
			return res;
		}

		protected override void SetProperties()
		{
			LegendVisible = false ;
			myPane.YAxis.ScaleFontSpec.Size = 16 ;
			myPane.XAxis.ScaleFontSpec.Size = 16 ;

			myPane.YAxis.ScaleFormatAuto = true;
			myPane.YAxis.MinorStepAuto = true;
			myPane.YAxis.IsMinorTic = true;
			myPane.YAxis.Type = AxisType.Linear;
            XAxisVisible = true;
            YAxisVisible = true;
            myPane.XAxis.IsVisible = true;
            myPane.YAxis.IsVisible = true;
			base.SetProperties();
		}
		#endregion
	}
}
