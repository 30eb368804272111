// Stand-in of the TX Text Control (not the real product): the document model behind TextControl.
// The text is a flat list of items (one per character); a paragraph ends with an item that carries its
// paragraph format, and a table cell's paragraph end carries the cell too. The document always ends
// with one final paragraph mark that is not part of the text.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace TXTextControl
{
	internal sealed class CharFormat
	{
		public string FontName = "Arial";
		public int FontSize = 200;	// twips
		public bool Bold, Italic, Underline;
		public int Baseline;		// twips, > 0 raises the text
		public Color ForeColor = Color.Empty;
		public Color BackColor = Color.Empty;

		public CharFormat Clone() { return (CharFormat)MemberwiseClone(); }

		public bool SameAs(CharFormat o)
		{
			return o != null && FontName == o.FontName && FontSize == o.FontSize && Bold == o.Bold && Italic == o.Italic
				&& Underline == o.Underline && Baseline == o.Baseline && ForeColor == o.ForeColor && BackColor == o.BackColor;
		}
	}

	internal sealed class ParaFormat
	{
		public HorizontalAlignment Alignment = HorizontalAlignment.Left;
		public Frame Frame = Frame.None;
		public FrameStyle FrameStyle = FrameStyle.Single;
		public int[] TabPositions = new int[0];
		public TabType[] TabTypes = new TabType[0];
		public string Style = "[Normal]";

		public ParaFormat Clone()
		{
			ParaFormat p = (ParaFormat)MemberwiseClone();
			p.TabPositions = (int[])TabPositions.Clone();
			p.TabTypes = (TabType[])TabTypes.Clone();
			return p;
		}
	}

	internal sealed class Item
	{
		public char C;
		public CharFormat F;
		public ParaFormat P;		// set on a paragraph end
		public TableCell Cell;		// set on the paragraph end of a table cell
		public System.Drawing.Image Image;	// set on an embedded image (C is U+FFFC)

		public Item(char c, CharFormat f) { C = c; F = f; }
		public bool IsMark { get { return P != null; } }
	}

	internal sealed class DocModel
	{
		public readonly List<Item> Items = new List<Item>();
		public readonly List<Table> Tables = new List<Table>();
		public readonly Dictionary<HeaderFooterType, string> HeaderFooter = new Dictionary<HeaderFooterType, string>();
		public CharFormat DefaultFormat = new CharFormat();

		public DocModel() { Clear(); }

		public void Clear()
		{
			Items.Clear();
			Tables.Clear();
			Item end = new Item('\n', DefaultFormat.Clone());
			end.P = new ParaFormat();
			Items.Add(end);
		}

		public int Length { get { return Items.Count - 1; } }

		public int Clamp(int p) { return p < 0 || p > Length ? Length : p; }

		/// <summary>Index of the paragraph end at or after p.</summary>
		public int ParaEnd(int p)
		{
			for (int i = Math.Max(0, p); i < Items.Count; i++) if (Items[i].IsMark) return i;
			return Items.Count - 1;
		}

		/// <summary>First index of the paragraph that holds p.</summary>
		public int ParaStart(int p)
		{
			for (int i = Math.Min(p, Items.Count) - 1; i >= 0; i--) if (Items[i].IsMark) return i + 1;
			return 0;
		}

		public TableCell CellAt(int p) { return Items[ParaEnd(p)].Cell; }

		public int IndexOfCell(TableCell cell)
		{
			for (int i = 0; i < Items.Count; i++) if (Items[i].Cell == cell) return i;
			return -1;
		}

		/// <summary>The format for text typed at p.</summary>
		public CharFormat FormatAt(int p)
		{
			p = Clamp(p);
			if (p > 0 && !Items[p - 1].IsMark) return Items[p - 1].F;
			return Items[p].F;
		}

		public string GetText(int start, int length)
		{
			StringBuilder sb = new StringBuilder();
			int end = Math.Min(Length, start + length);
			for (int i = Math.Max(0, start); i < end; i++)
			{
				Item it = Items[i];
				if (it.Cell != null) sb.Append(IsLastInRow(it.Cell) ? '\n' : '\t');
				else sb.Append(it.C);
			}
			return sb.ToString();
		}

		public bool IsLastInRow(TableCell c)
		{
			List<TableCell> row = c.Table.RowList[c.Row - 1];
			return row[row.Count - 1] == c;
		}

		/// <summary>Inserts plain text at p in format f; returns the number of items inserted.</summary>
		public int InsertText(int p, string s, CharFormat f)
		{
			p = Clamp(p);
			bool inCell = CellAt(p) != null;
			int n = 0;
			for (int k = 0; k < s.Length; k++)
			{
				char c = s[k];
				if (c == '\r')
				{
					if (k + 1 < s.Length && s[k + 1] == '\n') continue;
					c = '\n';
				}
				Item it;
				if (c == '\n' && !inCell)
				{
					it = new Item('\n', f);
					it.P = Items[ParaEnd(p)].P.Clone();
				}
				else
				{
					it = new Item(c == '\n' ? '\v' : c, f);
				}
				Items.Insert(p + n, it);
				n++;
			}
			return n;
		}

		/// <summary>Inserts items (read from RTF) at p; returns the count inserted.</summary>
		public int InsertItems(int p, List<Item> list, ParaFormat trailing)
		{
			p = Clamp(p);
			bool inCell = CellAt(p) != null;
			int n = 0;
			foreach (Item src in list)
			{
				Item it = src;
				if (inCell && (it.IsMark))
				{
					it = new Item('\v', src.F);
				}
				Items.Insert(p + n, it);
				if (it.Cell != null && !Tables.Contains(it.Cell.Table))
				{
					it.Cell.Table.Owner = Owner;
					it.Cell.Table.id = NextTableId();
					Tables.Add(it.Cell.Table);
				}
				n++;
			}
			return n;
		}

		public TextControlBase Owner;

		/// <summary>Removes the text in [start, start+length); cell ends and the final mark stay.</summary>
		public void Delete(int start, int length)
		{
			int end = Math.Min(Length, start + length);
			for (int i = end - 1; i >= Math.Max(0, start); i--)
			{
				Item it = Items[i];
				if (it.Cell != null) continue;
				if (it.IsMark)
				{
					// the joined paragraph keeps the format of the first one
					Items[ParaEnd(i + 1)].P = it.P;
				}
				Items.RemoveAt(i);
			}
		}

		public int NextTableId()
		{
			int id = 1;
			foreach (Table t in Tables) if (t.ID >= id) id = t.ID + 1;
			return id;
		}
	}
}
