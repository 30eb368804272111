/*
 * Builds the stand-alone Ratenübersicht report. Render loads the current header and footer
 * template with macros substituted and applies the current style template. It then replaces any
 * previous children with a single ReportItemRatenUebersicht tagged with Adam and lets the base
 * class render.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Ratenübersicht
	/// </summary>
	public class ReportRatenUebersicht:ReportAbstract
	{
		private object _tag=null;
		private string _description = "Ratenübersicht";

		public ReportRatenUebersicht(Adam adam):base("Adam"){}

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
            // Removing the children first keeps repeated Render calls from adding a second rate
            // table.
            this.RemoveAll();
			this.AddChilds(this.Tag);
			base.Render();
		}
		#endregion

		#region Hilfsfunktionen

		private void AddChilds(object val)
		{
			ReportItemRatenUebersicht ratenUebersicht=null;

			ratenUebersicht = new ReportItemRatenUebersicht(this);
			ratenUebersicht.Tag = this.Adam;
			this.Add(ratenUebersicht);
		}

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
					// Each macro Id found in the template is replaced everywhere with its Value
					// before the RTF is loaded.
					if (str.IndexOf(makro.Id) > -1)
					{
						str = str.Replace(makro.Id,makro.Value);
					}
				}

				this.Doc.Load(str,TXTextControl.StringStreamType.RichTextFormat);
				this.Doc.Text = "";
				this.Doc.Select(-1,0);
			}
			catch (Exception ex)
			{
				// Any failure, such as a null current template, is rethrown wrapped with this
				// method's name as context.
				throw new WohnbauException("Gesamtausdruck.LoadHeaderFooter",ex);
			}
		}

		private void RenderTemplate()
		{
		}
		#endregion
	}
}
