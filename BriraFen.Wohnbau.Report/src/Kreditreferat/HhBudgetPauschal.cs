/*
 * Renders the lump-sum household budget page. Render inserts a form feed, writes an H4 heading and
 * the customer block from the owning ReportKreditreferat, and then calls RenderHhBudgetPauschal.
 * That method lists monthly household income, household expenses and the initial financing burden,
 * then closes with a bold balance line. Income and expenses come from a Beratung.Info built on the
 * Beratung of the Kreditreferat in Tag, while the financing burden is read directly from
 * Beratung.SummeMtlBelastung. Tag must hold a Kreditreferat, and the report passed to the
 * constructor must be a ReportKreditreferat.
 */
using System;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class HhBudgetPauschal : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		#region members

		private System.Object tag = null;
		private string description = "Haushaltsrechnung";
		#endregion

		#region accessors

		/// <summary>
		/// Reading an unassigned Tag throws, so Render fails at its first use of EditObject or
		/// Info.
		/// </summary>
		public override System.Object Tag
		{
			get
			{
				if (tag == null)
				{
					throw new System.NullReferenceException("HhBudgetPauschal.Tag nicht inititalisiert!");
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
			get { return description; }
		}

		#endregion

		#region property accessors

		private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
		{
			get
			{
				return Tag as BriraFen.Wohnbau.Bll.Kreditreferat;
			}
		}

		private ReportKreditreferat MyReport
		{
			// This is a direct cast, so a report of another type throws InvalidCastException when
			// the customer block is rendered.
			get { return (ReportKreditreferat)Report; }
		}
		#endregion

		#region constructor

		public HhBudgetPauschal(BriraFen.Wohnbau.Report.Common.ReportAbstract r)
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

			Doc.Select(-1, 0);
			// The form feed character is the standard page-break control, so this section starts
			// on a new page.
			Doc.Selection.Text = "\x0C";

			Doc.SavePosition();
			FormatSelectionNormal();
			startpos = Doc.Selection.Start;

			Doc.Selection.Text = "<H4>" + Description + "</H4>";
			SetStyle("H4", startpos);

			Doc.Select(-1, 0);
			Doc.NewLine();
			FormatSelectionNormal();
			// The customer block comes from the report itself, which lets every section that calls
			// RenderKunde show it the same way.
			MyReport.RenderKunde();

			Doc.Select(-1, 0);
			Doc.NewLine();
			Doc.NewLine();
			RenderHhBudgetPauschal();
		}


		private void RenderHhBudgetPauschal()
		{
			int startpos = 0;
			System.String strikeItem = string.Empty;
			decimal diff = 0.0M;
			// Info is built once from the Beratung, and its Einkommen and Ausgaben feed both the
			// printed lines and the balance.
			BriraFen.Wohnbau.Bll.Beratung.Info info = new BriraFen.Wohnbau.Bll.Beratung.Info(EditObject.Beratung);

			Doc.SavePosition();
			FormatSelectionNormal();
			startpos = Doc.Selection.Start;
			SetStyle("H5", startpos);

			Doc.Select(-1, 0);
			Doc.NewLines(2);
			FormatSelectionNormal();

			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			// This uses the KReferatHead tab set rather than the Types/Tabs pair of the other
			// sections. Each label and each amount starts with a tab, so both sit on their own
			// stops.
			Doc.Selection.ParagraphFormat.TabTypes = BriraFen.Wohnbau.Report.Controls.TabData.TypesKReferatHead;
			Doc.Selection.ParagraphFormat.TabPositions = BriraFen.Wohnbau.Report.Controls.TabData.TabsKReferatHead;

			Write("\tMonatliches Haushaltseinkommen", false);
			Write(string.Format("\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(info.Einkommen, 2)));

			Write("\tMonatliche Haushaltsausgaben", false);
			Write(string.Format("\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(info.Ausgaben, 2)));

			Write("\tMonatliche Finanzierungsbelastung (anfänglich)", false);

			Write(string.Format("\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.Beratung.SummeMtlBelastung, 2)));

			// Example: income 3000, expenses 1200 and burden 1500 give 300, labelled
			// "Verbleibendes Einkommen". With a burden of 2000 the result is -200, labelled
			// "Unterdeckung". A result of exactly 0 also gets "Unterdeckung", because the test is
			// strictly greater than zero.
			diff = info.Einkommen - info.Ausgaben - EditObject.Beratung.SummeMtlBelastung;

			if (diff > 0)
			{
				strikeItem = "\tVerbleibendes Einkommen";
			}
			else
			{
				strikeItem = "\tUnterdeckung";
			}

			// Bold is switched on before the balance line and off after its line break, so only
			// the balance line is bold.
			Doc.Select(-1, 0);
			Doc.Selection.Bold = true;
			Write(strikeItem, false);
			Write(string.Format("\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(diff, 2)));
			Doc.NewLine();
			Doc.Select(-1, 0);
			Doc.Selection.Bold = false;
		}


		#endregion
	}


}
