/*
 * Renders the real estate assets and prior charges section, and only when the Liegenschaften list
 * or the Vorlasten list of the Kreditreferat in Tag has entries. Properties come first, then own
 * and third-party prior charges in separate groups. Each group has a bold italic heading, one line
 * per entry and a sum line when it holds more than one entry. A closing bold line shows
 * SummeLiegenschaften minus SummeVorlasten as the creditable collateral from real estate.
 */
using System;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class LiegVorlasten : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		#region members

		private System.Object tag = null;
		private string description = "Liegenschaftensvermögen/Vorlasten";

		#endregion

		#region accessors

		/// <summary>
		/// Reading an unassigned Tag throws, so Render fails at its first check of the lists.
		/// </summary>
		public override System.Object Tag
		{
			get
			{
				if (tag == null)
				{
					throw new System.NullReferenceException("Vorlasten.Tag nicht inititalisiert!");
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

		#endregion

		#region constructor

		public LiegVorlasten(BriraFen.Wohnbau.Report.Common.ReportAbstract r)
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
			decimal saldo = 0.0M;

			// When both lists are empty, the whole section is skipped, heading included.
			if (EditObject.Items.Liegenschaften.Count > 0 || EditObject.Items.Vorlasten.Count > 0)
			{
				Doc.Select(-1, 0);
				Doc.NewLine();
				Doc.SavePosition();
				FormatSelectionNormal();

				startpos = Doc.Selection.Start;
				Doc.Selection.Text = "<H5>" + Description + "</H5>";
				SetStyle("H5", startpos);


				Doc.Select(-1, 0);
				Doc.NewLine();
				FormatSelectionNormal();

				// Setting the tab layout once here covers every group line written below, since
				// each line uses two tabs before its amount.
				Doc.Selection.ParagraphFormat.ResetTabPositions();
				Doc.Selection.ParagraphFormat.ResetTabTypes();
				Doc.Selection.ParagraphFormat.TabTypes = BriraFen.Wohnbau.Report.Controls.TabData.Types;
				Doc.Selection.ParagraphFormat.TabPositions = BriraFen.Wohnbau.Report.Controls.TabData.Tabs;

				RenderLiegenschaften();
				RenderVorlasten();

				Doc.Select(-1, 0);
				Doc.NewLine();
				Doc.Selection.Bold = true;
				// Example: properties of 400000 and prior charges of 150000 give 250000. The
				// result turns negative when the prior charges exceed the property values.
				saldo = EditObject.Items.SummeLiegenschaften - EditObject.Items.SummeVorlasten;
				Doc.Selection.Text = string.Format("anrechenbare Sicherheiten aus dem Liegenschaftsvermögen\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(saldo));
				Doc.Select(-1, 0);
				Doc.NewLine();
				Doc.Selection.Bold = false;
			}
		}
		private void RenderLiegenschaften()
		{
			string title = string.Empty;
			title = "Liegenschaften";

			if (EditObject.Items.Liegenschaften.Count > 0)
			{
				RenderKatHeader(title);

				// Each line reads "Text, Description", then two tabs and the amount.
				foreach (BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Sicherheit s in EditObject.Items.Liegenschaften)
				{
					Doc.Selection.Text = string.Format("{0}, {1}\t\t{2}", s.Text, s.Description, BriraFen.Wohnbau.Bll.Format.Betrag(s.Betrag));
					Doc.Select(-1, 0);
					Doc.NewLine();
				}
				RenderKatSumme(EditObject.Items.Liegenschaften, EditObject.Items.SummeLiegenschaften);
			}
		}

		private void RenderVorlasten()
		{

			// Own and third-party prior charges are tested separately, so an empty group prints
			// neither a heading nor a sum.
			if (EditObject.Items.Vorlasten_Eigene.Count > 0)
			{
				RenderKatHeader("eigene Vorlasten");
				foreach (BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Vorlast s in EditObject.Items.Vorlasten_Eigene)
				{
					Doc.Selection.Text = string.Format("{0}, {1}\t\t{2}", s.Text, s.Description, BriraFen.Wohnbau.Bll.Format.Betrag(s.Betrag));
					Doc.Select(-1, 0);
					Doc.NewLine();
				}
				RenderKatSumme(EditObject.Items.Vorlasten_Eigene, EditObject.Items.SummeVorlasten_Eigene);
			}

			if (EditObject.Items.Vorlasten_Fremde.Count > 0)
			{
				RenderKatHeader("fremde Vorlasten");
				foreach (BriraFen.Wohnbau.Bll.Kreditreferat.Collection.Vorlast s in EditObject.Items.Vorlasten_Fremde)
				{
					Doc.Selection.Text = string.Format("{0}, {1}\t\t{2}", s.Text, s.Description, BriraFen.Wohnbau.Bll.Format.Betrag(s.Betrag));
					Doc.Select(-1, 0);
					Doc.NewLine();
				}
				RenderKatSumme(EditObject.Items.Vorlasten_Fremde, EditObject.Items.SummeVorlasten_Fremde);
			}
		}

		/// <summary>
		/// Bold and italic are switched off after the line break, so only the heading text carries
		/// them.
		/// </summary>
		private void RenderKatHeader(string text)
		{
			Doc.Select(-1, 0);
			Doc.NewLine();
			Doc.Selection.Bold = true;
			Doc.Selection.Italic = true;
			Doc.Selection.Text = text;
			Doc.Select(-1, 0);
			Doc.NewLine();
			Doc.Selection.Bold = false;
			Doc.Selection.Italic = false;
		}

		/// <summary>
		/// A sum line appears only for two or more entries, so a single entry stands alone. The
		/// amount printed is the betrag passed in, not a total computed from list.
		/// </summary>
		private void RenderKatSumme(System.Collections.ArrayList list, decimal betrag)
		{
			if (list.Count > 1)
			{
				Doc.Select(-1, 0);
				Doc.Selection.Bold = true;
				Doc.Selection.Text = string.Format("Summe\t\t{0}", BriraFen.Wohnbau.Bll.Format.Betrag(betrag));
				Doc.Select(-1, 0);
				Doc.NewLine();
				Doc.Selection.Bold = false;
			}
		}



		#endregion
	}

}
