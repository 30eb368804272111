/*
 * Builds a one-row exchange-rate report for one currency over a date range. WaehrungID, StartDate,
 * EndDate and MethodName must be set before OnPrint. MethodName is one of the method names in
 * Report_Choice. loadData fetches the rate list through that method, computes the maximum, minimum
 * and average of the positive rates and renders a chart from the fetched data. It then replaces
 * DataSource with a new DataSet whose Images table holds the titles, the statistics and the chart
 * as a byte array.
 */
namespace BriraFen.Dallelio.Reports.Business {
	using System;
	using System.Data;
	using System.IO;
	using System.Collections;
	
	using BriraFen.Framework.Utility;
	using BriraFen.Dallelio.BusinessObjects;
	using BriraFen.Dallelio.BusinessObjects.DataLayer;
	using BriraFen.Dallelio.Reports.Interface;
	using BriraFen.Dallelio.Reports.Charting;
	using TXTextControl;

	/// <summary>
	/// Summary for ReportKurse.
	/// </summary>
	public class ReportKurse : ReportNode,Interface.IReport {
		
		// Parameters
		protected string waehrungID = string.Empty;
		/// <summary>
		/// Passed to the rate method and printed in the Zeitraum text.
		/// </summary>
		protected DateTime startDate;
		protected DateTime endDate;
		protected DateTime minDate;
		protected DateTime maxDate;

		/// <summary>
		/// Pairs each display label with the Factory.Kurse method that supplies its data.
		/// </summary>
		protected ArrayList choice;
		
		// DataSource
		protected object datasource = null;
		protected string methodName = string.Empty;

		public ReportKurse() : base("Kursinformation","KursViewer") {
			waehrungID = BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.DefaultValue;
			choice = new ArrayList();
			choice.Add(new ListItem("täglich","Kurs_Liste"));
			choice.Add(new ListItem("Monatsdurchschnitt","Kurs_Liste_Avg_Month"));
			choice.Add(new ListItem("Jahresdurchschnitt","Kurs_Liste_Avg_Year"));
		}
		
		public object DataSource {
			get { return datasource;}
		}
		public bool CanExport {
			get { return false;}
		}
		public bool CanMailMerge {
			get { return false;}
		}
		public string Name {
			get { return "KursInformation"; }
		}
		public bool IsValid {
			get { return true; }
		}
		public bool CanPreview {
			get { return true;}
		}
		public bool OnPrint() {
			loadData();
			return true;
		}
		private void loadData() {
			DataSet dataset = null;
			System.IO.MemoryStream image = null;
			DataColumn colum = null;
			DataTable table = null;
			DataRow row = null;
			byte[] img;
			string info = string.Empty;
			decimal max,min;
			decimal avg = 0.00M;
			int count = 0;
			
			try {
				
				
				// Prepare Data
				dataset = (DataSet)Prober.SendEx(Factory.Kurse,MethodName,new object[] { startDate, endDate });
				table = dataset.Tables[0];
				
								
				// For monthly averages, adds a MonatJahr text column built as Monat, a slash, then
				// Jahr. The info label is chosen from the same method name.
				if(methodName.ToLower().IndexOf("avg_month") > 0) {
					
					colum = new DataColumn("MonatJahr",typeof(String));
					colum.MaxLength = 10;
					table.Columns.Add(colum);
					for(int i=0;i <  table.Rows.Count;i++) {
						row = table.Rows[i];
						row["MonatJahr"] = row["Monat"].ToString() + "/" + row["Jahr"].ToString();
					}
					info = "Monatsdurchschnitt";
				} else if(methodName.ToLower().IndexOf("avg_year") > 0) {
					info = "Jahresdurchschnitt";
				} else {
					info = "täglich";
				}
				
				
				// Counts every returned row, including rows whose rate is excluded from the
				// statistics below.
				count = table.Rows.Count;
				// The currency id is used as a column name. The filter drops rates of zero or
				// less, and when no row matches, Compute returns DBNull, which becomes 0.
				object result = table.Compute("MAX(" + waehrungID + ")",waehrungID + ">0");
				max = (result == DBNull.Value) ? 0.00M : (decimal)result;
				result = table.Compute("MIN(" + waehrungID + ")",waehrungID + ">0");
				min = (result == DBNull.Value) ? 0.00M : (decimal)result;
				result = table.Compute("AVG(" + waehrungID + ")",waehrungID + ">0");
				avg = (result == DBNull.Value) ? 0.00M : (decimal)result;
				
				// Draws the chart from the fetched dataset before that variable is replaced by the
				// output dataset.
				image = ChartGenerator.LoadKursChart(ChartGenerator.GetChart(),MethodName,waehrungID,dataset);
				
				// Prepare new DataSource
				dataset = new DataSet("Kurse");
				
				// Add new DataTable
				table = new DataTable("Images");
				dataset.Tables.Add(table);
				
				// Add Columns
				colum = new DataColumn("Title",typeof(String));
				table.Columns.Add(colum);
				colum = new DataColumn("SubTitle",typeof(String));
				table.Columns.Add(colum);
				colum = new DataColumn("Zeitraum",typeof(String));
				table.Columns.Add(colum);
				colum = new DataColumn("Info",typeof(String));
				table.Columns.Add(colum);
				colum = new DataColumn("Max",typeof(Decimal));
				table.Columns.Add(colum);
				colum = new DataColumn("Min",typeof(Decimal));
				table.Columns.Add(colum);
				colum = new DataColumn("Avg",typeof(Decimal));
				table.Columns.Add(colum);
				colum = new DataColumn("Count",typeof(int));
				table.Columns.Add(colum);
				colum = new DataColumn("Image",Type.GetType("System.Byte[]"));
				table.Columns.Add(colum);
				
				
				// Rewinds the stream before copying it, since Read starts at the current position.
				img = new byte[image.Length];
				image.Position = 0;
				image.Read(img,0,img.Length);
				
				// Add Data
				row = table.NewRow();
				row["Title"] = "Kursübersicht";
				row["SubTitle"] = "für " + waehrungID;
				row["Max"] = max;
				row["Min"] = min;
				row["Avg"] = avg;
				row["Count"] = count;
				row["Info"] = info;
				row["Zeitraum"] = string.Format("vom {0} bis {1}",StartDate.ToShortDateString(),EndDate.ToShortDateString());
				row["Image"] = img;
				table.Rows.Add(row);
				
				// Bind DataSource
				datasource = dataset;

			} finally {
				// Closes the chart stream whether or not building the output succeeded.
				if(image != null) {
					image.Close();
				}
			}
		}
		/// <summary>
		/// The monthly-average method is the preselected choice.
		/// </summary>
		public string Report_Default {
			get {
				return "Kurs_Liste_Avg_Month";
			}
		}
		public ArrayList Report_Choice {
			get {
			
				return choice;
			}
		}
		public DallelioFactory Factory {
			get { return Root.Factory;}
		}
		
		public string WaehrungID {
			get { return waehrungID;}
			set { waehrungID = value;}
		}
		public DateTime StartDate {
			get { return this.startDate;}
			set { this.startDate = value;}
		}
		public string MethodName {
			get { return this.methodName;}
			set { this.methodName = value;}
		}
		public DateTime EndDate {
			get {return this.endDate;}
			set {this.endDate = value;}
		}
	}
}
