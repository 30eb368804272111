// Stand-in of the TX Text Control (not the real product): tables. A cell is a paragraph of the flat
// document whose end item points at the cell; rows and columns are the table's lists.
using System;
using System.Collections;
using System.Collections.Generic;

namespace TXTextControl
{
	public class TableCellFormat
	{
		public VerticalAlignment VerticalAlignment = VerticalAlignment.Top;
		int left, right, top, bottom, leftDist, rightDist;

		public int LeftBorderWidth { get { return left; } set { left = value; } }
		public int RightBorderWidth { get { return right; } set { right = value; } }
		public int TopBorderWidth { get { return top; } set { top = value; } }
		public int BottomBorderWidth { get { return bottom; } set { bottom = value; } }
		public int LeftTextDistance { get { return leftDist; } set { leftDist = value; } }
		public int RightTextDistance { get { return rightDist; } set { rightDist = value; } }

		internal TableCellFormat Clone() { return (TableCellFormat)MemberwiseClone(); }
	}

	public class TableCell
	{
		internal Table Table;
		TableCellFormat format = new TableCellFormat();
		internal int Width;	// twips, 0 = share the page width

		internal TableCell(Table table) { Table = table; }

		public TableCellFormat CellFormat
		{
			get { return format; }
			set { format = value == null ? new TableCellFormat() : value.Clone(); }
		}

		public int Row { get { return Table.RowList.FindIndex(r => r.Contains(this)) + 1; } }

		public int Column { get { return Table.RowList[Row - 1].IndexOf(this) + 1; } }

		DocModel Doc { get { return Table.Owner.Model; } }

		/// <summary>First text position of the cell (0-based).</summary>
		public int Start
		{
			get
			{
				Table.Owner.Sync();
				return Doc.ParaStart(Doc.IndexOfCell(this));
			}
		}

		/// <summary>Caret position inside the cell: the length of its text.</summary>
		public int Position { get { return Length; } }

		public int Length
		{
			get
			{
				Table.Owner.Sync();
				int end = Doc.IndexOfCell(this);
				return end - Doc.ParaStart(end);
			}
		}

		public string Text
		{
			get { return Doc.GetText(Start, Length).Replace('\v', '\n'); }
			set
			{
				int start = Start, len = Length;
				CharFormat f = Doc.FormatAt(start).Clone();
				if (len > 0) f = Doc.Items[start].F;
				Doc.Delete(start, len);
				Doc.InsertText(start, value ?? "", f);
				Table.Owner.Changed();
			}
		}

		public void Select() { Table.Owner.Select(Start, Length); }
	}

	public class TableCellCollection : IEnumerable
	{
		readonly Table table;
		internal TableCellCollection(Table table) { this.table = table; }

		public TableCell GetItem(int row, int col)
		{
			if (row < 1 || row > table.RowList.Count) return null;
			List<TableCell> r = table.RowList[row - 1];
			return col < 1 || col > r.Count ? null : r[col - 1];
		}

		public TableCell GetItem()
		{
			TableCell c = table.Owner.Model.CellAt(table.Owner.Selection.Start);
			return c != null && c.Table == table ? c : null;
		}

		public int Count { get { int n = 0; foreach (List<TableCell> r in table.RowList) n += r.Count; return n; } }

		public IEnumerator GetEnumerator()
		{
			List<TableCell> all = new List<TableCell>();
			foreach (List<TableCell> r in table.RowList) all.AddRange(r);
			return all.GetEnumerator();
		}
	}

	public class TableRow
	{
		readonly Table table;
		readonly List<TableCell> cells;
		internal TableRow(Table table, List<TableCell> cells) { this.table = table; this.cells = cells; }

		public int Row { get { return table.RowList.IndexOf(cells) + 1; } }

		public void Select()
		{
			int start = cells[0].Start;
			TableCell last = cells[cells.Count - 1];
			table.Owner.Select(start, last.Start + last.Length + 1 - start);
		}
	}

	public class TableRowCollection
	{
		readonly Table table;
		internal TableRowCollection(Table table) { this.table = table; }

		public int Count { get { return table.RowList.Count; } }

		/// <summary>
		/// CanAdd is fixed to true in this stub, whereas the library's property tells whether a row
		/// can be inserted at the current input position.
		/// </summary>
		public bool CanAdd { get { return true; } }

		public TableRow GetItem(int row) { return new TableRow(table, table.RowList[row - 1]); }

		public TableRow GetItem()
		{
			TableCell c = table.Cells.GetItem();
			return c == null ? null : new TableRow(table, table.RowList[c.Row - 1]);
		}

		/// <summary>Adds rows before or after the row of the input position (the last row when the input position is not in the table).</summary>
		public bool Add(TableAddPosition position, int count)
		{
			TextControlBase tx = table.Owner;
			tx.Sync();
			TableCell cur = table.Cells.GetItem();
			int rowIndex = cur != null ? cur.Row - 1 : (position == TableAddPosition.After ? table.RowList.Count - 1 : 0);
			List<TableCell> model = table.RowList[rowIndex];
			DocModel doc = tx.Model;
			int at = position == TableAddPosition.After ? doc.IndexOfCell(model[model.Count - 1]) + 1 : doc.ParaStart(doc.IndexOfCell(model[0]));
			for (int n = 0; n < count; n++)
			{
				List<TableCell> row = new List<TableCell>();
				foreach (TableCell m in model)
				{
					TableCell c = new TableCell(table);
					c.Width = m.Width;
					Item mark = doc.Items[doc.IndexOfCell(m)];
					Item it = new Item('\n', mark.F);
					it.P = mark.P.Clone();
					it.Cell = c;
					doc.Items.Insert(at++, it);
					row.Add(c);
				}
				table.RowList.Insert(position == TableAddPosition.After ? rowIndex + 1 + n : rowIndex + n, row);
			}
			tx.Changed();
			return true;
		}

		public void Remove()
		{
			TableRow r = GetItem();
			if (r == null) return;
			List<TableCell> cells = table.RowList[r.Row - 1];
			table.RemoveCells(cells);
			table.RowList.Remove(cells);
			if (table.RowList.Count == 0) table.Owner.Model.Tables.Remove(table);
			table.Owner.Changed();
		}
	}

	public class TableColumn
	{
		readonly Table table;
		readonly int col;
		internal TableColumn(Table table, int col) { this.table = table; this.col = col; }

		public int Column { get { return col; } }

		/// <summary>Width in twips.</summary>
		public int Width
		{
			get
			{
				TableCell c = table.Cells.GetItem(1, col);
				return c == null ? 0 : c.Width;
			}
			set
			{
				foreach (List<TableCell> r in table.RowList) if (col <= r.Count) r[col - 1].Width = value;
				table.Owner.Changed();
			}
		}
	}

	public class TableColumnCollection : IEnumerable
	{
		readonly Table table;
		internal TableColumnCollection(Table table) { this.table = table; }

		public int Count { get { return table.RowList.Count == 0 ? 0 : table.RowList[0].Count; } }

		public TableColumn GetItem(int col) { return col < 1 || col > Count ? null : new TableColumn(table, col); }

		public TableColumn GetItem()
		{
			TableCell c = table.Cells.GetItem();
			return c == null ? null : new TableColumn(table, c.Column);
		}

		public IEnumerator GetEnumerator()
		{
			List<TableColumn> l = new List<TableColumn>();
			for (int i = 1; i <= Count; i++) l.Add(new TableColumn(table, i));
			return l.GetEnumerator();
		}

		/// <summary>Adds a column before or after the column of the input position.</summary>
		public bool Add(TableAddPosition position)
		{
			TextControlBase tx = table.Owner;
			tx.Sync();
			TableCell cur = table.Cells.GetItem();
			int col = cur != null ? cur.Column : (position == TableAddPosition.After ? Count : 1);
			int newIndex = position == TableAddPosition.After ? col : col - 1;
			DocModel doc = tx.Model;
			foreach (List<TableCell> row in table.RowList)
			{
				TableCell m = row[Math.Min(col, row.Count) - 1];
				int mi = doc.IndexOfCell(m);
				int at = position == TableAddPosition.After ? mi + 1 : doc.ParaStart(mi);
				TableCell c = new TableCell(table);
				c.Width = m.Width;
				Item it = new Item('\n', doc.Items[mi].F);
				it.P = doc.Items[mi].P.Clone();
				it.Cell = c;
				doc.Items.Insert(at, it);
				row.Insert(Math.Min(newIndex, row.Count), c);
			}
			tx.Changed();
			return true;
		}

		public void Remove()
		{
			TableColumn c = GetItem();
			if (c == null) return;
			List<TableCell> cells = new List<TableCell>();
			foreach (List<TableCell> r in table.RowList) if (c.Column <= r.Count) cells.Add(r[c.Column - 1]);
			table.RemoveCells(cells);
			foreach (List<TableCell> r in table.RowList) r.RemoveAll(x => cells.Contains(x));
			table.RowList.RemoveAll(r => r.Count == 0);
			if (table.RowList.Count == 0) table.Owner.Model.Tables.Remove(table);
			table.Owner.Changed();
		}
	}

	public class Table
	{
		internal TextControlBase Owner;
		internal readonly List<List<TableCell>> RowList = new List<List<TableCell>>();
		internal int id;

		internal Table(TextControlBase owner, int id) { Owner = owner; this.id = id; }

		public int ID { get { return id; } }

		public TableCellCollection Cells { get { return new TableCellCollection(this); } }

		public TableRowCollection Rows { get { return new TableRowCollection(this); } }

		public TableColumnCollection Columns { get { return new TableColumnCollection(this); } }

		internal int StartIndex { get { return Owner.Model.ParaStart(Owner.Model.IndexOfCell(RowList[0][0])); } }

		internal int EndIndex
		{
			get
			{
				List<TableCell> last = RowList[RowList.Count - 1];
				return Owner.Model.IndexOfCell(last[last.Count - 1]) + 1;
			}
		}

		public void Select()
		{
			Owner.Sync();
			Owner.Select(StartIndex, EndIndex - StartIndex);
		}

		/// <summary>Removes the cells' text and ends from the document.</summary>
		internal void RemoveCells(List<TableCell> cells)
		{
			DocModel doc = Owner.Model;
			foreach (TableCell c in cells)
			{
				int end = doc.IndexOfCell(c);
				int start = doc.ParaStart(end);
				doc.Items.RemoveRange(start, end - start + 1);
			}
		}
	}

	public class TableCollection : IEnumerable
	{
		readonly TextControlBase owner;
		bool gridLines = true;
		internal TableCollection(TextControlBase owner) { this.owner = owner; }

		public bool GridLines { get { return gridLines; } set { gridLines = value; owner.Changed(); } }

		public bool CanAdd { get { owner.Sync(); return owner.Model.CellAt(owner.Selection.Start) == null; } }

		public int Count { get { return owner.Model.Tables.Count; } }

		public IEnumerator GetEnumerator() { return new List<Table>(owner.Model.Tables).GetEnumerator(); }

		public Table GetItem(int id)
		{
			foreach (Table t in owner.Model.Tables) if (t.ID == id) return t;
			return null;
		}

		/// <summary>The table at the input position.</summary>
		public Table GetItem()
		{
			owner.Sync();
			TableCell c = owner.Model.CellAt(owner.Selection.Start);
			return c == null ? null : c.Table;
		}

		public bool Add(int rows, int columns) { return Add(rows, columns, owner.Model.NextTableId()); }

		/// <summary>Inserts a table in front of the paragraph of the input position (splitting it when the input position is inside its text).</summary>
		public bool Add(int rows, int columns, int id)
		{
			owner.Sync();
			DocModel doc = owner.Model;
			int p = owner.Selection.Start;
			if (rows < 1 || columns < 1 || doc.CellAt(p) != null || GetItem(id) != null) return false;
			CharFormat f = owner.Selection.InputFormat;
			if (p > doc.ParaStart(p)) p += doc.InsertText(p, "\n", f);
			ParaFormat pf = doc.Items[doc.ParaEnd(p)].P.Clone();
			pf.Frame = Frame.None;
			Table t = new Table(owner, id);
			int at = doc.ParaStart(p);
			for (int r = 0; r < rows; r++)
			{
				List<TableCell> row = new List<TableCell>();
				for (int c = 0; c < columns; c++)
				{
					TableCell cell = new TableCell(t);
					Item it = new Item('\n', f.Clone());
					it.P = pf.Clone();
					it.Cell = cell;
					doc.Items.Insert(at++, it);
					row.Add(cell);
				}
				t.RowList.Add(row);
			}
			doc.Tables.Add(t);
			owner.Changed();
			owner.Select(t.RowList[0][0].Start, 0);
			return true;
		}

		/// <summary>Removes the table at the input position.</summary>
		public bool Remove()
		{
			Table t = GetItem();
			if (t == null) return false;
			int start = t.StartIndex;
			owner.Model.Items.RemoveRange(start, t.EndIndex - start);
			owner.Model.Tables.Remove(t);
			owner.Changed();
			owner.Select(start, 0);
			return true;
		}
	}
}
