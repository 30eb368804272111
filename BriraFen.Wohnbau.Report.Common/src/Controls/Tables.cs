using System;

using BriraFen.Wohnbau.Report.Common;

using TXTextControl;

namespace BriraFen.Wohnbau.Report.Controls
{
	#region ReportTable
	/// <summary>
	/// Legt an der Eingabeposition eines TextControls eine Tabelle mit fester Spaltenzahl an;
	/// die Spaltenbreiten sind Prozent der Textbreite.
	/// </summary>
	public abstract class ReportTable
	{
		TextControl doc;
		Table table;

		protected ReportTable(TextControl doc, int rows, int[] columnPercent)
		{
			int id = 1;
			this.doc = doc;
			while (doc.Tables.GetItem(id) != null)
			{
				id++;
			}
			if (!doc.Tables.Add(rows, columnPercent.Length, id))
			{
				throw new InvalidOperationException(string.Format("{0}: Tabelle konnte nicht angelegt werden!", GetType().Name));
			}
			this.table = doc.Tables.GetItem(id);
			double width = (doc.PageSize.Width - doc.PageMargins.Left - doc.PageMargins.Right) * 14.4;
			for (int i = 0; i < columnPercent.Length; i++)
			{
				this.table.Columns.GetItem(i + 1).Width = (int)(width * columnPercent[i] / 100.0);
			}
		}

		public Table Table
		{
			get { return this.table; }
		}

		public TextControl Document
		{
			get { return this.doc; }
		}
	}
	#endregion

	/// <summary>Kreditdaten im Kodex: Bezeichnung, Wert, Bezeichnung, Wert.</summary>
	public class TableKreditKodex : ReportTable
	{
		public TableKreditKodex(TextControl doc, int rows) : base(doc, rows, new int[] { 32, 18, 32, 18 }) { }
	}

	/// <summary>Einmalige Spesen im Kodex, zwei Paare je Zeile.</summary>
	public class TableKreditSpesen : ReportTable
	{
		public TableKreditSpesen(TextControl doc, int rows) : base(doc, rows, new int[] { 32, 18, 32, 18 }) { }
	}

	/// <summary>Detailaufstellung: Fußnote, Bezeichnung, Wert, Betrag.</summary>
	public class TableDetailled : ReportTable
	{
		public TableDetailled(TextControl doc, int rows) : this(doc, rows, new int[] { 5, 45, 30, 20 }) { }
		public TableDetailled(TextControl doc, int rows, int[] columnPercent) : base(doc, rows, columnPercent) { }
	}

	/// <summary>Grafiken der Übersicht: Grafik, Bezeichnungen, Beträge.</summary>
	public class TableCharts : ReportTable
	{
		public TableCharts(TextControl doc, int rows) : base(doc, rows, new int[] { 50, 30, 20 }) { }
	}

	/// <summary>Grafik eines Szenarios: Grafik, Bezeichnungen, Beträge.</summary>
	public class TableChartsGesamtausdruck : ReportTable
	{
		public TableChartsGesamtausdruck(TextControl doc, int rows) : base(doc, rows, new int[] { 50, 30, 20 }) { }
	}

	/// <summary>Eigenleistungen: Fußnote, Bezeichnung, GA, MA, LA, EL, Betrag.</summary>
	public class TableEigenleistungen : ReportTable
	{
		public TableEigenleistungen(TextControl doc, int rows) : base(doc, rows, new int[] { 4, 36, 12, 12, 12, 8, 16 }) { }
	}

	#region TabData
	/// <summary>
	/// Tabulatoren der Berichte (Twips ab dem linken Rand): Text, Spalte, Betrag rechtsbündig am rechten Rand.
	/// </summary>
	public sealed class TabData
	{
		TabData() { }

		/// <summary>Bezeichnung \t Zusatz \t Betrag</summary>
		public static int[] Tabs { get { return new int[] { 4536, 9070 }; } }
		public static TabType[] Types { get { return new TabType[] { TabType.LeftTab, TabType.RightTab }; } }

		/// <summary>Zuschüsse: Bezeichnung \t Betrag</summary>
		public static int[] TabsSdz { get { return new int[] { 9070 }; } }
		public static TabType[] TypesSdz { get { return new TabType[] { TabType.RightTab }; } }

		/// <summary>Kopf des Kreditreferats: Bezeichnung \t Wert</summary>
		public static int[] TabsKReferatHead { get { return new int[] { 1701 }; } }
		public static TabType[] TypesKReferatHead { get { return new TabType[] { TabType.LeftTab }; } }
	}
	#endregion
}
