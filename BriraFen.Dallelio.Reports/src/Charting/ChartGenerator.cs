/*
 * Builds a single-area line chart and renders exchange-rate or interest-rate data from a DataSet
 * as JPEG images. GetChart has to supply the chart first, because both load methods reach for
 * ChartAreas[0] and Series[0]. Each load method then retitles the chart, binds that series to
 * columns of the DataSet's first table, and writes the picture into a new MemoryStream. SetMinMax
 * separately fits the Y axis to a series' lowest and highest Y values.
 */
using System;
using System.Data;
using System.IO;
using Dundas.Charting.WinControl;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Reports.Charting
{
	public class ChartGenerator
	{
		static ChartGenerator()
		{
		}

		/// <summary> 
		/// Returns the chart that contains the appropriately formatted graph. 
		/// </summary> 
		/// <returns></returns>
		public static Dundas.Charting.WinControl.Chart GetChart()
		{
			// Each call builds a fresh chart. On any exception the error is logged and null is
			// returned, so callers never receive a partly configured chart.
			Dundas.Charting.WinControl.ChartArea area = null;
			Dundas.Charting.WinControl.Chart chart = null;
			Dundas.Charting.WinControl.Series series = null;

			try
			{
				// Create controls and objects for chart 
				area = new Dundas.Charting.WinControl.ChartArea();
				series = new Dundas.Charting.WinControl.Series();
				chart = new Dundas.Charting.WinControl.Chart();

				area.AxisX.LabelsAutoFit = false;
				area.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7);
				area.AxisX.LabelStyle.FontAngle = 45;
				area.AxisX.LineColor = System.Drawing.Color.Gray;
				area.AxisX.MajorGrid.LineColor = System.Drawing.Color.Gray;
				area.AxisX.Title = "Zeitraum";

				area.AxisY.LabelsAutoFit = false;
				area.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7);
				// N5 labels the Y axis with five decimals, so 1.234567 is shown rounded as
				// 1.23457.
				area.AxisY.LabelStyle.Format = "N5";
				area.AxisY.LineColor = System.Drawing.Color.Gray;
				area.AxisY.MajorGrid.LineColor = System.Drawing.Color.Gray;
				// The Y axis is not forced to include zero, so values far from zero use the full
				// height of the area.
				area.AxisY.StartFromZero = false;
				area.AxisY.Title = "...";

				area.BackColor = System.Drawing.Color.Silver;
				area.BackGradientEndColor = System.Drawing.Color.WhiteSmoke;
				area.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
				area.Name = "Default";

				chart.ChartAreas.Add(area);
				chart.ChartData = "";
				chart.Legend.Enabled = false;
				chart.Name = "KursZinsChart";

				series.BorderColor = System.Drawing.Color.Black;
				series.BorderWidth = 2;
				series.ChartType = "Line";
				series.Name = "Waehrung";
				// Exactly one series is added, and it is the Series[0] that both load methods
				// rebind and rename.
				chart.Series.Add(series);
				chart.Size = new System.Drawing.Size(500, 400);
				chart.TabIndex = 2;
				return chart;
			}
			catch (Exception ex)
			{
				XLog.WriteLine("Fehler in ChartGenerator.GetKursChart() -> " + ex.Message);
				return null;
			}
		}

		/// <summary>
		/// The Y column is named after the currency and period. For example, waehrung "chf" with
		/// periode 3 gives column "chf_3" and the title "CHF, Zinsperiode: 3 Monat(e)".
		/// </summary>
		public static MemoryStream LoadZinsChart(Dundas.Charting.WinControl.Chart chart, string chartType, string waehrung, int periode, DataSet ds)
		{
			DataTable dt = null;
			ChartArea area = null;
			Series series = null;
			MemoryStream ms = null;
			string columnName = string.Empty;

			ms = new MemoryStream();
			columnName = waehrung + "_" + periode.ToString();
			chart.Title = waehrung.ToUpper() + ", Zinsperiode: " + periode.ToString() + " Monat(e)";

			area = chart.ChartAreas[0];
			series = chart.Series[0];
			series.Name = waehrung;
			area.AxisY.Title = "Zinssatz";
			dt = ds.Tables[0];

			// chartType picks the X column: raw dates, month-year or year. An unknown type binds
			// nothing, and the image is still saved with whatever points the series already holds.
			switch (chartType)
			{
				case "Zins_Liste":
					// map x and y values 
					series.Points.DataBindXY(dt.Rows, "datum", dt.Rows, columnName);
					break;
				case "Zins_Liste_Avg_Month":
					series.Points.DataBindXY(dt.Rows, "MonatJahr", dt.Rows, columnName);
					break;
				case "Zins_Liste_Avg_Year":
					series.Points.DataBindXY(dt.Rows, "Jahr", dt.Rows, columnName);
					break;
				default:
					break;
			}

			// The stream is created here and handed to the caller, which then owns it.
			chart.SaveAsImage(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
			return ms;
		}

		/// <summary> 
		/// Loads the chart with the rate data from the dataset (ds) 
		/// </summary> 
		/// <param name="chart"></param> 
		/// <param name="ds"></param> 
		public static MemoryStream LoadKursChart(Dundas.Charting.WinControl.Chart chart, string chartType, string waehrung, DataSet ds)
		{
			// Follows the same flow as LoadZinsChart, except that the Y column is the currency
			// name itself and the title carries no period.
			DataTable dt = null;
			ChartArea area = null;
			Series series = null;
			MemoryStream ms = null;

			chart.Title = waehrung.ToUpper();
			area = chart.ChartAreas[0];
			series = chart.Series[0];
			series.Name = waehrung;
			area.AxisY.Title = "Kurs";
			ms = new MemoryStream();
			dt = ds.Tables[0];

			switch (chartType)
			{
				case "Kurs_Liste":
					// map x and y values 
					series.Points.DataBindXY(dt.Rows, "datum", dt.Rows, waehrung);
					break;
				case "Kurs_Liste_Avg_Month":
					series.Points.DataBindXY(dt.Rows, "MonatJahr", dt.Rows, waehrung);
					break;
				case "Kurs_Liste_Avg_Year":
					series.Points.DataBindXY(dt.Rows, "Jahr", dt.Rows, waehrung);
					break;
				default:
					break;
			}

			chart.SaveAsImage(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
			return ms;
		}

		/// <summary>
		/// Pins the Y axis to the smallest and largest first Y value among the series' points, so
		/// points must be bound before calling.
		/// </summary>
		public static void SetMinMax(ChartArea area, Series series)
		{
			double min, max;
			min = 0; max = 0;

			min = series.Points.FindMinValue().YValues[0];
			max = series.Points.FindMaxValue().YValues[0];

			area.AxisY.Minimum = min;
			area.AxisY.Maximum = max;
		}
	}
}
