/*
 * Produces two interest reports. ReportZinsen asks the Zinsen service, through Prober.SendEx, for
 * a rate series over StartDate..EndDate. It reduces one currency/period column to max, min and
 * average, renders a chart, and packs everything into a one-row DataSet that it exposes through
 * DataSource. ReportZinswarnung loads the interest warning list and trims it to the accounts
 * picked in ListViewItems. It then adds a Parameter table, and Merge walks the remaining rows to
 * fill one mail-merge letter per account. In both classes OnPrint must succeed before DataSource
 * or Merge is used, and Root.Factory must already be set.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Interface;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.Reports.Charting;

namespace BriraFen.Dallelio.Reports.Business
{
	#region ReportZinsen

	/// <summary>
	/// Callers set WaehrungID, PeriodenID, StartDate, EndDate and MethodName, then call OnPrint.
	/// Only after that does DataSource hold the chart data.
	/// </summary>
	public class ReportZinsen : ReportNode, IReport
	{
		#region Field's
		protected string waehrungID = null;
		/// <summary>
		/// The period in months. It is joined to the currency to form the data column name, so
		/// "ABC" with 12 becomes column "ABC_12". It is also shown in the subtitle.
		/// </summary>
		private int periode = 12;
		protected DateTime startDate;
		protected DateTime endDate;
		protected DateTime minDate;
		protected DateTime maxDate;
		/// <summary>
		/// Pairs of display text and service method name. loadData expects MethodName to be one of
		/// these values, because it uses the value both as the remote method and to choose the
		/// label.
		/// </summary>
		protected ArrayList choice;
		protected object datasource = null;
		protected string methodName;
		#endregion

		#region Constructors
		/// <summary>
		/// The currency starts at the initializer default, so the report can run before WaehrungID
		/// is set.
		/// </summary>
		public ReportZinsen() : base("Zinsinformation", "ZinsViewer")
		{
			waehrungID = BriraFen.Dallelio.BusinessObjects.Initializers.DieWaehrungen.DefaultValue;
			choice = new ArrayList();
			choice.Add(new ListItem("täglich", "Zins_Liste"));
			choice.Add(new ListItem("Monatsdurchschnitt", "Zins_Liste_Avg_Month"));
			choice.Add(new ListItem("Jahresdurchschnitt", "Zins_Liste_Avg_Year"));
		}
		#endregion

		#region public Properties
		/// <summary>
		/// This is null until the first successful OnPrint. After that it is a DataSet "Zinsen"
		/// with a single "Images" table holding exactly one row.
		/// </summary>
		public object DataSource
		{
			get
			{
				return datasource;
			}
		}

		public int PeriodenID
		{
			get
			{
				return periode;
			}
			set
			{
				periode = value;
			}
		}
		#endregion

		#region IReport Members

		public bool CanPreview
		{
			get
			{
				return true;
			}
		}

		public string Name
		{
			get
			{
				return "ZinsInformation";
			}
		}

		public bool CanExport
		{
			get
			{
				return false;
			}
		}

		public bool CanMailMerge
		{
			get
			{
				return false;
			}
		}

		public bool IsValid
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// loadData has no catch, so any failure propagates to the caller. When loadData returns
		/// normally, the result is always true.
		/// </summary>
		public bool OnPrint()
		{
			loadData();
			return true;
		}

		/// <summary>
		/// DataTable.Compute returns DBNull when the filter matches no row, and that case maps to
		/// 0. If every value is zero or missing, max, min and avg are all 0. The unboxing cast only
		/// works when the column is decimal.
		/// </summary>
		private static decimal computeDecimal(DataTable dt, string expression, string filter)
		{
			object result = dt.Compute(expression, filter);
			return result == DBNull.Value ? 0 : (decimal) result;
		}

		private void loadData()
		{
			DataSet Zinschart = null;
			MemoryStream imgStream = null;
			DataColumn dc = null;
			DataTable dt = null;
			DataRow dr = null;

			string stichtag = string.Empty;
			byte[] img;

			string typ = string.Empty;
			decimal max, min, avg = 0;
			string title = string.Empty;
			string waehrung = string.Empty;
			int count = 0;

			try
			{
				//Zinsliste hohlen
				Zinschart = (DataSet) Prober.SendEx(Factory.Zinsen, methodName, new object[]{startDate, endDate});
				// The first table is the rate series. The whole DataSet is handed to the chart
				// generator further down.
				dt = Zinschart.Tables[0];
				
				// "Zins_Liste_Avg_Month" lowercased contains "avg_month" at index 11, so it takes
				// this branch. "Zins_Liste" contains neither marker and ends up as "täglich".
				if (methodName.ToLower().IndexOf("avg_month")>0)
				{
					// Adds a label column that joins Monat and Jahr with a slash. A value longer
					// than MaxLength 10 makes the row assignment throw.
					dc = new DataColumn("MonatJahr", typeof(System.String));
					dc.MaxLength = 10;
					dt.Columns.Add(dc);

					for (int i=0;i<dt.Rows.Count; i++)
					{
						dr = dt.Rows[i];
						dr["MonatJahr"] = dr["Monat"] + "/" + dr["Jahr"];
					}
					typ = "Monatsdurchschnitt";
				}
				else if (methodName.ToLower().IndexOf("avg_year")>0)
				{
					typ = "Jahresdurchschnitt";
				}
				else
				{
					typ = "täglich";
				}

				//Chart erzeugen
				count = dt.Rows.Count;
				// Builds the column name, for example "ABC_12". The ">0" filter leaves out zero,
				// negative and null rates, so they do not drag down MIN or AVG.
				waehrung = waehrungID + "_" + periode;
				max = computeDecimal(dt, "MAX(" + waehrung+ ")", waehrung + ">0");
				min = computeDecimal(dt, "MIN(" + waehrung + ")", waehrung + ">0");
				avg = computeDecimal(dt, "AVG(" + waehrung + ")", waehrung + ">0");
				// The chart must be built from the fetched DataSet now, because Zinschart is
				// replaced by the report DataSet on the next line.
				imgStream = BriraFen.Dallelio.Reports.Charting.ChartGenerator.LoadZinsChart(BriraFen.Dallelio.Reports.Charting.ChartGenerator.GetChart(), MethodName, waehrungID, periode, Zinschart);

				//DataSet/ Collection/ Bild füllen und an die Preview übergeben
				Zinschart = new DataSet("Zinsen");
				// A single table carries titles, statistics, the row count and the PNG-style image
				// bytes to the preview. The image format is decided by the chart generator.
				dt = new DataTable("Images");
				Zinschart.Tables.Add(dt);
				dc = new DataColumn("Title", typeof(System.String));
				dt.Columns.Add(dc);
				dc = new DataColumn("SubTitle", typeof(System.String));
				dt.Columns.Add(dc);
				dc = new DataColumn("Zeitraum", typeof(System.String));
				dt.Columns.Add(dc);
				dc = new DataColumn("Info", typeof(System.String));
				dt.Columns.Add(dc);
				dc = new DataColumn("Max", typeof(decimal));
				dt.Columns.Add(dc);
				dc = new DataColumn("Min", typeof(decimal));
				dt.Columns.Add(dc);
				dc = new DataColumn("Avg", typeof(decimal));
				dt.Columns.Add(dc);
				dc = new DataColumn("Count", typeof(int));
				dt.Columns.Add(dc);
				// Resolves to the same type as typeof(byte[]), so the column stores the raw chart
				// image.
				dc = new DataColumn("Image", System.Type.GetType("System.Byte[]"));
				dt.Columns.Add(dc);
				
				// The buffer is sized to the full stream. MemoryStream.Read returns all remaining
				// bytes in one call, so a single Read fills it.
				img = new byte [imgStream.Length];

				// Rewinds the stream so the copy does not depend on where the generator left the
				// position.
				imgStream.Position = 0;
				imgStream.Read(img, 0, img.Length);

				dr = dt.NewRow();
				dr["Title"] = "Zinsübersicht";
				// A period of 1 gives "(1 Monat)", and 12 gives "(12 Monate)".
				stichtag = (periode == 1 ? "(" + periode + " Monat)": "(" + periode + " Monate)");
				dr["SubTitle"] = "für " + waehrungID + " " + stichtag;
				dr["Max"] = max;
				dr["Min"] = min;
				dr["Avg"] = avg;
				dr["Count"] = count;
				dr["Info"] = typ;
				// The range uses the current culture's short date format.
				dr["Zeitraum"]=  string.Format("vom {0} bis {1}", StartDate.ToShortDateString(), EndDate.ToShortDateString());
				dr["Image"] = img;
				dt.Rows.Add(dr);
				// The field is assigned only at the very end. If anything above throws, the
				// previous DataSource stays in place.
				datasource = Zinschart;
			}
			
			finally
			{
				// The stream is closed on both success and failure. The image bytes were already
				// copied into img.
				if (imgStream != null) 
				{
					imgStream.Close();
				}
			}
		}

		/// <summary>
		/// Matches the value of the second choice entry, so the monthly average is preselected.
		/// </summary>
		public string Report_Default
		{
			get
			{
				return "Zins_Liste_Avg_Month";
			}
		}

		public ArrayList Report_Choice
		{
			get
			{
				return choice;
			}
		}

		/// <summary>
		/// Reads Root.Factory on every access. It is null until the root node's Factory has been
		/// assigned.
		/// </summary>
		public DallelioFactory Factory
		{
			get
			{
				return Root.Factory;
			}
		}

		public string WaehrungID
		{
			get
			{
				return waehrungID;
			}
			set
			{
				waehrungID = value;
			}
		}

		public DateTime StartDate
		{
			get
			{
				return startDate;
			}
			set
			{
				startDate = value;
			}
		}

		public string MethodName
		{
			get
			{
				return methodName;
			}
			set
			{
				methodName = value;
			}
		}

		public DateTime EndDate
		{
			get
			{
				return endDate;
			}
			set
			{
				endDate = value;
			}
		}
		#endregion
	}
	#endregion

	#region Zinswarnung
	/// <summary>
	/// Lists accounts whose interest has moved against a basis (opening or last rollover). It keeps
	/// the accounts selected in the list view and fills mail-merge letters from them.
	/// </summary>
	public class ReportZinswarnung : ReportNode, IReport
	{
		#region Felds
        protected object datasource = null;
		protected string waehrungID = string.Empty;
		/// <summary>
		/// OnPrint and Merge treat only "E" as opening. Any other value is handled as last
		/// rollover.
		/// </summary>
		protected string basis = BriraFen.Dallelio.BusinessObjects.Initializers.DieQuickListBasen.DefaultValue;
		/// <summary>
		/// Shown only in the Parameter row and not passed to the data query.
		/// </summary>
		protected DateTime stichtag = DateTime.Today;
		protected Zins zins = null;
		/// <summary>
		/// Each item's Tag must be a Guid[] whose element 1 is the account id. OnPrint casts the
		/// Tag and compares it against KontoId.
		/// </summary>
		private ArrayList listViewItems = new ArrayList();

		#endregion

		#region Constructors
		/// <summary>
		/// Registers the columns available for export. The three-argument form adds a format
		/// string: five decimals for rates (Kurs) and three for interest (Zins).
		/// </summary>
		public ReportZinswarnung() : base("Zinswarnliste", "ZinswarnungViewer")
		{
			ExportColumns.Add(new ExportColumn("Kunde_Kundennummer"));
			ExportColumns.Add(new ExportColumn("Kunde_Name"));
			ExportColumns.Add(new ExportColumn("Kunde_Firma"));
			ExportColumns.Add(new ExportColumn("Kunde_Strasse"));
			ExportColumns.Add(new ExportColumn("Konto_Kontonummer"));
			ExportColumns.Add(new ExportColumn("Konto_FWSaldo"));
			ExportColumns.Add(new ExportColumn("Konto_Waehrung"));
			
			////Important (wird zum Zurückrechnen auf den selektierten Eintrag in der Kontendetailmaske benötigt)
			ExportColumns.Add(new ExportColumn( "KundeId"));
			ExportColumns.Add(new ExportColumn("KontoId"));

			ExportColumns.Add(new ExportColumn("Datum_Grenze_Unten"));
			ExportColumns.Add(new ExportColumn("Datum_Grenze_Oben"));
			ExportColumns.Add(new ExportColumn("BankId"));
			ExportColumns.Add(new ExportColumn("AnsprechId"));
			ExportColumns.Add(new ExportColumn("BetreuerId"));
			ExportColumns.Add(new ExportColumn("Konto_Status"));
			ExportColumns.Add(new ExportColumn("Kunde_Nachname"));
			ExportColumns.Add(new ExportColumn("Konto_KursGewichtet"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsEroeffnung"));
			ExportColumns.Add(new ExportColumn("Konto_RundungFW"));
			ExportColumns.Add(new ExportColumn("Konto_Kursspanne"));
			ExportColumns.Add(new ExportColumn("Konto_KurswarnungO"));
			ExportColumns.Add(new ExportColumn("Konto_KurswarnungU"));
			
			ExportColumns.Add(new ExportColumn("Konto_RundungArtFW"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsartFW"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsagioFW"));

			ExportColumns.Add(new ExportColumn("Konto_ZinswarnFW"));
			ExportColumns.Add(new ExportColumn("Konto_Datum"));
			ExportColumns.Add(new ExportColumn("Konto_BetragFW"));
			ExportColumns.Add(new ExportColumn("Konto_KursEroeffnungFW"));
			ExportColumns.Add(new ExportColumn("Konto_Laufzeit"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsEuro"));

			ExportColumns.Add(new ExportColumn("Konto_KreditgebuehrFW"));
			ExportColumns.Add(new ExportColumn("Konto_KreditgebuehrEuro"));
			ExportColumns.Add(new ExportColumn("Konto_Devisenkommission"));
			ExportColumns.Add(new ExportColumn("Konto_AbschussspesenFW"));
			ExportColumns.Add(new ExportColumn("Konto_AbschlussspesenEuro"));
			ExportColumns.Add(new ExportColumn("Konto_TilgungEuro"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsmargeEuro"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsartEuro"));
			ExportColumns.Add(new ExportColumn("Konto_RundungEuro"));
			ExportColumns.Add(new ExportColumn("Konto_RundungArtEuro"));

			ExportColumns.Add(new ExportColumn("Konto_IsFixzins"));

			ExportColumns.Add(new ExportColumn("Kunde_BAnrede"));
			ExportColumns.Add(new ExportColumn("Kunde_Plz"));
			ExportColumns.Add(new ExportColumn("Kunde_Ort"));
			ExportColumns.Add(new ExportColumn("Kunde_Nation"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon1"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon2"));
			ExportColumns.Add(new ExportColumn("Kunde_Telefon3"));
			ExportColumns.Add(new ExportColumn("Kunde_EMail"));
			ExportColumns.Add(new ExportColumn("Kunde_Fax"));

			ExportColumns.Add(new ExportColumn("Ansprech_Name"));
			ExportColumns.Add(new ExportColumn("Ansprech_Anrede"));
			ExportColumns.Add(new ExportColumn("Ansprech_BAnrede"));
			ExportColumns.Add(new ExportColumn("Ansprech_Telefon"));
			ExportColumns.Add(new ExportColumn("Ansprech_Fax"));
			ExportColumns.Add(new ExportColumn("Ansprech_Mail"));
			
			ExportColumns.Add(new ExportColumn("Bank_Firma"));
			ExportColumns.Add(new ExportColumn("Bank_BLZ"));
			ExportColumns.Add(new ExportColumn("Bank_Strasse"));
			ExportColumns.Add(new ExportColumn("Bank_Telefon"));
			
			ExportColumns.Add(new ExportColumn("Betreuer_Anrede"));
			ExportColumns.Add(new ExportColumn("Betreuer_Name"));
			ExportColumns.Add(new ExportColumn("Betreuer_Telefon1"));
			ExportColumns.Add(new ExportColumn("Betreuer_Telefon2"));
			ExportColumns.Add(new ExportColumn("Betreuer_EMail"));
			ExportColumns.Add(new ExportColumn("Konto_DKommRO"));
			ExportColumns.Add(new ExportColumn("Konto_KSpanneRO"));
			ExportColumns.Add(new ExportColumn("Konto_ZinsagioFWRO", "Konto_ZinsagioFWRO", "{0:N5}"));

			
			ExportColumns.Add(new ExportColumn("Kurs_Eroeffnung", "Kurs_Eroeffnung", "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Kurs_Letzter_Rollover", "Kurs_Letzter_Rollover", "{0:N5}"));
			ExportColumns.Add(new ExportColumn("Kurs_Aktuell", "Kurs_Aktuell", "{0:N5}"));
			
			ExportColumns.Add(new ExportColumn("Zins_Eroeffnung", "Zins_Eroeffnung","{0:N3}"));
			ExportColumns.Add(new ExportColumn("Zins_Letzter_Rollover", "Zins_Letzter_Rollover","{0:N3}"));
			ExportColumns.Add(new ExportColumn("Zins_Aktuell", "Zins_Aktuell","{0:N3}"));

			ExportColumns.Add(new ExportColumn("Diff_Kurs_Eroeffnung_Aktuell", "Diff_Kurs_Eroeffnung_Aktuell","{0:N5}"));
			ExportColumns.Add(new ExportColumn("Diff_Kurs_Letzter_Rollover_Aktuell", "Diff_Kurs_Letzter_Rollover_Aktuell","{0:N5}"));
			ExportColumns.Add(new ExportColumn("DIFF_Zins_Eroeffnung_Aktuell", "DIFF_Zins_Eroeffnung_Aktuell","{0:N3}"));
			ExportColumns.Add(new ExportColumn("DIFF_Zins_Letzter_Rollover_Aktuell", "DIFF_Zins_Letzter_Rollover_Aktuell","{0:N3}"));
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// die Kursitems der Warnung
		/// </summary>
		public ArrayList ListViewItems
		{
			get
			{
				return listViewItems; 
			}
			set
			{
				listViewItems = value;
			}
		}

		/// <summary>
		/// Die Datafactory
		/// </summary>
		public DallelioFactory Factory
		{
			get
			{
				return Root.Factory;
			}
		}

		/// <summary>
		/// Die ausgewählte Währung der Zinswarnung
		/// </summary>
		public string WaehrungID
		{
			get
			{
				return waehrungID; 
			}
			set
			{
				waehrungID = value;
			}
		}

		/// <summary>
		/// Gibt an, ob die Vorschau des Reportes angezeigt werden kann
		/// </summary>
		public bool CanPreview
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Der Stichtag der Zinswarnung
		/// </summary>
		public DateTime Stichtag
		{
			get
			{
				return stichtag;
			}
			set
			{
				stichtag = value;
			}
		}

		/// <summary>
		/// Die Basis der Zinswarnung (Eröffnung, letzter Rollover)
		/// </summary>
		public string Basis 
		{ 
			get
			{
				return basis;
			}
			set
			{
				basis = value;
			}
		}

		/// <summary>
		/// Gibt an, ob die Zinswarnung exportiert werden kann
		/// </summary>
		public bool CanExport
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// gibt an, ob der Report mittels Serienbrief exportiert werden kann
		/// </summary>
		public bool CanMailMerge
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Die Datenquelle, die für die Zinsuwarnung zuständig ist
		/// </summary>
		public object DataSource
		{
			get
			{
				return datasource;
			}
			set
			{
				datasource = value;
			}
		}

		/// <summary>
		/// Das aktuelle Zinsobjekt des Reportes
		/// </summary>
		public Zins Zins
		{
			get
			{
				if (zins == null)
				{
					// Loaded lazily on first read, from the Zins at the factory's Max_Date, and
					// reused afterwards. Setting null forces a reload on the next read.
					zins = Root.Factory.Zinsen.GetZins(Root.Factory.Zinsen.Max_Date);
				}
				return zins;
			}
			set
			{
				zins = value;
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Terwiniert die Erzeugung des Reportes, Daten werden geladen
		/// </summary>
		public bool OnPrint()
		{
			DataSet ds = null;
			DataTable dt = null;
			DataRow dr = null;
			
			Guid[] ids = new Guid[] {Guid.Empty, Guid.Empty};
			bool found = false;
			
			try
			{
				// The query receives currency, basis and the current Zins. An empty currency is
				// labelled as all currencies below.
				ds = Factory.GetZinswarnListe(WaehrungID, Basis, Zins);
				dt = ds.Tables[0];

				//wenn der Auswahl Collection Eintrag aus der Grundgesamtheit kleiner ist,
				//müssen unbenützte Einträge entfernt werden
				if (listViewItems.Count > 0)
				{

					// Filtering runs only when the counts differ. With equal counts every row is
					// kept and no ids are compared.
					if (dt.Rows.Count != listViewItems.Count)
					{
						foreach (DataRow dr1 in dt.Rows)
						{
							foreach (ListViewItem lvItem in ListViewItems)
							{
								ids = (Guid[]) lvItem.Tag;
								// found is reset for each item and only stays true when the loop
								// breaks on a matching KontoId. A row is therefore deleted only if
								// no selected item carries its account id.
								if (ids[1] == (Guid)dr1["KontoId"])
								{
									found = true;
									break;
								}
								else
								{
									found = false;
								}
							}
							if (!found)
							{
								dr1.Delete();
							}
						}
						// Marked rows are removed for good here, so the Count below and Merge see
						// only the selected accounts.
						ds.AcceptChanges();
					}
					
					//Parameterzeile füllen
					dt = new DataTable("Parameter");
					dt.Columns.Add(new DataColumn("Waehrung", typeof(string)));
					dt.Columns.Add(new DataColumn("Auswertung", typeof(string)));
					dt.Columns.Add(new DataColumn("Stichtag", typeof(string)));
					dt.Columns.Add(new DataColumn("Count", typeof(string)));
					dr = dt.NewRow();
					dt.Rows.Add(dr);
					
					// The field defaults to string.Empty, which is displayed as all currencies.
					dr["Waehrung"] = (waehrungID == "" ? "alle Währungen" : waehrungID);
					dr["Auswertung"] = (Basis == "E" ? "Eröffnung" : "letzter Rollover");
					dr["Stichtag"] = Stichtag.ToShortDateString();
					dr["Count"] = ds.Tables[0].Rows.Count.ToString();
					ds.Tables.Add(dt);
			
					// DataSource is replaced only on this path. With no selected items, the user
					// gets a notice, false is returned and DataSource stays as it was.
					datasource = ds;
					return true;
				}
				MessageBox.Show("Es wurde kein Datensatz ausgewählt!!\r\n" ,"Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information );
				return false;
			}
			catch(Exception ex)
			{
				// Any failure, including a Tag that is not a Guid[], is logged and reported as
				// false instead of propagating.
				XLog.WriteLine("Fehler bei ReportZinsWarnung.OnPrint() -> " + ex.Message );
				return false;
			}
		}


		/// <summary>
		/// Gibt an, ob die Zinswarnung akzeptiert wird (true)
		/// </summary>
		public bool IsValid
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Name der Zinswarnung
		/// </summary>
		public string Name
		{
			get
			{
				return "Zinswarnung";
			}
		}

		/// <summary>
		/// Erzeugt den Serien-Brief
		/// </summary>
		/// <returns>Gibt an, ob die Erzeugung erfolgreich oder nicht erfolgreich abgeschlossen wurde</returns>
		public override bool Merge()
		{
			DataSet ds = null;
			DataTable dt = null;
			
			int cnt = 0;
			int max = 0;

			string Makro_Betreuer = string.Empty;
			string Makro_BAnrede = string.Empty;
			string Makro_BankBetreuer = string.Empty;
			DateTime wert = DateTime.Now;
			
			// Requires a prior successful OnPrint. Otherwise datasource is null or not a DataSet
			// and the cast or table access fails.
			ds = (DataSet) datasource;
			dt = ds.Tables[0];
			max = dt.Rows.Count;
			// Date and place are set once for all letters. The per-row macros below are
			// overwritten on each iteration.
			MailMerge.SetMakro("Datum", DateTime.Today.ToShortDateString());
			MailMerge.SetMakro("Ort", AppSettings.Ort);
			
			foreach (DataRow dr in dt.Rows)
			{
				cnt++;

				// A bank "X" with Blz "123" becomes "X, Blz: 123".
				Makro_BankBetreuer = dr["Bank_Firma"].ToString().Trim() + ", Blz: " + dr["Bank_Blz"].ToString().Trim();
				
				Makro_Betreuer = dr["Betreuer_Anrede"].ToString().Trim() + " ";
				Makro_Betreuer = Makro_Betreuer + dr["Betreuer_Name"].ToString().Trim() + ", Telefon: ";
				Makro_Betreuer = Makro_Betreuer + dr["Betreuer_Telefon1"].ToString().Trim() + ", eMail: ";
				Makro_Betreuer +=  dr["Betreuer_EMail"].ToString().Trim() ;

				Makro_BAnrede = dr["Kunde_BAnrede"].ToString().Trim();
				// Makes the salutation end with "!". "Sehr geehrte Frau X" becomes "Sehr geehrte
				// Frau X!", and an empty value becomes "!".
				if(!Makro_BAnrede.EndsWith("!")) Makro_BAnrede = Makro_BAnrede + "!" ;

				MailMerge.SetMakro("Kunde_Firma", dr["Kunde_Firma"].ToString().Trim());
				MailMerge.SetMakro("Kunde_Name", dr["Kunde_Name"].ToString());
				MailMerge.SetMakro("Kunde_Strasse", dr["Kunde_Strasse"].ToString().Trim());
				MailMerge.SetMakro("Kunde_Adresse", dr["Kunde_Plz"].ToString().Trim() + " " + dr["Kunde_Ort"].ToString().Trim());
				MailMerge.SetMakro("Betreuer", Makro_Betreuer);
				MailMerge.SetMakro("Betreff", "Zinswarnung für Ihr Konto: " + dr["Konto_Kontonummer"].ToString().Trim());
				MailMerge.SetMakro("BAnrede" , Makro_BAnrede);
				MailMerge.SetMakro("Kontonummer", dr["Konto_Kontonummer"].ToString().Trim());
				
				// The cast needs a non-null date. A DBNull in this column throws and stops the
				// merge.
				wert = (DateTime) dr["Datum_Grenze_Oben"];
				MailMerge.SetMakro("Datum_Grenze_Oben", wert.ToShortDateString());
				MailMerge.SetMakro("Bank", Makro_BankBetreuer);
				MailMerge.SetMakro("Konto_FWSaldo" , dr["Konto_FWSaldo"], "{0:N2}");
				MailMerge.SetMakro("Konto_ESaldo" , dr["Konto_ESaldo"], "{0:N2}");
				MailMerge.SetMakro("Konto_Waehrung", dr["Konto_Waehrung"].ToString());

				wert = (DateTime) dr["Konto_Datum"];
				MailMerge.SetMakro("Konto_Datum", wert.ToShortDateString());
				
				MailMerge.SetMakro("Zins_Aktuell", dr["Zins_Aktuell"].ToString());
				// The basis selects the matching comparison columns, so the letter's reference
				// rate and difference fit the list that was queried.
				if (basis == "E")
				{
					MailMerge.SetMakro("Zins_Basis", dr["Zins_Eroeffnung"].ToString());
					MailMerge.SetMakro("Zins_Diff_Prozent", dr["DIFF_Zins_Eroeffnung_Aktuell"].ToString());
				}
				else
				{
					MailMerge.SetMakro("Zins_Basis", dr["Zins_Letzter_Rollover"].ToString());
					MailMerge.SetMakro("Zins_Diff_Prozent", dr["DIFF_Zins_Letzter_Rollover_Aktuell"].ToString());
				}
				
				// Passes true only for the last row (cnt equals max), marking the final document.
				// A failed merge throws, and later rows are not processed.
				if(!MailMerge.Merge(max == cnt))
				{
					throw new Exception("Fehler beim Erstellen von Dokument...");
				}
				// Progress is reported after each successful letter. Three rows produce events
				// {1,3}, {2,3} and {3,3}.
				RaiseMailMergeEvent(this, new XEventArgs(new int[]{cnt, max}, "MailMerge"));
			}

			// An empty table never calls MailMerge.Merge and still returns true.
			return true;

		}
		#endregion
		
	}
	#endregion
}
