// Stand-in of the TX Text Control (not the real product): lays the document out on pages and draws
// them through a PrintDocument (text runs with their fonts, tabs, alignment, frames, tables, images,
// header and footer). Units: 1/100 inch, as the PrintDocument's graphics.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace TXTextControl
{
	internal sealed class Printer
	{
		sealed class Op
		{
			public string Text; public Font Font; public Color Color; public Image Image;
			public RectangleF Box; public bool IsLine; public float Width;
		}

		sealed class Line
		{
			public readonly List<Op> Ops = new List<Op>();
			public float Height = 0, Width = 0;
			public bool PageBreak, HasTab;
			public int Start;
		}

		readonly TextControlBase tx;
		readonly PrintDocument document;
		readonly List<List<Op>> pages = new List<List<Op>>();
		readonly List<KeyValuePair<int, int>> starts = new List<KeyValuePair<int, int>>();	// item index -> page
		int next;
		Graphics measure;
		float width, top, bottom, left;

		public Printer(TextControlBase tx, PrintDocument document)
		{
			this.tx = tx;
			this.document = document;
		}

		public int PageCount { get { return pages.Count; } }

		public void Print()
		{
			Attach();
			try { document.Print(); }
			finally { Detach(); }
		}

		public void Attach()
		{
			document.BeginPrint += OnBegin;
			document.PrintPage += OnPage;
		}

		public void Detach()
		{
			document.BeginPrint -= OnBegin;
			document.PrintPage -= OnPage;
		}

		void OnBegin(object sender, PrintEventArgs e)
		{
			Layout();
			next = 0;
		}

		void OnPage(object sender, PrintPageEventArgs e)
		{
			if (pages.Count == 0) Layout();
			if (next < pages.Count)
			{
				foreach (Op op in pages[next]) Draw(e.Graphics, op);
			}
			next++;
			e.HasMorePages = next < pages.Count;
		}

		static void Draw(Graphics g, Op op)
		{
			if (op.IsLine)
			{
				using (Pen p = new Pen(Color.Black, op.Width)) g.DrawLine(p, op.Box.Left, op.Box.Top, op.Box.Right, op.Box.Bottom);
			}
			else if (op.Image != null) g.DrawImage(op.Image, op.Box);
			else
			{
				using (Brush b = new SolidBrush(op.Color.IsEmpty ? Color.Black : op.Color))
					g.DrawString(op.Text, op.Font, b, op.Box.Location, Typographic);
			}
		}

		/// <summary>Splits the document into pages.</summary>
		internal void Layout()
		{
			pages.Clear();
			starts.Clear();
			using (Bitmap bmp = new Bitmap(10, 10))
			using (measure = Graphics.FromImage(bmp))
			{
				measure.PageUnit = GraphicsUnit.Inch;
				measure.PageScale = 0.01f;
				PageMargins m = tx.PageMargins;
				left = m.Left; top = m.Top; bottom = tx.PageSize.Height - m.Bottom;
				width = Math.Max(100, tx.PageSize.Width - m.Left - m.Right);
				DocModel doc = tx.Model;
				List<Op> page = NewPage();
				float y = top;
				int i = 0;
				while (i < doc.Length)
				{
					int end = doc.ParaEnd(i);
					Item mark = doc.Items[end];
					if (mark.Cell != null)
					{
						// a whole table row
						List<TableCell> row = mark.Cell.Table.RowList[mark.Cell.Row - 1];
						List<Op> ops = new List<Op>();
						float h = Row(doc, row, ops);
						if (y + h > bottom && y > top) { page = NewPage(); y = top; }
						starts.Add(new KeyValuePair<int, int>(i, pages.Count));
						foreach (Op op in ops) { op.Box.Offset(left, y); page.Add(op); }
						y += h;
						i = doc.IndexOfCell(row[row.Count - 1]) + 1;
						continue;
					}
					List<Line> lines = Paragraph(doc, i, end, mark.P, width);
					float x0 = left;
					if ((mark.P.Frame & Frame.TopLine) != 0) { page.Add(Rule(x0, y, x0 + width, y, mark.P)); y += 4; }
					float py = y;
					foreach (Line l in lines)
					{
						if (y + l.Height > bottom && y > top) { page = NewPage(); y = top; py = y; }
						starts.Add(new KeyValuePair<int, int>(l.Start, pages.Count));
						foreach (Op op in l.Ops) { op.Box.Offset(left, y); page.Add(op); }
						y += l.Height;
						if (l.PageBreak) { page = NewPage(); y = top; py = y; }
					}
					if ((mark.P.Frame & Frame.Below) != 0) { page.Add(Rule(x0, y + 1, x0 + width, y + 1, mark.P)); y += 4; }
					if ((mark.P.Frame & Frame.Left) != 0) page.Add(Rule(x0 - 3, py, x0 - 3, y, mark.P));
					if ((mark.P.Frame & Frame.Right) != 0) page.Add(Rule(x0 + width + 3, py, x0 + width + 3, y, mark.P));
					i = end + 1;
				}
				AddHeaderFooter();
			}
			measure = null;
		}

		/// <summary>Draws page index (0-based) of the last layout into an image of the page size.</summary>
		internal Bitmap RenderPage(int index)
		{
			Size size = tx.PageSize;
			// one pixel per 1/100 inch
			Bitmap bmp = new Bitmap(size.Width, size.Height);
			bmp.SetResolution(100, 100);
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(Color.White);
				g.PageUnit = GraphicsUnit.Pixel;
				foreach (Op op in pages[index]) Draw(g, op);
			}
			return bmp;
		}

		/// <summary>Page (1-based) that shows the item at index.</summary>
		internal int PageOf(int index)
		{
			int page = 1;
			foreach (KeyValuePair<int, int> kv in starts)
			{
				if (kv.Key > index) break;
				page = kv.Value;
			}
			return page;
		}

		List<Op> NewPage()
		{
			List<Op> p = new List<Op>();
			pages.Add(p);
			return p;
		}

		static Op Rule(float x1, float y1, float x2, float y2, ParaFormat p)
		{
			return new Op { IsLine = true, Box = RectangleF.FromLTRB(x1, y1, x2, y2), Width = p.FrameStyle == FrameStyle.Single || p.FrameStyle == FrameStyle.Sides ? 1 : 2 };
		}

		/// <summary>
		/// Only the model's Header and Footer entries are drawn, and the same ones go on every
		/// page. FirstPageHeader and FirstPageFooter entries are ignored in this stub, unlike TX
		/// Text Control, which prints a first-page header or footer on page one in place of the
		/// normal one.
		/// </summary>
		void AddHeaderFooter()
		{
			string header, footer;
			tx.Model.HeaderFooter.TryGetValue(HeaderFooterType.Header, out header);
			tx.Model.HeaderFooter.TryGetValue(HeaderFooterType.Footer, out footer);
			List<Line> hl = header == null ? null : Part(header);
			List<Line> fl = footer == null ? null : Part(footer);
			foreach (List<Op> page in pages)
			{
				if (hl != null) Place(page, hl, Math.Max(10, top / 3));
				if (fl != null) Place(page, fl, bottom + 10);
			}
		}

		List<Line> Part(string rtf)
		{
			// the group's content read as a document of its own
			int k = rtf.IndexOf(' ');
			string inner = "{\\rtf1 " + rtf.Substring(1, rtf.Length - 2) + "}";
			DocModel d = new DocModel();
			RtfReader r = new RtfReader(tx.Model.DefaultFormat);
			d.InsertItems(0, r.Read(inner, false), r.Trailing);
			List<Line> all = new List<Line>();
			int i = 0;
			while (i < d.Length)
			{
				int end = d.ParaEnd(i);
				all.AddRange(Paragraph(d, i, end, d.Items[end].P, width));
				i = end + 1;
			}
			return all;
		}

		void Place(List<Op> page, List<Line> lines, float y)
		{
			foreach (Line l in lines)
			{
				foreach (Op op in l.Ops)
				{
					Op c = new Op { Text = op.Text, Font = op.Font, Color = op.Color, Image = op.Image, Box = op.Box, IsLine = op.IsLine, Width = op.Width };
					c.Box.Offset(left, y);
					page.Add(c);
				}
				y += l.Height;
			}
		}

		float Row(DocModel doc, List<TableCell> row, List<Op> ops)
		{
			float fixedW = 0; int free = 0;
			foreach (TableCell c in row) { if (c.Width > 0) fixedW += c.Width / 14.4f; else free++; }
			float share = free > 0 ? Math.Max(20, (width - fixedW) / free) : 0;
			float x = 0, h = 0;
			List<KeyValuePair<TableCell, List<Line>>> cells = new List<KeyValuePair<TableCell, List<Line>>>();
			List<float> xs = new List<float>(), ws = new List<float>();
			foreach (TableCell c in row)
			{
				float w = c.Width > 0 ? c.Width / 14.4f : share;
				int end = doc.IndexOfCell(c);
				float pad = 5 + c.CellFormat.LeftTextDistance / 14.4f;
				float padR = 5 + c.CellFormat.RightTextDistance / 14.4f;
				List<Line> lines = Paragraph(doc, doc.ParaStart(end), end, doc.Items[end].P, Math.Max(10, w - pad - padR));
				float ch = 4;
				foreach (Line l in lines) ch += l.Height;
				h = Math.Max(h, ch);
				cells.Add(new KeyValuePair<TableCell, List<Line>>(c, lines));
				xs.Add(x); ws.Add(w);
				x += w;
			}
			bool grid = tx.Tables.GridLines;
			for (int k = 0; k < cells.Count; k++)
			{
				TableCell c = cells[k].Key;
				float pad = 5 + c.CellFormat.LeftTextDistance / 14.4f;
				float y = 2;
				foreach (Line l in cells[k].Value)
				{
					foreach (Op op in l.Ops) { op.Box.Offset(xs[k] + pad, y); ops.Add(op); }
					y += l.Height;
				}
				TableCellFormat f = c.CellFormat;
				float x1 = xs[k], x2 = xs[k] + ws[k];
				if (f.LeftBorderWidth > 0) ops.Add(new Op { IsLine = true, Box = RectangleF.FromLTRB(x1, 0, x1, h), Width = f.LeftBorderWidth });
				if (f.RightBorderWidth > 0) ops.Add(new Op { IsLine = true, Box = RectangleF.FromLTRB(x2, 0, x2, h), Width = f.RightBorderWidth });
				if (f.TopBorderWidth > 0) ops.Add(new Op { IsLine = true, Box = RectangleF.FromLTRB(x1, 0, x2, 0), Width = f.TopBorderWidth });
				if (f.BottomBorderWidth > 0) ops.Add(new Op { IsLine = true, Box = RectangleF.FromLTRB(x1, h, x2, h), Width = f.BottomBorderWidth });
			}
			return h;
		}

		/// <summary>Lines of the paragraph [from, end) in the given width; x and y relative to the paragraph.</summary>
		List<Line> Paragraph(DocModel doc, int from, int end, ParaFormat p, float w)
		{
			List<Line> lines = new List<Line>();
			Line line = new Line { Start = from };
			lines.Add(line);
			float x = 0;
			int i = from;
			int tabIndex = 0;
			while (i < end)
			{
				Item it = doc.Items[i];
				if (it.C == '\v' || it.C == '\f')
				{
					Finish(line, p, w, x, it.F);
					line.PageBreak = it.C == '\f';
					line = new Line { Start = i + 1 }; lines.Add(line); x = 0; tabIndex = 0; i++;
					continue;
				}
				if (it.Image != null)
				{
					float iw = it.Image.Width * 100f / Math.Max(1, it.Image.HorizontalResolution), ih = it.Image.Height * 100f / Math.Max(1, it.Image.VerticalResolution);
					if (iw > w) { ih = ih * w / iw; iw = w; }
					if (x + iw > w && line.Ops.Count > 0) { Finish(line, p, w, x, it.F); line = new Line { Start = i }; lines.Add(line); x = 0; }
					line.Ops.Add(new Op { Image = it.Image, Box = new RectangleF(x, 0, iw, ih) });
					line.Height = Math.Max(line.Height, ih);
					x += iw; i++;
					continue;
				}
				if (it.C == '\t')
				{
					line.HasTab = true;
					// the text up to the next tab or line end
					int j = i + 1;
					while (j < end && doc.Items[j].C != '\t' && doc.Items[j].C != '\v' && doc.Items[j].C != '\f' && doc.Items[j].Image == null) j++;
					float segW = Measure(doc, i + 1, j);
					float stop = -1; TabType type = TabType.LeftTab;
					for (int t = 0; t < p.TabPositions.Length; t++)
					{
						float pos = p.TabPositions[t] / 14.4f;
						TabType tt = t < p.TabTypes.Length ? p.TabTypes[t] : TabType.LeftTab;
						float start = tt == TabType.RightTab || tt == TabType.DecimalTab ? pos - segW : tt == TabType.CenterTab ? pos - segW / 2 : pos;
						if (start >= x && pos > x) { stop = pos; type = tt; break; }
					}
					if (stop < 0) { stop = (float)(Math.Floor(x / 50) + 1) * 50; type = TabType.LeftTab; }
					x = type == TabType.RightTab || type == TabType.DecimalTab ? stop - segW : type == TabType.CenterTab ? stop - segW / 2 : stop;
					tabIndex++;
					i++;
					continue;
				}
				// a word with its following spaces, in one format
				int k = i;
				while (k < end && doc.Items[k].F == it.F && doc.Items[k].C != ' ' && !Special(doc.Items[k])) k++;
				while (k < end && doc.Items[k].F == it.F && doc.Items[k].C == ' ') k++;
				if (k == i) k = i + 1;
				string word = doc.GetText(i, k - i);
				Font font = FontOf(it.F);
				float ww = measure.MeasureString(word, font, PointF.Empty, Typographic).Width;
				if (x + ww > w && x > 0 && !line.HasTab)
				{
					Finish(line, p, w, x, it.F);
					line = new Line { Start = i }; lines.Add(line); x = 0;
				}
				float lh = font.GetHeight(100f) * 1.1f;
				line.Ops.Add(new Op { Text = word, Font = font, Color = it.F.ForeColor, Box = new RectangleF(x, -it.F.Baseline / 14.4f, ww, lh) });
				line.Height = Math.Max(line.Height, lh);
				x += ww;
				i = k;
			}
			Finish(line, p, w, x, doc.Items[end].F);
			return lines;
		}

		static readonly StringFormat Typographic = MakeTypographic();

		static StringFormat MakeTypographic()
		{
			StringFormat f = (StringFormat)StringFormat.GenericTypographic.Clone();
			f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
			return f;
		}

		static bool Special(Item it) { return it.C == '\t' || it.C == '\v' || it.C == '\f' || it.Image != null; }

		float Measure(DocModel doc, int from, int to)
		{
			float w = 0;
			for (int i = from; i < to; )
			{
				int k = i;
				while (k < to && doc.Items[k].F == doc.Items[i].F) k++;
				w += measure.MeasureString(doc.GetText(i, k - i), FontOf(doc.Items[i].F), PointF.Empty, Typographic).Width;
				i = k;
			}
			return w;
		}

		void Finish(Line line, ParaFormat p, float w, float x, CharFormat f)
		{
			if (line.Height == 0) line.Height = FontOf(f).GetHeight(100f) * 1.1f;
			line.Width = x;
			if (line.HasTab) return;
			float shift = p.Alignment == HorizontalAlignment.Center ? (w - x) / 2 : p.Alignment == HorizontalAlignment.Right ? w - x : 0;
			if (shift > 0) foreach (Op op in line.Ops) op.Box.Offset(shift, 0);
		}

		readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

		Font FontOf(CharFormat f)
		{
			float size = Math.Max(1, f.FontSize / 20f) * (f.Baseline != 0 ? 0.8f : 1f);
			FontStyle st = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0) | (f.Underline ? FontStyle.Underline : 0);
			string key = f.FontName + "|" + size + "|" + st;
			Font font;
			if (!fonts.TryGetValue(key, out font))
			{
				font = new Font(f.FontName, size, st, GraphicsUnit.Point);
				fonts[key] = font;
			}
			return font;
		}
	}
}
