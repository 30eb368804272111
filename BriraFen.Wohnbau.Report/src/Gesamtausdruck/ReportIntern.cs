/*
 * Builds the bank-internal cost and financing plan report. Render loads the current header and
 * footer template with its macros filled in, applies the current style template, rebuilds the
 * child list from scratch and then hands rendering to the base class. The only child is an
 * UebersichtInternData item marked Intern and tagged with Adam.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Kosten- und Finanzierungsplan intern
	/// </summary>
	public class ReportIntern:ReportAbstract
	{
		private object _tag=null;
		private string _description = "Kosten und Finanzierungsplan bankintern";

		public ReportIntern(Adam adam):base("Adam"){}

		public string Description
		{
			get{return _description;}
			set{_description=value;}
		}

		#region Overrided methods
		public override object Tag
		{
			get	{return _tag;}
			set{ _tag = value;}
		}
		public override string ToString()
		{
			return Description;
		}

		public override void Render()
		{
            this.LoadHeaderFooter();
            this.Doc.ApplyStyle(Adam.Mandant.FormatvorlagenManager.Current);
            // Clearing the children before adding them keeps repeated Render calls from stacking
            // duplicate overview items.
            this.RemoveAll();
			this.AddChilds(this.Tag);
			base.Render();
		}
		#endregion

		#region Hilfsfunktionen
		/// <summary>
		/// Die Kopf- und Fusszeilen aus der aktuellen Stadt laden
		/// </summary>
		private void LoadHeaderFooter()
		{
			string str=string.Empty;
			HeaderFooterTemplate template=null;
			System.Collections.ArrayList makroList=null;

			try
			{
				//write The Header
				makroList = base.GetAllMakros();
				template = this.Adam.Mandant.HeaderFooterManager.Current;
				str = template.Content;

				// MAKROS IN KOPFZEILE EINSETZEN
				foreach (Makro makro in makroList)
				{
					if (str.IndexOf(makro.Id) > -1)
					{
						str = str.Replace(makro.Id,makro.Value);
					}
				}

				this.Doc.Load(str,TXTextControl.StringStreamType.RichTextFormat);
				// Loading the template brings in the header and footer. Clearing Text then empties
				// the body so the child items start on a blank page, and the caret is moved to the
				// end.
				this.Doc.Text = "";
				this.Doc.Select(-1,0);
			}
			catch (Exception ex)
			{
				throw new WohnbauException("Gesamtausdruck.LoadHeaderFooter",ex);
			}
		}

		private void AddChilds(object val)
		{
			UebersichtInternData uebersicht=null;

			//******** ÜBERSICHT
			uebersicht = new UebersichtInternData(this);
			uebersicht.Intern=true;
			uebersicht.Tag = this.Adam;
			this.Add(uebersicht);
		}
		#endregion

	}
}
