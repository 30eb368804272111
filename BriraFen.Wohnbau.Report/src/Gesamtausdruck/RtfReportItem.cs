/*
 * Inserts a user-supplied RTF text block into the report, writing at the document end. If Rtf is
 * non-empty, the report's macro placeholders are substituted, and the text is loaded on a new line
 * and followed by a form feed. With an empty Rtf, only the caret position and normal style are
 * set.
 */
using System;
using System.Resources;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;

using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report.Controls;

using BriraFen.Wohnbau.Bll;



namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	/// <summary>
	/// Zusatztext
	/// </summary>
	public class RtfReportItem:ReportItem
	{
		private object _tag=null;
		private string _description="Zusatztext";
		private string _rtf=string.Empty;

		#region Construction
		public RtfReportItem(ReportAbstract r):base(r)
		{}
		#endregion
		#region Public Properties
		public string Description
		{
			get{return _description;}
			set{_description=value;}
		}
		public override object Tag
		{
			get
			{
				// Reading Tag before it is set throws instead of returning null.
				if (_tag==null) 
					throw new NullReferenceException("Gesamtausdruck.RtfReportItem.Tag nicht initialisiert!");
				return _tag;
			}
			set{_tag=value;}
		}
		public string Rtf
		{
			get{return _rtf;}
			set
			{
				_rtf=value;
			}
		}
		#endregion
		#region Overrided Methods
		public override string ToString()
		{
			return Description;
		}
		#endregion
		#region private Properties
		private Beratung Beratung
		{
			get {return this.Report.Adam.CurrentBeratung;}
		}
		#endregion
		#region public methods
		public override void Prepare()
		{}
		public override void Render()
		{
			this.WriteText();
		}
		#endregion
		#region Text einfügen
		private void WriteText()
		{
			try
			{
				string str=string.Empty;

				str = this._rtf;

				this.Doc.Select(-1,0);
				this.SetStyleNormal(this.Doc.Selection.Start);
				this.FormatSelectionNormal();
				this.Doc.SavePosition();
				if (str != string.Empty)
				{
					#region Insert RTF
					// Macros are replaced before loading so the inserted RTF carries final values
					// rather than Ids.
					str = this.ParseMakros(str);
					this.Doc.NewLine();
					this.Doc.Selection.Load(str,TXTextControl.StringStreamType.RichTextFormat);
					this.Doc.Selection.Text = "".PadLeft(1,char.Parse("\f"));    // 0x0C
					this.Doc.Select(-1,0);
					this.SetStyleNormal(this.Doc.Selection.Start);
					#endregion
				}
			}
			catch (Exception ex)
			{
				// Any failure is rethrown wrapped as a WohnbauException with a fixed context
				// label.
				throw new WohnbauException("BL_Data.WriteBelastungsrechner",ex);
			}
		}
		#endregion Text einfügen
		#region Hilfsfunktionen
		/// <summary>
		/// Returns rtf with every occurrence of each macro Id replaced by its Value. Macros are
		/// processed in list order, so a Value that contains a later macro's Id gets replaced as
		/// well.
		/// </summary>
		private string ParseMakros(string rtf)
		{
			System.Collections.ArrayList makroList=new System.Collections.ArrayList();

			try
			{
				makroList = this.Report.GetAllMakros();
				foreach (Makro makro in makroList)
				{
					if (rtf.IndexOf(makro.Id) > -1)
					{
						rtf = rtf.Replace(makro.Id,makro.Value);
					}
				}
			}
			catch(Exception ex)
			{
				throw new WohnbauException("RtfReportItem.ParseMakros",ex);
			}

			return rtf;
		}
		#endregion Hilfsfunktionen

	}
}
