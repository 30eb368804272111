using System;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Framework.Utility;
using System.Threading;
using System.Globalization;

namespace BriraFen.Dallelio.Reports.Business
{
	/// <summary>
	/// Root-Objekt aller Reports.
	/// </summary>
	public class RootNode : ChapterNode
	{
		#region Felds
		/// <summary>
		/// KundenID des Reportes (optional)
		/// </summary>
		private Guid kundeID = Guid.Empty;

		/// <summary>
		/// KontoID des Reportes (optional)
		/// </summary>
		private Guid kontoID = Guid.Empty;

		/// <summary>
		/// Die Datafactory
		/// </summary>
		private DallelioFactory factory = null;
		
		/// <summary>
		/// Ein Reporte-Cacheserver
		/// </summary>
		private CacheServer cs = null;
		#endregion

		#region Constructors

		/// <summary>
		/// Root-Objekt aller Reports.
		/// </summary>
		public RootNode() : base("Berichte")
		{
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// KundenID des Reportes (optional)
		/// </summary>
		public System.Guid KundeID
		{
			get
			{
				return kundeID; 
			}
			set
			{
				kundeID = value;
			}
		}

		/// <summary>
		/// KontoID des Reportes (optional)
		/// </summary>
		public System.Guid KontoID
		{
			get
			{
				return kontoID; 
			}
			set
			{
				kontoID = value;
			}
		}

		/// <summary>
		/// Die Datafactory
		/// </summary>
		public DallelioFactory Factory
		{
			get
			{
				return factory; 
			}
			set
			{
				factory = value;
				cs = new CacheServer(factory);
			}
		}

		/// <summary>
		/// Ein Reporte-Cacheserver
		/// </summary>
		public CacheServer CacheServer
		{
			get
			{
				return cs;
			}
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Das Root-Objekt selbst
		/// </summary>
		public RootNode Root
		{
			get
			{
				return this;
			}
		}
		
		/// <summary>
		/// Zuständig für das Erzeugen aller Reportes
		/// </summary>
		public void Load()
		{
			ChapterNode listen = null;
			ChapterNode kurse = null;
			ChapterNode zinsen = null;
			

			try
			{
				listen = new ChapterNode("Listen");	// Start Listen
				Add(listen);
				listen.Add(new ReportKundenBetreuer());
				listen.Add(new ReportKontenliste());
				listen.Add(new ReportRollover());
				// End Listen
				
				kurse = new ChapterNode("Kurse"); // Start Kurse
				Add(kurse);
				kurse.Add(new ReportKurse());
				kurse.Add(new ReportKurswarnung());
				// End Kurse
				

				zinsen = new ChapterNode("Zinsen"); // Start Zinsen
				Add(zinsen);
				zinsen.Add(new ReportZinsen());
				zinsen.Add(new ReportZinswarnung());	
				// End Zinsen

				Add(new ReportKundenInformation());
				Add(new ReportKontenKonvertierung());
				if (KontoID != Guid.Empty)
				{
					Add(new ReportKontoInformation());
				}
			}
			catch(System.Exception e)
			{
				XLog.WriteLine("RootNode.Load() -> " + e.Message  );
			}
		}

		/// <summary>
		/// Konvertiert ein Object in einen string
		/// </summary>
		/// <param name="obj">zu konvertierendes Object</param>
		/// <param name="formatString">Das zu verwendende Format</param>
		/// <returns>Das konvertierte Ergebnis des Objectes als string</returns>
		public static string X2String(object obj, string formatString)
		{
			string col = string.Empty;
			string text = string.Empty;

			col = obj.GetType().Name;
			
			//Selection: Spaltentypen
			switch (col)
			{
				case "String":
					text = obj.ToString().Trim().Replace(";", ",");
					break;
				case "Guid":
					Guid g = (Guid) obj;
					text = g.ToString();
					break;
				case "DateTime":
					DateTime dt1 = (DateTime) obj;
					text = dt1.ToShortDateString();
					break;
				case "Decimal":
					if (formatString == string.Empty) 
					{
						formatString = "{0:N2}";
					}
					text = Format_Betrag((decimal) obj, formatString);
					break;
				case "Int32":
					if (formatString == string.Empty) 
					{
						formatString = "{0:N0}";
					}
					text = Format_Betrag((Int32) obj, formatString);
					break;
				case "Double":
					if (formatString == string.Empty) 
					{
						formatString = "{0:N2}";
					}
					text = Format_Betrag((Double) obj, formatString);
					break;
				default:
					text = obj.ToString();
					break;
			}

			return text;

		}

		/// <summary>
		/// Gibt einen Integer-Wert als string zurück
		/// (das Format wird nicht verwendet).
		/// </summary>
		/// <param name="betrag">zu formatierender Wert</param>
		/// <param name="formatString">Format</param>
		/// <returns>Gibt formatierten Betrag als string zurück.</returns>
		public static string Format_Betrag(int betrag, string formatString)
		{
			return betrag.ToString().Trim();
		}

		/// <summary>
		/// Formatiert einen double-Wert über das vorgegebene Format und
		/// gibt den Wert  als string zurück.
		/// </summary>
		/// <param name="betrag">zu formatierender Wert</param>
		/// <param name="formatString">Format</param>
		/// <returns>Gibt formatierten Betrag als string zurück.</returns>
		public static string Format_Betrag(double betrag, string formatString)
		{
			NumberFormatInfo nfo = Thread.CurrentThread.CurrentCulture.NumberFormat;

			return string.Format(nfo, formatString, betrag);
		}

		/// <summary>
		/// Formatiert einen decimal-Wert über das vorgegebene Format und
		/// gibt den Wert  als string zurück.
		/// </summary>
		/// <param name="betrag">zu formatierender Wert</param>
		/// <param name="formatString">Format</param>
		/// <returns>Gibt formatierten Betrag als string zurück.</returns>
		public static string Format_Betrag(decimal betrag, string formatString)
		{
			NumberFormatInfo nfo = Thread.CurrentThread.CurrentCulture.NumberFormat;

			return string.Format(nfo, formatString, betrag);
		}

		#endregion

	}
}
