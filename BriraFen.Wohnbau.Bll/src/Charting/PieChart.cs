/*
 * Configures a Chart subclass as a pie chart. Only the first row of the table is read, and each
 * column with a positive value becomes one slice, labelled with the column name and coloured by
 * column index through LineColor. The legend and both axes are hidden. The inherited MaxYValue and
 * MinYValue are widened by each slice value.
 */
using System;
using System.Data;
using System.Drawing;
using ZedGraph;

namespace BriraFen.Wohnbau.Bll.Charting
{
	public class PieChart : Chart
	{
		public PieChart( DataTable t )
		{
			this.DataSource = t;
		}


		protected override void SetProperties()
		{
			myPane.YAxis.Scale.FontSpec.Size = 14;
			myPane.XAxis.Scale.FontSpec.Size = 14;
			myPane.Title.FontSpec.Size = 14;
			myPane.IsFontsScaled = true;
			myPane.Legend.FontSpec.Size = 14;
			LegendVisible = false;
			XAxisVisible = false;
			YAxisVisible = false;
			myPane.Chart.Border.IsVisible = false;
			base.SetProperties ();
		}


		protected override CurveList CreateCurvesFromDataSource()	
		{
			CurveList curves = new CurveList();

			for(int column=0; column < DataSource.Columns.Count; column ++)
			{
				CurveItem c = CreateCurveFromDataSourceColumn(column);
				if(c != null)
				{
					c.Color = LineColor(column);
						
					curves.Add(c);
				}
			}
			
			return curves;
		}

		/// <summary>
		/// Values at or below zero give no slice, so the caller skips that column. A table with no
		/// rows throws on Rows[0], and a cell that cannot be converted to double throws from
		/// Convert.
		/// </summary>
		protected override CurveItem CreateCurveFromDataSourceColumn(int column)
		{
            PieItem p = null;
            double parseResult = 0;
            DataRow r=DataSource.Rows[0];
            parseResult=Convert.ToDouble(r[column]);       
           
			if(parseResult <= 0)
            {
				return null;
            }

			if(parseResult > MaxYValue) 
				MaxYValue = parseResult;

			if(parseResult < MinYValue) 
				MinYValue = parseResult;


			p = new PieItem( parseResult, LineColor( column ), 0.05, DataSource.Columns[column].ColumnName  );
			p.Displacement = 0.05;
			p.LabelDetail.FontSpec.Size = 16;

			return p;
		}

	}
}
