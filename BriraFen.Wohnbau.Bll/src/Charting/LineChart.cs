/*
 * Configures a Chart subclass as a line chart over a DataTable. SetProperties sets 16-point fonts
 * and then runs the base setup. SetScales makes the Y axis linear with a step of about one tenth
 * of the inherited MinYValue to MaxYValue range, passed through GenialerYAxisStepAlgorithmus. It
 * makes the X axis a text axis with about five labelled steps and then calls setYAxisRange to pad
 * the Y bounds.
 */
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
			myPane.YAxis.Scale.FontSpec.Size = 16;
			myPane.XAxis.Scale.FontSpec.Size = 16;
			myPane.Legend.FontSpec.Size = 16;

			base.SetProperties ();
		}

		protected override void SetScales()
		{
			myPane.YAxis.Type = AxisType.Linear;							
			// A zero range would give a zero step, so max / 10 is used instead. For example min
			// 200 and max 1200 give a step of 100. A negative step, for instance from a negative
			// max, is flipped positive below.
			if( this.MaxYValue == this.MinYValue )
			{
				myPane.YAxis.Scale.MajorStep = this.MaxYValue / 10;
			}
			else
			{
				myPane.YAxis.Scale.MajorStep = (this.MaxYValue - this.MinYValue) / 10;
			}

			if( myPane.YAxis.Scale.MajorStep < 0 )
				myPane.YAxis.Scale.MajorStep = myPane.YAxis.Scale.MajorStep * -1;

			myPane.YAxis.Scale.MajorStep = GenialerYAxisStepAlgorithmus( myPane.YAxis.Scale.MajorStep );

            myPane.XAxis.Type = AxisType.Text;
			// Aims for about five X labels. 36 rows give 7.2, rounded to 7; 3 rows give 0.6, which
			// is raised to 1.
			myPane.XAxis.Scale.MajorStep = this.DataSource.Rows.Count / 5d;
			if( myPane.XAxis.Scale.MajorStep < 1 )
				myPane.XAxis.Scale.MajorStep = 1;

			myPane.XAxis.Scale.MajorStep = Math.Round( myPane.XAxis.Scale.MajorStep, 0 );

			myPane.XAxis.MajorTic.IsBetweenLabels = false;
			myPane.XAxis.MajorGrid.IsZeroLine = false;
			myPane.XAxis.MinorTic.IsInside = false;
			myPane.XAxis.MinorTic.IsOpposite = false;
			myPane.XAxis.MajorGrid.IsZeroLine = true;

			myPane.YAxis.MinorTic.IsAllTics = false;
			myPane.YAxis.MinorTic.Size = 0f;
			myPane.XAxis.MinorTic.IsAllTics = false;
			myPane.XAxis.MinorTic.Size = 0f;

			myPane.XAxis.Scale.Min = 1;
			myPane.XAxis.Scale.Max = DataSource.Rows.Count;

			this.setYAxisRange();

			// Minor step is set equal to the major step, so no extra minor divisions appear.
			myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep;
			myPane.YAxis.MinorTic.Size = (float)myPane.YAxis.Scale.MajorStep;

			myPane.XAxis.MajorGrid.IsVisible = true;
			myPane.YAxis.MajorGrid.IsVisible = true;

			myPane.IsIgnoreMissing = true;
			myPane.IsIgnoreInitial = true;
		}

		/// <summary>
		/// Pads both Y bounds by a twentieth of the range. For example min 200 and max 1200 give
		/// diff 1000, Min = round(200 - 50, 2) - 0.005 = 149.995 and Max = 1250. When min equals
		/// max, Min is 0 and diff falls back to max. For example an all -100 series gives Max =
		/// -105, Min = 0, and the swap below turns this into -105 to 0.
		/// </summary>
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
                myPane.YAxis.Scale.Min = 0;
            }
            else
            {
                myPane.YAxis.Scale.Min = Math.Round( this.MinYValue - ( diff / 20 ), 2 ) - 0.005;
            }
			
			if( !YAxisHasNegativeValues )
			{
				if( myPane.YAxis.Scale.Min < 0 )
					myPane.YAxis.Scale.Min = 0;
			}
            
			myPane.YAxis.Scale.Max = Math.Round( this.MaxYValue, 2 ) + ( diff / 20 );

			//	und noch überprüfen, ob min und max vertauscht sind
			if( myPane.YAxis.Scale.Min > myPane.YAxis.Scale.Max )
			{
				double temp = 0;

				temp = myPane.YAxis.Scale.Min;

				myPane.YAxis.Scale.Min = myPane.YAxis.Scale.Max;
				myPane.YAxis.Scale.Max = temp;
			}
		}



	}
}
