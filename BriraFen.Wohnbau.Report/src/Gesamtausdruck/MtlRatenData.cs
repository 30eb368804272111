/*
 * Renders the initial monthly repayment load of the current Beratung in one of two layouts.
 * IsUebersicht must be set before Render: false gives a line per individual rate with an optional
 * smaller explanation, and true gives one line per loan category. Render writes nothing unless the
 * subsidy load is non-zero or the credit, other-loan or building-savings rate sums are positive.
 * Both layouts write an H5 heading, set the shared tab stops, and end with a framed bold total.
 * They then add two blank lines and a page-break check.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Zusammenfassende Darstellung der monatlichen Ratenbelastung
	/// </summary>
	public class MtlRatenData:ReportItem
	{
		#region constructors

		public MtlRatenData(ReportAbstract r)
			: base(r)
		{
			
		}

		#endregion constructors

		#region private properties
		/// <summary>
		/// The heading text follows the chosen layout, so it reads correctly only once IsUebersicht
		/// is set.
		/// </summary>
		private string Description
		{
			get
			{
				if(IsUebersicht)
					return "monatliche Finanzierungsbelastung (anfänglich)";
				else
					return "monatliche Ratenbelastung (anfänglich)";
			}
		}
		#endregion private properties

		#region public properties

		private object tag = null;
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

		/// <summary>
		/// Defaults to false, so without setting IsUebersicht the detailed listing is written.
		/// </summary>
		private bool isUebersicht = false;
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
			// Subsidy load only has to be non-zero, the other three sums must be positive; with
			// only a negative credit sum, such as -50, nothing is rendered. The intermediate
			// financing amount is not part of this check.
			if(Beratung.SummeBelastungFoerderungen != 0 
				|| Beratung.SummeRatenKredite > 0
				|| Beratung.SummeRatenSonstigeDZ > 0
				|| Beratung.SummeRatenBausparer > 0)
			{
				if(IsUebersicht)
					WriteMtlRatenUebersicht();
				else
					WriteMtlRaten();
			}
		}

		public override void Prepare()
		{
		}

		/// <summary>
		/// Bericht WriteMtlRaten ausgeben
		/// </summary>
		public void WriteMtlRaten()
		{
			// Start offset is captured before anything is inserted so SetStyle formats the heading
			// from here.
			int iTitleStart  = Doc.Selection.Start;
		
			

			Doc.SavePosition();
			FormatSelectionNormal();

			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			SetStyle("H5", iTitleStart);

			Doc.Select(-1, 0);
			
			Doc.NewLines(2);
			FormatSelectionNormal();
	
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
	
			Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.Tabs;

			
			// Each group prints one row per item with the title, then two tabs to put the amount
			// in the amount column. Groups appear in this order: subsidies, credits, other loans,
			// intermediate financing, building-savings loans.
			foreach(Bll.Interfaces.IPrintableItem item in Beratung.RatenFoerderungen)
			{
				Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag, 2)));
				// An empty description adds no extra line, so items without explanation take one
				// row only.
				if(item.Description != string.Empty)
				{
					// Shrinking and then restoring the font by one step keeps the explanation
					// smaller; dropping the restore would shrink every following row.
					Doc.ChangeFontSize(-1, Doc.Selection);
					Write(item.Description);
					Doc.ChangeFontSize(1, Doc.Selection);
				}
			}
			foreach(Bll.Interfaces.IPrintableItem item in Beratung.RatenKredite)
			{
				Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag, 2)));
				if(item.Description != string.Empty)
				{
					Doc.ChangeFontSize(-1, Doc.Selection);
					Write(item.Description);
					Doc.ChangeFontSize(1, Doc.Selection);
				}
			}
			foreach(Bll.Interfaces.IPrintableItem b in Beratung.RatenSdz)
			{
				Write(string.Format("{0}\t\t{1}", b.Title, Format.Betrag(b.Betrag, 2)));
				string errechnungsweg = b.Description;
				if(errechnungsweg != string.Empty)
				{
					Doc.ChangeFontSize(-1, Doc.Selection);
					Write(errechnungsweg);
					Doc.ChangeFontSize(1, Doc.Selection);
				}
			}
			foreach(Bll.Interfaces.IPrintableItem item in Beratung.RatenZwfPrint)
			{
				Write(string.Format("{0}\t\t{1}", item.Title, Format.Betrag(item.Betrag, 2)));
				if(item.Description != string.Empty)
				{
					Doc.ChangeFontSize(-1, Doc.Selection);
					Write(item.Description);
					Doc.ChangeFontSize(1, Doc.Selection);
				}
			}
			foreach(Bll.Interfaces.IPrintableItem item in Beratung.RatenBausparer)
			{
				Write(string.Format("{0}\t\t{1}",item.Title, Format.Betrag(item.Betrag, 2)));
				if(item.Description != string.Empty)
				{
					Doc.ChangeFontSize(-1, Doc.Selection);
					Write(item.Description);
					Doc.ChangeFontSize(1, Doc.Selection);
				}
			}
			
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below;
			Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.Sides;
			
			
			// The total is the Beratung's own SummeRaten, not a sum of the rows printed above.
			Write("Summe", false);

			Doc.Selection.Bold = true;
			Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeRaten),2));
			Doc.Selection.Bold = false;
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below | Frame.Right | Frame.Left;
			
            // Two blank lines separate this block from the next item before the page break is
            // checked.
            Doc.NewLines(2);
			
            Doc.CheckPageBreak();
		}

		/// <summary>
		/// Übersicht MtlRaten ausgeben
		/// </summary>
		public void WriteMtlRatenUebersicht()
		{
			// Overview layout: one row per category, each shown only when its own condition holds.
			int iTitleStart  = Doc.Selection.Start;
		

			Doc.Select(-1,0);
			Doc.SavePosition();
			FormatSelectionNormal();

			Doc.Selection.Text= "<H5>" + Description + "</H5>";
			SetStyle("H5", iTitleStart);

			Doc.Select(-1, 0);
			
			Doc.NewLines(2);
			Doc.SavePosition();
			FormatSelectionNormal();
	
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
	
			Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.Tabs;

			// A subsidy row appears for any non-zero load, including a negative one.
			if(Beratung.SummeBelastungFoerderungen != 0)
			{
				Write("Förderungsdarlehen", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeBelastungFoerderungen, 2)));
			}
			// Credits and other loans share one row when either is positive; for example 400 and
			// 150 print as 550.
			if(Beratung.SummeRatenKredite > 0 || Beratung.SummeRatenSonstigeDZ > 0)
			{
				Write("Kredite, sonstige Darlehen", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeRatenKredite + Beratung.SummeRatenSonstigeDZ, 2)));
			}
			if(Beratung.RatenZwfBetrag > 0)
			{
				Write("Zwischenfinanzierung", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.RatenZwfBetrag, 2)));
			}
			if(Beratung.SummeZuschuesseBelastungenSonstigeDZ != 0)
			{
				Write("Sonstige Zuschüsse/Belastungen", false);
				// The sign is inverted for display, so a stored 120 prints as -120.
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeZuschuesseBelastungenSonstigeDZ * -1, 2)));
			}
			// The row is gated on the building-savings loan sum, while the amount shown is the
			// building-savings rate sum.
			if(Beratung.SummeDarlehenBausparer != 0)
			{
			
			Write("Bauspardarlehen", false);
			Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeRatenBausparer, 2)));
			}
			
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below;
			Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.Sides;
			
			
			Write("Ergebnis", false);

			Doc.Selection.Bold = true;
			// The result uses SummeMtlBelastung, the non-calculated monthly load.
			Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeMtlBelastung),2));
			Doc.Selection.Bold = false;
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below | Frame.Right | Frame.Left;
			

			Doc.NewLines(2);
			
			Doc.CheckPageBreak();
		}
		#endregion public methods
	}
}
