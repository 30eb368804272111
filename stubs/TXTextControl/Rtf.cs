// Stand-in of the TX Text Control (not the real product): RTF writer and reader for the document model.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace TXTextControl
{
	internal static class RtfWriter
	{
		static readonly Encoding Ansi = Encoding.GetEncoding(1252);

		/// <summary>RTF of the items [start, end). display: tables as tab-separated lines, one character per item (for the RichTextBox).</summary>
		public static string Write(DocModel doc, int start, int end, bool display, bool headers)
		{
			List<string> fonts = new List<string>();
			List<Color> colors = new List<Color>();
			StringBuilder body = new StringBuilder();
			if (headers && !display)
			{
				foreach (KeyValuePair<HeaderFooterType, string> kv in doc.HeaderFooter) body.Append(kv.Value).Append("\r\n");
			}
			CharFormat last = null;
			Table rowTable = null;
			int i = Math.Max(0, start);
			end = Math.Min(end, doc.Length);
			bool paraOpen = false;
			while (i < end)
			{
				// paragraph header at the start of each paragraph
				int pe = doc.ParaEnd(i);
				Item mark = doc.Items[pe];
				if (!paraOpen)
				{
					TableCell cell = mark.Cell;
					if (cell != null && !display && (rowTable == null || cell.Column == 1))
					{
						body.Append(RowDefinition(doc, cell));
						rowTable = cell.Table;
					}
					if (cell == null) rowTable = null;
					body.Append("\\pard");
					if (cell != null && !display) body.Append("\\intbl");
					ParaHeader(body, mark.P, display);
					last = null;
					paraOpen = true;
				}
				Item it = doc.Items[i];
				if (!it.IsMark)
				{
					if (last == null || !last.SameAs(it.F))
					{
						body.Append(CharHeader(it.F, fonts, colors));
						last = it.F;
					}
					Char(body, it, display);
				}
				else
				{
					if (it.Cell != null)
					{
						bool rowEnd = doc.IsLastInRow(it.Cell);
						if (display) body.Append(rowEnd ? "\\par\r\n" : "\\tab ");
						else body.Append(rowEnd ? "\\cell\\row\r\n" : "\\cell ");
					}
					else body.Append("\\par\r\n");
					paraOpen = false;
				}
				i++;
			}
			StringBuilder sb = new StringBuilder();
			sb.Append("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl");
			if (fonts.Count == 0) fonts.Add(doc.DefaultFormat.FontName);
			for (int f = 0; f < fonts.Count; f++) sb.Append("{\\f").Append(f).Append("\\fnil\\fcharset0 ").Append(fonts[f]).Append(";}");
			sb.Append("}{\\colortbl;");
			foreach (Color c in colors) sb.AppendFormat("\\red{0}\\green{1}\\blue{2};", c.R, c.G, c.B);
			// Every RTF this stub writes gets the same fixed A4 paper size and margins, whatever
			// page settings the document has, whereas TX Text Control writes the page size and
			// margins of the document being saved.
			sb.Append("}\r\n\\paperw11906\\paperh16838\\margl1418\\margr1418\\margt1418\\margb1134\r\n");
			sb.Append(body);
			sb.Append("}");
			return sb.ToString();
		}

		static string RowDefinition(DocModel doc, TableCell cell)
		{
			StringBuilder sb = new StringBuilder("\\trowd\\trgaph70");
			List<TableCell> row = cell.Table.RowList[cell.Row - 1];
			int x = 0;
			int share = 9000 / Math.Max(1, row.Count);
			bool grid = cell.Table.Owner != null && cell.Table.Owner.Tables.GridLines;
			foreach (TableCell c in row)
			{
				TableCellFormat f = c.CellFormat;
				if (f.VerticalAlignment == VerticalAlignment.Center) sb.Append("\\clvertalc");
				else if (f.VerticalAlignment == VerticalAlignment.Bottom) sb.Append("\\clvertalb");
				Border(sb, "\\clbrdrl", f.LeftBorderWidth);
				Border(sb, "\\clbrdrt", f.TopBorderWidth);
				Border(sb, "\\clbrdrr", f.RightBorderWidth);
				Border(sb, "\\clbrdrb", f.BottomBorderWidth);
				x += c.Width > 0 ? c.Width : share;
				sb.Append("\\cellx").Append(x);
			}
			return sb.ToString() + "\r\n";
		}

		static void Border(StringBuilder sb, string side, int width)
		{
			if (width > 0) sb.Append(side).Append("\\brdrs\\brdrw").Append(Math.Min(75, width * 10));
		}

		static void ParaHeader(StringBuilder sb, ParaFormat p, bool display)
		{
			switch (p.Alignment)
			{
				case HorizontalAlignment.Center: sb.Append("\\qc"); break;
				case HorizontalAlignment.Right: sb.Append("\\qr"); break;
				case HorizontalAlignment.Justify: sb.Append("\\qj"); break;
			}
			for (int t = 0; t < p.TabPositions.Length; t++)
			{
				TabType type = t < p.TabTypes.Length ? p.TabTypes[t] : TabType.LeftTab;
				if (type == TabType.RightTab) sb.Append("\\tqr");
				else if (type == TabType.CenterTab) sb.Append("\\tqc");
				else if (type == TabType.DecimalTab) sb.Append("\\tqdec");
				sb.Append("\\tx").Append(p.TabPositions[t]);
			}
			if (!display && p.Frame != Frame.None)
			{
				string style = p.FrameStyle == FrameStyle.Double || p.FrameStyle == FrameStyle.DoubledLine ? "\\brdrdb" : p.FrameStyle == FrameStyle.DoubleLineWithShadow ? "\\brdrdb\\brdrsh" : "\\brdrs";
				if ((p.Frame & Frame.TopLine) != 0) sb.Append("\\brdrt").Append(style).Append("\\brdrw10");
				if ((p.Frame & Frame.Below) != 0) sb.Append("\\brdrb").Append(style).Append("\\brdrw10");
				if ((p.Frame & Frame.Left) != 0) sb.Append("\\brdrl").Append(style).Append("\\brdrw10");
				if ((p.Frame & Frame.Right) != 0) sb.Append("\\brdrr").Append(style).Append("\\brdrw10");
			}
			sb.Append(' ');
		}

		static string CharHeader(CharFormat f, List<string> fonts, List<Color> colors)
		{
			StringBuilder sb = new StringBuilder("\\plain");
			int fi = fonts.IndexOf(f.FontName);
			if (fi < 0) { fonts.Add(f.FontName); fi = fonts.Count - 1; }
			sb.Append("\\f").Append(fi).Append("\\fs").Append(Math.Max(2, f.FontSize / 10));
			if (f.Bold) sb.Append("\\b");
			if (f.Italic) sb.Append("\\i");
			if (f.Underline) sb.Append("\\ul");
			if (f.Baseline > 0) sb.Append("\\up").Append(Math.Max(1, f.Baseline / 10));
			if (f.Baseline < 0) sb.Append("\\dn").Append(Math.Max(1, -f.Baseline / 10));
			if (!f.ForeColor.IsEmpty) sb.Append("\\cf").Append(ColorIndex(colors, f.ForeColor));
			if (!f.BackColor.IsEmpty) sb.Append("\\highlight").Append(ColorIndex(colors, f.BackColor));
			sb.Append(' ');
			return sb.ToString();
		}

		static int ColorIndex(List<Color> colors, Color c)
		{
			for (int i = 0; i < colors.Count; i++) if (colors[i].ToArgb() == c.ToArgb()) return i + 1;
			colors.Add(c);
			return colors.Count;
		}

		static void Char(StringBuilder sb, Item it, bool display)
		{
			char c = it.C;
			if (it.Image != null)
			{
				if (display) { sb.Append('*'); return; }
				using (MemoryStream ms = new MemoryStream())
				{
					it.Image.Save(ms, ImageFormat.Png);
					sb.AppendFormat("{{\\pict\\pngblip\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\r\n", it.Image.Width, it.Image.Height, it.Image.Width * 15, it.Image.Height * 15);
					byte[] b = ms.ToArray();
					for (int k = 0; k < b.Length; k++)
					{
						sb.Append(b[k].ToString("x2"));
						if (k % 64 == 63) sb.Append("\r\n");
					}
					sb.Append("}");
				}
				return;
			}
			switch (c)
			{
				case '\\': sb.Append("\\\\"); return;
				case '{': sb.Append("\\{"); return;
				case '}': sb.Append("\\}"); return;
				case '\t': sb.Append("\\tab "); return;
				case '\v': sb.Append("\\line "); return;
				case '\f': sb.Append(display ? "\\line " : "\\page "); return;
			}
			if (c < 128) { sb.Append(c); return; }
			byte[] a = Ansi.GetBytes(new char[] { c });
			if (a.Length == 1 && a[0] != (byte)'?') sb.Append("\\'").Append(a[0].ToString("x2"));
			else sb.Append("\\u").Append((int)(short)c).Append('?');
		}
	}

	/// <summary>Reads RTF into items: text, character and paragraph formats, tabs, borders, tables, pictures, headers and footers.</summary>
	internal sealed class RtfReader
	{
		static readonly Encoding Ansi = Encoding.GetEncoding(1252);

		sealed class State
		{
			public CharFormat F;
			public bool Skip;
			public int Uc = 1;
			public string Dest;
			public State Clone() { State s = (State)MemberwiseClone(); s.F = F.Clone(); return s; }
		}

		readonly CharFormat defaults;
		readonly List<Item> items = new List<Item>();
		readonly Dictionary<int, string> fonts = new Dictionary<int, string>();
		readonly List<Color> colors = new List<Color>();
		public readonly Dictionary<HeaderFooterType, string> HeaderFooter = new Dictionary<HeaderFooterType, string>();
		public ParaFormat Trailing;
		public CharFormat TrailingFormat;

		ParaFormat para = new ParaFormat();
		TabType nextTab = TabType.LeftTab;
		Frame borderSide = Frame.None;
		bool inTable;
		Table table;
		List<TableCell> rowCells = new List<TableCell>();
		List<int> cellX = new List<int>();
		List<TableCellFormat> cellFormats = new List<TableCellFormat>();
		TableCellFormat pendingCell = new TableCellFormat();
		int paraStartIndex;
		StringBuilder pict;
		int pictW, pictH;

		public RtfReader(CharFormat defaults) { this.defaults = defaults; }

		public List<Item> Read(string rtf, bool keepHeaders)
		{
			if (!rtf.TrimStart().StartsWith("{\\rtf"))
			{
				foreach (char ch in rtf.Replace("\r\n", "\n")) AddChar(ch == '\n' ? '\n' : ch, defaults.Clone());
				Finish();
				return items;
			}
			Stack<State> stack = new Stack<State>();
			State st = new State { F = defaults.Clone() };
			int i = 0, n = rtf.Length;
			int skipChars = 0;
			while (i < n)
			{
				char c = rtf[i];
				if (c == '{')
				{
					stack.Push(st);
					st = st.Clone();
					// header / footer groups are kept as they are
					int save = i;
					int j = i + 1;
					while (j < n && (rtf[j] == ' ' || rtf[j] == '\r' || rtf[j] == '\n')) j++;
					string word = PeekWord(rtf, j);
					HeaderFooterType hf;
					if (HeaderWord(word, out hf))
					{
						int close = GroupEnd(rtf, i);
						if (keepHeaders) HeaderFooter[hf] = rtf.Substring(i, close - i + 1);
						i = close + 1;
						st = stack.Pop();
						continue;
					}
					i++;
					continue;
				}
				if (c == '}')
				{
					EndGroup(st);
					if (stack.Count > 0) st = stack.Pop();
					i++;
					continue;
				}
				if (c == '\\')
				{
					i++;
					if (i >= n) break;
					char d = rtf[i];
					if (d == '\\' || d == '{' || d == '}') { Text(st, d, ref skipChars); i++; continue; }
					if (d == '\'')
					{
						int v = Convert.ToInt32(rtf.Substring(i + 1, 2), 16);
						i += 3;
						Text(st, Ansi.GetString(new byte[] { (byte)v })[0], ref skipChars);
						continue;
					}
					if (d == '*') { st.Skip = true; i++; continue; }
					if (d == '~') { Text(st, '\u00a0', ref skipChars); i++; continue; }
					if (d == '-' || d == '_' || d == ':' || d == '|') { i++; continue; }
					if (d == '\r' || d == '\n') { Control(st, "par", 0, false, ref skipChars); i++; continue; }
					int ws = i;
					while (i < n && char.IsLetter(rtf[i])) i++;
					string w = rtf.Substring(ws, i - ws);
					bool hasNum = false;
					int num = 0;
					int ns = i;
					if (i < n && (rtf[i] == '-' || char.IsDigit(rtf[i])))
					{
						i++;
						while (i < n && char.IsDigit(rtf[i])) i++;
						hasNum = int.TryParse(rtf.Substring(ns, i - ns), out num);
					}
					if (i < n && rtf[i] == ' ') i++;
					if (w.Length == 0) continue;
					Control(st, w, num, hasNum, ref skipChars);
					continue;
				}
				if (c == '\r' || c == '\n') { i++; continue; }
				Text(st, c, ref skipChars);
				i++;
			}
			Finish();
			return items;
		}

		static string PeekWord(string s, int j)
		{
			if (j + 1 >= s.Length || s[j] != '\\') return "";
			int k = j + 1;
			while (k < s.Length && char.IsLetter(s[k])) k++;
			return s.Substring(j + 1, k - j - 1);
		}

		static bool HeaderWord(string w, out HeaderFooterType t)
		{
			switch (w)
			{
				case "header": case "headerr": case "headerl": t = HeaderFooterType.Header; return true;
				case "headerf": t = HeaderFooterType.FirstPageHeader; return true;
				case "footer": case "footerr": case "footerl": t = HeaderFooterType.Footer; return true;
				case "footerf": t = HeaderFooterType.FirstPageFooter; return true;
			}
			t = HeaderFooterType.Header;
			return false;
		}

		static int GroupEnd(string s, int open)
		{
			int depth = 0;
			for (int k = open; k < s.Length; k++)
			{
				char c = s[k];
				if (c == '\\') { k++; continue; }
				if (c == '{') depth++;
				else if (c == '}' && --depth == 0) return k;
			}
			return s.Length - 1;
		}

		string fontName = "";
		int fontIndex;
		int red, green, blue;

		void Text(State st, char c, ref int skipChars)
		{
			if (skipChars > 0) { skipChars--; return; }
			if (st.Dest == "fonttbl") { if (c == ';') { fonts[fontIndex] = fontName.Trim(); fontName = ""; } else fontName += c; return; }
			if (st.Dest == "colortbl") { if (c == ';') { colors.Add(Color.FromArgb(red, green, blue)); red = green = blue = 0; } return; }
			if (st.Dest == "pict") { if (pict != null && Uri.IsHexDigit(c)) pict.Append(c); return; }
			if (st.Skip || st.Dest != null) return;
			AddChar(c, st.F);
		}

		void AddChar(char c, CharFormat f)
		{
			if (c == '\n')
			{
				EndParagraph(f, null);
				return;
			}
			items.Add(new Item(c, f.Clone()));
		}

		void EndParagraph(CharFormat f, TableCell cell)
		{
			Item mark = new Item('\n', f.Clone());
			mark.P = para.Clone();
			mark.Cell = cell;
			items.Add(mark);
			paraStartIndex = items.Count;
		}

		void Control(State st, string w, int num, bool hasNum, ref int skipChars)
		{
			switch (w)
			{
				case "fonttbl": case "colortbl": st.Dest = w; return;
				case "stylesheet": case "info": case "listtable": case "listoverridetable": case "rsidtbl": case "generator": case "xmlnstbl": case "latentstyles": case "themedata": case "colorschememapping": case "datastore": case "fldinst": case "object": case "nonshppict": case "bkmkstart": case "bkmkend":
					st.Dest = "skip"; return;
				case "pict": st.Dest = "pict"; pict = new StringBuilder(); pictW = pictH = 0; return;
				case "picwgoal": pictW = num; return;
				case "pichgoal": pictH = num; return;
				case "red": red = num; return;
				case "green": green = num; return;
				case "blue": blue = num; return;
				case "uc": st.Uc = num; return;
				case "u":
					if (st.Dest == null && !st.Skip) AddChar((char)(num < 0 ? num + 65536 : num), st.F);
					skipChars = st.Uc;
					return;
			}
			if (st.Dest == "fonttbl")
			{
				if (w == "f") { fontIndex = num; fontName = ""; }
				return;
			}
			if (st.Skip || st.Dest != null) return;
			CharFormat f = st.F;
			switch (w)
			{
				case "plain": string fn = f.FontName; st.F = defaults.Clone(); st.F.FontName = fn; return;
				case "f": string name; if (fonts.TryGetValue(num, out name)) f.FontName = name; return;
				case "fs": f.FontSize = num * 10; return;
				case "b": f.Bold = !hasNum || num != 0; return;
				case "i": f.Italic = !hasNum || num != 0; return;
				case "ul": f.Underline = !hasNum || num != 0; return;
				case "ulnone": f.Underline = false; return;
				case "up": f.Baseline = (hasNum ? num : 6) * 10; return;
				case "dn": f.Baseline = -(hasNum ? num : 6) * 10; return;
				case "super": f.Baseline = 60; return;
				case "sub": f.Baseline = -60; return;
				case "nosupersub": f.Baseline = 0; return;
				case "cf": f.ForeColor = num > 0 && num <= colors.Count ? colors[num - 1] : Color.Empty; return;
				case "highlight": case "cb": f.BackColor = num > 0 && num <= colors.Count ? colors[num - 1] : Color.Empty; return;
				case "pard": para = new ParaFormat(); nextTab = TabType.LeftTab; borderSide = Frame.None; inTable = false; return;
				case "ql": para.Alignment = HorizontalAlignment.Left; return;
				case "qc": para.Alignment = HorizontalAlignment.Center; return;
				case "qr": para.Alignment = HorizontalAlignment.Right; return;
				case "qj": para.Alignment = HorizontalAlignment.Justify; return;
				case "tqr": nextTab = TabType.RightTab; return;
				case "tqc": nextTab = TabType.CenterTab; return;
				case "tqdec": nextTab = TabType.DecimalTab; return;
				case "tx":
					para.TabPositions = Append(para.TabPositions, num);
					para.TabTypes = Append(para.TabTypes, nextTab);
					nextTab = TabType.LeftTab;
					return;
				case "brdrt": borderSide = Frame.TopLine; para.Frame |= Frame.TopLine; return;
				case "brdrb": borderSide = Frame.Below; para.Frame |= Frame.Below; return;
				case "brdrl": borderSide = Frame.Left; para.Frame |= Frame.Left; return;
				case "brdrr": borderSide = Frame.Right; para.Frame |= Frame.Right; return;
				case "brdrdb": para.FrameStyle = FrameStyle.DoubledLine; return;
				case "intbl": inTable = true; return;
				case "trowd": cellX.Clear(); cellFormats.Clear(); pendingCell = new TableCellFormat(); return;
				case "clbrdrl": pendingCell.LeftBorderWidth = 1; return;
				case "clbrdrr": pendingCell.RightBorderWidth = 1; return;
				case "clbrdrt": pendingCell.TopBorderWidth = 1; return;
				case "clbrdrb": pendingCell.BottomBorderWidth = 1; return;
				case "clvertalc": pendingCell.VerticalAlignment = VerticalAlignment.Center; return;
				case "clvertalb": pendingCell.VerticalAlignment = VerticalAlignment.Bottom; return;
				case "cellx": cellX.Add(num); cellFormats.Add(pendingCell); pendingCell = new TableCellFormat(); return;
				case "cell":
					if (table == null) table = new Table(null, 0);
					TableCell cell = new TableCell(table);
					// earlier paragraphs of the same cell become line breaks
					EndParagraph(f, cell);
					rowCells.Add(cell);
					return;
				case "row":
					if (table != null && rowCells.Count > 0)
					{
						int x = 0;
						for (int k = 0; k < rowCells.Count; k++)
						{
							if (k < cellX.Count) { rowCells[k].Width = cellX[k] - x; x = cellX[k]; rowCells[k].CellFormat = cellFormats[k]; }
						}
						table.RowList.Add(rowCells);
						rowCells = new List<TableCell>();
					}
					return;
				case "par":
					if (!inTable && table != null) EndTable();
					if (inTable) { items.Add(new Item('\v', f.Clone())); return; }
					EndParagraph(f, null);
					return;
				case "line": AddChar('\v', f); return;
				case "tab": AddChar('\t', f); return;
				case "page": AddChar('\f', f); return;
				case "emdash": AddChar('\u2014', f); return;
				case "endash": AddChar('\u2013', f); return;
				case "bullet": AddChar('\u2022', f); return;
				case "lquote": AddChar('\u2018', f); return;
				case "rquote": AddChar('\u2019', f); return;
				case "ldblquote": AddChar('\u201c', f); return;
				case "rdblquote": AddChar('\u201d', f); return;
			}
		}

		void EndTable()
		{
			table = null;
		}

		void EndGroup(State st)
		{
			if (st.Dest == "pict" && pict != null && !st.Skip)
			{
				try
				{
					string hex = pict.ToString();
					byte[] b = new byte[hex.Length / 2];
					for (int k = 0; k < b.Length; k++) b[k] = Convert.ToByte(hex.Substring(k * 2, 2), 16);
					using (MemoryStream ms = new MemoryStream(b))
					{
						Item it = new Item('\uFFFC', st.F.Clone());
						it.Image = new Bitmap(System.Drawing.Image.FromStream(ms));
						items.Add(it);
					}
				}
				catch (ArgumentException) { }
				pict = null;
			}
		}

		void Finish()
		{
			// cells of a row that the RTF does not close with \row still form a row
			if (table != null && rowCells.Count > 0)
			{
				table.RowList.Add(rowCells);
				rowCells = new List<TableCell>();
			}
			Trailing = para.Clone();
			TrailingFormat = null;
		}

		static T[] Append<T>(T[] a, T v)
		{
			T[] r = new T[a.Length + 1];
			Array.Copy(a, r, a.Length);
			r[a.Length] = v;
			return r;
		}
	}
}
