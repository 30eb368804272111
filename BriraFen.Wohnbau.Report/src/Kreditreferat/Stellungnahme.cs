/*
 * Renders the Stellungnahme on a new page when its text is not empty: a heading, the client block
 * from ReportKreditreferat.RenderKunde, then the statement as RTF with its macros replaced.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Kreditreferat
{
	public class Stellungnahme : BriraFen.Wohnbau.Report.Common.ReportItem
	{
		private object tag;
		private string description = "Stellungnahme";
		private string stellungnahmeText;

		public Stellungnahme(ReportAbstract r) : base(r)
		{
		}


		public override object Tag
		{
			get
			{
				if(tag == null)
				{
					throw new NullReferenceException("KreditreferatHeader.Tag nicht inititalisiert!");
				}

				return tag;
			}
			set
			{
				tag = value;
			}
		}															


		private BriraFen.Wohnbau.Bll.Kreditreferat EditObject
		{
			get{ return Tag as BriraFen.Wohnbau.Bll.Kreditreferat;}
		}


		private string Description
		{
			get{ return description;}
		}


		/// <summary>
		/// Casts unconditionally, so this item only works inside a ReportKreditreferat.
		/// </summary>
		private ReportKreditreferat MyReport
		{
			get{ return (ReportKreditreferat)this.Report;}
		}


		#region Overrides

		
		public override void Prepare()
		{			
		}


		public override void Render()
		{
			int pos = 0;

			if(EditObject.Stellungsnahme != string.Empty)
			{
				Doc.Select(-1, 0);
				// The form-feed character starts the statement on a new page.
				Doc.Selection.Text = "\u000C";
				Doc.Select(-1, 0);

				FormatSelectionNormal();				
				
				pos = Doc.Selection.Start;					
				Doc.Selection.Text = "<H4>" + Description + "</H4>";
				SetStyle("H4", pos);

				Doc.Select(-1,0);
				Doc.NewLine();

				FormatSelectionNormal();
				
				MyReport.RenderKunde();

				Doc.Select(-1,0);
				Doc.NewLine();

				// ParseMakros must run before the load below, since stellungnahmeText is only
				// filled there; the stored Stellungsnahme itself stays unchanged.
				ParseMakros();

				Doc.NewLine();

				// Inserts the macro-replaced RTF at the current selection.
				Doc.Selection.Load(stellungnahmeText, TXTextControl.StringStreamType.RichTextFormat);
			}
		}


		private void ParseMakros()
		{
			ArrayList makros = new ArrayList();

			try
			{
				stellungnahmeText = EditObject.Stellungsnahme;
				makros = Report.GetAllMakros();
				
				foreach(Bll.Makro m in makros)
				{
					if(stellungnahmeText.IndexOf(m.Id) > -1)
					{
						stellungnahmeText = stellungnahmeText.Replace(m.Id , m.Value);
					}
				}
			}
			catch(Exception ex)
			{
				// Failures are rethrown wrapped with this method's name.
				throw new BriraFen.Wohnbau.Bll.WohnbauException("Stellungnahme.ParseMakros", ex);
			}
		}
		#endregion
	}
}
