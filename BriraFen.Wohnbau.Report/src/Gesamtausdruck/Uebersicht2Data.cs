/*
 * Writes the Kosten- und Finanzierungsplan chart page: a form feed, an H5 heading and a chart
 * table built by TableCharts, then another form feed with normal style. FillTableCharts reads the
 * current Beratung's figures through one Beratung.Info and fills table rows one, three and five.
 * Each of these rows has a chart image in column one, labels in column two and matching amounts in
 * column three. The three charts are Gesamtfinanzierung, Haushaltsbudget and the cumulative
 * timeline.
 */
using System.Drawing;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Bll.Charting;
namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Summary description for Uebersicht2Data.
	/// </summary>
	public class Uebersicht2Data : ReportItem
	{
		private object _tag=null;
		public Uebersicht2Data(ReportAbstract r):base(r)
		{}
		#region Public Properties
		public override object Tag
		{
			get{return _tag;}
			set{ _tag = value;}
		}
		public Bll.Adam Adam
		{
			get {return _tag as Bll.Adam;}
		}
		#endregion
		#region Public Overrides Methods
		public override void Prepare()
		{}
		public override void Render()
		{
			this.WriteCharts();
		}
		#endregion
		#region haushaltsbilanz und Charts
		public void WriteCharts()
		{
			int m1 = 0;

			// The leading form feed starts this section on a new page.
			this.Doc.Selection.Text = "".PadLeft(1,char.Parse("\f"));   // 0x0C
			this.Doc.Select(-1,0);
			this.SetStyleNormal(this.Doc.Selection.Start);
			this.Doc.NewLine();
			this.Doc.SavePosition();
			this.FormatSelectionNormal();
			
			// Start is captured before the markup is inserted so that SetStyle formats the heading
			// from there.
			m1 = this.Doc.Selection.Start;
			this.Doc.Selection.Text = "<H5>Kosten- und Finanzierungsplan</H5>";
			this.SetStyle("H5",m1);
			
			this.Doc.Select(-1,0);
			this.Doc.NewLines(2);
			this.FormatSelectionNormal();

			this.Doc.Selection.ParagraphFormat.ResetTabPositions();
			this.Doc.Selection.ParagraphFormat.ResetTabTypes();
			this.Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
			this.Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

			FillTableCharts();

			this.Doc.Select(-1,0);
			this.Doc.Selection.Text = "".PadLeft(1,char.Parse("\f"));    // 0x0C
			this.Doc.Select(-1,0);
			this.SetStyleNormal(this.Doc.Selection.Start);
		}
		
		private void FillTableCharts()
		{
			TXTextControl.TableCell tableCell =null;
			TXTextControl.TableCell cell = null;
			TXTextControl.Table table=null;
			int m1 = 0;
			Gesamtfinanzierung gesamtfin;
			Haushaltsbudget charts;
			KumulierteZeitlinie zeitlinie;
			Beratung.Info bInfo = null;
			Image img=null;

			// All amounts come from one Beratung.Info built from the current Beratung, and the
			// chart objects are filled from it. Each chart and its printed amounts therefore use
			// the same values.
			bInfo = new Beratung.Info(this.Adam.CurrentBeratung);
			
			TableCharts tc = new TableCharts(this.Doc,5);
			table = tc.Table;

			tableCell = table.Cells.GetItem(1,1);
			tableCell.Text = " ";
			tableCell.Select();
			// The caret goes to the cell's own position so the pasted chart lands inside the cell.
			this.Doc.Select(tableCell.Start+tableCell.Position,0);
			gesamtfin = new Gesamtfinanzierung();
			gesamtfin.Eigenmittel = bInfo.Eigenmittel;
			gesamtfin.Fremdmittel = bInfo.Fremdmittel;
			gesamtfin.Projektkosten = bInfo.Projektkosten;
			img = gesamtfin.AsImage;
			this.Report.PasteImage(img);
			
			tableCell = table.Cells.GetItem(1,2);
			// The labels and the amounts both start with a line break, so each label sits beside
			// its amount line for line. For example, Eigenmittel pairs with the first amount.
			tableCell.Text = string.Format("\nEigenmittel\nFremdmittel\nProjektkosten");
			tableCell = table.Cells.GetItem(1,3);
			// The amounts are read back from gesamtfin, so they match what the chart was drawn
			// from.
			tableCell.Text = "\n" + Bll.Format.Betrag(gesamtfin.Eigenmittel,2) + "\n";
			tableCell.Text +=Bll.Format.Betrag(gesamtfin.Fremdmittel,2) + "\n";
			tableCell.Text +=Bll.Format.Betrag(gesamtfin.Projektkosten,2);
			tableCell.Select();
			
			tableCell = table.Cells.GetItem(3,1);
			tableCell.Text = " ";
			charts = new Haushaltsbudget();
			charts.Einkommen = bInfo.Einkommen;
			charts.HaushaltsAusgaben = bInfo.Ausgaben;
			charts.Finanzierungsbelastung = bInfo.Raten;
			charts.VerbleibendesEinkommen = bInfo.EinkommenVerbleibend;
			img = charts.AsImage;
			tableCell.Select();
			this.Doc.Select(tableCell.Start+tableCell.Position,0);
			this.Report.PasteImage(img);
			
			tableCell = table.Cells.GetItem(3,2);
			tableCell.Text = string.Format("\nEinkommen\nHaushaltsausgaben\nRaten\nverbleibendes Einkommen");
			tableCell = table.Cells.GetItem(3,3);
			tableCell.Text = string.Format("\n{0}\n{1}\n{2}\n{3}",
				Bll.Format.Betrag(charts.Einkommen,2),
				Bll.Format.Betrag(charts.HaushaltsAusgaben,2),
				Bll.Format.Betrag(charts.Finanzierungsbelastung,2),
				Bll.Format.Betrag(charts.VerbleibendesEinkommen,2));
			
			// Row five shows the cumulative timeline chart next to the monthly starting rate. That
			// rate is bInfo.Raten, the same value shown as Raten in row three.
			tableCell = table.Cells.GetItem(5,1);
			tableCell.Text = " ";
			zeitlinie = new KumulierteZeitlinie();
			zeitlinie.Zeitlinien = Adam.CurrentBeratung.ZeitlinienForChart;
			img = zeitlinie.AsImage;
			tableCell.Select();
			this.Doc.Select(tableCell.Start+tableCell.Position,0);
			this.Report.PasteImage(img);
			
			tableCell = table.Cells.GetItem(5,2);
			tableCell.Text = "\nmonatliche Anfangsbelastung";
			tableCell = table.Cells.GetItem(5,3);
			tableCell.Text = "\n\n" + Bll.Format.Betrag(bInfo.Raten,2);

			// Every row gets right alignment in columns one and two and centered text in column
			// three, including rows two and four, which this method does not fill.
			for (int i=1;i<=table.Rows.Count;i++)
			{
				cell = table.Cells.GetItem(i,1);
				cell.Select();
				this.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;
				cell = table.Cells.GetItem(i,2);
				cell.Select();
				this.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;
				cell = table.Cells.GetItem(i,3);
				cell.Select();
				this.Doc.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;
			}
		}
		
		#endregion
	}
}
