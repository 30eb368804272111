/*
 * Renders the securities section of the Kreditreferat: a heading, the securities grouped into five
 * fixed categories, and a bold overall total. Render writes nothing at all when the Kreditreferat
 * has no securities. Within each category RenderKat lists one tab-aligned line per item, and
 * RenderKatSumme adds a subtotal only when the category has more than one entry.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class Sicherheiten : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		private object tag;		
		private string description = "Sicherheiten";
		
		public Sicherheiten(ReportAbstract r) : base(r)
		{
		}


		/// <summary>
		/// Reading Tag before it is set throws, so EditObject fails fast instead of returning null.
		/// </summary>
		public override object Tag
		{
			get
			{
				if(tag == null)
				{
					throw new NullReferenceException("Sicherheiten.Tag nicht inititalisiert!");
				}

				return tag;
			}
			set
			{
				tag = value;
			}
		}															


		private string Description
		{
			get{ return description;}
		}

		private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
		{
			get{ return Tag as BriraFen.Wohnbau.Bll.Kreditreferat;}
		}


		#region Overrides

		
		public override void Prepare()
		{			
		}


		public override void Render()
		{
			int pos = 0;
			decimal betrag = 0.0M;
			
			if(EditObject.Items.Sicherheiten.Count > 0)
			{
				Doc.Select(-1, 0);
				Doc.NewLine();

				Doc.SavePosition();

				FormatSelectionNormal();
				
				// pos marks where the heading text starts so SetStyle can style it as H5.
				pos = Doc.Selection.Start;					
				Doc.Selection.Text = "<H5>" + Description + "</H5>";
				SetStyle("H5", pos);

				Doc.Select(-1,0);
				Doc.NewLine();

				FormatSelectionNormal();
					
				// Tab stops are reset and replaced so the two tabs in each line push the amount
				// into its column.
				Doc.Selection.ParagraphFormat.ResetTabPositions();
				Doc.Selection.ParagraphFormat.ResetTabTypes();
				Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.Types;
				Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.Tabs;
				
				RenderSicherheiten();

				Doc.Select(-1,0);
				Doc.NewLine();

				Doc.Selection.Bold = true;
				// The printed total is the securities sum minus the properties sum, e.g. 150000
				// minus 50000 gives 100000, so it may differ from the category lines printed
				// above.
				betrag = EditObject.Items.SummeSicherheiten - EditObject.Items.SummeLiegenschaften;
				Doc.Selection.Text = string.Format("Summe Sicherheiten\t\t{0}", Bll.Format.Betrag(betrag));

				Doc.Select(-1,0);
				Doc.NewLine();

				Doc.Selection.Bold = false;
			}
		}


		/// <summary>
		/// Categories are queried in a fixed order, Sparbuch through sonstige Sicherheiten, and a
		/// category with no entries is skipped.
		/// </summary>
		private void RenderSicherheiten()
		{
			ArrayList list = null;											
			
			list = EditObject.Items.GetSicherheitenByArt(Bll.Kreditreferat.Collection.Sicherheit.ID_SPARBUCH);
			if(list.Count > 0)
			{
				RenderKat("Sparbuch", list);
			}
			
			list = EditObject.Items.GetSicherheitenByArt(Bll.Kreditreferat.Collection.Sicherheit.ID_BAUSPARKASSE);
			if(list.Count > 0)				
			{
				RenderKat("Bausparkasse", list);
			}
			
			list = EditObject.Items.GetSicherheitenByArt(Bll.Kreditreferat.Collection.Sicherheit.ID_VERSICHERUNG);
			if(list.Count > 0)
			{
				RenderKat("Versicherung", list);
			}
			
			list = EditObject.Items.GetSicherheitenByArt(Bll.Kreditreferat.Collection.Sicherheit.ID_WERTPAPIERE);
			if(list.Count > 0)
			{
				RenderKat("Wertpapiere", list);
			}
			
			list = EditObject.Items.GetSicherheitenByArt(Bll.Kreditreferat.Collection.Sicherheit.ID_SONSTIGE);
			if(list.Count > 0)
			{
				RenderKat("sonstige Sicherheiten", list);
			}
		}


		private void RenderKat(string text, ArrayList items)
		{
			decimal summe = 0.0M;

			// The count check repeats the caller's, so RenderKat writes nothing for an empty list.
			if(items.Count > 0)
			{
				RenderKatHeader(text);
			
				foreach(Bll.Kreditreferat.Collection.Sicherheit s in items)
				{
					Doc.Selection.Text = string.Format("{0}, {1}\t\t{2}", s.Text, s.Description, Bll.Format.Betrag(s.Betrag));				
					Doc.Select(-1,0);
					Doc.NewLine();

					// summe accumulates the raw amounts, e.g. 2000 and 3500 give 5500, independent
					// of how Bll.Format.Betrag formats each line.
					summe = summe + s.Betrag;
				}
			
				RenderKatSumme(items, summe);
			}
		}
		

		private void RenderKatHeader(string text)
		{
			Doc.Select(-1,0);
			Doc.NewLine();

			Doc.Selection.Bold = true;
			Doc.Selection.Italic = true;
			Doc.Selection.Text = text;													
			Doc.Select(-1,0);			
			Doc.NewLine();
			Doc.Selection.Bold = false;
			Doc.Selection.Italic = false;
		}


		private void RenderKatSumme(ArrayList list, decimal betrag)
		{
			// A single entry gets no subtotal, since it would only repeat that entry's amount.
			if(list.Count > 1)
			{
				Doc.Select(-1,0);

				Doc.Selection.Bold = true;
				Doc.Selection.Text = string.Format("Summe\t\t{0}", Bll.Format.Betrag(betrag));				
				Doc.Select(-1,0);
				Doc.NewLine();
				Doc.Selection.Bold = false;  
			}
		}		

		#endregion
	}
}
