/*
 * Draws a ZedGraph bar chart from the first row of a DataTable, one bar per column, with the
 * column names as x-axis text labels. Curves are built column by column, and each one widens
 * MaxYValue and MinYValue along the way. SetScales then derives the y step from that range.
 */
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

		/// <summary>
		/// Builds one curve per column, in column order, and colors each by LineColor with its
		/// column index.
		/// </summary>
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
			// Labels follow column order, matching the slot each bar fills in its Y array.
			string[] xlabels = new string[DataSource.Columns.Count];

			for (int i = 0; i < DataSource.Columns.Count; i++)
			{			
				xlabels[i]= DataSource.Columns[i].ToString();	
			}
			myPane.XAxis.Scale.TextLabels = xlabels;
			
			myPane.XAxis.Type = AxisType.Text;
		}

		protected override void SetScales() 
		{
			myPane.YAxis.Type = AxisType.Linear;
			// Equal bounds give a zero range, so a tenth of the maximum is used instead; Max 500
			// and Min 100 give a raw step of 40 before GenialerYAxisStepAlgorithmus adjusts it.
			if (MaxYValue == MinYValue)
			{
				myPane.YAxis.Scale.MajorStep = MaxYValue / 10;
			}
			else
			{
				myPane.YAxis.Scale.MajorStep = (MaxYValue - MinYValue) / 10 ;
			}
			myPane.YAxis.Scale.MajorStep = GenialerYAxisStepAlgorithmus(myPane.YAxis.Scale.MajorStep);
			myPane.IsFontsScaled = false ;//Font nicht skalieren beim Verkleinern
                                                    // This is important to avoid Font corruption.
		    SetXLablels();
            myPane.XAxis.MinorTic.IsAllTics = false;
            myPane.XAxis.MinorTic.Size  = 0;
            myPane.XAxis.Scale.MinorStep = 1; 
            myPane.XAxis.Scale.Min = 0;
            // One unit per bar: with three columns the axis runs from 0 to 4, leaving space on
            // both sides.
            myPane.XAxis.Scale.Max = DataSource.Columns.Count + 1;
            myPane.XAxis.Scale.MajorStep = 1;
            SetYAxisRange();
            
            myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep;
            myPane.YAxis.MajorGrid.IsVisible = true ;
            // Each curve is zero outside its own slot, so SortedOverlay shows one visible bar per
            // position.
            myPane.BarSettings.Type = BarType.SortedOverlay;
		}


		protected override CurveItem CreateCurveFromDataSourceColumn(int column)
		{
			CurveItem res = null;

			int rowcount = 0;
			double[] YValues ;
			double auxValue = 0;

			rowcount = DataSource.Columns.Count;
			YValues  = new double[rowcount];
			// Reads only row 0, so the table needs at least one row. The array is sized by the
			// column count and only this column's slot is filled: columns A, B, C with values 5,
			// 7, 9 give B the array {0, 7, 0}.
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
			myPane.YAxis.Scale.FontSpec.Size = 16 ;
			myPane.XAxis.Scale.FontSpec.Size = 16 ;

			myPane.YAxis.Scale.FormatAuto = true;
			myPane.YAxis.Scale.MinorStepAuto = true;
			myPane.YAxis.MinorTic.IsAllTics = true;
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
