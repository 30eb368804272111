/*
 * Writes the opening block of the collateral overview. It prints an H4 heading, the customer from
 * ReportKreditreferat.RenderKunde, the date, and the project name and address. It then adds a
 * summary of collateral, prior charges and the creditable amount in bold. Every value is read from
 * the Kreditreferat in Tag, whose Items supply the three sums.
 */
using System;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class KreditreferatHeader : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		#region members

		private System.Object tag = null;
		private string description = "Besicherungstableau";

		#endregion

		#region accessors

		/// <summary>
		/// Reading an unassigned Tag throws, so Render fails at its first use of EditObject.
		/// </summary>
		public override System.Object Tag
		{
			get
			{
				if (tag == null)
				{
					throw new System.NullReferenceException("KreditreferatHeader.Tag nicht inititalisiert!");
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

		/// <summary>
		/// This is a direct cast, so a report of another type throws InvalidCastException when
		/// RenderKunde is reached.
		/// </summary>
		private ReportKreditreferat MyReport
		{
			get { return (ReportKreditreferat)Report; }
		}

		#endregion

		#region constructor

		public KreditreferatHeader(BriraFen.Wohnbau.Report.Common.ReportAbstract r)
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
			Doc.SavePosition();

			FormatSelectionNormal();
			startpos = Doc.Selection.Start;

			Doc.Selection.Text = "<H4>" + Description + "</H4>";
			SetStyle("H4", startpos);

			Doc.Select(-1, 0);
			Doc.NewLine();

			FormatSelectionNormal();
			MyReport.RenderKunde();

			Doc.Select(-1, 0);
			Doc.NewLine();

			// ToShortDateString follows the short date pattern of the current culture.
			Doc.Selection.Text = string.Format("Datum:\t{0}", EditObject.Datum.ToShortDateString());
			Doc.Select(-1, 0);
			Doc.NewLine();

			Doc.Selection.Text = string.Format("Vorhaben:\t{0}", EditObject.Beratung.Vorhaben.Bezeichnung);
			Doc.Select(-1, 0);
			Doc.NewLine();

			// The address is joined as "Strasse, Plz Ort". Empty parts still keep their
			// separators, so an empty Strasse produces a line that starts with ", ".
			text = EditObject.Beratung.Vorhaben.Strasse + ", ";
			text += EditObject.Beratung.Vorhaben.Plz + " ";
			text += EditObject.Beratung.Vorhaben.Ort;

			Doc.Selection.Text = string.Format("\t{0}", text);
			Doc.Select(-1, 0);
			Doc.NewLine();

			RenderSummary();
		}

		private void RenderSummary()
		{

			Doc.Select(-1, 0);
			Doc.NewLines(2);

			// Each summary line starts with a tab, so label and amount fall on the paragraph's
			// current tab stops. Betrag is called here without a decimal count, unlike the
			// two-place calls in the other sections.
			Doc.Selection.Text = string.Format("\tSicherheiten\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.Items.SummeSicherheiten));
			Doc.Select(-1, 0);
			Doc.NewLine();

			Doc.Selection.Text = string.Format("\tVorlasten\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.Items.SummeVorlasten));
			Doc.Select(-1, 0);
			Doc.NewLine();

			// Bold is switched off only after the line break, so only the creditable-collateral
			// line is bold.
			Doc.Selection.Bold = true;
			Doc.Selection.Text = string.Format("\tanrechenbare Sicherheiten\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.Items.SummeAnrechenbar));
			Doc.Select(-1, 0);
			Doc.NewLine();
			Doc.Selection.Bold = false;

			Doc.Select(-1, 0);
			Doc.NewLine();


		}

		#endregion
	}


}
