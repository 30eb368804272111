// Stand-in of the TX Text Control (not the real product): the text control on the WinForms RichTextBox.
// The document lives in a model of its own (Model.cs) that code edits through Select/Selection/Tables;
// the RichTextBox shows it (RTF pushed when the control has a window) and takes the user's typing,
// which is read back as RTF before the next call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TXTextControl
{
	public class TextControlBase : RichTextBox
	{
		internal DocModel Model = new DocModel();
		readonly Selection selection;
		readonly TableCollection tables;
		readonly ImageCollection images;
		readonly ParagraphStyleCollection paragraphStyles = new ParagraphStyleCollection();
		readonly HeadersAndFooters headersAndFooters;
		readonly PageMargins pageMargins = new PageMargins();
		Size pageSize = new Size(826, 1169);
		ViewMode viewMode = ViewMode.PageView;
		EditMode editMode = EditMode.Edit;
		ButtonBar buttonBar;
		RulerBar rulerBar;
		StatusBar statusBar;
		bool viewDirty, modelDirty, selectionFromView, pushing, pushQueued;
		readonly Dictionary<string, string> fontAliases = new Dictionary<string, string>();

		public TextControlBase()
		{
			Model.Owner = this;
			selection = new Selection(this);
			tables = new TableCollection(this);
			images = new ImageCollection(this);
			headersAndFooters = new HeadersAndFooters(this);
			// a new document holds the default paragraph style, which the styles dialog offers
			paragraphStyles.Add(new ParagraphStyle("[Normal]"));
			base.DetectUrls = false;
		}

		#region model <-> view
		/// <summary>Takes over what the user typed or selected in the window.</summary>
		internal void Sync()
		{
			if (!IsHandleCreated || pushing) return;
			if (modelDirty)
			{
				modelDirty = false;
				RtfReader r = new RtfReader(Model.DefaultFormat);
				List<Item> items = r.Read(base.Rtf, false);
				// the RichTextBox ends its last line with a paragraph mark of its own: that is the final mark
				if (items.Count > 0 && items[items.Count - 1].IsMark && items[items.Count - 1].Cell == null)
				{
					r.Trailing = items[items.Count - 1].P;
					items.RemoveAt(items.Count - 1);
				}
				foreach (Item it in items)
				{
					string original;
					if (fontAliases.TryGetValue(it.F.FontName, out original)) it.F.FontName = original;
				}
				Dictionary<HeaderFooterType, string> hf = new Dictionary<HeaderFooterType, string>(Model.HeaderFooter);
				Model.Clear();
				foreach (KeyValuePair<HeaderFooterType, string> kv in hf) Model.HeaderFooter[kv.Key] = kv.Value;
				Model.InsertItems(0, items, r.Trailing);
				if (r.Trailing != null) Model.Items[Model.Items.Count - 1].P = r.Trailing;
				selectionFromView = true;
			}
			if (selectionFromView)
			{
				selectionFromView = false;
				selection.Set(base.SelectionStart, base.SelectionLength);
			}
		}

		/// <summary>Marks the window's text as old and shows the model when the message loop runs.</summary>
		internal void Changed()
		{
			viewDirty = true;
			if (IsHandleCreated && !pushQueued)
			{
				pushQueued = true;
				BeginInvoke(new MethodInvoker(PushView));
			}
		}

		void PushView()
		{
			pushQueued = false;
			if (!IsHandleCreated) return;
			pushing = true;
			try
			{
				if (viewDirty)
				{
					viewDirty = false;
					// a font that is not installed comes back from the window under the name of its substitute
					foreach (Item it in Model.Items)
					{
						if (fontAliases.ContainsValue(it.F.FontName)) continue;
						using (Font f = new Font(it.F.FontName, 10f))
						{
							if (f.Name != it.F.FontName && !fontAliases.ContainsKey(f.Name)) fontAliases[f.Name] = it.F.FontName;
						}
					}
					base.Rtf = RtfWriter.Write(Model, 0, Model.Length, true, false);
				}
				base.Select(selection.RawStart, selection.RawLength);
			}
			finally { pushing = false; }
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			viewDirty = true;
			Changed();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (!pushing) modelDirty = true;
			base.OnTextChanged(e);
		}

		protected override void OnSelectionChanged(EventArgs e)
		{
			if (!pushing) selectionFromView = true;
			base.OnSelectionChanged(e);
		}

		protected override void OnFontChanged(EventArgs e)
		{
			base.OnFontChanged(e);
			Model.DefaultFormat = new CharFormat();
			Model.DefaultFormat.FontName = string.IsNullOrEmpty(Font.OriginalFontName) ? Font.Name : Font.OriginalFontName;
			Model.DefaultFormat.FontSize = (int)Math.Round(Font.SizeInPoints * 20);
			if (Model.Length == 0) Model.Items[0].F = Model.DefaultFormat.Clone();
			selection.Set(selection.RawStart, selection.RawLength);
		}
		#endregion

		#region selection, text, find
		public Selection Selection { get { Sync(); return selection; } }

		/// <summary>Selects length characters from start; a start of -1 means the end of the text.</summary>
		public new void Select(int start, int length)
		{
			Sync();
			selection.Set(start, length);
			if (IsHandleCreated && !viewDirty)
			{
				pushing = true;
				try { base.Select(selection.RawStart, selection.RawLength); }
				finally { pushing = false; }
			}
		}

		public new void SelectAll() { Select(0, Model.Length); }

		public new string Text
		{
			get { Sync(); return Model.GetText(0, Model.Length); }
			set
			{
				Sync();
				Model.Clear();
				Model.InsertText(0, value ?? "", Model.DefaultFormat.Clone());
				selection.Set(0, 0);
				Changed();
			}
		}

		public override void ResetText()
		{
			Text = "";
		}


		/// <summary>Finds text from start on and selects it; returns its position or -1.</summary>
		public int Find(string text, int start, FindOptions options)
		{
			Sync();
			if (string.IsNullOrEmpty(text)) return -1;
			string all = Model.GetText(0, Model.Length);
			if (start < 0 || start > all.Length) start = 0;
			StringComparison cmp = (options & FindOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			int pos = (options & FindOptions.Reverse) != 0 ? all.LastIndexOf(text, Math.Max(0, Math.Min(all.Length - 1, start)), cmp) : all.IndexOf(text, start, cmp);
			if (pos >= 0) Select(pos, text.Length);
			else if ((options & FindOptions.NoMessageBox) == 0 && Visible && FindForm() != null && FindForm().Visible)
				MessageBox.Show(this, string.Format("'{0}' wurde nicht gefunden.", text), "Suchen");
			return pos;
		}

		/// <summary>Shows the find dialog.</summary>
		public void Find() { new FindReplaceForm(this, false).ShowDialog(FindForm()); }

		/// <summary>Shows the replace dialog.</summary>
		public void Replace() { new FindReplaceForm(this, true).ShowDialog(FindForm()); }

		public bool CanCopy { get { Sync(); return selection.RawLength > 0; } }

		public new bool CanPaste { get { return Clipboard.ContainsText() || Clipboard.ContainsImage(); } }

		public new void Clear()
		{
			Sync();
			if (selection.RawLength > 0) selection.Text = "";
		}
		#endregion

		#region load / save
		public void Load(string text, StringStreamType type)
		{
			Sync();
			Model.Clear();
			Model.HeaderFooter.Clear();
			selection.Set(0, 0);
			if (type == StringStreamType.PlainText)
			{
				Model.InsertText(0, text ?? "", Model.DefaultFormat.Clone());
			}
			else
			{
				RtfReader r = new RtfReader(Model.DefaultFormat);
				List<Item> items = r.Read(text ?? "", true);
				foreach (KeyValuePair<HeaderFooterType, string> kv in r.HeaderFooter) Model.HeaderFooter[kv.Key] = kv.Value;
				Model.InsertItems(0, items, r.Trailing);
				if (r.Trailing != null) Model.Items[Model.Items.Count - 1].P = r.Trailing;
				if (r.TrailingFormat != null) Model.Items[Model.Items.Count - 1].F = r.TrailingFormat;
			}
			selection.Set(0, 0);
			Changed();
		}

		public void Load(string file, StreamType type)
		{
			// Every type except PlainText is read here as RTF text, so a Word file is not
			// converted the way the library loads it.
			string s = File.ReadAllText(file, Encoding.Default);
			Load(s, type == StreamType.PlainText ? StringStreamType.PlainText : StringStreamType.RichTextFormat);
		}

		/// <summary>Asks for a file and loads it.</summary>
		public void Load(StreamType type)
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				d.Filter = "Rich Text Format (*.rtf)|*.rtf|Word (*.doc)|*.doc|Text (*.txt)|*.txt|Alle Dateien (*.*)|*.*";
				if (d.ShowDialog(FindForm()) != DialogResult.OK) return;
				Load(d.FileName, d.FileName.ToLower().EndsWith(".txt") ? StreamType.PlainText : StreamType.RichTextFormat);
			}
		}

		public void Load(Stream stream, BinaryStreamType type, LoadSettings settings)
		{
			// The binary type and the load settings are ignored here, and the stream is read as
			// UTF-8 RTF text, while the library loads the binary format that type names.
			using (StreamReader r = new StreamReader(stream, Encoding.UTF8))
			{
				Load(r.ReadToEnd(), StringStreamType.RichTextFormat);
			}
		}

		public void Save(out string text, StringStreamType type)
		{
			Sync();
			text = type == StringStreamType.PlainText ? Model.GetText(0, Model.Length) : RtfWriter.Write(Model, 0, Model.Length, false, true);
		}

		/// <summary>Saves to a file: plain text for PlainText, the RTF of the document for every other type.</summary>
		public void Save(string file, StreamType type)
		{
			string s;
			Save(out s, type == StreamType.PlainText ? StringStreamType.PlainText : StringStreamType.RichTextFormat);
			// For the PDF and Word types the library writes those formats, whereas this stub
			// writes the document's RTF as ASCII text.
			File.WriteAllText(file, s, type == StreamType.PlainText ? Encoding.UTF8 : Encoding.ASCII);
		}

		/// <summary>Asks for a file name and saves; the name is handed back in settings.SavedFile.</summary>
		public void Save(StreamType type, SaveSettings settings)
		{
			using (SaveFileDialog d = new SaveFileDialog())
			{
				d.Filter = type == StreamType.AdobePDF ? "Adobe PDF (*.pdf)|*.pdf" : type == StreamType.MSWord ? "Word (*.doc)|*.doc" : "Rich Text Format (*.rtf)|*.rtf";
				if (d.ShowDialog(FindForm()) != DialogResult.OK) return;
				Save(d.FileName, type);
				if (settings != null) settings.SavedFile = d.FileName;
			}
		}

		public void Save(Stream stream, BinaryStreamType type)
		{
			string s;
			// The binary type is ignored, and the stream gets the document's RTF as UTF-8 bytes,
			// unlike the library, which writes the format that type names.
			Save(out s, StringStreamType.RichTextFormat);
			byte[] b = Encoding.UTF8.GetBytes(s);
			stream.Write(b, 0, b.Length);
		}
		#endregion

		#region collections and page
		public TableCollection Tables { get { return tables; } }
		public ImageCollection Images { get { return images; } }
		public ParagraphStyleCollection ParagraphStyles { get { return paragraphStyles; } }
		public HeadersAndFooters HeadersAndFooters { get { return headersAndFooters; } }

		/// <summary>Page size in 1/100 inch.</summary>
		public Size PageSize { get { return pageSize; } set { pageSize = value; } }

		/// <summary>Page margins in 1/100 inch.</summary>
		public PageMargins PageMargins { get { return pageMargins; } }

		/// <summary>
		/// The view mode is only stored here and does not change how the window shows the document,
		/// while the library switches its display between views.
		/// </summary>
		public ViewMode ViewMode { get { return viewMode; } set { viewMode = value; } }

		public EditMode EditMode
		{
			get { return editMode; }
			set { editMode = value; ReadOnly = value != EditMode.Edit; }
		}

		public ButtonBar ButtonBar { get { return buttonBar; } set { buttonBar = value; if (value != null) value.TextControl = this; } }
		public RulerBar RulerBar { get { return rulerBar; } set { rulerBar = value; } }
		public StatusBar StatusBar { get { return statusBar; } set { statusBar = value; if (value != null) value.TextControl = this; } }
		#endregion

		#region dialogs
		public void FontDialog()
		{
			Sync();
			CharFormat f = selection.Current;
			using (System.Windows.Forms.FontDialog d = new System.Windows.Forms.FontDialog())
			{
				FontStyle st = (f.Bold ? FontStyle.Bold : 0) | (f.Italic ? FontStyle.Italic : 0) | (f.Underline ? FontStyle.Underline : 0);
				d.Font = new Font(f.FontName, f.FontSize / 20f, st);
				if (d.ShowDialog(FindForm()) != DialogResult.OK) return;
				selection.FontName = string.IsNullOrEmpty(d.Font.OriginalFontName) ? d.Font.Name : d.Font.OriginalFontName;
				selection.FontSize = (int)Math.Round(d.Font.SizeInPoints * 20);
				selection.Bold = d.Font.Bold;
				selection.Italic = d.Font.Italic;
				selection.Underline = d.Font.Underline;
			}
		}

		public void ParagraphFormatDialog()
		{
			// Only the alignment is offered here, in a small choice dialog, whereas the library's
			// paragraph dialog covers further paragraph settings.
			string[] names = { "Links", "Zentriert", "Rechts", "Blocksatz" };
			int i = SimpleDialog.Choose(this, "Absatz", "Ausrichtung:", names, (int)selection.ParagraphFormat.Alignment);
			if (i >= 0) selection.ParagraphFormat.Alignment = (HorizontalAlignment)i;
		}

		public void FormattingStylesDialog()
		{
			List<string> names = new List<string>();
			foreach (ParagraphStyle s in paragraphStyles) names.Add(s.Name);
			int i = SimpleDialog.Choose(this, "Formatvorlagen", "Formatvorlage:", names.ToArray(), 0);
			if (i >= 0) selection.FormattingStyle = names[i];
		}

		/// <summary>Tab positions, in cm separated by ';'.</summary>
		public void TabDialog()
		{
			List<string> cm = new List<string>();
			foreach (int t in selection.ParagraphFormat.TabPositions) cm.Add((t / 567.0).ToString("0.##"));
			string s = SimpleDialog.Ask(this, "Tabulatoren", "Tabulatoren (cm, durch ; getrennt):", string.Join(";", cm.ToArray()));
			if (s == null) return;
			List<int> tabs = new List<int>();
			List<TabType> types = new List<TabType>();
			foreach (string part in s.Split(';'))
			{
				double v;
				if (double.TryParse(part.Trim(), out v)) { tabs.Add((int)Math.Round(v * 567)); types.Add(TabType.LeftTab); }
			}
			selection.ParagraphFormat.TabPositions = tabs.ToArray();
			selection.ParagraphFormat.TabTypes = types.ToArray();
		}

		/// <summary>Puts a bullet or a number in front of each selected paragraph.</summary>
		public void ListFormatDialog()
		{
			int i = SimpleDialog.Choose(this, "Aufzählung", "Art:", new string[] { "Aufzählungszeichen", "Nummerierung" }, 0);
			if (i < 0) return;
			Sync();
			int first = Model.ParaStart(selection.RawStart);
			int last = Model.ParaEnd(selection.RawStart + Math.Max(0, selection.RawLength - 1));
			List<int> starts = new List<int>();
			for (int p = first; p <= last; p = Model.ParaEnd(p) + 1) starts.Add(p);
			for (int k = starts.Count - 1; k >= 0; k--)
			{
				Model.InsertText(starts[k], i == 0 ? "\u2022\t" : (k + 1) + ".\t", Model.FormatAt(starts[k] + 1 > Model.Length ? starts[k] : starts[k] + 1).Clone());
			}
			Changed();
		}

		/// <summary>Grid lines and the width of the current column.</summary>
		public void TableFormatDialog()
		{
			Table t = tables.GetItem();
			if (t == null) return;
			TableColumn c = t.Columns.GetItem();
			string s = SimpleDialog.Ask(this, "Tabelle", "Spaltenbreite (cm):", (c.Width / 567.0).ToString("0.##"));
			double v;
			if (s != null && double.TryParse(s, out v)) c.Width = (int)Math.Round(v * 567);
		}
		#endregion

		/// <summary>Page, line and column of the input position, from the page layout.</summary>
		public InputPosition InputPosition
		{
			get
			{
				Sync();
				Printer p = new Printer(this, null);
				p.Layout();
				int start = selection.RawStart;
				int line = 1;
				for (int i = 0; i < start; i++) if (Model.Items[i].IsMark || Model.Items[i].C == '\v') line++;
				return new InputPosition(p.PageOf(start), line, start - Model.ParaStart(start) + 1);
			}
		}

		#region printing
		public void Print(PrintDocument document)
		{
			Sync();
			new Printer(this, document).Print();
		}

		/// <summary>Shows the pages in the print preview dialog; without an installed printer the pages are shown in a window of their own.</summary>
		public void PrintPreview(PrintDocument document)
		{
			Sync();
			Printer p = new Printer(this, document);
			if (!document.PrinterSettings.IsValid)
			{
				p.Layout();
				using (PreviewForm f = new PreviewForm(p, document.DocumentName))
					f.ShowDialog(FindForm());
				return;
			}
			p.Attach();
			try
			{
				using (PrintPreviewDialog d = new PrintPreviewDialog())
				{
					d.Document = document;
					d.ShowDialog(FindForm());
				}
			}
			finally { p.Detach(); }
		}
		#endregion
	}

	public class TextControl : TextControlBase
	{
	}

	public class InputPosition
	{
		readonly int page, line, column;
		internal InputPosition(int page, int line, int column) { this.page = page; this.line = line; this.column = column; }
		public int Page { get { return page; } }
		public int Line { get { return line; } }
		public int Column { get { return column; } }
	}

	public class PageMargins
	{
		public int Left = 100, Right = 100, Top = 100, Bottom = 100;
	}

	public class LoadSettings { }

	public class SaveSettings
	{
		public string SavedFile { get; set; }
	}

	/// <summary>Header and footer parts, kept as the RTF they were loaded with.</summary>
	public class HeadersAndFooters
	{
		readonly TextControlBase owner;
		internal HeadersAndFooters(TextControlBase owner) { this.owner = owner; }

		public void Remove(HeaderFooterType types)
		{
			foreach (HeaderFooterType t in new[] { HeaderFooterType.Header, HeaderFooterType.FirstPageHeader, HeaderFooterType.Footer, HeaderFooterType.FirstPageFooter })
			{
				if ((types & t) != 0) owner.Model.HeaderFooter.Remove(t);
			}
		}
	}

	public class ImageCollection
	{
		readonly TextControlBase owner;
		internal ImageCollection(TextControlBase owner) { this.owner = owner; }

		/// <summary>Asks for an image file and inserts it at the input position.</summary>
		public bool Add()
		{
			using (OpenFileDialog d = new OpenFileDialog())
			{
				d.Filter = "Bilder (*.bmp;*.jpg;*.png;*.gif)|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
				if (d.ShowDialog(owner.FindForm()) != DialogResult.OK) return false;
				return Add(System.Drawing.Image.FromFile(d.FileName), owner.Selection.Start);
			}
		}

		/// <summary>Inserts an image as a character at a text position (-1: the input position).</summary>
		public bool Add(System.Drawing.Image image, int textPosition)
		{
			owner.Sync();
			int p = textPosition < 0 ? owner.Selection.Start : owner.Model.Clamp(textPosition);
			Item it = new Item('\uFFFC', owner.Model.FormatAt(p));
			it.Image = new Bitmap(image);
			owner.Model.Items.Insert(p, it);
			owner.Select(p + 1, 0);
			owner.Changed();
			return true;
		}
	}
}
