/*
 * Builds an RTF text of labelled form answers from text/value pairs whose Tag holds an array of
 * status items. The constructor renders every pair at once, so the document is complete before Rtf
 * is read. A pair with one item adds a row with a bold label to a two-column table. A pair with
 * several items adds rows to a four-column table, with a checkbox-style mark per item. Consecutive
 * pairs of the same kind share one table; a pair of the other kind clears the first table
 * reference, so the next pair of that kind starts a fresh table, and pairs with no items change
 * nothing.
 */
using System;
using TXTextControl;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Report.Common.Bll
{
	public class Formular2RtfConverter
	{
		ReportDocument doc;
		/// <summary>
		/// Table that receives single-value rows; null means the next single-value item creates a
		/// new table.
		/// </summary>
		TXTextControl.Table tableSingle;
		/// <summary>
		/// Table that receives multi-value rows; null means the next multi-value item creates a new
		/// table.
		/// </summary>
		TXTextControl.Table tableMulti;

		public Formular2RtfConverter(TextValuePair[] list)
		{
			Parse(list);
		}

		public string Rtf
		{
			get
			{
				String result = null;
				// Serialises the whole lazily created document; a null result becomes an empty
				// string.
				Document.Save(out result, StringStreamType.RichTextFormat);
				if (result == null)
				{
					result = "";
				}
				return result;
			}
		}
		ReportDocument Document
		{
			get
			{
				// Created on first access: the empty document is selected so the font size applies
				// to it (9 points converts to 9 × 20 = 180 twips), then the selection is collapsed
				// before any content is added.
				if (doc == null) 
				{
					doc = new ReportDocument();
					doc.SelectAll();
					doc.Selection.FontSize = (int)ReportDocument.TxConvert(TXUnit.Point, TXUnit.Twips, 9);
					doc.Select(-1, 0);
				}
				return doc;
			}
		}

		TXTextControl.Table TableSingle
		{
			get
			{
				return tableSingle;
			}
			set
			{
				tableSingle = value;
			}
		}

		TXTextControl.Table TableMulti
		{
			get
			{
				return tableMulti;
			}
			set
			{
				tableMulti = value;
			}
		}

		private void Parse(TextValuePair[] list)
		{
			foreach (TextValuePair pair in list)
			{
				// The cast uses as, so a Tag of any other type yields null here.
				VerbraucherkreditInformation.StatusListItem[] items =
					pair.Tag as VerbraucherkreditInformation.StatusListItem[];
				RenderItem(pair.Text, items);
			}
		}

		void RenderItem(string title, VerbraucherkreditInformation.StatusListItem[] list)
		{
			// One item renders as a label/value pair and several as a grid; an empty array adds
			// nothing and leaves both tables untouched.
			if (list.Length == 1)
			{
				// Dropping the multi-value table makes a later multi-value item start a new table
				// below this one instead of adding rows to an earlier table above it.
				TableMulti = null;
				RenderSingleValueItem(title, list[0]);
			}
			else
				if (list.Length > 1)
			{
				TableSingle = null;
				RenderMultiValueItem(title, list);
			}
		}

		void RenderSingleValueItem(string title, VerbraucherkreditInformation.StatusListItem item)
		{
			TableCell cell = null;
			TableCellFormat cfLabel =  null;
			TableCellFormat cfValue = null;
			cfLabel = new TableCellFormat();
			cfLabel.VerticalAlignment = VerticalAlignment.Top;
			cfValue = new TableCellFormat();
			cfValue.VerticalAlignment = VerticalAlignment.Center;
			// Eine Zeile erzeugen
			InsertTableRow_Single();
			// Labelwert schreiben
			cell = TableSingle.Cells.GetItem(TableSingle.Rows.Count, 1);
			// Rows.Count is the row just inserted, so the label goes into column 1 of the last
			// row.
			cell.CellFormat = cfLabel;
			cell.Text = title + ":";
			// Bold is set through the document selection, so the cell is selected first.
			cell.Select();
			Document.Selection.Bold = true;
			// Value schreiben
			cell = TableSingle.Cells.GetItem(TableSingle.Rows.Count, 2);
			cell.CellFormat = cfValue;
			cell.Text = item.Text;
		}

		void RenderMultiValueItem(string title, VerbraucherkreditInformation.StatusListItem[] items)
		{
			TableCell cell = null;
			TableCellFormat cfLabel = null;
			TableCellFormat cfValue = null;
			int count = 0;
			cfLabel = new TableCellFormat();
			cfLabel.VerticalAlignment = VerticalAlignment.Top;
			cfValue = new TableCellFormat();
			cfValue.VerticalAlignment = VerticalAlignment.Center;
			// Eine Zeile erzeugen
			InsertTableRow_Multi();
			// Labelwert schreiben
			cell = TableMulti.Cells.GetItem(TableMulti.Rows.Count, 1);
			cell.CellFormat = cfLabel;
			cell.Text = title + ":";
			cell.Select();
			Document.Selection.Bold = true;
			// Value schreiben
			foreach (VerbraucherkreditInformation.StatusListItem item in items)
			{
				count = count + 1;
				// Values fill columns 2 to 4, and every fourth value opens a new row: five items
				// go to columns 2, 3, 4 of the first row and 2, 3 of a second row, whose column 1
				// stays empty.
				if (count > 3)
				{
					count = 1;
					InsertTableRow_Multi();
				}
				cell = TableMulti.Cells.GetItem(TableMulti.Rows.Count, count + 1);
				cell.CellFormat = cfValue;
				// A selected item shows as "[X] text" and an unselected one as two spaces in
				// brackets.
				cell.Text = string.Format("[{0}] {1}", item.Selected ? "X" : "  ", item.Text);
			}
		}

		void InsertTableRow_Single()
		{
			if (TableSingle == null)
			{
				// The input position is set first, so CreateTable inserts the one-row table there;
				// later rows are appended with InsertTableRow.
				Document.Select(-1, 0);
				TableSingle = Document.CreateTable(1, 2);
				if (TableSingle == null)
				{
					throw new NullReferenceException("Fehler beim Erstellen der Tabelle!");
				}
				Document.SetColumnsWidth(new int[] {25, 75}, TableSingle.Columns);
			}
			else
			{
				// A failed append is raised as an exception, so no value is written into a row
				// that does not exist.
				if (!Document.InsertTableRow(TableSingle))
				{
					throw new NullReferenceException("Fehler beim Anfügen einer Zeile an die Tabelle!");
				}
			}
		}

		void InsertTableRow_Multi()
		{
			if (TableMulti == null)
			{
				Document.Select(-1, 0);
				TableMulti = Document.CreateTable(1, 4);
				if (TableMulti == null)
				{
					throw new NullReferenceException("Fehler beim Erstellen der Tabelle!");
				}
				// Four equal widths for the label column and the three value columns.
				Document.SetColumnsWidth(new int[] {25, 25, 25, 25}, TableMulti.Columns);
			}
			else
			{
				if (!Document.InsertTableRow(TableMulti))
				{
					throw new NullReferenceException("Fehler beim Anfügen einer Zeile an die Tabelle!");
				}
			}
		}
	}
}
