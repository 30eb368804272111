using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Business;
using BriraFen.Framework.Persistence;
using Xunit;

namespace BriraFen.Tests.DallelioReports
{
	// The Kursinformation report on a Dallelio database of the SQL Server stand-in, created by the factory's update
	// script as the explorer sets it up: rates of two months, the report's figures and its chart image.
	public class RateReportTests
	{
		[Fact]
		public void Kursinformation_ChartsTheStoredRates()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				string connection = "Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Dallelio;User ID=sa;Password=x;Pooling=false";
				ReportManagerTests.Start();
				DallelioFactory factory = new DallelioFactory(connection);
				factory.SqlUpdateScript = UpdateDb.SqlScript;
				factory.ConcurrencyMode = ConcurrencyMode.Off;
				Assert.True(factory.CheckConnection());

				using (SqlConnection c = new SqlConnection(connection))
				{
					c.Open();
					// 59 days from 1 January: i = 0..30 are 1 to 31 January at 1.50, i = 31..58
					// are 1 to 28 February at 1.60, so the two monthly averages are exactly 1.50
					// and 1.60.
					for (int i = 0; i < 59; i++)
					{
						SqlCommand cmd = new SqlCommand("INSERT INTO [tdKurs] ([datum], [sfr], [jpy], [usd], [czk], [gbp], [cad], [sek]) VALUES (@datum, @sfr, 160, 1.1, 25, 0.85, 1.5, 11)", c);
						cmd.Parameters.AddWithValue("@datum", new DateTime(2025, 1, 1).AddDays(i));
						cmd.Parameters.AddWithValue("@sfr", i < 31 ? 1.50m : 1.60m);
						cmd.ExecuteNonQuery();
					}
				}

				RootNode root = new RootNode();
				root.Factory = factory;
				root.Load();
				ReportKurse report = null;
				// searches two levels of the tree and keeps the last match; if none is found,
				// report stays null and the test fails on the next line.
				for (int i = 0; i < root.Count; i++)
					for (int j = 0; j < root[i].Count; j++)
						if (root[i][j] is ReportKurse) report = (ReportKurse)root[i][j];
				report.WaehrungID = "CHF";
				report.StartDate = new DateTime(2025, 1, 1);
				report.EndDate = new DateTime(2025, 2, 28);
				report.MethodName = report.Report_Default;

				Assert.True(report.OnPrint());

				DataRow row = ((DataSet)report.DataSource).Tables["Images"].Rows[0];
				Assert.Equal("für CHF", row["SubTitle"]);
				Assert.Equal("Monatsdurchschnitt", row["Info"]);
				// one average per month, so January and February give a count of 2.
				Assert.Equal(2, row["Count"]);
				// the highest average is February's 1.60, the lowest January's 1.50.
				Assert.Equal(1.60m, (decimal)row["Max"]);
				Assert.Equal(1.50m, (decimal)row["Min"]);
				// the chart is stored as image bytes in the row; decoding them checks that it is a
				// readable 500 by 400 image.
				using (Image chart = Image.FromStream(new MemoryStream((byte[])row["Image"])))
					Assert.Equal(new Size(500, 400), chart.Size);
			}
		}

		// A period without rates or interest rates (before the first stored day): both reports print empty figures.
		[Fact]
		public void RateAndInterestReportsOfAPeriodWithoutValues()
		{
			using (StandIn server = new StandIn("SqlServer"))
			{
				ReportManagerTests.Start();
				DallelioFactory factory = new DallelioFactory("Data Source=127.0.0.1," + server.Port + ";Initial Catalog=Dallelio;User ID=sa;Password=x;Pooling=false");
				factory.SqlUpdateScript = UpdateDb.SqlScript;
				factory.ConcurrencyMode = ConcurrencyMode.Off;
				Assert.True(factory.CheckConnection());

				RootNode root = new RootNode();
				root.Factory = factory;
				root.Load();
				ReportKurse kurse = null;
				ReportZinsen zinsen = null;
				for (int i = 0; i < root.Count; i++)
					for (int j = 0; j < root[i].Count; j++)
					{
						if (root[i][j] is ReportKurse) kurse = (ReportKurse)root[i][j];
						if (root[i][j] is ReportZinsen) zinsen = (ReportZinsen)root[i][j];
					}
				// both reports get the same currency and period, so their empty results can be
				// compared in one loop.
				kurse.WaehrungID = zinsen.WaehrungID = "CHF";
				kurse.StartDate = zinsen.StartDate = new DateTime(1990, 1, 1);
				kurse.EndDate = zinsen.EndDate = new DateTime(1990, 2, 28);
				kurse.MethodName = kurse.Report_Default;
				zinsen.MethodName = zinsen.Report_Default;

				Assert.True(kurse.OnPrint());
				Assert.True(zinsen.OnPrint());

				// both data sets are read the same way: the first row of "Images", with Count, Max
				// and Avg at zero.
				foreach (DataSet ds in new DataSet[] { (DataSet)kurse.DataSource, (DataSet)zinsen.DataSource })
				{
					DataRow row = ds.Tables["Images"].Rows[0];
					Assert.Equal(0, row["Count"]);
					Assert.Equal(0m, (decimal)row["Max"]);
					Assert.Equal(0m, (decimal)row["Avg"]);
				}
			}
		}
	}
}
