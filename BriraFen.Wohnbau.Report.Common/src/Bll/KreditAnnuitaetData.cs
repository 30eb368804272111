/*
 * Renders an annuity loan's figures into an off-screen TX Text Control editor and returns them as
 * RTF through AsRtf. All the work happens in the constructor, in a fixed order: page format, a
 * seven-row summary table with two label/value column pairs, the interest description, optional
 * extra info, and finally a heading and a costs table when one-time costs exist. Before each
 * block, Select(-1, 0) collapses the selection so the block is appended at the input position. The
 * editor is created lazily by the Editor property, and SetPageFormat is the first code to touch
 * it.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Controls;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Common.Bll
{
	public class KreditAnnuitaetData
	{
		/// <summary>
		/// Created on the first access of Editor rather than passed in.
		/// </summary>
		TextControl editor;
		KreditAnnuitaet kredit;

		public KreditAnnuitaetData(KreditAnnuitaet kredit)
		{
			// SetPageFormat is the first access of Editor, so the control object exists before
			// CreateControl is called below.
			SetPageFormat();
			this.kredit = kredit;
			// Testzweck: Bezugssystem schaffen durch Platzierung eines TXTextControl-Editors
			Editor.CreateControl();
			// An 8-point Arial font is the base font for all inserted text.
			Editor.Font = new System.Drawing.Font("Arial", 8);
			// Inhalt schreiben
			Editor.Select(-1, 0);
			// The field kredit is already set here, which WriteKredit needs because it reads the
			// field directly.
			Editor.Selection.Bold = false;
			WriteKredit();
			// Überschrift Zinsbeschreibung schreiben
			Editor.Select(-1, 0);
			// A centred empty paragraph separates the table from the description, which is
			// inserted at the same selection.
			Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
			Editor.Selection.Text = "\n";
			WriteZinsbeschreibung();
			Editor.Selection.Text = "\n";
			Editor.Selection.Text = "\n";
			// Info is optional; isRtf decides whether it is loaded as formatted RTF or inserted as
			// plain text.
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
			// Überschrift einmaligen Kosten schreiben
			Editor.Select(-1, 0);
			Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
			Editor.Selection.Text = "\n";
			// With no one-time costs, the document ends with the centred empty paragraph above and
			// no heading.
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

		public KreditAnnuitaet Kredit
		{
			get
			{
				// Throws when the instance was built with a null loan.
				if (kredit == null)
				{
					throw new NullReferenceException("KreditEngine.Kredit nicht initialisiert!");
				}
				return kredit;
			}
		}

		public string AsRtf
		{
			get
			{
				string result = string.Empty;
				try
				{
					Editor.Save(out result, StringStreamType.RichTextFormat);
				}
				catch (Exception exc)
				{
					// As in AsRtf elsewhere, only TX Text Control exceptions are swallowed.
					if (exc.Source != "TXTextControl")
					{
						throw exc;
					}
				}
				return result;
			}
		}

		void WriteKredit()
		{
			TableCell tc = null;
			TableCell tcInner = null;
			Table table = null;
			TableKreditKodex tableKredit = null;

			// TableKreditKodex creates a table with seven rows in this editor; columns 1 and 2
			// hold the first label/value pair, and columns 3 and 4 the second.
			tableKredit = new TableKreditKodex(this.Editor, 7);
			table = tableKredit.Table;
			// Spalte 1 oben
			tc = table.Cells.GetItem(1, 1);
			tc.Text = "Gesamtkreditbetrag";
			// Outer borders of width 1 box each pair: top on row 1, left on columns 1 and 3, right
			// on columns 2 and 4, bottom on row 7. Text distances of 50 keep the text off those
			// borders.
			tc.CellFormat.TopBorderWidth = 1;
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 oben
			tc = table.Cells.GetItem(1, 2);
			tc.Text = Format.Betrag(kredit.Auszahlung, 2);
			tc.CellFormat.TopBorderWidth = 1;
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 2
			tc = table.Cells.GetItem(2, 1);
			tc.Text = "Einmalige Kosten";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 Zeile 2
			tc = table.Cells.GetItem(2, 2);
			tc.Text = Format.Betrag(kredit.SpesenEinmalig.Value, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 3
			tc = table.Cells.GetItem(3, 1);
			tc.Text = "Kreditbetrag";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 Zeile 3
			tc = table.Cells.GetItem(3, 2);
			tc.Text = Format.Betrag(kredit.Kreditbetrag, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 4
			tc = table.Cells.GetItem(4, 1);
			tc.CellFormat.LeftBorderWidth = 1;
			tc.Text = "Nominalzinssatz p.a. *)";
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 Zeile 4
			tc = table.Cells.GetItem(4, 2);
			tc.CellFormat.RightBorderWidth = 1;
			// The digits argument to Format.Betrag is 3 here, against 2 for amounts, 0 for months
			// and 1 for the effective rate.
			tc.Text = Format.Betrag(kredit.ZinssatzGerundet, 3) + " %";
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 5
			tc = table.Cells.GetItem(5, 1);
			tc.Text = "Laufzeit in Monaten";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 Zeile 5
			tc = table.Cells.GetItem(5, 2);
			tc.Text = Format.Betrag(kredit.Monate, 0);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 6
			tc = table.Cells.GetItem(6, 1);
			tc.Text = "Rate/Periode (inkl. Abschlussspesen)";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 2 Zeile 6
			tc = table.Cells.GetItem(6, 2);
			tc.Text = Format.Betrag(kredit.Rate, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 1 Zeile 7
			tc = table.Cells.GetItem(7, 1);
			tc.Text = "Effektiver Jahreszinssatz";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			tc.CellFormat.BottomBorderWidth = 1;
			// Spalte 2 Zeile 7
			tc = table.Cells.GetItem(7, 2);
			tc.Text = Format.Betrag(kredit.Effektivzins, 1) + " %";
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			tc.CellFormat.BottomBorderWidth = 1;

			// Spalte 3 Zeile 1
			tc = table.Cells.GetItem(1, 3);
			tc.Text = "Verzinsung (Periode)";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			tc.CellFormat.TopBorderWidth = 1;
			// Spalte 4 Zeile 1
			tc = table.Cells.GetItem(1, 4);
			// These periodic settings are shown through their Text properties.
			tc.Text = kredit.VerzinsungPeriode.Text;
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			tc.CellFormat.TopBorderWidth = 1;
			// Spalte 3 Zeile 2
			tc = table.Cells.GetItem(2, 3);
			tc.Text = "Zinstage";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 4 Zeile 2
			tc = table.Cells.GetItem(2, 4);
			tc.Text = Kredit.Zinstage.Text;
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 3 Zeile 3	
			tc = table.Cells.GetItem(3, 3);
			tc.Text = "Abschlussspesen (Periode)";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 4 Zeile 3
			tc = table.Cells.GetItem(3, 4);
			tc.Text = Format.Betrag(kredit.SpesenAbschlussAbsolut, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 3 Zeile 4
			tc = table.Cells.GetItem(4, 3);
			tc.Text = "Zahlungsweise";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 4 Zeile 4
			tc = table.Cells.GetItem(4, 4);
			tc.Text = kredit.Zahlungsweise.Text;
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 3 Zeile 5
			tc = table.Cells.GetItem(5, 3);
			tc.Text = "Rückzahlung";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 4 Zeile 5
			tc = table.Cells.GetItem(5, 4);
			tc.Text = kredit.RueckzahlungPeriode.Text;
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 3 Zeile 6
			tc = table.Cells.GetItem(6, 3);
			tc.Text = "monatliche Rate (inkl. Abschlussspesen)";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			// Spalte 4 Zeile 6
			tc = table.Cells.GetItem(6, 4);
			tc.Text = Format.Betrag(kredit.MonatlicheRueckzahlung, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			// Spalte 3 Zeile 7
			tc = table.Cells.GetItem(7, 3);
			tc.Text = "Gesamtbetrag";
			tc.CellFormat.LeftBorderWidth = 1;
			tc.CellFormat.LeftTextDistance = 50;
			tc.CellFormat.BottomBorderWidth = 1;
			// Spalte 4 Zeile 7
			tc = table.Cells.GetItem(7, 4);
			tc.Text = Format.Betrag(kredit.Gesamtbelastung, 2);
			tc.CellFormat.RightBorderWidth = 1;
			tc.CellFormat.RightTextDistance = 50;
			tc.CellFormat.BottomBorderWidth = 1;

			int row = 0;
			// Every cell gets top and bottom borders of width 2, which replaces the width 1 set
			// above on rows 1 and 7. Each cell is selected so that its alignment can be set: label
			// columns 1 and 3 are centred and value columns 2 and 4 right-aligned.
			for (row = 1; row <= table.Rows.Count; row++)
			{
				tcInner = table.Cells.GetItem(row, 1);
				tcInner.CellFormat.BottomBorderWidth = 2;
				tcInner.CellFormat.TopBorderWidth = 2;
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				tcInner = table.Cells.GetItem(row, 2);
				tcInner.CellFormat.BottomBorderWidth = 2;
				tcInner.CellFormat.TopBorderWidth = 2;
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
				tcInner = table.Cells.GetItem(row, 3);
				tcInner.CellFormat.BottomBorderWidth = 2;
				tcInner.CellFormat.TopBorderWidth = 2;
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				tcInner = table.Cells.GetItem(row, 4);
				tcInner.CellFormat.BottomBorderWidth = 2;
				tcInner.CellFormat.TopBorderWidth = 2;
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
			}
		}

		void WriteZinsbeschreibung()
		{
			// The description is inserted at the current selection, right after the centred
			// paragraph break.
			this.Editor.Selection.Text = Kredit.ZinsBeschreibung;
		}

		void WriteSpesen()
		{
			int rowCount = 0;
			TableCell tc = null;
			TableCell tcInner = null;
			Table table = null;
			TableKreditSpesen tableSpesen = null;
			int col = 1;
			int row = 1;

			// The selection is collapsed so the costs table is placed after the heading.
			Editor.Select(-1, 0);
			// Two costs fit per row, and the row count is rounded up: 3 costs give (int)(1.5 +
			// 0.5) = 2 rows, and 4 costs give (int)2.5 = 2 rows.
			rowCount = (int)(Kredit.SpesenEinmalig.Count / 2.0 + 0.5);
			tableSpesen = new TableKreditSpesen(this.Editor, rowCount);
			table = tableSpesen.Table;
			// Each cost takes a label cell and a value cell, so col moves 1, 3, then wraps back to
			// 1 on the next row.
			foreach (Spesen spesen in Kredit.SpesenEinmalig)
			{
				// Text
				tc = table.Cells.GetItem(row, col);
				tc.Text = spesen.Bezeichnung;
				tc.CellFormat.LeftBorderWidth = 1;
				tc.CellFormat.LeftTextDistance = 50;
				tc.CellFormat.LeftTextDistance = 50;
				tc.CellFormat.TopBorderWidth = 1;
				tc.CellFormat.BottomBorderWidth = 1;
				col = col + 1;
				// Wert
				tc = table.Cells.GetItem(row, col);
				tc.Text = Format.Betrag(spesen.Value, 2);
				tc.CellFormat.TopBorderWidth = 1;
				tc.CellFormat.BottomBorderWidth = 1;
				tc.CellFormat.RightBorderWidth = 1;
				col = col + 1;
				// After the second pair in a row, col reaches 5 and wraps to the next row.
				if (col > 4)
				{
					col = 1;
					row = row + 1;
				}
			}
			// With an odd count, columns 3 and 4 of the last row stay empty; they get bottom and
			// right borders so the box closes (3 costs: cells (2,3) and (2,4)).
			if (Kredit.SpesenEinmalig.Count % 2 != 0)
			{
				tc = table.Cells.GetItem(rowCount, 3);
				tc.CellFormat.BottomBorderWidth = 1;
				tc = table.Cells.GetItem(rowCount, 4);
				tc.CellFormat.RightBorderWidth = 1;
				tc.CellFormat.BottomBorderWidth = 1;
			}
			int rowIter = 0;
			// The alignment is the same as in the summary table: labels centred, values
			// right-aligned.
			for (rowIter = 1; rowIter <= table.Rows.Count; rowIter++)
			{
				tcInner = table.Cells.GetItem(rowIter, 1);
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				tcInner = table.Cells.GetItem(rowIter, 2);
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
				tcInner = table.Cells.GetItem(rowIter, 3);
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Center;
				tcInner = table.Cells.GetItem(rowIter, 4);
				tcInner.Select();
				Editor.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
			}
		}

		void SetPageFormat()
		{
			// This uses the same page setup as KodexEngine; clearing Text means the constructor
			// starts from an empty document.
			Editor.ViewMode = ViewMode.PageView;
			Editor.PageMargins.Left = 98;
			Editor.PageMargins.Right = 98;
			Editor.PageMargins.Top = 98;
			Editor.PageMargins.Bottom = 78; // Für Fußzeile
			Editor.PageSize = new System.Drawing.Size(826, 1169);
			Editor.Text = "";
		}
	}
}
