/*
 * Builds the household budget report: Render loads the current header/footer template with its
 * macros filled in, clears earlier items, applies the current format template, adds a customer
 * section and a budget section, and appends the RTF text block when one is set, before base Render
 * runs.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	public class ReportHaushaltbudget : ReportAbstract
	{
		#region Felder
		private object tag;
		private string description = "Haushaltsbudget";
		private string textbaustein = string.Empty;
		#endregion
		
		public ReportHaushaltbudget(Adam adam) : base ("Adam")
		{}
	
		/// <summary>
		/// Bezeichnung des Reports für die Darstellung im Dialog etc.
		/// </summary>
		public string Description
		{
			set
			{
				description = value;
			}
			get
			{
				return description;
			}
		}

		public string Textbaustein
		{
			get
			{
				return textbaustein;
			}
			set
			{
				textbaustein = value;
			}
		}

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
	
		#region overrides
		public override string ToString()
		{
			return this.Description;
		}

		public override void Render()
		{
			RtfReportItem rtf = null;
			LoadHeaderFooter();
			RemoveAll();
			Doc.ApplyStyle(Adam.Mandant.FormatvorlagenManager.Current);
			AddChilds(Tag);

			// The text block starts empty, so it is only added after a caller sets it.
			if(Textbaustein.Length > 0)
			{
				rtf = new RtfReportItem(this);
				rtf.Rtf = Textbaustein;
				Add(rtf);
			}

			Doc.Text = "";
			Doc.Select(-1, 0);
			base.Render (); // Immer den TX IntoMemory am Ende ausführen!!
		}

		#endregion

		#region Funktionen
		
		private void AddChilds(object val)
		{		
			KundeData kunde = null;
			HhBudgetData budget = null;

			kunde = new KundeData(this);
			// The customer section continues on the first page; both sections get Adam as their
			// Tag.
			kunde.StartWithNewPage = false;
			kunde.Tag = Adam;
			Add(kunde);

			budget = new HhBudgetData(this);
			budget.Tag = Adam;
			Add(budget);
		}


		/// <summary>
		/// Each macro Id found in the template is replaced at every occurrence by its value. A
		/// missing template or any load error is rethrown as WohnbauException naming this method.
		/// </summary>
		private void LoadHeaderFooter()
		{
			string buffer = string.Empty;
			HeaderFooterTemplate template = null;

			try
			{
				ArrayList makros = GetAllMakros();
				template = Adam.Mandant.HeaderFooterManager.Current;
				buffer = template.Content;
				foreach(Makro mak in makros)
				{
					if(buffer.IndexOf(mak.Id) > -1)
					{
						buffer = buffer.Replace(mak.Id, mak.Value);
					}
				}
				Doc.Load(buffer, TXTextControl.StringStreamType.RichTextFormat);
				Doc.Text = "";
				Doc.Select(-1, 0);
			}
			catch(Exception exc)
			{
				throw new WohnbauException("Gesamtausdruck.LoadHeaderFooter", exc);
			}
		}
		
		private void RenderTemplate()
		{
		}
		#endregion
	}
}
