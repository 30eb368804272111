/*
 * Renders the monthly installment burden section. It prints an H5 heading and a small italic line
 * with the calculated interest rates of the Kreditreferat in Tag. After that come up to four
 * groups from its Beratung: calculated installments, installments, subsidies/charges and other
 * charges. PrintSummeNecassary counts the entries of all four arrays once and caches whether a sum
 * line is needed. With one entry or none, any single amount is set in bold; with more, a bold
 * total from SummeMtlBelastungKreditreferat closes the section.
 */
using System;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class Ratenbelastung : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		#region members

		private System.Object tag = null;
		private string description = "monatliche Ratenbelastung";
		/// <summary>
		/// This holds the cache for PrintSummeNecassary: -1 means not yet computed, after which it
		/// holds 0 or 1.
		/// </summary>
		private Int32 printSummeNecassary = -1;

		#endregion

		#region accessors

		/// <summary>
		/// Reading an unassigned Tag throws, so Render fails at its first use of EditObject or
		/// Beratung.
		/// </summary>
		public override System.Object Tag
		{
			get
			{
				if (tag == null)
				{
					throw new System.NullReferenceException("Ratenbelastung.Tag nicht inititalisiert!");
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
				return Tag as BriraFen.Wohnbau.Bll.Kreditreferat;
			}
		}

		/// <summary>
		/// Computed on the first read and then reused, so later changes to the arrays are not seen
		/// by this instance. Example: two calculated installments and no other entries give cnt 2
		/// and so 1, which adds a sum line. A single installment gives 0, so that amount is printed
		/// bold instead.
		/// </summary>
		private Int32 PrintSummeNecassary
		{
			get
			{
				Int32 cnt = 0;
				if (printSummeNecassary == -1)
				{
					cnt = Beratung.RatenKreditreferatKalk.Length;
					cnt += Beratung.RatenKreditreferat.Length;
					cnt += Beratung.ZuschuesseGesamt.Length;
					cnt += Beratung.BelastungSonstigeDZ.Length;
					printSummeNecassary = cnt;
					printSummeNecassary = (cnt > 1 ? 1 : 0);
				}
				return printSummeNecassary;
			}
		}



		#endregion

		#region constructor

		public Ratenbelastung(BriraFen.Wohnbau.Report.Common.ReportAbstract r)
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

			// Unlike the other sections, the start position is taken before the two blank lines
			// are inserted ahead of the heading.
			startpos = Doc.Selection.Start;

			Doc.NewLines(2);

			Doc.Selection.Text = "<H5>" + Description + "</H5>";
			SetStyle("H5", startpos);

			Doc.Select(-1, 0);
			Doc.NewLine();
			FormatSelectionNormal();
			RenderKalksaetze();
			RenderRatenbelastung();
		}

		private void RenderKalksaetze()
		{
			// The font is reduced by 2 and raised by 2 after the line, so the text that follows
			// returns to its previous size. All four rates are formatted with two decimals.
			Doc.ChangeFontSize(-2, Doc.Selection);
			Doc.Selection.Italic = true;
			Doc.Selection.Text = string.Format("kalk. Zinsen: Annuität {0} %, endf. Kredit {1} %, Tilgungsträger {2} %, Tilgungsträgerkapital {3} %", BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.ZinsAnnuitaet, 2), BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.ZinsEndfaellig, 2), BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.ZinsTilgungstraeger, 2), BriraFen.Wohnbau.Bll.Format.Betrag(EditObject.ProzentTTKapital, 2));
			Doc.Selection.Italic = false;
			Doc.ChangeFontSize(2, Doc.Selection);

			Doc.NewLine();
		}

		private void RenderRatenbelastung()
		{
			// The tab layout is reset and then taken from TabData so that every "\t\t" amount in
			// the groups below lines up.
			Doc.Selection.ParagraphFormat.ResetTabPositions();
			Doc.Selection.ParagraphFormat.ResetTabTypes();
			Doc.Selection.ParagraphFormat.TabTypes = BriraFen.Wohnbau.Report.Controls.TabData.Types;
			Doc.Selection.ParagraphFormat.TabPositions = BriraFen.Wohnbau.Report.Controls.TabData.Tabs;

			Doc.NewLine();

			// The groups are always printed in this fixed order, and the sum line comes last only
			// when the cached flag is 1.
			PrintRatenKalk();
			PrintRaten();
			PrintZuschuesse();

			if (PrintSummeNecassary == 1)
			{
				PrintSumme();
			}
		}

		private void PrintRatenKalk()
		{
			// The group heading is printed only when the array has entries. Bold and italic are
			// cleared before the line break, so only the heading carries them.
			if (Beratung.RatenKreditreferatKalk.Length > 0)
			{
				Doc.Selection.Bold = true;
				Doc.Selection.Italic = true;
				Doc.Selection.Text = "kalkulatorische Raten";
				Doc.Selection.Bold = false;
				Doc.Selection.Italic = false;
				Doc.NewLine();

				foreach (BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem item in Beratung.RatenKreditreferatKalk)
				{
					Doc.Selection.Text = string.Format("{0}", item.Title.Trim());
					// When no sum line follows, the only amount in the section is bold so that it
					// stands in for the total.
					if (PrintSummeNecassary == 0)
					{
						Doc.Selection.Bold = true;
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
						Doc.Selection.Bold = false;
					}
					else
					{
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
					}
					Doc.NewLine();
				}
			}
		}

		private void PrintRaten()
		{
			// A blank line separates this group from the one before it. It is inserted even when
			// the calculated installments printed nothing.
			if (Beratung.RatenKreditreferat.Length > 0)
			{
				Doc.NewLine();
				Doc.Selection.Bold = true;
				Doc.Selection.Italic = true;
				Doc.Selection.Text = "Raten";
				Doc.Selection.Bold = false;
				Doc.Selection.Italic = false;
				Doc.NewLine();

				foreach (BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem item in Beratung.RatenKreditreferat)
				{
					Doc.Selection.Text = string.Format("{0}", item.Title.Trim());
					if (PrintSummeNecassary == 0)
					{
						Doc.Selection.Bold = true;
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
						Doc.Selection.Bold = false;
					}
					else
					{
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
					}
					Doc.NewLine();
				}
			}
		}

		private void PrintZuschuesse()
		{
			// Subsidies and charges are printed with their amounts as given, unlike the other
			// charges below.
			if (Beratung.ZuschuesseGesamt.Length > 0)
			{
				Doc.NewLine();
				Doc.Selection.Bold = true;
				Doc.Selection.Italic = true;
				Doc.Selection.Text = "Zuschüsse/Belastungen";
				Doc.Selection.Bold = false;
				Doc.Selection.Italic = false;
				Doc.NewLine();

				foreach (BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem item in Beratung.ZuschuesseGesamt)
				{
					Doc.Selection.Text = string.Format("{0}", item.Title.Trim());
					if (PrintSummeNecassary == 0)
					{
						Doc.Selection.Bold = true;
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
						Doc.Selection.Bold = false;
					}
					else
					{
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(item.Betrag, 2));
					}
					Doc.NewLine();
				}
			}

			// Other charges have no heading of their own and follow the subsidies group, even when
			// that group is empty. Their amounts are negated, so a Betrag of 120 is passed to
			// Betrag as -120.
			if (Beratung.BelastungSonstigeDZ.Length > 0)
			{
				foreach (BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem item in Beratung.BelastungSonstigeDZ)
				{
					Doc.Selection.Text = string.Format("{0}", item.Title.Trim());
					if (PrintSummeNecassary == 0)
					{
						Doc.Selection.Bold = true;
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(-item.Betrag, 2));
						Doc.Selection.Bold = false;
					}
					else
					{
						Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(-item.Betrag, 2));
					}
					Doc.NewLine();
				}
			}
		}

		/// <summary>
		/// The total comes from SummeMtlBelastungKreditreferat, not from adding up the printed
		/// lines.
		/// </summary>
		private void PrintSumme()
		{
			Doc.NewLine();
			Doc.Select(-1, 0);
			Doc.Selection.Bold = true;
			Doc.Selection.Text = "Summe";
			Doc.Selection.Text = string.Format("\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(Beratung.SummeMtlBelastungKreditreferat, 2));
			Doc.Select(-1, 0);
			Doc.NewLine();
			Doc.Selection.Bold = false;
		}



		#endregion
	}
}
