/*
 * Writes an H5 heading "monatliches Haushaltsbudget" and a two-column table with monthly household
 * income, expenses and the calculated initial financing load. Each value is shown with its
 * percentage of income. A framed, bold last row gives what is left after both are deducted. All
 * figures come from a Beratung.Info built over the current Beratung of the Adam held in Tag.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Zusammenfassende Darstellung des monatlichen Haushaltsbudget
	/// </summary>
	public class MtlHhBudgetIntern: ReportItem
	{
		#region constructors

		public MtlHhBudgetIntern(ReportAbstract r)
			: base(r)
		{
			
		}

		#endregion constructors

		#region private properties

		private string Description
		{
			get
			{
				return "monatliches Haushaltsbudget";
			}
		}
		#endregion private properties

		#region public properties

		private object tag = null;
		/// <summary>
		/// Holds the data source for this report item; Adam reads it back with an "as" cast, so a
		/// Tag of any other type gives null and the first use of Beratung throws a
		/// NullReferenceException.
		/// </summary>
		public override object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}
		private Adam Adam
		{
			get
			{
				return Tag as Adam;
			}
		}

		private Beratung Beratung
		{
			get
			{
				return Adam.CurrentBeratung;
			}
		}
		#endregion public properties

		#region public methods

		/// <summary>
		/// ReportModul rendern
		/// </summary>
		public override void Render()
		{
			WriteHhBudgetUebersicht();
		}

		public override void Prepare()
		{
		}

		private void WriteHhBudgetUebersicht()
		{
			int iTitleStart = 0;
			string title = string.Empty;
			decimal betrag = 0.0M;
			// Info is built over the current Beratung and supplies income, expenses and their
			// ratios to income used in the rows below.
			Beratung.Info e = new Beratung.Info(Beratung);


			Doc.SavePosition();
			FormatSelectionNormal();

			// The start offset is taken before the heading text is inserted so SetStyle can apply
			// the H5 style from exactly this position.
			iTitleStart = Doc.Selection.Start;
			Doc.Selection.Text = "<H5>monatliches Haushaltsbudget</H5>";
			SetStyle("H5", iTitleStart);

			Doc.Select(-1, 0);
			
			Doc.NewLines(2);
			FormatSelectionNormal();
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();

			// Tab stops come from the shared Controls.TabData so the percentage column and the
			// amount column line up.
			Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.Tabs;

			Write("Monatliches Haushaltseinkommen", false);
			// Income is the reference value, so its percentage is always printed as a fixed 100.
			Write(string.Format("\t{0} %\t{1}", Format.Betrag(100.0M, 2), Format.Betrag(e.Einkommen,2)));
			Write("- Monatliche Haushaltsausgaben", false);
			Write(string.Format("\t{0} %\t{1}", Format.Betrag(e.VerhaeltnisAusgabenEinkommen,2), Format.Betrag(e.Ausgaben,2)));
			Write("- Monatliche Finanzierungsbelastung (anfänglich)",false);
			// The calculated (Kalk) load is used here and again in the remainder below, so the row
			// and the result agree.
			Write(string.Format("\t{0} %\t{1}", Format.Betrag(e.VerhaeltnisFinanzierungsbelastungEinkommenKalk, 2), Format.Betrag(Beratung.SummeMtlBelastungKalk,2)));

			
			
			// The frame is switched on before the result row, so only that row gets the bottom
			// rule with side lines.
			Doc.Selection.ParagraphFormat.Frame = Frame.Below;
			Doc.Selection.ParagraphFormat.FrameStyle = FrameStyle.Sides;

			// Example: income 3000, expenses 1800, calculated load 900 give 300, titled
			// "Verbleibendes Einkommen"; a result of exactly 0 or below is titled "Unterdeckung".
			betrag = e.Einkommen - e.Ausgaben - Beratung.SummeMtlBelastungKalk;
			if (betrag > 0)
				title = "Verbleibendes Einkommen";
			else
				title = "Unterdeckung";
			
			Write(title,false);

			Doc.Selection.Bold = true;
			Write(string.Format("\t\t{0}", Format.Betrag(betrag, 2)));

			
			

			// Bold and frame are reset so text written after this item does not inherit the result
			// row's formatting.
			Doc.Selection.Bold = false;
			Doc.Selection.ParagraphFormat.Frame = Frame.Below | Frame.Right | Frame.Left;
		}
		#endregion public methods
	}
}
