/*
 * Writes one section per scenario of the current Beratung: an H5 heading with the scenario name, a
 * chart table holding the scenario's cumulative timeline chart, the description text, and a list
 * of Einflussfaktoren with their amounts. WriteChart drives the loop and always appends at the end
 * of the document. It puts a form feed between sections but not after the last one.
 * FillTableCharts and WriteEinflussfaktoren write at the current caret, so they depend on the
 * order in which WriteChart calls them.
 */
using System.Drawing;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Charting;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Reportitem Szenarien
	/// </summary>
	public class ReportSzenarien : ReportItem
	{
		private object _tag;

		#region Construction

		public ReportSzenarien(ReportAbstract r):base(r)
		{}

		#endregion

		#region Public Properties

		public override object Tag
		{
			get{return _tag;}
			set{_tag=value;}
		}
		
		public Bll.Adam Adam
		{
			get {return _tag as Bll.Adam;}
		}

		#endregion

		#region public methods

		public override void Prepare()
		{
		}

		public override void Render()
		{
			WriteChart();
		}

		#endregion

		#region Szenarien	
		public void WriteChart()
		{
			int m3 = 0;
			int m4 = 0;


			this.Doc.Selection.ParagraphFormat.ResetTabPositions();
			this.Doc.Selection.ParagraphFormat.ResetTabTypes();
			// The shared TabData stops are set before the loop so that tab-separated amounts line
			// up.
			this.Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
			this.Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

			foreach (Szenario szenario in Adam.CurrentBeratung.Szenarien)
			{
				this.Doc.Select(-1,0);
				this.SetStyleNormal(this.Doc.Selection.Start);
				this.Doc.NewLine();
				this.Doc.SavePosition();
				
				this.FormatSelectionNormal();
				
				// Start is saved before the markup text is inserted, so SetStyle can format the
				// heading from that point.
				m3 = this.Doc.Selection.Start;
				this.Doc.Selection.Text = string.Format("<H5>{0}</H5>",szenario.Name);
				this.SetStyle("H5",m3);
				
				this.Doc.Select(-1,0);
				this.Doc.NewLines(2);
				
				this.FormatSelectionNormal();
				this.Doc.NewLine();
				
				FillTableCharts(szenario);
				this.Doc.Select(-1,0);
				this.Doc.NewLine();
				
				this.FormatSelectionNormal();
				this.Doc.Selection.Text = szenario.Beschreibung;
				
				WriteEinflussfaktoren(szenario);
				
				// m4 counts the sections already written. With three scenarios, a form feed
				// follows only the first and second, so no empty page ends the output.
				if (m4 < (this.Adam.CurrentBeratung.Szenarien.Count-1)) {this.Doc.Selection.Text = "".PadLeft(1,char.Parse("\f")); }	// 0x0C
				this.SetStyleNormal(this.Doc.Selection.Start);

				m4++;
			}
		}

		private void FillTableCharts(Szenario s)
		{
			TXTextControl.TableCell tableCell =null;
			TXTextControl.TableCell cell = null;
			TXTextControl.Table table=null;
			KumulierteZeitlinie zeitlinie=null;
			Image img=null;
			TableChartsGesamtausdruck tc=null;
			ZeitlinieCollection zeitlinien;

			tc = new TableChartsGesamtausdruck(this.Doc,1);
			table = tc.Table;
				
			tableCell = table.Cells.GetItem(1,1);
			tableCell.Text = " ";
				
			zeitlinie = new KumulierteZeitlinie();
			zeitlinien = s.ZeitlinienForChart;
			// Without chart timelines, a collection holding one new empty Zeitlinie is used so an
			// image can still be built and pasted.
			if (zeitlinien == null)
			{
				zeitlinien = new ZeitlinieCollection();
				zeitlinien.AddZeitlinie(new Zeitlinie());
			}
			zeitlinie.Zeitlinien = zeitlinien;
			img = zeitlinie.AsImage;
				
			tableCell.Select();
			// The caret is placed at the cell's own text position so PasteImage drops the chart
			// inside the cell.
			this.Doc.Select(tableCell.Start+tableCell.Position,0);
			this.Report.PasteImage(img);
			
			// Every row gets right alignment in columns one and two and centered text in column
			// three.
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

		private void WriteEinflussfaktoren(Szenario s)
		{
			string tmp=string.Empty;
			Szenario.Item item;

			this.Doc.Selection.ParagraphFormat.ResetTabPositions();
			this.Doc.Selection.ParagraphFormat.ResetTabTypes();
			this.Doc.Selection.ParagraphFormat.TabTypes = TabData.Types;
			this.Doc.Selection.ParagraphFormat.TabPositions = TabData.Tabs;

			this.Doc.Select(-1,0);
			this.Doc.NewLines(2);
			this.Doc.Selection.Bold = true;
			this.Doc.Selection.Text = "Einflussfaktoren";
			this.Doc.Selection.Bold = false;
			this.Doc.NewLine();
			foreach (Szenario.Item si in s.Items)
			{
				item = si;
				// An open-ended item prints its start month and year followed by bis auf weiteres.
				// Other items print both the start and the end month and year.
				if (item.Ende.IsBaW)
				{
					tmp = string.Format("{0}, {1} {2} bis auf weiteres",item.Name,item.Start.MonatAsBezeichnung,item.Start.Jahr.ToString());
				}
				else
				{
					tmp = string.Format("{0}, {1} {2} bis {3} {4}",item.Name,item.Start.MonatAsBezeichnung,item.Start.Jahr.ToString(),
										item.Ende.MonatAsBezeichnung,item.Ende.Jahr.ToString());
				}
				// The two tabs push the formatted amount out to the TabData stops.
				this.Write(string.Format("{0}\t\t{1}",tmp,Bll.Format.Betrag(item.Betrag,2)));
			}
		}
		#endregion

	}
}
