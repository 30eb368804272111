using System;
using System.Data;
using ZedGraph;

namespace BriraFen.Wohnbau.Bll.Charting
{
	public class LineChart : Chart
	{
		public LineChart( DataTable t )
		{
			this.DataSource = t;
		}


		protected override void SetProperties()
		{
			myPane.YAxis.ScaleFontSpec.Size = 16;
			myPane.XAxis.ScaleFontSpec.Size = 16;
			myPane.Legend.FontSpec.Size = 16;

			base.SetProperties ();
		}

		protected override void SetScales()
		{
			myPane.YAxis.Type = AxisType.Linear;							
			if( this.MaxYValue == this.MinYValue )
			{
				myPane.YAxis.Step = this.MaxYValue / 10;
			}
			else
			{
				myPane.YAxis.Step = (this.MaxYValue - this.MinYValue) / 10;
			}

			if( myPane.YAxis.Step < 0 )
				myPane.YAxis.Step = myPane.YAxis.Step * -1;

			myPane.YAxis.Step = GenialerYAxisStepAlgorithmus( myPane.YAxis.Step );

            myPane.XAxis.Type = AxisType.Text;
			myPane.XAxis.Step = this.DataSource.Rows.Count / 5d;
			if( myPane.XAxis.Step < 1 )
				myPane.XAxis.Step = 1;

			myPane.XAxis.Step = Math.Round( myPane.XAxis.Step, 0 );

			myPane.XAxis.IsTicsBetweenLabels = false;
			myPane.XAxis.IsZeroLine = false;
			myPane.XAxis.IsMinorInsideTic = false;
			myPane.XAxis.IsMinorOppositeTic = false;
			myPane.XAxis.IsZeroLine = true;

			myPane.YAxis.IsMinorTic = false;
			myPane.YAxis.MinorTicSize = 0f;
			myPane.XAxis.IsMinorTic = false;
			myPane.XAxis.MinorTicSize = 0f;

			myPane.XAxis.Min = 1;
			myPane.XAxis.Max = DataSource.Rows.Count;

			this.setYAxisRange();

			myPane.YAxis.MinorStep = myPane.YAxis.Step;
			myPane.YAxis.MinorTicSize = (float)myPane.YAxis.Step;

			myPane.XAxis.IsShowGrid = true;
			myPane.YAxis.IsShowGrid = true;

			myPane.IsIgnoreMissing = true;
			myPane.IsIgnoreInitial = true;
		}

		private void setYAxisRange()
		{
			double diff = 0.00d;

			diff = this.MaxYValue - this.MinYValue;
			if( diff == 0 )
			{
				diff = this.MaxYValue;
			}

			if( this.MaxYValue == this.MinYValue )
            {
                myPane.YAxis.Min = 0;
            }
            else
            {
                myPane.YAxis.Min = Math.Round( this.MinYValue - ( diff / 20 ), 2 ) - 0.005;
            }
			
			if( !YAxisHasNegativeValues )
			{
				if( myPane.YAxis.Min < 0 )
					myPane.YAxis.Min = 0;
			}
            
			myPane.YAxis.Max = Math.Round( this.MaxYValue, 2 ) + ( diff / 20 );

			//	und noch überprüfen, ob min und max vertauscht sind
			if( myPane.YAxis.Min > myPane.YAxis.Max )
			{
				double temp = 0;

				temp = myPane.YAxis.Min;

				myPane.YAxis.Min = myPane.YAxis.Max;
				myPane.YAxis.Max = temp;
			}
		}



	}
}
