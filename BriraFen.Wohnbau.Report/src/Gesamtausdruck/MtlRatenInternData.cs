/*
 * Renders the monthly total based on internally calculated rates as a summary table by loan
 * category. It differs from the regular summary by using the calculated credit rates and the
 * calculated total SummeMtlBelastungKalk. Under the table it explains the calculation basis.
 * Annuity credits get the registry's calculated interest rate; bullet credits get the registry's
 * calculated rate and repayment-vehicle yield. Render writes nothing when all four checked sums
 * are zero.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;
using TXTextControl;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Zusammenfassende Darstellung der monatlichen Ratenbelastung laut Kalkulation
	/// </summary>
	public class MtlRatenInternData: ReportItem
	{
		#region constructors

		public MtlRatenInternData(ReportAbstract r)
			: base(r)
		{
			
		}

		#endregion constructors

		#region private properties

		private string Description
		{
			get
			{
				return "monatlicher Gesamtbetrag";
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
		
			// All four sums only have to be non-zero here, and the credit check uses the
			// calculated credit rate sum.
			if(Beratung.SummeBelastungFoerderungen != 0 
				|| Beratung.SummeRatenKrediteKalkulatorisch != 0 
				|| Beratung.SummeRatenSonstigeDZ != 0 
				|| Beratung.SummeRatenBausparer != 0)
			{
				WriteMtlRatenUebersicht();
			}
		}

		public override void Prepare()
		{
		}

		/// <summary>
		/// Übersicht MtlRaten ausgeben
		/// </summary>
		public void WriteMtlRatenUebersicht()
		{
			int iTitleStart  = Doc.Selection.Start;
		

			Doc.Select(-1,0);
			Doc.SavePosition();
			FormatSelectionNormal();

			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			SetStyle("H5", iTitleStart);

			Doc.Select(-1, 0);
			
			Doc.NewLines(2);
			Doc.SavePosition();
			FormatSelectionNormal();
	
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
	
			Doc.Selection.ParagraphFormat.TabTypes = Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = Controls.TabData.Tabs;

			// Rows are gated on the number of entries rather than on sums, so one subsidy entry
			// with a zero load still prints a 0 row.
			if(Beratung.RatenFoerderungen.Length >0)
			{
				Write("Förderungsdarlehen", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeBelastungFoerderungen, 2)));
			}
			// Calculated credit rates and other-loan rates are printed as one combined amount.
			if(Beratung.RatenKrediteKalkulatorisch.Length > 0 || Beratung.SummeRatenSonstigeDZ > 0)
			{
				Write("Kredite, sonstige Darlehen", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeRatenKrediteKalkulatorisch + Beratung.SummeRatenSonstigeDZ, 2)));
			}
			if(Beratung.RatenZwfBetrag > 0)
			{
				Write("Zwischenfinanzierung", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.RatenZwfBetrag, 2)));
			}
			if(Beratung.SummeZuschuesseBelastungenSonstigeDZ != 0)
			{
				Write("Sonstige Zuschüsse/Belastungen", false);
				// Displayed with inverted sign, as in the regular summary.
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeZuschuesseBelastungenSonstigeDZ * -1, 2)));
			}
			if(Beratung.SummeDarlehenBausparer != 0)
			{

				Write("Bauspardarlehen", false);
				Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeRatenBausparer, 2)));
			}
			
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below;
			Doc.Selection.ParagraphFormat.FrameStyle = TXTextControl.FrameStyle.Sides;
			
			
			Write("Ergebnis", false);

			Doc.Selection.Bold = true;
			// The result is the calculated total, matching the credit figures above.
			Write(string.Format("\t\t{0}", Format.Betrag(Beratung.SummeMtlBelastungKalk),2));

			Doc.Selection.Bold = false;
			
			Doc.Selection.ParagraphFormat.Frame = Frame.Below | Frame.Right | Frame.Left;
			

			Doc.NewLines();
			// Both notes can appear one after another; each inserts its own text and ends with a
			// newline, and rates are printed with three decimals.
			if (Beratung.Kredite.HasAnnuitaetenKredit)
			{
				Doc.Selection.Text = string.Format(
					"Die monatliche Finanzierungsbelastung für Annuitätenkredite" + 
					" wurden auf Basis eines internen kalkulatorischen Zinssatzes" + 
					" von {0} % berechnet\n",					
					Format.Betrag(Bll.Registry.Instance.Annuitaetenkredit.KalkZinssatz,3));
			}

			// Bullet-credit notes take both rate and yield from the registry's Fremdwaehrung
			// entry.
			if(Beratung.Kredite.HasEndfaelligenKredit)
			{
				Doc.Selection.Text = string.Format(
					"Die monatliche Finanzierungsbelastung für endfällige Kredite wurde" + 
					" auf Basis eines internen kalkulatorischen Zinssatzes von {0}" + 
					" % berechnet. Als kalkulatorische Tilgungsträgerrendite" + 
					" wurde {1} % angenommen.\n",
					Format.Betrag(Bll.Registry.Instance.Fremdwaehrung.KalkZinssatz,3), Format.Betrag(Bll.Registry.Instance.Fremdwaehrung.KalkTTRendite, 3));
			}

			Doc.NewLine();

            Doc.CheckPageBreak();
		}
		#endregion public methods
	}
}
