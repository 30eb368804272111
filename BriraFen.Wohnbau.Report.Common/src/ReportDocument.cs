using System;
using System.Drawing;

using BriraFen.Wohnbau.Bll;

using TXTextControl;

namespace BriraFen.Wohnbau.Report.Common
{
	/// <summary>
	/// Das Dokument eines Berichts: ein TextControl im A4-Seitenformat mit den Hilfen, mit denen
	/// die ReportItems Text, Absätze, Tabellen und Formatvorlagen schreiben.
	/// </summary>
	public class ReportDocument : TextControl
	{
		int savedPosition = 0;

		public ReportDocument()
		{
			this.ViewMode = ViewMode.PageView;
			this.PageMargins.Left = 98;
			this.PageMargins.Right = 98;
			this.PageMargins.Top = 98;
			this.PageMargins.Bottom = 78; // Für Fußzeile
			this.PageSize = new Size(826, 1169);
		}

		#region Text
		/// <summary>
		/// Beginnt an der Eingabeposition einen neuen Absatz.
		/// </summary>
		public void NewLine()
		{
			this.Selection.Text = "\n";
		}

		/// <summary>
		/// Zwei neue Absätze (eine Leerzeile).
		/// </summary>
		public void NewLines()
		{
			this.NewLines(2);
		}

		public void NewLines(int count)
		{
			for (int i = 0; i < count; i++)
			{
				this.NewLine();
			}
		}

		/// <summary>
		/// Ändert die Schriftgröße der Auswahl um delta Punkte.
		/// </summary>
		public void ChangeFontSize(int delta, Selection selection)
		{
			int size = selection.FontSize + (int)TxConvert(TXUnit.Point, TXUnit.Twips, delta);
			if (size > 0)
			{
				selection.FontSize = size;
			}
		}
		#endregion

		#region Seitenumbruch
		/// <summary>
		/// Merkt sich die Eingabeposition als Beginn eines Abschnitts, der auf einer Seite bleiben soll.
		/// </summary>
		public void SavePosition()
		{
			this.savedPosition = this.Selection.Start;
		}

		/// <summary>
		/// Reicht der Abschnitt seit SavePosition über eine Seitengrenze, beginnt er mit einem Seitenumbruch.
		/// </summary>
		public void CheckPageBreak()
		{
			int start = this.savedPosition;
			this.Select(-1, 0);
			int end = this.Selection.Start;
			int endPage = this.InputPosition.Page;
			this.Select(start, 0);
			if (start > 0 && start < end && this.InputPosition.Page != endPage)
			{
				this.Selection.Text = "\f";
			}
			this.Select(-1, 0);
			this.savedPosition = this.Selection.Start;
		}
		#endregion

		#region Tabellen
		/// <summary>
		/// Fügt an der Eingabeposition eine Tabelle ein; null, wenn das nicht geht.
		/// </summary>
		public Table CreateTable(int rows, int columns)
		{
			int id = 1;
			while (this.Tables.GetItem(id) != null)
			{
				id++;
			}
			if (!this.Tables.CanAdd || !this.Tables.Add(rows, columns, id))
			{
				return null;
			}
			return this.Tables.GetItem(id);
		}

		/// <summary>
		/// Hängt eine Zeile an das Ende der Tabelle.
		/// </summary>
		public bool InsertTableRow(Table table)
		{
			if (table == null)
			{
				return false;
			}
			table.Cells.GetItem(table.Rows.Count, table.Columns.Count).Select();
			this.Selection.Length = 0;
			return table.Rows.CanAdd && table.Rows.Add(TableAddPosition.After, 1);
		}

		/// <summary>
		/// Setzt die Spaltenbreiten in Prozent der Textbreite der Seite.
		/// </summary>
		public void SetColumnsWidth(int[] percent, TableColumnCollection columns)
		{
			double width = TextWidth;
			for (int i = 0; i < percent.Length && i < columns.Count; i++)
			{
				columns.GetItem(i + 1).Width = (int)(width * percent[i] / 100.0);
			}
		}

		/// <summary>
		/// Textbreite der Seite in Twips.
		/// </summary>
		public int TextWidth
		{
			get { return (int)((this.PageSize.Width - this.PageMargins.Left - this.PageMargins.Right) * 14.4); }
		}
		#endregion

		#region Formatvorlagen
		/// <summary>
		/// Übernimmt die Formate der Formatvorlage als Absatzformate des Dokuments; die Vorlage
		/// "Normal" gibt auch die Grundschrift.
		/// </summary>
		public void ApplyStyle(Formatvorlage vorlage)
		{
			foreach (TemplateStyle style in vorlage.Styles)
			{
				this.ParagraphStyles.Add(ToParagraphStyle(style.Name, style));
			}
			TemplateStyle normal = vorlage.Normal;
			this.ParagraphStyles.Add(ToParagraphStyle("Normal", normal));
			this.Font = new Font(normal.FontName, normal.FontSize);
		}

		static ParagraphStyle ToParagraphStyle(string name, TemplateStyle style)
		{
			ParagraphStyle p = new ParagraphStyle(name);
			p.FontName = style.FontName;
			p.FontSize = (int)TxConvert(TXUnit.Point, TXUnit.Twips, style.FontSize);
			p.Bold = style.Bold;
			p.Italic = style.Italic;
			p.Underline = style.Underlined;
			p.ForeColor = style.Color;
			switch (style.Alignment)
			{
				case System.Windows.Forms.HorizontalAlignment.Center:
					p.ParagraphFormat.Alignment = HorizontalAlignment.Center;
					break;
				case System.Windows.Forms.HorizontalAlignment.Right:
					p.ParagraphFormat.Alignment = HorizontalAlignment.Right;
					break;
				default:
					p.ParagraphFormat.Alignment = HorizontalAlignment.Left;
					break;
			}
			return p;
		}
		#endregion

		/// <summary>
		/// Rechnet einen Wert zwischen Maßeinheiten um (TxUnit sind Twips).
		/// </summary>
		public static double TxConvert(TXUnit from, TXUnit to, double value)
		{
			return value * Twips(from) / Twips(to);
		}

		static double Twips(TXUnit unit)
		{
			switch (unit)
			{
				case TXUnit.CM: return 1440 / 2.54;
				case TXUnit.Inch: return 1440;
				case TXUnit.Point: return 20;
				default: return 1;
			}
		}
	}
}
