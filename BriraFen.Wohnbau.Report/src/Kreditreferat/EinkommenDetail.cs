/*
 * Writes the household income section of the credit report. Render emits an H5 heading and then
 * hands off to RenderEinkommenDetailliert, which reads the income of the Beratung carried by the
 * Kreditreferat in Tag. When that income has Kostenstellen entries, each one becomes its own line
 * of Bezeichnung and amount, followed by a bold sum line. Without entries, a single line shows the
 * monthly total. Tag must hold a Kreditreferat before Render runs, because every data access goes
 * through it.
 */
using System;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class EinkommenDetail : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		#region members

		private System.Object tag = null;
		private string description = "monatliches Haushaltseinkommen";

		#endregion

		#region accessors

		/// <summary>
		/// Reading an unassigned Tag throws at once instead of returning null, so a section
		/// rendered without setup fails at its first data access.
		/// </summary>
		public override System.Object Tag
		{
			get
			{
				if (tag == null)
				{
					throw new System.NullReferenceException("EinkommenDetail.Tag nicht inititalisiert!");
				}
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		private BriraFen.Wohnbau.Bll.Beratung Beratung
		{
			get { return EditObject.Beratung; }
		}

		private string Description
		{
			get { return description; }
		}

		#endregion

		#region property accessors

		private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
		{
			get
			{
				// The "as" cast gives null for a Tag of another type, so the next member access
				// through EditObject throws.
				return Tag as BriraFen.Wohnbau.Bll.Kreditreferat;
			}
		}

		#endregion

		#region constructor

		public EinkommenDetail(BriraFen.Wohnbau.Report.Common.ReportAbstract r)
			: base(r)
		{
		}
		#endregion

		#region methods

		public override void Prepare()
		{
		}

		public override void Render()
		{
			int startpos = 0;
			System.String text = string.Empty;

			Doc.NewLine();

			Doc.Select(-1, 0);
			Doc.SavePosition();

			FormatSelectionNormal();
			startpos = Doc.Selection.Start;

			// startpos is captured before the heading text is written, so SetStyle receives the
			// position where the inserted heading begins.
			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			SetStyle("H5", startpos);

			Doc.Select(-1, 0);
			Doc.NewLine();

			FormatSelectionNormal();
			RenderEinkommenDetailliert();
		}

		private void RenderEinkommenDetailliert()
		{

			BriraFen.Wohnbau.Bll.EinkommenItem item = null;
			int kostenstellenCount = 0;

			// The tab layout is reset and then taken from TabData.Types and TabData.Tabs, so the
			// two tabs before each amount use the same stops as the other sections built on
			// TabData.
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			Doc.Selection.ParagraphFormat.TabTypes = BriraFen.Wohnbau.Report.Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = BriraFen.Wohnbau.Report.Controls.TabData.Tabs;


			if (Beratung.Einkommen.Kostenstellen.Count > 0)
			{

				Doc.Select(-1, 0);

				kostenstellenCount = Beratung.Einkommen.Kostenstellen.Count;
				// The loop counts from 1 and indexes with i - 1. Bezeichnung is trimmed, so it
				// must not be null, and an entry that is not an EinkommenItem turns into null
				// through the "as" cast.
				for (int i = 1; i <= kostenstellenCount; i++)
				{
					item = Beratung.Einkommen.Kostenstellen[i - 1] as BriraFen.Wohnbau.Bll.EinkommenItem;
					Doc.NewLine();
					Doc.Selection.Text = string.Format("{0}", item.Bezeichnung.Trim());
					Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Value, 2));
				}

				//Summe
				Doc.NewLines(2);
				Doc.Select(-1, 0);
				Doc.Selection.Bold = true;
				Doc.Selection.Text = string.Format("Summe");
				// The sum line prints Beratung.Einkommen.Monatlich, not a total added up in the
				// loop above.
				Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(Beratung.Einkommen.Monatlich, 2));
				Doc.Selection.Bold = false;
				Doc.Select(-1, 0);
				int startpos = Doc.Selection.Start;
				SetStyleNormal(startpos);
				Doc.CheckPageBreak();
				Doc.NewLine();
			}
			else
			{
				// In this branch the label stays plain and only the amount is set in bold.
				Doc.NewLine();
				Doc.Selection.Text = string.Format("monatliches Einkommen");
				Doc.Select(-1, 0);
				Doc.Selection.Bold = true;
				Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(Beratung.Einkommen.Monatlich, 2));
				Doc.Select(-1, 0);
				Doc.NewLine();
				Doc.Selection.Bold = false;
			}
		}
		#endregion
	}

}
