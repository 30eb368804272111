/*
 * Builds a text-control document for one credit: a four-column label/value table, the interest
 * description, the credit's info text and, when there are any, a table of one-off costs. The
 * result is read back through AsRtf. Each derived constructor first stores its typed credit and
 * then calls Write. Write draws the table rows from the abstract Werte property, so Werte must
 * work before Write runs. SetPageFormat empties the editor first, so every Write starts from a
 * blank document.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Controls;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Common.Bll
{
	/// <summary>
	/// Kreditdaten für den Kodex (wie KreditAnnuitaetData): eine Tabelle mit zwei Spalten
	/// Bezeichnung/Wert, die Zinsbeschreibung, die Kreditinformation und die einmaligen Kosten.
	/// Die Kreditart liefert die Werte der Tabelle.
	/// </summary>
	public abstract class KreditKodexData
	{
		/// <summary>
		/// Created lazily by the Editor property; all writing goes through that property.
		/// </summary>
		TextControl editor;
		Kredit kredit;

		/// <summary>
		/// Does not call Write; each derived constructor does that after setting its own fields.
		/// </summary>
		protected KreditKodexData(Kredit kredit)
		{
			this.kredit = kredit;
		}

		/// <summary>
		/// Schreibt das Dokument; wird vom Konstruktor der Kreditart aufgerufen.
		/// </summary>
		protected void Write()
		{
			// Page setup comes first because it also clears any earlier text, so a second Write
			// starts from an empty document.
			SetPageFormat();
			Editor.CreateControl();
			Editor.Font = new System.Drawing.Font("Arial", 8);
			// Moves the input position to the end of the text with nothing selected, so the
			// formatting set next applies to what is typed after it.
			Editor.Select(-1, 0);
			Editor.Selection.Bold = false;
			WriteKredit();
			Editor.Select(-1, 0);
			Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
			Editor.Selection.Text = "\n";
			Editor.Selection.Text = Kredit.ZinsBeschreibung;
			Editor.Selection.Text = "\n";
			Editor.Selection.Text = "\n";
			// Info is skipped when empty; isRtf decides whether it is loaded as formatted RTF at
			// the input position or inserted as plain text.
			if (Kredit.Info != string.Empty)
			{
				if (Kredit.isRtf)
				{
					Editor.Selection.Load(Kredit.Info, StringStreamType.RichTextFormat);
				}
				else
				{
					Editor.Selection.Text = Kredit.Info;
				}
				Editor.Selection.Text = "\n";
			}
			Editor.Select(-1, 0);
			Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
			Editor.Selection.Text = "\n";
			// The heading and the costs table appear only when there is at least one one-off cost.
			if (Kredit.SpesenEinmalig.Count > 0)
			{
				Editor.Select(-1, 0);
				Editor.Selection.Bold = true;
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				Editor.Selection.Text = "Einmalige Kosten";
				Editor.Select(-1, 0);
				Editor.Selection.Bold = false;
				WriteSpesen();
			}
		}

		/// <summary>
		/// Die Zeilen der Tabelle: je Zeile Bezeichnung, Wert, Bezeichnung, Wert.
		/// </summary>
		protected abstract string[][] Werte { get; }

		/// <summary>
		/// Built on first access, so the same instance holds the table, the text and the content
		/// returned by AsRtf.
		/// </summary>
		public TextControl Editor
		{
			get
			{
				if (editor == null)
				{
					editor = new TextControl();
				}
				return editor;
			}
		}

		/// <summary>
		/// Throws instead of returning null, so a missing credit shows up at the first write.
		/// </summary>
		public Kredit Kredit
		{
			get
			{
				if (kredit == null)
				{
					throw new NullReferenceException("KreditKodexData.Kredit nicht initialisiert!");
				}
				return kredit;
			}
		}

		public string AsRtf
		{
			get
			{
				string result = string.Empty;
				// Saves the whole editor content, not just the selection, as an RTF string.
				Editor.Save(out result, StringStreamType.RichTextFormat);
				return result;
			}
		}

		void WriteKredit()
		{
			// Each row must hold at least four strings, since the inner loop reads indexes 0 to 3;
			// table cells count from 1, hence row - 1 and col - 1.
			string[][] werte = Werte;
			Table table = new TableKreditKodex(this.Editor, werte.Length).Table;
			for (int row = 1; row <= werte.Length; row++)
			{
				for (int col = 1; col <= 4; col++)
				{
					TableCell tc = table.Cells.GetItem(row, col);
					tc.Text = werte[row - 1][col - 1];
					// Only the first row gets a top border and only the last a bottom border. With
					// left borders on odd columns and right borders on even ones, each label/value
					// column pair forms one framed block. For 7 rows, row 1 has the top border,
					// row 7 the bottom border, and rows 2 to 6 have neither.
					tc.CellFormat.TopBorderWidth = row == 1 ? 1 : 0;
					tc.CellFormat.BottomBorderWidth = row == werte.Length ? 1 : 0;
					if (col % 2 == 1)
					{
						tc.CellFormat.LeftBorderWidth = 1;
						tc.CellFormat.LeftTextDistance = 50;
					}
					else
					{
						tc.CellFormat.RightBorderWidth = 1;
						tc.CellFormat.RightTextDistance = 50;
					}
					// The cell must be selected because paragraph alignment is set through
					// Editor.Selection; labels are centred, values right-aligned.
					tc.Select();
					Editor.Selection.ParagraphFormat.Alignment = col % 2 == 1 ? HorizontalAlignment.Center : HorizontalAlignment.Right;
				}
			}
		}

		void WriteSpesen()
		{
			int col = 1;
			int row = 1;
			// Two costs share a row, so this rounds half the count up: 3 costs give 1.5 + 0.5 = 2
			// rows, 4 give 2.5 truncated to 2, and 1 gives 1.
			int rowCount = (int)(Kredit.SpesenEinmalig.Count / 2.0 + 0.5);

			Editor.Select(-1, 0);
			Table table = new TableKreditSpesen(this.Editor, rowCount).Table;
			foreach (Spesen spesen in Kredit.SpesenEinmalig)
			{
				// col is 1 or 3 here: the label goes into col, the amount into col + 1, and each
				// pair is framed on all sides.
				TableCell tc = table.Cells.GetItem(row, col);
				tc.Text = spesen.Bezeichnung;
				tc.CellFormat.LeftBorderWidth = 1;
				tc.CellFormat.LeftTextDistance = 50;
				tc.CellFormat.TopBorderWidth = 1;
				tc.CellFormat.BottomBorderWidth = 1;
				tc.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				tc = table.Cells.GetItem(row, col + 1);
				tc.Text = Format.Betrag(spesen.Value, 2);
				tc.CellFormat.TopBorderWidth = 1;
				tc.CellFormat.BottomBorderWidth = 1;
				tc.CellFormat.RightBorderWidth = 1;
				tc.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
				// After the pair in columns 3 and 4, col becomes 5 and wraps to column 1 of the
				// next row.
				col = col + 2;
				if (col > 4)
				{
					col = 1;
					row = row + 1;
				}
			}
		}

		void SetPageFormat()
		{
			Editor.ViewMode = ViewMode.PageView;
			// Margins and page size are in hundredths of an inch (826 × 1169 is A4); ReportTable
			// turns the text width into twips with the factor 14.4.
			Editor.PageMargins.Left = 98;
			Editor.PageMargins.Right = 98;
			Editor.PageMargins.Top = 98;
			Editor.PageMargins.Bottom = 78; // Für Fußzeile
			Editor.PageSize = new System.Drawing.Size(826, 1169);
			Editor.Text = "";
		}
	}

	/// <summary>
	/// Kreditdaten eines endfälligen Kredits für den Kodex.
	/// </summary>
	public class KreditEndfaelligData : KreditKodexData
	{
		/// <summary>
		/// Typed copy of the credit for Werte; the base class holds the same object as Kredit.
		/// </summary>
		KreditEndfaellig kredit;

		public KreditEndfaelligData(KreditEndfaellig kredit) : base(kredit)
		{
			// Must be assigned before Write, because Write reads Werte, which reads this field.
			this.kredit = kredit;
			Write();
		}

		protected override string[][] Werte
		{
			get
			{
				// Seven rows of four strings; on the right this form shows currency, monthly
				// interest, Kurs and total amount.
				return new string[][]
				{
					new string[] { "Gesamtkreditbetrag", Format.Betrag(kredit.Auszahlung, 2), "Verzinsung (Periode)", kredit.Verzinsung.Text },
					new string[] { "Einmalige Kosten", Format.Betrag(kredit.SpesenEinmalig.Value, 2), "Zinstage", kredit.Zinstage.Text },
					new string[] { "Kreditbetrag", Format.Betrag(kredit.Kreditbetrag, 2), "Abschlussspesen (Periode)", Format.Betrag(kredit.SpesenAbschlussAbsolut, 2) },
					new string[] { "Nominalzinssatz p.a. *)", Format.Betrag(kredit.ZinssatzGerundet, 3) + " %", "Währung", kredit.Waehrung },
					new string[] { "Laufzeit in Monaten", Format.Betrag(kredit.Monate, 0), "Kurs", Format.Betrag(kredit.Kurs, 4) },
					new string[] { "monatliche Zinsenrate", Format.Betrag(kredit.ZinsenRateMonatlich, 2), "monatliche Belastung", Format.Betrag(kredit.MonatlicheBelastung, 2) },
					new string[] { "Effektiver Jahreszinssatz", Format.Betrag(kredit.Effektivzins, 1) + " %", "Gesamtbetrag", Format.Betrag(kredit.Gesamtbelastung, 2) }
				};
			}
		}
	}

	/// <summary>
	/// Kreditdaten eines Kredits mit Kapitalraten für den Kodex.
	/// </summary>
	public class KreditKapitalratenData : KreditKodexData
	{
		KreditKapitalraten kredit;

		public KreditKapitalratenData(KreditKapitalraten kredit) : base(kredit)
		{
			// Must be assigned before Write for the same reason as in the bullet-repayment form.
			this.kredit = kredit;
			Write();
		}

		protected override string[][] Werte
		{
			get
			{
				// The first three rows match the bullet-repayment form; rows four to seven show
				// repayment period, currency, Kurs and commission on the right.
				return new string[][]
				{
					new string[] { "Gesamtkreditbetrag", Format.Betrag(kredit.Auszahlung, 2), "Verzinsung (Periode)", kredit.Verzinsung.Text },
					new string[] { "Einmalige Kosten", Format.Betrag(kredit.SpesenEinmalig.Value, 2), "Zinstage", kredit.Zinstage.Text },
					new string[] { "Kreditbetrag", Format.Betrag(kredit.Kreditbetrag, 2), "Abschlussspesen (Periode)", Format.Betrag(kredit.SpesenAbschlussAbsolut, 2) },
					new string[] { "Nominalzinssatz p.a. *)", Format.Betrag(kredit.ZinssatzGerundet, 3) + " %", "Rückzahlung", kredit.RueckzahlungPeriode.Text },
					new string[] { "Laufzeit in Monaten", Format.Betrag(kredit.Monate, 0), "Währung", kredit.Waehrung },
					new string[] { "monatliche Belastung (anfänglich)", Format.Betrag(kredit.MonatlicheBelastung, 2), "Kurs", Format.Betrag(kredit.Kurs, 4) },
					new string[] { "Effektiver Jahreszinssatz", Format.Betrag(kredit.Effektivzins, 1) + " %", "Kommission", Format.Betrag(kredit.Kommission, 2) }
				};
			}
		}
	}
}
