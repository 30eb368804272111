/*
 * Writes the project-cost section of the current Beratung into the report document, as either a
 * short summary list or a detailed list. Render calls WriteProjektkosten, which picks a mode from
 * IsUebersicht and wraps any failure in a WohnbauException. The detailed mode writes one line per
 * cost group and, when Report.ProjektkostenDetail is set, adds a footnote marker to each group
 * that has items. After the total it writes a detail table per such group, headed by the same
 * footnote number. FillTable builds each table, and PrintSumme adds a total row when a group has
 * more than one item.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Zusammenfassung für Projektkosten.
	/// </summary>
	public class ProjektkostenData : ReportItem
	{
		/// <summary>
		/// Backing field for Tag; the Tag getter throws while it is still null, so the owning
		/// report must set Tag before anything reads it.
		/// </summary>
		private object tag;
		private bool isUebersicht;
		private string description = "Projektkosten";

		public ProjektkostenData(ReportAbstract r) : base (r) {}

		/// <summary>
		/// Gates both the footnote markers and the matching detail tables in
		/// WriteProjektkostenNormal, so every marker gets a table.
		/// </summary>
		private bool Detailled
		{
			get
			{
				return Report.ProjektkostenDetail;
			}
		}

		public bool IsUebersicht
		{
			get
			{
				return isUebersicht;
			}
			set
			{
				isUebersicht = value;
			}
		}

		public string Description
		{
			set
			{
				description = value;
			}
			get
			{
				return description;
			}
		}

	

		/// <summary>
		/// Throws NullReferenceException rather than returning null, so a missing Tag is reported
		/// when it is read.
		/// </summary>
		public override object Tag
		{
			get
			{
				if(tag == null)
				{
					throw new NullReferenceException("Gesamtausdruck.ProjektskostenData.Tag nicht initialisiert!");
				}
				return tag;
			}
			set
			{
				tag = value;
			}
		}
	
		#region Overrides
		public override string ToString()
		{
			return this.Description;
		}

		#endregion

		/// <summary>
		/// Read from Report.Adam.CurrentBeratung on every access, so each write uses the Beratung
		/// that is current at that moment.
		/// </summary>
		private Beratung Beratung
		{
			get
			{
				return Report.Adam.CurrentBeratung;
			}
		}

		/// <summary>
		/// Nothing to prepare; all output happens in Render.
		/// </summary>
		public override void Prepare()
		{
		}

	public override void Render ()
		{
			WriteProjektkosten();
		}

		#region Projetkosten

		private void WriteProjektkosten() 
		{
			// Passed on as the start position for the H5 heading style, so the heading style is
			// applied from position 0.
			int footNoteText = 0;

			try
			{
				if(IsUebersicht)
				{
					WriteProjektkostenUebersicht(footNoteText);
				}
				else
				{
					WriteProjektkostenNormal(footNoteText);					
				}
			}
			catch (Exception exc)
			{
				// The message carries the concrete type name and the full text of the inner
				// exception.
				throw new WohnbauException(String.Format("Fehler in {0}.WriteProjektkosten() -> {1}", this.GetType().FullName, exc.ToString()));
			}
		}
		
		/// <summary>
		/// Summary mode: a heading, then one line per cost group with a positive amount, then a
		/// framed bold total. Groups at zero or below are left out, and no footnotes or detail
		/// tables are written.
		/// </summary>
		public void WriteProjektkostenUebersicht(int start)
		{
			#region Überschrift

			Doc.SavePosition();
			// Resets the selection to normal formatting before the heading is inserted.
			FormatSelectionNormal();

			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			// Applies the H5 style from position start to the inserted heading text.
			SetStyle("H5", start);
			Doc.Select(-1, 0);
			Doc.NewLines(2);

			#endregion

			Doc.SavePosition();
			FormatSelectionNormal();

			#region Tabulatoren

			// Old tab stops are cleared before the TabData stops are set, so the "\t\t" prefixes
			// of the amounts line up in one column.
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

			#endregion		
	
			if(Beratung.Projektkosten.Kaufpreis.Value > 0)
			{
				// The label and the amount are written in two calls; the tabbed amount then lands
				// at the TabData positions on the label's line.
				Write("Kaufpreis inkl. Nebengebühren", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Kaufpreis.Value), 2));
			}
			if(Beratung.Projektkosten.Baukosten.Value > 0)
			{
				Write("Baukosten", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Baukosten.Value), 2));
			}
			if(Beratung.Projektkosten.Sanierungskosten.Value > 0)
			{
				Write("Sanierungskosten", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Sanierungskosten.Value), 2));
			}
			if(Beratung.Projektkosten.SonstigeKosten.Value > 0)
			{
				Write("Sonstige Kosten", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.SonstigeKosten.Value), 2));
			}
			// These two amounts are decimals, compared against 0.0M.
			if(Beratung.ProjektkostenZwfBetrag > 0.0M)
			{
				Write("Zwischenfinanzierung", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.ProjektkostenZwfBetrag, 2)));
			}
			if(Beratung.Kredite.Projektkosten > 0.0M)
			{
				Write("Spesen der Kredite", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Kredite.Projektkosten, 2)));
			}

			// Summe
			Doc.Selection.ParagraphFormat.Frame = Frame.FrameTop;
			// The top frame with double-line style marks the total line. It is cleared again after
			// the total so the following paragraphs are not framed.
			Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.DoubleLineWithShadow;
			Write("Summe", false);
			Doc.Selection.Bold = true;
			Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Value), 2));
			Doc.Selection.Bold = false;
			Doc.Selection.ParagraphFormat.Frame = Frame.None;

			Doc.NewLines(2);
		}
		/// <summary>
		/// Detailed mode. Each cost group with a positive amount gets a line, followed by lines
		/// from the ZWF and credit print lists, a framed total, and then the detail tables.
		/// </summary>
		public void WriteProjektkostenNormal(int start)
		{
			#region Fussnotentexte
			// Fussnoten
			int footKaufText = 0;
			// Footnote numbers stay 0 unless their group gets a marker; each is later printed as
			// the label of that group's table.
			int footBauText = 0;
			int footSanierungText = 0;
			int footSonstigeText = 0;
			#endregion

			#region Überschrift

			Doc.SavePosition();
			// Unlike summary mode, FormatSelectionNormal is not called before this heading.
			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			SetStyle("H5", start);
			Doc.Select(-1, 0);
			Doc.NewLines(2);

			#endregion

			Doc.SavePosition();
			FormatSelectionNormal();

			#region Tabulatoren

			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

			#endregion		
	
			if(Beratung.Projektkosten.Kaufpreis.Value > 0)
			{
				// The purchase group shows the net price and the ancillary costs, then a framed
				// subtotal labelled Kaufpreis.
				Write(String.Format("Nettokaufpreis\t{0}", Format.Betrag(Beratung.Kaufpreis, 2)));
				Write("Kaufnebenkosten", false);
				// The number just used is read back as Report.Fussnote - 1, so FussnoteToText is
				// expected to leave the counter one past the marker it wrote. For example, a
				// counter of 3 before the call gives footKaufText = 3. This condition must match
				// the one that writes the Kaufnebenkosten table further down.
				if(Beratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Count > 0 && Detailled  )
				{
					FussnoteToText();
					footKaufText = (Report.Fussnote -1);
				}
				Write(String.Format("\t{0}", Format.Betrag(Beratung.Kaufnebenkosten, 2)));

				// Summe
				Doc.Selection.ParagraphFormat.Frame = Frame.FrameTop;
				Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.DoubleLineWithShadow;
				Write("Kaufpreis", false);
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Kaufpreis.Value), 2));
				Doc.Selection.ParagraphFormat.Frame = Frame.None;
			}
			if(Beratung.Projektkosten.Baukosten.Value > 0)
			{
				Write("Baukosten", false);
				if(Beratung.Projektkosten.Baukosten.List.Count > 0 && Detailled)
				{
					FussnoteToText();
					footBauText = (Report.Fussnote -1);
				}
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Baukosten.Value), 2));
			}
			if(Beratung.Projektkosten.Sanierungskosten.Value > 0)
			{
				Write("Sanierungskosten", false);
				if(Beratung.Projektkosten.Sanierungskosten.List.Count > 0 && Detailled)
				{
					FussnoteToText();
					footSanierungText = (Report.Fussnote-1);
				}
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Sanierungskosten.Value), 2));
			}
			if(Beratung.Projektkosten.SonstigeKosten.Value > 0)
			{
				Write( "Sonstige Kosten", false);
				if(Beratung.Projektkosten.SonstigeKosten.List.Count > 0 && Detailled)
				{
					FussnoteToText();
					footSonstigeText = (Report.Fussnote-1);
				}
				Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.SonstigeKosten.Value), 2));
			}
			// For an item with a non-empty Description, an extra line is written 2 points smaller,
			// and the size is raised by 2 again so later lines return to the normal size.
			foreach(IPrintableItem item in Beratung.ProjektkostenZwfPrint)
			{
				Write(item.Title, false);
				Write(String.Format("\t\t{0}", Format.Betrag(item.Betrag, 2)));
				if(item.Description != String.Empty)
				{
					Doc.Select(-1, 0);
					Doc.ChangeFontSize(-2, Doc.Selection);
					Write(item.Description);
					Doc.Select(-1, 0);
					Doc.ChangeFontSize(2, Doc.Selection);
				}
			}
			foreach(IPrintableItem item in Beratung.ProjektkostenKreditePrint)
			{
				Write(item.Title, false);
				Write(String.Format("\t\t{0}", Format.Betrag(item.Betrag, 2)));
				if(item.Description != String.Empty)
				{
					Doc.Select(-1, 0);
					Doc.ChangeFontSize(-2, Doc.Selection);
					Write(item.Description);
					Doc.Select(-1, 0);
					Doc.ChangeFontSize(2, Doc.Selection);
				}
			}

			// Summe
			Doc.Selection.ParagraphFormat.Frame = Frame.FrameTop;
			Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.DoubleLineWithShadow;
			Write("Summe", false);
			Doc.Selection.Bold = true;
			Write(String.Format("\t\t{0}", Format.Betrag(Beratung.Projektkosten.Value), 2));
			Doc.Selection.Bold = false;
			Doc.Selection.ParagraphFormat.Frame = Frame.None;

			Doc.NewLine();
			// Records the position between the two blank lines; the first detail table is placed
			// there.
			start = Doc.Selection.Start;
			Doc.NewLine();
			if(Beratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List.Count > 0 && Detailled)
			{	
				// The Kaufnebenkosten table goes to the recorded position. The Baukosten table
				// uses Select(-1, 0) instead, and the later tables move to start, which is updated
				// after each table.
				Doc.Select(start, 0);
				Doc.SavePosition();
				FillTable(footKaufText, Beratung.Projektkosten.Kaufpreis.Kaufnebenkosten.List, "Kaufpreisnebenkosten detailliert");
				Doc.NewLine();
				start = Doc.Selection.Start;
				SetStyleNormal(start);
				Doc.Selection.Bold = false;
				Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
				Doc.NewLine();
				// Page breaks are checked after each table so a table that overflows is handled
				// before the next one is written.
				Doc.CheckPageBreak();
			}
			if(Beratung.Projektkosten.Baukosten.List.Count > 0 && Detailled)
			{
				Doc.Select(-1, 0);
				Doc.SavePosition();
				FillTable(footBauText, Beratung.Projektkosten.Baukosten.List, "Baukosten detailliert");
				Doc.NewLine();
				start = Doc.Selection.Start;
				SetStyleNormal(start);
				Doc.Selection.Bold = false;
				Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
				Doc.CheckPageBreak();
			}
			if(Beratung.Projektkosten.Sanierungskosten.List.Count > 0 && Detailled)
			{
				Doc.NewLine();
				Doc.Select(start, 0);
				Doc.SavePosition();
				FillTable(footSanierungText, Beratung.Projektkosten.Sanierungskosten.List, "Sanierungskosten detailliert");
				Doc.NewLine();
				start = Doc.Selection.Start;
				SetStyleNormal(start);
				Doc.Selection.Bold = false;
				Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
				Doc.CheckPageBreak();
			}
			if(Beratung.Projektkosten.SonstigeKosten.List.Count > 0 && Detailled)
			{
				Doc.NewLine();
				Doc.Select(start, 0);
				Doc.SavePosition();
				FillTable(footSonstigeText, Beratung.Projektkosten.SonstigeKosten.List, "Sonstige Kosten detailliert");
				Doc.NewLine();
				start = Doc.Selection.Start;
				SetStyleNormal(start);
				Doc.Selection.Bold = false;
				Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Left;
				Doc.CheckPageBreak();
			}
			// Returns the text after the last table to normal style.
			Doc.Select(-1, 0);
			start = Doc.Selection.Start;
			SetStyleNormal(start);
		}
		/// <summary>
		/// Builds a table with rows + 1 rows. Row 1 holds the footnote label, for example "3)", in
		/// column 1, raised to a 50 baseline and made 2 points smaller, and the italic header in
		/// column 2. Each item i fills row i + 1 with its description in column 2 and its
		/// right-aligned amount in column 4. For 3 items the table has 4 rows, and PrintSumme adds
		/// a fifth.
		/// </summary>
		private void FillTable(int footkauf, KostenItemCollection col, string header)
		{
			#region Variablen
			TableCell cell = null;
			Table tbl = null;
			KostenItem item = null;
			int rows = 0;
			bool isOnlyOne = false;
			#endregion

			rows = col.Count;
			// A single item gets no total row, so its amount is set in bold instead.
			isOnlyOne = (rows == 1);
			TableDetailled table = new TableDetailled(Doc, rows+1);
			
			tbl = table.Table;		
			
			cell = tbl.Cells.GetItem(1, 1);
			cell.Text = String.Format("{0})", footkauf);
			cell.Select();
			Doc.Selection.Baseline = 50;
			Doc.ChangeFontSize(-2, Doc.Selection);
			cell = tbl.Cells.GetItem(1, 2);
			cell.Text = header;
			cell.Select();
			Doc.Selection.Italic = true;

			for(int i = 1; i <= rows; i++)
			{
				// Items that are neither KostenItemAbsolut nor KostenItemProzent fail both type
				// checks and leave their row empty.
				item = col[i-1] as KostenItem;
				if(item is KostenItemAbsolut)
				{
					Doc.Selection.Bold = false;
					KostenItemAbsolut addItem = item as KostenItemAbsolut;
					cell = tbl.Cells.GetItem(i+1, 2);
					cell.Text = addItem.PrintBezeichnung;
					cell = tbl.Cells.GetItem(i+1, 4);
					cell.Text = Format.Betrag(addItem.Value, 2);
					cell.Select();
					Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
					if(isOnlyOne)
					{
						Doc.Selection.Bold = true;
					}
					Doc.Selection.Italic = false;
				}
				else if(item is KostenItemProzent)
				{
					Doc.Selection.Bold = false;
					KostenItemProzent prozItem = item as KostenItemProzent;
					cell = tbl.Cells.GetItem(i+1, 2);
					cell.Text = prozItem.PrintBezeichnung;
					cell = tbl.Cells.GetItem(i+1, 4);
					cell.Text = Format.Betrag(prozItem.Value, 2);
					cell.Select();
					Doc.Selection.ParagraphFormat.Alignment = HorizontalAlignment.Right;
					if(isOnlyOne)
					{
						Doc.Selection.Bold = true;
					}
					Doc.Selection.Italic = false;
				}
			}
			// A total row is added only for two or more items.
			if(rows > 1)
			{
				PrintSumme(col, tbl);
			}
			Doc.Select(-1, 0);
			int start = Doc.Selection.Start;
			SetStyleNormal(start);
		}
		#endregion

		#region Funktionen
		/// <summary>
		/// Appends the total row only if InsertTableRow reports success. The total is ValueAbsolut
		/// + ValueProzent, and columns 2 through the last get a top border of width 20 to set it
		/// off from the item rows.
		/// </summary>
		private void PrintSumme(KostenItemCollection col, Table table) 
		{
			TableCell cell = null;

			if(InsertTableRow(table))
			{
				cell = table.Cells.GetItem(table.Rows.Count, 2);
				cell.Text = "Summe";
				cell.Select();
				cell = table.Cells.GetItem(table.Rows.Count, 4);
				cell.Text = Format.Betrag(col.ValueAbsolut + col.ValueProzent, 2);
				cell.Select();
				for(int i=2; i<=table.Columns.Count; i++)
				{
					cell = table.Cells.GetItem(table.Rows.Count, i);
					cell.CellFormat.TopBorderWidth = 20;
				}
				
				Doc.Selection.ParagraphFormat.Frame = Frame.None;
				Doc.Selection.Bold = true;
			}
		}
		#endregion

	}
}
