// Stand-in of the TX Text Control (not the real product): the selection (input position) and its
// character and paragraph formatting.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TXTextControl
{
	/// <summary>
	/// Selection keeps start and length clamped to the owner's document model and caches an input
	/// format, which Set, range edits and loads reset. Its reads sync with the owner first, and its
	/// edits call owner.Changed afterwards. Character formatting clones each distinct format once,
	/// so runs that shared a format still share one afterwards. Paragraph properties pass through
	/// ParagraphFormat to every paragraph mark the selection touches.
	/// </summary>
	public class Selection
	{
		readonly TextControlBase owner;
		int start, length;
		CharFormat input;
		ParagraphFormat paragraphFormat;

		internal Selection(TextControlBase owner)
		{
			this.owner = owner;
			paragraphFormat = new ParagraphFormat(this);
		}

		DocModel Doc { get { return owner.Model; } }

		internal void Set(int s, int l)
		{
			DocModel d = Doc;
			start = d.Clamp(s);
			if (l < 0) l = 0;
			length = Math.Min(l, d.Length - start);
			input = null;
		}

		internal int RawStart { get { return start; } }
		internal int RawLength { get { return length; } }

		/// <summary>The character format new text gets at the input position.</summary>
		internal CharFormat InputFormat
		{
			get
			{
				if (input == null) input = (length > 0 ? Doc.Items[start].F : Doc.FormatAt(start)).Clone();
				return input;
			}
		}

		public int Start
		{
			get { owner.Sync(); return start; }
			set { owner.Select(value, 0); }
		}

		public int Length
		{
			get { owner.Sync(); return length; }
			set { owner.Select(Start, value); }
		}

		public string Text
		{
			get { owner.Sync(); return Doc.GetText(start, length); }
			set
			{
				owner.Sync();
				CharFormat f = InputFormat.Clone();
				Doc.Delete(start, length);
				int n = Doc.InsertText(start, value ?? "", f);
				start += n;
				length = 0;
				input = f;
				int end = Doc.ParaEnd(start);
				if (Doc.ParaStart(start) == end) Doc.Items[end].F = f;
				owner.Changed();
			}
		}

		#region character format
		internal CharFormat Current { get { owner.Sync(); return length > 0 ? Doc.Items[start].F : InputFormat; } }

		void Apply(Action<CharFormat> change)
		{
			owner.Sync();
			if (length == 0)
			{
				CharFormat f = InputFormat.Clone();
				change(f);
				input = f;
				// an empty paragraph keeps the format for its text to come
				int end = Doc.ParaEnd(start);
				if (Doc.ParaStart(start) == end) Doc.Items[end].F = f;
			}
			else
			{
				Dictionary<CharFormat, CharFormat> done = new Dictionary<CharFormat, CharFormat>();
				for (int i = start; i < start + length; i++)
				{
					Item it = Doc.Items[i];
					CharFormat nf;
					if (!done.TryGetValue(it.F, out nf))
					{
						nf = it.F.Clone();
						change(nf);
						done[it.F] = nf;
					}
					it.F = nf;
				}
				input = null;
			}
			owner.Changed();
		}

		public bool Bold { get { return Current.Bold; } set { Apply(f => f.Bold = value); } }
		public bool Italic { get { return Current.Italic; } set { Apply(f => f.Italic = value); } }
		public bool Underline { get { return Current.Underline; } set { Apply(f => f.Underline = value); } }
		public string FontName { get { return Current.FontName; } set { Apply(f => f.FontName = value); } }
		/// <summary>Font size in twips.</summary>
		public int FontSize { get { return Current.FontSize; } set { Apply(f => f.FontSize = value); } }
		/// <summary>Baseline shift in twips (positive: raised).</summary>
		public int Baseline { get { return Current.Baseline; } set { Apply(f => f.Baseline = value); } }
		public Color ForeColor { get { return Current.ForeColor; } set { Apply(f => f.ForeColor = value); } }
		public Color TextBackColor { get { return Current.BackColor; } set { Apply(f => f.BackColor = value); } }

		/// <summary>Applies a paragraph style (font and alignment) to the selected paragraphs; an unknown name changes nothing.</summary>
		public string FormattingStyle
		{
			get { owner.Sync(); return Doc.Items[Doc.ParaEnd(start)].P.Style; }
			set
			{
				ParagraphStyle s = owner.ParagraphStyles.GetItem(value);
				if (s == null) return;
				Apply(f =>
				{
					f.FontName = s.FontName; f.FontSize = s.FontSize; f.Bold = s.Bold; f.Italic = s.Italic;
					f.Underline = s.Underline; f.ForeColor = s.ForeColor;
				});
				ForEachParagraph(p => { p.Style = s.Name; p.Alignment = s.ParagraphFormat.Alignment; });
			}
		}
		#endregion

		public ParagraphFormat ParagraphFormat { get { return paragraphFormat; } }

		internal ParaFormat FirstParagraph { get { owner.Sync(); return Doc.Items[Doc.ParaEnd(start)].P; } }

		internal void ForEachParagraph(Action<ParaFormat> change)
		{
			owner.Sync();
			int last = Doc.ParaEnd(start + Math.Max(0, length - 1));
			for (int i = Doc.ParaEnd(start); i <= last; i++)
			{
				if (Doc.Items[i].IsMark) change(Doc.Items[i].P);
			}
			owner.Changed();
		}

		#region load / save
		/// <summary>Inserts text (RTF or plain) at the selection, replacing it.</summary>
		public void Load(string text, StringStreamType type)
		{
			owner.Sync();
			if (type == StringStreamType.PlainText) { Text = text; return; }
			RtfReader r = new RtfReader(owner.Model.DefaultFormat);
			List<Item> items = r.Read(text ?? "", false);
			Doc.Delete(start, length);
			start += Doc.InsertItems(start, items, r.Trailing);
			length = 0;
			input = null;
			owner.Changed();
		}

		/// <summary>Inserts a file at the selection (plain text for PlainText, else read as RTF).</summary>
		public void Load(string file, StreamType type)
		{
			// Every StreamType other than PlainText is parsed as RTF here, unlike TX Text Control,
			// whose Load reads each supported stream type in its own format.
			string s = System.IO.File.ReadAllText(file, System.Text.Encoding.Default);
			Load(s, type == StreamType.PlainText ? StringStreamType.PlainText : StringStreamType.RichTextFormat);
		}

		/// <summary>Saves the selection; with nothing selected, the whole document (as the callers read a viewer's text).</summary>
		public void Save(out string text, StringStreamType type)
		{
			owner.Sync();
			int s = length == 0 ? 0 : start, e = length == 0 ? Doc.Length : start + length;
			text = type == StringStreamType.PlainText ? Doc.GetText(s, e - s) : RtfWriter.Write(owner.Model, s, e, false, false);
		}
		#endregion
	}

	public class ParagraphFormat
	{
		readonly Selection sel;
		internal ParagraphFormat(Selection sel) { this.sel = sel; }

		public HorizontalAlignment Alignment
		{
			get { return sel.FirstParagraph.Alignment; }
			set { sel.ForEachParagraph(p => p.Alignment = value); }
		}

		public Frame Frame
		{
			get { return sel.FirstParagraph.Frame; }
			set { sel.ForEachParagraph(p => p.Frame = value); }
		}

		public FrameStyle FrameStyle
		{
			get { return sel.FirstParagraph.FrameStyle; }
			set { sel.ForEachParagraph(p => p.FrameStyle = value); }
		}

		/// <summary>Tab positions in twips from the left margin.</summary>
		public int[] TabPositions
		{
			get { return (int[])sel.FirstParagraph.TabPositions.Clone(); }
			set { sel.ForEachParagraph(p => p.TabPositions = value == null ? new int[0] : (int[])value.Clone()); }
		}

		public TabType[] TabTypes
		{
			get { return (TabType[])sel.FirstParagraph.TabTypes.Clone(); }
			set { sel.ForEachParagraph(p => p.TabTypes = value == null ? new TabType[0] : (TabType[])value.Clone()); }
		}

		public void ResetTabPositions() { sel.ForEachParagraph(p => p.TabPositions = new int[0]); }

		public void ResetTabTypes() { sel.ForEachParagraph(p => p.TabTypes = new TabType[0]); }
	}

	public class ParagraphStyle
	{
		readonly string name;
		public ParagraphStyle(string name) { this.name = name; FontName = "Arial"; FontSize = 200; ForeColor = Color.Empty; ParagraphFormat = new StyleParagraphFormat(); }

		public string Name { get { return name; } }
		public string FontName { get; set; }
		/// <summary>Font size in twips.</summary>
		public int FontSize { get; set; }
		public bool Bold { get; set; }
		public bool Italic { get; set; }
		public bool Underline { get; set; }
		public Color ForeColor { get; set; }
		public StyleParagraphFormat ParagraphFormat { get; private set; }
	}

	public class StyleParagraphFormat
	{
		public HorizontalAlignment Alignment { get; set; }
	}

	public class ParagraphStyleCollection : System.Collections.IEnumerable
	{
		readonly List<ParagraphStyle> list = new List<ParagraphStyle>();

		public ParagraphStyle GetItem(string name)
		{
			foreach (ParagraphStyle s in list) if (string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)) return s;
			return null;
		}

		public bool Add(ParagraphStyle style)
		{
			ParagraphStyle old = GetItem(style.Name);
			if (old != null) list.Remove(old);
			list.Add(style);
			return true;
		}

		public int Count { get { return list.Count; } }

		public System.Collections.IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}
}
