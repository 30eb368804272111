// Stand-in of the TX Text Control (not the real product): the bars around the text control and the
// small dialogs (find/replace, a choice, a value, insert table).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TXTextControl
{
	/// <summary>Tool bar of the text control: bold, italic, underline and the alignments act on the selection.</summary>
	public class ButtonBar : ToolStrip
	{
		Button[] positions = new Button[0];
		internal TextControlBase TextControl;

		public Button[] ButtonPositions
		{
			get { return positions; }
			set { positions = value ?? new Button[0]; Build(); }
		}

		/// <summary>
		/// ButtonOffsets and ButtonSeparators are only stored in this stub: Build reads neither, so
		/// the bar shows no gaps or separators, as the real button bar can.
		/// </summary>
		public int[] ButtonOffsets { get; set; }

		public bool[] ButtonSeparators { get; set; }

		void Build()
		{
			Items.Clear();
			foreach (Button b in positions)
			{
				string text = null;
				switch (b)
				{
					case Button.Bold: text = "F"; break;
					case Button.Italic: text = "K"; break;
					case Button.Underline: text = "U"; break;
					case Button.AlignLeft: text = "Links"; break;
					case Button.AlignCenter: text = "Mitte"; break;
					case Button.AlignRight: text = "Rechts"; break;
					case Button.AlignJustify: text = "Block"; break;
				}
				// In this stub only the bold, italic, underline and four alignment entries get a
				// button, and every other entry is skipped; the real button bar also offers font
				// name and font size boxes.
				if (text == null) continue;
				Button which = b;
				ToolStripButton item = new ToolStripButton(text);
				item.Click += delegate { OnButton(which); };
				Items.Add(item);
			}
		}

		void OnButton(Button b)
		{
			if (TextControl == null) return;
			Selection s = TextControl.Selection;
			switch (b)
			{
				case Button.Bold: s.Bold = !s.Bold; break;
				case Button.Italic: s.Italic = !s.Italic; break;
				case Button.Underline: s.Underline = !s.Underline; break;
				case Button.AlignLeft: s.ParagraphFormat.Alignment = HorizontalAlignment.Left; break;
				case Button.AlignCenter: s.ParagraphFormat.Alignment = HorizontalAlignment.Center; break;
				case Button.AlignRight: s.ParagraphFormat.Alignment = HorizontalAlignment.Right; break;
				case Button.AlignJustify: s.ParagraphFormat.Alignment = HorizontalAlignment.Justify; break;
			}
		}
	}

	/// <summary>Ruler above the text (a plain strip with cm marks).</summary>
	public class RulerBar : Control
	{
		/// <summary>
		/// This stub draws only centimetre ticks, with every fifth one longer; unlike the real
		/// ruler bar, it shows no indent or tab markers and takes no mouse input.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			float cm = e.Graphics.DpiX / 2.54f;
			for (int i = 0; i * cm < Width; i++)
				e.Graphics.DrawLine(SystemPens.ControlDark, i * cm, Height - (i % 5 == 0 ? 8 : 4), i * cm, Height);
		}
	}

	/// <summary>Status bar under the text: shows the input position.</summary>
	public class StatusBar : Label
	{
		/// <summary>
		/// This stub shows only the selection start, as "Position n"; the real status bar shows
		/// values such as page, line and column.
		/// </summary>
		internal TextControlBase TextControl
		{
			set { if (value != null) value.SelectionChanged += delegate { Text = string.Format("Position {0}", value.SelectionStart); }; }
		}
	}

	internal sealed class FindReplaceForm : Form
	{
		readonly TextControlBase tx;
		readonly TextBox what = new TextBox(), with = new TextBox();
		readonly CheckBox matchCase = new CheckBox();

		public FindReplaceForm(TextControlBase tx, bool replace)
		{
			this.tx = tx;
			Text = replace ? "Ersetzen" : "Suchen";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(360, replace ? 120 : 90);
			Controls.Add(new Label { Text = "Suchen nach:", Location = new Point(8, 10), AutoSize = true });
			what.SetBounds(100, 8, 160, 20);
			Controls.Add(what);
			if (replace)
			{
				Controls.Add(new Label { Text = "Ersetzen durch:", Location = new Point(8, 38), AutoSize = true });
				with.SetBounds(100, 36, 160, 20);
				Controls.Add(with);
			}
			matchCase.Text = "Groß-/Kleinschreibung";
			matchCase.SetBounds(8, replace ? 64 : 36, 200, 20);
			Controls.Add(matchCase);
			System.Windows.Forms.Button next = new System.Windows.Forms.Button { Text = "Weitersuchen", Bounds = new Rectangle(270, 6, 84, 24) };
			next.Click += delegate { FindNext(); };
			Controls.Add(next);
			if (replace)
			{
				System.Windows.Forms.Button one = new System.Windows.Forms.Button { Text = "Ersetzen", Bounds = new Rectangle(270, 34, 84, 24) };
				one.Click += delegate { if (tx.Selection.Length > 0 && string.Equals(tx.Selection.Text, what.Text, Cmp)) tx.Selection.Text = with.Text; FindNext(); };
				Controls.Add(one);
				System.Windows.Forms.Button all = new System.Windows.Forms.Button { Text = "Alle", Bounds = new Rectangle(270, 62, 84, 24) };
				all.Click += delegate
				{
					int pos = 0;
					while (what.Text.Length > 0 && (pos = tx.Find(what.Text, pos, Options)) != -1)
					{
						tx.Selection.Text = with.Text;
						pos += with.Text.Length;
					}
				};
				Controls.Add(all);
			}
			System.Windows.Forms.Button close = new System.Windows.Forms.Button { Text = "Schließen", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(270, replace ? 90 : 34, 84, 24) };
			Controls.Add(close);
			CancelButton = close;
			AcceptButton = next;
		}

		StringComparison Cmp { get { return matchCase.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; } }
		FindOptions Options { get { return FindOptions.NoMessageBox | (matchCase.Checked ? FindOptions.MatchCase : FindOptions.None); } }

		void FindNext()
		{
			int from = tx.Selection.Start + tx.Selection.Length;
			if (what.Text.Length > 0 && tx.Find(what.Text, from, Options) == -1)
				MessageBox.Show(this, string.Format("'{0}' wurde nicht gefunden.", what.Text), Text);
		}
	}

	internal static class SimpleDialog
	{
		static Form Frame(string title, string label, Control input, out System.Windows.Forms.Button ok)
		{
			Form f = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(300, 90), MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent };
			f.Controls.Add(new Label { Text = label, Location = new Point(8, 10), AutoSize = true });
			input.SetBounds(8, 30, 284, 20);
			f.Controls.Add(input);
			ok = new System.Windows.Forms.Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(136, 60, 75, 24) };
			System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(217, 60, 75, 24) };
			f.Controls.Add(ok);
			f.Controls.Add(cancel);
			f.AcceptButton = ok;
			f.CancelButton = cancel;
			return f;
		}

		/// <summary>Index of the chosen entry, -1 when cancelled.</summary>
		public static int Choose(Control owner, string title, string label, string[] entries, int current)
		{
			if (entries.Length == 0) return -1;
			ComboBox box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
			box.Items.AddRange(entries);
			box.SelectedIndex = Math.Max(0, Math.Min(entries.Length - 1, current));
			System.Windows.Forms.Button ok;
			using (Form f = Frame(title, label, box, out ok))
				return f.ShowDialog(owner.FindForm()) == DialogResult.OK ? box.SelectedIndex : -1;
		}

		/// <summary>The text entered, null when cancelled.</summary>
		public static string Ask(Control owner, string title, string label, string value)
		{
			TextBox box = new TextBox { Text = value };
			System.Windows.Forms.Button ok;
			using (Form f = Frame(title, label, box, out ok))
				return f.ShowDialog(owner.FindForm()) == DialogResult.OK ? box.Text : null;
		}
	}

	/// <summary>Asks for rows and columns and inserts a table at the input position of tx.</summary>
	public class frmInsertTable : Form
	{
		public TextControl tx;
		readonly NumericUpDown rows = new NumericUpDown { Minimum = 1, Maximum = 100, Value = 2 };
		readonly NumericUpDown cols = new NumericUpDown { Minimum = 1, Maximum = 20, Value = 2 };

		public frmInsertTable()
		{
			Text = "Tabelle einfügen";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ClientSize = new Size(240, 100);
			Controls.Add(new Label { Text = "Zeilen:", Location = new Point(8, 10), AutoSize = true });
			rows.SetBounds(90, 8, 60, 20);
			Controls.Add(rows);
			Controls.Add(new Label { Text = "Spalten:", Location = new Point(8, 38), AutoSize = true });
			cols.SetBounds(90, 36, 60, 20);
			Controls.Add(cols);
			System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = "OK", Bounds = new Rectangle(78, 70, 75, 24) };
			ok.Click += delegate
			{
				if (tx != null && !tx.Tables.Add((int)rows.Value, (int)cols.Value))
					MessageBox.Show(this, "Hier kann keine Tabelle eingefügt werden.", Text);
				Close();
			};
			System.Windows.Forms.Button cancel = new System.Windows.Forms.Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(159, 70, 75, 24) };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}

	/// <summary>The laid-out pages, one under the other, for a machine without a printer.</summary>
	internal sealed class PreviewForm : Form
	{
		public PreviewForm(Printer printer, string title)
		{
			Text = "Seitenansicht" + (string.IsNullOrEmpty(title) ? "" : " - " + title);
			ClientSize = new Size(860, 700);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = SystemColors.AppWorkspace };
			for (int i = 0; i < printer.PageCount; i++)
			{
				Bitmap page = printer.RenderPage(i);
				pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10), BorderStyle = BorderStyle.FixedSingle });
			}
			System.Windows.Forms.Button close = new System.Windows.Forms.Button { Text = "Schließen", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			Controls.Add(pages);
			Controls.Add(close);
			CancelButton = close;
		}
	}
}
